/*
 * Turns an IMenuModel into a WinForms ContextMenuStrip. Each IMenuItem, with its nested Items,
 * becomes a ToolStripMenuItem, and each model in lst_MergedMenu is appended after a separator.
 * Every generated item keeps its IMenuItem in Tag, and one shared Click handler reads it back to
 * run that item's _action.
 */
using System;
using System.Windows.Forms;
using WelsaNex.CalroVel.Menu;
using System.Drawing;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls.MenuClass
{
    public class ContextMenuBuilder : IMenuBuilder
    {
        private ToolStripSeparator CreateSeparator()
        {
            return new ToolStripSeparator();
        }
        private ToolStripMenuItem CreateChild(IMenuItem item)
        {
            var child = new ToolStripMenuItem();
            child.Name = "item" + (DateTime.Now.GetHashCode()).ToString();
            child.Text = item.Name;
            // Tag is how Item_Menu_Click gets the model item back; the menu models' handlers then
            // cast it to SimpleMenuItem.
            child.Tag = item;
            child.Enabled = item.Enabled;
            child.Image = item.Icon;
            // A null Color keeps the default background.
            if (item.Color != null) child.BackColor = item.Color.Value;
            // Parents with sub-items are wired too, so their own _action runs whenever Click fires
            // for them.
            child.Click += Item_Menu_Click;
            if (item.Items != null)
            {
                foreach (var subItem in item.Items)
                {
                    child.DropDownItems.Add(CreateChild(subItem));
                }
            }
            return child;
        }

        private void Item_Menu_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                IMenuItem menuItem = (IMenuItem)item.Tag;
                // The IMenuItem itself is passed to the action. An item with no action is silently
                // ignored if it is flagged NoAction, and any other such item throws.
                if (menuItem._action != null) menuItem._action(menuItem);
                else if (!menuItem.NoAction) throw new Exception("Action not set");
            }
        }


        public Control BuildMenu(IMenuModel menu)
        {
            var context = new ContextMenuStrip();
            if (menu.Menu != null && menu.Menu.Items != null)
            {
                foreach (var item in menu.Menu.Items)
                {
                    context.Items.Add(CreateChild(item));
                }
            }
            // For example, a model with two entries plus one merged model with three gives two
            // entries, a separator and three entries: six strip items.
            if (menu.lst_MergedMenu != null && menu.lst_MergedMenu.Count > 0)
            {
                foreach (var merged in menu.lst_MergedMenu)
                {
                    context.Items.Add(CreateSeparator());
                    foreach (var item in merged.Menu.Items)
                    {
                        context.Items.Add(CreateChild(item));
                    }
                }
            }
            return context;
        }
    }
}
