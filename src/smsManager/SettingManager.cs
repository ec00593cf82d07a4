/*
 * Lazily builds one social-media configuration dialog, passes its WhatsApp and Eitaa logout events
 * on to this object's own subscribers, and shows it modally over the parent form. The Bale and
 * Rubika stop callbacks are copied into the dialog only when it is first built, so they must be
 * set before the first Show or ManageForm access.
 */
using BELNOREL.Telegram.Bridge;
using System;
using System.Windows.Forms;

namespace smsManager
{
    public class SettingManager
    {
        FrmConfigSocialMedia manageForm;
        readonly Form parent;
        internal event EventHandler WhatsappLogoutRequested;
        internal event EventHandler EitaaLogoutRequested;

        internal Func<System.Threading.Tasks.Task> StopBaleBeforeSetupAsync { get; set; }
        internal Func<System.Threading.Tasks.Task> StopRubikaBeforeSetupAsync { get; set; }

        public SettingManager(Form frm)
        {
            parent = frm;
        }

        /// <summary>
        /// The events are subscribed only here, so a dialog assigned through the ManageForm setter
        /// is not connected to them.
        /// </summary>
        private FrmConfigSocialMedia EnsureManageForm()
        {
            if (manageForm != null)
            {
                return manageForm;
            }

            manageForm = new FrmConfigSocialMedia();
            manageForm.WhatsappLogoutRequested += ManageForm_WhatsappLogoutRequested;
            manageForm.EitaaLogoutRequested += ManageForm_EitaaLogoutRequested;
            manageForm.StopBaleBeforeSetupAsync = StopBaleBeforeSetupAsync;
            manageForm.StopRubikaBeforeSetupAsync = StopRubikaBeforeSetupAsync;

            return manageForm;
        }

        private void ManageForm_EitaaLogoutRequested(object sender, EventArgs e)
        {
            EitaaLogoutRequested?.Invoke(sender, e);
        }

        private void ManageForm_WhatsappLogoutRequested(object sender, EventArgs e)
        {
            WhatsappLogoutRequested?.Invoke(sender, e);
        }

        public void Show()
        {
            frmTelegramSendReceive telegramHost = parent as frmTelegramSendReceive;
            // The refresh timer is paused only when the parent is a frmTelegramSendReceive, and
            // the finally block resumes it even if the dialog throws.
            telegramHost?.PauseRefreshTablesTimer();
            try
            {
                EnsureManageForm().ShowDialog(parent);
            }
            finally
            {
                telegramHost?.ResumeRefreshTablesTimer();
            }
        }

        public FrmConfigSocialMedia ManageForm
        {
            get { return EnsureManageForm(); }
            set { manageForm = value; }
        }
    }
}
