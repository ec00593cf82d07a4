/*
 * Static helpers that block the current thread for a random whole number of seconds or start work
 * on the thread pool.
 */
using System;
using System.Threading.Tasks;

namespace BELNOREL.Tools.ThreadTools
{
    public class ThreadHelper
    {
        /// <summary>
        /// Sleeps for whole seconds in [minSecond, maxSecond): (1, 5) sleeps 1 to 4 seconds, and
        /// (1, 2) always sleeps 1.
        /// </summary>
        public static void RandomSleep(int minSecond, int maxSecond)
        {
            System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(new Random().Next(minSecond, maxSecond)));
        }

        public static Task StartTask(Action action)
        {
            // Passing TaskScheduler.Default keeps the work on the thread pool even when called
            // from a task running under another scheduler, which plain StartNew would inherit.
            return Task.Factory.StartNew(action, System.Threading.CancellationToken.None,
                 TaskCreationOptions.None, TaskScheduler.Default);
        }

        public static Task<T> StartTask<T>(Func<T> func)
        {
            return Task.Factory.StartNew(func, System.Threading.CancellationToken.None,
                 TaskCreationOptions.None, TaskScheduler.Default);
        }
    }
}
