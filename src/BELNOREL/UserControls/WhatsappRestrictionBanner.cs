using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// A strip at the top of the host form that shows the WhatsApp restriction message while
    /// WhatsappRestrictionSleep is active, and hides itself once it ends.
    /// </summary>
    public class WhatsappRestrictionBanner : Label
    {
        public WhatsappRestrictionBanner(Form host)
        {
            Dock = DockStyle.Top;
            AutoSize = false;
            Height = 28;
            TextAlign = ContentAlignment.MiddleCenter;
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.LightYellow;
            ForeColor = Color.DarkRed;
            host.Controls.Add(this);
            WhatsappRestrictionSleep.Changed += WhatsappRestrictionSleep_Changed;
            Refresh();
        }

        private void WhatsappRestrictionSleep_Changed()
        {
            if (IsDisposed)
                return;
            // Changed may be raised from a sending thread.
            if (InvokeRequired)
                BeginInvoke(new Action(Refresh));
            else
                Refresh();
        }

        public override void Refresh()
        {
            string message = WhatsappRestrictionSleep.GetUserMessage();
            Text = message ?? string.Empty;
            Visible = message != null;
            base.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                WhatsappRestrictionSleep.Changed -= WhatsappRestrictionSleep_Changed;
            base.Dispose(disposing);
        }
    }
}
