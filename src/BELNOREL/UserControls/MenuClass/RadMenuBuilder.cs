/*
 * Turns a menu model's item tree into a Telerik RadMenu bar, recursing through the child items.
 * Each RadMenuItem stores its source item in Tag and uses the item's colour as its fill background
 * when one is set. When clicked, it runs the item's action with that item.
 */
using System;
using System.Windows.Forms;
using WelsaNex.CalroVel.Menu;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.MenuClass
{
    public class RadMenuBuilder : IMenuBuilder
    {
        private RadMenuItem CreateChild(IMenuItem item)
        {
            var menu = new RadMenuItem();
            menu.Name = "item" + DateTime.Now.GetHashCode();
            menu.Text = item.Name;
            menu.Tag = item;
            menu.Image = item.Icon;

            // Items without a colour keep the default background.
            if(item.Color.HasValue)
                menu.FillPrimitive.BackColor = item.Color.Value;

            menu.Click += Item_Menu_Click;
            if (item.Items != null)
            {
                foreach (var subitem in item.Items)
                {
                    menu.Items.Add(CreateChild(subitem));
                }
            }

            return menu;
        }

        private void Item_Menu_Click(object sender, EventArgs e)
        {
            if (sender is RadMenuItem)
            {
                var menu = (RadMenuItem)sender;
                var item = (IMenuItem)menu.Tag;

                // A null action makes the click a no-op.
                if (item._action != null)
                    item._action(item);
            }
        }

        public Control BuildMenu(IMenuModel menu)
        {
            var MainMenu = new RadMenu();

            foreach (var item in menu.Menu.Items)
            {
                MainMenu.Items.Add(CreateChild(item));
            }

            return MainMenu;
        }
    }
}
