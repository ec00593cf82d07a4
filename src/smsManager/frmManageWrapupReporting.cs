/*
 * Runs a timed job that turns due wrapups into Excel reports and queues them for sending over
 * Telegram, and shows the resulting log rows in a grid. Load reads the configuration and
 * connection string, fills the log grid and starts a 15-second timer. Each tick asks the server
 * for the wrapups due at its current time. For each one it writes a log row, builds the report in
 * `radGridView2`, exports it to the assets folder, queues a Telegram request with the file and
 * writes the request ID back to the log row. The timer is stopped for the whole pass and restarted
 * in `finally`, so the 15 seconds count from the end of one pass.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace smsManager {
    public partial class frmManageWrapupReporting : RadForm {


        /// <summary>
        /// True while the timer is meant to run; Load sets it and the start/stop button flips it
        /// together with the timer.
        /// </summary>
        bool IsRunning = false;
        /// <summary>
        /// Exported reports go here as `&lt;GetFileName()&gt;.xlsx`; the folder name comes from the
        /// `Assets` enum member's name.
        /// </summary>
        string ReportFilesPath =
          System.IO.Path.Combine(Application.StartupPath, ChapyarHelper.ChapyarSystem.Enums.MainDirectoryNames.Assets.ToString());
        BELNOREL.LogHelper LoggingClass = new BELNOREL.LogHelper(System.IO.Path.Combine(Application.StartupPath, ChapyarHelper.ChapyarSystem.Enums.MainDirectoryNames.Logs.ToString()), "ReportForSendFilesLog.txt", true);
        /// <summary>
        /// Filled in Load; each tick reads `MANAGERMOBILE` from it as the recipient of every queued
        /// request.
        /// </summary>
        BELNOREL.ChapyarBT.BUS.configurationClass config = new BELNOREL.ChapyarBT.BUS.configurationClass();



        public Timer InterevalTimer { get; set; } = new Timer();
        /// <summary>
        /// While true, closing only hides the form; the internal setter lets only this assembly
        /// turn it off to allow a real close.
        /// </summary>
        public bool cancelClose { get; internal set; } = true;
        public frmManageWrapupReporting() {
            InitializeComponent();
        }

        private void frmManageWrapupReporting_Load(object sender, EventArgs e) {
            // The configuration and connection string must be set before the first Fill and before
            // any tick reads `MANAGERMOBILE`.
            config.select(false,false);
            this.wrapupLogTableAdapter.Connection.ConnectionString = BELNOREL.ChapyarBT.dataBaseInfo.ConnectionString;
            this.wrapupLogTableAdapter.Fill(this.smsDataSet.WrapupLog);
            InterevalTimer.Interval = 15 * 1000;
            InterevalTimer.Tick += Timer_Tick;
            InterevalTimer.Start();
            IsRunning = true;

        }

        private async void Timer_Tick(object sender, EventArgs e) {
            try {
                InterevalTimer.Stop();
                // The early return still passes through `finally`, so the timer restarts and the
                // check repeats in 15 seconds.
                if (!BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.IsAvailable)
                    return;
                LoggingClass.AddLog("Tick...");
                try {
                    BELNOREL.ChapyarBT.BUS.WrapupClass wrapupClass = new BELNOREL.ChapyarBT.BUS.WrapupClass();
                    var wrapupLogClass = new BELNOREL.ChapyarBT.WrapupLogClass();

                    // Due wrapups are chosen by the server's clock, not the local one.
                    List<BELNOREL.ChapyarBT.BUS.WrapupClass> WrapupsForSend = wrapupClass.GetValidWrapupWithDate(BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(""));
                    LoggingClass.AddLog("Number of wrapup For Sending: " + WrapupsForSend.Count.ToString());
                    foreach(var wrapup in WrapupsForSend) {
                        // An exception anywhere in this body skips `Complete` and leaves the loop,
                        // so the remaining wrapups wait for a later tick.
                        using (var scope = BELNOREL.ChapyarBT.dataBaseUtils.getTransaction())
                        {
                            var logID = wrapupLogClass.insert(wrapup.ID, BELNOREL.ChapyarBT.WrapupLogStatusEnum.Initialized, LoggingClass.GetLogTime() + " - " + "اضافه شد");
                            // Loads the new row into `wrapupLogClass`, so the `DESCRIPTION_LOG`
                            // appended to further down holds the text just inserted.
                            wrapupLogClass.select(logID);
                            BELNOREL.ChapyarBT.BUS.IWrapup wrapupClass_ = null;
                            wrapupClass_ = wrapup.GetRelatedIWrapup();
                            if (wrapupClass_ != null) {
                                //Create Adapter and Report
                                BELNOREL.ChapyarForms.RelatedUserControls.WrapupHelper.GetGridView(wrapupClass_, Properties.Settings.Default.chapYarConnectionString, radGridView2);
                                LoggingClass.AddLog($"GridView for {wrapup.WRAPUP_TYPE.ToString()} Created.");
                                // If `GetFileName()` returns `Daily`, the path is
                                // `<startup>\Assets\Daily.xlsx`, and a later wrapup with the same
                                // name writes to the same path.
                                var exportedExcelPath = System.IO.Path.Combine(ReportFilesPath, wrapup.GetFileName() + ".xlsx");
                                BELNOREL.ExcelTools.ExcelHelper.ExportRadGridViewToExcel(radGridView2, exportedExcelPath);
                                LoggingClass.AddLog($"Excel File for {wrapup.WRAPUP_TYPE.ToString()} Created in {exportedExcelPath}");
                                //Create Telegram Request
                                BELNOREL.ChapyarBT.BUS.TelegramRequestsClass trc = new BELNOREL.ChapyarBT.BUS.TelegramRequestsClass();
                                // The request carries `logID` with the Wrapup ref type so it can
                                // be traced to this log row; `personID` -1 is passed because the
                                // recipient is given only by mobile.
                                var taskID = trc.insert(
                                    _telegramRequestType: BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnum.SendMessageWthAttachment,//عملیات خواسته شده
                                    _requestText: "ارسال گزارش",
                                    _firstName: "",
                                    _lastName: "",
                                    _mobile: config.MANAGERMOBILE,//چتاید پشتیبان
                                    _stringText: wrapup.WrapupCaption,//پیام
                                    _telegramRequestStatus: BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnum.Waiting,
                                    _personID: -1,
                                    _telegramFileToSendPath: exportedExcelPath,
                                    _telegramKeyboardType: BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None,
                                    _refID: logID,
                                    _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.Wrapup,
                                    _isFuture: false,
                                    _HasTelegramSignature: false
                                );
                                // Marks the row as sent, appends a timestamped line with the
                                // request ID to its description, then stores that ID in its own
                                // column.
                                wrapupLogClass.updateColumn(logID, BELNOREL.ChapyarBT.WrapupLogEnum.IsSendTelegram.ToString(), 1);
                                wrapupLogClass.updateColumn(logID, BELNOREL.ChapyarBT.WrapupLogEnum.DescriptionLog.ToString(), wrapupLogClass.DESCRIPTION_LOG + "\r\n" + LoggingClass.GetLogTime(DateTime.Now) + " - " + $"آماده برای ارسال // شناسه ارسال: {taskID.ToString()}");
                                wrapupLogClass.updateColumn(logID, BELNOREL.ChapyarBT.WrapupLogEnum.TelegramRequestID.ToString(), taskID);
                            }
                            else
                                LoggingClass.AddLog($"Oh, wrapup for {wrapup.WRAPUP_TYPE.ToString()} is null.");
                            // Also reached when `GetRelatedIWrapup` returned null, leaving a row
                            // in Initialized status with no file or request.
                            scope.Complete();
                        }
                    }
                    // Reloads the grid once after the loop; `ClearBeforeFill` is set, so the rows
                    // are replaced rather than added.
                    this.wrapupLogTableAdapter.Fill(this.smsDataSet.WrapupLog);

                } catch (System.Exception ex) when (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex)) {
                    // The filter sends only connectivity failures here; they are logged and the
                    // next tick tries again.
                    LoggingClass.AddLog("Database unavailable; will retry on next tick.");
                } catch (Exception ex) {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageWrapupReporting, BELNOREL.ExceptionHandling.subErrors.frmManageWrapupReporting_Timer_Tick, ex);
                    LoggingClass.AddLog("Error: " + ex.Message);
                    // The rethrown exception goes through the outer handlers, where it is filtered
                    // and recorded again under the outer sub-error code.
                    throw ex;
                }
            } catch (System.Exception ex) when (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex)) {
                LoggingClass.AddLog("Database unavailable; will retry on next tick.");
            } catch (Exception ex) {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageWrapupReporting, BELNOREL.ExceptionHandling.subErrors.frmManageWrapupReporting_Timer_Tick_Outer, ex);
                LoggingClass.AddLog("Error: " + ex.Message);
            } finally {
                // Runs on every path, including the early return and both error branches, so the
                // timer is always restarted once a tick ends.
                InterevalTimer.Start();
            }
        }

        private void frmManageWrapupReporting_FormClosing(object sender, FormClosingEventArgs e) {
            if (cancelClose) {
                e.Cancel = true;
                this.Hide();
            } else
                e.Cancel = false;
        }


        /// <summary>
        /// Grid cell elements are reused across rows, so `DrawText` is reset first to undo any
        /// local value left from an earlier cell.
        /// </summary>
        private void dgvWrapupLog_CellFormatting(object sender, CellFormattingEventArgs e) {
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            // Matches `entryDate` and `sendDate` without regard to case.
            if (e.Column.Name.ToLower().Contains("date")) {
                // An empty `sendDate` gets its own text; any other empty date column gets one
                // shared fallback text.
                if (e.CellElement.Value == null || e.CellElement.Value == DBNull.Value) {
                    if (e.Column.Name == "sendDate")
                        e.CellElement.Text = "هنوز ارسال نشده است";
                    else
                        e.CellElement.Text = "نامعین";
                    return;
                }
                var date = Convert.ToDateTime(e.CellElement.Value);
                // Non-empty dates are shown in the Shamsi calendar, replacing the grid's
                // Long-format display.
                e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(date, false, true);
            }


        }

        /// <summary>
        /// Stops or starts the timer and sets `IsRunning` to match, so the next click does the
        /// opposite.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e) {
            try {
                if (IsRunning) {
                    InterevalTimer.Stop();
                    IsRunning = false;
                } else {
                    InterevalTimer.Start();
                    IsRunning = true;
                }
            } catch (System.Exception) {
                if (IsRunning) {
                    this.btnStartStop.Image = Properties.Resources.stop1;
                    InterevalTimer.Start();
                    IsRunning = true;
                } else {
                    this.btnStartStop.Image = Properties.Resources.play3;
                    InterevalTimer.Stop();
                    IsRunning = false;
                }
            }
        }

        private void btnRefreshTables_Click(object sender, EventArgs e) {

        }
    }
}
