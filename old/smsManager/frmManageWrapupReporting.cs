/*
 * Every 15 seconds the form finds the wrapups that are valid at the database server's current
 * time. For each one it logs an entry, fills a grid from the related report and exports that grid
 * to an Excel file. It then queues a draft Telegram request that carries the file to the manager's
 * mobile, and finally refills the log grid. Timer_Tick stops the timer at entry and restarts it in
 * finally, so the next interval is counted from the end of the previous run. IsRunning records
 * whether the timer is running, and the toolbar button flips it. Closing the form hides it unless
 * cancelClose is false.
 */
using BELNOREL;
using BELNOREL.ExcelTools;
using mChapyar.database_classes;
using mChapyar.user_control.DerivedControl;
using mChapyar.utils_class;
using smsManager.Properties;
using System;
using Telerik.WinControls.UI;
using toolsSpace;

namespace smsManager
{
    public partial class frmManageWrapupReporting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Exported workbooks are written to a ReportFiles directory under the application's
        /// startup path, named from the wrapup's GetFileName() plus ".xlsx".
        /// </summary>
        string ReportFilesPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, MainDirectoryNames.ReportFiles.ToString());
        BELNOREL.LogHelper LoggingClass = new BELNOREL.LogHelper(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, MainDirectoryNames.LOG.ToString()), "ReportForSendFilesLog.txt", true);

        /// <summary>
        /// Only the instance is created here; Load sets the interval and attaches Tick.
        /// </summary>
        public System.Windows.Forms.Timer InterevalTimer { get; set; } = new System.Windows.Forms.Timer();
        configurationClass config = new configurationClass();
        /// <summary>
        /// Set true by Load once the timer starts; btnStartStop uses it to decide between stopping
        /// and starting.
        /// </summary>
        bool IsRunning = false;
        /// <summary>
        /// While true, FormClosing cancels the close and hides the form instead; the internal
        /// setter lets code inside the assembly allow a real close.
        /// </summary>
        public bool cancelClose { get; internal set; } = true;
        public frmManageWrapupReporting()
        {
            InitializeComponent();
        }

        private void frmManageWrapupReporting_Load(object sender, EventArgs e)
        {
            // Loads the configuration before the first tick, because Timer_Tick reads
            // config.MANAGERMOBILE as the Telegram recipient.
            config.select(false, false);
            wrapupLogTableAdapter.Fill(smsDataSet.WrapupLog);
            // 15 seconds gives an Interval of 15000 milliseconds.
            InterevalTimer.Interval = Convert.ToInt32(TimeSpan.FromSeconds(15).TotalMilliseconds);
            InterevalTimer.Tick += Timer_Tick;
            InterevalTimer.Start();
            IsRunning = true;
        }
        private async void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                InterevalTimer.Stop();
                LoggingClass.AddLog("Tick...");
                try
                {

                    WrapupClass cls = new WrapupClass();
                    WrapupLogClass wrapupLog = new WrapupLogClass();
                  // Uses the server's clock rather than the local machine's to decide which
                  // wrapups are due.
                  System.Collections.Generic.List<WrapupClass>  wrapups = cls.GetValidWrapupWithDate(dataBaseUtils.get_server_current_dateTime());
                    LoggingClass.AddLog("Number of wrapup For Sending: " + wrapups.Count);
                    foreach (WrapupClass item in wrapups)
                    {
                        // Each wrapup's database work runs inside its own object from
                        // getTransaction, and Complete is called in both branches below.
                        using (var conn = dataBaseUtils.getTransaction())
                        {
                            // insert returns the new log row's id, and select then loads that row,
                            // so DESCRIPTION_LOG holds the initial text that the description
                            // update below appends to.
                            int selectedWrapupLogID = wrapupLog.insert(item.ID, WrapupLogStatusEnum.Logged, LoggingClass.GetLogTime() + " - اضافه شد");
                            wrapupLog.select(selectedWrapupLogID);
                            IWrapup iwrapup = null;
                            iwrapup = item.GetRelatedIWrapup();
                            if (iwrapup != null)
                            {
                                string conStr = Settings.Default.chapYarConnectionString;
                                // radGridView2 is not placed in the layout panel; here it serves
                                // only as the source grid for the Excel export.
                                iwrapup.GetGridView(conStr, radGridView2);
                                LoggingClass.AddLog("GridView for " + item.WRAPUP_TYPE.ToString() + " Created.");
                                string FileName = System.IO.Path.Combine(ReportFilesPath, item.GetFileName() + ".xlsx");
                                ExcelHelper.ExportRadGridViewToExcel(radGridView2, FileName);
                                LoggingClass.AddLog("Excel File for " + item.WRAPUP_TYPE.ToString() + " Created in " + FileName);
                                TelegramRequestsClass tlrCls = new TelegramRequestsClass();
                                // The request is stored as Draft, holds the Excel path, and refers
                                // back to this log row through selectedWrapupLogID with
                                // refTypeEnum.WrapupID.
                                int telegramRequestID = tlrCls.insert(mChapyar.database_classes.TelegramRequestTypeEnum.SendReport, "ارسال گزارش", "", "",
                                    config.MANAGERMOBILE, item.WrapupCaption, TelegramRequestStatusEnum.Draft, -1, FileName, (TelegramKeyboardTypeEnum)(-1), selectedWrapupLogID,
                                    mChapyar.utils_class.refTypeEnum.WrapupID, false, false);
                                // Marks the log row Ready, appends a timestamped line containing
                                // the request id to its description, then stores that id in its
                                // own column.
                                wrapupLog.updateColumn(selectedWrapupLogID, WrapupLogEnum.status.ToString(), (int)WrapupLogStatusEnum.Ready);
                                wrapupLog.updateColumn(selectedWrapupLogID, WrapupLogEnum.descriptionLog.ToString(), wrapupLog.DESCRIPTION_LOG + "\r\n" + LoggingClass.GetLogTime(DateTime.Now) + " - " + "آماده برای ارسال // شناسه ارسال: " + telegramRequestID.ToString());
                                wrapupLog.updateColumn(selectedWrapupLogID, WrapupLogEnum.telegramRequestID.ToString(), telegramRequestID);
                                FileName = null;
                                tlrCls = null;
                            }
                            else
                            {
                                LoggingClass.AddLog("Oh, wrapup for " + item.WRAPUP_TYPE.ToString() + " is null.");
                            }
                            conn.Complete();
                            iwrapup = null;
                        }
                    }
                    // Refills the bound table once after the loop; ClearBeforeFill is true, so the
                    // rows are replaced rather than appended.
                    wrapupLogTableAdapter.Fill(smsDataSet.WrapupLog);
                }
                catch (Exception ex)
                {
                    // Logs under Timer_Tick and rethrows, so the outer catch records the same
                    // error again under Timer_Tick_FATAL, and the rest of the wrapup list is
                    // skipped.
                    errorHandler.writeError(classEnum.frmManageWrapupReporting, subErrors.Timer_Tick, ex);
                    LoggingClass.AddLog("Error: " + ex.Message);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageWrapupReporting, subErrors.Timer_Tick_FATAL, ex);
                LoggingClass.AddLog("Error: " + ex.Message);
            }
            finally
            {
                // Restarts the timer after every run, including failed ones.
                InterevalTimer.Start();
            }
        }

        private void frmManageWrapupReporting_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (cancelClose == true)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Any column whose name contains "date", case-insensitively, is shown as a Shamsi date
        /// string; an empty sendDate reads as not yet sent, and any other empty date as
        /// undetermined.
        /// </summary>
        private void dgvWrapupLog_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Clears any locally set DrawText value on the cell element before the column check.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            if (e.Column.Name.ToLower().Contains("date"))
            {
                if (e.CellElement.Value == null || e.CellElement.Value == DBNull.Value)
                {
                    if (e.Column.Name == "sendDate")
                        e.CellElement.Text = "هنوز ارسال نشده است";
                    else
                        e.CellElement.Text = "نامعین";
                }
                else
                {
                    DateTime dt = Convert.ToDateTime(e.CellElement.Value);
                    e.CellElement.Text = tools.miladiToShamsiString(dt, false);
                }
            }

        }

        /// <summary>
        /// Stops the timer when IsRunning is true and starts it otherwise, keeping IsRunning in
        /// step.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRunning)
                {
                    InterevalTimer.Stop();
                    IsRunning = false;
                }
                else
                {
                    InterevalTimer.Start();
                    IsRunning = true;
                }
            }
            catch (Exception)
            {
                if (IsRunning)
                {
                    btnStartStop.Image = Resources.stop1;
                    InterevalTimer.Start();
                    IsRunning = true;
                }
                else
                {
                    btnStartStop.Image = Resources.play3;
                    InterevalTimer.Stop();
                    IsRunning = false;
                }
            }
        }

        private void btnRefreshTables_Click(object sender, EventArgs e)
        {
        }
    }
}
