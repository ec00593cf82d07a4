/*
 * Builds a fixed context menu for one order item with reprint, order timeline and edit entries,
 * each forwarding to a callback that the host assigns. The menu's ValueObject is the current item;
 * every handler casts it on click and returns when it is null. CreateMenu(list) builds the same
 * entries and makes the first element of the list current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.UserControls.MenuClass;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.CalroVel.Menu;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;

namespace BELNOREL.UserControls.MenuClass
{
    public sealed class OrderMenu : IMenuModel
    {
        public OrderMenu()
        {
            Menu = CreateMenu();
        }
        public override IMenu Menu { get; set; }

        private OrderItemVOBase CurrentOrderItem =>
            (OrderItemVOBase)Menu.ValueObject;
        /// <summary>
        /// These callbacks are invoked with ?., so an unassigned one is skipped, except EditAction,
        /// which btnEdit_Click requires.
        /// </summary>
        public Action<int, refTypeEnum> DeliveryAction { get; set; }
        public Action<int, refTypeEnum> ViewOrderLog { get; set; }
        public Action<int, orderTypeEnum> PrintAction { get; set; }
        public Action<int> EditAction { get; set; }
        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = CreateMenu();
            menu.ValueObjectList = valueObjectList;
            // An empty list leaves ValueObject null, so every handler returns without acting.
            menu.ValueObject = valueObjectList.FirstOrDefault();

            return menu;
        }
        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu();
            var item1 = new SimpleMenuItem();
            var item2 = new SimpleMenuItem();
            var item4 = new SimpleMenuItem();
            var item5 = new SimpleMenuItem();

            item1.Name = "چاپ مجدد";
            item2.Name = "تایم لاین سفارش";
            item4.Name = "ویرایش این آیتم";
            item5.Name = "اضافه کردن به باکس";
            // Only these three entries are shown, in this order.
            menu.Items = new List<IMenuItem>() { item1, item2, item4};

            item4._action = btnEdit_Click;
            item1._action = btnPrintFactor_Click;
            item2._action = itemOrderLog_Click;
            item5._action = item_Delivery_Click;

            return menu;
        }
        private void itemOrderLog_Click(IMenuItem item)
        {
            if (CurrentOrderItem == null)
                return;

            ViewOrderLog?.Invoke(CurrentOrderItem.Id, refTypeEnum.ORDER_ITEM);
        }
        private void item_Delivery_Click(IMenuItem item)
        {
            if (CurrentOrderItem == null)
                return;

            // The item is added to the box before DeliveryAction runs, so the box already holds it
            // when the callback is called.
            ChapyarBox.AddItem(
                new ChapyarBoxItem(CurrentOrderItem.Id, refTypeEnum.ORDER_ITEM, CurrentOrderItem,
                    new OrderItemBusBase()));

            DeliveryAction?.Invoke(CurrentOrderItem.Id, refTypeEnum.ORDER_ITEM);
        }
        

        private void btnEdit_Click(IMenuItem item)
        {
            if (CurrentOrderItem == null)
                return;

            var simpleMenuItem = (SimpleMenuItem)item;
            // Throws when EditAction is unset and the entry is not marked NoAction.
            if (!simpleMenuItem.NoAction)
            {
                if (EditAction == null)
                {
                    throw new Exception("Action Not Set");
                }
            }

            var ID = CurrentOrderItem.Id;

            EditAction?.Invoke(ID);
        }
        private void btnPrintFactor_Click(IMenuItem item)
        {
            if (CurrentOrderItem == null)
                return;

            // Reprinting works on the whole order, so the order id and order type are passed
            // instead of the item id.
            orderTypeEnum OrderType = CurrentOrderItem.OrderType;
            int OrderID = CurrentOrderItem.OrderID;

            PrintAction?.Invoke(OrderID, OrderType);
        }
    }
}
