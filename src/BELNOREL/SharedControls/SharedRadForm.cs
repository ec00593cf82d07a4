/*
 * Base form for the shared dialogs that closes itself on a plain Escape press at runtime.
 * KeyPreview lets the form see keys before the focused control does. The handler is detached again
 * in Dispose.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.SharedControls
{
    public class SharedRadForm : RadForm
    {
        public SharedRadForm()
        {
            // Design-time instances skip the key hookup so the designer does not react to Escape.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // KeyPreview همراه با پردازش ESC در پایین
            KeyPreview = true;
            this.KeyDown += SharedRadForm_KeyDown;
        }

        private void SharedRadForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape that no child control has already handled triggers the close, and
            // it is then marked handled.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control && !e.Handled)
            {
                e.Handled = true;
                SafeClose();
            }
        }

        /// <summary>بستن امن: در handler فرم تو فراخوانی کن</summary>
        public void SafeClose()
        {
            try
            {
                // BeginInvoke defers Close until the current key message has finished; without a
                // handle, Close runs at once, and any exception is swallowed.
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(Close));
                else
                    Close();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                KeyDown -= SharedRadForm_KeyDown;
            base.Dispose(disposing);
        }
    }
}
