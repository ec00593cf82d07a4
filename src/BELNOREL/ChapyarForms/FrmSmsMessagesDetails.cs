/*
 * Drives a monitor window for SMS messages. The grid lists the newest messages or a filtered
 * search, and the status strip shows credit, today's sent and received counts and the server date.
 * Start and Stop do no sending here: they flip IsSendReceiveStarted, toggle the ribbon buttons and
 * raise StartButtonClicked or StopButtonClicked. Timers do the rest. formUpdateTimer (3 s) runs
 * the background worker for credit and counts, which hands label writes back through
 * RunOnUiThread. longIntervalTimer (60 s) reloads the grid, aSecondTimer refreshes the date, and
 * startTimer counts down to an automatic start in the SMS manager app, where closing only hides
 * the window while CancelClose is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using BELNOREL.ChapyarForms.Properties;
using PriorityHandler;
using BELNOREL.Enums;
using System.Diagnostics;
using WelsaNex.Business.BusinessObject;
using BELNOREL.SMS;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using smsTypeEnum = BELNOREL.IChapyarBT.Enums.smsTypeEnum;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmSmsMessagesDetails : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// Shared data-access object for the UI thread: searchAndFill, delete and resend all go
        /// through this one instance. The count query on the background worker uses its own
        /// instance, so this one is not used from two threads at once.
        /// </summary>
        readonly smsMessageClass smc;
        /// <summary>
        /// Number of startTimer ticks before the automatic start; at the designer's 1000 ms
        /// interval this is about 60 seconds.
        /// </summary>
        private const int startUpCount = 60;
        /// <summary>
        /// Created in frmMain_Load and read on the background worker by UpdateSmsCreditLabel, which
        /// shows unknown credit while it is still null.
        /// </summary>
        private ISMS smsDevice;

        /// <summary>
        /// Defaults to true, so in the SMS manager app FormClosing hides the window instead of
        /// closing it. btnCloseProgram_Click sets it to false before Close and btnHideProgram_Click
        /// sets it back to true.
        /// </summary>
        public bool CancelClose { get; set; } = true;
        /// <summary>
        /// Remaining countdown, set to startUpCount in Load and lowered by one on each startTimer
        /// tick.
        /// </summary>
        private int startUpTimer = 0;
        /// <summary>
        /// Latch so the low-credit prompt appears at most once per form instance; nothing in this
        /// class resets it.
        /// </summary>
        private bool showLowChargeAlert = false;
        /// <summary>
        /// Set to true by btnStart_Click and to false by btnStop_Click, each time before the
        /// matching event is raised.
        /// </summary>
        public bool IsSendReceiveStarted { get; private set; }

        /// <summary>
        /// The form does no sending or receiving itself; start and stop are reported to other code
        /// only through these two events.
        /// </summary>
        public event EventHandler StartButtonClicked;
        public event EventHandler StopButtonClicked;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before handlers are
        /// attached and the columns are styled. Attaching Load here is what makes frmMain_Load run
        /// on first show.
        /// </summary>
        public FrmSmsMessagesDetails()
        {
            InitializeComponent();
            smc = new smsMessageClass();

            dgvData.UseCompatibleTextRendering = false;

            // Subscribe events
            SubscribeEvents(true);

            // Modify the behavior of columns(for example set WrapText to in all cells)
            ModifyColumnsAppearance();
        }
        /// <summary>
        /// Applies to the designer's columns: text wraps and sits to the right to match the
        /// right-to-left grid. Because AutoSizeRows is on, long message bodies make rows taller
        /// instead of being cut off.
        /// </summary>
        private void ModifyColumnsAppearance()
        {
            var columns = dgvData.Columns;

            foreach (GridViewDataColumn column in columns)
            {
                column.WrapText = true;
                column.TextAlignment = ContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// Both branches list the same handlers, so the false call in frmMain_FormClosed detaches
        /// exactly what the constructor attached. A new handler must be added to both branches or
        /// it stays attached after close.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                // timers
                this.startTimer.Tick += startTimer_Tick;
                this.longIntervalTimer.Tick += longIntervalTimer_Tick;

                // form
                this.Load += frmMain_Load;
                formUpdateTimer.Tick += formUpdateTimer_Tick;
                formUpdaterBackGroundWorker.DoWork += formUpdaterBackGroundWorker_DoWork;
                this.FormClosing += frmMain_FormClosing;
                this.FormClosed += frmMain_FormClosed;

                // dgv
                this.dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
                this.dgvData.RowFormatting += dgvData_RowFormatting;
                this.Deactivate += frmMain_Deactivate;

                // ribbon
                this.btnStop.Click += btnStop_Click;
                this.btnStart.Click += btnStart_Click;

                this.btnShowSearchPanel.Click += btnShowSearchPanel_Click;
                this.btnSearch.Click += btnSearch_Click;
                btnRefreshPage.Click += btnRefreshPage_Click;
                this.btnHideSearchPanel.Click += btnHideSearchPanel_Click;
                this.btnHideProgram.Click += btnHideProgram_Click;
                btnFrmDbConfig.Click += btnFrmDbConfig_Click;
                this.btnDeleteLayout.Click += BtnDeleteLayout_Click;
                this.btnCloseProgram.Click += btnCloseProgram_Click;
                this.aSecondTimer.Tick += aSecondTimer_Tick;
            }
            else
            {
                // timers
                this.startTimer.Tick -= startTimer_Tick;
                this.longIntervalTimer.Tick -= longIntervalTimer_Tick;

                // form
                this.Load -= frmMain_Load;
                formUpdateTimer.Tick -= formUpdateTimer_Tick;
                formUpdaterBackGroundWorker.DoWork -= formUpdaterBackGroundWorker_DoWork;
                this.FormClosing -= frmMain_FormClosing;
                this.FormClosed -= frmMain_FormClosed;

                // dgv
                this.dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;
                this.dgvData.RowFormatting -= dgvData_RowFormatting;
                this.Deactivate -= frmMain_Deactivate;

                // ribbon
                this.btnStop.Click -= btnStop_Click;
                this.btnStart.Click -= btnStart_Click;
                this.btnShowSearchPanel.Click -= btnShowSearchPanel_Click;
                this.btnSearch.Click -= btnSearch_Click;
                btnRefreshPage.Click -= btnRefreshPage_Click;
                this.btnHideSearchPanel.Click -= btnHideSearchPanel_Click;
                this.btnHideProgram.Click -= btnHideProgram_Click;
                btnFrmDbConfig.Click -= btnFrmDbConfig_Click;
                this.btnDeleteLayout.Click -= BtnDeleteLayout_Click;
                this.btnCloseProgram.Click -= btnCloseProgram_Click;

                this.aSecondTimer.Tick -= aSecondTimer_Tick;
            }

        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Start button clicked.");
            // Stopping the countdown here means a manual click before zero is not followed by a
            // second start when the countdown would have reached zero.
            startTimer.Stop();

            btnStart.Enabled = false;
            btnStop.Enabled = true;

            IsSendReceiveStarted = true;
            // Raised after the flag is set, so handlers already see IsSendReceiveStarted as true.
            // The sender is the clicked element, also when the click comes from PerformClick.
            StartButtonClicked?.Invoke(sender, e);

            lblNotification.ForeColor = Color.Green;
            // The notice ends with the submit-mode text from getSMSLoginDetails, which may be
            // empty.
            lblNotification.Text = "ارسال و دریافت شروع شد " + (this.getSMSLoginDetails());
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Start button handling completed.");
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Stop button clicked.");
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            IsSendReceiveStarted = false;
            // stopAllTimers raises StopButtonClicked but stops only startTimer. Grid reloads, date
            // updates and credit and count polling keep running after Stop.
            stopAllTimers();
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Stop button handling completed.");
        }
        /// <summary>
        /// Rebinds the grid. When the search panel is visible it runs a filtered search; otherwise
        /// it loads the newest 50 rows. If the coordinator reports the database as unavailable it
        /// returns at once and leaves the grid showing its last data.
        /// </summary>
        private void searchAndFill()
        {
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
                return;
            Stopwatch searchSw = Stopwatch.StartNew();
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] searchAndFill started. SearchVisible=" + pnlSearch.Visible + ".");
            try
            {
                smc.openConnection();

                if (pnlSearch.Visible)
                {
                    // An empty date picker gives DateTime.MinValue. A picked date goes through
                    // getZeroTime or get24Time, so the lower bound starts at the beginning of its
                    // day and the upper bound covers the end of its day.
                    DateTime From = fadpFromDate.SelectedDateTime == null ? DateTime.MinValue : tools.getZeroTime(fadpFromDate.SelectedDateTime.Value).Value;
                    DateTime To = fadpToDate.SelectedDateTime == null ? DateTime.MinValue : tools.get24Time(fadpToDate.SelectedDateTime.Value).Value;

                    // A combo with nothing selected has a null SelectedValue, which is cast to -1
                    // of the enum and passed as the filter value. Text boxes are passed as typed,
                    // so they are empty strings when blank.
                    smsMessageClassBindingSource.DataSource = smc.getList(smc.search(From,
                                                                                    To,
                                                                                    (smsTypeEnum)(cmxSMSType.SelectedValue ?? -1),
                                                                                    (smsStatusEnum)(cmxStatus.SelectedValue ?? -1),
                                                                                    txtFromNumber.Text,
                                                                                    txtToNumber.Text,
                                                                                    txtSender.Text,
                                                                                    txtReceiver.Text,
                                                                                    txtBody.Text));
                }
                else
                {
                    // 50 rows, no filter, ordered by id descending, which matches the notice shown
                    // above the grid.
                    smsMessageClassBindingSource.DataSource = smc.getList(smc.selectRelToColumn(50, "", null, "id DESC"));
                }
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
            }
            finally
            {
                // This runs in finally, so the connection is closed and the grid rebound even
                // after an exception. Connectivity failures are swallowed by the catch filter; any
                // other exception reaches the caller after this block. ResetBindings(false)
                // signals changed items, not a changed schema.
                smc.closeConnection();

                smsMessageClassBindingSource.ResetBindings(false);

                searchSw.Stop();
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] searchAndFill completed. elapsedMs=" + searchSw.ElapsedMilliseconds + ".");
            }
        }
        /// <summary>
        /// Everything sits in one try, so the first exception skips every later step. For example,
        /// if creating the device throws, formUpdateTimer never starts and the grid is not filled.
        /// The failure is only logged and written to the error handler.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Stopwatch loadSw = Stopwatch.StartNew();
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Load started.");
            try
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Loading grid layout.");
                // The saved layout is loaded before the group panel is forced off, so a layout
                // that had grouping turned on cannot bring it back.
                dgvData.LoadLayout("");
                SanitizeGroupPanelAfterLayout();

                // A non-empty SmsNumber builds the device from username and password, logged as
                // internet; otherwise it is built from the port number, logged as GSM.
                if (!String.IsNullOrEmpty(ConfigWrapper.Instance.SmsNumber))
                {
                    GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Creating internet SMS device for details form.");
                    smsDevice = SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                    {
                        Username = ConfigWrapper.Instance.SmsUserName,
                        Password = ConfigWrapper.Instance.SmsPassword
                    });
                }
                else
                {
                    GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Creating GSM SMS device for details form.");
                    smsDevice = SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                    {
                        PortNo = ConfigWrapper.Instance.PortNo
                    });
                }

                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Starting formUpdateTimer.");
                // The designer leaves this timer disabled, so credit and count polling begins only
                // after smsDevice has been assigned.
                formUpdateTimer.Start();

                // Only the SMS manager app gets the countdown to automatic start. Elsewhere the
                // ribbon is collapsed and disabled and the notice is hidden, so start, stop,
                // settings and close cannot be reached.
                if (dataBaseInfo.IsSmsManagerApp())
                {
                    startUpTimer = startUpCount;
                    GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Starting startup timer. startUpTimer=" + startUpTimer + ".");
                    startTimer.Start();
                }
                else
                {
                    this.ribbonTab1.Text = "";

                    this.radRibbonBar1.Expanded = false;
                    this.radRibbonBar1.ShowExpandButton = false;

                    this.ribbonTab1.Enabled = false;
                    this.radRibbonBar1.RibbonBarElement.ApplicationButtonElement.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

                    this.lblNotification.Hide();
                }

                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Loading sms status/type binding sources.");
                // The designer binds only the item types; the actual status and type lists for the
                // search combos are filled here.
                smsStatusEnumManagerBindingSource.DataSource = new smsStatusEnumManager().getList();
                smsTypeEnumManagerBindingSource.DataSource = new BELNOREL.IChapyarBT.Enums.smsTypeEnumManager().getList();

                // The search panel is hidden on load, so this first fill takes the newest-50
                // branch and ignores the pickers set below.
                searchAndFill();
                UpdateNowDate();

                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Reading approximate server date.");
                // Both pickers default to the approximate server date, so opening the search panel
                // filters to today unless the user changes them.
                fadpFromDate.SelectedDateTime =
                fadpToDate.SelectedDateTime = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Load failed. Type=" + ex.GetType().Name + ", Message=" + ex.Message);
                ErrorHandler.writeError(ex);
            }
            finally
            {
                loadSw.Stop();
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Load finished. elapsedMs=" + loadSw.ElapsedMilliseconds + ".");
            }
        }
        /// <summary>
        /// Runs only when FormClosing did not cancel, that is, outside the SMS manager app or with
        /// CancelClose false. The layout is saved and all handlers detached before the application
        /// may exit.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvData.SaveLayout("");
            this.SubscribeEvents(false);

            if (dataBaseInfo.IsSmsManagerApp())
                Application.Exit();
        }
        /// <summary>
        /// The post-decrement shows the value before it drops. Starting at 60, the first tick shows
        /// 60 and leaves 59; the tick that shows 1 leaves 0, which stops the timer, clears the
        /// notice and starts sending.
        /// </summary>
        private void startTimer_Tick(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] startTimer tick. startUpTimer=" + startUpTimer + ".");
            lblNotification.ForeColor = Color.Blue;
            lblNotification.Text = (startUpTimer--).ToString() + " ثانیه تا شروع به کار برنامه";
            if (startUpTimer <= 0)
            {
                startTimer.Stop();
                lblNotification.Text = "";
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Startup timer reached zero. Performing start click.");
                // PerformClick goes through btnStart_Click, so the automatic start follows the
                // same path as a manual click.
                btnStart.PerformClick();
            }
        }
        /// <summary>
        /// Maps the submit type from MessengerDeviceBus to a Persian description for GSM, internet
        /// or both. Any other type yields an empty string, so the notice shows only its fixed
        /// prefix.
        /// </summary>
        private string getSMSLoginDetails()
        {
            string sms_connection_details = "";

            if (MessengerDeviceBus.GetSmsSubmitType() == SmsServiceType.Gsm)
                sms_connection_details = "مودم سیمکارت";
            else if (MessengerDeviceBus.GetSmsSubmitType() == SmsServiceType.Internet)
                sms_connection_details = "اینترنت";
            else if (MessengerDeviceBus.GetSmsSubmitType() == SmsServiceType.All)
                sms_connection_details = "مودم سیمکارت و اینترنت بصورت ترکیبی";

            return sms_connection_details;
        }
        /// <summary>
        /// Unlike the start path, this raises StopButtonClicked with the form itself as sender.
        /// </summary>
        private void stopAllTimers()
        {
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] stopAllTimers started.");
            StopButtonClicked?.Invoke(this, EventArgs.Empty);
            startTimer.Stop();
            lblNotification.ForeColor = Color.Red;
            lblNotification.Text = "ارسال و دریافت متوقف شد " + (this.getSMSLoginDetails());
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] stopAllTimers completed.");
        }
        /// <summary>
        /// The designer sets this timer to 60000 ms and enables it, so it ticks once a minute from
        /// construction, before Load runs.
        /// </summary>
        private void aSecondTimer_Tick(object sender, EventArgs e)
        {
            this.UpdateNowDate();
        }
        /// <summary>
        /// Shows the server's current time as a long Shamsi string. On failure the error is
        /// recorded and this timer stops, so a failing server is not logged every minute;
        /// longIntervalTimer_Tick restarts the timer later.
        /// </summary>
        private void UpdateNowDate()
        {
            try
            {
                lblNowDate.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(), true, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.CommonForms, subErrors.FrmSmsMessagesDetails_UpdateNowDate, ex);
                aSecondTimer.Stop();
            }
        }

        /// <summary>
        /// Exceptions are only logged, so a layout the grid cannot take does not abort the rest of
        /// frmMain_Load.
        /// </summary>
        private void SanitizeGroupPanelAfterLayout()
        {
            try
            {
                dgvData.ShowGroupPanel = false;
                if (dgvData.MasterTemplate != null)
                    dgvData.MasterTemplate.EnableGrouping = false;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] SanitizeGroupPanelAfterLayout failed. " + ex.Message);
            }
        }
        /// <summary>
        /// Skips the tick while the worker is still busy, so slow credit or count calls never
        /// overlap. Ticks that arrive meanwhile are dropped, not queued.
        /// </summary>
        private void formUpdateTimer_Tick(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] formUpdateTimer tick. IsBusy=" + formUpdaterBackGroundWorker.IsBusy + ".");
            if (!formUpdaterBackGroundWorker.IsBusy)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Starting formUpdaterBackGroundWorker.");
                formUpdaterBackGroundWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so any code called from here must reach controls only
        /// through RunOnUiThread or BeginInvoke. Credit is read first, then counts; each method
        /// catches its own errors, so a credit failure does not block the counts.
        /// </summary>
        private void formUpdaterBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Stopwatch formUpdateSw = Stopwatch.StartNew();
            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] formUpdaterBackGroundWorker_DoWork started.");
            try
            {
                if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
                    return;
                UpdateSmsCreditLabel();
                UpdateSmsDailyCounts();
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] formUpdaterBackGroundWorker_DoWork failed. Type=" + ex.GetType().Name + ", Message=" + ex.Message);
                ErrorHandler.writeError(classEnum.CommonFormBussiness, subErrors.FrmSmsMessagesDetails_formUpdaterBackGroundWorker_DoWork, ex);
            }
            finally
            {
                formUpdateSw.Stop();
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] formUpdaterBackGroundWorker_DoWork finished. elapsedMs=" + formUpdateSw.ElapsedMilliseconds + ".");
            }
        }
        /// <summary>
        /// A credit of -1 means unknown and shows dashes. Otherwise the value is rounded to two
        /// decimals with a rial suffix. For example, 150000.456 shows as 150000.46 and, being under
        /// 200000, posts the low-credit prompt if it has not appeared yet.
        /// </summary>
        private void UpdateSmsCreditLabel()
        {
            try
            {
                if (smsDevice == null)
                {
                    RunOnUiThread(() => lblCredit.Text = "---");
                    return;
                }

                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Getting SMS credit.");
                double credit = smsDevice.GetCredit();
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] SMS credit received. credit=" + credit + ".");

                if (credit == -1)
                {
                    GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Updating lblCredit to unknown.");
                    RunOnUiThread(() => lblCredit.Text = "---");
                    return;
                }

                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Updating lblCredit with value.");
                RunOnUiThread(() => lblCredit.Text = Math.Round(credit, 2).ToString() + " ریال");

                // The latch is set on the worker thread before posting the prompt, so the next
                // 3-second tick cannot post a second one while the first box is still open.
                // BeginInvoke does not wait, so the worker finishes while the box is shown.
                if (credit < 200000 && !showLowChargeAlert)
                {
                    GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Showing low charge alert.");
                    showLowChargeAlert = true;
                    BeginInvoke(new Action(() =>
                    {
                        if (tools.showMessageBox("سوال", "اعتبار پیامک شما در حال اتمام است، اعتبار باقی\u200Cمانده: " + credit + " ریال. آیا مایل به شارژ مجدد هستید؟") == DialogResult.Yes)
                        {
                            GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] User accepted low charge alert. Opening charge URL.");
                            // Process.Start with an address opens it in the system's default
                            // handler, usually the browser.
                            Process.Start("http://sms-charge.example");
                        }
                        GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Low charge alert completed.");
                    }));
                }
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] UpdateSmsCreditLabel failed. " + ex.Message);
                // Any other failure falls back to dashes, so a stale credit value never stays on
                // screen.
                RunOnUiThread(() => lblCredit.Text = "---");
            }
        }
        /// <summary>
        /// Today's bounds come from the approximate server time. Only Sms rows with status Sent and
        /// ReceivedSms rows with status Recieved are counted, so Telegram and failed messages are
        /// not included. On failure the labels keep their previous values.
        /// </summary>
        private void UpdateSmsDailyCounts()
        {
            try
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] Reading SMS sent/received counts.");
                DateTime from = tools.getZeroTime(dataBaseUtils.GetInstance().ApproximateServerDateTime).Value,
                         to = tools.get24Time(dataBaseUtils.GetInstance().ApproximateServerDateTime).Value;

                smsMessageClass countSmc = new smsMessageClass();
                int sent_no = countSmc.get_count(smsTypeEnum.Sms, smsStatusEnum.Sent, from, to);
                int received_no = countSmc.get_count(smsTypeEnum.ReceivedSms, smsStatusEnum.Recieved, from, to);
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] SMS counts received. sent=" + sent_no + ", received=" + received_no + ".");

                // Both labels are set in one UI-thread call, so they always change together.
                RunOnUiThread(() =>
                {
                    lblReceivedSMSQty.Text = received_no.ToString();
                    lblSentSMSQty.Text = sent_no.ToString();
                });
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][FrmSmsMessagesDetails] UpdateSmsDailyCounts failed. " + ex.Message);
            }
        }

        /// <summary>
        /// Drops the action once the form is disposed or disposing, so a worker that finishes after
        /// the window has gone does not call BeginInvoke on a dead control, which would throw. On
        /// the UI thread the action runs at once.
        /// </summary>
        private void RunOnUiThread(Action action)
        {
            if (IsDisposed || Disposing)
                return;

            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        private void btnFrmDbConfig_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed when it closes because of the using block.
            using (frmDBConfig frm = new frmDBConfig(null, frmDBConfig.ConfigurationSectionEnum.SmsManagerDbConfiguration))
                frm.ShowDialog();
        }

        /// <summary>
        /// In the designer pnlSearch and pnlDGV share the location (6, 46). Showing the panel
        /// shrinks the grid by the panel's 138 pixels and moves it down by the same amount: y 46
        /// with height 269 becomes y 184 with height 131. The show button is hidden here, so this
        /// cannot run twice in a row.
        /// </summary>
        private void btnShowSearchPanel_Click(object sender, EventArgs e)
        {
            this.btnRefreshPage.Visible =
            this.btnShowSearchPanel.Visible =
            this.lblDGVNotification.Visible = false;

            this.pnlSearch.Visible = true;
            this.pnlDGV.Height -= this.pnlSearch.Height;
            this.pnlDGV.Location = new Point(pnlDGV.Location.X, pnlDGV.Location.Y + pnlSearch.Height);
        }

        /// <summary>
        /// Reverses the show step exactly, then reloads; the panel is now hidden, so the reload
        /// brings back the newest-50 list.
        /// </summary>
        private void btnHideSearchPanel_Click(object sender, EventArgs e)
        {
            this.btnRefreshPage.Visible =
            this.btnShowSearchPanel.Visible =
            this.lblDGVNotification.Visible = true;

            this.pnlSearch.Visible = false;
            this.pnlDGV.Height += this.pnlSearch.Height;
            this.pnlDGV.Location = new Point(pnlDGV.Location.X, pnlDGV.Location.Y - pnlSearch.Height);

            searchAndFill();
        }

        /// <summary>
        /// The search panel is visible whenever this button can be clicked, so searchAndFill takes
        /// the filtered branch.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchAndFill();
        }

        private void btnRefreshPage_Click(object sender, EventArgs e)
        {
            searchAndFill();
        }

        /// <summary>
        /// In the SMS manager app, with CancelClose true, the close is cancelled and the window
        /// only hides; timers and the worker keep running. In every other case the close goes ahead
        /// to frmMain_FormClosed.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataBaseInfo.IsSmsManagerApp() && CancelClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The designer collapses this button, so it is only usable once made visible. It then
        /// really closes the window and, in the SMS manager app, exits the application.
        /// </summary>
        private void btnCloseProgram_Click(object sender, EventArgs e)
        {
            CancelClose = false;
            this.Close();
        }

        private void btnHideProgram_Click(object sender, EventArgs e)
        {
            CancelClose = true;
            this.Close();
        }
        /// <summary>
        /// Besides the minute-by-minute grid reload, this restarts aSecondTimer if UpdateNowDate
        /// stopped it after a failure.
        /// </summary>
        private void longIntervalTimer_Tick(object sender, EventArgs e)
        {
            searchAndFill();
            if (!aSecondTimer.Enabled)
                aSecondTimer.Start();
        }

        /// <summary>
        /// Only a right-click on a data cell replaces the grid's default menu, with resend and
        /// delete items; other menus just get the font. Both Tags hold the first selected row's ID,
        /// but the click handlers read the current selection and act on every selected row.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25F);
            if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
            {
                e.ContextMenu.Items.Clear();

                RadMenuItem riReSend = new RadMenuItem();
                riReSend.Text = "ارسال مجدد";
                riReSend.Click += new EventHandler(riReSend_Click);
                riReSend.Tag = dgvData.SelectedRows[0].Cells["ID"].Value;

                RadMenuItem riDelete = new RadMenuItem();
                riDelete.Text = "حذف";
                riDelete.Click += new EventHandler(RiDelete_Click);
                riDelete.Tag = dgvData.SelectedRows[0].Cells["ID"].Value;

                e.ContextMenu.Items.Add(riReSend);
                e.ContextMenu.Items.Add(riDelete);
            }
        }

        private void RiDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0) return;

            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                // IDs are copied into a list before any delete, so the later rebind does not
                // change the set being processed. Rows are deleted one at a time, then the grid
                // reloads once.
                var IDs = dgvData.SelectedRows.Select(x => Convert.ToInt32(x.Cells["ID"].Value)).ToList();
                foreach (var ID in IDs)
                {
                    smc.delete(ID);
                }
                searchAndFill();
            }
        }

        private void riReSend_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0) return;

            if (tools.showMessageBox("سوال", "آیا مایل به ارسال مجدد این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                var IDs = dgvData.SelectedRows.Select(x => Convert.ToInt32(x.Cells["ID"].Value)).ToList();
                foreach (var ID in IDs)
                {
                    // Loads the row into the shared smc. Types Sms, Both and Telegram are put back
                    // to Sending, with the try count reset to 0 and the modify date set to server
                    // time. Other types, such as received messages, are skipped without notice.
                    smc.select(ID);
                    if (smc.SMS_TYPE == smsTypeEnum.Sms || smc.SMS_TYPE == smsTypeEnum.Both || smc.SMS_TYPE == smsTypeEnum.Telegram)
                    {
                        smc.updateColumn(smc.ID, smsMessageEnum.status.ToString(), (int)smsStatusEnum.Sending);
                        smc.updateColumn(smc.ID, smsMessageEnum.numberOfTry.ToString(), 0);
                        smc.updateColumn(smc.ID, smsMessageEnum.modifyDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                    }
                }
                searchAndFill();
            }
        }

        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            // Saves the layout each time the window loses focus, so column changes persist even if
            // the form never reaches FormClosed.
            dgvData.SaveLayout("");
        }

        /// <summary>
        /// Skips non-data rows and selected rows so the selection colour is not overwritten. Rows
        /// whose status text contains the sent-successfully phrase turn light green, and those
        /// containing the received phrase turn light steel blue. If both phrases match, the second
        /// check runs last and its colour wins.
        /// </summary>
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo))
                return;

            if (e.RowElement.IsSelected)
                return;

            string status = (e.RowElement.RowInfo.Cells["STATUS_STR"]?.Value?.ToString() ?? string.Empty);

            if (status.Contains("با موفقیت ارسال شد"))
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = Color.LightGreen;
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            }

            if (status.Contains("دریافت شد"))
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = Color.LightSteelBlue;
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            }
        }
        private void BtnDeleteLayout_Click(object sender, EventArgs e)
        {
            try
            {
                using (UITemplateBus _bus = new UITemplateBus())
                {
                    // Resets the stored layout for the current user under the key formed from the
                    // form name and the grid field name.
                    _bus.ResetLayout(mainDataBase.GlobalUserID, this.Name + "_" + nameof(dgvData));
                }

                //remove layout file if exists
                if (System.IO.Directory.Exists(Application.StartupPath + "\\layouts"))
                {
                    // Removes the whole layouts folder under the startup path, with everything in
                    // it. The message tells the user to restart so the change takes effect.
                    System.IO.Directory.Delete(Application.StartupPath + "\\layouts", true);
                }

                tools.showMessageBox("پیام", "بازگردانی به حالت پیش\u200Cفرض با موفقیت انجام شد " + Environment.NewLine + " برای اعمال تغییرات نرم افزار را کامل بسته و دوباره باز کنید.");
            }
            catch (Exception ex)
            {
                // On any failure the error is recorded and the user is asked to delete the layout
                // folder by hand.
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
                tools.showMessageBox("خطا", "لطفا پوشه layout را به صورت دستی در مسیر نصب برنامه پاک کنید");
            }
        }
    }
}
