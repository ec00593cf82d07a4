/*
 * Static hook that calls the single assigned reset handler when a reset is requested, and does
 * nothing when none is set.
 */
using System;

namespace BELNOREL.ChapyarBT
{
    public static class FormPrewarmResetNotifier
    {
        public static Action RequestResetHandler;

        public static void RequestReset()
        {
            if (RequestResetHandler != null)
            {
                RequestResetHandler();
            }
        }
    }
}
