/*
 * Exposes the application's online-order, factor printing, messaging and related settings as
 * properties of the shared configurationClass. Every property except IS_CALLER_ID_SERVER and
 * DEFAULT_FACTOR_SIZE reads a cached backing field. On set, such a property first passes a fixed
 * string key and the new value to SaveConfigProperty and then updates the field, so a getter never
 * goes back to storage. IS_CALLER_ID_SERVER instead reads through RegistryClass on every get and
 * has no setter. DEFAULT_FACTOR_SIZE converts between FactorSizeEnum and a Persian label held in
 * DEFAULTFACTORSIZE.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DapperExtensions;

namespace BELNOREL.ChapyarBT.BUS
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// Setter order matters: SaveConfigProperty runs before the field assignment, so if it
        /// throws, the cached field keeps its old value and later gets still return it. The key
        /// string is the only link to the stored entry, so changing a key makes the property write
        /// a different entry.
        /// </summary>
        public string FACEBOOK { get { return facebook; } set { SaveConfigProperty("facebook", value); facebook = value; } }
        public string TWITTER { get { return twitter; } set { SaveConfigProperty("twitter", value); twitter = value; } }
        public string GOOGLE { get { return google; } set { SaveConfigProperty("google", value); google = value; } }
        public string LINKED_IN { get { return linkedIn; } set { SaveConfigProperty("linkedIn", value); linkedIn = value; } }
        public string TELEGRAM { get { return telegram; } set { SaveConfigProperty("telegram", value); telegram = value; } }
        /// <summary>
        /// No setter here validates its value, so zero or negative integers and decimals pass
        /// straight to SaveConfigProperty and into the field.
        /// </summary>
        public int TIME_TO_DELETE { get { return timeToDelete; } set { SaveConfigProperty("timeToDelete", value); timeToDelete = value; } }
        /// <summary>
        /// ONLNIE_ORDER_SHOW_TYPE and ONLINE_ORDER_SHOW_TYPE read and write the same field under
        /// the same key "onlineOrderShowType", so a value set through either name is returned by
        /// both.
        /// </summary>
        public int ONLNIE_ORDER_SHOW_TYPE { get { return onlineOrderShowType; } set { SaveConfigProperty("onlineOrderShowType", value); onlineOrderShowType = value; } }
        public int ONLINE_ORDER_SHOW_TYPE { get { return onlineOrderShowType; } set { SaveConfigProperty("onlineOrderShowType", value); onlineOrderShowType = value; } }
        public bool CAN_USER_DELETE_ONLINE_ORDER { get { return canUserDeleteOnlineOrder; } set { SaveConfigProperty("canUserDeleteOnlineOrder", value); canUserDeleteOnlineOrder = value; } }
        /// <summary>
        /// The property name spells CALC while the key and field spell Clac. The key text decides
        /// which stored entry is written, so it has to stay as written for this property to keep
        /// writing the same entry.
        /// </summary>
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA { get { return vahedPriceClacTypeForFormulaKala; } set { SaveConfigProperty("vahedPriceClacTypeForFormulaKala", value); vahedPriceClacTypeForFormulaKala = value; } }
        public string FACTOR_DESCRIPTION_2 { get { return factorDescription2; } set { SaveConfigProperty("factorDescription2", value); factorDescription2 = value; } }
        public decimal FACTOR_DESCRIPTION_2_FONT_SIZE { get { return factorDescription2FontSize; } set { SaveConfigProperty("factorDescription2FontSize", value); factorDescription2FontSize = value; } }
        public string FACTOR_DESCRIPTION_3 { get { return factorDescription3; } set { SaveConfigProperty("factorDescription3", value); factorDescription3 = value; } }
        public decimal FACTOR_DESCRIPTION_3_FONT_SIZE { get { return factorDescription3FontSize; } set { SaveConfigProperty("factorDescription3FontSize", value); factorDescription3FontSize = value; } }
        /// <summary>
        /// PRINT_FACTOR_HEADER and FACTOR_HEADER_HEIGHT are saved under separate keys, so the
        /// height is kept unchanged while the header flag is off.
        /// </summary>
        public bool PRINT_FACTOR_HEADER { get { return printFactorHeader; } set { SaveConfigProperty("printFactorHeader", value); printFactorHeader = value; } }
        public decimal FACTOR_HEADER_HEIGHT { get { return factorHeaderHeight; } set { SaveConfigProperty("factorHeaderHeight", value); factorHeaderHeight = value; } }
        /// <summary>
        /// The field keeps the same Image reference the caller passed, so disposing that Image
        /// elsewhere also affects what this getter returns.
        /// </summary>
        public Image FACTOR_HEADER_IMAGE { get { return factorHeaderImage; } set { SaveConfigProperty("factorHeaderImage", value); factorHeaderImage = value; } }
        public bool PRINT_FACTOR_IMAGES_AT_END { get { return printFactorImagesAtEnd; } set { SaveConfigProperty("printFactorImagesAtEnd", value); printFactorImagesAtEnd = value; } }
        public bool PRINT_KALA_NAME_ON_FACTOR { get { return printKalaNameOnFactor; } set { SaveConfigProperty("printKalaNameOnFactor", value); printKalaNameOnFactor = value; } }
        /// <summary>
        /// Enum-typed properties such as this one, CALLER_ID_DEVICE_TYPE, SERVICE_TYPE and
        /// KALA_SHOW_TYPE accept any value of their enum type, including a cast integer that names
        /// no member, and nothing here checks it.
        /// </summary>
        public BELNOREL.Enums.SmsServiceType SMS_SUBMIT_TYPE { get { return SMSSubmitType; } set { SaveConfigProperty("SMSSubmitType", value); SMSSubmitType = value; } }
        /// <summary>
        /// PORT_NO and GSM_NO are plain strings; no format or emptiness check happens before they
        /// are saved.
        /// </summary>
        public string PORT_NO { get { return portNo; } set { SaveConfigProperty("portNo", value); portNo = value; } }
        public string GSM_NO { get { return gsmNo; } set { SaveConfigProperty("gsmNo", value); gsmNo = value; } }
        public bool PRINT_FACTOR_DATE_ON_FACTOR { get { return printFactorDateOnFactor; } set { SaveConfigProperty("printFactorDateOnFactor", value); printFactorDateOnFactor = value; } }
        public bool PRINT_USER_NAME_ON_FACTOR { get { return printUserNameOnFactor; } set { SaveConfigProperty("printUserNameOnFactor", value); printUserNameOnFactor = value; } }
        public int SCALE_DIGITS { get { return scaleDigits; } set { SaveConfigProperty("scaleDigits", value); scaleDigits = value; } }
        public int DEFAULT_ORDER_BY_COLUMN_IN_ORDERS { get { return defaultOrderByColumnInOrders; } set { SaveConfigProperty("defaultOrderByColumnInOrders", value); defaultOrderByColumnInOrders = value; } }
        public int NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY { get { return NetNewRegistrationRequestPopupDelay; } set { SaveConfigProperty("NetNewRegistrationRequestPopupDelay", value); NetNewRegistrationRequestPopupDelay = value; } }
        public int NET_NEW_ORDER_POPUP_DELAY { get { return NetNewOrderPopupDelay; } set { SaveConfigProperty("NetNewOrderPopupDelay", value); NetNewOrderPopupDelay = value; } }
        /// <summary>
        /// The VAT and avarez percentages and their CONSIDER_ flags are stored independently.
        /// Setting a percentage does not switch its flag on, and clearing a flag does not reset the
        /// percentage.
        /// </summary>
        public decimal DEFAULT_NEW_VAT_PERCENT { get { return defaultNewVatPercent; } set { SaveConfigProperty("defaultNewVatPercent", value); defaultNewVatPercent = value; } }
        public decimal DEFAULT_AVAREZ_PERCENT { get { return defaultAvarezPercent; } set { SaveConfigProperty("defaultAvarezPercent", value); defaultAvarezPercent = value; } }
        public bool CONSIDER_VAT { get { return considerVat; } set { SaveConfigProperty("considerVat", value); considerVat = value; } }
        public bool CONSIDER_AVAREZ { get { return considerAvarez; } set { SaveConfigProperty("considerAvarez", value); considerAvarez = value; } }
        /// <summary>
        /// Read-only and not cached: each get calls RegistryClass.GetRegistry with
        /// RegistryVariables.isCallerIdServer, so a changed stored value shows up on the next read
        /// without reloading this object.
        /// </summary>
        public bool IS_CALLER_ID_SERVER
        {
            get
            {
                try
                {
                    object storedValue = RegistryClass.GetRegistry(RegistryVariables.isCallerIdServer);
                    // A missing value, reported as null, counts as false.
                    if (storedValue == null) return false;
                    int testInt = 0;
                    // Any value whose text parses as an int counts as false, including "1". Only
                    // text that Convert.ToBoolean accepts, such as "True" or "false" in any letter
                    // case, can yield true.
                    if (int.TryParse(storedValue.ToString(), out testInt))
                    {
                        return false;
                    }
                    else
                    {
                        // A boxed bool converts directly. A string such as "yes" makes
                        // Convert.ToBoolean throw FormatException, which the catch below turns
                        // into false.
                        bool activated = Convert.ToBoolean(storedValue);
                        return activated;
                    }
                }
                catch (Exception)
                {
                    // Every failure, including an exception from GetRegistry or an unparsable
                    // value, returns false instead of propagating.
                    return false;
                }
            }
        }
        public string TELEGRAM_BOT_TOKEN { get { return telegramBotToken; } set { SaveConfigProperty("telegramBotToken", value); telegramBotToken = value; } }
        public string TELEGRAM_LOCAL_FILE_PATH { get { return telegramLocalFilePath; } set { SaveConfigProperty("telegramLocalFilePath", value); telegramLocalFilePath = value; } }
        public string TELEGRAM_FOLDERING_TYPE { get { return telegramFolderingType; } set { SaveConfigProperty("telegramFolderingType", value); telegramFolderingType = value; } }
        public BELNOREL.Enums.CallerIDDeviceTypeEnum CALLER_ID_DEVICE_TYPE { get { return callerIDDeviceType; } set { SaveConfigProperty("callerIDDeviceType", value); callerIDDeviceType = value; } }
        public bool ADD_PICTURE_SIZE_TO_ORDER_ITEM { get { return addPictureSizeToOrderItem; } set { SaveConfigProperty("addPictureSizeToOrderItem", value); addPictureSizeToOrderItem = value; } }
        public bool PRINT_SIGNATURE_ON_FACTOR { get { return printSignatureOnFactor; } set { SaveConfigProperty("printSignatureOnFactor", value); printSignatureOnFactor = value; } }
        /// <summary>
        /// PRINT_SIGNATURE_ON_FACTOR and PRINT_SIGNATURE_ON_FACTOR_TYPE are saved separately, so
        /// the type integer is kept even while the flag is false, and any integer is accepted.
        /// </summary>
        public int PRINT_SIGNATURE_ON_FACTOR_TYPE { get { return printSignatureOnFactorType; } set { SaveConfigProperty("printSignatureOnFactorType", value); printSignatureOnFactorType = value; } }
        public string DEFAULT_FACTOR_DESIGN_NAME { get { return DefaultFactorDesignName; } set { SaveConfigProperty("DefaultFactorDesignName", value); DefaultFactorDesignName = value; } }
        public bool PRINT_ITEM_DESIGN_ON_FACTOR { get { return printItemDesignOnFactor; } set { SaveConfigProperty("printItemDesignOnFactor", value); printItemDesignOnFactor = value; } }
        public bool PRINT_ITEM_SERVICE_ON_FACTOR { get { return printItemServiceOnFactor; } set { SaveConfigProperty("printItemServiceOnFactor", value); printItemServiceOnFactor = value; } }
        /// <summary>
        /// The stored key is "printItemPropertiesOnFactor", plural, while the field and property
        /// are singular; the key text, not the field name, decides which stored entry is written.
        /// </summary>
        public bool PRINT_ITEM_PROPERTY_ON_FACTOR { get { return printItemPropertyOnFactor; } set { SaveConfigProperty("printItemPropertiesOnFactor", value); printItemPropertyOnFactor = value; } }
        /// <summary>
        /// Here too the key "printRowWithZeroValueOnFactor" differs from the property name, and
        /// only the key reaches SaveConfigProperty.
        /// </summary>
        public bool PRINT_ROW_WITH_ZERO_VALUES { get { return printRowWithZeroValueOnFactor; } set { SaveConfigProperty("printRowWithZeroValueOnFactor", value); printRowWithZeroValueOnFactor = value; } }
        public string COMPANY_MELLI_CODE { get { return companyMelliCode; } set { SaveConfigProperty("companyMelliCode", value); companyMelliCode = value; } }
        public bool PRINT_MELLI_CODE { get { return printMelliCodeOnFactor; } set { SaveConfigProperty("printMelliCodeOnFactor", value); printMelliCodeOnFactor = value; } }
        public decimal COMPANY_ICON_WIDTH { get { return companyIconWidth; } set { SaveConfigProperty("companyIconWidth", value); companyIconWidth = value; } }
        public decimal COMPANY_ICON_HEIGHT { get { return companyIconHeight; } set { SaveConfigProperty("companyIconHeight", value); companyIconHeight = value; } }
        /// <summary>
        /// Wraps the label string DEFAULTFACTORSIZE rather than a field of its own, and calls no
        /// SaveConfigProperty itself. Any storage happens through whatever DEFAULTFACTORSIZE does
        /// on assignment.
        /// </summary>
        public BUS.FactorSizeEnum DEFAULT_FACTOR_SIZE
        {
            get
            {
                // Every get parses the current label again, so the result follows
                // DEFAULTFACTORSIZE even when that label was set directly. How an unrecognised
                // label maps is up to ParsePersianLabel.
                return BUS.FactorSizeEnumHelper.ParsePersianLabel(DEFAULTFACTORSIZE);
            }
            set
            {
                // A set writes ToPersianLabel(value) and a get runs ParsePersianLabel on it. The
                // round trip returns the same size only as long as the two helpers stay inverses
                // of each other.
                DEFAULTFACTORSIZE = BUS.FactorSizeEnumHelper.ToPersianLabel(value);
            }
        }
        public bool PRINT_FACTOR_HEADER_WITH_MAIN_HEADER { get { return printFactorHeaderWithMainHeader; } set { SaveConfigProperty("printFactorHeaderWithMainHeader", value); printFactorHeaderWithMainHeader = value; } }
        public decimal THUMBNAIL_SIZE_ON_FACTOR { get { return thumbnailSizeOnFactor; } set { SaveConfigProperty("thumbnailSizeOnFactor", value); thumbnailSizeOnFactor = value; } }
        public bool PRINT_FACTOR_TIME_ON_FACTOR { get { return printFactorTimeOnFactor; } set { SaveConfigProperty("printFactorTimeOnFactor", value); printFactorTimeOnFactor = value; } }
        public bool PRINT_SHARAYET_FOROOSH { get { return printSharayetForoosh; } set { SaveConfigProperty("printSharayetForoosh", value); printSharayetForoosh = value; } }
        /// <summary>
        /// IS_FACTOR_NAGHDI and IS_FACTOR_NON_NAGHDI use separate keys with nothing here keeping
        /// them exclusive, so both can be true, or both false, at once.
        /// </summary>
        public bool IS_FACTOR_NAGHDI { get { return IsFactorNaghdi; } set { SaveConfigProperty("IsFactorNaghdi", value); IsFactorNaghdi = value; } }
        public bool IS_FACTOR_NON_NAGHDI { get { return IsFactorNonNaghdi; } set { SaveConfigProperty("IsFactorNonNaghdi", value); IsFactorNonNaghdi = value; } }
        public string FACTOR_SUB_TITLE { get { return FactorSubTitle; } set { SaveConfigProperty("FactorSubTitle", value); FactorSubTitle = value; } }
        public bool PRINT_ORDER_CAPTION_ON_FACTOR { get { return printOrderCaptionOnFactor; } set { SaveConfigProperty("printOrderCaptionOnFactor", value); printOrderCaptionOnFactor = value; } }
        public bool PRINT_MAIN_HEADER_ON_FACTOR { get { return printMainHeaderOnFactor; } set { SaveConfigProperty("printMainHeaderOnFactor", value); printMainHeaderOnFactor = value; } }
        public string ALERT { get { return alert; } set { SaveConfigProperty("alert", value); alert = value; } }
        public bool SHOW_ALERT { get { return showAlert; } set { SaveConfigProperty("showAlert", value); showAlert = value; } }
        public bool SHOW_ALL_ONLINE_KALA { get { return showAllOnlineKala; } set { SaveConfigProperty("showAllOnlineKala", value); showAllOnlineKala = value; } }
        /// <summary>
        /// The labels for this value come from ServiceShowTypeEnumManager.getList. The enum value,
        /// not the label, is what gets passed to SaveConfigProperty.
        /// </summary>
        public ServiceShowTypeEnum SERVICE_TYPE { get { return serviceType; } set { SaveConfigProperty("serviceType", value); serviceType = value; } }
        public kalaShowTypeEnum KALA_SHOW_TYPE { get { return kalaShowType; } set { SaveConfigProperty("kalaShowType", value); kalaShowType = value; } }
        public string DEFAULT_FACTOR_TITLE { get { return defaultFactorTitle; } set { SaveConfigProperty("defaultFactorTitle", value); defaultFactorTitle = value; } }
        public bool PRINT_VAT_ON_FACTOR { get { return printVatOnFactor; } set { SaveConfigProperty("printVatOnFactor", value); printVatOnFactor = value; } }
        public bool PRINT_AVAREZ_ON_FACTOR { get { return printAvarezOnFactor; } set { SaveConfigProperty("printAvarezOnFactor", value); printAvarezOnFactor = value; } }
        public bool SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS { get { return showRemainForNotConsiderKalaLogs; } set { SaveConfigProperty("showRemainForNotConsiderKalaLogs", value); showRemainForNotConsiderKalaLogs = value; } }
        public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL { get { return printCompanyNameOnFactorCompanyDetails; } set { SaveConfigProperty("printCompanyNameOnFactorCompanyDetails", value); printCompanyNameOnFactorCompanyDetails = value; } }
        /// <summary>
        /// The five margins and the two paddings further down accept any decimal, negatives
        /// included. No relation between them, such as top plus bottom fitting the page, is checked
        /// here.
        /// </summary>
        public decimal PAPER_MARGIN_TOP { get { return paperMarginTop; } set { SaveConfigProperty("paperMarginTop", value); paperMarginTop = value; } }
        public decimal PAPER_MARGIN_RIGHT { get { return paperMarginRight; } set { SaveConfigProperty("paperMarginRight", value); paperMarginRight = value; } }
        public decimal PAPER_MARGIN_LEFT { get { return paperMarginLeft; } set { SaveConfigProperty("paperMarginLeft", value); paperMarginLeft = value; } }
        public decimal PAPER_MARGIN_BOTTOM { get { return paperMarginBottom; } set { SaveConfigProperty("paperMarginBottom", value); paperMarginBottom = value; } }
        public decimal PAPER_MARGIN_GAP { get { return paperMarginGap; } set { SaveConfigProperty("paperMarginGap", value); paperMarginGap = value; } }
        public string TELEGRAMYAR_HASH { get { return TelegramyarHash; } set { SaveConfigProperty("TelegramyarHash", value); TelegramyarHash = value; } }
        public string TELEGRAMYAR_MOBILE { get { return TelegramyarMobile; } set { SaveConfigProperty("TelegramyarMobile", value); TelegramyarMobile = value; } }
        /// <summary>
        /// The three SEND_TYPE flags are saved under separate keys and are independent; nothing
        /// here stops several being on at once or all being off.
        /// </summary>
        public bool SEND_TYPE_SMS { get { return sendType_sms; } set { SaveConfigProperty("sendType_sms", value); sendType_sms = value; } }
        public bool SEND_TYPE_TELEGRAMYAR { get { return sendType_Telegramyar; } set { SaveConfigProperty("sendType_Telegramyar", value); sendType_Telegramyar = value; } }
        public bool SEND_TYPE_BOT { get { return sendType_bot; } set { SaveConfigProperty("sendType_bot", value); sendType_bot = value; } }
        public string DEFAULT_TELEGRAM_TEMP_PATH { get { return defaultTelegramTempPath; } set { SaveConfigProperty("defaultTelegramTempPath", value); defaultTelegramTempPath = value; } }
        public decimal PAPER_LR_PADDING { get { return paper_LR_Padding; } set { SaveConfigProperty("paper_LR_Padding", value); paper_LR_Padding = value; } }
        public decimal PAPER_UB_PADDING { get { return paper_UB_Padding; } set { SaveConfigProperty("paper_UB_Padding", value); paper_UB_Padding = value; } }
        public string TELEGRAM_SIGNATURE { get { return TelegramSignature; } set { SaveConfigProperty("TelegramSignature", value); TelegramSignature = value; } }
        public bool IS_SHOW_Delivery { get { return isShowDelivery; } set { SaveConfigProperty("isShowDelivery", value); isShowDelivery = value; } }
        public bool IS_ONE_ORDER { get { return isOneOrder; } set { SaveConfigProperty("isOneOrder", value); isOneOrder = value; } }
        public bool PRINT_PAY_DETAIL { get { return printPayDetail; } set { SaveConfigProperty("printPayDetail", value); printPayDetail = value; } }
        public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER { get { return printFactorHeaderHeightWithHeader; } set { SaveConfigProperty("printFactorHeaderHeightWithHeader", value); printFactorHeaderHeightWithHeader = value; } }
        public PersonBedBesModeEnum PERSON_BED_BES_MODE { get { return PersonBedBesMode; } set { SaveConfigProperty("PersonBedBesMode", value); PersonBedBesMode = value; } }
        public bool PRINT_BUYER_BOX { get { return printBuyerBox; } set { SaveConfigProperty("printBuyerBox", value); printBuyerBox = value; } }
        public bool PRINT_SELLER_BOX { get { return printSellerBox; } set { SaveConfigProperty("printSellerBox", value); printSellerBox = value; } }
        public bool PRINT_PIC_DESCRIPTION { get { return printPicDescription; } set { SaveConfigProperty("printPicDescription", value); printPicDescription = value; } }
        public string DELIVERY_DETAIL_TEXT { get { return DeliveryDetailText; } set { SaveConfigProperty("DeliveryDetailText", value); DeliveryDetailText = value; } }
        public bool PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT { get { return PrintDeliveryDateOnDeliveryReport; } set { SaveConfigProperty("PrintDeliveryDateOnDeliveryReport", value); PrintDeliveryDateOnDeliveryReport = value; } }
        /// <summary>
        /// The property name ends in REPORTY while its key is "PrintPersonNameOnDeliveryReport";
        /// only the key decides the stored entry, so renaming the property alone changes nothing in
        /// storage.
        /// </summary>
        public bool PRINT_PERSON_NAME_ON_DELIVERY_REPORTY { get { return PrintPersonNameOnDeliveryReport; } set { SaveConfigProperty("PrintPersonNameOnDeliveryReport", value); PrintPersonNameOnDeliveryReport = value; } }
    }
}
