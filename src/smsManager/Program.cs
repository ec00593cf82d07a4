/*
 * Starts the background messaging application as a single instance per machine, then sets up
 * logging, Persian culture and Telerik grid settings before opening the entry form. A named mutex
 * gates startup, and the finally block releases it only when this process got it. The Chapyar
 * version stored in the registry is checked against a minimum before the database connection
 * string is copied into settings and connection monitoring starts. Any exception that escapes
 * startup or the form's message loop is logged and handed to the shared error writer, so the
 * process still leaves through the finally block.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using smsManager.Properties;
using toolsSpace;
using BELNOREL.Tools;
using BELNOREL.Telegram.Bridge;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using System.Runtime.Remoting;
using System.Linq;
using System.Diagnostics;
using ChapyarHelper.Forms;
using BELNOREL.SMS;
using System.Data.SqlClient;
using System.Security.Cryptography;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using System.Globalization;
using System.Reflection;
using static TaxCollectData.Library.TaxInfo;
using TaxCollectData.Library;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;

namespace smsManager
{
    internal static class Program
    {
        /// <summary>
        /// Every launch of the program opens this same system-wide mutex by its fixed name, which
        /// is how a second launch can detect the first.
        /// </summary>
        static Mutex mutex = new Mutex(true, "justOneProgramMutexsmsManager");

        [STAThread]
        static void Main()
        {
            // The flag is set only in the branch where the wait fails, so the finally block skips
            // ReleaseMutex on a mutex this process does not hold, which would throw.
            bool mutexAcquired = false;

            try
            {
                DebugHelper.EnableDebugMode();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                ErrorManagerProvider.Register();
                GlobalLogHelper.VerbosityLevel = VerbosityLevelEnum.Informative;
                GlobalLogHelper.SetLogPath(
                    ChapyarHelper.ChapyarSystem.Enums.MainDirectoryNames.BELNOREL.ToString(),
                    "ConsoleLog.txt");
                GlobalLogHelper.AddLog(
                    $"[smsManager] Main entered. Pid={Process.GetCurrentProcess().Id}, StartupPath='{Application.StartupPath}'.",
                    verbosityLevel: VerbosityLevelEnum.Informative);

                GlobalLogHelper.AddLog(
                    "[smsManager] Attempting to acquire single-instance mutex.",
                    verbosityLevel: VerbosityLevelEnum.Informative);

                // A zero timeout makes this a non-blocking test that returns false at once when
                // another process holds the mutex.
                if (!mutex.WaitOne(TimeSpan.Zero, true))
                {
                    mutexAcquired = true;
                    GlobalLogHelper.AddLog(
                        "[smsManager] Mutex acquisition failed. Another smsManager instance is already running.",
                        verbosityLevel: VerbosityLevelEnum.Informative);
                    tools.showMessageBox("خطا", "در حال حاضر یک نمونه از برنامه در حال اجرا می باشد");
                    return;
                }

                GlobalLogHelper.AddLog(
                    "[smsManager] Mutex acquired successfully.",
                    verbosityLevel: VerbosityLevelEnum.Informative);

                GlobalLogHelper.AddLog("Program started ... ",
                    verbosityLevel: VerbosityLevelEnum.Informative);
                ShellIconCacheRefresher.RefreshOnce();
                // The localization provider is assigned before any form is created, so every grid
                // built later uses the Persian strings.
                Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.
                    Localization.RadGridLocalizationProvider>.CurrentProvider =
           new PersianRadGridLocalizationProvider();
                InitializeSmsManagerGridDependencies();
                // fa-IR serves as both the UI and the formatting culture, but both decimal
                // separators are forced to ".", so 12.5 formats and parses with a dot. This works
                // because a CultureInfo created with new is writable.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator =
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";

                Telerik.WinControls.ThemeResolutionService.ApplicationThemeName =
                    new Telerik.WinControls.Themes.Windows8Theme().ThemeName;
                // Raises the allowed transaction timeout to 120 minutes before any form can start
                // a transaction.
                BELNOREL.Transaction.TransactionmanagerHelper.OverrideMaximumTimeout(
                    TimeSpan.FromMinutes(120));

                // Only Major.Minor.Build is written to the registry, for example 2.3.15, and the
                // revision number is dropped.
                var ver = Assembly.GetEntryAssembly().GetName().Version;
                var ps_version = $"{ver.Major}.{ver.Minor}.{ver.Build}";
                RegistryClass.SetRegistry(RegistryVariables.SMSManagerVersion, ps_version);

                var version = RegistryClass.GetRegistry(RegistryVariables.Chapyar_Version).ToString();
                Version chapyarVersion = null;

                // A missing value, "-1" or any string that Version cannot parse all fall back to
                // 0.0.1, which is below the minimum and so blocks startup.
                try
                {
                    chapyarVersion = new Version(string.IsNullOrWhiteSpace(version) || version == "-1" ? "0.0.1" : version);
                }
                catch (Exception)
                {
                    chapyarVersion = new Version("0.0.1");
                }

                // Versions are compared component by component, so 4.8.9 is rejected while 4.9.0
                // and 4.10.1 pass.
                var requiredChapyarVersion = new Version("4.9.0");
                if (chapyarVersion < requiredChapyarVersion)
                {
                    tools.showMessageBox("خطا", "نسخه چاپیار شما هماهنگ با این نسخه از سامانه پشت زمینه نیست. حتما چاپیارتان را به نسخه بالاتر از 4.8 بروز کنید. سپس مجددا برنامه را باز کنید.");
                    // This return still runs the finally block, which releases the mutex.
                    Application.Exit();
                    return;
                }

                // The setting is overwritten with the value from dataBaseInfo on every start, and
                // Save writes it to the user config.
                Settings.Default.chapYarConnectionString = dataBaseInfo.ConnectionString;
                Settings.Default.Save();
                GlobalLogHelper.AddLog(
                    "[smsManager] Connection string refreshed from registry/database info.",
                    verbosityLevel: VerbosityLevelEnum.Informative);

                DatabaseConnectionCoordinator.Instance.StartMonitoring();
                // در Program.Main بعد از ست شدن Connection String
                if (Settings.Default.Credentials_Need_Migration)
                {
                    // Upgrade copies user settings from the previous application version's config.
                    // Clearing the flag and saving makes this happen only once.
                    Settings.Default.Upgrade();
                    Settings.Default.Credentials_Need_Migration = false;
                    Settings.Default.Save();
                }
                GlobalLogHelper.AddLog(
                    "[smsManager] Starting frmEnter.",
                    verbosityLevel: VerbosityLevelEnum.Informative);
                // Blocks in the message loop until the entry form closes. The next log line marks
                // a normal return.
                Application.Run(new frmEnter());
                GlobalLogHelper.AddLog(
                    "[smsManager] Application.Run(frmEnter) returned.",
                    verbosityLevel: VerbosityLevelEnum.Informative);
            }
            catch (Exception ex)
            {
                // The exception is logged and written out here, not rethrown.
                GlobalLogHelper.AddLog(
                    $"[smsManager] Fatal exception in Main. {ex}",
                    verbosityLevel: VerbosityLevelEnum.Informative);
                BELNOREL.ExceptionManager.ErrorManager.writeError(
                    BELNOREL.ExceptionHandling.classEnum.FormLoad,
                    BELNOREL.ExceptionHandling.subErrors.general,
                    ex);
            }
            finally
            {
                if (!mutexAcquired)
                {
                    GlobalLogHelper.AddLog(
                        "[smsManager] Releasing single-instance mutex.",
                        verbosityLevel: VerbosityLevelEnum.Informative);
                    mutex.ReleaseMutex();
                }

                GlobalLogHelper.AddLog(
                    "[smsManager] Main exiting.",
                    verbosityLevel: VerbosityLevelEnum.Informative);
            }
        }

        static void InitializeSmsManagerGridDependencies()
        {
            // The grid calls this static callback to open a modeless, topmost column chooser owned
            // by the grid's form, so the chooser stays with that form.
            MyRadGridView.OpenColumnChooser = (dgv) =>
            {
                var frm = new frmColumnChooser(dgv);
                frm.TopMost = true;
                frm.Owner = dgv.FindForm();
                frm.Show();
            };
        }
    }
}
