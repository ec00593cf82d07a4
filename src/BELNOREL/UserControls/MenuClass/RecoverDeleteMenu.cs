/*
 * Builds a two-item menu for a row in the trash, Recover and Delete completely. A click passes the
 * primary key of the menu's current value object to the RecoveryFromTrash or DeleteFromTransh
 * callback set by the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls.MenuClass
{
    /// <summary>
    /// منوی سطر حذف شده: بازیابی از سطل زباله یا حذف کامل، هر دو با شناسه سطر جاری
    /// </summary>
    public sealed class RecoverDeleteMenu : IMenuModel
    {
        public RecoverDeleteMenu()
        {
            Menu = CreateMenu();
        }
        public override IMenu Menu { get; set; }
        public Action<int> RecoveryFromTrash { get; set; }
        public Action<int> DeleteFromTransh { get; set; }

        /// <summary>
        /// Reads the value object held by the Menu property at click time; a value object that is
        /// not a ValueObjectBase counts as none.
        /// </summary>
        private ValueObjectBase CurrentValue => Menu.ValueObject as ValueObjectBase;

        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = CreateMenu();
            menu.ValueObjectList = valueObjectList;
            // An empty list leaves the value object null, and the click handlers then do nothing.
            menu.ValueObject = valueObjectList.FirstOrDefault();
            return menu;
        }

        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu();
            var recovery = new SimpleMenuItem { Name = "بازیابی", Tag = null, _action = RecoveryMethod, Color = null, Items = new List<IMenuItem>() };
            var delete = new SimpleMenuItem { Name = "حذف کامل", Tag = null, _action = DeleteMethod, Color = null, Items = new List<IMenuItem>() };
            menu.Items = new List<IMenuItem> { recovery, delete };
            return menu;
        }

        private void RecoveryMethod(object clickedItem)
        {
            // Nothing happens when there is no current value or when no callback is assigned.
            if (CurrentValue == null) return;
            RecoveryFromTrash?.Invoke(CurrentValue.PrimaryKey);
        }

        private void DeleteMethod(object clickedItem)
        {
            if (CurrentValue == null) return;
            DeleteFromTransh?.Invoke(CurrentValue.PrimaryKey);
        }
    }
}
