/*
 * Creates configuration objects in two ways: a constructor that copies a long list of positional
 * arguments into the settings members, and getList, which turns each row of an open SqlDataReader
 * into a new instance. For each row, getList uses the parameterless constructor, copies this
 * instance's con onto the new object and then lets InitializeVariables fill it from the reader's
 * current row. getList starts from wherever the reader currently stands, so rows the caller has
 * already read are not revisited.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.Management;
using mChapyar.utils_class;
using toolsSpace;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// The parameters are positional and many neighbouring ones share a type, mostly bool,
        /// string and int, so a call that swaps two of them still compiles and stores each value in
        /// the wrong field. Every call site must follow this exact order. The order of the
        /// assignments below differs from the parameter order in places, which is harmless because
        /// each one is matched by name.
        /// </summary>
        public configurationClass(int _id,
            string _companyName,
            Image _companyIcon,
            string _companyTel,
            string _companyEmail,
            string _companyAddress,
            decimal _bestankarPercent,
            decimal _maximumCredit,
            decimal _minimumCredit,
            decimal _pass3, 
            string _factorDescription, 
            string _defaultFactorSize, 
            bool _immediatePrint, 
            bool _alwaysPrintInvoice , 
            decimal _defaultVizitWidth, 
            decimal _defaultVizitHeight,
            int _maxThumbnailPixel, 
            bool _saveThumbnail, 
            int _defaultAccessGroupID, 
            int _defaultPriceGroupID, 
            string _defaultPishvand,
            int _defaultStoreID, 
            bool _defaultSendSMSToMainJust, 
            bool _defaultSendWellcomeSMS, 
            bool _defaultSendDoneSMS, 
            bool _defaultSendTransactionSMS, 
            bool _defaultSendEmailToMainJust, 
            bool _defaultSendWellcomeEmail, 
            bool _defaultSendDoneEmail, 
            bool _defaultSendTransactionEmail, 
            int _defualtLoadNumber, 
            string _defaultBackupPath,
            int _defaultOrderCommentGroupID, 
            int _defaultPayCommentGroupID, 
            int _defaultBasicInfoCommentGroupID, 
            string _managerMobile, 
            int _sendChequeSMSDayBefore, 
            bool _sendAutomaticSMS, 
            bool _sendReportSMS, 
            string _sendReportSMSTime,

            string _doneSms, 
            string _transactionSMS, 
            string _newCustomerSMS, 
            string _chequeSMS, 
            string _managerEmail, 
            int _sendChequeEmailDayBefore, 
            bool _sendAutomaticEmail, 
            bool _sendReportEmail, 
            string _sendReportEmailTime, 
            

            string _doneEmail, 
            string _transactionEmail, 
            string _newCustomerEmail, 
            string _chequeEmail, 
            string _defaultPassword, 
            int _defaultRaste, 
            int _defaultGroupIDForLargeFormat,
            int _defaultGroupIDForOffset,
            int _defaultGroupIDForDigitall,
            int _defaultGroupIDForLaser,
            int _defaultGroupIDForDesign,
            int _defaultGroupIDForSayer,
            bool _savePathInNetworkMode, 
            int _yekMetrMorabaMode,
            bool _showAll_kala,
            bool _showAll_services,
            bool _showAll_overallServices,
            bool _alwaysBackup,
            int _roundUntil, 
            bool _askBeforeSendDoneSMS, 
            bool _askBeforeSendTransactionSMS,
            bool _askBeforeSendWelcomeSMS, 
            bool _askBeforeSendChequeSMS,
            currencyEnum _defaultProgramCurrency, 
            currencyEnum _defaultFactorCurrency,
            int _firstProcessID, 
            int _doneProcessID, 
            bool _alwaysPreparingStatusAtFirst,
            bool _alwaysShowWorkBookAtFirst,
            int _defaultRelateDesignerID, 
            bool _defaultRelatePrint,

            int _defaultCustomerID, 
            int _defaultSellerID, 

            int _defaultDeviceIDLargeFormat, 
            int _defaultDeviceIDOffset,
            int _defaultDeviceIDDigitall, 
            int _defaultDeviceIDDesign, 
            int _defaultDeviceIDLaser,
            int _defaultDeviceIDOther, 

            int _defaultAcceptType, 
            int _defaultDeliveryType,
            int _designDoneProcessID,
            string _designDoneSMS,

            string _orderAddedSMS,
            bool _askBeforeSendOrderAddedSMS,
            bool _askBeforeSendDesignDoneSMS,
            bool _defaultSendOrderAddedSMS,
            bool _defaultSendOrderAddedEmail,

            bool _defaultSendDesignDoneSMS,
            bool _defaultSendDesignDoneEmail,
            bool _printWithoutPreview, 
            bool _alwaysPrintResid, string _pishShomare, 
            bool _callerID_ISActive, int _callerIDReadType,
            
            string _addedStatusColor,
            string _prepairingStatusColor,
            string _doneStatusColor,
            string _deletedStatusColor,
            bool _getConfirmForEachProcessChange,
            int _lastProcessID,
            bool _lastProcessChangeStatusToDone,
            bool _doneStatusChangeProcessToLast,
            string _thankCallSMS,
            bool _askBeforeSendThankCallSMS,
            int _callerIDAlertAutoCloseDelay,
            bool _sendSMSJustToOrders,
            bool _printCompanyAddressOnFactor,
             bool _printCompanyTelOnFactor,
            bool _printCompanyNameOnFactor,
            bool _printOrderDescriptionOnFactor,
            bool _printDaryaftiOrPardakhtiOnFactor,
            bool _printOrderRemainOnFactor,
            bool _printPersonRemainOnFactor,
            bool _printPrintTimeOnFactor,
            bool _printPersonSubscriptionIDOnFactor,

            string _buyOrderColor,
            string _buyBargashtOrderColor,
            string _sellBargashtOrderColor,
             bool _allowChangeTotalPrice,
            int _orderIDOrFactorIDinReportNoe1,
            string _eghtesadiCode,
            string _postalCode,
            decimal _factorDescriptionFontSize,
            bool _printEghtesadiCodeOnFactor,
bool _printPostalCodeOnFactor,
            bool _printWidthHeightOnFactor,
            bool _printMetrajKolOnFactor,

            int _factorTypeID,

            bool _printOrderTitleOnFactor,
            bool _alertDuplicateFactorIDs,

            int _accountSortType,

            string _smsUserName,
            string _smsPassword,
            string _smsNumber,
            string _emailUser,
            string _emailPassword,

            string _onlineFilesSaveToLocation,
            string _folderingType,

            string _onlineLink,

            bool _askBeforeSendOrderAddedEmail,
            bool _askBeforeSendWellcomeEmail,
            bool _askBeforeSendTransactionEmail,
             bool _askBeforeSendChequeEmail,
            string _orderAddedEmail,

            int _syncPeriodInMinute,
            bool _printSizeForQuantityBasedOnes,

            bool _printThumbnailOnFactor,
            bool _printCompanyIconOnFactor,
            bool _alwaysAttach,
            bool _printDeliveryDateOnFactor,

            bool _alwaysFillOrderCaption,
            bool _alwaysFillStore,

            int _imageDPIForPrint,

            bool _isCreditActive,

            string _aboutUs,
            string _rules,
            string _facebook,
            string _twitter,
            string _google,
            string _linkedIn,
            string _telegram,

            int _timeToDelete,
            int _onlineOrderShowType,
            bool _canUserDeleteOnlineOrder,

            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormulaKala,

            string _factorDescription2,
            decimal _factorDescription2FontSize,
            string _factorDescription3,
            decimal _factorDescription3FontSize,
            bool _printFactorHeader,
            decimal _factorHeaderHeight,
            Image _factorHeaderImage,

            bool _printFactorImagesAtEnd,
            bool _printKalaNameOnFactor,
            bool _ExpandMainRibbonBarAtFirst,
            int _SMSSubmitType,
            string _portNo,
            string _gsmNo,

            bool _printFactorDateOnFactor,
             bool _printUserNameOnFactor,
             int _scaleDigits,
             int _defaultOrderByColumnInOrders,
             int _NetNewRegistrationRequestPopupDelay,
             int _NetNewOrderPopupDelay,
            decimal _defaultNewVatPercent,
            decimal _defaultAvarezPercent,
            bool _considerVat,
            bool _considerAvarez,
             string _telegramBotToken,
            string _telegramLocalFilePath ,
            string _telegramFolderingType,
            callerIDDeviceTypeEnum _callerIDDeviceType,

            bool _addPictureSizeToOrderItem,
            bool _printSignatureOnFactor,
            int _printSignatureOnFactorType,
            string _DefaultFactorDesignName,
            bool _printItemDesignOnFactor,
            bool _printItemServiceOnFactor,
            bool _printRowWithZeroValueOnFactor,
            string _companyMelliCode,
            bool _printMelliCodeOnFactor,

            decimal _companyIconWidth,
            decimal _companyIconHeight,
            bool _printFactorHeaderWithMainHeader,
            decimal _thumbnailSizeOnFactor,

            bool _printFactorTimeOnFactor,
            bool _printSharayetForoosh,
            bool _IsFactorNaghdi,
            bool _IsFactorNonNaghdi,
            string _FactorSubTitle,
            bool _printOrderCaptionOnFactor,
            bool _printMainHeaderOnFactor,

            bool _showAlert,
            string _alert,
            bool _showAllOnlineKala,

            ServiceShowTypeEnum _serviceType,
            kalaShowTypeEnum _kalaShowType,
            bool _showRemainForNotConsiderKalaLogs,

            bool _printCompanyNameOnFactorCompanyDetails,

            decimal _paperMarginTop,
            decimal _paperMarginRight,
            decimal _paperMarginLeft,
            decimal _paperMarginBottom,
            decimal _paperMarginGap,
            string _TelegramyarHash,
            string _TelegramyarMobile,
            bool _sendType_sms,
            bool _sendType_Telegramyar,
            bool _sendType_bot,
            string _defaultTelegramTempPath,
            decimal _paper_lr_padding,
            decimal _paper_ub_padding,
            string _TelegramSignature,
            bool _isShowDelivery,
            bool _isOneOrder,
            bool _printPayDetail,
            bool _printFactorHeaderHeightWithHeader)
        {
          
            // The constructor only copies values. It opens no connection, reads nothing from the
            // database and checks no argument, so null strings, null images, zero or negative
            // numbers and out-of-range IDs are all kept exactly as given.
            id=_id;
            // companyIcon stores a reference to the caller's Image, not a copy. Disposing or
            // changing that Image elsewhere also affects what this object holds.
            companyName = _companyName;companyIcon=_companyIcon; companyTel = _companyTel;companyEmail=_companyEmail;companyAddress=_companyAddress;
            // Nothing here requires minimumCredit to be at most maximumCredit, or keeps
            // bestankarPercent within any range.
            bestankarPercent = _bestankarPercent; maximumCredit = _maximumCredit; minimumCredit = _minimumCredit;
            // pass3 is a decimal and defaultFactorSize a string; both are copied unchanged, so a
            // factor size that matches no known size is accepted here.
            pass3 = _pass3; factorDescription = _factorDescription; defaultFactorSize = _defaultFactorSize; immediatePrint = _immediatePrint;
            // alwaysPrintInvoice and immediatePrint are separate flags, and defaultVizitWidth and
            // defaultVizitHeight are two independent decimals, so a width of 0 with a height of 50
            // is kept exactly as given.
            alwaysPrintInvoice = _alwaysPrintInvoice; defaultVizitWidth = _defaultVizitWidth; defaultVizitHeight = _defaultVizitHeight;
            // maxThumbnailPixel is stored whether or not saveThumbnail is true; the two values are
            // not tied together here, and a limit of 0 or below is kept.
            maxThumbnailPixel = _maxThumbnailPixel; saveThumbnail = _saveThumbnail; defaultAccessGroupID = _defaultAccessGroupID;
            // defaultPriceGroupID and defaultStoreID are raw ints and no row is looked up for
            // them, so 0 or an id with no matching record is stored as it is. defaultPishvand is
            // kept as text.
            defaultPriceGroupID = _defaultPriceGroupID ; defaultPishvand = _defaultPishvand ;defaultStoreID = _defaultStoreID;
            defaultSendSMSToMainJust = _defaultSendSMSToMainJust ;
            // The welcome and transaction SMS defaults are independent bools and do not depend on
            // defaultSendSMSToMainJust above.
            defaultSendWellcomeSMS = _defaultSendWellcomeSMS ;  defaultSendTransactionSMS = _defaultSendTransactionSMS ;
            defaultSendEmailToMainJust = _defaultSendEmailToMainJust ;
            // The email defaults mirror the SMS ones but are stored without reference to them, so
            // SMS may be on while email is off for the same event.
            defaultSendWellcomeEmail = _defaultSendWellcomeEmail ;  defaultSendTransactionEmail = _defaultSendTransactionEmail ;
            // defaultBackupPath is stored as text and the folder is not checked for existence.
            // defualtLoadNumber may be zero or negative.
            defualtLoadNumber = _defualtLoadNumber ; defaultBackupPath = _defaultBackupPath;
            // The three comment group ids are plain ints, and nothing requires them to differ, so
            // all three may point at the same group.
            defaultOrderCommentGroupID = _defaultOrderCommentGroupID;
            defaultPayCommentGroupID = _defaultPayCommentGroupID;
            defaultBasicInfoCommentGroupID = _defaultBasicInfoCommentGroupID;
            // managerMobile is a string, so leading zeros and a leading plus sign survive exactly
            // as passed.
            managerMobile = _managerMobile;
           // sendChequeSMSDayBefore is an int day count, and a value of 0 or below is stored like
           // any other.
           sendChequeSMSDayBefore= _sendChequeSMSDayBefore;
           sendAutomaticSMS = _sendAutomaticSMS;
           // sendAutomaticSMS and sendReportSMS are set independently, so report SMS can be
           // enabled while automatic SMS is off.
           sendReportSMS = _sendReportSMS;
          // The report time is kept as a string and is not parsed here, so a badly formed time is
          // accepted at construction.
          sendReportSMSTime = _sendReportSMSTime;
           
            // The SMS message texts are kept verbatim. Any placeholders in them are neither filled
            // in nor checked at this point, and null or empty texts are accepted.
            transactionSMS = _transactionSMS;
            newCustomerSMS = _newCustomerSMS;
            chequeSMS = _chequeSMS;

         // managerEmail is stored without any format check.
         managerEmail = _managerEmail;
            // The email cheque day count and the automatic and report flags are separate from
            // their SMS counterparts above and may hold different values.
            sendChequeEmailDayBefore = _sendChequeEmailDayBefore;
            sendAutomaticEmail = _sendAutomaticEmail;
            sendReportEmail = _sendReportEmail;
           // The same holds for the email report time: it is stored as text without parsing.
           sendReportEmailTime = _sendReportEmailTime;
           
            // As with the SMS texts, the email texts are copied verbatim and may be null or empty.
            transactionEmail = _transactionEmail;
            newCustomerEmail = _newCustomerEmail;
            chequeEmail = _chequeEmail;

            // defaultPassword is held as plain text in memory, the same way as the service
            // credentials further down.
            defaultPassword = _defaultPassword;
            defaultRaste = _defaultRaste;

            // Each of the six per-category group ids is a separate int. Two categories may share
            // one group id, and 0 is kept like any other value.
            defaultGroupIDForSayer = _defaultGroupIDForSayer;
            defaultGroupIDForDesign = _defaultGroupIDForDesign;
            defaultGroupIDForDigitall = _defaultGroupIDForDigitall;
            defaultGroupIDForLargeFormat = _defaultGroupIDForLargeFormat;
            defaultGroupIDForLaser = _defaultGroupIDForLaser;
            defaultGroupIDForOffset = _defaultGroupIDForOffset;

            savePathInNetworkMode=_savePathInNetworkMode;
            // yekMetrMorabaMode is an int rather than an enum, so any integer is accepted and
            // kept.
            yekMetrMorabaMode = _yekMetrMorabaMode;
            // The three show-all flags are independent of one another; for example, kala may show
            // all while services do not.
            showAll_kala = _showAll_kala;
            showAll_overallServices = _showAll_overallServices;
            showAll_services = _showAll_services;
            // alwaysBackup is independent of defaultBackupPath, so the flag can be true while the
            // path is null or empty.
            alwaysBackup = _alwaysBackup;
            // roundUntil is an int taken without a range check, so 0 or a negative value passes
            // through unchanged.
            roundUntil = _roundUntil;
             // These ask-before flags for transaction, welcome and cheque SMS are assigned
             // separately from the matching defaultSend flags, so the prompt setting and the
             // default send setting can disagree.
             askBeforeSendTransactionSMS= _askBeforeSendTransactionSMS;
             askBeforeSendWelcomeSMS= _askBeforeSendWelcomeSMS;
             askBeforeSendChequeSMS = _askBeforeSendChequeSMS;

             // The program currency and the invoice currency are separate settings. They may hold
             // different enum values, and nothing here makes them agree.
             defaultProgramCurrency = _defaultProgramCurrency;
             defaultFactorCurrency = _defaultFactorCurrency;

            // firstProcessID is not compared with lastProcessID, which is set further down, so the
            // two may even be equal.
            firstProcessID = _firstProcessID;
        
            // Both start-up flags are independent bools and can be true together.
            alwaysPreparingStatusAtFirst = _alwaysPreparingStatusAtFirst;
            alwaysShowWorkBookAtFirst = _alwaysShowWorkBookAtFirst;

            // defaultRelateDesignerID is an int id and defaultRelatePrint a bool. They are stored
            // side by side with no link between them.
            defaultRelateDesignerID = _defaultRelateDesignerID;
            defaultRelatePrint = _defaultRelatePrint;

            // defaultCustomerID and defaultSellerID are not looked up, so an id with no matching
            // record is kept.
            defaultCustomerID = _defaultCustomerID;
            defaultSellerID = _defaultSellerID;

            // The six device ids are independent ints. All of them may hold the same device id,
            // and none is required to be non-zero.
            defaultDeviceIDDesign = _defaultDeviceIDDesign;
            defaultDeviceIDDigitall = _defaultDeviceIDDigitall;
            defaultDeviceIDLargeFormat = _defaultDeviceIDLargeFormat;
            defaultDeviceIDLaser = _defaultDeviceIDLaser;
            defaultDeviceIDOffset = _defaultDeviceIDOffset;
            defaultDeviceIDOther = _defaultDeviceIDOther;

            // defaultAcceptType and defaultDeliveryType are ints rather than enums, so any integer
            // is stored.
            defaultAcceptType = _defaultAcceptType;
            defaultDeliveryType=_defaultDeliveryType;
            // orderAddedSMS holds the message text and askBeforeSendOrderAddedSMS decides whether
            // to prompt first. The text is kept even when the prompt flag is false.
            orderAddedSMS = _orderAddedSMS;
            askBeforeSendOrderAddedSMS = _askBeforeSendOrderAddedSMS;

            // The order-added SMS and email defaults are separate bools, so one channel may be on
            // while the other is off.
            defaultSendOrderAddedSMS = _defaultSendOrderAddedSMS;
            defaultSendOrderAddedEmail = _defaultSendOrderAddedEmail;

            // printWithoutPreview is separate from immediatePrint, which is set earlier, and both
            // can be true together.
            printWithoutPreview = _printWithoutPreview;
            alwaysPrintResid = _alwaysPrintResid ;
            // pishShomare is stored as its own string, separate from defaultPishvand, which is set
            // earlier.
            pishShomare = _pishShomare ;
            // callerID_ISActive and callerIDReadType are stored apart from callerIDDeviceType,
            // which is assigned further down. A read type is kept even while the feature flag is
            // false.
            callerID_ISActive = _callerID_ISActive ;
            callerIDReadType = _callerIDReadType ;

            
            // Status colours are stored as strings and not converted to Color here, so an
            // unparsable value is only rejected, if at all, where it is later used.
            addedStatusColor = _addedStatusColor;
            prepairingStatusColor = _prepairingStatusColor;
            doneStatusColor = _doneStatusColor;
            deletedStatusColor = _deletedStatusColor;
            // getConfirmForEachProcessChange is a lone flag with no tie to the process ids beside
            // it.
            getConfirmForEachProcessChange = _getConfirmForEachProcessChange;
            lastProcessID = _lastProcessID;
            // lastProcessChangeStatusToDone and doneStatusChangeProcessToLast are two independent
            // flags, so either, both or neither may be set.
            lastProcessChangeStatusToDone = _lastProcessChangeStatusToDone;
            doneStatusChangeProcessToLast = _doneStatusChangeProcessToLast;

            // thankCallSMS is the message text and askBeforeSendThankCallSMS the prompt flag. Like
            // the other SMS texts, the text is stored without checking.
            thankCallSMS = _thankCallSMS;
            askBeforeSendThankCallSMS = _askBeforeSendThankCallSMS;
            // callerIDAlertAutoCloseDelay is an int and is kept as given, including 0 or a
            // negative number.
            callerIDAlertAutoCloseDelay = _callerIDAlertAutoCloseDelay;
            // sendSMSJustToOrders is independent of sendAutomaticSMS and of the per-event defaults
            // set earlier.
            sendSMSJustToOrders = _sendSMSJustToOrders;
            // Each print-on-factor flag from here on is its own bool. None depends on another, and
            // a flag may be true even when the value it refers to, such as companyAddress, is
            // null.
            printCompanyAddressOnFactor = _printCompanyAddressOnFactor;
            printCompanyTelOnFactor = _printCompanyTelOnFactor;
            printCompanyNameOnFactor = _printCompanyNameOnFactor;
            printOrderDescriptionOnFactor = _printOrderDescriptionOnFactor;
            printDaryaftiOrPardakhtiOnFactor = _printDaryaftiOrPardakhtiOnFactor;
            printOrderRemainOnFactor = _printOrderRemainOnFactor;
            printPersonRemainOnFactor = _printPersonRemainOnFactor;
            printPrintTimeOnFactor = _printPrintTimeOnFactor;
            printPersonSubscriptionIDOnFactor = _printPersonSubscriptionIDOnFactor;

            // The order-type colours follow the same rule as the status colours and stay as
            // unparsed strings.
            buyOrderColor = _buyOrderColor;
            buyBargashtOrderColor = _buyBargashtOrderColor;
            sellBargashtOrderColor = _sellBargashtOrderColor;

            // allowChangeTotalPrice is a plain flag, and nothing here ties it to the credit
            // limits.
            allowChangeTotalPrice = _allowChangeTotalPrice;

            // orderIDOrFactorIDinReportNoe1 is an int, so any number is accepted, not only a fixed
            // set of choices.
            orderIDOrFactorIDinReportNoe1 = _orderIDOrFactorIDinReportNoe1;

            // eghtesadiCode and postalCode are strings, so leading zeros are kept and no length or
            // digit check is made.
            eghtesadiCode = _eghtesadiCode;
            postalCode = _postalCode;

            // factorDescriptionFontSize is a decimal, and 0 or a negative size is stored without
            // complaint.
            factorDescriptionFontSize = _factorDescriptionFontSize;
            
            // printEghtesadiCodeOnFactor and printPostalCodeOnFactor may be true even when the
            // matching code strings are empty.
            printEghtesadiCodeOnFactor = _printEghtesadiCodeOnFactor;
            printPostalCodeOnFactor=_printPostalCodeOnFactor;
            printWidthHeightOnFactor = _printWidthHeightOnFactor;
            printMetrajKolOnFactor = _printMetrajKolOnFactor;

            // factorTypeID is a raw int and is not checked against any list of factor types.
            factorTypeID = _factorTypeID;

            printOrderTitleOnFactor = _printOrderTitleOnFactor;
            alertDuplicateFactorIDs = _alertDuplicateFactorIDs;

            // accountSortType is an int rather than an enum, so any value is accepted.
            accountSortType = _accountSortType;

            // The SMS and email account names, passwords and sender number are held as plain
            // strings on this object. Any code that holds a reference to the object can read them.
            smsUserName = _smsUserName;
            smsPassword = _smsPassword;
            smsNumber = _smsNumber;
            emailUser = _emailUser;
            emailPassword = _emailPassword;

            // onlineFilesSaveToLocation and folderingType are both strings. The location is not
            // checked for existence and the foldering type is not matched against fixed choices.
            onlineFilesSaveToLocation = _onlineFilesSaveToLocation;
            folderingType = _folderingType;

            // onlineLink is kept as a string and is not parsed into a Uri, so a malformed link is
            // accepted here.
            onlineLink = _onlineLink;

            // The email ask-before flags follow the same pattern as the SMS ones and are
            // independent of them.
            askBeforeSendOrderAddedEmail = _askBeforeSendOrderAddedEmail;
            askBeforeSendWellcomeEmail = _askBeforeSendWellcomeEmail;
            askBeforeSendTransactionEmail = _askBeforeSendTransactionEmail;
            askBeforeSendChequeEmail = _askBeforeSendChequeEmail;
            orderAddedEmail = _orderAddedEmail;

            // syncPeriodInMinute is an int, and 0 or a negative number is stored unchanged.
            syncPeriodInMinute = _syncPeriodInMinute;

            printSizeForQuantityBasedOnes = _printSizeForQuantityBasedOnes;

            // printThumbnailOnFactor is independent of saveThumbnail and maxThumbnailPixel, which
            // are set earlier.
            printThumbnailOnFactor = _printThumbnailOnFactor;
            printCompanyIconOnFactor = _printCompanyIconOnFactor;
            alwaysAttach = _alwaysAttach;
            printDeliveryDateOnFactor = _printDeliveryDateOnFactor;

            alwaysFillOrderCaption = _alwaysFillOrderCaption;
            alwaysFillStore = _alwaysFillStore;

            // imageDPIForPrint is an int with no lower bound here, so 0 is accepted.
            imageDPIForPrint = _imageDPIForPrint;

            // isCreditActive is stored apart from minimumCredit and maximumCredit, and the limits
            // are kept even when the flag is false.
            isCreditActive = _isCreditActive;

            aboutUs = _aboutUs;
            rules = _rules;

            // The social-media values are plain strings and are not parsed as links.
            facebook = _facebook;
            twitter = _twitter;
            google = _google;
            linkedIn = _linkedIn;
            telegram = _telegram;

            // timeToDelete is an int stored without a range check. onlineOrderShowType is also an
            // int, and canUserDeleteOnlineOrder is independent of both.
            timeToDelete = _timeToDelete;
            onlineOrderShowType = _onlineOrderShowType;
            canUserDeleteOnlineOrder = _canUserDeleteOnlineOrder;

            // vahedPriceClacTypeForFormulaKala is an enum, but an enum argument can carry any
            // integer cast to it, even one that matches no declared member, and such a value is
            // stored too.
            vahedPriceClacTypeForFormulaKala = _vahedPriceClacTypeForFormulaKala;

            // factorDescription2 and factorDescription3 each have their own font size, and a size
            // is kept even when its text is null or empty.
            factorDescription2 = _factorDescription2;
            factorDescription2FontSize = _factorDescription2FontSize;
            factorDescription3 = _factorDescription3;
            factorDescription3FontSize = _factorDescription3FontSize;
            // factorHeaderHeight is stored whether or not printFactorHeader is true.
            printFactorHeader = _printFactorHeader;
            factorHeaderHeight = _factorHeaderHeight;
            // factorHeaderImage is also a shared reference, like companyIcon. Its lifetime is tied
            // to whoever created the Image.
            factorHeaderImage = _factorHeaderImage;

            // printFactorImagesAtEnd and printKalaNameOnFactor are separate print flags.
            // ExpandMainRibbonBarAtFirst is a start-up setting kept on the same object.
            printFactorImagesAtEnd = _printFactorImagesAtEnd;
            printKalaNameOnFactor = _printKalaNameOnFactor;
            ExpandMainRibbonBarAtFirst = _ExpandMainRibbonBarAtFirst;
            // SMSSubmitType is an int, while portNo and gsmNo are strings, so the port is not
            // parsed into a number here.
            SMSSubmitType = _SMSSubmitType;
            portNo = _portNo;
            gsmNo = _gsmNo;
            printFactorDateOnFactor = _printFactorDateOnFactor;
            printUserNameOnFactor = _printUserNameOnFactor;
            // scaleDigits is an int with no range check, so a negative digit count is kept.
            scaleDigits = _scaleDigits;
            defaultOrderByColumnInOrders = _defaultOrderByColumnInOrders;
            // The two popup delays are ints stored as given, and 0 or a negative delay is not
            // rejected.
            NetNewRegistrationRequestPopupDelay = _NetNewRegistrationRequestPopupDelay;
            NetNewOrderPopupDelay = _NetNewOrderPopupDelay;
            // The VAT and avarez percentages are stored separately from the considerVat and
            // considerAvarez flags, so a non-zero percent may exist while its flag is false.
            defaultNewVatPercent = _defaultNewVatPercent;
            defaultAvarezPercent = _defaultAvarezPercent;
            considerVat = _considerVat;
            considerAvarez = _considerAvarez;
            // The bot token is kept as a plain string, like the other service credentials.
            telegramBotToken = _telegramBotToken;
            // telegramLocalFilePath and telegramFolderingType are text, stored separately from the
            // online file settings above and independent of them.
            telegramLocalFilePath = _telegramLocalFilePath;
            telegramFolderingType = _telegramFolderingType;

            // callerIDDeviceType is an enum and, like the other enum members, may hold a value
            // cast from any integer.
            callerIDDeviceType = _callerIDDeviceType;

            addPictureSizeToOrderItem  = _addPictureSizeToOrderItem;


            // printSignatureOnFactorType is an int and is kept even when printSignatureOnFactor is
            // false.
            printSignatureOnFactor = _printSignatureOnFactor;
            printSignatureOnFactorType = _printSignatureOnFactorType;
            // DefaultFactorDesignName is a string, and no design with that name is looked up at
            // this point.
            DefaultFactorDesignName = _DefaultFactorDesignName;
            printItemDesignOnFactor = _printItemDesignOnFactor;
            printItemServiceOnFactor = _printItemServiceOnFactor;
            printRowWithZeroValueOnFactor = _printRowWithZeroValueOnFactor;
            // companyMelliCode is a string, so leading zeros survive. printMelliCodeOnFactor may
            // be true while the code is empty.
            companyMelliCode = _companyMelliCode;
            printMelliCodeOnFactor = _printMelliCodeOnFactor;

            // The icon width and height are decimals independent of companyIcon and are kept even
            // when the icon is null.
            companyIconWidth = _companyIconWidth;
            companyIconHeight = _companyIconHeight;
            printFactorHeaderWithMainHeader = _printFactorHeaderWithMainHeader;
            // thumbnailSizeOnFactor is a decimal separate from maxThumbnailPixel.
            thumbnailSizeOnFactor = _thumbnailSizeOnFactor;



            printFactorTimeOnFactor = _printFactorTimeOnFactor;
            printSharayetForoosh = _printSharayetForoosh;
            // IsFactorNaghdi and IsFactorNonNaghdi are two separate bools. Nothing here makes them
            // exclusive, so both may be true or both false.
            IsFactorNaghdi = _IsFactorNaghdi;
            IsFactorNonNaghdi = _IsFactorNonNaghdi;
            FactorSubTitle = _FactorSubTitle;
            printOrderCaptionOnFactor = _printOrderCaptionOnFactor;
            printMainHeaderOnFactor = _printMainHeaderOnFactor;

            // alert holds the text and showAlert decides whether it is shown. The text is kept
            // even when showAlert is false.
            showAlert = _showAlert;
            alert = _alert;
            showAllOnlineKala = _showAllOnlineKala;

            // serviceType and kalaShowType are enums of different types, and each is copied
            // without a defined-value check.
            serviceType = _serviceType;

            kalaShowType = _kalaShowType;
            showRemainForNotConsiderKalaLogs = _showRemainForNotConsiderKalaLogs;

            // printCompanyNameOnFactorCompanyDetails is separate from printCompanyNameOnFactor,
            // which is set earlier, and the two may differ.
            printCompanyNameOnFactorCompanyDetails = _printCompanyNameOnFactorCompanyDetails;

            // The five paper margins are decimals with no non-negative check, so a negative margin
            // is stored as given.
            paperMarginTop = _paperMarginTop;
            paperMarginRight = _paperMarginRight;
            paperMarginLeft = _paperMarginLeft;
            paperMarginBottom = _paperMarginBottom;
            paperMarginGap = _paperMarginGap;

            // TelegramyarHash and TelegramyarMobile are held as plain strings next to the other
            // service credentials.
            TelegramyarHash = _TelegramyarHash;
            TelegramyarMobile = _TelegramyarMobile;
            // The three send-type flags are independent, so any combination is accepted, including
            // all three false.
            sendType_sms = _sendType_sms;
            sendType_Telegramyar = _sendType_Telegramyar;
            sendType_bot = _sendType_bot;
            // defaultTelegramTempPath is a path string separate from telegramLocalFilePath.
            defaultTelegramTempPath = _defaultTelegramTempPath;
            // The lower-case parameter names map onto differently cased members, paper_LR_Padding
            // and paper_UB_Padding.
            paper_LR_Padding = _paper_lr_padding;
            paper_UB_Padding = _paper_ub_padding;
            TelegramSignature = _TelegramSignature;
            // isShowDelivery, isOneOrder and printPayDetail are independent flags.
            isShowDelivery = _isShowDelivery;
            isOneOrder = _isOneOrder;
            printPayDetail = _printPayDetail;

            // printFactorHeaderHeightWithHeader is separate from printFactorHeader and
            // printFactorHeaderWithMainHeader, and all three may differ.
            printFactorHeaderHeightWithHeader = _printFactorHeaderHeightWithHeader;
        }
        /// <summary>
        /// Builds one configurationClass for each row the reader yields. The method never returns
        /// null. An empty result gives an empty list, and after a failure it gives the rows already
        /// read.
        /// </summary>
        public List<configurationClass> getList(SqlDataReader sdr)
        {
            // The list is created before the try block so that the catch block can return the same
            // instance with the rows collected so far.
            List<configurationClass> typeList = new List<configurationClass>();
            try
            {


                // When there are no rows the loop is skipped and the empty list is returned.
                if (sdr.HasRows)
                {
                    // The reader is advanced here, and getList itself does not close or dispose
                    // it, so that stays with the caller.
                    while (sdr.Read())
                    {
                        // Each row gets a fresh instance, so no field values are shared between
                        // rows.
                        configurationClass tc = new configurationClass();
                        // Each row object receives the same con value as this instance. It is set
                        // before InitializeVariables runs, so that call already sees it.
                        tc.con = this.con;
                        // Here both the second and third arguments are false, while select passes
                        // true as the second. The bool that InitializeVariables returns is
                        // ignored, so the row object is added whatever that result is.
                        tc.InitializeVariables(sdr, false, false);
                        // Add runs only after InitializeVariables returns, so a row whose
                        // initialisation throws is not added to the list.
                        typeList.Add(tc);
                    }
                }
                // On success the rows appear in the order the reader yielded them, with one object
                // per row.
                return typeList;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The caller gets the partial list back
                // and cannot tell it from a complete result by the return value alone.
                errorHandler.writeError(classEnum.configurationClass, subErrors.getList, ex, true, "", false, false);
                return typeList;
            }

        }
    }
}
