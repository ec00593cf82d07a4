using System;
using System.Windows.Threading;

namespace BELNOREL
{
    /// DebounceDispatcher
    public class DebounceDispatcher
    {
        /// <summary>
        /// One timer per instance. Each Debounce or Throttle call replaces the pending timer, so
        /// only the latest call's action and param run.
        /// </summary>
        private DispatcherTimer timer;
        /// <summary>
        /// Starts a year in the past so that the first call always counts as well past any
        /// interval.
        /// </summary>
        private DateTime timerStarted { get; set; } = DateTime.UtcNow.AddYears(-1);

        public void CancelPending()
        {
            // Discards the pending action without running it.
            timer?.Stop();
            timer = null;
        }

        public void Debounce(int interval, Action<object> action, object param = null,
                DispatcherPriority priority = DispatcherPriority.ApplicationIdle, Dispatcher disp = null,
                bool NoWaitForFirstExec = false)
        {
            // kill pending timer and pending ticks
            timer?.Stop();
            timer = null;
            // By default the timer uses the calling thread's dispatcher, so the action runs on
            // that thread.
            if (disp == null)
                disp = Dispatcher.CurrentDispatcher;

            var now = DateTime.UtcNow;
            // timer is recreated for each event and effectively
            // resets the timeout. Action only fires after timeout has fully
            // elapsed without other events firing in between
            if ((now.Subtract(timerStarted).TotalMilliseconds > interval) && NoWaitForFirstExec)
                interval = 0;

            timer = new DispatcherTimer(TimeSpan.FromMilliseconds(interval), priority, (s, e) =>
            {
                // Ignores a tick that arrives after the timer was cancelled.
                if (timer == null)
                    return;

                timer?.Stop();
                timer = null;
                action.Invoke(param);
            }, disp);

            timer.Start();
            timerStarted = now;
        }

        public void Throttle(int interval, Action<object> action,
                              object param = null,
                              DispatcherPriority priority = DispatcherPriority.ApplicationIdle,
                              Dispatcher disp = null)
        {
            // kill pending timer and pending ticks
            timer?.Stop();
            timer = null;

            if (disp == null)
                disp = Dispatcher.CurrentDispatcher;

            var now = DateTime.UtcNow;

            // if timeout is not up yet - adjust timeout to fire 
            // with potentially new Action parameters           
            if (now.Subtract(timerStarted).TotalMilliseconds < interval)
                interval -= (int)now.Subtract(timerStarted).TotalMilliseconds;

            timer = new DispatcherTimer(TimeSpan.FromMilliseconds(interval), priority, (s, e) =>
            {
                if (timer == null)
                    return;

                timer?.Stop();
                timer = null;

                action.Invoke(param);
            }, disp);
            timer.Start();

            timerStarted = now;
        }

    }
}
