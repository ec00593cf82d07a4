/*
 * Turns a menu model's item tree into a Telerik drop-down menu for use as a context menu.
 * CreateChild copies the name, icon and shortcuts into a RadMenuItem, keeps the source item in Tag
 * and recurses into the child items. The shared click handler reads Tag back and runs the item's
 * action with that item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelsaNex.CalroVel.Menu;
using WelsaNex.CalroVel.Utilities;
using Newtonsoft.Json;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace BELNOREL.UserControls.MenuClass
{
    public class RadContextMenuBuilder : IMenuBuilder
    {
        private RadMenuItem CreateChild(IMenuItem item)
        {
            var menu = new RadMenuItem();
            menu.Name = "item" + DateTime.Now.GetHashCode();
            menu.Text = item.Name;
            menu.Tag = item;
            menu.Image = item.Icon;

            if (!string.IsNullOrEmpty(item.ShortcutKey))
            {
                // ShortcutKey holds a JSON list, and each element adds one RadShortcut built from
                // its modifiers and key mappings.
                var shortcut =
                    JsonConvert.DeserializeObject<List<ChapyarShortcut>>(item.ShortcutKey);
                foreach (var rd in shortcut)
                    menu.Shortcuts.Add(new RadShortcut(rd.Modifiers, rd.KeyMappings));
            }

            // Every entry gets the handler, including entries that have children; an entry without
            // an action does nothing when clicked.
            menu.Click += Item_Menu_Click;

            if (item.Items != null)
            {
                foreach (IMenuItem subitem in item.Items)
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

                if (item._action != null)
                    item._action(item);
            }
        }

        public Control BuildMenu(IMenuModel menu)
        {
            var RadContextMenu = new RadDropDownMenu();

            foreach (IMenuItem item in menu.Menu.Items)
            {
                RadContextMenu.Items.Add(CreateChild(item));
            }

            return RadContextMenu;
        }
    }
}
