/*
 * Creates and tracks MyBackgroundWorker instances that each carry their own work function and
 * completion callback. A worker is added to the pool and gets this helper's DoWork and
 * RunWorkerCompleted handlers, but it is returned unstarted, so the caller must call
 * RunWorkerAsync. On the background thread the DoWork handler finds the worker by Hash, runs its
 * function and stores the result or exception on the worker. The completion handler then passes
 * that result to the callback, detaches the worker and drops it from the pool. The pool list is
 * also the lock shared by every step, and Dispose empties it and sets it to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using BELNOREL.ExceptionTools;

namespace BELNOREL.Tools.ThreadTools
{
    public class BackGroundWorkerHelper : IDisposable
    {
        /// <summary>
        /// Holds each worker from creation until its completion handler removes it or Dispose
        /// clears the list; it is also the object every lock here uses.
        /// </summary>
        public List<MyBackgroundWorker> BackgroundWorkerPool = new List<MyBackgroundWorker>();

        /// <summary>
        /// The returned worker is not started; completeAction may be null, in which case nothing
        /// runs after the work. After Dispose the pool is null, so the worker still gets the
        /// handlers but is not tracked.
        /// </summary>
        public MyBackgroundWorker GetBackGroundWorker(System.Func<System.Object> runAction,
            System.Action<System.Object, MyBackgroundWorker> completeAction = null)
        {
            MyBackgroundWorker localBackgroundWorker = new MyBackgroundWorker(runAction, completeAction, this);

            if (BackgroundWorkerPool != null)
            {
                lock (BackgroundWorkerPool)
                {
                    BackgroundWorkerPool.Add(localBackgroundWorker);
                }
            }

            localBackgroundWorker.DoWork += new DoWorkEventHandler(Bgw_DoWork);
            localBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bgw_RunWorkerCompleted);

            return localBackgroundWorker;
        }

        public static object monitorLock = 1;

        /// <summary>
        /// Runs on the BackgroundWorker's thread. The worker is looked up in the pool by Hash, so a
        /// worker that is not in the pool does no work.
        /// </summary>
        void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.WriteLine("BGW: DoWork");
            var backgroundWorker = FindBackgroundWorker((sender as MyBackgroundWorker).Hash);

            try
            {
                if (backgroundWorker == null)
                    return;

                // The result goes on the worker, not on e.Result, so the completion handler reads
                // DoWorkResult; a null DoWorkAction leaves the result null.
                backgroundWorker.DoWorkResult = backgroundWorker.DoWorkAction?.Invoke(); 
            }
            catch (Exception ex)
            {
                Console.WriteLine("BGW: error in doWork: \r\n " + ex.GetMessageWithInnerExceptions());
                // Because the exception is caught here, the completion event's e.Error stays null
                // for it and the error reaches the callback only through the worker's Error
                // property.
                backgroundWorker.Error = ex;
            }
        }

        /// <summary>
        /// Order matters: the callback runs first, then the handlers are detached and the worker
        /// leaves the pool. If the callback throws anything other than ObjectDisposedException, the
        /// exception is logged and rethrown, and those two cleanup steps are skipped.
        /// </summary>
        void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MyBackgroundWorker backgroundWorker = null;
            try
            {
                backgroundWorker = FindBackgroundWorker((sender as MyBackgroundWorker).Hash);
            }
            catch (Exception ex)
            {
                Console.WriteLine("BGW: Exception");
                Console.WriteLine(ex.GetMessageWithInnerExceptions());
                return;
            }

            try
            {
                if (backgroundWorker == null)
                    return;

                Console.WriteLine("BGW: WorkComplete");

                if (backgroundWorker == null)
                    return;

                if (e.Error != null)
                {
                    Console.WriteLine("BGW: e.Error: \r\n " + (e.Error?.GetMessageWithInnerExceptions() ?? "e.Error is null"));
                    backgroundWorker.Error = e.Error;
                }

                // The callback gets DoWorkResult, which is null if the work threw, together with
                // the worker so it can inspect Error.
                backgroundWorker.WorkCompletedAction?.Invoke(backgroundWorker.DoWorkResult, backgroundWorker);

                UnbindEvents(backgroundWorker);

                lock (BackgroundWorkerPool)
                {
                    BackgroundWorkerPool?.Remove(backgroundWorker);
                }
            }
            catch (ObjectDisposedException ex)
            {
                Console.WriteLine("BGW: System.ObjectDisposedException");
                Console.WriteLine(ex.GetMessageWithInnerExceptions());
            }
            catch (Exception ex)
            {
                Console.WriteLine("BGW: Exception");
                Console.WriteLine(ex.GetMessageWithInnerExceptions());
                throw ex;
            }
        }

        /// <summary>
        /// Clearing both delegates releases anything their closures captured. Removing both
        /// handlers means a later run of the same worker no longer calls back into this helper.
        /// </summary>
        void UnbindEvents(MyBackgroundWorker myBackgroundWorker)
        {
            if (myBackgroundWorker != null)
            {
                myBackgroundWorker.DoWorkAction = null;
                myBackgroundWorker.WorkCompletedAction = null;
                myBackgroundWorker.RunWorkerCompleted -= Bgw_RunWorkerCompleted;
                myBackgroundWorker.DoWork -= Bgw_DoWork;

                myBackgroundWorker = null;
            }
        }

        /// <summary>
        /// Linear search by Guid that returns null when no pooled worker matches, for example once
        /// it has already completed.
        /// </summary>
        MyBackgroundWorker FindBackgroundWorker(System.Guid hash)
        {
            lock (BackgroundWorkerPool)
            {
                return BackgroundWorkerPool.FirstOrDefault(x => x.Hash == hash);
            }
        }

        #region IDisposable Support

        private bool disposedValue = false;

        /// <summary>
        /// Only the first call has any effect. Workers that are still running lose their handlers
        /// and are no longer tracked.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    lock (BackgroundWorkerPool)
                    {
                        foreach (var bgw in BackgroundWorkerPool)
                        {
                            UnbindEvents(bgw);
                        }

                        BackgroundWorkerPool.Clear();
                        BackgroundWorkerPool = null;
                    }
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
