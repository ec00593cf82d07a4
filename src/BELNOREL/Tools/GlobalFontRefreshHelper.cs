/*
 * Holds one optional callback that refreshes the fonts of open forms. The owner registers it, and
 * other code triggers it through RefreshOpenForms without holding a reference to the owner.
 */
using System;

namespace BELNOREL.Tools
{
    public static class GlobalFontRefreshHelper
    {
        private static Action _refreshOpenFormsFont;

        public static void RegisterRefreshHandler(Action handler)
        {
            // There is only a single slot, so registering replaces any earlier handler rather than
            // adding to it.
            _refreshOpenFormsFont = handler;
        }

        public static void UnregisterRefreshHandler(Action handler)
        {
            // Only the handler currently held is cleared, so an earlier owner unregistering cannot
            // remove a newer registration.
            if (_refreshOpenFormsFont == handler)
                _refreshOpenFormsFont = null;
        }

        public static void RefreshOpenForms()
        {
            _refreshOpenFormsFont?.Invoke();
        }
    }
}
