/*
 * Splash form that runs the startup checks once and then closes itself. A one-second timer fires
 * once and starts an STA thread (callingThread). That thread runs startPreCheck on a second STA
 * thread, waits for it, and then closes the form on the UI thread. startPreCheck tests the
 * database connection, records the program version, initializes four lookup classes and checks
 * support status. It writes progress into lblProgress and leaves its verdict in ok and
 * cancelClose. FormClosing refuses to close while cancelClose is true, and the updater handlers
 * report their status in lblProgressNumber and updaterState.
 */
using BELNOREL.Tools;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mChapyar.Properties;
using toolsSpace;


namespace mChapyar
{

    public partial class frmCheckPreRequests_copy : RadForm
    {
        /// <summary>
        /// Result read after the form closes: true when the checks completed, including the
        /// expired-support case, and false after a database connection or initialization failure.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// Last outcome set by the updater handlers; it stays nothing until one of them fires.
        /// </summary>
        public automaticUpdaterStateEnum updaterState = automaticUpdaterStateEnum.nothing;
        /// <summary>
        /// Starts true, so the form cannot be closed, by the user or by Close, until startPreCheck
        /// or CloseAppNow sets it false; FormClosing reads it.
        /// </summary>
        bool cancelClose = true;
        public frmCheckPreRequests_copy()
        {
            InitializeComponent();
        }

        private void frmCheckPreRequists_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder version text with the value stored in the
            // registry.
            lblVersion.Text = RegistryClass.GetRegistry(RegistryVariables.version).ToString();
        }

        private void frmCheckPreRequists_Shown(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws the thick frame only while the panel is FixedSingle, so changing BorderStyle
            // removes it.
            if (((Panel)sender).BorderStyle == BorderStyle.FixedSingle)
            {
                // A pen is centered on the rectangle edge, so the rectangle is inset by half the
                // thickness. With 3 the integer half is 1, which gives (1, 1, W-3, H-3) for a W x
                // H client area.
                int thicknessOfBorder = 3;
                int halfOfThickness = thicknessOfBorder / 2;
                using (Pen p = new Pen(Color.Black, thicknessOfBorder))
                {
                    e.Graphics.DrawRectangle(p, new Rectangle(halfOfThickness, halfOfThickness, panel1.ClientSize.Width - thicknessOfBorder, panel1.ClientSize.Height - thicknessOfBorder));
                }

            }
        }

