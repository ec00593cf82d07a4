/*
 * Builds a three-entry context-menu model for a DeliveryRequestVO and forwards each entry's click
 * to one of three delegates the caller supplies. The constructor stores CreateMenu() in Menu.
 * Every handler reads Menu.ValueObject when the click happens, so the request passed on is
 * whatever value object that stored menu holds at that moment. No access check is made and no
 * entry's Enabled is set here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls.MenuClass
{
    public sealed class DeliveryRequestMenu : IMenuModel
    {
        public DeliveryRequestMenu()
        {
            Menu = CreateMenu();
        }
        public override IMenu Menu { get; set; }
        public Action<DeliveryRequestVO> ViewItemAction { get; set; }
        public Action<DeliveryRequestVO> HistoryItemAction { get; set; }
        public Action<DeliveryRequestVO> ChangeStatusAction { get; set; }

        /// <summary>
        /// The as-cast gives null for a null value or one that is not a DeliveryRequestVO, and each
        /// handler then returns without acting.
        /// </summary>
        private DeliveryRequestVO CurrentDeliveryRequest => Menu.ValueObject as DeliveryRequestVO;

        /// <summary>
        /// Returns a new menu rather than replacing Menu. Its ValueObject is the first element, or
        /// null when the list is empty.
        /// </summary>
        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = CreateMenu();
            menu.ValueObjectList = valueObjectList;
            menu.ValueObject = valueObjectList.FirstOrDefault();
            return menu;
        }

        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu();
            var changeStatus = new SimpleMenuItem { Name = "تغییر وضعیت", Tag = null, _action = ChangeStatusMethod, Color = null, Items = new List<IMenuItem>() };
            var historyItem = new SimpleMenuItem { Name = "مشاهده تاریخچه", Tag = null, _action = HistoryItemMethod, Color = null, Items = new List<IMenuItem>() };

            var viewItem = new SimpleMenuItem { Name = "مشاهده آیتم ها", Tag = null, _action = ViewItemMethod, Color = null, Items = new List<IMenuItem>() };
            // List order is display order: the ChangeStatusMethod entry first, then
            // HistoryItemMethod, then ViewItemMethod.
            menu.Items = new List<IMenuItem> { changeStatus, historyItem, viewItem };
            return menu;
        }

        private void ViewItemMethod(object clickedItem)
        {
            if (CurrentDeliveryRequest == null) return;
            // The cast needs a SimpleMenuItem. A null ViewItemAction throws unless the item is
            // flagged NoAction, in which case the call below is skipped.
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (simpleMenuItem.NoAction == false && ViewItemAction == null)
            {
                throw new Exception("Action Not Set");
            }
            ViewItemAction?.Invoke(CurrentDeliveryRequest);
        }
        private void HistoryItemMethod(object clickedItem)
        {
            if (CurrentDeliveryRequest == null) return;
            // Same rule as in ViewItemMethod, applied to HistoryItemAction.
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (simpleMenuItem.NoAction == false && HistoryItemAction == null)
            {
                throw new Exception("Action Not Set");
            }
            HistoryItemAction?.Invoke(CurrentDeliveryRequest);
        }
        private void ChangeStatusMethod(object clickedItem)
        {
            if (CurrentDeliveryRequest == null) return;
            // Same rule again, applied to ChangeStatusAction.
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (simpleMenuItem.NoAction == false && ChangeStatusAction == null)
            {
                throw new Exception("Action Not Set");
            }
            ChangeStatusAction?.Invoke(CurrentDeliveryRequest);
        }
    }
}
