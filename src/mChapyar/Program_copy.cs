/*
 * Links a native caller-ID library into the app and starts the WinForms application. Main_ first
 * initializes the library and, if that succeeds, registers MyOutString as its callback. It then
 * runs the startup checks (single instance, guest registration, prerequisite dialog), sets Persian
 * culture and the theme, and runs the login form. MyOutString is called by the native side for
 * each device message; when the stored configuration enables this device type, it parses the
 * message and writes a call-log row.
 */
using farsiSMS;
using mChapyar.database_classes;
using mRenveria.ExtendedClasses;
using mChapyar.Properties;
using mChapyar.utils_class;
using System;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.Transaction;
using System.Runtime.InteropServices;
using toolsSpace;
using System.Globalization;
using BELNOREL.TypeExtension;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls;
using BELNOREL.Telephony.ErrorHandler;
using BELNOREL.Tools;
using System.Security.Cryptography;
using Telerik.WinControls.Themes;

namespace mChapyar
{
    internal static class Program_copy
    {
        public const string MyFileName = @"DllTechnoCaller.dll";

        /// <summary>
        /// Every import binds to the DLL named in MyFileName using the Cdecl convention, so the
        /// native exports must match these signatures exactly.
        /// </summary>
        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetInit();

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetNetworkInit();

        public delegate void TOutputString(int Sender, String Str);

        /// <summary>
        /// The native side keeps only a function pointer, so this static field keeps the delegate
        /// reachable and stops the garbage collector from freeing it while callbacks can still
        /// arrive.
        /// </summary>
        private static TOutputString outputCallback;

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOutputString(TOutputString lhu);

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetListDevice();

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void ChangeProtocolString(int DeviceIndex);

        [DllImport(MyFileName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetIpServer(String MyIp);

        /// <summary>
        /// Runs on whatever thread the native library uses. Every exception is caught and logged
        /// here so none propagates back into native code.
        /// </summary>
        private static void MyOutString(int Sender, String Str)
        {
            try
            {
                string pishShomare= "";
                bool callerID_IsActive = false;
                callerIDDeviceTypeEnum deviceType = callerIDDeviceTypeEnum.Initiator;
                // Configuration is read again on each message, so changes to the prefix, the
                // active flag or the device type take effect without a restart. If that read
                // fails, the message is dropped.
                try
                {
                    configurationClass confs = new configurationClass();
                    pishShomare = confs.selectColumn(configurationEnum.pishShomare.ToString(), TypeCode.String).ToString();
                    callerID_IsActive = Convert.ToBoolean(confs.selectColumn(configurationEnum.callerID_ISActive.ToString(), TypeCode.Boolean));
                    deviceType = (callerIDDeviceTypeEnum)confs.selectColumn(configurationEnum.callerIDDeviceType.ToString(), TypeCode.Int32);
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.TechnoCallerID, subErrors.MyOutString, ex, false, "", false, false);
                    return;
                }
                if (!callerID_IsActive)
                    return;
                if (deviceType != callerIDDeviceTypeEnum.TechnoCaller)
                    return;
                Str = Str.ToLower ();
                if (string.IsNullOrEmpty (Str))
                    return;
                // Messages containing "hook" are skipped; only caller or dialed messages go on to
                // the number parsing below.
                if (Str.Contains ("hook"))
                    return;
                Str = Str.Replace ("@", "");
                int deviceID = -1;
                // The device ID is taken from the single character at index 4 and stays -1 when
                // there is no "l". A non-digit there makes Convert throw, and the outer catch logs
                // it.
                if (Str.Contains ("l"))
                    deviceID = Convert.ToInt32(Str[4].ToString ());
                callTypeEnum callType = Str.ToLower ().Contains ("dialed") ? callTypeEnum.outGoing : callTypeEnum.inComming;
                // Dialed messages carry the number in the fourth colon-separated field; all others
                // carry it in the third. A message with fewer fields throws IndexOutOfRange, which
                // the outer catch logs.
                String phoneNumber = Str.ToLower ().Contains ("dialed") ? Str.Split (':')[3] : Str.Split (':')[2];
                // A bare 8-digit local number, such as "12345678", gets the configured pishShomare
                // prepended so it can reach the full-length form checked below.
                if (!phoneNumber.StartsWith ("0") && !phoneNumber.StartsWith ("+") && phoneNumber.Length == 8)
                    phoneNumber = phoneNumber.Insert (0, pishShomare);
				phoneNumber = StringExtension.GetTelephonFormat (phoneNumber, true);
				// After formatting, only numbers that start with "0" and are exactly 11 characters
				// long are logged. Anything else is silently dropped.
				if (!phoneNumber.StartsWith ("0") || phoneNumber.Length != 11)
                    return;
                callLogClass c = new callLogClass ();
                c.insert (deviceID.ToString (), callType, phoneNumber);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.TechnoCallerID, subErrors.MyOutString, ex, true, "", false, false);
            }
        }