        private void enterTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot: the checks start once, about a second after
            // the timer starts, and later ticks never come.
            enterTimer.Stop();
            // The checks run off the UI thread so the form keeps painting. STA is set because the
            // checks show dialogs such as message boxes and frmDBConfig.
            Thread thrCallingThread = new Thread(callingThread);
            thrCallingThread.SetApartmentState(ApartmentState.STA);
            thrCallingThread.Start();
        }
        void callingThread()
        {
            try
            {
                // Join blocks this helper thread, not the UI thread, until the checks finish. As a
                // result, Close runs only after ok and cancelClose hold their final values.
                Thread thrCheckPreRequest = new Thread(startPreCheck);
                thrCheckPreRequest.SetApartmentState(ApartmentState.STA);
                thrCheckPreRequest.Start();
                thrCheckPreRequest.Join();

                // This runs on a background thread, so BeginInvoke normally queues the Close on
                // the UI thread without waiting for it.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.Close();
                    }));
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged, and this path does not close the form.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.callingThread, ex, true);
            }
        }

        void startPreCheck()
        {
            try
            {
                // progressText accumulates, so each step appends a line and the label shows every
                // step so far.
                string progressText = "";
                progressText += "⚫️ بررسی اتصال به پایگاه داده ... \r\n";
                updateLBLProgress(progressText);
                Application.DoEvents();

                SqlConnection ss = new SqlConnection();
                try
                {
                    // Copies the configured connection string with a 5-second connect timeout, so
                    // an unreachable server fails quickly.
                    SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
                    b.ConnectTimeout = 5;
                    ss.ConnectionString = b.ConnectionString;
                    ss.Open();
                }
                catch (Exception ex)
                {
                    // On a connection failure the user is told, the error is logged, and
                    // frmDBConfig is shown modally to edit the settings. The method then returns
                    // with ok false and cancelClose false, so the form can close and the caller
                    // sees the failure.
                    this.Hide();
                    tools.showMessageBox("خطا", "ارتباط با پایگاه داده برقرار نشد، تنظیمات پایگاه داده را وارد کنید", false);
                    errorHandler.writeError(classEnum.applicationError, subErrors.sqlConnection, ex, false);

                    using (frmDBConfig frm = new frmDBConfig())
                    {
                        frm.ShowDialog();
                    }

                    ok = false;
                    cancelClose = false;
                    return;
                }
                finally
                {
                    // The connection only tests reachability, so it is closed on both paths;
                    // finally also runs after the early return above.
                    ss.Close();
                }

                progressText += "⚫️ جمع‌آوری اطلاعات نسخه ... \r\n";
                updateLBLProgress(progressText);
                Application.DoEvents();
                Thread.Sleep(200);

                try
                {
                    // A failure to record the version is logged and does not stop the checks.
                    programVersion p = new programVersion();
                    p.setProgramVersion(Properties.Settings.Default.productCode);
                }
                catch (Exception es)
                {
                    errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.setProgramVersion, es, false);
                }

                progressText += "⚫️ بررسی نیازمندی‌های دیگر برنامه ... \r\n";
                updateLBLProgress(progressText);
                Application.DoEvents();
                Thread.Sleep(500);

                try
                {
                    // If any of the four inits throws, the rest are skipped. The error is rethrown
                    // with a message asking for a database update and lands in the outer catch,
                    // which sets ok false.
                    RenveriaVaheds.init();
                    RenveriaProperties.init();
                    RenveriaGroups.init();
                    RenveriaServices.init();
                }
                catch (Exception ex)
                {
                    throw new Exception("خطا در بررسی نیازمندی‌های اولیه برنامه، حتما دیتابیس را بروز نمایید\r\n" + ex.Message);
                }

                bool ready = true;
                DateTime supportSince = new DateTime();
                DateTime supportExpire = new DateTime();
                // CheckSupport fills the two dates by reference; only its boolean result is used
                // here.
                ready = URLParser.CheckSupport(ref supportSince, ref supportExpire, true);
                if (!ready)
                {
                    // Invoke runs the warning on the UI thread and blocks until the message box
                    // returns; execution then continues to the lines below.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Hide();
                        tools.showMessageBox("هشدار", "پشتیبانی شما به اتمام رسیده است، لطفا جهت تمدید پشتیبانی تماس بگیرید، توجه داشته باشید که از این تاریخ به بعد شرکت هیچ تعهدی نسبت به عملکرد صحیح نرم افزار و پشتیبانی آن ندارد. تماس جهت تمدید پشتیبانی: 05100000000",false);
                        ok = true;
                        cancelClose = true;
                    }));
                }

                // Reached after a full run, including the expired-support case, so the form may
                // close and reports success.
                cancelClose = false;
                ok = true;
            }
            catch (Exception ex)
            {
                // Any other exception, including the rethrown init failure, is logged and reported
                // as failure. The form is still allowed to close.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.checkPreRequestMain, ex, true);
                cancelClose = false;
                ok = false;
            }
        }

        private void AutomaticUpdater1_BeforeExtracting(object sender, wyDay.Controls.BeforeArgs e)
        {
            // Each updater handler uses Invoke to run its label change on the thread that owns
            // lblProgressNumber and waits for it.
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "شروع به خرج کردن از حالت فشرده";
            }));

        }

        private void AutomaticUpdater1_BeforeDownloading(object sender, wyDay.Controls.BeforeArgs e)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "شروع به دانلود آپدیت جدید";
            }));
        }

        private void AutomaticUpdater1_BeforeChecking(object sender, wyDay.Controls.BeforeArgs e)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "شروع به بررسی آپدیت جدید";
            }));
        }

        private void AutomaticUpdater1_UpdateStepMismatch(object sender, EventArgs e)
        {
            // Failure handlers set updaterState to failed and show their message in red.
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void AutomaticUpdater1_CloseAppNow(object sender, EventArgs e)
        {
            // Clears the guard first; otherwise FormClosing would cancel this Close.
            cancelClose = false;
            this.Close();
        }

        private void AutomaticUpdater1_ExtractingFailed(object sender, wyDay.Controls.FailArgs e)
        {

            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void AutomaticUpdater1_DownloadingFailed(object sender, wyDay.Controls.FailArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                // The library's error message and title are joined with " -- " into one logged
                // exception.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void AutomaticUpdater1_ProgressChanged(object sender, int progress)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                // The raw value is shown as a percentage: 42 gives a label ending in "42%".
                lblProgressNumber.Text = "درصد پیشرفت: " + progress.ToString() + "%";
            }));
        }
        void updateLBLProgress(string text)
        {
            // Called from the worker thread, so the Invoke branch is the usual path; the direct
            // assignment covers calls made on the UI thread.
            if (lblProgress.InvokeRequired)
            {
                lblProgress.Invoke(new MethodInvoker(() =>
                {
                    lblProgress.Text = text;
                }));
            }
            else
            {
                lblProgress.Text = text;
            }
        }

        private void automaticUpdater1_Cancelled(object sender, EventArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "آپدیت کنسل شد";
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_CheckingFailed(object sender, wyDay.Controls.FailArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                // Logged under the same sub-error code as the downloading failure.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_ClosingAborted(object sender, EventArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_DownloadingOrExtractingFailed(object sender, wyDay.Controls.FailArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_ReadyToBeInstalled(object sender, EventArgs e)
        {
            // Success states are recorded in updaterState for the caller and shown in green.
            updaterState = automaticUpdaterStateEnum.readyToBeInstalled;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "آپدیت‌ها آماده نصب هست";
                lblProgressNumber.ForeColor = Color.Green;
            }));
        }

        private void automaticUpdater1_UpdateAvailable(object sender, EventArgs e)
        {
            // Unlike the other outcomes, this one changes only the label and leaves updaterState
            // as it was.
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "آپدیت‌ها آماده هستند";
            }));
        }

        private void automaticUpdater1_UpdateFailed(object sender, wyDay.Controls.FailArgs e)
        {
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_UpdateSuccessful(object sender, wyDay.Controls.SuccessArgs e)
        {
            updaterState = automaticUpdaterStateEnum.UpdateSuccessful;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "آپدیت با موفقیت انجام شد";
                lblProgressNumber.ForeColor = Color.Green;
            }));
        }

        private void automaticUpdater1_UpToDate(object sender, wyDay.Controls.SuccessArgs e)
        {
            updaterState = automaticUpdaterStateEnum.UpToDate;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "نرم‌افزار به روز است";
                lblProgressNumber.ForeColor = Color.Green;
            }));
        }

        private void frmCheckPreRequists_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void frmCheckPreRequists_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While cancelClose is true, every close request is cancelled, including the Close
            // calls from this class.
            e.Cancel = cancelClose;
        }
    }
}
