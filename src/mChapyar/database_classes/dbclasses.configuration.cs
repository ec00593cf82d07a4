/*
 * Declares the storage for configurationClass: a long run of private fields holding settings such
 * as company details, print and message options, default IDs, colors and paper measures, plus two
 * constructors and a Dispose method. Because the class is partial, every other declaration of
 * configurationClass shares these fields, and nothing in this part reads or writes them after
 * construction. A caller creates an instance either empty or with a connection string, which is
 * placed on the inherited con object. As the class implements IDisposable, a caller ends its use
 * with Dispose, which frees the company icon image if one is held. Until something assigns them,
 * the fields keep their initializers or the C# defaults: false, zero, null for strings and images,
 * and the zero value for enum fields.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using System.Data.SqlClient;
using System.Transactions;
using System.Windows.Forms;
using mChapyar.Properties;
using System.Drawing;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// With no access modifier this field is private, since class members default to private in
        /// C#; it is the only field here declared without the keyword.
        /// </summary>
        int id;
        private string companyName;
        /// <summary>
        /// Holds a System.Drawing.Image, which wraps unmanaged GDI+ resources; this is the field
        /// Dispose releases. It stays null until assigned, so an instance built by either
        /// constructor has no icon to free.
        /// </summary>
        private Image companyIcon;
        private string companyTel;

        private string companyEmail;
        private string companyAddress;
        /// <summary>
        /// Decimal fields like this one start at 0m until assigned, so a fresh instance reports
        /// zero for each of them, and any arithmetic done before they are loaded works with zero.
        /// </summary>
        private decimal bestankarPercent;
        private decimal maximumCredit;
        private decimal minimumCredit;

        private decimal pass3;
        /// <summary>
        /// String and string name the same type, System.String, so the mixed spelling across these
        /// declarations has no effect on behavior.
        /// </summary>
        private String factorDescription;
        private string defaultFactorSize;
        private bool immediatePrint;
        /// <summary>
        /// The explicit false equals the bool default, so this initializer changes nothing at
        /// runtime; it only makes the starting value visible.
        /// </summary>
        private bool alwaysPrintResid = false;

        /// <summary>
        /// Unlike the other string fields, which start as null, this one has an initializer, so
        /// reading it on a fresh instance never yields null and string methods can be called on it
        /// without a null check.
        /// </summary>
        private string pishShomare = "";


        private bool alwaysPrintInvoice;
        private decimal defaultVizitWidth;
        private decimal defaultVizitHeight;


        /// <summary>
        /// Int fields such as this start at 0; for example, an instance made by the parameterless
        /// constructor holds 0 here until something assigns it.
        /// </summary>
        private int maxThumbnailPixel;
        private bool saveThumbnail;
        private int defaultAccessGroupID;
        private int defaultPriceGroupID;
        private string defaultPishvand;
        private int defaultStoreID;

        private bool defaultSendSMSToMainJust;
        private bool defaultSendWellcomeSMS;
        private bool defaultSendTransactionSMS;

        private bool defaultSendEmailToMainJust;
        private bool defaultSendWellcomeEmail;
        private bool defaultSendTransactionEmail;


        private int defualtLoadNumber;
        private string defaultBackupPath;
        private int defaultOrderCommentGroupID;
        private int defaultPayCommentGroupID;
        private int defaultBasicInfoCommentGroupID;

        private string managerMobile;
        private int sendChequeSMSDayBefore;
        private bool sendAutomaticSMS;
        private bool sendReportSMS;
        private String sendReportSMSTime;
        private String transactionSMS;
        private string newCustomerSMS;
        private string chequeSMS;

        private string managerEmail;
        private int sendChequeEmailDayBefore;
        private bool sendAutomaticEmail;
        private bool sendReportEmail;
        private String sendReportEmailTime;
        private String transactionEmail;
        private string newCustomerEmail;
        private string chequeEmail;
        private string defaultPassword;
        /// <summary>
        /// Same pattern as alwaysPrintResid: explicitly false, identical to the type default.
        /// </summary>
        private bool printPayDetail = false;

        private int defaultRaste;
        private int defaultGroupIDForLargeFormat;
        private int defaultGroupIDForOffset;
        private int defaultGroupIDForDigitall;
        private int defaultGroupIDForLaser;
        private int defaultGroupIDForDesign;
        private int defaultGroupIDForSayer;
        private bool savePathInNetworkMode;
 

        private int yekMetrMorabaMode;
        private bool showAll_kala;
        private bool showAll_services;
        private bool showAll_overallServices;

        private bool alwaysBackup;
        private int roundUntil;
        private bool askBeforeSendTransactionSMS;
        private bool askBeforeSendWelcomeSMS;
        private bool askBeforeSendChequeSMS;

        /// <summary>
        /// Enum fields such as this one start at the zero value of currencyEnum, whether or not
        /// that value is a named member, and nothing in this part changes them.
        /// </summary>
        private currencyEnum defaultProgramCurrency;

        private currencyEnum defaultFactorCurrency;

        private int firstProcessID;

        private bool alwaysPreparingStatusAtFirst;

        private bool alwaysShowWorkBookAtFirst;

        private int defaultRelateDesignerID;

        private bool defaultRelatePrint;

        private int defaultCustomerID;

        private int defaultSellerID;

        private int defaultDeviceIDLargeFormat;

        private int defaultDeviceIDOffset;

        private int defaultDeviceIDDigitall;

        private int defaultDeviceIDLaser;

        private int defaultDeviceIDDesign;
        private int defaultDeviceIDOther;

        private int defaultAcceptType;

        private int defaultDeliveryType;


        private string orderAddedSMS;

        private bool askBeforeSendOrderAddedSMS;

        private bool defaultSendOrderAddedSMS;

        private bool defaultSendOrderAddedEmail;

        private bool printWithoutPreview;

        private string addedStatusColor;

        private string prepairingStatusColor;

        private string doneStatusColor;

        private string deletedStatusColor;

        private bool getConfirmForEachProcessChange;

        private int lastProcessID;

        private bool lastProcessChangeStatusToDone;

        private bool doneStatusChangeProcessToLast;

        private string thankCallSMS;

        private bool askBeforeSendThankCallSMS;

        /// <summary>
        /// Both caller-ID fields carry explicit initializers equal to their type defaults, false
        /// and 0, so removing these initializers would not change any starting value.
        /// </summary>
        private bool callerID_ISActive = false;

        private int callerIDReadType = 0;

        private int callerIDAlertAutoCloseDelay;

        private bool sendSMSJustToOrders;

        private bool printCompanyAddressOnFactor;

        private bool printCompanyTelOnFactor;

        private bool printCompanyNameOnFactor;

        private bool printOrderDescriptionOnFactor;

        private bool printDaryaftiOrPardakhtiOnFactor;

        private bool printOrderRemainOnFactor;

        private bool printPersonRemainOnFactor;

        private bool printPrintTimeOnFactor;

        private bool printPersonSubscriptionIDOnFactor;

        private String buyOrderColor;

        private String buyBargashtOrderColor;

        private String sellBargashtOrderColor;

        private bool allowChangeTotalPrice; 

        /// <summary>
        /// Another explicit false that matches the default; the trailing spaces after the semicolon
        /// have no effect.
        /// </summary>
        private bool printFactorHeaderHeightWithHeader = false; 

        private int orderIDOrFactorIDinReportNoe1;

        private string eghtesadiCode;

        private string postalCode;

        private decimal factorDescriptionFontSize;

        private bool printEghtesadiCodeOnFactor;
        private bool printPostalCodeOnFactor;
        private bool printWidthHeightOnFactor;

        private bool printMetrajKolOnFactor;
 

        private int factorTypeID;
        private bool printOrderTitleOnFactor;
        private bool alertDuplicateFactorIDs;
        private int accountSortType;
        private string smsUserName;
        private string smsPassword;
        private string smsNumber;
        private string emailUser;
        private string emailPassword;
        private string onlineFilesSaveToLocation;
        private string folderingType;
        private string onlineLink;
        private bool askBeforeSendOrderAddedEmail;
        private bool askBeforeSendWellcomeEmail;
        private bool askBeforeSendTransactionEmail;
        private bool askBeforeSendChequeEmail;
        private string orderAddedEmail;
        private int syncPeriodInMinute;
        private bool printSizeForQuantityBasedOnes;
        private bool printThumbnailOnFactor;
        private bool printCompanyIconOnFactor;
        private bool alwaysAttach;
        private bool printDeliveryDateOnFactor;
        private bool alwaysFillOrderCaption;
        private bool alwaysFillStore;
        private int imageDPIForPrint;

        private bool isCreditActive;
        private string aboutUs;
        private string rules;

        private string facebook;
        private string twitter;
        private string google;
        private string linkedIn;
        private string telegram;
        private bool isShowDelivery;
        private bool isOneOrder;
        private int timeToDelete;

        private int onlineOrderShowType;
        private bool canUserDeleteOnlineOrder;
        /// <summary>
        /// Holds the zero value of vahedPriceCalcTypeForFormulaEnum until assigned, like the other
        /// enum-typed fields in this list.
        /// </summary>
        private vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormulaKala;

        private string factorDescription2;
        private decimal factorDescription2FontSize;
        private string factorDescription3;
        private decimal factorDescription3FontSize;
        private bool printFactorHeader;
        private decimal factorHeaderHeight;
        private Image factorHeaderImage;
        private bool printFactorImagesAtEnd;

        private bool printKalaNameOnFactor;

        private bool ExpandMainRibbonBarAtFirst;
        private int SMSSubmitType;
        private string portNo;
        private string gsmNo;
        private bool printFactorDateOnFactor;
        private bool printUserNameOnFactor;
        private int scaleDigits;
        private int defaultOrderByColumnInOrders;
        private int NetNewRegistrationRequestPopupDelay;
        private int NetNewOrderPopupDelay;
        private decimal defaultNewVatPercent;
        private decimal defaultAvarezPercent;
        private bool considerVat;
        private bool considerAvarez;
        private string telegramBotToken;
        private string telegramLocalFilePath;
        private string telegramFolderingType;
        /// <summary>
        /// Starts at the zero value of callerIDDeviceTypeEnum on every new instance, independent of
        /// callerID_ISActive, which is a separate flag.
        /// </summary>
        private callerIDDeviceTypeEnum callerIDDeviceType;
        private bool addPictureSizeToOrderItem;
        private bool printSignatureOnFactor;
        private int printSignatureOnFactorType;
        private string DefaultFactorDesignName;
        private bool printItemDesignOnFactor;
        private bool printItemServiceOnFactor;
        private bool printRowWithZeroValueOnFactor;
        private string companyMelliCode;
        private bool printMelliCodeOnFactor;
        private decimal companyIconWidth;
        private decimal companyIconHeight;
        private bool printFactorHeaderWithMainHeader;
        private decimal thumbnailSizeOnFactor;
        private bool printFactorTimeOnFactor;
        private bool printSharayetForoosh;
        private bool IsFactorNaghdi;
        private bool IsFactorNonNaghdi;
        private string FactorSubTitle;
        private bool printOrderCaptionOnFactor;
        private bool printMainHeaderOnFactor;
        private bool showAlert;
        private string alert;
        private bool showAllOnlineKala;
        private ServiceShowTypeEnum serviceType;
        private kalaShowTypeEnum kalaShowType;
        private string defaultFactorTitle;
        private bool printVatOnFactor;
        private bool printAvarezOnFactor;

        private bool showRemainForNotConsiderKalaLogs;

        private bool printCompanyNameOnFactorCompanyDetails;

        private decimal paperMarginTop;

        private decimal paperMarginRight;

        private decimal paperMarginLeft;

        private decimal paperMarginBottom;

        private decimal paperMarginGap;
        private string TelegramyarHash;
        private string TelegramyarMobile;
        private bool sendType_sms;
        private bool sendType_Telegramyar;
        private bool sendType_bot;

        private string defaultTelegramTempPath;

        private decimal paper_LR_Padding;

        private decimal paper_UB_Padding;

        private string TelegramSignature;

        /// <summary>
        /// Does no work of its own. Before this empty body runs, C# has already run the base
        /// mainDataBase constructor and the field initializers above, so the new instance holds
        /// only those values and the type defaults, and the connection string on con is left as the
        /// base class set it.
        /// </summary>
        public configurationClass()
        {

        }

        /// <summary>
        /// Assigns the given string to the ConnectionString of the inherited con object. This only
        /// works if con already exists when this body runs, which in C# means it was created by the
        /// base constructor or a base field initializer. The string is stored as passed, without
        /// any check for null or empty.
        /// </summary>
        public configurationClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Frees companyIcon only; the other fields, including the inherited con, are not touched
        /// here. The null check covers instances whose icon was never set, such as one built by
        /// either constructor and never loaded. Because the class implements IDisposable, placing
        /// an instance in a using block calls this method automatically when the block exits.
        /// </summary>
        public void Dispose()
        {
            if (this.companyIcon != null)
                this.companyIcon.Dispose();
        }
    }
}
