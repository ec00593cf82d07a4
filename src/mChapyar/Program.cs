/*
 * Starts a Windows Forms application that first tries to hook a native caller-ID library, then
 * enforces a single running instance, runs guest and prerequisite checks, applies Telerik
 * localization, the fa-IR culture and a theme, and finally runs the login form. When
 * initialisation returns 1, the native library is given a pointer to MyOutString and calls it with
 * text lines. Each line is checked against configuration, parsed into a line number, a call
 * direction and a phone number, normalised, and stored as a call log row. Both paths write to the
 * shared loggingHelper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using BELNOREL;
using toolsSpace;
using mChapyar;
using System.Reflection.Emit;
using BELNOREL.Transaction;
using mChapyar.utils_class;
using mChapyar.database_classes;
using BELNOREL.Tools;
using System.Globalization;
using BELNOREL.UserControls.ConfigurationPages;
using BELNOREL.TypeExtension;
using ChapyarHelper.ChapyarSystem.Enums;

namespace mChapyar
{
    static class Program
    {
        #region variables

        /// <summary>
        /// Requests initial ownership of a named mutex whose name is the same string that Main
        /// later passes to SingleProgramInstance.
        /// </summary>
        private static System.Threading.Mutex mutex = new System.Threading.Mutex(true, "justOneProgramMutexChapyarv4.0");
        /// <summary>
        /// Caller-ID log written to CallerIDLog.txt inside the log folder under the executable's
        /// directory; shared by MyOutString and Main.
        /// </summary>
        public static LogHelper loggingHelper = new LogHelper(Path.Combine(Application.StartupPath, MainDirectoryNames.LogFiles.ToString()), "CallerIDLog.txt", true);
        /// <summary>
        /// Keeps a managed reference to the delegate handed to native code, so the garbage
        /// collector does not reclaim it while the library still holds its function pointer.
        /// </summary>
        private static TOutputString outputStringCallback;

        #endregion

        #region DLL

        /// <summary>
        /// All three imports below load from this library and use the Cdecl calling convention.
        /// </summary>
        public const string MyFileName = "DllTechnoCaller.dll";

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void ChangeProtocolString(short Number);

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetInit();

        /// <summary>
        /// Signature the native library calls back with; MyOutString ignores Sender.
        /// </summary>
        public delegate void TOutputString(int Sender, string Str);

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOutputString(IntPtr Pointer);
        #endregion

        #region MyOutString

        static void MyOutString(int Sender, string Str)
        {
            // Lowercasing first makes the later checks for "hook", "l" and "dialed"
            // case-insensitive.
            Str = Str.ToLower();

            try
            {
                loggingHelper.AddLog("New log received...");

                string pishShomare = "";
                bool isActive = false;
                callerIDDeviceTypeEnum deviceType = callerIDDeviceTypeEnum.Initiator;

                configurationClass configHelper;
                try
                {
                    // Settings are re-read on every line, so configuration changes take effect
                    // without a restart; any read failure logs an error and drops the line.
                    configHelper = new configurationClass();

                    pishShomare = configHelper.selectColumn(configurationEnum.pishShomare.ToString(), System.TypeCode.String).ToString();
                    isActive = Convert.ToBoolean(configHelper.selectColumn(configurationEnum.callerID_ISActive.ToString(), System.TypeCode.Boolean));
                    deviceType = (callerIDDeviceTypeEnum)configHelper.selectColumn(configurationEnum.callerIDDeviceType.ToString(), System.TypeCode.Int32);
                }
                catch (Exception exc)
                {
                    errorHandler.writeError(classEnum.TechnoCallerID, subErrors.MyOutString, exc);
                    return;
                }

                // Lines are processed only when caller ID is enabled and the configured device is
                // the TechnoCaller type.
                if (!isActive)
                    return;
                if (deviceType != callerIDDeviceTypeEnum.TechnoCaller)
                    return;



                loggingHelper.AddLog("CallerID log - " + Str);
                if (string.IsNullOrEmpty(Str))
                    return;
                if (Str.Contains("hook"))
                    return;

                // "@" characters are removed before the field positions below are read.
                Str = Str.Replace("@", "");

                int whichTelephone = -1;
                // When the text contains "l", the character at index 4 is read as the line digit;
                // a shorter string throws IndexOutOfRangeException and a non-digit throws
                // FormatException. Without "l" the line stays -1.
                if (Str.Contains("l"))
                    whichTelephone = Convert.ToInt32(Str[4].ToString());

                // Lines containing "dialed" are outgoing and carry the number in the fourth
                // colon-separated field; other lines are incoming with the number in the third.
                // Too few fields raise IndexOutOfRangeException, handled below.
                callTypeEnum callDirection = Str.ToLower().Contains("dialed") ? callTypeEnum.Departure : callTypeEnum.Arrival;
                string str_tel = Str.ToLower().Contains("dialed") ? Str.Split(':')[3] : Str.Split(':')[2];

                loggingHelper.AddLog("UnProcessed Number: " + str_tel);
                str_tel = str_tel.GetTelephonFormat();

                // Numbers not starting with "0" or "+" get the configured prefix in front, e.g.
                // prefix "021" and "5551234" give "0215551234".
                if (!str_tel.StartsWith("0") && !str_tel.StartsWith("+"))
                    str_tel = str_tel.Insert(0, pishShomare);

                loggingHelper.AddLog("Processed Number: " + str_tel);
                // The length test runs after prefixing: results shorter than 8 or longer than 20
                // are dropped, and anything over 11 is cut to 11, e.g. "+989121234567" becomes
                // "+9891212345".
                if (str_tel.Length < 8 || str_tel.Length > 20)
                    return;
                if (str_tel.Length > 11)
                    str_tel = str_tel.Substring(0, 11);

                callLogClass cl = new callLogClass();
                // The line number is stored as text, so lines without a line digit are saved as
                // "-1".
                cl.insert(whichTelephone.ToString(), callDirection, str_tel);

            }
            catch (IndexOutOfRangeException im)
            {
                // Index errors from Str[4] or the Split lookups are logged together with the raw
                // received string.
                errorHandler.writeError(classEnum.TechnoCallerID, subErrors.MyOutString, im, false, "The string is: " + Str);
                loggingHelper.AddLog("CallerID Error: " + im.Message);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.TechnoCallerID, subErrors.MyOutString, exc);
                loggingHelper.AddLog("CallerID Error: " + exc.Message);
            }
        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Declared outside the try blocks so the finally clause can dispose it.
            SingleProgramInstance instance; 
            try
            {
                // A return value of 1 means the device library initialised; any other value, or an
                // exception, skips caller-ID setup but lets startup continue.
                if (SetInit() == 1)
                {
                    loggingHelper.AddLog("CallerID is ok.");
                    TOutputString outstr = MyOutString;
                    // The field is assigned before the pointer is passed out, so the delegate is
                    // already rooted when native code can first call it.
                    outputStringCallback = outstr;
                    IntPtr Pointer = Marshal.GetFunctionPointerForDelegate(outstr);
                    SetOutputString(Pointer);
                    loggingHelper.AddLog("Changing protocol to 3.");
                    ChangeProtocolString(3);
                }
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.applicationError, subErrors.activatingTechnoCallerID, exc);
                loggingHelper.AddLog("CallerID Error - " + exc.Message);
            }
            instance = new SingleProgramInstance("justOneProgramMutexChapyarv4.0");
            try
            {
                try
                {
                    // If another instance is running, or the check itself throws, the user is
                    // shown a message and startup stops; RaiseOtherProcess is called only in the
                    // first case.
                    if (!instance.IsSingleInstance)
                    {
                        tools.showMessageBox("خطا", "در حال حاضر یک نمونه از برنامه در حال اجرا می باشد، چند لحظه بعد دوباره امتحان کنید");
                        instance.RaiseOtherProcess();
                        return;
                    }
                }
                catch (Exception exc)
                {
                    tools.showMessageBox("خطا", "در حال حاضر یک نمونه از برنامه در حال اجرا می باشد، چند لحظه بعد دوباره امتحان کنید");
                    return;
                }
                GlobalLogHelper.SetLogPath(MainDirectoryNames.LogFiles.ToString(), "ConsoleLog.txt");
                GlobalLogHelper.AddLog("Program started ... ");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                BELNOREL.ChapyarForms.UtilLib.ErrorManagerProvider.Register();
                // Allows transactions to run up to 120 minutes.
                TransactionmanagerHelper.OverrideMaximumTimeout(TimeSpan.FromMinutes(120.0));
                RegistryClass.SetRegistry(RegistryVariables.Version, "4.8.20");

                guest_host guestEntity = new guest_host();
                // An unregistered guest ends the program without showing any form.
                if (!guestEntity.guestRegisteredORNot())
                {
                    return;
                }

                // The login form is created first and handed to the prerequisite check; the same
                // instance is run at the end only if that check sets ok.
                Form frm = new frmLogin();
                using (frmCheckPreRequists frmCheck = new frmCheckPreRequists())
                {
                    frmCheck.MainRunForm = frm;
                    frmCheck.ShowDialog();
                    if (!frmCheck.ok)
                        return;
                }

                Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new PersianRadGridLocalizationProvider();
                BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm.InitializeDependencyOfUserControls();
                new RenveriaShortcutProvider().Shortcuts.Add(new Telerik.WinControls.RadShortcut(Keys.Control | Keys.Alt, Keys.D6, Keys.D5, Keys.D6, Keys.D6));

                // Uses fa-IR for both UI and formatting, but forces "." as both the number and
                // currency decimal separator.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";


                // Windows8 is the default theme name. A stored index of -1 saves Desert's index
                // for later runs while this run still applies Windows8; if loading the package
                // fails, Desert's index is saved and the current themeName is applied.
                string themeName = TelerikThemeEnum.Windows8.ToString();
                try
                {
                    Telerik.WinControls.ThemeResolutionService.LoadPackageFile( Path.Combine(Application.StartupPath, "Themes\\MyDesert.tssp"));
                    int themeIndex = RegistryClass.GetInt(RegistryVariables.ApplicationTheme_SelectIndex.ToString(), -1);
                    if (themeIndex != -1)
                        themeName = ((TelerikThemeEnum)themeIndex).ToString();
                    else
                        RegistryClass.SetRegistry(RegistryVariables.ApplicationTheme_SelectIndex, ((int)TelerikThemeEnum.Desert));

                    Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = themeName;
                }
                catch (Exception exc)
                {
                    RegistryClass.SetRegistry(RegistryVariables.ApplicationTheme_SelectIndex, ((int)TelerikThemeEnum.Desert));
                    Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = themeName;
                }


                Application.Run(frm);

            }
            catch (System.Security.Cryptography.CryptographicException exc)
            {
                errorHandler.writeError(classEnum.applicationError, subErrors.CryptographicException, exc);

                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.failure, "Application", exc.Message);

                tools.showMessageBox("خطا", "خطا در اجرای نرم‌افزار، لطفا مجددا نرم‌افزار را باز کنید، در صورت بروز مجدد خطا با پشتیبانی تماس بگیرید");
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.applicationError, subErrors.IDontKnow, exc, true);

                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.failure, "Application", exc.Message);

            }
            finally
            {
                // Runs on every exit path after the instance object exists; errors while disposing
                // or logging are ignored.
                try
                {
                    instance.Dispose();
                    GlobalLogHelper.AddLog("Program terminated.");
                }
                catch (Exception e)
                {

                }
            }
        }




    }
}
