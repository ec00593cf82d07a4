using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// این کنترل نسخه سفارشی کامپوننت بازشو میباشد که در مواردی مانند جستجوی پیشرفته استفاده میشود
    /// </summary>
    public class MyRadCollapsiblePanel : RadCollapsiblePanel
    {
        /// <summary>
        /// سازنده
        /// در این سازنده استایل کاربری فعال شده و نحوه عملکرد کاربر با این پنل تغییر خواهد کرد
        /// </summary>
        public MyRadCollapsiblePanel()
        {
            // With UserPaint, the panel paints itself instead of leaving drawing to the operating
            // system.
            SetStyle(ControlStyles.UserPaint, true);
        }
        /// <summary>
        /// متد پردازش زمانی که پنل فعال یا غیرفعال میشود
        /// در این متد در صورت فعال بودن پنل،محتویات و اجزای آن بازترسیم میشوند
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            if (this.Enabled)
            {
                // Passing true also invalidates the child controls, so the whole panel is redrawn
                // when it is re-enabled. Disabling triggers no extra repaint here.
                Invalidate(true);
            }
            base.OnEnabledChanged(e);
        }
    }
}
