/*
 * Runs a startup check sequence behind a borderless splash form. After Load fills the labels, a
 * one-shot timer starts a thread, and that thread runs startPreCheck on a second STA thread, waits
 * for it, then closes the form on the UI thread. startPreCheck tests the database connection, the
 * hardware lock, the program version, module data, the last full backup and support status, in
 * that order, adding a line to lblProgress at each stage. It records the outcome in ok and clears
 * cancelClose, which FormClosing uses to refuse every close until the sequence, or the CloseAppNow
 * handler, allows it.
 */
using BELNOREL.ServiceTools;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using BELNOREL.ChapyarForms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using toolsSpace;
namespace mChapyar
{
    public partial class frmCheckPreRequists : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Outcome of the check sequence: false after any early stop or exception, true once
        /// startPreCheck reaches its end.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// startPreCheck casts this to frmLogin to call CheckTiny and read tiny.DataPart, so it
        /// must hold a frmLogin before the timer fires; otherwise the cast gives null and the outer
        /// catch records a failure.
        /// </summary>
        public Form MainRunForm { get; internal set; }
        /// <summary>
        /// Last state reported by the updater handlers; stays nothing until one of them assigns it.
        /// </summary>
        public automaticUpdaterStateEnum updaterState = automaticUpdaterStateEnum.nothing;
        /// <summary>
        /// Starts true so FormClosing cancels every close attempt; startPreCheck or the CloseAppNow
        /// handler set it false to let the form close.
        /// </summary>
        bool cancelClose = true;
        public frmCheckPreRequists()
        {
            InitializeComponent();
        }


        private void frmCheckPreRequists_Load(object sender, EventArgs e)
        {
            // Fills the splash labels before the form is shown: the version comes from the
            // registry, and the catalog and data source come from dataBaseInfo.
            lblVersion.Text = BELNOREL.Tools.RegistryClass.GetRegistry(BELNOREL.Tools.RegistryVariables.ApplicationVersion).ToString();

            lblDBName.Text = dataBaseInfo.msSqlCatalog;
            lblServerName.Text = dataBaseInfo.msSqlDataSource;

            // IntPtr is 8 bytes in a 64-bit process and 4 in a 32-bit one, so this reports the
            // bitness of the running process, not of the operating system.
            if (IntPtr.Size == 8)
            {
                lblX86OrX64.Text = "x64";
            }
            else
            {
                lblX86OrX64.Text = "x86";
            }
        }

