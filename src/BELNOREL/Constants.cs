/*
 * Gathers application-wide constants: unit conversion factors, service URL templates with a {0}
 * placeholder, settings key names, and the paths and download address of the updater executable.
 * The updater paths all derive from the directory of the executing assembly, so they follow
 * wherever the program is installed. The same file holds three more pieces. One is a Persian-year
 * helper. Another is a list mapping math operation enum values to display names. The last is a
 * replaceable singleton carrying a registry entry's type, payload and tick-based dates.
 */
using System.Collections.Generic;

namespace BELNOREL
{
    public static class Constants
    {
        // Conversion rates: cm/inch to pixel and back
        public const float PixelToCentimeter = 0.0264f; // px to CM
        /// <summary>
        /// Each factor is roughly the reciprocal of the other, so round trips drift slightly. For
        /// example, 10 cm gives about 378 px, and 378 × 0.0264 comes back as 9.98 cm.
        /// </summary>
        public const float CentimeterToPixel = 37.7952f; // CM to px

        // Renveria DataLog/SMS service configuration
        public const string SmsServiceLineNumber = "5000123456";
        public const string ServiceLinePatternProvider = "https://api.vendor.example/message-pattern?productCode={0}";

        public const string RenveriaApiUrl = "https://api.vendor.example/update/{0}";

        /// <summary>
        /// These short names serve as identifiers elsewhere. CR is also the message of the
        /// exception thrown when CRSpec.Instance is set to null.
        /// </summary>
        public const string CR = "BelnorelRegistry";
        public const string CDR = "BelnorelDeviceRegistry";

        // Renveria device session sync
        public const string RenveriaDeviceSessionSyncUrl = "https://old.vendor.example/deviceSessionApi.aspx?action=sync&pc={0}";

        public const string RenveriaDeviceLimitUpdateUrl = "https://old.vendor.example/deviceSessionApi.aspx?action=updateDeviceLimit&pc={0}";

        public const string RenveriaDeviceLimitAckForceTinyUrl = "https://old.vendor.example/deviceSessionApi.aspx?action=ackForceTiny&pc={0}";

        public const string RenveriaGdiGuideUrl = "https://old.vendor.example/gv.aspx?pc={0}";

        public const string RenveriaSupportDateUrl = "https://old.vendor.example/supportDateApi.aspx?pc={0}";

        // Renveria Remote Facility
        public const string CRFSeparator = ",";

        // Renveria App Security
        public const string RenveriaAppKey = "YOUR_APP_KEY";

        public const string TaxCollectorLastExecutionTime = "TaxCollector_Last_Execution_Time";

        public const string TaxCollectorNextSendTime = "TaxCollector_Next_Send_Time";

        public const int TaxCollectorIntervalsInSeconds = 30;

        public const string TempConclusionExpireDate = "TempConclusionExpireDate";

        public const string TransferCompletionKey = "ConclusionDataTransferredAt";

        public const string RenveriaUpdaterDownloadBaseUrl = "http://dl.vendor.example/dl/vendor/utility/";
        public const string LegacyRenveriaUpdaterSubfolderName = "Renveria-Updater";

        public static readonly System.Version MinimumSupportedRenveriaUpdaterVersion = new System.Version(1, 4, 0, 0);

        public const string RenveriaCertified = "Renveria Certified";

        /// <summary>
        /// This uses the running assembly's location rather than the working directory, so the
        /// result does not depend on how the process was started.
        /// </summary>
        public static string RenveriaUpdaterDirectory => System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        public static string RenveriaUpdaterFullPath => System.IO.Path.Combine(RenveriaUpdaterDirectory, "renveriaUpdater.exe");

        /// <summary>
        /// Always "renveriaUpdater.exe", taken from the full path above.
        /// </summary>
        public static string RenveriaUpdaterFileName => System.IO.Path.GetFileName(RenveriaUpdaterFullPath);

        /// <summary>
        /// IntPtr.Size is 8 only in a 64-bit process. That process gets "x64/renveriaUpdater.exe",
        /// and a 32-bit one gets the bare file name.
        /// </summary>
        public static string RenveriaUpdaterDownloadRelativePath =>
            System.IntPtr.Size == 8
                ? "x64/" + RenveriaUpdaterFileName
                : RenveriaUpdaterFileName;

        /// <summary>
        /// The base URL ends with a slash, so its last segment is kept and the relative path is
        /// appended after it. In a 64-bit process that gives the base followed by
        /// "x64/renveriaUpdater.exe". Without the trailing slash, "utility" would be replaced.
        /// </summary>
        public static System.Uri RenveriaUpdaterDownloadUri =>
            new System.Uri(new System.Uri(RenveriaUpdaterDownloadBaseUrl), RenveriaUpdaterDownloadRelativePath);

