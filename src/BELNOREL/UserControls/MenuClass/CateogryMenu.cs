/*
 * Builds a two-entry context-menu model for a categoryVO and passes each entry's click to a
 * delegate the caller supplies. The constructor stores the result of CreateMenu() in Menu. The
 * click handlers read Menu.ValueObject when the click happens, so the category and
 * CurrentOrderItem in effect at that moment are what reach RemoveItemAction or UngroupingAction.
 * Both entries are enabled or disabled together by one DELETE access check, made when the menu is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls.MenuClass
{
    public sealed class CateogryMenu : IMenuModel
    {
        public CateogryMenu()
        {
            Menu = CreateMenu();
        }
        public override IMenu Menu { get; set; }
        public Action<categoryVO, OrderItemVOBase> RemoveItemAction { get; set; }
        public Action<categoryVO> UngroupingAction { get; set; }
        /// <summary>
        /// Null when Menu.ValueObject is null or is not a categoryVO; RemoveItemMethod then returns
        /// without acting.
        /// </summary>
        private OrderItemVOBase CurrentOrderItem
        {
            get
            {
                if (Menu.ValueObject is categoryVO currentCategory) return currentCategory.CurrentOrderItem;
                return null;
            }
        }
        private categoryVO CurrentCategory
        {
            get
            {
                if (Menu.ValueObject is categoryVO currentCategory) return currentCategory;
                return null;
            }
        }
        /// <summary>
        /// Returns a new menu without assigning it to Menu, which is what the handlers read.
        /// ValueObject is the first element, or null for an empty list.
        /// </summary>
        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = CreateMenu();
            menu.ValueObject = valueObjectList.FirstOrDefault();
            menu.ValueObjectList = valueObjectList;
            return menu;
        }

        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu { Items = new List<IMenuItem>() };
            var deleteContainerAndItems = new SimpleMenuItem { Name = "حذف از دسته", Tag = null, _action = RemoveItemMethod, Color = null, Items = new List<IMenuItem>() };
            menu.Items.Add(deleteContainerAndItems);
            var deleteContainerOnly = new SimpleMenuItem { Name = "حذف دسته و خارج کردن همه آیتم ها", Tag = null, _action = UngroupingMethod, Color = null, Items = new List<IMenuItem>() };
            menu.Items.Add(deleteContainerOnly);
            // The check runs once for each CreateMenu call, so a later change in the user's rights
            // does not reach a menu that is already built.
            var enabled = AuthorizationHelper.CheckAccess(programPartsEnum.COSTUMIZED_CATEGORY, accessTypeEnum.DELETE, mainDataBase.GlobalUserID, false);
            deleteContainerOnly.Enabled = enabled;
            deleteContainerAndItems.Enabled = enabled;
            return menu;
        }

        private void RemoveItemMethod(object clickedItem)
        {
            // With no selected order item there is nothing to remove, so the click is ignored.
            if (CurrentOrderItem == null) return;
            // The cast needs a SimpleMenuItem. A missing delegate throws unless the item is
            // flagged NoAction; in that case the null-conditional call below does nothing.
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (simpleMenuItem.NoAction == false && RemoveItemAction == null)
            {
                throw new Exception("Action Not Set");
            }
            RemoveItemAction?.Invoke(CurrentCategory, CurrentOrderItem);
        }
        private void UngroupingMethod(object clickedItem)
        {
            // Only the category is needed here, so ungrouping works even when CurrentOrderItem is
            // null.
            if (CurrentCategory == null) return;
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (simpleMenuItem.NoAction == false && UngroupingAction == null)
            {
                throw new Exception("Action Not Set");
            }
            UngroupingAction?.Invoke(CurrentCategory);
        }
    }
}