        private void frmCheckPreRequists_Shown(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws only while the panel keeps its FixedSingle border, adding a thicker black
            // frame inside it.
            if (panel1.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
            {
                int thickness = 3;
                // Integer division gives 1 for thickness 3. A pen stroke is centred on the
                // rectangle edge, so offsetting by 1 and shrinking by 3 keeps the right and bottom
                // sides inside the client area: with a 598-pixel client width the rectangle starts
                // at x=1 with width 595, and its stroke ends before pixel 598.
                int halfThickness = thickness / 2;
                using (Pen p = new Pen(Color.Black, thickness))
                {

                    e.Graphics.DrawRectangle(p, new Rectangle(halfThickness,
                                                              halfThickness,
                                                              panel1.ClientSize.Width - thickness,
                                                              panel1.ClientSize.Height - thickness));
                }
            }
        }

        private void enterTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick one-shot. The designer enables the timer with a 1000
            // ms interval, so the checks start about a second after the form is created and run
            // only once.
            enterTimer.Stop();

            // The work runs off the UI thread so the splash keeps painting. The STA apartment is
            // set because the checks open modal forms and message boxes, which Windows Forms
            // requires on STA threads.
            Thread mainProcessor = new Thread(callingThread);
            mainProcessor.SetApartmentState(ApartmentState.STA);
            mainProcessor.Start();
        }
        void callingThread()
        {
            try
            {
                // Join blocks this thread until the checks finish, so the close below is posted
                // only after ok and cancelClose have their final values.
                Thread startPreCheckThread = new Thread(startPreCheck);
                startPreCheckThread.SetApartmentState(ApartmentState.STA);
                startPreCheckThread.Start();

                startPreCheckThread.Join();

                // This code runs on a worker thread, so Close is posted to the UI thread with
                // BeginInvoke; FormClosing then cancels it unless cancelClose was cleared.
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
                // Logs failures in starting the check thread or in posting the close.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.callingThread, ex, true, "", false, false);
            }

        }
        void startPreCheck()
        {
            try
            {
                // The report text accumulates: each stage appends a line and the whole text
                // replaces lblProgress, so earlier stages stay listed.
                string preCheckReport = "";
                preCheckReport += "⚫️ بررسی اتصال به پایگاه داده ... \r\n";
                updateLBLProgress(preCheckReport);
                Application.DoEvents();

                try
                {
                    // Dependent services are started before the connection test; any failure there
                    // is only logged, and the connection test still runs.
                    BELNOREL.GlobalLogHelper.AddLog("Starting dependant services.", default(DateTime));
                    ServiceHelper.StartDependantServices();
                }
                catch (Exception ex)
                {
                    BELNOREL.GlobalLogHelper.AddLog("Exception occured: \r\n" + ex.Message + "\r\n" + ex.StackTrace, default(DateTime));
                }

                // The connection is opened only as a probe. ConnectTimeout is cut to 5 seconds so
                // an unreachable server fails quickly, and the finally block closes the connection
                // on both paths.
                var sqlConnection = new SqlConnection();
                try
                {
                    //check database connection
                    SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString) { ConnectTimeout = 5 };
                    sqlConnection.ConnectionString = sb.ConnectionString;
                    sqlConnection.Open();
                }
                catch (Exception ex)
                {
                    // On failure the splash is hidden on the UI thread and frmDBConfig asks for
                    // database settings. The sequence then stops with ok false and cancelClose
                    // false, so the close posted by callingThread goes through.
                    this.Invoke(new MethodInvoker(this.Hide));
                    tools.showMessageBox("خطا", "ارتباط با پایگاه داده برقرار نشد، تنظیمات پایگاه داده را وارد کنید", false);
                    errorHandler.writeError(classEnum.applicationError, subErrors.sqlConnection, ex, false, "", false, false);
                    using (frmDBConfig s = new frmDBConfig()) { s.ShowDialog(); }
                    ok = false;
                    cancelClose = false;
                    return;
                }
                finally
                {
                    sqlConnection.Close();
                }

                preCheckReport += "⚫️ بررسی قفل ... \r\n";
                updateLBLProgress(preCheckReport);
                Application.DoEvents();

                using (frmActivation f = new frmActivation())
                {
                    //check tiny dongle
                    string res = (MainRunForm as frmLogin).CheckTiny();
                    // CheckTiny returns an empty string when the lock is found; any other value is
                    // shown to the user as an error code.
                    if (res == "")
                    {
                        // frmActivation receives the lock's data part. If it ends with f.ok false,
                        // the sequence stops and the form is allowed to close with ok false.
                        f.parent = this;
                        f.datapart = (MainRunForm as frmLogin).tiny.DataPart;
                        f.ShowDialog();

                        if (!f.ok)//اشتراک کمتر از مقدار مجاز باشد
                        {
                            ok = false;
                            cancelClose = false;
                            return;
                        }
                    }
                    else
                    {
                        // When the lock is not found, this takes the same exit as a failed
                        // connection: it hides the splash, opens frmDBConfig and ends with ok
                        // false.
                        this.Invoke(new MethodInvoker(this.Hide));
                        tools.showMessageBox("خطا", "قفل سخت افزاری شناسایی نشد. \r\n" +
                              " کد خطا: " + res, false);
                        using (frmDBConfig s = new frmDBConfig()) { s.ShowDialog(); }
                        ok = false;
                        cancelClose = false;
                        return;
                    }

                }


                preCheckReport += "⚫️ جمع‌آوری اطلاعات نسخه ... \r\n";
                updateLBLProgress(preCheckReport);
                Application.DoEvents();
                // The 200 ms pause here and the 500 ms pause before the next stage delay only the
                // worker thread; the splash keeps repainting on the UI thread.
                Thread.Sleep(200);
                try
                {
                    //Set Program Versions
                    var pv = new BELNOREL.ChapyarBT.ProgramSetting.programVersion();
                    // A false result from setProgramVersion warns the user and opens the upgrade
                    // form, but the sequence continues either way. Exceptions are logged and also
                    // do not stop it.
                    var tmpres = pv.setProgramVersion(Properties.Settings.Default.productCode);
                    if (!tmpres)
                    {
                        //check App Version
                        tools.showMessageBox("خطا", "حتما نرم افزار را ارتقا دهید", this.TopMost);
                        using (frmUpgradeChapyar f = new frmUpgradeChapyar())
                        {
                            f.productCode = Properties.Settings.Default.productCode;
                            f.TopMost = this.TopMost;
                            f.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.setProgramVersion, ex, false, "", false, false);
                }


                preCheckReport += "⚫️ بررسی نیازمندی‌های دیگر برنامه ... \r\n";
                updateLBLProgress(preCheckReport);
                Application.DoEvents();
                Thread.Sleep(500);
                try
                {
                    // Module data is loaded only when the Offset module is active. Any error is
                    // rethrown with a message asking for a database update, and the outer catch
                    // logs it before ending with ok false.
                    if (mySettingClass.isModuleActive(ModulesEnum.Offset))
                    {
                        ChapyarVaheds.init();
                        ChapyarProperties.init();
                        BELNOREL.ChapyarBT.Utils.ChapyarGroups.init();
                        ChapyarServices.init();
                    }
                }
                catch (Exception mainex)
                {
                    throw (new Exception("خطا در بررسی نیازمندی‌های اولیه برنامه، حتما دیتابیس را بروز نمایید\r\n" + mainex.Message));
                }


                //apply backup check
                try
                {
                    // Reads the finish time of the newest full backup (type D) of the current
                    // catalog from msdb. The name is matched without regard to case by lowering
                    // both sides.
                    mainDataBase db = new database_classes.mainDataBase();
                    var dt = db.RunScalarQuery("SELECT  \r\n" +
                                               "   MAX(msdb.dbo.backupset.backup_finish_date) AS last_db_backup_date \r\n" +
                                               "FROM   msdb.dbo.backupmediafamily  \r\n" +
                                               "   INNER JOIN msdb.dbo.backupset ON msdb.dbo.backupmediafamily.media_set_id = msdb.dbo.backupset.media_set_id  \r\n" +
                                               "WHERE  msdb..backupset.type = 'D' AND LOWER(msdb.dbo.backupset.database_name)=@dbName",
                                               new SqlParameter[] { new SqlParameter("@dbName", dataBaseInfo.msSqlCatalog.ToLower()) });
                    if (dt != null)
                    {
                        DateTime dtLastBackupDate = Convert.ToDateTime(dt);
                        // The threshold uses the server's clock. For example, a last backup 10.4
                        // days before server time is older than now minus 7 days, so the warning
                        // shows 10 days because the cast truncates; a backup 3 days old shows
                        // nothing.
                        var dtNow = dataBaseUtils.get_server_current_dateTime();
                        //if backup date < dtNow - 7
                        if (dtLastBackupDate < dtNow.AddDays(-7))
                        {
                            // The warning and the backup form run on the UI thread through Invoke,
                            // which blocks this worker until the user closes frmBackupRestore.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.Hide();
                                //show backup dialog
                                tools.showMessageBox("هشدار", "از آخرین زمان پشتیبان‌گیری شما بیش از " + (int)dtNow.Subtract(dtLastBackupDate).TotalDays + " روز می‌گذرد حتما نسبت به پشتیبان گیری اقدام کنید" +
                                                      "\r\n👈 در فرم بعدی که باز می‌شود حتما پشتیبان گرفته و از صحت وجود پشتیبان در مسیر مورد نظر اطمینان حاصل نمایید" +
                                                      "\r\n👈 حتما آخرین پشتیبان خود را به فضای مطمئنی انتقال دهید" +
                                                      "\r\n👈 توصیه می‌شود هر روز پشتیبان گرفته شود", false);

                                frmBackupRestore f = new frmBackupRestore();
                                f.dontCheckAccessGroups = true;
                                f.isBackup = true;
                                f.ShowDialog();
                                //cancel clsoe
                                ok = true;
                                cancelClose = true;
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                }


                // Any exception in the backup block is caught and the sequence moves on to this
                // support check. CheckSupport fills startDate and endDate by reference. When it
                // returns false, the splash is hidden and a warning is shown, but the sequence
                // still ends with ok true.
                var hasSupport = true;
                DateTime startDate = new DateTime();
                DateTime endDate = new DateTime();
                hasSupport = URLParser.CheckSupport(ref startDate, ref endDate, true);
                if (!hasSupport)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Hide();
                        tools.showMessageBox("هشدار", "پشتیبانی شما به اتمام رسیده است، لطفا جهت تمدید پشتیبانی تماس بگیرید" + "، " + "توجه داشته باشید که از این تاریخ به بعد شرکت هیچ تعهدی نسبت به عملکرد صحیح نرم افزار و پشتیبانی آن ندارد." + "" + " تماس جهت تمدید پشتیبانی: 05100000000", false);

                        ok = true;
                        cancelClose = true;
                    }));

                }

