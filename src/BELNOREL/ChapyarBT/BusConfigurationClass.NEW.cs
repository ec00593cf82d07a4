using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;

using ChapyarHelper.ChapyarSystem.Enums;

using BELNOREL;
using BELNOREL.Tools;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// Access point for the program settings stored in the configuration table
    /// and in the shared registry.
    /// </summary>
    public class ConfigWrapper
    {
        #region Singleton

        /// <summary>
        /// The single shared instance. It stays null until a constructor call finishes, and nothing
        /// in this class resets it afterwards.
        /// </summary>
        private static ConfigWrapper _instance;

        /// <summary>
        /// The instance is created lazily on first access. The check has no lock, so the first
        /// access should come from a single thread, such as the UI thread.
        /// </summary>
        public static ConfigWrapper Instance
        {
            get
            {
                // When the constructor throws, for example because Tahoma.ttf is missing from the
                // Windows Fonts folder, the assignment is skipped and _instance stays null. The
                // next access then runs the whole constructor again, including the Vazirmatn
                // search, the Windows font cleanup and the Tahoma load.
                if (_instance == null)
                    _instance = new ConfigWrapper();

                return _instance;
            }
        }

        /// <summary>
        /// Each setting is written as it is set; what is left to keep is the settings file.
        /// </summary>
        public static void saveConfig()
        {
            // Settings.Default.Save persists the user-scoped settings file. Within this class only
            // GlobalFontName is written there, and its setter already saves on every change. For
            // the font name this call therefore adds nothing; it persists whatever else has been
            // changed through Properties.Settings.Default.
            Properties.Settings.Default.Save();
        }

        #endregion

        #region Fields

        /// <summary>
        /// String caches for registry values use null or empty as the not-loaded marker. The
        /// matching getter asks the registry again on every read until it receives a non-empty
        /// string, and only then serves the field.
        /// </summary>
        private string whatsappPhoneNumber;
        private string eitaaPhoneNumber;
        private string tokenLib;
        /// <summary>
        /// Nullable booleans act as read-once caches. Null means the registry has not been read
        /// yet; the first get replaces it with the stored value or the property's default, and
        /// after that the field is the only source the getter uses.
        /// </summary>
        private bool? alwaysAttachSocialSignature;
        private string pishfactorAddedSMS;
        /// <summary>
        /// The constructor fills this from Properties.Settings.Default, not from the registry. The
        /// GlobalFontName setter compares it with ordinal, case-sensitive equality before it
        /// resolves and saves.
        /// </summary>
        private string globalFontName;
        /// <summary>
        /// Null until SetGlobalFontFamily first runs. Every normal return of that method assigns a
        /// family, so once the family is resolved this field is not set back to null by this class.
        /// </summary>
        private FontFamily globalFontFamily;
        private string branchCode;
        private string defaultSpoolTitle;
        private bool? showRollLengthMeter;
        private bool? printSellerBranchCode;
        private bool? printBuyerBranchCode;
        /// <summary>
        /// Owned by this instance for its whole lifetime and not disposed here. Vazirmatn and
        /// Tahoma are added to it, and SetGlobalFontFamily looks private families up in it by name
        /// before it tries installed Windows fonts.
        /// </summary>
        private readonly PrivateFontCollection fontCollection;
        /// <summary>
        /// The constructor sets this once, to the Tahoma family taken from the collection.
        /// SetGlobalFontFamily falls back to it when neither a private nor an installed family
        /// carries the requested name.
        /// </summary>
        private FontFamily tahomaFallback;
        /// <summary>
        /// Compared case-insensitively with FontFamily.Name in three places: to confirm that a
        /// Vazirmatn file really added its family, to decide whether safe-mode bookkeeping is
        /// closed, and to decide whether a safe-mode apply is opened.
        /// </summary>
        private const string VazirmatnFamilyName = "Vazirmatn";
        /// <summary>
        /// Holds the bare file name taken from VazirmatnFileNames, not the full path, and only
        /// after its family has been confirmed in the collection. Null means no Vazirmatn was
        /// loaded. In that case BeginFontSafeApplyIfNeeded does nothing, and SetGlobalFontFamily
        /// calls MarkApplied for whatever family it chooses.
        /// </summary>
        private string vazirmatnFileName;
        private bool? sendViaWhatsapp = null;
        private bool? sendViaEitaa = null;
        /// <summary>
        /// Null until the first get, which fills it from the shared key or, when that key is
        /// absent, from the older per-machine entry.
        /// </summary>
        private int? telegramyarDelayInSeconds = null;
        /// <summary>
        /// A plain int rather than int?, so the not-loaded marker -1 shares its range with real
        /// preset values.
        /// </summary>
        private int timeRangePreset = -1;
        /// <summary>
        /// Transparent doubles as the not-loaded marker, so the field cannot tell an unloaded
        /// colour from a loaded transparent one.
        /// </summary>
        private Color factorColor = Color.Transparent;
        private bool? sendPishfactorAddedSMS = null;
        private bool? askBeforeSendPishfactorAddedSMS = null;

        /// <summary>
        /// The array order is the probe order. The variable-weight file comes first, so a private
        /// folder that holds both files loads the variable one unless FontSafeMode has flagged it.
        /// The Windows search skips that file by name.
        /// </summary>
        private static readonly string[] VazirmatnFileNames = new string[] { "Vazirmatn-VariableFont_wght.ttf", "Vazirmatn-Regular.ttf" };

        #endregion

        /// <summary>
        /// Construction loads fonts and may throw when Tahoma cannot be loaded.
        /// </summary>
        public ConfigWrapper()
        {
            // The collection has to exist before AddVazirmatn runs, because TryAddVazirmatnFrom
            // and TryAddFontFile add files to it and inspect its Families. The field is readonly,
            // so this is the only assignment.
            fontCollection = new PrivateFontCollection();
            // Vazirmatn is searched for before Tahoma is added, so its family check sees only
            // families that came from Vazirmatn files. ActiveFontFilePath, which the cleanup
            // branch below reads, is set during this call when a file is confirmed.
            AddVazirmatn();

            // This must run after AddVazirmatn, because AddVazirmatn sets ActiveFontFilePath. If
            // Vazirmatn came from a private folder, the installed Vazirmatn family is removed.
            // Otherwise only the variable Vazirmatn font is removed.
            if (IsPrivateFontPath(toolsSpace.tools.ActiveFontFilePath))
                WindowsFontCleanup.RemoveInstalledVazirmatnFamily();
            else
                WindowsFontCleanup.RemoveVariableVazirmatn();

            // Tahoma is required. A missing Tahoma.ttf, or one that cannot be loaded, throws
            // FileNotFoundException or rethrows the load error, and construction of the singleton
            // fails.
            TryAddFontFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Tahoma.ttf"), "Tahoma", true, null);
            // First() cannot be empty-handed at this point, because a failed required load of
            // Tahoma.ttf has already thrown in the line above.
            tahomaFallback = fontCollection.Families.First(f => f.Name.Equals("Tahoma", StringComparison.OrdinalIgnoreCase));
            // Only the name is read here. The family itself is resolved lazily on the first read
            // of GlobalFontFamily.
            globalFontName = Properties.Settings.Default.GlobalFontName;
        }

        #region Registry settings

        /// <summary>
        /// Properties keyed by RegistryVariables members keep no field in this class. Every get
        /// calls GlobalRegisteryClass again and returns its nullable result unchanged, and every
        /// set forwards the value, null included, with refTypeEnum.None.
        /// </summary>
        public bool? SendChangeAlert_prgscope
        {
            get { return GlobalRegisteryClass.GetBoolean(RegistryVariables.SendChangeAlert_prgscope); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.SendChangeAlert_prgscope, value, refTypeEnum.None); }
        }

        /// <summary>
        /// Callers receive null as well as true or false and must pick their own default. Unlike
        /// IdleTimeoutEnabled, this property substitutes no default.
        /// </summary>
        public bool? PrintFactorIdOnFactor
        {
            get { return GlobalRegisteryClass.GetBoolean(RegistryVariables.PrintFactorIdOnFactor); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.PrintFactorIdOnFactor, value, refTypeEnum.None); }
        }

        /// <summary>
        /// Every RegistryVariables-keyed integer in this class calls GetInt with false as its
        /// second argument. The string-keyed integers further down use the one-argument form.
        /// </summary>
        public int? DefaultAllowedDelay
        {
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.DefaultAllowedDelay, false); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.DefaultAllowedDelay, value, refTypeEnum.None); }
        }

        /// <summary>
        /// No range check is made. Zero or negative day counts are written and read back unchanged.
        /// </summary>
        public int? NearDeliveryDays
        {
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.NearDeliveryDays, false); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.NearDeliveryDays, value, refTypeEnum.None); }
        }

        /// <summary>
        /// Stored and returned as given. Nothing here checks that the path exists or is non-empty,
        /// so code that runs the tool receives the raw string.
        /// </summary>
        public string SQLCMD_Path
        {
            get { return GlobalRegisteryClass.GetString(RegistryVariables.SQLCMD_Path); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.SQLCMD_Path, value, refTypeEnum.None); }
        }

        /// <summary>
        /// This flag and SendInternetSMSThroughSimcard are separate keys. This class does not keep
        /// them exclusive, so both may read true, or both may read null.
        /// </summary>
        public bool? SendInternetSMSThroughNumbers
        {
            get { return GlobalRegisteryClass.GetBoolean(RegistryVariables.SendInternetSMSThroughNumbers); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.SendInternetSMSThroughNumbers, value, refTypeEnum.None); }
        }

        public bool? SendInternetSMSThroughSimcard
        {
            get { return GlobalRegisteryClass.GetBoolean(RegistryVariables.SendInternetSMSThroughSimcard); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.SendInternetSMSThroughSimcard, value, refTypeEnum.None); }
        }

        /// <summary>
        /// Kept in the shared registry and unrelated to the table-backed Rules property, so
        /// changing one does not touch the other.
        /// </summary>
        public string TermsAndConditions
        {
            get { return GlobalRegisteryClass.GetString(RegistryVariables.TermsAndConditions); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.TermsAndConditions, value, refTypeEnum.None); }
        }

        /// <summary>
        /// A missing value stays null here, unlike DefaultKalaID and DefaultServiceID, which map it
        /// to -1.
        /// </summary>
        public int? DefaultFlowID
        {
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.DefaultFlowID, false); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.DefaultFlowID, value, refTypeEnum.None); }
        }

        /// <summary>
        /// The setter stores the enum as its integer, so Question is written as 2 and Categorize as
        /// 1, and the getter casts the integer back. The numeric values of ItemCategorySettingEnum
        /// are therefore part of the stored format.
        /// </summary>
        public ItemCategorySettingEnum ItemCategorizeOnCreateOrder
        {
            get
            {
                // Trace: a stored 2 passes the check and returns Question, and a stored 0 returns
                // DoNotCategorize through the cast. A stored -3 and a missing value both fail the
                // check and reach the final return.
                int? stored = GlobalRegisteryClass.GetInt(RegistryVariables.ItemCategorizeOnCreateOrder, false);
                // Negative or missing stored values map to DoNotCategorize. Values that are not
                // defined in the enum are cast through unchanged.
                if (stored.HasValue && stored.Value >= 0)
                    return (ItemCategorySettingEnum)stored.Value;

                return ItemCategorySettingEnum.DoNotCategorize;
            }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.ItemCategorizeOnCreateOrder, (int)value, refTypeEnum.None); }
        }

        /// <summary>
        /// This uses the same enum and the same reading rules as ItemCategorizeOnCreateOrder but
        /// has its own key, so the two settings change independently.
        /// </summary>
        public ItemCategorySettingEnum ItemCategorizeOnUpdateFlowProcess
        {
            get
            {
                int? stored = GlobalRegisteryClass.GetInt(RegistryVariables.ItemCategorizeOnUpdateFlowProcess, false);
                // This follows the same rule as ItemCategorizeOnCreateOrder: a negative or missing
                // value reads as DoNotCategorize.
                if (stored.HasValue && stored.Value >= 0)
                    return (ItemCategorySettingEnum)stored.Value;

                return ItemCategorySettingEnum.DoNotCategorize;
            }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.ItemCategorizeOnUpdateFlowProcess, (int)value, refTypeEnum.None); }
        }

        /// <summary>
        /// The nullable flag is passed through, so a caller that decides whether to ask needs its
        /// own rule for null.
        /// </summary>
        public bool? AskSendToTaxCollectorOnOrderCreate
        {
            get { return GlobalRegisteryClass.GetBoolean(RegistryVariables.AskSendToTaxCollectorOnOrderCreate); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.AskSendToTaxCollectorOnOrderCreate, value, refTypeEnum.None); }
        }

        /// <summary>
        /// The setter takes a plain int, so clearing the default means writing -1 explicitly. The
        /// getter then returns -1 both for that stored value and for a missing key, and callers
        /// cannot tell the two apart.
        /// </summary>
        public int DefaultKalaID
        {
            // The value -1 means that no default item is set.
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.DefaultKalaID, false).GetValueOrDefault(-1); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.DefaultKalaID, value, refTypeEnum.None); }
        }

        public int DefaultServiceID
        {
            // The value -1 means that no default service is set.
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.DefaultServiceID, false).GetValueOrDefault(-1); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.DefaultServiceID, value, refTypeEnum.None); }
        }

        /// <summary>
        /// No -1 sentinel is applied here, unlike DefaultServiceID, so a missing value reaches the
        /// caller as null.
        /// </summary>
        public int? DeliveryServiceID
        {
            get { return GlobalRegisteryClass.GetInt(RegistryVariables.DeliveryServiceID, false); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.DeliveryServiceID, value, refTypeEnum.None); }
        }

        /// <summary>
        /// Returned as stored. No default location is supplied, and nothing checks that the
        /// location can be reached.
        /// </summary>
        public string ChapyarUpdateLocation
        {
            get { return GlobalRegisteryClass.GetString(RegistryVariables.ChapyarUpdateLocation); }
            set { GlobalRegisteryClass.SetValue(RegistryVariables.ChapyarUpdateLocation, value, refTypeEnum.None); }
        }

        /// <summary>
        /// From here on, keys are string literals rather than RegistryVariables members. The
        /// literal is the stored key itself, so changing its spelling makes values already saved
        /// under the old spelling read as missing.
        /// </summary>
        public bool? RoundToOneMeter
        {
            get { return GlobalRegisteryClass.GetBoolean("RoundToOneMeter"); }
            set { GlobalRegisteryClass.SetValue("RoundToOneMeter", value, refTypeEnum.None); }
        }

        /// <summary>
        /// Width and height are independent nullable decimals. This wrapper does no unit conversion
        /// and no positivity check.
        /// </summary>
        public decimal? DefaultFactorWidth
        {
            get { return GlobalRegisteryClass.GetDecimal("DefaultFactorWidth"); }
            set { GlobalRegisteryClass.SetValue("DefaultFactorWidth", value, refTypeEnum.None); }
        }

        public decimal? DefaultFactorHeight
        {
            get { return GlobalRegisteryClass.GetDecimal("DefaultFactorHeight"); }
            set { GlobalRegisteryClass.SetValue("DefaultFactorHeight", value, refTypeEnum.None); }
        }

        /// <summary>
        /// Like DefaultFactorWidth and DefaultFactorHeight, this returns GetBoolean's result with
        /// no fallback applied.
        /// </summary>
        public bool? DefaultLanding
        {
            get { return GlobalRegisteryClass.GetBoolean("DefaultLanding"); }
            set { GlobalRegisteryClass.SetValue("DefaultLanding", value, refTypeEnum.None); }
        }

        /// <summary>
        /// The string label is what gets stored. AccountingReportFactorSizeEnum derives its value
        /// from this getter on every read, so the fallback label also decides the enum when nothing
        /// is saved.
        /// </summary>
        public string AccountingReportFactorSize
        {
            get
            {
                string stored = GlobalRegisteryClass.GetString("AccountingReportFactorSize", "");
                // A missing or empty value falls back to a fixed Persian label.
                // FactorSizeEnumHelper parses that label for AccountingReportFactorSizeEnum.
                return string.IsNullOrEmpty(stored) ? "کاغذ A5 - افقی" : stored;
            }
            // Writing an empty string does not leave an empty setting in effect, because the
            // getter turns empty back into the fixed default label.
            set { GlobalRegisteryClass.SetValue("AccountingReportFactorSize", value, refTypeEnum.None); }
        }

        public FactorSizeEnum AccountingReportFactorSizeEnum
        {
            // Round-tripping depends on FactorSizeEnumHelper mapping the stored label and the enum
            // value to each other.
            get { return FactorSizeEnumHelper.ParsePersianLabel(AccountingReportFactorSize); }
            set { AccountingReportFactorSize = FactorSizeEnumHelper.ToPersianLabel(value); }
        }

        /// <summary>
        /// This accounting report size pair is separate from DefaultFactorWidth and
        /// DefaultFactorHeight, so changing one pair leaves the other untouched.
        /// </summary>
        public decimal? AccountingReportFactorWidth
        {
            get { return GlobalRegisteryClass.GetDecimal("AccountingReportFactorWidth"); }
            set { GlobalRegisteryClass.SetValue("AccountingReportFactorWidth", value, refTypeEnum.None); }
        }

        public decimal? AccountingReportFactorHeight
        {
            get { return GlobalRegisteryClass.GetDecimal("AccountingReportFactorHeight"); }
            set { GlobalRegisteryClass.SetValue("AccountingReportFactorHeight", value, refTypeEnum.None); }
        }

        public bool? AccountingReportLanding
        {
            get { return GlobalRegisteryClass.GetBoolean("AccountingReportLanding"); }
            set { GlobalRegisteryClass.SetValue("AccountingReportLanding", value, refTypeEnum.None); }
        }

        /// <summary>
        /// Nullable with no default, so what an unset value means is left to the caller.
        /// </summary>
        public bool? ShowDashboardOnLogin
        {
            get { return GlobalRegisteryClass.GetBoolean("ShowDashboardOnLogin"); }
            set { GlobalRegisteryClass.SetValue("ShowDashboardOnLogin", value, refTypeEnum.None); }
        }

        public bool? IdleTimeoutEnabled
        {
            // This defaults to enabled when the key is absent, so the getter never returns null.
            get { return GlobalRegisteryClass.GetBoolean("IdleTimeoutEnabled").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("IdleTimeoutEnabled", value, refTypeEnum.None); }
        }

        /// <summary>
        /// No bounds are enforced. Zero or a negative minute count is written and returned as
        /// given; only a missing value becomes 5.
        /// </summary>
        public int? IdleTimeoutMinutes
        {
            // This defaults to five minutes when the key is absent.
            get { return GlobalRegisteryClass.GetInt("IdleTimeoutMinutes").GetValueOrDefault(5); }
            set { GlobalRegisteryClass.SetValue("IdleTimeoutMinutes", value, refTypeEnum.None); }
        }

        public int? AuditHistoryLevel
        {
            // A missing key reads as level 0.
            get { return GlobalRegisteryClass.GetInt("AuditHistoryLevel").GetValueOrDefault(); }
            set { GlobalRegisteryClass.SetValue("AuditHistoryLevel", value, refTypeEnum.None); }
        }

        public int? AuditHistoryRetentionDays
        {
            // The value -1 is returned when no retention period is stored.
            get { return GlobalRegisteryClass.GetInt("AuditHistoryRetentionDays").GetValueOrDefault(-1); }
            set { GlobalRegisteryClass.SetValue("AuditHistoryRetentionDays", value, refTypeEnum.None); }
        }

        public bool? AllowSubmitOrderWithZeroPrice
        {
            get { return GlobalRegisteryClass.GetBoolean("AllowSubmitOrderWithZeroPrice"); }
            set { GlobalRegisteryClass.SetValue("AllowSubmitOrderWithZeroPrice", value, refTypeEnum.None); }
        }

        #endregion

        #region Configuration table settings

        /// <summary>
        /// Read through SingletonInstance on every setter call rather than copied into this
        /// wrapper, so it names whichever row the singleton holds at that moment.
        /// </summary>
        public int ID
        {
            // This is the primary key of the configuration row. Every updateColumn call uses it.
            get { return configurationClass.SingletonInstance.ID; }
        }

        /// <summary>
        /// Getters read the matching member of configurationClass.SingletonInstance. Setters call
        /// updateColumn with ID and a column name, then assign that member. The column name is a
        /// string literal and has to match the table column as written; renaming the property
        /// changes nothing in the database.
        /// </summary>
        public string CompanyName
        {
            get { return configurationClass.SingletonInstance.COMPANYNAME; }
            set
            {
                // Each configuration-table setter writes the row identified by ID first, and only
                // then updates the cached singleton field. If the database write throws, the
                // cached value is not updated.
                configurationClass.SingletonInstance.updateColumn(ID, "CompanyName", value);
                configurationClass.SingletonInstance.COMPANYNAME = value;
            }
        }

        /// <summary>
        /// The Image is handed to updateColumn as it is. How it is turned into column data is
        /// decided there, not in this wrapper.
        /// </summary>
        public Image CompanyIcon
        {
            get { return configurationClass.SingletonInstance.COMPANYICON; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "companyIcon", value);
                configurationClass.SingletonInstance.COMPANYICON = value;
            }
        }

        public string CompanyTel
        {
            get { return configurationClass.SingletonInstance.COMPANYTEL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "CompanyTel", value);
                configurationClass.SingletonInstance.COMPANYTEL = value;
            }
        }

        public string CompanyEmail
        {
            get { return configurationClass.SingletonInstance.COMPANYEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "CompanyEmail", value);
                configurationClass.SingletonInstance.COMPANYEMAIL = value;
            }
        }

        public string CompanyAddress
        {
            get { return configurationClass.SingletonInstance.COMPANYADDRESS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "CompanyAddress", value);
                configurationClass.SingletonInstance.COMPANYADDRESS = value;
            }
        }

        /// <summary>
        /// Any decimal is written unchanged, with no range check applied here.
        /// </summary>
        public decimal BestankarPercent
        {
            get { return configurationClass.SingletonInstance.BESTANKARPERCENT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "BestankarPercent", value);
                configurationClass.SingletonInstance.BESTANKARPERCENT = value;
            }
        }

        /// <summary>
        /// MaximumCredit and MinimumCredit are written independently. Nothing in this class checks
        /// that the minimum stays at or below the maximum.
        /// </summary>
        public decimal MaximumCredit
        {
            get { return configurationClass.SingletonInstance.MAXIMUMCREDIT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "maximumCredit", value);
                configurationClass.SingletonInstance.MAXIMUMCREDIT = value;
            }
        }

        public decimal MinimumCredit
        {
            get { return configurationClass.SingletonInstance.MINIMUMCREDIT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "minimumCredit", value);
                configurationClass.SingletonInstance.MINIMUMCREDIT = value;
            }
        }

        public decimal Pass3
        {
            get { return configurationClass.SingletonInstance.PASS3; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "Pass3", value);
                configurationClass.SingletonInstance.PASS3 = value;
            }
        }

        /// <summary>
        /// FactorDescription, FactorDescription2 and FactorDescription3 are separate columns, each
        /// with its own font-size column. This wrapper shares no logic between them.
        /// </summary>
        public string FactorDescription
        {
            get { return configurationClass.SingletonInstance.FACTORDESCRIPTION; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescription", value);
                configurationClass.SingletonInstance.FACTORDESCRIPTION = value;
            }
        }

        /// <summary>
        /// DefaultFactorSizeEnum and DEFAULT_FACTOR_SIZE both end up in this setter, so all three
        /// names change the same in-memory label.
        /// </summary>
        public string DefaultFactorSize
        {
            get { return configurationClass.SingletonInstance.DEFAULTFACTORSIZE; }
            // Unlike the neighbouring setters, this one only changes the in-memory value and makes
            // no updateColumn call.
            set { configurationClass.SingletonInstance.DEFAULTFACTORSIZE = value; }
        }

        public FactorSizeEnum DefaultFactorSizeEnum
        {
            // A label that the helper cannot read is handled inside ParsePersianLabel. This
            // wrapper adds no fallback of its own.
            get { return FactorSizeEnumHelper.ParsePersianLabel(DefaultFactorSize); }
            // The enum is stored through its Persian label, so DefaultFactorSize always holds a
            // label string.
            set { DefaultFactorSize = FactorSizeEnumHelper.ToPersianLabel(value); }
        }

        public bool ImmediatePrint
        {
            get { return configurationClass.SingletonInstance.IMMEDIATEPRINT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "immediatePrint", value);
                configurationClass.SingletonInstance.IMMEDIATEPRINT = value;
            }
        }

        public bool AlwaysPrintInvoice
        {
            get { return configurationClass.SingletonInstance.ALWAYSPRINTINVOICE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysPrintInvoice", value);
                configurationClass.SingletonInstance.ALWAYSPRINTINVOICE = value;
            }
        }

        /// <summary>
        /// Width and height are stored as independent decimals, with no unit handling here.
        /// </summary>
        public decimal DefaultVizitWidth
        {
            get { return configurationClass.SingletonInstance.DEFAULTVIZITWIDTH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultVizitWidth", value);
                configurationClass.SingletonInstance.DEFAULTVIZITWIDTH = value;
            }
        }

        public decimal DefaultVizitHeight
        {
            get { return configurationClass.SingletonInstance.DEFAULTVIZITHEIGHT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultVizitHeight", value);
                configurationClass.SingletonInstance.DEFAULTVIZITHEIGHT = value;
            }
        }

        /// <summary>
        /// No bounds are applied, so zero or a negative pixel count reaches the column unchanged.
        /// </summary>
        public int MaxThumbnailPixel
        {
            get { return configurationClass.SingletonInstance.MAXTHUMBNAILPIXEL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "maxThumbnailPixel", value);
                configurationClass.SingletonInstance.MAXTHUMBNAILPIXEL = value;
            }
        }

        public bool SaveThumbnail
        {
            get { return configurationClass.SingletonInstance.SAVETHUMBNAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "saveThumbnail", value);
                configurationClass.SingletonInstance.SAVETHUMBNAIL = value;
            }
        }

        /// <summary>
        /// Default IDs are stored as plain ints. Nothing here checks that a row with that ID
        /// exists.
        /// </summary>
        public int DefaultAccessGroupID
        {
            get { return configurationClass.SingletonInstance.DEFAULTACCESSGROUPID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultAccessGroupID", value);
                configurationClass.SingletonInstance.DEFAULTACCESSGROUPID = value;
            }
        }

        public int DefaultPriceGroupID
        {
            get { return configurationClass.SingletonInstance.DEFAULTPRICEGROUPID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultPriceGroupID", value);
                configurationClass.SingletonInstance.DEFAULTPRICEGROUPID = value;
            }
        }

        public string DefaultPishvand
        {
            get { return configurationClass.SingletonInstance.DEFAULTPISHVAND; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultPishvand", value);
                configurationClass.SingletonInstance.DEFAULTPISHVAND = value;
            }
        }

        public int defaultStoreID
        {
            get { return configurationClass.SingletonInstance.DEFAULTSTOREID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultStoreID", value);
                configurationClass.SingletonInstance.DEFAULTSTOREID = value;
            }
        }

        public bool DefaultSendSMSToMainJust
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDSMSTOMAINJUST; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendSMSToMainJust", value);
                configurationClass.SingletonInstance.DEFAULTSENDSMSTOMAINJUST = value;
            }
        }

        public bool DefaultSendWellcomeSMS
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDWELLCOMESMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendWellcomeSMS", value);
                configurationClass.SingletonInstance.DEFAULTSENDWELLCOMESMS = value;
            }
        }

        public bool DefaultSendTransactionSMS
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDTRANSACTIONSMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendTransactionSMS", value);
                configurationClass.SingletonInstance.DEFAULTSENDTRANSACTIONSMS = value;
            }
        }

        public bool DefaultSendEmailToMainJust
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDEMAILTOMAINJUST; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendEmailToMainJust", value);
                configurationClass.SingletonInstance.DEFAULTSENDEMAILTOMAINJUST = value;
            }
        }

        public bool DefaultSendWellcomeEmail
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDWELLCOMEEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendWellcomeEmail", value);
                configurationClass.SingletonInstance.DEFAULTSENDWELLCOMEEMAIL = value;
            }
        }

        public bool defaultSendTransactionEmail
        {
            get { return configurationClass.SingletonInstance.DEFAULTSENDTRANSACTIONEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendTransactionEmail", value);
                configurationClass.SingletonInstance.DEFAULTSENDTRANSACTIONEMAIL = value;
            }
        }

        /// <summary>
        /// The column string and the SingletonInstance member are spelled "defualtLoadNumber" and
        /// DEFUALTLOADNUMBER, while the property is DefaultLoadNumber. A search by the property
        /// name therefore does not find the column.
        /// </summary>
        public int DefaultLoadNumber
        {
            get { return configurationClass.SingletonInstance.DEFUALTLOADNUMBER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defualtLoadNumber", value);
                configurationClass.SingletonInstance.DEFUALTLOADNUMBER = value;
            }
        }

        /// <summary>
        /// The backup path is stored as given, without any existence check.
        /// </summary>
        public string DefaultBackupPath
        {
            get { return configurationClass.SingletonInstance.DEFAULTBACKUPPATH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultBackupPath", value);
                configurationClass.SingletonInstance.DEFAULTBACKUPPATH = value;
            }
        }

        public int DefaultOrderCommentGroupID
        {
            get { return configurationClass.SingletonInstance.DEFAULTORDERCOMMENTGROUPID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultOrderCommentGroupID", value);
                configurationClass.SingletonInstance.DEFAULTORDERCOMMENTGROUPID = value;
            }
        }

        public int DefaultPayCommentGroupID
        {
            get { return configurationClass.SingletonInstance.DEFAULTPAYCOMMENTGROUPID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultPayCommentGroupID", value);
                configurationClass.SingletonInstance.DEFAULTPAYCOMMENTGROUPID = value;
            }
        }

        public int DefaultBasicInfoCommentGroupID
        {
            get { return configurationClass.SingletonInstance.DEFAULTBASICINFOCOMMENTGROUPID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultBasicInfoCommentGroupID", value);
                configurationClass.SingletonInstance.DEFAULTBASICINFOCOMMENTGROUPID = value;
            }
        }

        public string ManagerMobile
        {
            get { return configurationClass.SingletonInstance.MANAGERMOBILE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "managerMobile", value);
                configurationClass.SingletonInstance.MANAGERMOBILE = value;
            }
        }

        /// <summary>
        /// A day count with no bounds check. It goes to the column sendChequeSMSDayBefore as given.
        /// </summary>
        public int SendChequeSMSDayBefore
        {
            get { return configurationClass.SingletonInstance.SENDCHEQUESMSDAYBEFORE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendChequeSMSDayBefore", value);
                configurationClass.SingletonInstance.SENDCHEQUESMSDAYBEFORE = value;
            }
        }

        public bool SendAutomaticSMS
        {
            get { return configurationClass.SingletonInstance.SENDAUTOMATICSMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendAutomaticSMS", value);
                configurationClass.SingletonInstance.SENDAUTOMATICSMS = value;
            }
        }

        public bool SendReportSMS
        {
            get { return configurationClass.SingletonInstance.SENDREPORTSMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendReportSMS", value);
                configurationClass.SingletonInstance.SENDREPORTSMS = value;
            }
        }

        /// <summary>
        /// The report time is kept as a string, so its format is whatever the caller writes;
        /// nothing here parses it. SendReportEmailTime is handled the same way.
        /// </summary>
        public string SendReportSMSTime
        {
            get { return configurationClass.SingletonInstance.SENDREPORTSMSTIME; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendReportSMSTime", value);
                configurationClass.SingletonInstance.SENDREPORTSMSTIME = value;
            }
        }

        /// <summary>
        /// Message texts are stored verbatim. No trimming or checking takes place in this wrapper.
        /// </summary>
        public string TransactionSMS
        {
            get { return configurationClass.SingletonInstance.TRANSACTIONSMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "transactionSMS", value);
                configurationClass.SingletonInstance.TRANSACTIONSMS = value;
            }
        }

        public string NewCustomerSMS
        {
            get { return configurationClass.SingletonInstance.NEWCUSTOMERSMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "newCustomerSMS", value);
                configurationClass.SingletonInstance.NEWCUSTOMERSMS = value;
            }
        }

        public string ChequeSMS
        {
            get { return configurationClass.SingletonInstance.CHEQUESMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "chequeSMS", value);
                configurationClass.SingletonInstance.CHEQUESMS = value;
            }
        }

        public string ManagerEmail
        {
            get { return configurationClass.SingletonInstance.MANAGEREMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "managerEmail", value);
                configurationClass.SingletonInstance.MANAGEREMAIL = value;
            }
        }

        public int SendChequeEmailDayBefore
        {
            get { return configurationClass.SingletonInstance.SENDCHEQUEEMAILDAYBEFORE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendChequeEmailDayBefore", value);
                configurationClass.SingletonInstance.SENDCHEQUEEMAILDAYBEFORE = value;
            }
        }

        public bool SendAutomaticEmail
        {
            get { return configurationClass.SingletonInstance.SENDAUTOMATICEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendAutomaticEmail", value);
                configurationClass.SingletonInstance.SENDAUTOMATICEMAIL = value;
            }
        }

        public bool SendReportEmail
        {
            get { return configurationClass.SingletonInstance.SENDREPORTEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendReportEmail", value);
                configurationClass.SingletonInstance.SENDREPORTEMAIL = value;
            }
        }

        public string SendReportEmailTime
        {
            get { return configurationClass.SingletonInstance.SENDREPORTEMAILTIME; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendReportEmailTime", value);
                configurationClass.SingletonInstance.SENDREPORTEMAILTIME = value;
            }
        }

        public string TransactionEmail
        {
            get { return configurationClass.SingletonInstance.TRANSACTIONEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "transactionEmail", value);
                configurationClass.SingletonInstance.TRANSACTIONEMAIL = value;
            }
        }

        public string NewCustomerEmail
        {
            get { return configurationClass.SingletonInstance.NEWCUSTOMEREMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "newCustomerEmail", value);
                configurationClass.SingletonInstance.NEWCUSTOMEREMAIL = value;
            }
        }

        public string ChequeEmail
        {
            get { return configurationClass.SingletonInstance.CHEQUEEMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "chequeEmail", value);
                configurationClass.SingletonInstance.CHEQUEEMAIL = value;
            }
        }

        /// <summary>
        /// Kept in the configuration row as a string through updateColumn. This wrapper applies no
        /// transformation to it.
        /// </summary>
        public string DefaultPassword
        {
            get { return configurationClass.SingletonInstance.DEFAULT_PASSWORD; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultPassword", value);
                configurationClass.SingletonInstance.DEFAULT_PASSWORD = value;
            }
        }

        public int DefaultRaste
        {
            get { return configurationClass.SingletonInstance.DEFAULT_RASTE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultRaste", value);
                configurationClass.SingletonInstance.DEFAULT_RASTE = value;
            }
        }

        /// <summary>
        /// Each default group ID that follows is an independent column, one per named category. The
        /// default device IDs further down follow the same column-then-member pattern.
        /// </summary>
        public int DefaultGroupIDForLargeFormat
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForLargeFormat", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT = value;
            }
        }

        public int DefaultGroupIDForOffset
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_OFFSET; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForOffset", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_OFFSET = value;
            }
        }

        public int DefaultGroupIDForDigitall
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_DIGITALL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForDigitall", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_DIGITALL = value;
            }
        }

        public int DefaultGroupIDForLaser
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_LASER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForLaser", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_LASER = value;
            }
        }

        public int DefaultGroupIDForDesign
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_DESIGN; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForDesign", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_DESIGN = value;
            }
        }

        public int DefaultGroupIDForSayer
        {
            get { return configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_SAYER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultGroupIDForSayer", value);
                configurationClass.SingletonInstance.DEFAULT_GROUP_ID_FOR_SAYER = value;
            }
        }

        public bool SavePathInNetworkMode
        {
            get { return configurationClass.SingletonInstance.SAVE_PATH_IN_NETWORK_MODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "savePathInNetworkMode", value);
                configurationClass.SingletonInstance.SAVE_PATH_IN_NETWORK_MODE = value;
            }
        }

        public int YekMetrMorabaMode
        {
            get { return configurationClass.SingletonInstance.YEK_METRE_MORABA_MODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "yekMetrMorabaMode", value);
                configurationClass.SingletonInstance.YEK_METRE_MORABA_MODE = value;
            }
        }

        public bool ShowAllKala
        {
            get { return configurationClass.SingletonInstance.SHOW_ALL_KALA; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showAll_kala", value);
                configurationClass.SingletonInstance.SHOW_ALL_KALA = value;
            }
        }

        public bool ShowAllServices
        {
            get { return configurationClass.SingletonInstance.SHOW_ALL_SERVICES; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showAll_services", value);
                configurationClass.SingletonInstance.SHOW_ALL_SERVICES = value;
            }
        }

        public bool ShowAllOverallServices
        {
            get { return configurationClass.SingletonInstance.SHOW_ALL_OVERALL_SERVICES; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showAll_overallServices", value);
                configurationClass.SingletonInstance.SHOW_ALL_OVERALL_SERVICES = value;
            }
        }

        public bool AlwaysBackup
        {
            get { return configurationClass.SingletonInstance.ALWAYS_BACKUP; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysBackup", value);
                configurationClass.SingletonInstance.ALWAYS_BACKUP = value;
            }
        }

        /// <summary>
        /// Stored as a plain int. How rounding uses it is decided by callers, not here.
        /// </summary>
        public int RoundUntil
        {
            get { return configurationClass.SingletonInstance.ROUND_UNTIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "roundUntil", value);
                configurationClass.SingletonInstance.ROUND_UNTIL = value;
            }
        }

        public bool AskBeforeSendTransactionSMS
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_TRANSACTION_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendTransactionSMS", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_TRANSACTION_SMS = value;
            }
        }

        public bool AskBeforeSendWelcomeSMS
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_WELCOME_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendWelcomeSMS", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_WELCOME_SMS = value;
            }
        }

        public bool AskBeforeSendChequeSMS
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_CHEQUE_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendChequeSMS", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_CHEQUE_SMS = value;
            }
        }

        /// <summary>
        /// The enum is passed to updateColumn as an enum value, whereas ItemCategorizeOnCreateOrder
        /// casts its enum to int for the registry. Any conversion for the column happens inside
        /// updateColumn.
        /// </summary>
        public toolsSpace.currencyEnum DefaultProgramCurrency
        {
            get { return configurationClass.SingletonInstance.DEFAULT_PROGRAM_CURRENCY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultProgramCurrency", value);
                configurationClass.SingletonInstance.DEFAULT_PROGRAM_CURRENCY = value;
            }
        }

        /// <summary>
        /// Program currency and factor currency are separate columns of the same enum type and may
        /// hold different values.
        /// </summary>
        public toolsSpace.currencyEnum DefaultFactorCurrency
        {
            get { return configurationClass.SingletonInstance.DEFAULT_FACTOR_CURRENCY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultFactorCurrency", value);
                configurationClass.SingletonInstance.DEFAULT_FACTOR_CURRENCY = value;
            }
        }

        /// <summary>
        /// FirstProcessID and LastProcessID are independent columns. Nothing here checks how they
        /// relate.
        /// </summary>
        public int FirstProcessID
        {
            get { return configurationClass.SingletonInstance.FIRST_PROCESS_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "firstProcessID", value);
                configurationClass.SingletonInstance.FIRST_PROCESS_ID = value;
            }
        }

        public bool AlwaysPreparingStatusAtFirst
        {
            get { return configurationClass.SingletonInstance.ALWAYS_PREPARING_STATUS_AT_FIRST; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysPreparingStatusAtFirst", value);
                configurationClass.SingletonInstance.ALWAYS_PREPARING_STATUS_AT_FIRST = value;
            }
        }

        public bool AlwaysShowWorkBookAtFirst
        {
            get { return configurationClass.SingletonInstance.ALWAYS_SHOW_WORKBOOK_AT_FIRST; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysShowWorkBookAtFirst", value);
                configurationClass.SingletonInstance.ALWAYS_SHOW_WORKBOOK_AT_FIRST = value;
            }
        }

        public int DefaultRelateDesignerID
        {
            get { return configurationClass.SingletonInstance.DEFAULT_RELATE_DESIGNER_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultRelateDesignerID", value);
                configurationClass.SingletonInstance.DEFAULT_RELATE_DESIGNER_ID = value;
            }
        }

        public bool DefaultRelatePrint
        {
            get { return configurationClass.SingletonInstance.DEFAULT_RELATE_PRINT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultRelatePrint", value);
                configurationClass.SingletonInstance.DEFAULT_RELATE_PRINT = value;
            }
        }

        /// <summary>
        /// Default customer and seller IDs are plain ints. No lookup confirms that the person
        /// exists.
        /// </summary>
        public int DefaultCustomerID
        {
            get { return configurationClass.SingletonInstance.DEFAULT_CUSTOMER_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultCustomerID", value);
                configurationClass.SingletonInstance.DEFAULT_CUSTOMER_ID = value;
            }
        }

        public int defaultSellerID
        {
            get { return configurationClass.SingletonInstance.DEFAULT_SELLER_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSellerID", value);
                configurationClass.SingletonInstance.DEFAULT_SELLER_ID = value;
            }
        }

        public int DefaultDeviceIDLargeFormat
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_LARGEFORMAT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDLargeFormat", value);
                configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_LARGEFORMAT = value;
            }
        }

        /// <summary>
        /// Three spellings meet here: the property DefaultDeviceIDOffset, the column
        /// "defaultDeviceIDOffset" and the member DEFUALT_DEVICE_OFFSET. Only the column string
        /// decides which database column is written.
        /// </summary>
        public int DefaultDeviceIDOffset
        {
            get { return configurationClass.SingletonInstance.DEFUALT_DEVICE_OFFSET; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDOffset", value);
                configurationClass.SingletonInstance.DEFUALT_DEVICE_OFFSET = value;
            }
        }

        public int DefaultDeviceIDDigitall
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_DIGITALL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDDigitall", value);
                configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_DIGITALL = value;
            }
        }

        public int DefaultDeviceIDLaser
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_LASER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDLaser", value);
                configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_LASER = value;
            }
        }

        public int DefaultDeviceIDDesign
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_DESIGN; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDDesign", value);
                configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_DESIGN = value;
            }
        }

        public int DefaultDeviceIDOther
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_OTHER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeviceIDOther", value);
                configurationClass.SingletonInstance.DEFAULT_DEVICE_ID_OTHER = value;
            }
        }

        /// <summary>
        /// Accept and delivery types are plain ints. Nothing in this wrapper maps them to named
        /// values or checks their range.
        /// </summary>
        public int DefaultAcceptType
        {
            get { return configurationClass.SingletonInstance.DEFAULT_ACCEPT_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultAcceptType", value);
                configurationClass.SingletonInstance.DEFAULT_ACCEPT_TYPE = value;
            }
        }

        public int DefaultDeliveryType
        {
            get { return configurationClass.SingletonInstance.DEFAULT_DELIVERY_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultDeliveryType", value);
                configurationClass.SingletonInstance.DEFAULT_DELIVERY_TYPE = value;
            }
        }

        /// <summary>
        /// Besides its own use, this text is the fallback that PishfactorAddedSMS reads when its
        /// registry key holds nothing.
        /// </summary>
        public string OrderAddedSMS
        {
            get { return configurationClass.SingletonInstance.ORDER_ADDED_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "orderAddedSMS", value);
                configurationClass.SingletonInstance.ORDER_ADDED_SMS = value;
            }
        }

        public bool AskBeforeSendOrderAddedSMS
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_ORDER_ADDED_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendOrderAddedSMS", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_ORDER_ADDED_SMS = value;
            }
        }

        public bool DefaultSendOrderAddedSMS
        {
            get { return configurationClass.SingletonInstance.DEFAULT_SEND_ORDER_ADDED_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendOrderAddedSMS", value);
                configurationClass.SingletonInstance.DEFAULT_SEND_ORDER_ADDED_SMS = value;
            }
        }

        public bool DefaultSendOrderAddedEmail
        {
            get { return configurationClass.SingletonInstance.DEFAULT_SEND_ORDER_ADDED_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultSendOrderAddedEmail", value);
                configurationClass.SingletonInstance.DEFAULT_SEND_ORDER_ADDED_EMAIL = value;
            }
        }

        public bool PrintWithoutPreview
        {
            get { return configurationClass.SingletonInstance.PRINT_WITHOUT_PREVIEW; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printWithoutPreview", value);
                configurationClass.SingletonInstance.PRINT_WITHOUT_PREVIEW = value;
            }
        }

        public bool AlwaysPrintResid
        {
            get { return configurationClass.SingletonInstance.ALWAYS_PRINT_RESID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysPrintResid", value);
                configurationClass.SingletonInstance.ALWAYS_PRINT_RESID = value;
            }
        }

        public string PishShomare
        {
            get { return configurationClass.SingletonInstance.PISH_SHOMARE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "pishShomare", value);
                configurationClass.SingletonInstance.PISH_SHOMARE = value;
            }
        }

        /// <summary>
        /// The column name is written "callerID_ISActive", with casing unlike the property's. The
        /// literal is passed exactly as spelled.
        /// </summary>
        public bool CallerIdIsActive
        {
            get { return configurationClass.SingletonInstance.CALLER_ID_IS_ACTIVE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "callerID_ISActive", value);
                configurationClass.SingletonInstance.CALLER_ID_IS_ACTIVE = value;
            }
        }

        public int CallerIDReadType
        {
            get { return configurationClass.SingletonInstance.CALLERID_READTYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "callerIDReadType", value);
                configurationClass.SingletonInstance.CALLERID_READTYPE = value;
            }
        }

        /// <summary>
        /// The status colours can only be read here. There is no setter for them in this class.
        /// </summary>
        public Color AddedStatusColor { get { return configurationClass.SingletonInstance.ADDED_STATUS_COLOR; } }
        public Color PREPAIRING_STATUS_COLOR { get { return configurationClass.SingletonInstance.PREPAIRING_STATUS_COLOR; } }
        public Color DONE_STATUS_COLOR { get { return configurationClass.SingletonInstance.DONE_STATUS_COLOR; } }
        public Color DELETED_STATUS_COLOR { get { return configurationClass.SingletonInstance.DELETED_STATUS_COLOR; } }

        public bool GetConfirmForEachProcessChange
        {
            get { return configurationClass.SingletonInstance.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "getConfirmForEachProcessChange", value);
                configurationClass.SingletonInstance.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE = value;
            }
        }

        public int LastProcessID
        {
            get { return configurationClass.SingletonInstance.LAST_PROCESS_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "lastProcessID", value);
                configurationClass.SingletonInstance.LAST_PROCESS_ID = value;
            }
        }

        /// <summary>
        /// LastProcessChangeStatusToDone and DoneStatusChangeProcessToLast are stored
        /// independently. This wrapper does not stop both from being on.
        /// </summary>
        public bool LastProcessChangeStatusToDone
        {
            get { return configurationClass.SingletonInstance.LAST_PROCESS_CHANGE_STATUS_TO_DONE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "lastProcessChangeStatusToDone", value);
                configurationClass.SingletonInstance.LAST_PROCESS_CHANGE_STATUS_TO_DONE = value;
            }
        }

        public bool DoneStatusChangeProcessToLast
        {
            get { return configurationClass.SingletonInstance.DONE_STATUS_CHANGE_PROCESS_TO_LAST; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "doneStatusChangeProcessToLast", value);
                configurationClass.SingletonInstance.DONE_STATUS_CHANGE_PROCESS_TO_LAST = value;
            }
        }

        public string ThankCallSMS
        {
            get { return configurationClass.SingletonInstance.THANK_CALL_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "thankCallSMS", value);
                configurationClass.SingletonInstance.THANK_CALL_SMS = value;
            }
        }

        public bool AskBeforeSendThankCallSMS
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_THANK_CALL_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendThankCallSMS", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_THANK_CALL_SMS = value;
            }
        }

        /// <summary>
        /// The delay is stored as given. Its unit is not fixed by this code.
        /// </summary>
        public int CallerIDAlertAutoCloseDelay
        {
            get { return configurationClass.SingletonInstance.CALLER_ID_AUTO_CLOSE_DELAY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "callerIDAlertAutoCloseDelay", value);
                configurationClass.SingletonInstance.CALLER_ID_AUTO_CLOSE_DELAY = value;
            }
        }

        public bool SendSMSJustToOrders
        {
            get { return configurationClass.SingletonInstance.SEND_SMS_JUST_TO_ORDERS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendSMSJustToOrders", value);
                configurationClass.SingletonInstance.SEND_SMS_JUST_TO_ORDERS = value;
            }
        }

        /// <summary>
        /// The print-on-factor flags that follow are independent booleans. This class applies no
        /// precedence between them.
        /// </summary>
        public bool PrintCompanyAddressOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_COMPANY_ADDRESS_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printCompanyAddressOnFactor", value);
                configurationClass.SingletonInstance.PRINT_COMPANY_ADDRESS_ON_FACTOR = value;
            }
        }

        public bool PrintCompanyTelOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_COMPANY_TEL_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printCompanyTelOnFactor", value);
                configurationClass.SingletonInstance.PRINT_COMPANY_TEL_ON_FACTOR = value;
            }
        }

        public bool PrintCompanyNameOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_COMPANY_NAME_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printCompanyNameOnFactor", value);
                configurationClass.SingletonInstance.PRINT_COMPANY_NAME_ON_FACTOR = value;
            }
        }

        public bool PrintOrderDescriptionOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ORDER_DESCRIPTION_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printOrderDescriptionOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ORDER_DESCRIPTION_ON_FACTOR = value;
            }
        }

        public bool printDaryaftiOrPardakhtiOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printDaryaftiOrPardakhtiOnFactor", value);
                configurationClass.SingletonInstance.PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR = value;
            }
        }

        public bool PrintOrderRemainOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ORDER_REMAIN_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printOrderRemainOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ORDER_REMAIN_ON_FACTOR = value;
            }
        }

        public bool PrintPersonRemainOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_PERSON_REMAIN_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPersonRemainOnFactor", value);
                configurationClass.SingletonInstance.PRINT_PERSON_REMAIN_ON_FACTOR = value;
            }
        }

        public bool PrintPrintTimeOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_PRINT_TIME_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPrintTimeOnFactor", value);
                configurationClass.SingletonInstance.PRINT_PRINT_TIME_ON_FACTOR = value;
            }
        }

        public bool PrintPersonSubscriptionIDOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPersonSubscriptionIDOnFactor", value);
                configurationClass.SingletonInstance.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR = value;
            }
        }

        /// <summary>
        /// The order colours are read-only in this wrapper.
        /// </summary>
        public Color BuyOrderColor { get { return configurationClass.SingletonInstance.BUY_ORDER_COLOR; } }
        public Color BuyBargashtOrderColor { get { return configurationClass.SingletonInstance.BUY_BARGASHT_ORDER_COLOR; } }
        public Color SellBargashtOrderColor { get { return configurationClass.SingletonInstance.SELL_BARGASHT_ORDER_COLOR; } }

        public bool AllowChangeTotalPrice
        {
            get { return configurationClass.SingletonInstance.ALLOW_CHANGE_TOTAL_PRICE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "allowChangeTotalPrice", value);
                configurationClass.SingletonInstance.ALLOW_CHANGE_TOTAL_PRICE = value;
            }
        }

        public int OrderIdOrFactorIdInReportNoe1
        {
            get { return configurationClass.SingletonInstance.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "orderIDOrFactorIDinReportNoe1", value);
                configurationClass.SingletonInstance.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 = value;
            }
        }

        public string EghtesadiCode
        {
            get { return configurationClass.SingletonInstance.EGHTESADI_CODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "eghtesadiCode", value);
                configurationClass.SingletonInstance.EGHTESADI_CODE = value;
            }
        }

        public string PostalCode
        {
            get { return configurationClass.SingletonInstance.POSTAL_CODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "postalCode", value);
                configurationClass.SingletonInstance.POSTAL_CODE = value;
            }
        }

        /// <summary>
        /// Font size is a decimal with no bounds check. FactorDescription2FontSize and
        /// FactorDescription3FontSize behave the same way.
        /// </summary>
        public decimal FactorDescriptionFontSize
        {
            get { return configurationClass.SingletonInstance.FACTOR_DESCRIPTION_FONT_SIZE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescriptionFontSize", value);
                configurationClass.SingletonInstance.FACTOR_DESCRIPTION_FONT_SIZE = value;
            }
        }

        /// <summary>
        /// The member written is PRINT_EGHTESADI_CODE, without the ON_FACTOR suffix, while the
        /// column is "printEghtesadiCodeOnFactor".
        /// </summary>
        public bool PrintEghtesadiCodeOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_EGHTESADI_CODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printEghtesadiCodeOnFactor", value);
                configurationClass.SingletonInstance.PRINT_EGHTESADI_CODE = value;
            }
        }

        public bool PrintPostalCodeOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_POSTAL_CODE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPostalCodeOnFactor", value);
                configurationClass.SingletonInstance.PRINT_POSTAL_CODE_ON_FACTOR = value;
            }
        }

        public bool PrintWidthHeightOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_WIDTH_HEIGHT_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printWidthHeightOnFactor", value);
                configurationClass.SingletonInstance.PRINT_WIDTH_HEIGHT_ON_FACTOR = value;
            }
        }

        public bool PrintMetrajKolOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_METRAJ_KOL_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printMetrajKolOnFactor", value);
                configurationClass.SingletonInstance.PRINT_METRAJ_KOL_ON_FACTOR = value;
            }
        }

        public int FactorTypeID
        {
            get { return configurationClass.SingletonInstance.FACTOR_TYPE_ID; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorTypeID", value);
                configurationClass.SingletonInstance.FACTOR_TYPE_ID = value;
            }
        }

        public bool PrintOrderTitleOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ORDER_TITLE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printOrderTitleOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ORDER_TITLE_ON_FACTOR = value;
            }
        }

        public bool AlertDuplicateFactorIDs
        {
            get { return configurationClass.SingletonInstance.ALERT_DUPLICATE_FACTOR_IDS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alertDuplicateFactorIDs", value);
                configurationClass.SingletonInstance.ALERT_DUPLICATE_FACTOR_IDS = value;
            }
        }

        /// <summary>
        /// A plain int. What each value selects is decided by callers, and nothing here checks its
        /// range.
        /// </summary>
        public int AccountSortType
        {
            get { return configurationClass.SingletonInstance.ACCOUNT_SORT_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "accountSortType", value);
                configurationClass.SingletonInstance.ACCOUNT_SORT_TYPE = value;
            }
        }

        /// <summary>
        /// SMS and email credentials are stored in the configuration row as strings through
        /// updateColumn. This wrapper applies no transformation to them.
        /// </summary>
        public string SmsUserName
        {
            get { return configurationClass.SingletonInstance.SMS_USER_NAME; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "smsUserName", value);
                configurationClass.SingletonInstance.SMS_USER_NAME = value;
            }
        }

        public string SmsPassword
        {
            get { return configurationClass.SingletonInstance.SMS_PASSWORD; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "smsPassword", value);
                configurationClass.SingletonInstance.SMS_PASSWORD = value;
            }
        }

        public string SmsNumber
        {
            get { return configurationClass.SingletonInstance.SMS_NUMBER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "smsNumber", value);
                configurationClass.SingletonInstance.SMS_NUMBER = value;
            }
        }

        public string EmailUser
        {
            get { return configurationClass.SingletonInstance.EMAIL_USER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "emailUser", value);
                configurationClass.SingletonInstance.EMAIL_USER = value;
            }
        }

        public string EmailPassword
        {
            get { return configurationClass.SingletonInstance.EMAIL_PASSWORD; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "emailPassword", value);
                configurationClass.SingletonInstance.EMAIL_PASSWORD = value;
            }
        }

        /// <summary>
        /// The location is a plain string. No path check or folder creation happens here.
        /// </summary>
        public string OnlineFilesSaveToLocation
        {
            get { return configurationClass.SingletonInstance.ONLINE_FILES_SAVE_TO_LOCATION; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "onlineFilesSaveToLocation", value);
                configurationClass.SingletonInstance.ONLINE_FILES_SAVE_TO_LOCATION = value;
            }
        }

        public string FolderingType
        {
            get { return configurationClass.SingletonInstance.FOLDERING_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "folderingType", value);
                configurationClass.SingletonInstance.FOLDERING_TYPE = value;
            }
        }

        public string OnlineLink
        {
            get { return configurationClass.SingletonInstance.ONLINE_LINK; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "onlineLink", value);
                configurationClass.SingletonInstance.ONLINE_LINK = value;
            }
        }

        /// <summary>
        /// The ask-before email flags are separate columns from the ask-before SMS flags, so the
        /// prompts for email and SMS can differ.
        /// </summary>
        public bool AskBeforeSendOrderAddedEmail
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendOrderAddedEmail", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL = value;
            }
        }

        public bool AskBeforeSendWellcomeEmail
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_WELCOME_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendWellcomeEmail", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_WELCOME_EMAIL = value;
            }
        }

        public bool AskBeforeSendTransactionEmail
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_TRANSACTION_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendTransactionEmail", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_TRANSACTION_EMAIL = value;
            }
        }

        public bool AskBeforeSendChequeEmail
        {
            get { return configurationClass.SingletonInstance.ASK_BEFORE_SEND_CHEQUE_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "askBeforeSendChequeEmail", value);
                configurationClass.SingletonInstance.ASK_BEFORE_SEND_CHEQUE_EMAIL = value;
            }
        }

        public string OrderAddedEmail
        {
            get { return configurationClass.SingletonInstance.ORDER_ADDED_EMAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "orderAddedEmail", value);
                configurationClass.SingletonInstance.ORDER_ADDED_EMAIL = value;
            }
        }

        /// <summary>
        /// Stored as given. Zero or a negative period is not rejected here.
        /// </summary>
        public int SyncPeriodInMinute
        {
            get { return configurationClass.SingletonInstance.SYNC_PERIOD_IN_MINUTE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "syncPeriodInMinute", value);
                configurationClass.SingletonInstance.SYNC_PERIOD_IN_MINUTE = value;
            }
        }

        public bool PrintSizeForQuantityBasedOnes
        {
            get { return configurationClass.SingletonInstance.PRINT_SIZE_FOR_QUANTITY_BASED_ONES; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printSizeForQuantityBasedOnes", value);
                configurationClass.SingletonInstance.PRINT_SIZE_FOR_QUANTITY_BASED_ONES = value;
            }
        }

        public bool PrintThumbnailOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_THUMBNAIL_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printThumbnailOnFactor", value);
                configurationClass.SingletonInstance.PRINT_THUMBNAIL_ON_FACTOR = value;
            }
        }

        public bool PrintCompanyIconOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_COMPANY_ICON_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printCompanyIconOnFactor", value);
                configurationClass.SingletonInstance.PRINT_COMPANY_ICON_ON_FACTOR = value;
            }
        }

        public bool AlwaysAttach
        {
            get { return configurationClass.SingletonInstance.ALWAYS_ATTACH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysAttach", value);
                configurationClass.SingletonInstance.ALWAYS_ATTACH = value;
            }
        }

        public bool PrintDeliveryDateOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_DELIVERY_DATE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printDeliveryDateOnFactor", value);
                configurationClass.SingletonInstance.PRINT_DELIVERY_DATE_ON_FACTOR = value;
            }
        }

        public bool AlwaysFillOrderCaption
        {
            get { return configurationClass.SingletonInstance.ALWAYS_FILL_ORDER_CAPTION; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysFillOrderCaption", value);
                configurationClass.SingletonInstance.ALWAYS_FILL_ORDER_CAPTION = value;
            }
        }

        public bool AlwaysFillStore
        {
            get { return configurationClass.SingletonInstance.ALWAYS_FILL_STORE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alwaysFillStore", value);
                configurationClass.SingletonInstance.ALWAYS_FILL_STORE = value;
            }
        }

        /// <summary>
        /// DPI is an int with no bounds check.
        /// </summary>
        public int ImageDPIForPrint
        {
            get { return configurationClass.SingletonInstance.IMAGE_DPI_FOR_PRINT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "imageDPIForPrint", value);
                configurationClass.SingletonInstance.IMAGE_DPI_FOR_PRINT = value;
            }
        }

        public bool IsCreditActive
        {
            get { return configurationClass.SingletonInstance.IS_CREDIT_ACTIVE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "isCreditActive", value);
                configurationClass.SingletonInstance.IS_CREDIT_ACTIVE = value;
            }
        }

        /// <summary>
        /// AboutUs and Rules are free-text columns, stored verbatim.
        /// </summary>
        public string AboutUs
        {
            get { return configurationClass.SingletonInstance.ABOUT_US; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "aboutUs", value);
                configurationClass.SingletonInstance.ABOUT_US = value;
            }
        }

        public string Rules
        {
            get { return configurationClass.SingletonInstance.RULES; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "rules", value);
                configurationClass.SingletonInstance.RULES = value;
            }
        }

        /// <summary>
        /// Social profile strings are stored as entered. Nothing checks their format.
        /// </summary>
        public string Facebook
        {
            get { return configurationClass.SingletonInstance.FACEBOOK; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "facebook", value);
                configurationClass.SingletonInstance.FACEBOOK = value;
            }
        }

        public string Twitter
        {
            get { return configurationClass.SingletonInstance.TWITTER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "twitter", value);
                configurationClass.SingletonInstance.TWITTER = value;
            }
        }

        public string google
        {
            get { return configurationClass.SingletonInstance.GOOGLE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "google", value);
                configurationClass.SingletonInstance.GOOGLE = value;
            }
        }

        public string LinkedIn
        {
            get { return configurationClass.SingletonInstance.LINKED_IN; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "linkedIn", value);
                configurationClass.SingletonInstance.LINKED_IN = value;
            }
        }

        public string Telegram
        {
            get { return configurationClass.SingletonInstance.TELEGRAM; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "telegram", value);
                configurationClass.SingletonInstance.TELEGRAM = value;
            }
        }

        /// <summary>
        /// A plain int. Its unit of time is not fixed by this code.
        /// </summary>
        public int TimeToDelete
        {
            get { return configurationClass.SingletonInstance.TIME_TO_DELETE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "timeToDelete", value);
                configurationClass.SingletonInstance.TIME_TO_DELETE = value;
            }
        }

        public int OnlineOrderShowType
        {
            get { return configurationClass.SingletonInstance.ONLINE_ORDER_SHOW_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "onlineOrderShowType", value);
                configurationClass.SingletonInstance.ONLINE_ORDER_SHOW_TYPE = value;
            }
        }

        public bool CanUserDeleteOnlineOrder
        {
            get { return configurationClass.SingletonInstance.CAN_USER_DELETE_ONLINE_ORDER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "canUserDeleteOnlineOrder", value);
                configurationClass.SingletonInstance.CAN_USER_DELETE_ONLINE_ORDER = value;
            }
        }

        /// <summary>
        /// The property and the column keep the spelling "Clac", while the member is
        /// VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA. The enum value reaches updateColumn unconverted.
        /// </summary>
        public vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormulaKala
        {
            get { return configurationClass.SingletonInstance.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "vahedPriceClacTypeForFormulaKala", value);
                configurationClass.SingletonInstance.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA = value;
            }
        }

        public string FactorDescription2
        {
            get { return configurationClass.SingletonInstance.FACTOR_DESCRIPTION_2; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescription2", value);
                configurationClass.SingletonInstance.FACTOR_DESCRIPTION_2 = value;
            }
        }

        public decimal FactorDescription2FontSize
        {
            get { return configurationClass.SingletonInstance.FACTOR_DESCRIPTION_2_FONT_SIZE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescription2FontSize", value);
                configurationClass.SingletonInstance.FACTOR_DESCRIPTION_2_FONT_SIZE = value;
            }
        }

        public string FactorDescription3
        {
            get { return configurationClass.SingletonInstance.FACTOR_DESCRIPTION_3; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescription3", value);
                configurationClass.SingletonInstance.FACTOR_DESCRIPTION_3 = value;
            }
        }

        public decimal FactorDescription3FontSize
        {
            get { return configurationClass.SingletonInstance.FACTOR_DESCRIPTION_3_FONT_SIZE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorDescription3FontSize", value);
                configurationClass.SingletonInstance.FACTOR_DESCRIPTION_3_FONT_SIZE = value;
            }
        }

        /// <summary>
        /// PrintFactorHeader, FactorHeaderHeight and FactorHeaderImage are three separate columns,
        /// so turning the flag off keeps the stored height and image.
        /// </summary>
        public bool PrintFactorHeader
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_HEADER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorHeader", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_HEADER = value;
            }
        }

        public decimal FactorHeaderHeight
        {
            get { return configurationClass.SingletonInstance.FACTOR_HEADER_HEIGHT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorHeaderHeight", value);
                configurationClass.SingletonInstance.FACTOR_HEADER_HEIGHT = value;
            }
        }

        /// <summary>
        /// As with CompanyIcon, the Image goes to updateColumn unchanged.
        /// </summary>
        public Image FactorHeaderImage
        {
            get { return configurationClass.SingletonInstance.FACTOR_HEADER_IMAGE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "factorHeaderImage", value);
                configurationClass.SingletonInstance.FACTOR_HEADER_IMAGE = value;
            }
        }

        public bool PrintFactorImagesAtEnd
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_IMAGES_AT_END; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorImagesAtEnd", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_IMAGES_AT_END = value;
            }
        }

        public bool PrintKalaNameOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_KALA_NAME_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printKalaNameOnFactor", value);
                configurationClass.SingletonInstance.PRINT_KALA_NAME_ON_FACTOR = value;
            }
        }

        /// <summary>
        /// The enum type comes from BELNOREL.Enums, not from this file, and is passed to
        /// updateColumn as an enum value.
        /// </summary>
        public BELNOREL.Enums.SmsServiceType SMSSubmitType
        {
            get { return configurationClass.SingletonInstance.SMS_SUBMIT_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "SMSSubmitType", value);
                configurationClass.SingletonInstance.SMS_SUBMIT_TYPE = value;
            }
        }

        /// <summary>
        /// The port and GSM numbers are strings, so no numeric check applies.
        /// </summary>
        public string PortNo
        {
            get { return configurationClass.SingletonInstance.PORT_NO; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "portNo", value);
                configurationClass.SingletonInstance.PORT_NO = value;
            }
        }

        public string GsmNo
        {
            get { return configurationClass.SingletonInstance.GSM_NO; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "gsmNo", value);
                configurationClass.SingletonInstance.GSM_NO = value;
            }
        }

        public bool PrintFactorDateOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_DATE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorDateOnFactor", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_DATE_ON_FACTOR = value;
            }
        }

        public bool PrintUserNameOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_USER_NAME_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printUserNameOnFactor", value);
                configurationClass.SingletonInstance.PRINT_USER_NAME_ON_FACTOR = value;
            }
        }

        /// <summary>
        /// Any int is stored. Nothing here keeps the digit count within a usable range.
        /// </summary>
        public int ScaleDigits
        {
            get { return configurationClass.SingletonInstance.SCALE_DIGITS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "scaleDigits", value);
                configurationClass.SingletonInstance.SCALE_DIGITS = value;
            }
        }

        public int DefaultOrderByColumnInOrders
        {
            get { return configurationClass.SingletonInstance.DEFAULT_ORDER_BY_COLUMN_IN_ORDERS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultOrderByColumnInOrders", value);
                configurationClass.SingletonInstance.DEFAULT_ORDER_BY_COLUMN_IN_ORDERS = value;
            }
        }

        /// <summary>
        /// The two popup-delay column names begin with an upper-case letter, unlike most columns
        /// here. They are passed exactly as written.
        /// </summary>
        public int NetNewRegistrationRequestPopupDelay
        {
            get { return configurationClass.SingletonInstance.NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "NetNewRegistrationRequestPopupDelay", value);
                configurationClass.SingletonInstance.NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY = value;
            }
        }

        public int NetNewOrderPopupDelay
        {
            get { return configurationClass.SingletonInstance.NET_NEW_ORDER_POPUP_DELAY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "NetNewOrderPopupDelay", value);
                configurationClass.SingletonInstance.NET_NEW_ORDER_POPUP_DELAY = value;
            }
        }

        /// <summary>
        /// The VAT and Avarez percentages are decimals, separate from the ConsiderVat and
        /// ConsiderAvarez flags. This class does not tie a percentage to its flag.
        /// </summary>
        public decimal DefaultNewVatPercent
        {
            get { return configurationClass.SingletonInstance.DEFAULT_NEW_VAT_PERCENT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultNewVatPercent", value);
                configurationClass.SingletonInstance.DEFAULT_NEW_VAT_PERCENT = value;
            }
        }

        public decimal DefaultAvarezPercent
        {
            get { return configurationClass.SingletonInstance.DEFAULT_AVAREZ_PERCENT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultAvarezPercent", value);
                configurationClass.SingletonInstance.DEFAULT_AVAREZ_PERCENT = value;
            }
        }

        public bool ConsiderVat
        {
            get { return configurationClass.SingletonInstance.CONSIDER_VAT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "considerVat", value);
                configurationClass.SingletonInstance.CONSIDER_VAT = value;
            }
        }

        public bool ConsiderAvarez
        {
            get { return configurationClass.SingletonInstance.CONSIDER_AVAREZ; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "considerAvarez", value);
                configurationClass.SingletonInstance.CONSIDER_AVAREZ = value;
            }
        }

        public bool IsCallerIdServer
        {
            // This flag is read-only here.
            get { return configurationClass.SingletonInstance.IS_CALLER_ID_SERVER; }
        }

        /// <summary>
        /// The bot token is a table column, and TelegramyarHash and TelegramyarMobile further down
        /// are separate columns. All three are stored as received.
        /// </summary>
        public string TelegramBotToken
        {
            get { return configurationClass.SingletonInstance.TELEGRAM_BOT_TOKEN; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "telegramBotToken", value);
                configurationClass.SingletonInstance.TELEGRAM_BOT_TOKEN = value;
            }
        }

        public string TelegramLocalFilePath
        {
            get { return configurationClass.SingletonInstance.TELEGRAM_LOCAL_FILE_PATH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "telegramLocalFilePath", value);
                configurationClass.SingletonInstance.TELEGRAM_LOCAL_FILE_PATH = value;
            }
        }

        public string TelegramFolderingType
        {
            get { return configurationClass.SingletonInstance.TELEGRAM_FOLDERING_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "telegramFolderingType", value);
                configurationClass.SingletonInstance.TELEGRAM_FOLDERING_TYPE = value;
            }
        }

        public BELNOREL.Enums.CallerIDDeviceTypeEnum CallerIDDeviceType
        {
            get { return configurationClass.SingletonInstance.CALLER_ID_DEVICE_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "callerIDDeviceType", value);
                configurationClass.SingletonInstance.CALLER_ID_DEVICE_TYPE = value;
            }
        }

        public bool AddPictureSizeToOrderItem
        {
            get { return configurationClass.SingletonInstance.ADD_PICTURE_SIZE_TO_ORDER_ITEM; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "addPictureSizeToOrderItem", value);
                configurationClass.SingletonInstance.ADD_PICTURE_SIZE_TO_ORDER_ITEM = value;
            }
        }

        /// <summary>
        /// PrintSignatureOnFactor and PrintSignatureOnFactorType are separate, so the type is kept
        /// even while printing is off.
        /// </summary>
        public bool PrintSignatureOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_SIGNATURE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printSignatureOnFactor", value);
                configurationClass.SingletonInstance.PRINT_SIGNATURE_ON_FACTOR = value;
            }
        }

        public int PrintSignatureOnFactorType
        {
            get { return configurationClass.SingletonInstance.PRINT_SIGNATURE_ON_FACTOR_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printSignatureOnFactorType", value);
                configurationClass.SingletonInstance.PRINT_SIGNATURE_ON_FACTOR_TYPE = value;
            }
        }

        /// <summary>
        /// The column literal "DefaultFactorDesignName" starts with an upper-case letter and is
        /// passed as written.
        /// </summary>
        public string DefaultFactorDesignName
        {
            get { return configurationClass.SingletonInstance.DEFAULT_FACTOR_DESIGN_NAME; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "DefaultFactorDesignName", value);
                configurationClass.SingletonInstance.DEFAULT_FACTOR_DESIGN_NAME = value;
            }
        }

        public bool PrintItemDesignOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ITEM_DESIGN_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printItemDesignOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ITEM_DESIGN_ON_FACTOR = value;
            }
        }

        public bool PrintItemServiceOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ITEM_SERVICE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printItemServiceOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ITEM_SERVICE_ON_FACTOR = value;
            }
        }

        public bool PrintItemPropertyOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ITEM_PROPERTY_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printItemPropertyOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ITEM_PROPERTY_ON_FACTOR = value;
            }
        }

        /// <summary>
        /// The member is PRINT_ROW_WITH_ZERO_VALUES, while the column is
        /// "printRowWithZeroValueOnFactor". Only the string decides the column.
        /// </summary>
        public bool PrintRowWithZeroValueOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ROW_WITH_ZERO_VALUES; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printRowWithZeroValueOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ROW_WITH_ZERO_VALUES = value;
            }
        }

        public string companyMelliCode
        {
            get { return configurationClass.SingletonInstance.COMPANY_MELLI_CODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "companyMelliCode", value);
                configurationClass.SingletonInstance.COMPANY_MELLI_CODE = value;
            }
        }

        /// <summary>
        /// The member is PRINT_MELLI_CODE, while the column is "printMelliCodeOnFactor".
        /// </summary>
        public bool PrintMelliCodeOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_MELLI_CODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printMelliCodeOnFactor", value);
                configurationClass.SingletonInstance.PRINT_MELLI_CODE = value;
            }
        }

        /// <summary>
        /// Icon width and height are independent decimals. No aspect ratio is kept here.
        /// </summary>
        public decimal companyIconWidth
        {
            get { return configurationClass.SingletonInstance.COMPANY_ICON_WIDTH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "companyIconWidth", value);
                configurationClass.SingletonInstance.COMPANY_ICON_WIDTH = value;
            }
        }

        public decimal companyIconHeight
        {
            get { return configurationClass.SingletonInstance.COMPANY_ICON_HEIGHT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "companyIconHeight", value);
                configurationClass.SingletonInstance.COMPANY_ICON_HEIGHT = value;
            }
        }

        public FactorSizeEnum DEFAULT_FACTOR_SIZE
        {
            // This is an alias of DefaultFactorSizeEnum, so both names share one stored label.
            get { return DefaultFactorSizeEnum; }
            set { DefaultFactorSizeEnum = value; }
        }

        public bool PrintFactorHeaderWithMainHeader
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorHeaderWithMainHeader", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER = value;
            }
        }

        /// <summary>
        /// The thumbnail size is stored even while PrintThumbnailOnFactor is off, because the two
        /// are separate columns.
        /// </summary>
        public decimal ThumbnailSizeOnFactor
        {
            get { return configurationClass.SingletonInstance.THUMBNAIL_SIZE_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "thumbnailSizeOnFactor", value);
                configurationClass.SingletonInstance.THUMBNAIL_SIZE_ON_FACTOR = value;
            }
        }

        public bool PrintFactorTimeOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_TIME_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorTimeOnFactor", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_TIME_ON_FACTOR = value;
            }
        }

        public bool printSharayetForoosh
        {
            get { return configurationClass.SingletonInstance.PRINT_SHARAYET_FOROOSH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printSharayetForoosh", value);
                configurationClass.SingletonInstance.PRINT_SHARAYET_FOROOSH = value;
            }
        }

        /// <summary>
        /// IsFactorNaghdi and IsFactorNonNaghdi are two independent columns, so both may be true or
        /// both false. Nothing here links them.
        /// </summary>
        public bool IsFactorNaghdi
        {
            get { return configurationClass.SingletonInstance.IS_FACTOR_NAGHDI; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "IsFactorNaghdi", value);
                configurationClass.SingletonInstance.IS_FACTOR_NAGHDI = value;
            }
        }

        public bool IsFactorNonNaghdi
        {
            get { return configurationClass.SingletonInstance.IS_FACTOR_NON_NAGHDI; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "IsFactorNonNaghdi", value);
                configurationClass.SingletonInstance.IS_FACTOR_NON_NAGHDI = value;
            }
        }

        public string FactorSubTitle
        {
            get { return configurationClass.SingletonInstance.FACTOR_SUB_TITLE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "FactorSubTitle", value);
                configurationClass.SingletonInstance.FACTOR_SUB_TITLE = value;
            }
        }

        public bool PrintOrderCaptionOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_ORDER_CAPTION_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printOrderCaptionOnFactor", value);
                configurationClass.SingletonInstance.PRINT_ORDER_CAPTION_ON_FACTOR = value;
            }
        }

        public bool printMainHeaderOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_MAIN_HEADER_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printMainHeaderOnFactor", value);
                configurationClass.SingletonInstance.PRINT_MAIN_HEADER_ON_FACTOR = value;
            }
        }

        /// <summary>
        /// The alert text and showAlert are separate, so setting the text does not turn the flag
        /// on.
        /// </summary>
        public string Alert
        {
            get { return configurationClass.SingletonInstance.ALERT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "alert", value);
                configurationClass.SingletonInstance.ALERT = value;
            }
        }

        public bool showAlert
        {
            get { return configurationClass.SingletonInstance.SHOW_ALERT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showAlert", value);
                configurationClass.SingletonInstance.SHOW_ALERT = value;
            }
        }

        public bool ShowAllOnlineKala
        {
            get { return configurationClass.SingletonInstance.SHOW_ALL_ONLINE_KALA; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showAllOnlineKala", value);
                configurationClass.SingletonInstance.SHOW_ALL_ONLINE_KALA = value;
            }
        }

        /// <summary>
        /// ServiceShowTypeEnum and kalaShowTypeEnum values are passed to updateColumn as enum
        /// values, like the currency settings.
        /// </summary>
        public ServiceShowTypeEnum ServiceType
        {
            get { return configurationClass.SingletonInstance.SERVICE_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "serviceType", value);
                configurationClass.SingletonInstance.SERVICE_TYPE = value;
            }
        }

        public kalaShowTypeEnum kalaShowType
        {
            get { return configurationClass.SingletonInstance.KALA_SHOW_TYPE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "kalaShowType", value);
                configurationClass.SingletonInstance.KALA_SHOW_TYPE = value;
            }
        }

        public string defaultFactorTitle
        {
            get { return configurationClass.SingletonInstance.DEFAULT_FACTOR_TITLE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultFactorTitle", value);
                configurationClass.SingletonInstance.DEFAULT_FACTOR_TITLE = value;
            }
        }

        public bool printVatOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_VAT_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printVatOnFactor", value);
                configurationClass.SingletonInstance.PRINT_VAT_ON_FACTOR = value;
            }
        }

        public bool PrintAvarezOnFactor
        {
            get { return configurationClass.SingletonInstance.PRINT_AVAREZ_ON_FACTOR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printAvarezOnFactor", value);
                configurationClass.SingletonInstance.PRINT_AVAREZ_ON_FACTOR = value;
            }
        }

        public bool ShowRemainForNotConsiderKalaLogs
        {
            get { return configurationClass.SingletonInstance.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "showRemainForNotConsiderKalaLogs", value);
                configurationClass.SingletonInstance.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS = value;
            }
        }

        public bool PrintCompanyNameOnFactorCompanyDetails
        {
            get { return configurationClass.SingletonInstance.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printCompanyNameOnFactorCompanyDetails", value);
                configurationClass.SingletonInstance.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL = value;
            }
        }

        /// <summary>
        /// The five paper margins are independent decimals. No check keeps them within the paper
        /// size.
        /// </summary>
        public decimal PaperMarginTop
        {
            get { return configurationClass.SingletonInstance.PAPER_MARGIN_TOP; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paperMarginTop", value);
                configurationClass.SingletonInstance.PAPER_MARGIN_TOP = value;
            }
        }

        public decimal PaperMarginRight
        {
            get { return configurationClass.SingletonInstance.PAPER_MARGIN_RIGHT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paperMarginRight", value);
                configurationClass.SingletonInstance.PAPER_MARGIN_RIGHT = value;
            }
        }

        public decimal PaperMarginLeft
        {
            get { return configurationClass.SingletonInstance.PAPER_MARGIN_LEFT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paperMarginLeft", value);
                configurationClass.SingletonInstance.PAPER_MARGIN_LEFT = value;
            }
        }

        public decimal PaperMarginBottom
        {
            get { return configurationClass.SingletonInstance.PAPER_MARGIN_BOTTOM; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paperMarginBottom", value);
                configurationClass.SingletonInstance.PAPER_MARGIN_BOTTOM = value;
            }
        }

        public decimal PaperMarginGap
        {
            get { return configurationClass.SingletonInstance.PAPER_MARGIN_GAP; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paperMarginGap", value);
                configurationClass.SingletonInstance.PAPER_MARGIN_GAP = value;
            }
        }

        public string TelegramyarHash
        {
            get { return configurationClass.SingletonInstance.TELEGRAMYAR_HASH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "TelegramyarHash", value);
                configurationClass.SingletonInstance.TELEGRAMYAR_HASH = value;
            }
        }

        public string TelegramyarMobile
        {
            get { return configurationClass.SingletonInstance.TELEGRAMYAR_MOBILE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "TelegramyarMobile", value);
                configurationClass.SingletonInstance.TELEGRAMYAR_MOBILE = value;
            }
        }

        /// <summary>
        /// SendType_SMS, SendType_Telegramyar and SendType_bot are separate flags, so more than one
        /// can be on at once.
        /// </summary>
        public bool SendType_SMS
        {
            get { return configurationClass.SingletonInstance.SEND_TYPE_SMS; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendType_sms", value);
                configurationClass.SingletonInstance.SEND_TYPE_SMS = value;
            }
        }

        public bool SendType_Telegramyar
        {
            get { return configurationClass.SingletonInstance.SEND_TYPE_TELEGRAMYAR; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendType_Telegramyar", value);
                configurationClass.SingletonInstance.SEND_TYPE_TELEGRAMYAR = value;
            }
        }

        public bool SendType_bot
        {
            get { return configurationClass.SingletonInstance.SEND_TYPE_BOT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "sendType_bot", value);
                configurationClass.SingletonInstance.SEND_TYPE_BOT = value;
            }
        }

        public string defaultTelegramTempPath
        {
            get { return configurationClass.SingletonInstance.DEFAULT_TELEGRAM_TEMP_PATH; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "defaultTelegramTempPath", value);
                configurationClass.SingletonInstance.DEFAULT_TELEGRAM_TEMP_PATH = value;
            }
        }

        public decimal paper_LR_Padding
        {
            get { return configurationClass.SingletonInstance.PAPER_LR_PADDING; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paper_LR_Padding", value);
                configurationClass.SingletonInstance.PAPER_LR_PADDING = value;
            }
        }

        public decimal Paper_UB_Padding
        {
            get { return configurationClass.SingletonInstance.PAPER_UB_PADDING; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "paper_UB_Padding", value);
                configurationClass.SingletonInstance.PAPER_UB_PADDING = value;
            }
        }

        /// <summary>
        /// TelegramSignature is a table column, whereas AlwaysAttachSocialSignature just below
        /// lives in the shared registry.
        /// </summary>
        public string TelegramSignature
        {
            get { return configurationClass.SingletonInstance.TELEGRAM_SIGNATURE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "TelegramSignature", value);
                configurationClass.SingletonInstance.TELEGRAM_SIGNATURE = value;
            }
        }

        /// <summary>
        /// Although it sits among table-backed settings, this one uses the shared registry and the
        /// alwaysAttachSocialSignature field, not updateColumn or the configuration row.
        /// </summary>
        public bool AlwaysAttachSocialSignature
        {
            get
            {
                // The value is read once and cached. A missing key means false.
                if (!alwaysAttachSocialSignature.HasValue)
                    alwaysAttachSocialSignature = GlobalRegisteryClass.GetBoolean("alwaysAttachSocialSignature").GetValueOrDefault();

                return alwaysAttachSocialSignature.Value;
            }
            set
            {
                // The comparison uses the cached nullable value. When nothing has been cached yet,
                // any assigned value is written.
                if (!alwaysAttachSocialSignature.Equals(value))
                {
                    // The cache is assigned before the registry write, the reverse of the table
                    // setters' order. If SetValue throws, later gets return the new value even
                    // though it was not stored.
                    alwaysAttachSocialSignature = value;
                    GlobalRegisteryClass.SetValue("alwaysAttachSocialSignature", value, refTypeEnum.None);
                }
            }
        }

        public bool IsShowDelivery
        {
            get { return configurationClass.SingletonInstance.IS_SHOW_Delivery; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "isShowDelivery", value);
                configurationClass.SingletonInstance.IS_SHOW_Delivery = value;
            }
        }

        public bool IsOneOrder
        {
            get { return configurationClass.SingletonInstance.IS_ONE_ORDER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "isOneOrder", value);
                configurationClass.SingletonInstance.IS_ONE_ORDER = value;
            }
        }

        public bool PrintPayDetail
        {
            get { return configurationClass.SingletonInstance.PRINT_PAY_DETAIL; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPayDetail", value);
                configurationClass.SingletonInstance.PRINT_PAY_DETAIL = value;
            }
        }

        public bool PrintFactorHeaderHeightWithHeader
        {
            get { return configurationClass.SingletonInstance.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printFactorHeaderHeightWithHeader", value);
                configurationClass.SingletonInstance.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER = value;
            }
        }

        public PersonBedBesModeEnum PersonBedBesMode
        {
            get { return configurationClass.SingletonInstance.PERSON_BED_BES_MODE; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "PersonBedBesMode", value);
                configurationClass.SingletonInstance.PERSON_BED_BES_MODE = value;
            }
        }

        public bool PrintBuyerBox
        {
            get { return configurationClass.SingletonInstance.PRINT_BUYER_BOX; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printBuyerBox", value);
                configurationClass.SingletonInstance.PRINT_BUYER_BOX = value;
            }
        }

        public bool PrintSellerBox
        {
            get { return configurationClass.SingletonInstance.PRINT_SELLER_BOX; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printSellerBox", value);
                configurationClass.SingletonInstance.PRINT_SELLER_BOX = value;
            }
        }

        public bool PrintPicDescription
        {
            get { return configurationClass.SingletonInstance.PRINT_PIC_DESCRIPTION; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "printPicDescription", value);
                configurationClass.SingletonInstance.PRINT_PIC_DESCRIPTION = value;
            }
        }

        public string DeliveryDetailText
        {
            get { return configurationClass.SingletonInstance.DELIVERY_DETAIL_TEXT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "DeliveryDetailText", value);
                configurationClass.SingletonInstance.DELIVERY_DETAIL_TEXT = value;
            }
        }

        public bool PrintDeliveryDateOnDeliveryReport
        {
            get { return configurationClass.SingletonInstance.PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "PrintDeliveryDateOnDeliveryReport", value);
                configurationClass.SingletonInstance.PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT = value;
            }
        }

        /// <summary>
        /// The SingletonInstance member here is spelled PRINT_PERSON_NAME_ON_DELIVERY_REPORTY,
        /// while the column literal is "PrintPersonNameOnDeliveryReport".
        /// </summary>
        public bool PrintPersonNameOnDeliveryReport
        {
            get { return configurationClass.SingletonInstance.PRINT_PERSON_NAME_ON_DELIVERY_REPORTY; }
            set
            {
                configurationClass.SingletonInstance.updateColumn(ID, "PrintPersonNameOnDeliveryReport", value);
                configurationClass.SingletonInstance.PRINT_PERSON_NAME_ON_DELIVERY_REPORTY = value;
            }
        }

        #endregion

        #region Shared registry settings

        /// <summary>
        /// The three signature texts get "" as GetString's default and are read on every access,
        /// with no caching.
        /// </summary>
        public string SignatureRightText
        {
            get { return GlobalRegisteryClass.GetString("SignatureRightText", ""); }
            set { GlobalRegisteryClass.SetValue("SignatureRightText", value, refTypeEnum.None); }
        }

        public string SignatureMiddleText
        {
            get { return GlobalRegisteryClass.GetString("SignatureMiddleText", ""); }
            set { GlobalRegisteryClass.SetValue("SignatureMiddleText", value, refTypeEnum.None); }
        }

        public string SignatureLeftText
        {
            get { return GlobalRegisteryClass.GetString("SignatureLeftText", ""); }
            set { GlobalRegisteryClass.SetValue("SignatureLeftText", value, refTypeEnum.None); }
        }

        /// <summary>
        /// This stays null when the key has never been set. Callers must handle a missing value.
        /// </summary>
        public int? DiffDefaultAndNewFontSize
        {
            get { return GlobalRegisteryClass.GetInt("DiffDefaultAndNewFontSize"); }
            set { GlobalRegisteryClass.SetValue("DiffDefaultAndNewFontSize", value, refTypeEnum.None); }
        }

        public int ResolveSyncConflictsMode
        {
            // The value -1 means that no conflict mode has been chosen.
            get { return GlobalRegisteryClass.GetInt("ResolveSyncConflictsMode").GetValueOrDefault(-1); }
            set { GlobalRegisteryClass.SetValue("ResolveSyncConflictsMode", value, refTypeEnum.None); }
        }

        public string ResetPasswordSMSTemplate
        {
            get { return GlobalRegisteryClass.GetString("ResetPasswordSMSTemplate", ""); }
            set { GlobalRegisteryClass.SetValue("ResetPasswordSMSTemplate", value, refTypeEnum.None); }
        }

        public int DefaultOnlinePriceGroupId
        {
            // The value -1 means that no default online price group is set.
            get { return GlobalRegisteryClass.GetInt("DefaultOnlinePriceGroupId").GetValueOrDefault(-1); }
            // This is the only setting written with the PriceGroup reference type. The other
            // settings use None.
            set { GlobalRegisteryClass.SetValue("DefaultOnlinePriceGroupId", value, refTypeEnum.PriceGroup); }
        }

        public string WhatsappPhoneNumber
        {
            get
            {
                // An empty cached value is re-read from the registry on every get. A stored empty
                // string therefore never stays cached.
                if (string.IsNullOrEmpty(whatsappPhoneNumber))
                    whatsappPhoneNumber = GlobalRegisteryClass.GetString("WhatsappPhoneNumber", "");

                return whatsappPhoneNumber;
            }
            set
            {
                // The comparison is with the cached, already normalised number, not with the raw
                // input. Re-assigning a raw number whose normalised form differs from it therefore
                // runs the normalisation and the registry write again.
                if (whatsappPhoneNumber != value)
                {
                    // The literal "0" is stored as it is. Any other value is normalised to a
                    // telephone format, its leading character is dropped, and "98" is put in its
                    // place. For example, a formatted "09121234567" becomes "989121234567".
                    if (value != "0")
                        whatsappPhoneNumber = StringExtension.GetTelephonFormat(value, true).Remove(0, 1).Insert(0, "98");
                    else
                        whatsappPhoneNumber = "0";

                    // Only the normalised string is written, and the cache holds the same string.
                    // Apart from "0", the getter therefore returns the 98-prefixed form rather
                    // than the value that was assigned.
                    GlobalRegisteryClass.SetValue("WhatsappPhoneNumber", whatsappPhoneNumber, refTypeEnum.None);
                }
            }
        }

        /// <summary>
        /// Unlike WhatsappPhoneNumber and EitaaPhoneNumber, the Bale and Rubika numbers are neither
        /// cached nor normalised. The value is written exactly as assigned.
        /// </summary>
        public string BalePhoneNumber
        {
            // Only a null from the registry becomes "0". An empty stored value comes back as an
            // empty string.
            get { return GlobalRegisteryClass.GetString("BalePhoneNumber", "") ?? "0"; }
            set
            {
                // The comparison reads the current registry value, so a write happens only when
                // the value actually changes.
                if (BalePhoneNumber != value)
                    GlobalRegisteryClass.SetValue("BalePhoneNumber", value, refTypeEnum.None);
            }
        }

        /// <summary>
        /// Not cached: both get and set reach the registry, since the setter compares with the
        /// getter.
        /// </summary>
        public bool SendViaBale
        {
            get { return GlobalRegisteryClass.GetBoolean("SendViaBale").GetValueOrDefault(); }
            set
            {
                // The getter is used for comparison, so an unchanged value causes no registry
                // write.
                if (SendViaBale != value)
                    GlobalRegisteryClass.SetValue("SendViaBale", value, refTypeEnum.None);
            }
        }

        public string RubikaPhoneNumber
        {
            get { return GlobalRegisteryClass.GetString("RubikaPhoneNumber", "") ?? "0"; }
            set
            {
                // The comparison uses the getter, which maps null to "0". Setting "0" when nothing
                // is stored therefore writes nothing.
                if (RubikaPhoneNumber != value)
                    GlobalRegisteryClass.SetValue("RubikaPhoneNumber", value, refTypeEnum.None);
            }
        }

        public bool SendViaRubika
        {
            get { return GlobalRegisteryClass.GetBoolean("SendViaRubika").GetValueOrDefault(); }
            set
            {
                // As with SendViaBale, the registry is written only when the value changes.
                if (SendViaRubika != value)
                    GlobalRegisteryClass.SetValue("SendViaRubika", value, refTypeEnum.None);
            }
        }

        /// <summary>
        /// Cached like WhatsappPhoneNumber: a non-empty value is read once and then served from
        /// eitaaPhoneNumber.
        /// </summary>
        public string EitaaPhoneNumber
        {
            get
            {
                if (string.IsNullOrEmpty(eitaaPhoneNumber))
                    eitaaPhoneNumber = GlobalRegisteryClass.GetString("EitaaPhoneNumber", "");

                return eitaaPhoneNumber;
            }
            set
            {
                if (eitaaPhoneNumber != value)
                {
                    // The same normalisation as WhatsappPhoneNumber applies: "0" is kept
                    // unchanged, and any other number gets "98" in place of its first character.
                    if (value != "0")
                        eitaaPhoneNumber = StringExtension.GetTelephonFormat(value, true).Remove(0, 1).Insert(0, "98");
                    else
                        eitaaPhoneNumber = "0";

                    GlobalRegisteryClass.SetValue("EitaaPhoneNumber", eitaaPhoneNumber, refTypeEnum.None);
                }
            }
        }

        /// <summary>
        /// The Whatsapp and Eitaa send flags are cached in fields, while the Bale and Rubika flags
        /// are read fresh. A change written to this key by other code is not seen after the first
        /// read.
        /// </summary>
        public bool SendViaWhatsapp
        {
            get
            {
                // This is cached on first read. A missing key means false. The setter writes to
                // the registry only when the value changes.
                if (!sendViaWhatsapp.HasValue)
                    sendViaWhatsapp = GlobalRegisteryClass.GetBoolean("sendViaWhatsapp").GetValueOrDefault();

                return sendViaWhatsapp.Value;
            }
            set
            {
                // A bool? compared with a bool is unequal while nothing is cached. The first
                // assignment therefore writes, even when it matches the stored value.
                if (sendViaWhatsapp != value)
                {
                    sendViaWhatsapp = value;
                    GlobalRegisteryClass.SetValue("sendViaWhatsapp", value, refTypeEnum.None);
                }
            }
        }

        public bool SendViaEitaa
        {
            get
            {
                // This is cached on first read with a false default, the same as SendViaWhatsapp.
                if (!sendViaEitaa.HasValue)
                    sendViaEitaa = GlobalRegisteryClass.GetBoolean("sendViaEitaa").GetValueOrDefault();

                return sendViaEitaa.Value;
            }
            set
            {
                if (sendViaEitaa != value)
                {
                    sendViaEitaa = value;
                    GlobalRegisteryClass.SetValue("sendViaEitaa", value, refTypeEnum.None);
                }
            }
        }

        public int TelegramyarDelayInSeconds
        {
            get
            {
                // Trace: with the shared key absent and no per-machine entry, the getter returns
                // 60 and caches it. A later set of 60 then writes nothing, because the cache
                // already holds 60, so the shared key is still not created.
                if (!telegramyarDelayInSeconds.HasValue)
                {
                    int? stored = GlobalRegisteryClass.GetInt("telegramyarDelayInSeconds");
                    // If the shared key is absent, the value comes from the older per-machine
                    // registry entry, which defaults to 60 seconds. The result is cached for the
                    // life of the instance.
                    telegramyarDelayInSeconds = stored.HasValue
                        ? stored.Value
                        : RegistryClass.GetInt(RegistryVariables.TelegramyarDelayInSeconds.ToString(), 60);
                }

                // After the first read, this value is not refreshed from the registry. Changes
                // made by other processes are not seen until the program restarts.
                return telegramyarDelayInSeconds.Value;
            }
            set
            {
                if (telegramyarDelayInSeconds != value)
                {
                    telegramyarDelayInSeconds = value;
                    // After the first load, the registry key set here takes precedence over the
                    // older per-machine entry.
                    GlobalRegisteryClass.SetValue("telegramyarDelayInSeconds", value, refTypeEnum.None);
                }
            }
        }

        /// <summary>
        /// Read fresh on every access. A missing key means false.
        /// </summary>
        public bool PrintOrderIdOnPishFactor
        {
            get { return GlobalRegisteryClass.GetBoolean("PrintOrderIdOnPishFactor").GetValueOrDefault(); }
            set { GlobalRegisteryClass.SetValue("PrintOrderIdOnPishFactor", value, refTypeEnum.None); }
        }

        /// <summary>
        /// Goods use the default VAT unless the setting is turned off. Services and design default
        /// to false.
        /// </summary>
        public bool UseDefaultVatForGoods
        {
            // A missing key means true for goods only.
            get { return GlobalRegisteryClass.GetBoolean("UseDefaultVatForGoods").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("UseDefaultVatForGoods", value, refTypeEnum.None); }
        }

        public bool UseDefaultVatForService
        {
            get { return GlobalRegisteryClass.GetBoolean("UseDefaultVatForService").GetValueOrDefault(); }
            set { GlobalRegisteryClass.SetValue("UseDefaultVatForService", value, refTypeEnum.None); }
        }

        public bool UseDefaultVatForDesign
        {
            get { return GlobalRegisteryClass.GetBoolean("UseDefaultVatForDesign").GetValueOrDefault(); }
            set { GlobalRegisteryClass.SetValue("UseDefaultVatForDesign", value, refTypeEnum.None); }
        }

        public string TaxCollectorApiUrl
        {
            get
            {
                string stored = GlobalRegisteryClass.GetString("TaxCollectorApiUrl", "");
                // An empty or missing stored URL falls back to the built-in service address.
                return !string.IsNullOrEmpty(stored) ? stored : "https://tp.tax.gov.ir/requestsmanager";
            }
            // Writing an empty string puts the built-in address back in effect, since the getter
            // treats empty as unset.
            set { GlobalRegisteryClass.SetValue("TaxCollectorApiUrl", value, refTypeEnum.None); }
        }

        /// <summary>
        /// The client ID, certificate name, certificate path and key path all default to "" and are
        /// not cached. An empty result is passed to the caller as it is.
        /// </summary>
        public string TaxClientId
        {
            get { return GlobalRegisteryClass.GetString("TaxClientId", ""); }
            set { GlobalRegisteryClass.SetValue("TaxClientId", value, refTypeEnum.None); }
        }

        public bool UseTokenToSigning
        {
            // Token-based signing is the default when the key is absent.
            get { return GlobalRegisteryClass.GetBoolean("UseTokenToSigning").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("UseTokenToSigning", value, refTypeEnum.None); }
        }

        public string CertificateSignatureName
        {
            get { return GlobalRegisteryClass.GetString("CertificateSignatureName", ""); }
            set { GlobalRegisteryClass.SetValue("CertificateSignatureName", value, refTypeEnum.None); }
        }

        public string TokenLib
        {
            get
            {
                // This is cached after the first non-empty read. The setter writes only when the
                // value differs from the cache.
                if (string.IsNullOrEmpty(tokenLib))
                    tokenLib = GlobalRegisteryClass.GetString("tokenLib", "");

                return tokenLib;
            }
            set
            {
                // If the getter has already cached the stored value, assigning that value again
                // writes nothing. With nothing cached, even an equal value is written.
                if (tokenLib != value)
                {
                    tokenLib = value;
                    GlobalRegisteryClass.SetValue("tokenLib", value, refTypeEnum.None);
                }
            }
        }

        public string SignatureTokenPinCode
        {
            get
            {
                string stored = GlobalRegisteryClass.GetString("SignatureTokenPinCode", "");
                // An empty or missing pin code falls back to a built-in default value.
                return !string.IsNullOrEmpty(stored) ? stored : "1234";
            }
            // As with TaxCollectorApiUrl, writing an empty string brings back the built-in
            // default.
            set { GlobalRegisteryClass.SetValue("SignatureTokenPinCode", value, refTypeEnum.None); }
        }

        public string TaxCrtFilePath
        {
            get { return GlobalRegisteryClass.GetString("TaxCrtFilePath", ""); }
            set { GlobalRegisteryClass.SetValue("TaxCrtFilePath", value, refTypeEnum.None); }
        }

        public string SigningPrivateKeyPath
        {
            get { return GlobalRegisteryClass.GetString("SigningPrivateKeyPath", ""); }
            set { GlobalRegisteryClass.SetValue("SigningPrivateKeyPath", value, refTypeEnum.None); }
        }

        /// <summary>
        /// No upper bound applies. A stored 0 is returned as 0; only a missing value becomes 3.
        /// </summary>
        public int TaxInquiryAutoRetryCount
        {
            // Three retries are used when the key is absent.
            get { return GlobalRegisteryClass.GetInt("TaxInquiryAutoRetryCount").GetValueOrDefault(3); }
            set { GlobalRegisteryClass.SetValue("TaxInquiryAutoRetryCount", value, refTypeEnum.None); }
        }

        /// <summary>
        /// The value is returned as one string, and splitting it into keys is left to the caller. A
        /// stored single space reads as NOT_FOUND, because whitespace counts as blank here.
        /// </summary>
        public string TaxInquiryRetryableKeys
        {
            get
            {
                string stored = GlobalRegisteryClass.GetString("TaxInquiryRetryableKeys", "");
                // Blank or whitespace-only input falls back to the single key NOT_FOUND.
                return string.IsNullOrWhiteSpace(stored) ? "NOT_FOUND" : stored;
            }
            set { GlobalRegisteryClass.SetValue("TaxInquiryRetryableKeys", value, refTypeEnum.None); }
        }

        /// <summary>
        /// This uses IsNullOrEmpty rather than IsNullOrWhiteSpace, so a whitespace-only stored
        /// value is returned as it is instead of being replaced.
        /// </summary>
        public string OfficialStuffIdOfDesign
        {
            get
            {
                string stored = GlobalRegisteryClass.GetString("OfficialStuffIdOfDesign", "");
                // An empty stored value falls back to a built-in identifier.
                return string.IsNullOrEmpty(stored) ? "2330001423170" : stored;
            }
            set { GlobalRegisteryClass.SetValue("OfficialStuffIdOfDesign", value, refTypeEnum.None); }
        }

        public bool SendOrderAddedSMS
        {
            // Each message kind is sent by default when its key has never been stored.
            get { return GlobalRegisteryClass.GetBoolean("SendOrderAddedSMS").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("SendOrderAddedSMS", value, refTypeEnum.None); }
        }

        public bool SendTransactionSMS
        {
            get { return GlobalRegisteryClass.GetBoolean("SendTransactionSMS").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("SendTransactionSMS", value, refTypeEnum.None); }
        }

        public bool SendChequePaymentDay
        {
            get { return GlobalRegisteryClass.GetBoolean("SendChequePaymentDay").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("SendChequePaymentDay", value, refTypeEnum.None); }
        }

        public bool SendThanksCallSMS
        {
            get { return GlobalRegisteryClass.GetBoolean("SendThanksCallSMS").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("SendThanksCallSMS", value, refTypeEnum.None); }
        }

        public bool SendWelcomeSMS
        {
            get { return GlobalRegisteryClass.GetBoolean("SendWelcomeSMS").GetValueOrDefault(true); }
            set { GlobalRegisteryClass.SetValue("SendWelcomeSMS", value, refTypeEnum.None); }
        }

        /// <summary>
        /// Defaults to false when unset, unlike the message flags just above.
        /// </summary>
        public bool UpdateEntryDateWhenConvertPishfactorToFactor
        {
            get { return GlobalRegisteryClass.GetBoolean("UpdateEntryDateWhenConvertPishfactorToFactor").GetValueOrDefault(); }
            set { GlobalRegisteryClass.SetValue("UpdateEntryDateWhenConvertPishfactorToFactor", value, refTypeEnum.None); }
        }

        public int TimeRangePreset
        {
            get
            {
                // The value -1 marks "not loaded yet". A stored -1 would be re-read on every
                // access, and a missing key reads as 0.
                if (timeRangePreset == -1)
                    timeRangePreset = GlobalRegisteryClass.GetInt("timeRangePreset").GetValueOrDefault();

                return timeRangePreset;
            }
            set
            {
                // Trace with nothing loaded yet, so the field holds -1: assigning 0 writes to the
                // registry, while assigning -1 compares equal and writes nothing.
                if (timeRangePreset != value)
                {
                    timeRangePreset = value;
                    // This value is written as a string, unlike the other integers in this class,
                    // and is read back through GetInt.
                    GlobalRegisteryClass.SetValue("timeRangePreset", value.ToString(), refTypeEnum.None);
                }
            }
        }

        public Color FactorColor
        {
            get
            {
                // Transparent marks "not loaded yet". A missing key yields PeachPuff. A stored
                // Transparent would be re-read from the registry on every access.
                if (factorColor.Equals(Color.Transparent))
                {
                    int? stored = GlobalRegisteryClass.GetInt("factorColor");
                    // PeachPuff is the default invoice colour when nothing is stored.
                    factorColor = Color.FromArgb(stored.HasValue ? stored.Value : Color.PeachPuff.ToArgb());
                }

                return factorColor;
            }
            set
            {
                // Color equality also compares whether a colour is a named one. Assigning
                // Color.Red after the cache was filled by Color.FromArgb with the same ARGB
                // therefore counts as a change and writes again.
                if (factorColor != value)
                {
                    factorColor = value;
                    // The colour is persisted as an ARGB integer so that Color.FromArgb can
                    // restore it exactly, alpha included.
                    GlobalRegisteryClass.SetValue("factorColor", value.ToArgb(), refTypeEnum.None);
                }
            }
        }

        #endregion

        #region Fonts

        public string GlobalFontName
        {
            get { return globalFontName; }
            // The setter first resolves the family and then persists the name to the user
            // settings. Assigning the same name again does nothing and does not save.
            set
            {
                // The comparison is ordinal and case-sensitive. Changing "tahoma" to "Tahoma"
                // counts as a change and re-resolves and saves, even though the family lookup
                // ignores case.
                if (globalFontName != value)
                {
                    globalFontName = value;
                    // SetGlobalFontFamily runs before the name is saved. If it throws,
                    // globalFontName already holds the new name while the settings file keeps the
                    // old one.
                    SetGlobalFontFamily(value);
                    // The font name is kept in the user settings file, not in the registry or the
                    // database.
                    Properties.Settings.Default.GlobalFontName = value;
                    // Saving here makes every font change persist at once, without waiting for
                    // saveConfig.
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Trace for a null or empty stored name: no private family matches,
        /// TryGetInstalledFontFamily returns null for a blank name, a not-found entry is logged,
        /// and the first read settles on Tahoma. Because Tahoma is not Vazirmatn, MarkApplied runs,
        /// and the family stays in globalFontFamily for later reads.
        /// </summary>
        public FontFamily GlobalFontFamily
        {
            get
            {
                // The family is resolved lazily from the stored name. After that, it changes only
                // through the GlobalFontName setter.
                if (globalFontFamily == null)
                    SetGlobalFontFamily(globalFontName);

                return globalFontFamily;
            }
        }

        /// <summary>
        /// The family is chosen in this order: the private collection, then an installed Windows
        /// font, then Tahoma or the first private family.
        /// </summary>
        private void SetGlobalFontFamily(string fontName)
        {
            // Tahoma is the preferred fallback. Families[0] is a guard for the case where
            // tahomaFallback is still null.
            FontFamily fallback = tahomaFallback ?? fontCollection.Families[0];
            // The private collection is checked first, so a privately loaded Vazirmatn wins over
            // any copy installed in Windows that has the same name.
            FontFamily privateFamily = fontCollection.Families.FirstOrDefault(f => f.Name.Equals(fontName, StringComparison.OrdinalIgnoreCase));

            // A name that matches a private family, Tahoma included, takes this branch, and this
            // branch writes no log entry.
            if (privateFamily != null)
            {
                globalFontFamily = privateFamily;
            }
            else
            {
                // Reached only when the private collection has no family with this name. A null
                // result sends the name on to the fallback below.
                FontFamily installedFamily = TryGetInstalledFontFamily(fontName);
                if (installedFamily != null)
                {
                    // This path is logged so it can be told apart from the private-font and
                    // fallback paths.
                    GlobalLogHelper.AddLog("Using Windows installed font family: " + installedFamily.Name, default(DateTime), VerbosityLevelEnum.Normal);
                    globalFontFamily = installedFamily;
                }
                else
                {
                    // The log records both names. A saved name X that is neither private nor
                    // installed is logged together with the fallback name and replaced by it.
                    GlobalLogHelper.AddLog("FontFamily not found: " + fontName + ". Using fallback font: " + fallback.Name, default(DateTime), VerbosityLevelEnum.Normal);
                    globalFontFamily = fallback;
                }
            }

            // Mono's GDI+ cannot measure a font of a private collection; there the same family
            // installed in the user's Fonts folder, where the files were read from, stands for it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // If GDI+ rejects the name with ArgumentException, the family chosen above is
                // kept.
                try { globalFontFamily = new FontFamily(globalFontFamily.Name); }
                catch (ArgumentException) { }
            }

            // Safe-mode bookkeeping is closed here unless the chosen family is the Vazirmatn file
            // loaded by this instance. When Vazirmatn is active, BeginFontSafeApplyIfNeeded opens
            // the apply step instead, so a Vazirmatn apply is not marked done before it has run.
            if (vazirmatnFileName == null || !globalFontFamily.Name.Equals(VazirmatnFamilyName, StringComparison.OrdinalIgnoreCase))
                FontSafeMode.MarkApplied();
        }

        /// <summary>
        /// This returns null rather than throwing, so the caller can fall back to Tahoma.
        /// </summary>
        private static FontFamily TryGetInstalledFontFamily(string fontName)
        {
            // Tahoma is excluded here because it is already in the private collection. Empty names
            // return null, so the caller falls back.
            if (string.IsNullOrWhiteSpace(fontName) || fontName.Equals("Tahoma", StringComparison.OrdinalIgnoreCase))
                return null;

            // The bare catch turns any failure of the FontFamily constructor into a null result.
            try
            {
                FontFamily family = new FontFamily(fontName);
                // When GDI+ cannot find the requested name, it may map the request to another
                // family. Only an exact, case-insensitive name match is accepted, so a substituted
                // font never counts as found.
                if (family.Name.Equals(fontName, StringComparison.OrdinalIgnoreCase))
                    return family;
            }
            catch
            {
            }

            // Reached both after an exception and after a substituted family, so either case leads
            // SetGlobalFontFamily to its fallback.
            return null;
        }

        /// <summary>
        /// This method does nothing until globalFontFamily has been resolved, so it has to run
        /// after GlobalFontFamily has been read or GlobalFontName has been set; called earlier, it
        /// opens no apply step. It complements SetGlobalFontFamily, which holds back MarkApplied in
        /// exactly the case where this method calls BeginApply.
        /// </summary>
        public void BeginFontSafeApplyIfNeeded()
        {
            // This opens a font safe-mode apply only when three things hold: a Vazirmatn file was
            // loaded, a global family has been resolved, and that family is Vazirmatn. The name of
            // the loaded file is passed on, so a file that hangs the machine can be flagged and
            // skipped by FontSafeMode.IsUnsafe on the next start.
            if (vazirmatnFileName != null && globalFontFamily != null && globalFontFamily.Name.Equals(VazirmatnFamilyName, StringComparison.OrdinalIgnoreCase))
                FontSafeMode.BeginApply(vazirmatnFileName);
        }

        /// <summary>
        /// Failure here is silent. vazirmatnFileName stays null, and the font logic treats that as
        /// "no Vazirmatn loaded".
        /// </summary>
        private void AddVazirmatn()
        {
            // Private copies next to the program take precedence. The Windows font folders are
            // searched only when no private Vazirmatn file could be loaded.
            if (TryAddVazirmatnFrom(ResolvePrivateFontPath, "private", true))
                return;

            // The result is ignored. If this search also fails, vazirmatnFileName stays null and
            // this class leaves ActiveFontFilePath as it was.
            TryAddVazirmatnFrom(ResolveWindowsFontPath, "Windows", false);
        }

        /// <summary>
        /// This returns true on the first file name whose family is confirmed in the collection.
        /// Later names are not tried.
        /// </summary>
        private bool TryAddVazirmatnFrom(Func<string, string> resolve, string source, bool allowVariable)
        {
            // Trace for a private folder that holds both files, neither flagged: the variable file
            // is resolved, added and confirmed, and the method returns before
            // Vazirmatn-Regular.ttf is looked at. From the Windows folders, the variable file is
            // skipped and only the regular file is tried.
            foreach (string fileName in VazirmatnFileNames)
            {
                // The variable-weight file is tried only from private folders. From the Windows
                // font folders only the static regular file is accepted.
                if (!allowVariable && fileName.Equals("Vazirmatn-VariableFont_wght.ttf", StringComparison.OrdinalIgnoreCase))
                    continue;

                // A file that FontSafeMode has flagged is never loaded again. The loop moves on to
                // the next candidate file name instead.
                if (FontSafeMode.IsUnsafe(fileName))
                {
                    // Logged at normal verbosity, so a skipped file shows in the log even though
                    // the search moves on without any other sign.
                    GlobalLogHelper.AddLog("Skipping font file '" + fileName + "': it froze this machine before.", default(DateTime), VerbosityLevelEnum.Normal);
                    continue;
                }

                // resolve returns null when no candidate location holds the file, and the loop
                // then goes on to the next file name.
                string fontPath = resolve(fileName);
                if (fontPath == null)
                    continue;

                // Called with required set to false, so a missing file or a load error is only
                // logged, and the family check below decides the outcome.
                TryAddFontFile(fontPath, VazirmatnFamilyName, false, source);
                // AddFontFile can return without error and still add no family with this name.
                // Success is therefore judged by the family name actually appearing in the
                // collection, not by the call finishing.
                if (!fontCollection.Families.Any(f => f.Name.Equals(VazirmatnFamilyName, StringComparison.OrdinalIgnoreCase)))
                    continue;

                // These two values are recorded only after the family is confirmed in the
                // collection. The constructor then reads ActiveFontFilePath to decide which
                // Windows font cleanup to run.
                vazirmatnFileName = fileName;
                // This is shared state outside this class. The constructor reads it right after
                // AddVazirmatn returns.
                toolsSpace.tools.ActiveFontFilePath = fontPath;
                return true;
            }

            // False means no file name produced a confirmed Vazirmatn family from this source.
            // AddVazirmatn then moves on from the private folders to the Windows folders.
            return false;
        }

        /// <summary>
        /// When required is false, every failure is logged and swallowed, so the caller must check
        /// the collection itself. When required is true, failures propagate to the caller.
        /// </summary>
        private void TryAddFontFile(string fontPath, string fontDisplayName, bool required = false, string source = null)
        {
            // Both a blank path and a missing file are treated as not found. The expected path is
            // added to the message only when a path was given.
            if (string.IsNullOrWhiteSpace(fontPath) || !File.Exists(fontPath))
            {
                // For a missing Tahoma.ttf, the message reads Font file not found for 'Tahoma'.
                // followed by the expected path. Because Tahoma is required, that text becomes the
                // FileNotFoundException message.
                string message = "Font file not found for '" + fontDisplayName + "'.";
                if (!string.IsNullOrWhiteSpace(fontPath))
                    message = message + " Expected path: " + fontPath;

                // Only a required font turns a missing file into an exception.
                if (required)
                    throw new FileNotFoundException(message, fontPath);

                GlobalLogHelper.AddLog(message + " Falling back to the default font.", default(DateTime), VerbosityLevelEnum.Normal);
                return;
            }

            try
            {
                // Exceptions from AddFontFile are caught below. The success entry is logged once
                // the call returns, but that alone does not prove that a family was added.
                fontCollection.AddFontFile(fontPath);
                // The source tag appears in the log only when one was passed, for example
                // "(private)" or "(Windows)".
                string sourceText = string.IsNullOrEmpty(source) ? "" : " (" + source + ")";
                GlobalLogHelper.AddLog("Font loaded successfully: " + fontDisplayName + sourceText + " - " + fontPath, default(DateTime), VerbosityLevelEnum.Normal);
            }
            catch (Exception ex)
            {
                // throw; keeps the original stack trace, so the caller of the constructor sees the
                // GDI+ load error itself.
                if (required)
                    throw;

                GlobalLogHelper.AddLog("Unable to load font '" + fontDisplayName + "' from '" + fontPath + "'. Falling back to the default font. Error: " + ex.Message, default(DateTime), VerbosityLevelEnum.Normal);
            }
        }

        /// <summary>
        /// This returns the first existing candidate in probe order, or null when there is none.
        /// </summary>
        private static string ResolvePrivateFontPath(string fontFileName)
        {
            // FirstOrDefault stops the lazy candidate sequence at the first existing file, so
            // File.Exists runs only up to the first hit. With no hit, the result is null.
            return GetPrivateFontPathCandidates(fontFileName).FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// The system font folder is checked before the per-user folder.
        /// </summary>
        private static string ResolveWindowsFontPath(string fontFileName)
        {
            // Only the two Windows folders are probed, with the file name joined directly and no
            // subfolders searched.
            foreach (string folder in GetWindowsFontFolders())
            {
                string candidate = Path.Combine(folder, fontFileName);
                if (File.Exists(candidate))
                    return candidate;
            }

            return null;
        }

        /// <summary>
        /// Worked cases: a path inside the system Fonts folder or inside the per-user fonts folder
        /// returns false, while a path such as D:\App\Fonts\Vazirmatn-Regular.ttf returns true.
        /// When AddVazirmatn loaded nothing, the constructor passes whatever ActiveFontFilePath
        /// already held, since this class sets it only on success.
        /// </summary>
        private static bool IsPrivateFontPath(string path)
        {
            // A blank path counts as not private, which selects the variable-font cleanup in the
            // constructor.
            if (string.IsNullOrWhiteSpace(path))
                return false;

            try
            {
                // GetFullPath resolves relative segments such as .. before the comparison, so a
                // path that climbs back into a font folder is still recognised.
                string fullPath = Path.GetFullPath(path);
                foreach (string folder in GetWindowsFontFolders())
                {
                    string fullFolder = Path.GetFullPath(folder);
                    // A path counts as private only if it lies outside both the system and the
                    // per-user Windows font folders. The third test catches paths whose directory
                    // equals the folder exactly.
                    bool isInFolder =
                        fullPath.StartsWith(fullFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ||
                        fullPath.StartsWith(fullFolder + Path.AltDirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(Path.GetDirectoryName(fullPath), fullFolder, StringComparison.OrdinalIgnoreCase);

                    if (isInFolder)
                        return false;
                }
            }
            catch
            {
                // When a path cannot be resolved, it is treated as not private. The constructor
                // then takes the Windows-font cleanup branch.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty folder paths are skipped, so callers never combine a file name with an empty root.
        /// </summary>
        private static IEnumerable<string> GetWindowsFontFolders()
        {
            // The system folder comes first, which fixes the probe order in ResolveWindowsFontPath
            // and the check order in IsPrivateFontPath.
            string systemFonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (!string.IsNullOrWhiteSpace(systemFonts))
                yield return systemFonts;

            // This is the per-user font folder, where Windows installs fonts that are added
            // without administrator rights.
            string userFonts = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft\\Windows\\Fonts");
            if (!string.IsNullOrWhiteSpace(userFonts))
                yield return userFonts;
        }

        /// <summary>
        /// Candidates are produced root by root: all four relative layouts under one root come
        /// before any layout under the next, higher root.
        /// </summary>
        private static IEnumerable<string> GetPrivateFontPathCandidates(string fontFileName)
        {
            // Roots can overlap, for example when the base directory equals the current directory.
            // The set keeps every candidate path unique and stops the same file being probed
            // twice.
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Example with base directory C:\App\bin and file f: C:\App\bin\Fonts\f,
            // C:\App\bin\smsManager\Fonts\f and the two chapyarhelper layouts come first, then the
            // same four under C:\App, then the same four under C:\.
            foreach (string root in GetPrivateCandidateRoots())
            {
                foreach (string relativePath in GetFontRelativePaths(fontFileName))
                {
                    string candidate = Path.Combine(root, relativePath);
                    if (seen.Add(candidate))
                        yield return candidate;
                }
            }
        }

        /// <summary>
        /// Roots are yielded lazily, so the climb stops as soon as ResolvePrivateFontPath finds a
        /// file. Higher folders, the drive root included, are probed only when nearer ones hold
        /// nothing.
        /// </summary>
        private static IEnumerable<string> GetPrivateCandidateRoots()
        {
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // The search starts from three folders: the application base directory, the assembly's
            // own folder, and the current directory. Each can differ, for example under a shortcut
            // with another working folder.
            string[] startFolders = new string[]
            {
                AppDomain.CurrentDomain.BaseDirectory,
                Path.GetDirectoryName(typeof(ConfigWrapper).Assembly.Location),
                Environment.CurrentDirectory
            };

            foreach (string start in startFolders)
            {
                // A start folder inside the Windows directory is skipped, so no climb begins
                // there.
                if (string.IsNullOrWhiteSpace(start) || IsUnderWindowsDirectory(start))
                    continue;

                // Each start folder is made absolute before the walk, so a relative current
                // directory still climbs to a real root.
                string current = Path.GetFullPath(start);
                // This walks up from each start folder to the drive root. The shared set stops a
                // climb as soon as it reaches a folder that has already been visited from an
                // earlier start folder.
                while (!string.IsNullOrWhiteSpace(current) && seen.Add(current))
                {
                    // Folders under the Windows directory are never offered as private roots. This
                    // keeps system fonts from being mistaken for bundled ones.
                    if (!IsUnderWindowsDirectory(current))
                        yield return current;

                    // Directory.GetParent returns null at the drive root, which ends the walk
                    // through the blank check in the loop condition.
                    DirectoryInfo parent = Directory.GetParent(current);
                    current = parent != null ? parent.FullName : null;
                }
            }
        }

        /// <summary>
        /// When the path cannot be resolved, this answers false, so that folder is treated as a
        /// usable root.
        /// </summary>
        private static bool IsUnderWindowsDirectory(string path)
        {
            try
            {
                string windowsFolder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.Windows));
                string fullPath = Path.GetFullPath(path);

                // The separator test keeps sibling names out. With the Windows folder at
                // C:\Windows, C:\Windows\Fonts counts as inside, but C:\WindowsApps does not.
                return fullPath.Equals(windowsFolder, StringComparison.OrdinalIgnoreCase) ||
                    fullPath.StartsWith(windowsFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ||
                    fullPath.StartsWith(windowsFolder + Path.AltDirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        private static IEnumerable<string> GetFontRelativePaths(string fontFileName)
        {
            // Probe order is significant. A Fonts folder directly under a root is found before the
            // deeper subfolder layouts are tried.
            yield return Path.Combine("Fonts", fontFileName);
            yield return Path.Combine("smsManager", "Fonts", fontFileName);
            yield return Path.Combine("chapyarhelper", "Fonts", fontFileName);
            yield return Path.Combine("chapyarhelper", "smsManager", "Fonts", fontFileName);
        }

        #endregion

        #region Pre-invoice and branch settings

        public string PishfactorAddedSMS
        {
            get
            {
                // When no value is stored, the text of OrderAddedSMS is used as the default.
                // OrderAddedSMS is read from the configuration table on each load attempt.
                if (string.IsNullOrEmpty(pishfactorAddedSMS))
                    pishfactorAddedSMS = GlobalRegisteryClass.GetString("pishfactorAddedSMS", OrderAddedSMS);

                return pishfactorAddedSMS;
            }
            set
            {
                // The comparison uses the cache. When the cache holds the OrderAddedSMS fallback,
                // assigning that same text writes nothing, so no registry key is created for it.
                if (pishfactorAddedSMS != value)
                {
                    pishfactorAddedSMS = value;
                    GlobalRegisteryClass.SetValue("pishfactorAddedSMS", value, refTypeEnum.None);
                }
            }
        }

        public bool SendPishfactorAddedSMS
        {
            get
            {
                // This is cached after the first read. A missing key means false.
                if (!sendPishfactorAddedSMS.HasValue)
                    sendPishfactorAddedSMS = GlobalRegisteryClass.GetBoolean("sendPishfactorAddedSMS").GetValueOrDefault();

                return sendPishfactorAddedSMS.Value;
            }
            set
            {
                if (sendPishfactorAddedSMS != value)
                {
                    sendPishfactorAddedSMS = value;
                    GlobalRegisteryClass.SetValue("sendPishfactorAddedSMS", value, refTypeEnum.None);
                }
            }
        }

        public bool AskBeforeSendPishfactorAddedSMS
        {
            get
            {
                // This is cached after the first read. A missing key means false.
                if (!askBeforeSendPishfactorAddedSMS.HasValue)
                    askBeforeSendPishfactorAddedSMS = GlobalRegisteryClass.GetBoolean("askBeforeSendPishfactorAddedSMS").GetValueOrDefault();

                return askBeforeSendPishfactorAddedSMS.Value;
            }
            set
            {
                if (askBeforeSendPishfactorAddedSMS != value)
                {
                    askBeforeSendPishfactorAddedSMS = value;
                    GlobalRegisteryClass.SetValue("askBeforeSendPishfactorAddedSMS", value, refTypeEnum.None);
                }
            }
        }

        public string BranchCode
        {
            get
            {
                // This is cached after the first non-empty read. An empty stored value is looked
                // up again on every get.
                if (string.IsNullOrEmpty(branchCode))
                    branchCode = GlobalRegisteryClass.GetString("branchCode", "");

                return branchCode;
            }
            set
            {
                if (branchCode != value)
                {
                    branchCode = value;
                    GlobalRegisteryClass.SetValue("branchCode", value, refTypeEnum.None);
                }
            }
        }

        public string DefaultSpoolTitle
        {
            get
            {
                // This is cached like BranchCode. An empty title is re-read on each access.
                if (string.IsNullOrEmpty(defaultSpoolTitle))
                    defaultSpoolTitle = GlobalRegisteryClass.GetString("defaultSpoolTitle", "");

                return defaultSpoolTitle;
            }
            set
            {
                if (defaultSpoolTitle != value)
                {
                    defaultSpoolTitle = value;
                    GlobalRegisteryClass.SetValue("defaultSpoolTitle", value, refTypeEnum.None);
                }
            }
        }

        public bool ShowRollLengthMeter
        {
            get
            {
                // This defaults to true when the key is absent. The value is then cached for the
                // instance lifetime.
                if (!showRollLengthMeter.HasValue)
                    showRollLengthMeter = GlobalRegisteryClass.GetBoolean("showRollLengthMeter").GetValueOrDefault(true);

                return showRollLengthMeter.Value;
            }
            set
            {
                if (showRollLengthMeter != value)
                {
                    showRollLengthMeter = value;
                    GlobalRegisteryClass.SetValue("showRollLengthMeter", value, refTypeEnum.None);
                }
            }
        }

        public bool PrintSellerBranchCode
        {
            get
            {
                // This is cached after the first read. A missing key means false.
                if (!printSellerBranchCode.HasValue)
                    printSellerBranchCode = GlobalRegisteryClass.GetBoolean("printSellerBranchCode").GetValueOrDefault();

                return printSellerBranchCode.Value;
            }
            set
            {
                if (printSellerBranchCode != value)
                {
                    printSellerBranchCode = value;
                    GlobalRegisteryClass.SetValue("printSellerBranchCode", value, refTypeEnum.None);
                }
            }
        }

        public bool PrintBuyerBranchCode
        {
            get
            {
                // This is cached after the first read. A missing key means false.
                if (!printBuyerBranchCode.HasValue)
                    printBuyerBranchCode = GlobalRegisteryClass.GetBoolean("printBuyerBranchCode").GetValueOrDefault();

                return printBuyerBranchCode.Value;
            }
            set
            {
                if (printBuyerBranchCode != value)
                {
                    printBuyerBranchCode = value;
                    GlobalRegisteryClass.SetValue("printBuyerBranchCode", value, refTypeEnum.None);
                }
            }
        }

        #endregion

        /// <summary>
        /// The values are persisted as integers in the registry. Renumbering them would change how
        /// the stored settings are read.
        /// </summary>
        public enum ItemCategorySettingEnum
        {
            /// <summary>
            /// This is also the value returned for missing or negative stored settings.
            /// </summary>
            DoNotCategorize = 0,
            Categorize = 1,
            Question = 2,
        }
    }
}
