/*
 * Applies a stored ribbon collapse setting to a ribbon bar. GetMode reads the setting, ApplyTo
 * sets the expand button, double-click behaviour and expanded state, and a single registered
 * callback lets other code ask the open main ribbon to reapply it.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Tools
{
    public static class MainRibbonLayoutHelper
    {
        private static Action _refreshOpenMainRibbon;

        public static MainRibbonCollapseMode GetMode()
        {
            // The setting is stored as an integer and defaults to 0 when it is absent.
            int rawMode = RegistryClass.GetInt(RegistryVariables.MainRibbonCollapseMode.ToString(), 0);
            // An integer outside the enum, from a corrupt or foreign registry value, falls back to
            // Expandable instead of producing an undefined mode.
            return Enum.IsDefined(typeof(MainRibbonCollapseMode), rawMode)
                ? (MainRibbonCollapseMode)rawMode
                : MainRibbonCollapseMode.Expandable;
        }

        public static void ApplyTo(RadRibbonBar ribbon)
        {
            if (ribbon == null)
                return;

            // Every mode other than AlwaysCollapsed expands the ribbon and lets the user collapse
            // it.
            if (GetMode() == MainRibbonCollapseMode.AlwaysCollapsed)
            {
                ribbon.ShowExpandButton = false;
                ribbon.CollapseRibbonOnTabDoubleClick = false;
                SetRibbonExpanded(ribbon, false);
            }
            else
            {
                ribbon.ShowExpandButton = true;
                ribbon.CollapseRibbonOnTabDoubleClick = true;
                SetRibbonExpanded(ribbon, true);
            }
        }

        private static void SetRibbonExpanded(RadRibbonBar ribbon, bool expanded)
        {
            // The expanded state is set on both the control and its RibbonBarElement, then layout
            // and repaint of the child controls are forced, so the new height shows at once.
            ribbon.Expanded = expanded;
            if (ribbon.RibbonBarElement != null)
                ribbon.RibbonBarElement.Expanded = expanded;

            ribbon.PerformLayout();
            ribbon.Invalidate(true);
        }

        public static void RegisterRefreshHandler(Action handler)
        {
            // There is only a single slot; a new registration replaces the previous handler.
            _refreshOpenMainRibbon = handler;
        }

        public static void UnregisterRefreshHandler(Action handler)
        {
            if (_refreshOpenMainRibbon == handler)
                _refreshOpenMainRibbon = null;
        }

        public static void RefreshOpenMainRibbon()
        {
            _refreshOpenMainRibbon?.Invoke();
        }
    }
}