        static Mutex mutex = new Mutex(true, @"justOneProgramMutexRenveriav4.0");
        [STAThread]
        static void Main_()
        {
            try
            {
                // If native initialization fails or throws, the error is logged and startup
                // continues without caller-ID. GetListDevice is still called whatever SetInit
                // returned.
                int i = SetInit();
                if (i == 1)
                {
                    outputCallback = MyOutString;
                    SetOutputString(outputCallback);
                    // Registering the callback before changing the protocol means output produced
                    // by the protocol change can already reach MyOutString.
                    ChangeProtocolString(3);
                }
                GetListDevice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.applicationError, subErrors.DLLTechnoCallerID, ex, false, "", false, false);
            }
            // The instance guard is disposed when Main_ exits, including on each early return
            // below.
            using (SingleProgramInstance i = new SingleProgramInstance(@"justOneProgramMutexRenveriav4.0"))
            {
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    TransactionmanagerHelper.OverrideMaximumTimeout(TimeSpan.FromMinutes(120));
                    //check if another instance is running
                    try
                    {
                        // A second copy shows an error, asks the running copy to come forward and
                        // exits. If the check itself throws, that is also treated as another copy
                        // running.
                        if (!i.IsSingleInstance)
                        {
                            tools.showMessageBox("خطا", "در حال حاضر یک نمونه از برنامه در حال اجرا می باشد، چند لحظه بعد دوباره امتحان کنید", false);
                            i.RaiseOtherProcess();

                            return;
                        }
                    }
                    catch (Exception)
                    {
                        tools.showMessageBox("خطا", "در حال حاضر یک نمونه از برنامه در حال اجرا می باشد، چند لحظه بعد دوباره امتحان کنید", false);
                        return;
                    }

                    RegistryClass.SetRegistry(RegistryVariables.DBVersion, "4.6.85");
                    guest_host h = new guest_host();
                    // Startup stops quietly when guest registration is not confirmed, and also
                    // when the prerequisite dialog closes without setting ok.
                    if (!h.guestRegisteredORNot())
                    {
                        return;
                    }
                    using (frmCheckPreRequests_copy f = new frmCheckPreRequests_copy())
                    {
                        f.ShowDialog();
                        if (!f.ok)
                            return;
                    }
                    LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PersianRadGridLocalizationProvider();
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                    // Numbers and currency both use "." as the decimal separator, replacing the
                    // fa-IR default, so decimal text is formatted and parsed with a dot.
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";

                    var theme = new Windows8Theme();
                    // The theme name must be set before the first form is created so that every
                    // Telerik control picks it up.
                    ThemeResolutionService.ApplicationThemeName = theme.ThemeName;
                    Application.Run(new frmlogin_copy());
                }
                catch (CryptographicException ex)
                {
                    errorHandler.writeError(classEnum.applicationError, subErrors.CryptographicException, ex, false, "", false, false);
                    userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.failure, "Application", ex.Message);
                    tools.showMessageBox("خطا", "خطا در اجرای نرم‌افزار، لطفا مجددا نرم‌افزار را باز کنید، در صورت بروز مجدد خطا با پشتیبانی تماس بگیرید", false);
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.applicationError, subErrors.IDontKnow, ex, true, "", false, false);
                    userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.failure, "Application", ex.Message);
                }
            }
        }
    }
}
