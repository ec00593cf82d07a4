/*
 * Holds one record of program-wide settings as private fields of a partial class built on
 * mainDataBase, and hands out one lazily created shared instance through SingletonInstance. The
 * first read of that property constructs the object and calls select(false, false) on it. Later
 * reads return that same object until ClearSingletonInstance drops it, and the read after that
 * builds and selects a new one. A second constructor points the inherited con at a given
 * connection string, and that instance stays separate from the shared one. Dispose releases the
 * company icon image the instance holds.
 */
using System;
using System.Data.OleDb;
using toolsSpace;
using Dapper;
using System.Data.SqlClient;
using BELNOREL.Telegram;
using WelsaNex.IValueObjectNS;
using BELNOREL.Enums;
using System.Drawing;

namespace BELNOREL.ChapyarBT.BUS
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// Backing store for SingletonInstance. Null means no shared instance exists yet or it was
        /// cleared, and in both cases the next read of the property creates one.
        /// </summary>
        private static configurationClass singletonInstance = null;

        #region فیلدها
        private int id;
        private string companyName;
        /// <summary>
        /// A System.Drawing.Image owned by this instance and released in Dispose, so anyone keeping
        /// a reference to it must stop using it once the instance is disposed.
        /// </summary>
        private Image companyIcon;
        private string companyTel;
        private string companyEmail;
        private string companyAddress;
        /// <summary>
        /// These amounts are decimals, so values such as percentages are stored as base-10 numbers
        /// without binary floating-point rounding.
        /// </summary>
        private decimal bestankarPercent;
        private decimal maximumCredit;
        private decimal minimumCredit;
        private decimal pass3;
        private string factorDescription;
        private string defaultFactorSize;
        private bool immediatePrint;
        private bool alwaysPrintInvoice;
        private decimal defaultVizitWidth;
        private decimal defaultVizitHeight;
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
        private string sendReportSMSTime;
        private string transactionSMS;
        private string newCustomerSMS;
        private string chequeSMS;
        private string managerEmail;
        private int sendChequeEmailDayBefore;
        private bool sendAutomaticEmail;
        private bool sendReportEmail;
        private string sendReportEmailTime;
        private string transactionEmail;
        private string newCustomerEmail;
        private string chequeEmail;
        private string defaultPassword;
        private int defaultRaste;
        /// <summary>
        /// The explicit false here matches the C# default for bool. The same holds for the other
        /// fields in this class initialised to false or 0.
        /// </summary>
        private bool alwaysPrintResid = false;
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
        /// With no access modifier this field, like the three after it, is still private, which is
        /// the C# default for class members.
        /// </summary>
        string thankCallSMS;

        bool askBeforeSendThankCallSMS;

        /// <summary>
        /// Written with its toolsSpace prefix. The using directive alone would let the short name
        /// resolve, unless another imported namespace also declares a currencyEnum.
        /// </summary>
        toolsSpace.currencyEnum defaultProgramCurrency;

        toolsSpace.currencyEnum defaultFactorCurrency;

        private int firstProcessID;

        private bool alwaysPreparingStatusAtFirst;

        private bool alwaysShowWorkBookAtFirst;

        private bool callerID_ISActive = false;
        private int callerIDAlertAutoCloseDelay;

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

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it work on a fresh
        /// instance before any value is assigned.
        /// </summary>
        private string pishShomare = "";

        /// <summary>
        /// The four status colours are held as strings, not as Color values.
        /// </summary>
        private string addedStatusColor;
        private string prepairingStatusColor;
        private string doneStatusColor;
        private string deletedStatusColor;

        private bool getConfirmForEachProcessChange;


        private int lastProcessID;

        private bool lastProcessChangeStatusToDone;

        private int callerIDReadType = 0;

        private bool doneStatusChangeProcessToLast;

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

        private bool printPayDetail = false;

        private string buyOrderColor;

        private string buyBargashtOrderColor;

        private string sellBargashtOrderColor;

        private bool printWidthHeightOnFactor;

        private bool printMetrajKolOnFactor;

        private bool allowChangeTotalPrice;

        private int orderIDOrFactorIDinReportNoe1;

        private string eghtesadiCode;

        private string postalCode;

        private decimal factorDescriptionFontSize;

        private bool printEghtesadiCodeOnFactor;

        private bool printPostalCodeOnFactor;

        private int factorTypeID;

        private bool printOrderTitleOnFactor;

        private bool printFactorHeaderHeightWithHeader = false;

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

        private int timeToDelete;

        private int onlineOrderShowType;

        private bool canUserDeleteOnlineOrder;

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

        private SmsServiceType SMSSubmitType;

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

        private CallerIDDeviceTypeEnum callerIDDeviceType;

        private bool addPictureSizeToOrderItem;

        private bool printSignatureOnFactor;

        private int printSignatureOnFactorType;

        private string DefaultFactorDesignName;

        private bool printItemDesignOnFactor;

        private bool printItemServiceOnFactor;

        private bool printItemPropertyOnFactor;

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




       /// <summary>
       /// The margins, the gap and the two paddings further down are decimals, so fractional sizes
       /// keep their exact base-10 value.
       /// </summary>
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

       private bool isShowDelivery;
       private bool isOneOrder;

       private bool printBuyerBox;
       private bool printSellerBox;
       private bool printPicDescription;
       private string DeliveryDetailText;

       private bool PrintDeliveryDateOnDeliveryReport;
       private bool PrintPersonNameOnDeliveryReport;

       /// <summary>
       /// This is the only enum-typed field with an initializer, so a new instance starts at
       /// Initiator. The other enum fields start at their type's zero value.
       /// </summary>
       private PersonBedBesModeEnum PersonBedBesMode = PersonBedBesModeEnum.Initiator;
       #endregion

        /// <summary>
        /// Every caller gets the same object and sees the others' changes to it. The object is
        /// built with the parameterless constructor, so con keeps whatever setup mainDataBase gives
        /// it.
        /// </summary>
        public static configurationClass SingletonInstance
        {
            get
            {
                if (singletonInstance == null)
                {
                    singletonInstance = new configurationClass();
                    // select runs before the object is returned, so the first caller receives it
                    // already loaded. If select throws, singletonInstance already holds the new
                    // object. Later reads then return it without calling select again.
                    singletonInstance.select(false, false);
                }
                return singletonInstance;
            }
        }

        /// <summary>
        /// Only drops the shared reference, so the next SingletonInstance read builds and selects a
        /// new instance. The old object is neither disposed nor changed. Callers that already hold
        /// it keep pointing at it and do not see values loaded into the new one.
        /// </summary>
        public static void ClearSingletonInstance()
        {
            if (singletonInstance != null)
                singletonInstance = null;
        }

        #region Constructor
        /// <summary>
        /// Leaves con as mainDataBase sets it up. This is the form that SingletonInstance uses.
        /// </summary>
        public configurationClass() { }
        /// <summary>
        /// Creates an independent instance tied to the given connection. It does not replace or
        /// affect the shared singleton.
        /// </summary>
        public configurationClass(string _connectionString)
        {
            // This assignment has to happen before anything on this instance uses con.
            con.ConnectionString = _connectionString;
        }
        #endregion

        /// <summary>
        /// Releases only companyIcon. The null check covers an instance whose icon was never
        /// assigned, so disposing such an instance does nothing.
        /// </summary>
        public void Dispose()
        {
            if (companyIcon != null)
                companyIcon.Dispose();
        }
    }
}