                // Reached when every stage has passed or only warned; clearing cancelClose lets
                // the close posted by callingThread go through.
                cancelClose = false;
                ok = true;

            }
            catch (Exception ex)
            {
                // Any other failure, including the rethrown module error or a null MainRunForm
                // cast, is logged and ends with ok false while still allowing the close.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.checkPreRequestMain, ex, true, "", false, false);
                cancelClose = false;
                ok = false;
            }
        }

        private void AutomaticUpdater1_BeforeExtracting(object sender, wyDay.Controls.BeforeArgs e)
        {
            // Each updater handler writes lblProgressNumber through Invoke, which runs the change
            // on the thread that owns the label.
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                //show in label
                lblProgressNumber.Text = "شروع به خرج کردن از حالت فشرده";
            }));
        }
        private void AutomaticUpdater1_BeforeDownloading(object sender, wyDay.Controls.BeforeArgs e)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                //show in label
                lblProgressNumber.Text = "شروع به دانلود آپدیت جدید";
            }));
        }
        private void AutomaticUpdater1_BeforeChecking(object sender, wyDay.Controls.BeforeArgs e)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                //show in label
                lblProgressNumber.Text = "شروع به بررسی آپدیت جدید";
            }));
        }
        private void AutomaticUpdater1_UpdateStepMismatch(object sender, EventArgs e)
        {
            // Every failure-type handler sets updaterState to failed and colours the label red;
            // the ready, successful and up-to-date handlers colour it green.
            updaterState = automaticUpdaterStateEnum.failed;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "روند بررسی آپدیت با مشکل مواجه شد";
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }
        private void AutomaticUpdater1_CloseAppNow(object sender, EventArgs e)
        {
            // Clears cancelClose first; otherwise FormClosing would cancel this Close.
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
                // The updater's error message and title are wrapped in a new exception so
                // errorHandler can log them; this runs inside the Invoke, on the UI thread.
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false, "", false, false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void AutomaticUpdater1_ProgressChanged(object sender, int progress)
        {
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                //show in label
                lblProgressNumber.Text = "درصد پیشرفت: " + progress.ToString() + "%";
            }));
        }
        void updateLBLProgress(string text)
        {
            // Called from the worker thread during the checks, so it marshals through Invoke; the
            // direct branch covers calls made on the UI thread.
            if (lblProgress.InvokeRequired)
            {
                lblProgress.Invoke((MethodInvoker)(() =>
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
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false, "", false, false);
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
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false, "", false, false);
                lblProgressNumber.ForeColor = Color.Red;
            }));
        }

        private void automaticUpdater1_ReadyToBeInstalled(object sender, EventArgs e)
        {
            updaterState = automaticUpdaterStateEnum.readyToBeInstalled;
            lblProgressNumber.Invoke(new MethodInvoker(() =>
            {
                lblProgressNumber.Text = "آپدیت‌ها آماده نصب هست";
                lblProgressNumber.ForeColor = Color.Green;
            }));
        }

        private void automaticUpdater1_UpdateAvailable(object sender, EventArgs e)
        {
            // Unlike the other state handlers, this one changes only the label text and leaves
            // updaterState as it was.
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
                errorHandler.writeError(classEnum.frmCheckPreRequests, subErrors.AutomaticUpdater1_DownloadingFailed, new Exception(e.ErrorMessage + " -- " + e.ErrorTitle), false, "", false, false);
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
            // While cancelClose is true, every close is cancelled, including the one callingThread
            // posts and any close started by the user, so the splash stays until the checks or
            // CloseAppNow clear it.
            e.Cancel = cancelClose;
        }
    }
}
