/*
 * Provides a hidden, borderless window whose thread owns the desktop alerts. The form never
 * becomes visible, but it creates its handle so that calls can be marshalled to it. Present links
 * each alert's closing to AlertManager and adds a close-all option.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Jobs
{
    public partial class frmAlert : Form
    {
        internal frmAlert()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.None;
        }

        protected override void SetVisibleCore(bool value)
        {
            // Creating the handle here while forcing visibility to false lets Application.Run
            // start the message loop without ever showing the form.
            if (!IsHandleCreated)
                CreateHandle();

            base.SetVisibleCore(false);
        }

        internal void Present(RadDesktopAlert alert)
        {
            // Closing and then disposing an alert can raise both events, so this flag makes
            // OnAlertClosed run only once per alert.
            bool finished = false;
            Action finish = () =>
            {
                if (finished)
                    return;

                finished = true;
                AlertManager.Instance.OnAlertClosed(alert);
            };

            alert.Closed += (sender, args) => finish();
            alert.Disposed += (sender, args) => finish();

            RadMenuItem menuItem = new RadMenuItem
            {
                Text = "بستن همه",
                Name = "closeAll"
            };
            menuItem.Click += (sender, e) => AlertManager.Instance.CloseAll();
            alert.OptionItems.Add(menuItem);
            alert.Show();
        }
    }
}
