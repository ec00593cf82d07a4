/*
 * A BackgroundWorker that stores its own work function, completion callback, result, error and
 * owning helper, plus a Guid the helper uses to find it in its pool. Then chains another worker
 * from the same helper whose work waits until this worker is no longer busy.
 */
using System;
using System.ComponentModel;
using BELNOREL.Tools.ThreadTools;
using System.Timers;

namespace BELNOREL.Tools.ThreadTools
{
    public class MyBackgroundWorker : BackgroundWorker
    {
        private System.Guid hash;
        private System.Func<System.Object> doWorkAction = null;
        private System.Action<System.Object, MyBackgroundWorker> workCompletedAction = null;

        private System.Object doWorkResult = null;
        private BackGroundWorkerHelper myBgwHelper = null;
        private System.Exception error = null;

        /// <summary>
        /// Each instance gets a fresh Guid, so Hash tells pooled workers apart. This constructor
        /// leaves MyBgwHelper null, which makes Then throw.
        /// </summary>
        public MyBackgroundWorker()
        {
            this.Hash = Guid.NewGuid();
        }

        public MyBackgroundWorker(System.Func<System.Object> doWorkAction,
            System.Action<System.Object, MyBackgroundWorker> workCompletedAction, BackGroundWorkerHelper helper)
            : this()
        {
            this.DoWorkAction = doWorkAction;
            this.WorkCompletedAction = workCompletedAction;
            this.MyBgwHelper = helper;
        }

        /// <summary>
        /// The new worker is returned unstarted, and the wait runs on its own background thread.
        /// RandomSleep(1, 2) always sleeps one second because Random.Next excludes its upper bound.
        /// If this worker was never started, IsBusy is false and runAction runs at once. This
        /// worker's result is not passed in.
        /// </summary>
        public MyBackgroundWorker Then(System.Func<System.Object> runAction, System.Action<System.Object, MyBackgroundWorker> completeAction = null)
        {
            if (MyBgwHelper != null)
            {
                Func<System.Object> runActionLocal = () =>
                {
                    while (this.IsBusy)
                    {
                        ThreadHelper.RandomSleep(1, 2);
                    }

                    if (runAction != null)
                    {
                        return runAction();
                    }
                    return null;
                };

                return MyBgwHelper.GetBackGroundWorker(runActionLocal, completeAction);
            }
            else
            {
                // Reached when the worker was built without a helper, since chaining needs one.
                throw new Exception("BackGroundWorkerHelper is not defined.");
            }
        }

        public System.Guid Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        public System.Func<System.Object> DoWorkAction
        {
            get { return doWorkAction; }
            set { doWorkAction = value; }
        }

        public System.Action<System.Object, MyBackgroundWorker> WorkCompletedAction
        {
            get { return workCompletedAction; }
            set { workCompletedAction = value; }
        }

        /// <summary>
        /// Set by the helper's DoWork handler and left null when the work throws.
        /// </summary>
        public System.Object DoWorkResult
        {
            get { return doWorkResult; }
            set { doWorkResult = value; }
        }

        public BackGroundWorkerHelper MyBgwHelper
        {
            get { return myBgwHelper; }
            set { myBgwHelper = value; }
        }

        /// <summary>
        /// Set either from the exception caught around the work function or from the completion
        /// event's e.Error.
        /// </summary>
        public System.Exception Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
