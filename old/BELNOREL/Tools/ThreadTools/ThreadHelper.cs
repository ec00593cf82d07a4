/*
 * Blocks the calling thread for a random whole number of seconds.
 */
using System;

namespace BELNOREL.Tools.ThreadTools
{
    public class ThreadHelper
    {
        public static void RandomSleep(int minSecond, int maxSecond)
        {
            Random rnd = new Random();
            // Random.Next excludes the upper bound, so (2, 5) sleeps 2, 3 or 4 seconds. Equal
            // bounds sleep exactly minSecond, and a minSecond above maxSecond throws.
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(rnd.Next(minSecond, maxSecond)));
        }
    }
}