        /// <summary>
        /// This is a subfolder of the directory holding the running assembly.
        /// </summary>
        public static string LegacyRenveriaUpdaterDirectory =>
            System.IO.Path.Combine(RenveriaUpdaterDirectory, LegacyRenveriaUpdaterSubfolderName);

        /// <summary>
        /// Lazily yields exactly two paths, the 32-bit file first and then the 64-bit one. It does
        /// not check that either file exists.
        /// </summary>
        public static IEnumerable<string> GetLegacyRenveriaUpdaterExecutablePaths()
        {
            yield return System.IO.Path.Combine(LegacyRenveriaUpdaterDirectory, "renveriaUpdater_1_4.exe");
            yield return System.IO.Path.Combine(LegacyRenveriaUpdaterDirectory, "renveriaUpdater_1_4_x64.exe");
        }

        // Raw License Key (RLK) position indicating the service line number to be used
        public const int ServiceLineKeyPosition = 7; // 8th character 
        /// <summary>
        /// Together with the position this selects the eighth character of the raw key, one
        /// character long, as in Substring(7, 1).
        /// </summary>
        public const int ServiceLineKeyLength = 1; // 1 characters       

    }


    public class DateTimeTools
    {
        /// <summary>
        /// Returns the Solar Hijri year of the date. It differs from the Gregorian year by 621 or
        /// 622, depending on whether the date falls before or after the Persian new year in March.
        /// </summary>
        public static int GetPersianYear(System.DateTime dt)
        {
            var persianCalendar = new System.Globalization.PersianCalendar();
            return persianCalendar.GetYear(dt);
        }
    }


    public class MathOperationTypeEnumManager
    {
        /// <summary>
        /// The defaults describe an unset item: -1, an empty name and UnKnown. The two-argument
        /// constructor keeps NUMERIC_INDEX in step with INDEX, but the setters do not.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private MathOperationTypeEnum index = MathOperationTypeEnum.UnKnown;


        public MathOperationTypeEnumManager() { }

        public MathOperationTypeEnumManager(MathOperationTypeEnum _index, string _name)
        {
            INDEX = _index;
            NUMERIC_INDEX = (int)_index;
            NAME = _name;
        }


        public MathOperationTypeEnum INDEX { get => index; set => index = value; }
        public int NUMERIC_INDEX { get => numericIndex; set => numericIndex = value; }
        public string NAME { get => name; set => name = value; }

        /// <summary>
        /// Builds a fresh list on each call, with UnKnown first, so changing the returned list
        /// affects no other caller.
        /// </summary>
        public static List<MathOperationTypeEnumManager> getList()
        {

            List<MathOperationTypeEnumManager> list = new List<MathOperationTypeEnumManager>();
            list.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.UnKnown, "[نامعین]"));
            list.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Multiplication, "ضرب"));
            list.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Division, "تقسیم"));
            list.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Addition, "جمع"));
            list.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Subtraction, "تفریق"));
            return list;
        }
        /// <summary>
        /// A linear search that returns the first matching entry's name, or an empty string when
        /// nothing matches.
        /// </summary>
        public static string getName(MathOperationTypeEnum index, List<MathOperationTypeEnumManager> list)
        {
            foreach (MathOperationTypeEnumManager ITEM in list)
            {
                if (ITEM.INDEX == index)
                    return ITEM.NAME;
            }
            return "";
        }
        /// <summary>
        /// Builds a new list for every lookup, then searches it.
        /// </summary>
        public static string getName(MathOperationTypeEnum index)
        {
            return getName(index, getList());
        }

    }


    public class CRSpec
    {

        // Singleton 
        private static CRSpec _instance = new CRSpec();
        public static CRSpec Instance
        {
            get => _instance;
            set
            {
                if (value == null)
                    throw new System.NullReferenceException(Constants.CR);
                _instance = value;
            }
        }

        /// <summary>
        /// Dates are kept as ticks and turned into text on each read by
        /// toolsSpace.tools.miladiToLongShamsiString. Zero ticks means DateTime.MinValue.
        /// </summary>
        public long ExpireDateTicks { get; set; }

        public long LastModifiedTicks { get; set; }
        
        public string ExpireDate => toolsSpace.tools.miladiToLongShamsiString(new System.DateTime(this.ExpireDateTicks), true, false);
        
        public string LastModifiedDate => toolsSpace.tools.miladiToLongShamsiString(new System.DateTime(this.LastModifiedTicks), true, false);
        
        public Enums.CRTypes Type { get; set; }
        
        public string Payload { get; set; }
    }

}
