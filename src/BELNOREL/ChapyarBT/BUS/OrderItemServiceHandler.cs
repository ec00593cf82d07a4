/*
 * Bridges a single order item service's value-change event to the standard observer pattern,
 * forwarding each change to every subscribed observer as the whole service object rather than the
 * changed number.
 */
using System;
using System.Collections.Generic;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;


namespace BELNOREL.ChapyarBT.BUS
{
    public class OrderItemServiceHandler : IObservable<orderItemServicesClass>
    {
        private List<IObserver<orderItemServicesClass>> observers;
        private orderItemServicesClass relatedorderItemService = null;

        public OrderItemServiceHandler(orderItemServicesClass orderItemservice)
        {
            observers = new List<IObserver<orderItemServicesClass>>();
            relatedorderItemService = orderItemservice;

            // Observing OrderItemService OnChangeObservedValues
            orderItemservice.OnChangeObservedValues += new OnChangedValueDelegate(OrderItemService_OnNotify);
        }

        // Called when the observed values of the OrderItemService change
        private void OrderItemService_OnNotify(decimal newValue)
        {
            // The decimal argument is ignored; observers get the service itself and must read its
            // current values from it.
            foreach (IObserver<orderItemServicesClass> observer in observers)
                observer.OnNext(relatedorderItemService);
        }

        public IDisposable Subscribe(IObserver<orderItemServicesClass> observer)
        {
            // A repeated subscription is not added twice, yet each call still returns a new
            // disposer.
            if (!observers.Contains(observer)) observers.Add(observer);
            return new Unsubscriber<orderItemServicesClass>(observers, observer);
        }
    }
}
