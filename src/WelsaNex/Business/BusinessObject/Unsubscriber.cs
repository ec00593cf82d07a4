/*
 * Keeps a reference to an observer list and to one observer. Dispose removes that observer from
 * the same list object, so its owner sees the change, and it does nothing once the observer is
 * gone.
 */
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class Unsubscriber<T> : IDisposable
    {
        private List<IObserver<T>> _observers;
        private IObserver<T> _observer;

        public Unsubscriber(List<IObserver<T>> observers, IObserver<T> observer)
        {
            _observers = observers;
            _observer = observer;
        }

        public void Dispose()
        {
            if (_observers.Contains(_observer))
                _observers.Remove(_observer);
        }
    }
}
