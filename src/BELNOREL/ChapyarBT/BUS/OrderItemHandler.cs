/*
 * Turns an order item's change event into an IObservable stream: the constructor subscribes to the
 * item's OnChangeObservedValues event, and each firing passes the item itself to every registered
 * observer's OnNext.
 */
using WelsaNex.Business.BusinessObject;
using System;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class OrderItemHandler : IObservable<orderItemsClass>
    {
        private List<IObserver<orderItemsClass>> observers;
        orderItemsClass relatedorderItem = null;
        public OrderItemHandler(orderItemsClass orderItem)
        {
            observers = new List<IObserver<orderItemsClass>>();
            this.relatedorderItem = orderItem;
            orderItem.OnChangeObservedValues += OrderItem_OnNotify;
        }
        private void OrderItem_OnNotify(Decimal newValue)
        {
            foreach (var observer in observers)
                observer.OnNext(relatedorderItem);
        }

        public IDisposable Subscribe(IObserver<orderItemsClass> observer)
        {
            // A repeated Subscribe adds no duplicate entry, so each observer gets one OnNext per
            // change.
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new Unsubscriber<orderItemsClass>(observers, observer);
        }
    }
}
