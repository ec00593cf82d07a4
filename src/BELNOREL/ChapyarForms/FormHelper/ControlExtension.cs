using System.ComponentModel;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.FormHelper
{
    public static class ControlExtension
    {
        /// <summary>
        /// DesignMode is only set on the control the designer hosts directly, so the parents are
        /// walked too; the licence context covers constructors run by the designer.
        /// </summary>
        public static bool IsInDesignMode(this Control control)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;
            for (Control current = control; current != null; current = current.Parent)
            {
                if (current.Site != null && current.Site.DesignMode)
                    return true;
            }
            return false;
        }
    }
}
