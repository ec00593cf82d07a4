/*
 * Runs a SQL Server backup of the configured catalog by launching sqlcmd from backgroundWorker1,
 * then verifies the resulting file with RESTORE VERIFYONLY. While that runs, ProgressTimer starts
 * bgwProgress every 500 ms, which reads percent_complete from sys.dm_exec_requests and writes it
 * into the progress bar. A caller sets backupPath, AutoStart and the name properties before
 * showing the form. With AutoStart and a path, Load starts the backup by itself. The form's Tag
 * ends as "1" only when the last sqlcmd run exits with code 0, and the form refuses to close while
 * the backup worker is busy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.SQLTools;
using toolsSpace;
using System.IO;
using System.Data.SqlClient;

namespace ChapyarManager
{
    public partial class frmBackup : RadForm
    {
        /// <summary>
        /// Set by the backup worker from the final exit code and read in RunWorkerCompleted to
        /// choose the Tag, the alert and whether to close.
        /// </summary>
        public bool backupEnded = false;

        /// <summary>
        /// مسیر پشتیبان گیری
        /// </summary>
        public string backupPath = "";

        /// <summary>
        /// نام ذخیره شده از فرم تنظیمات سیستم
        /// </summary>
        public string InsertedName { get; internal set; } = "";

        /// <summary>
        /// Second part of the generated file name, placed after InsertedName and before "_BackUp-".
        /// </summary>
        public string ChapyarName { get; set; } = "Chapyar";

        /// <summary>
        /// Folder holding SQLCMD.exe, passed to the process helpers; when blank, the logs report
        /// sqlcmd as taken from PATH.
        /// </summary>
        public string SQLCMDPath { get; set; } = "";

        /// <summary>
        /// Optional exact file name to persist backups under a stable name.
        /// </summary>
        public string ForcedBackupFileName { get; set; } = "";

        /// <summary>
        /// When true, a non-blank backupPath starts the backup on load, failures close the form
        /// without an alert, and closing while busy exits the application.
        /// </summary>
        public bool AutoStart { get; set; } = true;
        
        /// <summary>
        /// شیء مدیریت نمایش برای بکگراند ورکر پروگرس بار - فقط جهت مشاهده پیشرفت پشتیبان گیری
        /// </summary>
        public BackgroundWorker bgwProgress = new BackgroundWorker();

        /// <summary>
        /// Writes to BackupLog.txt in a LogFiles folder beside the executable.
        /// </summary>
        public LogHelper loggingClass = new LogHelper(Path.Combine(Application.StartupPath, "LogFiles"), "BackupLog.txt", true);

        /// <summary>
        /// File name of the current backup, filled in by the worker before the commands are built.
        /// </summary>
        public string name = "";

        /// <summary>
        /// Collects sqlcmd stdout and stderr lines plus exception messages; it is the text shown by
        /// the failure alert.
        /// </summary>
        public string output = "";

        /// <summary>
        /// Holds the latest sqlcmd process so the worker's finally block and FormClosed can reach
        /// it.
        /// </summary>
        private Process sqlcmdProcess;

        public frmBackup()
        {
            InitializeComponent();
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            try
            {
                // "0" means not backed up; only a successful worker run changes it to "1".
                this.Tag = "0";
                loggingClass.AddLog("frmBackup loaded");
                // Hides the wait label and progress bar rows until a backup starts;
                // btnBackup_Click sets them back to 20.
                tableLayoutPanel1.RowStyles[1].Height = 0;
                tableLayoutPanel1.RowStyles[2].Height = 0;

                // Auto start needs both AutoStart and a non-blank path; otherwise the user must
                // pick a folder and press the button.
                var startWork = AutoStart && string.IsNullOrWhiteSpace(backupPath) == false;
                tblBackup.Enabled = !startWork;

                txtBackupPath.Text = backupPath;

                if (startWork)
                {
                    // Lets pending paint messages run so the form appears before the click handler
                    // disables the inputs and starts the worker.
                    Application.DoEvents();
                    btnBackup_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                output += ex.Message;
                loggingClass.AddLog($"Exception in frmBackup_Load: {ex.Message}");
                // BeginInvoke defers Close until Load has returned, since closing from inside Load
                // is queued instead of run directly.
                this.BeginInvoke((MethodInvoker)(this.Close));
            }
        }

        /// <summary>
        /// Opens a folder picker starting at the current path when that folder exists, and copies
        /// the chosen folder into the text box.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbdBackup = new FolderBrowserDialog())
            {
                if (Directory.Exists(txtBackupPath.Text))
                {
                    fbdBackup.SelectedPath = txtBackupPath.Text;
                }
    
                // TopMost is turned off while the dialog is open and restored in finally, even if
                // ShowDialog throws.
                bool topMost = TopMost;
                TopMost = false;
                
                try
                {
                    if (fbdBackup.ShowDialog(this) == DialogResult.OK)
                    {
                        txtBackupPath.Text = fbdBackup.SelectedPath;
                    }
                }
                finally
                {
                    TopMost = topMost;
                }
            }
        }


        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                loggingClass.AddLog("btnBackup clicked!");
                // Only an exact empty string is rejected here; a whitespace-only path passes and
                // fails later in sqlcmd.
                if (txtBackupPath.Text == "")
                {
                    tools.showMessageBox("خطا", "مسیر پشتیبان‌گیری را مشخص نکرده‌اید", false, "");
                    txtBackupPath.Focus();
                    return;
                }
                
                //background اجرای 
                if (backgroundWorker1.IsBusy == false)
                {
                    // Locks the path controls and shows the wait label and progress rows for the
                    // whole run; RunWorkerCompleted re-enables them.
                    tblBackup.Enabled = false;
                    tableLayoutPanel1.RowStyles[1].Height = 20;
                    tableLayoutPanel1.RowStyles[2].Height = 20;
                    loggingClass.AddLog($"Preparing to run the background worker...");

                    // Runs only when the worker is idle, so repeated clicks during a backup do
                    // nothing.
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                output += ex.Message;
                loggingClass.AddLog($"Exception in btnBackup_click: {ex.Message}");
            }
        }

        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Builds the backup and verify commands, tries SQL authentication first and Windows
        /// authentication after an exit code of 1, and records success in backupEnded. Exceptions
        /// go to output and the log instead of reaching RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                loggingClass.AddLog($"Background worker is started...");

                // ProgressTimer is already enabled by the designer, so the progress polling runs
                // before and during the backup; it is stopped in finally.
                ProgressTimer.Start();

                var backupDestination = txtBackupPath.Text;

                LogBackupEnvironment(backupDestination);

                loggingClass.AddLog($"InsertedName is: {InsertedName}, and ChapyarName is: {ChapyarName}");

                // Without a forced name, the name has the form InsertedName + ChapyarName +
                // "_BackUp-" + Shamsi date + "--" + time + ".bak", with both parts taken from the
                // server's clock. For example, a blank InsertedName and the default ChapyarName
                // give "Chapyar_BackUp-<date>--<time>.bak".
                name = !string.IsNullOrWhiteSpace(ForcedBackupFileName)
                    ? ForcedBackupFileName
                    : InsertedName + ChapyarName + "_BackUp-" +
                    tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime("", 30), true)
                    + "--" +
                    tools.militaryTime(dataBaseUtils.get_server_current_dateTime("", 30), true)
                    + ".bak";

                loggingClass.AddLog($"name is: {name}");
                // Doubles single quotes so the path stays inside the T-SQL string literal; for
                // example, D:\O'Neil\x.bak becomes D:\O''Neil\x.bak.
                var backupFile = Path.Combine(backupDestination, name).Replace("'", "''");
                // The catalog is placed in brackets with any ] doubled, so a name such as a]b
                // becomes [a]]b]. FORMAT overwrites existing media, COMPRESSION shrinks the file,
                // and STATS=1 makes sqlcmd print progress every percent.
                string backupCommand = $@"backup database [{(dataBaseInfo.MsSqlCatalog ?? "").Replace("]", "]]")}] to disk='" + backupFile +
                    @"' WITH FORMAT, COMPRESSION, STATS=1";

                // Checks that the written backup set is complete and readable without restoring
                // it; it reuses the same escaped file path.
                var verifyCommand = "RESTORE VERIFYONLY FROM DISK ='" + backupFile + "' WITH STATS = 1";
                loggingClass.AddLog($"sqlcmd path is: {SQLCMDPath}");

                //بررسی اینکه از چه نوع بک آپ گیری باید استفاده کنیم
                sqlcmdProcess = SQCMDHelper.GetSQLCMDProcess(
                    "",
                    dataBaseInfo.MsSqlDataSource,
                    dataBaseInfo.MsSqlUserName,
                    dataBaseInfo.MsSqlPassword,
                    "",
                    true,
                    backupCommand,
                    SQLCMDPath);
                // Logs the launcher file the helper produced and whether it exists, before
                // anything runs.
                LogGeneratedProcess("SQL authentication backup process", sqlcmdProcess);
                RunProcess(sqlcmdProcess);
                // Exit code 1 from the SQL-authentication run is taken as the cue to retry with
                // Windows authentication. Any other non-zero code skips the retry and fails the
                // backup without verification.
                if (sqlcmdProcess.ExitCode == 1)
                {
                    sqlcmdProcess = SQCMDHelper.GetSQLCMDProcessWithWindowsAuth(
                    "",
                    dataBaseInfo.MsSqlDataSource,
                    dataBaseInfo.MsSqlCatalog,
                    true,
                    backupCommand,
                    SQLCMDPath);
                    LogGeneratedProcess("Windows authentication backup process", sqlcmdProcess);
                    RunProcess(sqlcmdProcess);
                    if (sqlcmdProcess.ExitCode != 0)
                    {
                        throw new Exception("خطا در پشتیبان گیری - هیچ کدام از راه‌های اجرای SQLCMD به نتیجه نرسید.");
                    }
                    // Verification uses the same authentication mode that produced the backup, so
                    // it runs only after a Windows-auth backup returned 0.
                    sqlcmdProcess = SQCMDHelper.GetSQLCMDProcessWithWindowsAuth(
                    "",
                    dataBaseInfo.MsSqlDataSource,
                    dataBaseInfo.MsSqlCatalog,
                    true,
                    verifyCommand,
                    SQLCMDPath);
                    LogGeneratedProcess("Windows authentication verify process", sqlcmdProcess);
                    RunProcess(sqlcmdProcess);
                }
                else if (sqlcmdProcess.ExitCode != 0)
                {
                    throw new Exception($"خطا در پشتیبان گیری - SQLCMD با کد {sqlcmdProcess.ExitCode} پایان یافت.");
                }
                else
                {
                    sqlcmdProcess = SQCMDHelper.GetSQLCMDProcess(
                    "",
                    dataBaseInfo.MsSqlDataSource,
                    dataBaseInfo.MsSqlUserName,
                    dataBaseInfo.MsSqlPassword,
                    "",
                    true,
                    verifyCommand,
                    SQLCMDPath);
                    LogGeneratedProcess("SQL authentication verify process", sqlcmdProcess);
                    RunProcess(sqlcmdProcess);
                }
                
                // Success reflects only the exit code of the last process run, which is the verify
                // step; a failed backup run has already thrown.
                backupEnded = sqlcmdProcess.ExitCode == 0;

                return;
            }
            catch (Exception ex)
            {
                // The full exception, with its stack trace, goes to the log, while only the
                // message is added to output for the alert.
                output += ex.Message;
                loggingClass.AddLog($"Exception in backgroundWorker1_DoWork: {ex}");
                return;
            }
            finally
            {
                ProgressTimer.Stop();
                // Only the last process assigned to sqlcmdProcess is disposed here; earlier processes
                // in the chain are replaced without being disposed.
                sqlcmdProcess?.Dispose();
            }
        }

        /// <summary>
        /// Runs a process to completion on the calling thread, streaming stdout and stderr lines
        /// into output and the log. Start failures are logged and rethrown so the backup worker
        /// fails.
        /// </summary>
        private void RunProcess(Process p)
        {
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // UseShellExecute must be false for the redirected streams to be read.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.EnableRaisingEvents = true;
            try
            {
                p.OutputDataReceived += P_OutputDataReceived;
                p.ErrorDataReceived += P_OutputDataReceived;
            }
            catch (Exception)
            {
            }

            // When the helper sets no working directory, the folder of the launcher file is used;
            // a bare file name gives "".
            if (string.IsNullOrWhiteSpace(p.StartInfo.WorkingDirectory))
            {
                p.StartInfo.WorkingDirectory = GetParentDirectory(p.StartInfo.FileName);
            }

            loggingClass.AddLog($"Starting process. FileName: {FormatDiagnosticValue(p.StartInfo.FileName)}");
            loggingClass.AddLog($"Starting process. File exists: {SafeFileExists(p.StartInfo.FileName)}");
            loggingClass.AddLog($"Starting process. WorkingDirectory: {FormatDiagnosticValue(p.StartInfo.WorkingDirectory)}");
            try
            {
                p.Start();
                // Asynchronous reads start only after Start, and they keep large sqlcmd output
                // from filling the pipe buffers and blocking the process.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // Blocks the worker thread until sqlcmd ends, so ExitCode is valid when the caller
                // reads it.
                p.WaitForExit();
                loggingClass.AddLog($"Process exited with code: {p.ExitCode}");
            }
            catch (Exception ex)
            {
                loggingClass.AddLog($"Exception while starting/running process: {ex}");
                throw;
            }
        }

        private void P_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                // Handles both output and error lines. At the end of each stream e.Data is null,
                // which adds an empty line.
                output = output + e.Data + "\r\n";
                loggingClass.AddLog(e.Data);
            }
            catch (Exception ex)
            {
                output += ex.Message;
            }
        }

        /// <summary>
        /// Turns backupEnded into the Tag and re-enables the inputs so the user can retry after a
        /// manual failure.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (backupEnded == true)
                {
                    this.Tag = "1";
                }
                else
                {
                    this.Tag = "0";
                }
                
                tblBackup.Enabled = true;

                // The alert with the collected output is shown only in manual mode; auto-started
                // runs fail quietly apart from the log.
                if (!backupEnded && !AutoStart)
                {
                    dataBaseUtils.ShowBackupFailedAlert(output);
                }

                // A successful run always closes the form; a failed manual run keeps it open for
                // another try.
                if (backupEnded || AutoStart)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                output += ex.Message;
            }
        }

        /// <summary>
        /// In auto mode with a busy worker, stops reading the sqlcmd streams, detaches the
        /// handlers, and ends the application's message loops.
        /// </summary>
        private void frmBackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (AutoStart && backgroundWorker1.IsBusy)
            {
                sqlcmdProcess?.CancelOutputRead();
                sqlcmdProcess?.CancelErrorRead();

                if (sqlcmdProcess != null)
                {
                    sqlcmdProcess.OutputDataReceived -= P_OutputDataReceived;
                    sqlcmdProcess.ErrorDataReceived -= P_OutputDataReceived;
                }

                Application.Exit();
                Application.ExitThread();
            }
        }

        /// <summary>
        /// The form cannot close while the backup worker is running, so a backup is never abandoned
        /// halfway by the close button.
        /// </summary>
        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                // Cancel the event if the BackgroundWorker is still working
                e.Cancel = true;
            }
            else
            {
                // Confirm that the program exits
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Starts one progress query per tick at most; ticks that arrive while a query is still
        /// running are skipped.
        /// </summary>
        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
            if (bgwProgress.IsBusy) return;

            // attach the handlers of the background worker
            bgwProgress.DoWork += BgwProgress_DoWork;
            // Handlers are attached just before each run and removed in RunWorkerCompleted, so
            // each run has exactly one subscription.
            bgwProgress.RunWorkerCompleted += BgwProgress_RunWorkerCompleted;

            // start the asynchronous operation
            bgwProgress.RunWorkerAsync();
        }

        /// <summary>
        /// Removing the handlers here keeps the next tick from subscribing a second copy.
        /// </summary>
        private void BgwProgress_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // detach the handlers of the background worker
            bgwProgress.DoWork -= BgwProgress_DoWork;
            bgwProgress.RunWorkerCompleted -= BgwProgress_RunWorkerCompleted;
        }

        // the actual process is done here
        private void BgwProgress_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reads the completion percentage of a running BACKUP DATABASE or RESTORE HEADERONLY
            // request on the server.
            String commstr = "SELECT TOP(1) cast(percent_complete as int) as progress FROM sys.dm_exec_requests r WHERE r.command='BACKUP DATABASE' OR r.command ='RESTORE HEADERONLY'";
            SqlConnection sqlConnection = new SqlConnection(dataBaseInfo.ConnectionString);
            SqlCommand command = new SqlCommand(commstr, sqlConnection);

            try
            {
                sqlConnection.Open();
                // When no matching request exists, the result is null; Convert.ToInt32(null) gives
                // 0, so the bar shows 0 with the text " % ".
                object test =  command.ExecuteScalar();
                
                if (radProgressBar1.InvokeRequired)
                {
                    radProgressBar1.Invoke((MethodInvoker)delegate
                    {
                        radProgressBar1.Text = test?.ToString() + " % ";
                        // Runs through Invoke because DoWork executes on a thread-pool thread and
                        // the bar belongs to the UI thread.
                        radProgressBar1.Value1 = Convert.ToInt32(test);
                    });
                }
                else
                {
                    radProgressBar1.Text = test?.ToString() + " % ";
                    radProgressBar1.Value1 = Convert.ToInt32(test);
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                // The connection is closed on every path, including query failures, which are
                // otherwise ignored so a failed poll just leaves the bar unchanged.
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// لاگ‌های تشخیصی قبل از اجرای SQLCMD شامل مسیر پشتیبان، سرور، مسیر SQLCMD و مسیر TEMP
        /// </summary>
        private void LogBackupEnvironment(string backupDestination)
        {
            // Logs facts useful when sqlcmd fails: the target folder and its parent, the server,
            // the catalog, and the resolved sqlcmd path with whether it exists.
            loggingClass.AddLog($"backup destination path is: {FormatDiagnosticValue(backupDestination)}");
            loggingClass.AddLog($"backup destination exists: {SafeDirectoryExists(backupDestination)}");
            loggingClass.AddLog($"backup destination parent exists: {SafeDirectoryExists(GetParentDirectory(backupDestination))}");
            loggingClass.AddLog($"sql server is: {FormatDiagnosticValue(dataBaseInfo.MsSqlDataSource)}");
            loggingClass.AddLog($"sql catalog is: {FormatDiagnosticValue(dataBaseInfo.MsSqlCatalog)}");
            loggingClass.AddLog($"sqlcmd resolved executable is: {FormatDiagnosticValue(GetResolvedSqlCmdPath())}");
            loggingClass.AddLog($"sqlcmd resolved executable exists: {SafeFileExists(GetResolvedSqlCmdPath())}");

            LogTempDiagnostics("Before SQLCMD launcher creation");
        }

        private void LogGeneratedProcess(string stage, Process process)
        {
            // Null-safe, so a missing process or StartInfo logs "<empty>" and false instead of
            // throwing.
            loggingClass.AddLog($"[{stage}] launcher file is: {FormatDiagnosticValue(process?.StartInfo?.FileName)}");
            loggingClass.AddLog($"[{stage}] launcher exists: {SafeFileExists(process?.StartInfo?.FileName)}");
        }

        /// <summary>
        /// لاگ کردن وضعیت مسیرهای موقت قبل از اجرای SQLCMD
        /// </summary>
        private void LogTempDiagnostics(string stage)
        {
            // TEMP and TMP are logged separately from Path.GetTempPath because the runtime's
            // result can differ from either variable.
            var tempEnv = Environment.GetEnvironmentVariable("TEMP");
            var tmpEnv = Environment.GetEnvironmentVariable("TMP");
            var pathTemp = SafeGetTempPath();

            loggingClass.AddLog($"[{stage}] TEMP env is: {FormatDiagnosticValue(tempEnv)}");
            loggingClass.AddLog($"[{stage}] TMP env is: {FormatDiagnosticValue(tmpEnv)}");
            loggingClass.AddLog($"[{stage}] Path.GetTempPath is: {FormatDiagnosticValue(pathTemp)}");
            loggingClass.AddLog($"[{stage}] TEMP exists: {SafeDirectoryExists(tempEnv)}");
            loggingClass.AddLog($"[{stage}] TMP exists: {SafeDirectoryExists(tmpEnv)}");
            loggingClass.AddLog($"[{stage}] Path.GetTempPath exists: {SafeDirectoryExists(pathTemp)}");
        }

        /// <summary>
        /// Gives the full SQLCMD.exe path for logging; for example, C:\Tools becomes
        /// C:\Tools\SQLCMD.exe.
        /// </summary>
        private string GetResolvedSqlCmdPath()
        {
            if (string.IsNullOrWhiteSpace(SQLCMDPath))
            {
                // SafeFileExists checks for this exact text, so it is reported as not existing
                // instead of being looked up as a file.
                return "SQLCMD (from PATH)";
            }

            return Path.Combine(SQLCMDPath, "SQLCMD.exe");
        }

        private static string GetParentDirectory(string path)
        {
            try
            {
                // For a file path such as C:\Backups\a.bak this returns C:\Backups; a path the
                // runtime rejects returns "".
                return string.IsNullOrWhiteSpace(path) ? "" : Path.GetDirectoryName(path);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns false instead of throwing for blank or invalid paths, so logging never stops the
        /// backup.
        /// </summary>
        private static bool SafeDirectoryExists(string path)
        {
            try
            {
                return string.IsNullOrWhiteSpace(path) == false && Directory.Exists(path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool SafeFileExists(string path)
        {
            try
            {
                // Blank paths and the PATH placeholder short-circuit to false before the file
                // system is touched.
                return string.IsNullOrWhiteSpace(path) == false
                    && string.Equals(path, "SQLCMD (from PATH)", StringComparison.OrdinalIgnoreCase) == false
                    && File.Exists(path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string SafeGetTempPath()
        {
            try
            {
                return Path.GetTempPath();
            }
            catch (Exception ex)
            {
                // Returns the error text in place of a path so the log still shows why the temp
                // path was unavailable.
                return "<error: " + ex.Message + ">";
            }
        }

        /// <summary>
        /// Makes blank values visible in the log as "&lt;empty&gt;" instead of leaving nothing
        /// after the colon.
        /// </summary>
        private static string FormatDiagnosticValue(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? "<empty>" : value;
        }
    }
}
