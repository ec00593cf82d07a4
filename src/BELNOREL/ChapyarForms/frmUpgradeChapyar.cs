/*
 * Runs a software upgrade from a small dialog. Clicking the button marks the form busy and starts
 * a background thread that calls GdiGuideUpgrade.TryRun with productCode, the startup path and a
 * Tiny object taken from an open frmLogin form. Progress reports and the final success or error
 * message are passed back to the UI thread. Each UI helper re-posts itself with BeginInvoke when
 * called from the worker, and does nothing once the form is disposed. The public submitted field
 * holds whether the last attempt succeeded.
 */
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.LockTools;
using WelsaNex.Business.DeviceRegistry;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmUpgradeChapyar : MyRadForm
    {
        private string _submitButtonDefaultText;
        /// <summary>
        /// Changed only on the UI thread by SetUpgradeState, so a second click during an upgrade
        /// returns at once.
        /// </summary>
        private bool _isUpgrading = false;
        public string productCode = "";
        public bool submitted = false;

        public frmUpgradeChapyar()
        {
            InitializeComponent();
            // Saved so SetUpgradeState can restore the designer caption once an upgrade ends or
            // fails.
            _submitButtonDefaultText = btnSubmit.Text;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (_isUpgrading)
                return;

            SetUpgradeState(true, "در حال شروع ارتقا...");

            var upgradeThread = new Thread(UpgradeWorker);
            // A background thread does not keep the process alive if the application exits while
            // an upgrade is running.
            upgradeThread.IsBackground = true;
            upgradeThread.Start();
        }

        private void UpgradeWorker()
        {
            try
            {
                Upgrade();
            }
            catch (Exception ex)
            {
                // Any exception thrown by Upgrade is logged and shown, and the form returns to
                // idle so the button works again.
                ErrorHandler.writeError(classEnum.errorForm, subErrors.Form_dologin_btnlogin, ex);
                ShowError("عملیات ارتقا با مشکل مواجه شد، دوباره امتحان کنید.");
                SetUpgradeState(false, "آماده شروع");
            }
        }

        private void Upgrade()
        {
            // Finds the login form by its type name and reads a public field named "tiny" by
            // reflection. If the form or field is missing, or the value is not a Tiny, null is
            // passed on.
            var login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmLogin");
            var tiny = login?.GetType().GetField("tiny")?.GetValue(login) as Tiny;

            var upgraded = GdiGuideUpgrade.TryRun(
                productCode,
                Application.StartupPath,
                tiny,
                UpdateProgress,
                failSilent: true
            );

            // Written on the worker thread.
            submitted = upgraded;

            if (upgraded)
                ShowSuccessAndClose();
            else
            {
                ShowError("عملیات ارتقا با مشکل مواجه شد، دوباره امتحان کنید.");
                SetUpgradeState(false, "آماده شروع");
            }
        }

        private void UpdateProgress(int value, string text)
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                // BeginInvoke queues the call without blocking, so the upgrade does not wait on
                // the UI.
                BeginInvoke(new Action<int, string>(UpdateProgress), value, text);
                return;
            }

            progressBar.Value1 = value;
            progressBar.Text = text;
            btnSubmit.Text = "در حال ارتقا...";
        }

        private void SetUpgradeState(bool isUpgrading, string progressText)
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action<bool, string>(SetUpgradeState), isUpgrading, progressText);
                return;
            }

            _isUpgrading = isUpgrading;
            btnSubmit.Enabled = !isUpgrading;
            btnSubmit.Text = isUpgrading ? "در حال ارتقا..." : _submitButtonDefaultText;
            // Starting shows 5 percent on the bar, and returning to idle resets it to 0.
            progressBar.Value1 = isUpgrading ? 5 : 0;
            progressBar.Text = progressText;
            UseWaitCursor = isUpgrading;
            lblInfo.Text = isUpgrading
                ? "ارتقا در حال انجام است، لطفا چند لحظه صبر کنید..."
                : "برای شروع عملیات ارتقا نرم‌افزار بر روی دکمه «شروع عملیات» کلیک کنید";
        }

        private void ShowSuccessAndClose()
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowSuccessAndClose));
                return;
            }

            // SetUpgradeState sets the bar to 0, so 100 must be set after this call.
            SetUpgradeState(false, "ارتقا با موفقیت انجام شد");
            progressBar.Value1 = 100;
            tools.showMessageBox("هشدار", "عملیات ارتقا با موفقیت انجام شد");
            Close();
        }

        private void ShowError(string message)
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ShowError), message);
                return;
            }

            tools.showMessageBox("خطا", message);
        }

        private void frmUpgradeChapyar_Load(object sender, EventArgs e)
        {
        }

        private void frmUpgradeChapyar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Ctrl+Alt+Shift+E reach the form from any control. This re-enables
            // the button but leaves _isUpgrading set, so a click during an upgrade still returns
            // early.
            if (e.KeyCode == Keys.E && e.Control && e.Alt && e.Shift)
            {
                btnSubmit.Enabled = true;
                ErrorManager.writeError(classEnum.errorForm, subErrors.Loader_Main_AnotherApp, new Exception("Test"));
            }
        }
    }
}
