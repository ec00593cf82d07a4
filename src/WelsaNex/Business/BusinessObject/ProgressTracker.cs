/*
 * Broadcasts ProgressBarVO updates to observers using the IObservable pattern. Subscribe registers
 * an observer once and returns a disposer that holds the shared list. TrackProgress pushes each
 * update, or an error, to every current observer. EndOfProgress signals completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class ProgressTracker : IObservable<ProgressBarVO>
    {
        // Keeps track of all the observers
        List<IObserver<ProgressBarVO>> observers;

        public ProgressTracker()
        {
            observers = new List<IObserver<ProgressBarVO>>();
        }

        public IDisposable Subscribe(IObserver<ProgressBarVO> observer)
        {
            // The Contains check stops an observer from being added twice. Subscribing again only
            // returns another disposer for the same entry.
            if (!observers.Contains(observer))
            {
                observers.Add(observer);
            }
            return new Unsubscriber<ProgressBarVO>(observers, observer);
        }

        public void TrackProgress(ProgressBarVO? progress)
        {
            foreach (var observer in observers)
            {
                // A null progress sends OnError with a NullReferenceException to each observer in
                // place of a value. The loop continues after the error, so every observer is told.
                if (!progress.HasValue)
                    observer.OnError(new NullReferenceException("progress"));
                else
                    observer.OnNext(progress.Value);
            }
        }
        public void EndOfProgress()
        {
            // Loops over a copy, so an observer that unsubscribes during OnCompleted does not
            // change the list being looped over. The Contains check skips any observer removed
            // earlier in the same pass.
            foreach (var observer in observers.ToArray())
            {
                if (observers.Contains(observer))
                    observer.OnCompleted();
            }
        }
    }
}
