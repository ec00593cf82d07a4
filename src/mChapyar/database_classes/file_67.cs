/*
 * Exposes the application's configuration settings as public properties of the partial
 * configurationClass, and adds two small helpers that pair enum values with display labels for
 * selection lists. Most properties forward directly to a same-named field, so a read or write
 * touches only that field. Two properties compute their result instead. IS_CALLER_ID_SERVER reads
 * the registry on every get. DEFAULT_FACTOR_SIZE translates between a stored text label and
 * FactorSizeEnum. The manager classes build their label list on demand through getList, and
 * getName searches a list the caller passes in, so one list can be built once and reused for many
 * lookups.
 */
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using BELNOREL.Tools;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Telerik.WinControls.Data;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        #region Property

        /// <summary>
        /// Like the other plain wrappers in this region, both accessors pass the value through
        /// unchanged, and the setter stores any value without checking its range or format.
        /// </summary>
        public bool EXPAND_MAIN_RIBBON_BAR_AT_FIRST
        {
            get { return ExpandMainRibbonBarAtFirst; }
            set { ExpandMainRibbonBarAtFirst = value; }
        }
        public int SMS_SUBMIT_TYPE
        {
            get { return SMSSubmitType; }
            set { SMSSubmitType = value; }
        }
        public string PORT_NO
        {
            get { return portNo; }
            set { portNo = value; }
        }
        public string GSM_NO
        {
            get { return gsmNo; }
            set { gsmNo = value; }
        }
        public bool PRINT_FACTOR_DATE_ON_FACTOR
        {
            get { return printFactorDateOnFactor; }
            set { printFactorDateOnFactor = value; }
        }
        public bool PRINT_USER_NAME_ON_FACTOR
        {
            get { return printUserNameOnFactor; }
            set { printUserNameOnFactor = value; }
        }
        public int SCALE_DIGITS
        {
            get { return scaleDigits; }
            set { scaleDigits = value; }
        }
        public int DEFAULT_ORDER_BY_COLUMN_IN_ORDERS
        {
            get { return defaultOrderByColumnInOrders; }
            set { defaultOrderByColumnInOrders = value; }
        }
        public int NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY
        {
            get { return NetNewRegistrationRequestPopupDelay; }
            set { NetNewRegistrationRequestPopupDelay = value; }
        }
        public int NET_NEW_ORDER_POPUP_DELAY
        {
            get { return NetNewOrderPopupDelay; }
            set { NetNewOrderPopupDelay = value; }
        }
        public decimal DEFAULT_NEW_VAT_PERCENT
        {
            get { return defaultNewVatPercent; }
            set { defaultNewVatPercent = value; }
        }
        public decimal DEFAULT_AVAREZ_PERCENT
        {
            get { return defaultAvarezPercent; }
            set { defaultAvarezPercent = value; }
        }
        public bool CONSIDER_VAT
        {
            get { return considerVat; }
            set { considerVat = value; }
        }
        public bool CONSIDER_AVAREZ
        {
            get { return considerAvarez; }
            set { considerAvarez = value; }
        }
        /// <summary>
        /// This property is read-only, and its value is recomputed from the registry on each access
        /// rather than cached. Any failure to get a usable boolean becomes false, so callers never
        /// see an exception from this getter.
        /// </summary>
        public bool IS_CALLER_ID_SERVER
        {
            get
            {
                try
                {
                    // If the registry read yields null, the ToString call on the next line throws,
                    // and the catch below turns that into false.
                    object value = RegistryClass.GetRegistry(RegistryVariables.IsCallerIDServer);
                    int ans = 0;
                    // A value whose text parses as an integer, whether "0" or "1", returns false
                    // here without being interpreted further.
                    if (int.TryParse(value.ToString(), out ans))
                    {
                        return false;
                    }
                    else
                    {
                        // Convert.ToBoolean accepts a bool or the text "True"/"False" in any case.
                        // Any other text throws a FormatException, which the catch below handles.
                        bool returnValue = Convert.ToBoolean(value);
                        return returnValue;
                    }
                }
                catch (Exception)
                {
                    // Null values, unreadable values and non-boolean text all end here, so false
                    // is the default for every failure.
                    return false;
                }
            }
        }
        public string TELEGRAM_BOT_TOKEN
        {
            get { return telegramBotToken; }
            set { telegramBotToken = value; }
        }
        public string TELEGRAM_LOCAL_FILE_PATH
        {
            get { return telegramLocalFilePath; }
            set { telegramLocalFilePath = value; }
        }
        public string TELEGRAM_FOLDERING_TYPE
        {
            get { return telegramFolderingType; }
            set { telegramFolderingType = value; }
        }
        /// <summary>
        /// The stored enum can be shown to users with callerIDDeviceTypeEnumManager.getName, using
        /// the list returned by getList.
        /// </summary>
        public callerIDDeviceTypeEnum CALLER_ID_DEVICE_TYPE
        {
            get { return callerIDDeviceType; }
            set { callerIDDeviceType = value; }
        }
        public bool ADD_PICTURE_SIZE_TO_ORDER_ITEM
        {
            get { return addPictureSizeToOrderItem; }
            set { addPictureSizeToOrderItem = value; }
        }
        public bool PRINT_SIGNATURE_ON_FACTOR
        {
            get { return printSignatureOnFactor; }
            set { printSignatureOnFactor = value; }
        }
        public int PRINT_SIGNATURE_ON_FACTOR_TYPE
        {
            get { return printSignatureOnFactorType; }
            set { printSignatureOnFactorType = value; }
        }

        public string DEFAULT_FACTOR_DESIGN_NAME
        {
            get { return DefaultFactorDesignName; }
            set { DefaultFactorDesignName = value; }
        }
        public bool PRINT_ITEM_DESIGN_ON_FACTOR
        {
            get { return printItemDesignOnFactor; }
            set { printItemDesignOnFactor = value; }
        }
        public bool PRINT_ITEM_SERVICE_ON_FACTOR
        {
            get { return printItemServiceOnFactor; }
            set { printItemServiceOnFactor = value; }
        }
        public bool PRINT_ROW_WITH_ZERO_VALUES
        {
            get { return printRowWithZeroValueOnFactor; }
            set { printRowWithZeroValueOnFactor = value; }
        }
        public string COMPANY_MELLI_CODE
        {
            get { return companyMelliCode; }
            set { companyMelliCode = value; }
        }
        public bool PRINT_MELLI_CODE
        {
            get { return printMelliCodeOnFactor; }
            set { printMelliCodeOnFactor = value; }
        }
        public decimal COMPANY_ICON_WIDTH
        {
            get { return companyIconWidth; }
            set { companyIconWidth = value; }
        }
        public decimal COMPANY_ICON_HEIGHT
        {
            get { return companyIconHeight; }
            set { companyIconHeight = value; }
        }

        /// <summary>
        /// The field holds a human-readable paper label rather than the enum itself, and this
        /// property converts in both directions. For example, setting A5_Landscape stores the A5
        /// landscape label, and a later get matches that label and returns A5_Landscape.
        /// </summary>
        public FactorSizeEnum DEFAULT_FACTOR_SIZE
        {
            get
            {
                // The comparison is an exact, case-sensitive string match, so any label that
                // differs even by a space falls through to the final else and reads as A4.
                if (DEFAULTFACTORSIZE == "کاغذ A4 - عمودی")
                    return FactorSizeEnum.A4;
                else if (DEFAULTFACTORSIZE == "کاغذ A5 - عمودی")
                    return FactorSizeEnum.A5;
                else if (DEFAULTFACTORSIZE == "کاغذ A4 - افقی")
                    return FactorSizeEnum.A4_Landscape;
                else if (DEFAULTFACTORSIZE == "کاغذ A5 - افقی")
                    return FactorSizeEnum.A5_Landscape;
                else
                    return FactorSizeEnum.A4;
            }
            // This setter is the inverse of the getter, so every enum value it writes round-trips
            // back to the same enum value. Any enum value without its own branch is stored as the
            // A4 portrait label.
            set
            {
                if (value == FactorSizeEnum.A4)
                    DEFAULTFACTORSIZE = "کاغذ A4 - عمودی";
                else if (value == FactorSizeEnum.A5)
                    DEFAULTFACTORSIZE = "کاغذ A5 - عمودی";
                else if (value == FactorSizeEnum.A4_Landscape)
                    DEFAULTFACTORSIZE = "کاغذ A4 - افقی";
                else if (value == FactorSizeEnum.A5_Landscape)
                    DEFAULTFACTORSIZE = "کاغذ A5 - افقی";
                else
                    DEFAULTFACTORSIZE = "کاغذ A4 - عمودی";
            }
        }
        public bool PRINT_FACTOR_HEADER_WITH_MAIN_HEADER
        {
            get { return printFactorHeaderWithMainHeader; }
            set { printFactorHeaderWithMainHeader = value; }
        }

        public decimal THUMBNAIL_SIZE_ON_FACTOR
        {
            get { return thumbnailSizeOnFactor; }
            set { thumbnailSizeOnFactor = value; }
        }
        public bool PRINT_FACTOR_TIME_ON_FACTOR
        {
            get { return printFactorTimeOnFactor; }
            set { printFactorTimeOnFactor = value; }
        }
        public bool PRINT_SHARAYET_FOROOSH
        {
            get { return printSharayetForoosh; }
            set { printSharayetForoosh = value; }
        }
        /// <summary>
        /// The cash and non-cash flags are two independent fields, and nothing here stops both from
        /// being set to true or both to false.
        /// </summary>
        public bool IS_FACTOR_NAGHDI
        {
            get { return IsFactorNaghdi; }
            set { IsFactorNaghdi = value; }
        }
        public bool IS_FACTOR_NON_NAGHDI
        {
            get { return IsFactorNonNaghdi; }
            set { IsFactorNonNaghdi = value; }
        }

        public string FACTOR_SUB_TITLE
        {
            get { return FactorSubTitle; }
            set { FactorSubTitle = value; }
        }
        public bool PRINT_ORDER_CAPTION_ON_FACTOR
        {
            get { return printOrderCaptionOnFactor; }
            set { printOrderCaptionOnFactor = value; }
        }
        public bool PRINT_MAIN_HEADER_ON_FACTOR
        {
            get { return printMainHeaderOnFactor; }
            set { printMainHeaderOnFactor = value; }
        }
        public string ALERT
        {
            get { return alert; }
            set { alert = value; }
        }
        public bool SHOW_ALERT
        {
            get { return showAlert; }
            set { showAlert = value; }
        }
        public bool SHOW_ALL_ONLINE_KALA
        {
            get { return showAllOnlineKala; }
            set { showAllOnlineKala = value; }
        }
        public ServiceShowTypeEnum SERVICE_TYPE
        {
            get { return serviceType; }
            set { serviceType = value; }
        }
        public kalaShowTypeEnum KALA_SHOW_TYPE
        {
            get { return kalaShowType; }
            set { kalaShowType = value; }
        }
        public string DEFAULT_FACTOR_TITLE
        {
            get { return defaultFactorTitle; }
            set { defaultFactorTitle = value; }
        }
        public bool PRINT_VAT_ON_FACTOR
        {
            get { return printVatOnFactor; }
            set { printVatOnFactor = value; }
        }
        public bool PRINT_AVAREZ_ON_FACTOR
        {
            get { return printAvarezOnFactor; }
            set { printAvarezOnFactor = value; }
        }
        public bool SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS
        {
            get { return showRemainForNotConsiderKalaLogs; }
            set { showRemainForNotConsiderKalaLogs = value; }
        }
        public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL
        {
            get { return printCompanyNameOnFactorCompanyDetails; }
            set { printCompanyNameOnFactorCompanyDetails = value; }
        }

        public decimal PAPER_MARGIN_TOP
        {
            get { return paperMarginTop; }
            set { paperMarginTop = value; }
        }
        public decimal PAPER_MARGIN_RIGHT
        {
            get { return paperMarginRight; }
            set { paperMarginRight = value; }
        }
        public decimal PAPER_MARGIN_LEFT
        {
            get { return paperMarginLeft; }
            set { paperMarginLeft = value; }
        }
        public decimal PAPER_MARGIN_BOTTOM
        {
            get { return paperMarginBottom; }
            set { paperMarginBottom = value; }
        }
        public decimal PAPER_MARGIN_GAP
        {
            get { return paperMarginGap; }
            set { paperMarginGap = value; }
        }

        public string TELEGRAMYAR_HASH
        {
            get { return TelegramyarHash; }
            set { TelegramyarHash = value; }
        }
        public string TELEGRAMYAR_MOBILE
        {
            get { return TelegramyarMobile; }
            set { TelegramyarMobile = value; }
        }

        public bool SEND_TYPE_SMS
        {
            get { return sendType_sms; }
            set { sendType_sms = value; }
        }
        public bool SEND_TYPE_TELEGRAMYAR
        {
            get { return sendType_Telegramyar; }
            set { sendType_Telegramyar = value; }
        }
        public bool SEND_TYPE_BOT
        {
            get { return sendType_bot; }
            set { sendType_bot = value; }
        }
        public string DEFAULT_TELEGRAM_TEMP_PATH
        {
            get { return defaultTelegramTempPath; }
            set { defaultTelegramTempPath = value; }
        }

        public decimal PAPER_LR_PADDING
        {
            get { return paper_LR_Padding; }
            set { paper_LR_Padding = value; }
        }
        public decimal PAPER_UB_PADDING
        {
            get { return paper_UB_Padding; }
            set { paper_UB_Padding = value; }
        }
        
        public string TELEGRAM_SIGNATURE
        {
            get { return TelegramSignature; }
            set { TelegramSignature = value; }
        }
        

        public bool IS_SHOW_Delivery
        {
            get { return isShowDelivery; }
            set { isShowDelivery = value; }
        }
        

        public bool IS_ONE_ORDER
        {
            get { return isOneOrder; }
            set { isOneOrder = value; }
        }

        public bool PRINT_PAY_DETAIL
        {
            get { return printPayDetail; }
            set { printPayDetail = value; }
        }

        public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER
        {
            get { return printFactorHeaderHeightWithHeader; }
            set { printFactorHeaderHeightWithHeader = value; }
        }

        #endregion
    }
    /// <summary>
    /// Pairs a folderingTypePartsEnum value with its display label so the pair can be bound to a
    /// list control. The parameterless constructor leaves the defaults, which are unKnown, -1 and
    /// an empty name, and that instance is typically used only to call getList or getName.
    /// </summary>
    public class folderingTypePartsEnumManager
    {
        int numericIndex = -1;
        string name = "";
        /// <summary>
        /// INDEX and NUMERIC_INDEX are separate fields. Only the two-argument constructor keeps
        /// them in step, so setting one property afterwards does not update the other.
        /// </summary>
        folderingTypePartsEnum index = folderingTypePartsEnum.unKnown;
        public folderingTypePartsEnumManager()
        { }
        public folderingTypePartsEnumManager(folderingTypePartsEnum _index, string _name)
        {
            index = _index;
            // Caching the integer form gives list controls a plain int value member. For example,
            // the entry for Initiator gets the int value of that enum member.
            numericIndex = (int)_index;
            name = _name;
        }
        public folderingTypePartsEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Each call allocates a new list, so changes made to one returned list do not affect later
        /// calls. The entries appear in the order they are added here, with the Initiator
        /// placeholder first.
        /// </summary>
        public List<folderingTypePartsEnumManager> getList()
        {
            List<folderingTypePartsEnumManager> list = new List<folderingTypePartsEnumManager>();
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.Initiator, "[نامعین]"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.date, "تاریخ ثبت"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.personName, "نام فرد"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.raste, "رسته"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.groupName, "گروه"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.kalaName, "نام کالا"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.orderTrackingCode, "کد پیگیری"));
            return list;
        }
        /// <summary>
        /// Returns only the first three entries of getList: the placeholder, the date and the
        /// person name. A value such as kalaName is therefore absent, and passing this list to
        /// getName returns an empty string for it.
        /// </summary>
        public List<folderingTypePartsEnumManager> getListForTelegram()
        {
            List<folderingTypePartsEnumManager> list = new List<folderingTypePartsEnumManager>();
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.Initiator, "[نامعین]"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.date, "تاریخ ثبت"));
            list.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.personName, "نام فرد"));

            return list;
        }
        /// <summary>
        /// Performs a linear scan that returns the label of the first entry whose INDEX matches.
        /// The list must not be null, because foreach on null throws a NullReferenceException.
        /// </summary>
        public string getName(folderingTypePartsEnum index, List<folderingTypePartsEnumManager> list)
        {
            foreach (folderingTypePartsEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            // This empty string is returned for an empty list or an unlisted value. The unKnown
            // value is never in either built-in list, so it always maps to an empty string.
            return "";
        }
    }
    /// <summary>
    /// Uses the same pattern as folderingTypePartsEnumManager for caller-ID device types. INDEX and
    /// NUMERIC_INDEX are likewise only kept in step by the two-argument constructor.
    /// </summary>
    public class callerIDDeviceTypeEnumManager
    {
        int numericIndex = -1;
        string name = "";
        callerIDDeviceTypeEnum index = callerIDDeviceTypeEnum.unKnown;
        public callerIDDeviceTypeEnumManager()
        { }
        public callerIDDeviceTypeEnumManager(callerIDDeviceTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public callerIDDeviceTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Builds a fresh three-entry list on every call, with the Initiator placeholder followed
        /// by the two device types in a fixed order.
        /// </summary>
        public List<callerIDDeviceTypeEnumManager> getList()
        {
            List<callerIDDeviceTypeEnumManager> list = new List<callerIDDeviceTypeEnumManager>();
            list.Add(new callerIDDeviceTypeEnumManager(callerIDDeviceTypeEnum.Initiator, "[نامعین]"));
            list.Add(new callerIDDeviceTypeEnumManager(callerIDDeviceTypeEnum.Danje, "دستگاه نوع ۱"));
            list.Add(new callerIDDeviceTypeEnumManager(callerIDDeviceTypeEnum.TechnoCaller, "دستگاه نوع ۲"));
            return list;
        }
        /// <summary>
        /// Returns the label of the first matching entry, or an empty string when nothing matches,
        /// which includes unKnown. A null list throws.
        /// </summary>
        public string getName(callerIDDeviceTypeEnum index, List<callerIDDeviceTypeEnumManager> list)
        {
            foreach (callerIDDeviceTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
}
