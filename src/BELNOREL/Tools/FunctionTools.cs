/*
 * Runs a delegate inside a try/catch. A failure is either rethrown wrapped in JustLogException or
 * silently swallowed, depending on the flag; a null delegate does nothing.
 */
using System;

namespace BELNOREL.Tools
{
    public static class FunctionTools
    {
        /// <summary>
        /// For long code running, if object of class is null, function will return an unhandled exception, and interrupt the main cod running
        /// </summary>
        /// <param name="action">the function that try/catch will run</param>
        /// <param name="throwLogException">this is being used in non-interactive (not form) projects, like console</param>
        public static void SafeCall(Action action, bool throwLogException = true)
        {
            try
            {
                if (action == null)
                    return;

                action.Invoke();
            }
            catch (Exception ex)
            {
                if (throwLogException)
                {
                    // The original exception is kept as the inner exception, so callers can catch
                    // JustLogException and still log the real cause.
                    throw new JustLogException(ex);
                }
            }
        }
    }
}
