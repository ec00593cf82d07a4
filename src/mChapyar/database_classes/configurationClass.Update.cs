/*
 * Saves the program's settings by rewriting every column of a single row of the configuration
 * table in one UPDATE statement. The method's arguments are bound one by one to named SQL
 * parameters. Two images are first encoded as JPEG bytes, and enum values are stored as their
 * numbers. The command then runs on the connection that openConnection and closeConnection manage.
 * The caller-ID server flag is not stored in the table; it goes to the local registry, and only
 * after the UPDATE succeeds. A flag can wrap the statement in a transaction that turns off the
 * configuration_update_syncID trigger for this one save.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using toolsSpace;
using BELNOREL.Tools;
using System.Drawing;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {

        public int update(string _companyName, Image _companyIcon, string _companyTel, string _companyEmail, string _companyAddress,
            decimal _bestankarPercent, decimal _maximumCredit, decimal _minimumCredit, decimal _pass3, string _factorDescription,
            bool _alwaysPrintInvoice, decimal _defaultVizitWidth, decimal _defaultVizitHeight, int _maxThumbnailPixel, bool _saveThumbnail,
            int _defaultAccessGroupID, int _defaultPriceGroupID, string _defaultPishvand, int _defaultStoreID,
            bool _defaultSendSMSToMainJust, bool _defaultSendWellcomeSMS, bool _defaultSendTransactionSMS,
            bool _defaultSendEmailToMainJust, bool _defaultSendWellcomeEmail, bool _defaultSendTransactionEmail,
            int _defualtLoadNumber, string _defaultBackupPath,
            int _defaultOrderCommentGroupID, int _defaultPayCommentGroupID, int _defaultBasicInfoCommentGroupID,
            string _managerMobile, int _sendChequeSMSDayBefore, bool _sendAutomaticSMS, bool _sendReportSMS, string _sendReportSMSTime, string _transactionSMS,
            string _newCustomerSMS, string _chequeSMS, string _managerEmail, int _sendChequeEmailDayBefore, bool _sendAutomaticEmail,
            bool _sendReportEmail, string _sendReportEmailTime, string _transactionEmail, string _newCustomerEmail, string _chequeEmail,
            string _defaultPassword, int _defaultRaste,
            int _defaultGroupIDForLargeFormat, int _defaultGroupIDForOffset, int _defaultGroupIDForDigitall, int _defaultGroupIDForLaser, int _defaultGroupIDForDesign, int _defaultGroupIDForSayer,
            bool _savePathInNetworkMode, int _yekMetrMorabaMode, bool _showAll_kala, bool _showAll_services, bool _showAll_overallServices, bool _alwaysBackup, int _roundUntil,
            bool _askBeforeSendTransactionSMS, bool _askBeforeSendWelcomeSMS, bool _askBeforeSendChequeSMS, currencyEnum _defaultProgramCurrency, currencyEnum _defaultFactorCurrency,
            int _firstProcessID, bool _alwaysPreparingStatusAtFirst,
            bool _alwaysShowWorkBookAtFirst, int _defaultRelateDesignerID, bool _defaultRelatePrint,
            int _defaultCustomerID, int _defaultSellerID, int _defaultDeviceIDLargeFormat, int _defaultDeviceIDOffset, int _defaultDeviceIDDigitall, int _defaultDeviceIDDesign,
            int _defaultDeviceIDLaser, int _defaultDeviceIDOther, int _defaultAcceptType, int _defaultDeliveryType,
            string _orderAddedSMS, bool _askBeforeSendOrderAddedSMS, bool _defaultSendOrderAddedSMS, bool _defaultSendOrderAddedEmail,
            bool _alwaysPrintResid, string _pishShomare, bool _callerID_ISActive, int _callerIDReadType, string _addedStatusColor,
            string _prepairingStatusColor, string _doneStatusColor, string _deletedStatusColor, bool _getConfirmForEachProcessChange,
            int _lastProcessID, bool _lastProcessChangeStatusToDone, bool _doneStatusChangeProcessToLast, string _thankCallSMS, bool _askBeforeSendThankCallSMS, int _callerIDAlertAutoCloseDelay,
            bool _sendSMSJustToOrders, string _buyOrderColor, string _buyBargashtOrderColor, string _sellBargashtOrderColor, bool _allowChangeTotalPrice, int _orderIDOrFactorIDinReportNoe1,
            string _eghtesadiCode, string _postalCode, decimal _factorDescriptionFontSize, bool _alertDuplicateFactorIDs, int _accountSortType, string _smsUserName,
            string _smsPassword, string _smsNumber, string _emailUser, string _emailPassword, string _onlineFilesSaveToLocation, string _folderingType,
            string _onlineLink, bool _askBeforeSendOrderAddedEmail, bool _askBeforeSendWellcomeEmail, bool _askBeforeSendTransactionEmail, bool _askBeforeSendChequeEmail, string _orderAddedEmail,
            int _syncPeriodInMinute, bool _printSizeForQuantityBasedOnes, bool _alwaysAttach, bool _alwaysFillOrderCaption,
            bool _alwaysFillStore, bool _isCreditActive, string _aboutUs, string _rules, string _facebook, string _twitter, string _google, string _linkedIn, string _telegram, int _timeToDelete,
            int _onlineOrderShowType, bool _canUserDeleteOnlineOrder, vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormulaKala, string _factorDescription2,
            decimal _factorDescription2FontSize, string _factorDescription3, decimal _factorDescription3FontSize, Image _factorHeaderImage, bool _ExpandMainRibbonBarAtFirst,
            int _SMSSubmitType, string _portNo, string _gsmNo, int _scaleDigits, int _defaultOrderByColumnInOrders, int _NetNewRegistrationRequestPopupDelay, int _NetNewOrderPopupDelay,
            decimal _defaultNewVatPercent, decimal _defaultAvarezPercent, bool _considerVat, bool _considerAvarez, bool _isCallerIDServer, callerIDDeviceTypeEnum _callerIDDeviceType,
            bool _addPictureSizeToOrderItem, string _companyMelliCode, decimal _companyIconWidth, decimal _companyIconHeight, bool _showAlert, string _alert, bool _showAllOnlineKala,
            ServiceShowTypeEnum _serviceType, kalaShowTypeEnum _kalaShowType, bool _showRemainForNotConsiderKalaLogs, decimal _paperMarginTop,
            decimal _paperMarginRight, decimal _paperMarginLeft, decimal _paperMarginBottom, decimal _paperMarginGap, bool _sendType_sms, bool _sendType_Telegramyar, bool _sendType_bot,
            decimal _paper_lr_padding, decimal _paper_ub_padding, String _TelegramSignature, bool _isShowDelivery, bool _isOneOrder, int _id = -1, bool _disableTrigger = false)
        {
            // The try block covers both building and running the command. Any failure, including
            // JPEG encoding of an image, goes through the catch below, and the finally block
            // always calls closeConnection.
            try
            {
                // The SET list also writes id=@id. That is the same value used in WHERE, so the
                // row keeps its key. Placeholders are matched to parameters by name, not by
                // position, so the order of column pairs here doesn't have to follow the order of
                // the AddWithValue calls. Each @name must still match its AddWithValue string
                // exactly as spelled, including the mixed spellings such as defualtLoadNumber,
                // Wellcome and Welcome, and prepairingStatusColor.
                string sql = "UPDATE configuration SET id=@id,companyName=@companyName,companyIcon=@companyIcon,companyTel=@companyTel,companyEmail=@companyEmail,companyAddress=@companyAddress,bestankarPercent=@bestankarPercent,maximumCredit=@maximumCredit,minimumCredit=@minimumCredit,pass3=@pass3,factorDescription=@factorDescription,alwaysPrintInvoice=@alwaysPrintInvoice,defaultVizitWidth=@defaultVizitWidth,defaultVizitHeight=@defaultVizitHeight,maxThumbnailPixel=@maxThumbnailPixel,saveThumbnail=@saveThumbnail,defaultAccessGroupID=@defaultAccessGroupID,defaultPriceGroupID=@defaultPriceGroupID,defaultPishvand=@defaultPishvand,defaultStoreID=@defaultStoreID,defaultSendSMSToMainJust=@defaultSendSMSToMainJust,defaultSendWellcomeSMS=@defaultSendWellcomeSMS,defaultSendTransactionSMS=@defaultSendTransactionSMS,defaultSendEmailToMainJust=@defaultSendEmailToMainJust,defaultSendWellcomeEmail=@defaultSendWellcomeEmail,defaultSendTransactionEmail=@defaultSendTransactionEmail,defualtLoadNumber=@defualtLoadNumber,defaultBackupPath=@defaultBackupPath,defaultOrderCommentGroupID=@defaultOrderCommentGroupID,defaultPayCommentGroupID=@defaultPayCommentGroupID,defaultBasicInfoCommentGroupID=@defaultBasicInfoCommentGroupID,managerMobile=@managerMobile,sendChequeSMSDayBefore=@sendChequeSMSDayBefore,sendAutomaticSMS=@sendAutomaticSMS,sendReportSMS=@sendReportSMS,sendReportSMSTime=@sendReportSMSTime,transactionSMS=@transactionSMS,newCustomerSMS=@newCustomerSMS,chequeSMS=@chequeSMS,managerEmail=@managerEmail,sendChequeEmailDayBefore=@sendChequeEmailDayBefore,sendAutomaticEmail=@sendAutomaticEmail,sendReportEmail=@sendReportEmail,sendReportEmailTime=@sendReportEmailTime,transactionEmail=@transactionEmail,newCustomerEmail=@newCustomerEmail,chequeEmail=@chequeEmail,defaultPassword=@defaultPassword,defaultRaste=@defaultRaste,defaultGroupIDForLargeFormat=@defaultGroupIDForLargeFormat,defaultGroupIDForOffset=@defaultGroupIDForOffset,defaultGroupIDForDigitall=@defaultGroupIDForDigitall,defaultGroupIDForLaser=@defaultGroupIDForLaser,defaultGroupIDForDesign=@defaultGroupIDForDesign,defaultGroupIDForSayer=@defaultGroupIDForSayer,yekMetrMorabaMode=@yekMetrMorabaMode,savePathInNetworkMode=@savePathInNetworkMode,showAll_kala=@showAll_kala,showAll_services=@showAll_services,showAll_overallServices=@showAll_overallServices,alwaysBackup=@alwaysBackup,roundUntil=@roundUntil,askBeforeSendTransactionSMS=@askBeforeSendTransactionSMS,askBeforeSendWelcomeSMS=@askBeforeSendWelcomeSMS,askBeforeSendChequeSMS=@askBeforeSendChequeSMS,defaultProgramCurrency=@defaultProgramCurrency,defaultFactorCurrency=@defaultFactorCurrency,firstProcessID=@firstProcessID,alwaysPreparingStatusAtFirst=@alwaysPreparingStatusAtFirst,alwaysShowWorkBookAtFirst=@alwaysShowWorkBookAtFirst,defaultRelateDesignerID=@defaultRelateDesignerID,defaultRelatePrint=@defaultRelatePrint,defaultCustomerID=@defaultCustomerID,defaultSellerID=@defaultSellerID,defaultDeviceIDLargeFormat=@defaultDeviceIDLargeFormat,defaultDeviceIDOffset=@defaultDeviceIDOffset,defaultDeviceIDDigitall=@defaultDeviceIDDigitall,defaultDeviceIDDesign=@defaultDeviceIDDesign,defaultDeviceIDLaser=@defaultDeviceIDLaser,defaultDeviceIDOther=@defaultDeviceIDOther,defaultAcceptType=@defaultAcceptType,defaultDeliveryType=@defaultDeliveryType,orderAddedSMS=@orderAddedSMS,askBeforeSendOrderAddedSMS=@askBeforeSendOrderAddedSMS,defaultSendOrderAddedSMS=@defaultSendOrderAddedSMS,defaultSendOrderAddedEmail=@defaultSendOrderAddedEmail,alwaysPrintResid=@alwaysPrintResid,pishShomare=@pishShomare,callerID_ISActive=@callerID_ISActive,callerIDReadType=@callerIDReadType,addedStatusColor=@addedStatusColor,prepairingStatusColor=@prepairingStatusColor,doneStatusColor=@doneStatusColor,deletedStatusColor=@deletedStatusColor,getConfirmForEachProcessChange=@getConfirmForEachProcessChange,lastProcessID=@lastProcessID,lastProcessChangeStatusToDone=@lastProcessChangeStatusToDone,doneStatusChangeProcessToLast=@doneStatusChangeProcessToLast,thankCallSMS=@thankCallSMS,askBeforeSendThankCallSMS=@askBeforeSendThankCallSMS,callerIDAlertAutoCloseDelay=@callerIDAlertAutoCloseDelay,sendSMSJustToOrders=@sendSMSJustToOrders,buyOrderColor=@buyOrderColor,buyBargashtOrderColor=@buyBargashtOrderColor,sellBargashtOrderColor=@sellBargashtOrderColor,allowChangeTotalPrice=@allowChangeTotalPrice,orderIDOrFactorIDinReportNoe1=@orderIDOrFactorIDinReportNoe1,eghtesadiCode=@eghtesadiCode,postalCode=@postalCode,factorDescriptionFontSize=@factorDescriptionFontSize,alertDuplicateFactorIDs=@alertDuplicateFactorIDs,accountSortType=@accountSortType,smsUserName=@smsUserName,smsPassword=@smsPassword,smsNumber=@smsNumber,emailUser=@emailUser,emailPassword=@emailPassword,onlineFilesSaveToLocation=@onlineFilesSaveToLocation,folderingType=@folderingType,onlineLink=@onlineLink,askBeforeSendOrderAddedEmail=@askBeforeSendOrderAddedEmail,askBeforeSendWellcomeEmail=@askBeforeSendWellcomeEmail,askBeforeSendTransactionEmail=@askBeforeSendTransactionEmail,askBeforeSendChequeEmail=@askBeforeSendChequeEmail,orderAddedEmail=@orderAddedEmail,syncPeriodInMinute=@syncPeriodInMinute,printSizeForQuantityBasedOnes=@printSizeForQuantityBasedOnes,alwaysAttach=@alwaysAttach,alwaysFillOrderCaption=@alwaysFillOrderCaption,alwaysFillStore=@alwaysFillStore,isCreditActive=@isCreditActive,aboutUs=@aboutUs,rules=@rules,facebook=@facebook,twitter=@twitter,google=@google,linkedIn=@linkedIn,telegram=@telegram,timeToDelete=@timeToDelete,onlineOrderShowType=@onlineOrderShowType,canUserDeleteOnlineOrder=@canUserDeleteOnlineOrder,vahedPriceClacTypeForFormulaKala=@vahedPriceClacTypeForFormulaKala,factorDescription2=@factorDescription2,factorDescription2FontSize=@factorDescription2FontSize,factorDescription3=@factorDescription3,factorDescription3FontSize=@factorDescription3FontSize,factorHeaderImage=@factorHeaderImage,ExpandMainRibbonBarAtFirst=@ExpandMainRibbonBarAtFirst,SMSSubmitType=@SMSSubmitType,portNo=@portNo,gsmNo=@gsmNo,scaleDigits=@scaleDigits,defaultOrderByColumnInOrders=@defaultOrderByColumnInOrders,NetNewRegistrationRequestPopupDelay=@NetNewRegistrationRequestPopupDelay,NetNewOrderPopupDelay=@NetNewOrderPopupDelay,defaultNewVatPercent=@defaultNewVatPercent,defaultAvarezPercent=@defaultAvarezPercent,considerVat=@considerVat,considerAvarez=@considerAvarez,callerIDDeviceType=@callerIDDeviceType,addPictureSizeToOrderItem=@addPictureSizeToOrderItem,companyMelliCode=@companyMelliCode,companyIconWidth=@companyIconWidth,companyIconHeight=@companyIconHeight,showAlert=@showAlert,alert=@alert,showAllOnlineKala=@showAllOnlineKala,serviceType=@serviceType,kalaShowType=@kalaShowType,showRemainForNotConsiderKalaLogs=@showRemainForNotConsiderKalaLogs,paperMarginTop=@paperMarginTop,paperMarginRight=@paperMarginRight,paperMarginLeft=@paperMarginLeft,paperMarginBottom=@paperMarginBottom,paperMarginGap=@paperMarginGap,sendType_sms=@sendType_sms,sendType_Telegramyar=@sendType_Telegramyar,sendType_bot=@sendType_bot,paper_LR_Padding=@paper_LR_Padding,paper_UB_Padding=@paper_UB_Padding,TelegramSignature=@TelegramSignature,isShowDelivery= @isShowDelivery,isOneOrder=@isOneOrder WHERE id=@id;";

                // When _disableTrigger is false, which is the default, the plain UPDATE runs on
                // its own under autocommit, and configuration_update_syncID fires for the change.
                if (_disableTrigger)
                {
                    // The DISABLE statement is put in front and the ENABLE statement after the
                    // UPDATE. They all run as one batch, inside one transaction, in the one
                    // ExecuteNonQuery call. Other sessions wait on the table until it commits
                    // instead of skipping the trigger. If the batch fails, the rollback turns the
                    // trigger back on. The order matters: the trigger has to be off before the row
                    // changes, or configuration_update_syncID fires for this save.
                    sql = sql.Insert(0, " SET XACT_ABORT ON; BEGIN TRANSACTION; DISABLE TRIGGER configuration_update_syncID ON configuration;");
                    // With this batch, ExecuteNonQuery returns the row count of the UPDATE only.
                    // DISABLE and ENABLE TRIGGER and the transaction statements add nothing to it,
                    // so callers can test the result the same way whether or not the trigger was
                    // paused.
                    sql += " ENABLE TRIGGER configuration_update_syncID ON configuration; COMMIT TRANSACTION; SET XACT_ABORT OFF;";
                }

                // GetSqlCommand supplies the command. All parameter values are added to it before
                // openConnection is called, so the image-conversion and binding steps below run
                // before the execution step at the end of the try block.
                SqlCommand cmd = GetSqlCommand(sql);

                // -1 stands for "no id given" and is mapped to 1. For example, a call that leaves
                // _id out binds @id=1 and updates the row with id 1, while _id=5 binds 5. The
                // single @id parameter serves both SET id= and WHERE id=.
                cmd.Parameters.AddWithValue("@id", (_id == -1 ? 1 : _id));
                // AddWithValue infers the SQL type from the .NET type of each value: strings
                // become nvarchar, bool becomes bit, int becomes int and decimal becomes decimal.
                // In SqlClient, a parameter whose Value is a null reference (not DBNull.Value) is
                // treated as not supplied. So a null string argument here makes ExecuteNonQuery
                // throw instead of storing NULL.
                cmd.Parameters.AddWithValue("@companyName", _companyName);
                // The company icon is re-encoded as JPEG bytes through
                // tools.ConvertImageToByteArray on every save. An exception raised by
                // System.Drawing during this step is recognised in the catch by its Source, and
                // the user sees a message instead of an error log entry.
                cmd.Parameters.AddWithValue("@companyIcon", tools.ConvertImageToByteArray(_companyIcon, System.Drawing.Imaging.ImageFormat.Jpeg));
                cmd.Parameters.AddWithValue("@companyTel", _companyTel);
                cmd.Parameters.AddWithValue("@companyEmail", _companyEmail);
                cmd.Parameters.AddWithValue("@companyAddress", _companyAddress);
                // Decimal settings such as percentages and credit limits are passed as decimal.
                // Their precision and scale come from each value, so no rounding happens on the
                // client side.
                cmd.Parameters.AddWithValue("@bestankarPercent", _bestankarPercent);
                cmd.Parameters.AddWithValue("@maximumCredit", _maximumCredit);
                cmd.Parameters.AddWithValue("@minimumCredit", _minimumCredit);
                cmd.Parameters.AddWithValue("@pass3", _pass3);
                cmd.Parameters.AddWithValue("@factorDescription", _factorDescription);
                // Bool settings map to bit columns: true is stored as 1 and false as 0.
                cmd.Parameters.AddWithValue("@alwaysPrintInvoice", _alwaysPrintInvoice);
                cmd.Parameters.AddWithValue("@defaultVizitWidth", _defaultVizitWidth);
                cmd.Parameters.AddWithValue("@defaultVizitHeight", _defaultVizitHeight);
                cmd.Parameters.AddWithValue("@maxThumbnailPixel", _maxThumbnailPixel);
                cmd.Parameters.AddWithValue("@saveThumbnail", _saveThumbnail);
                cmd.Parameters.AddWithValue("@defaultAccessGroupID", _defaultAccessGroupID);
                cmd.Parameters.AddWithValue("@defaultPriceGroupID", _defaultPriceGroupID);
                cmd.Parameters.AddWithValue("@defaultPishvand", _defaultPishvand);
                cmd.Parameters.AddWithValue("@defaultStoreID", _defaultStoreID);
                cmd.Parameters.AddWithValue("@defaultSendSMSToMainJust", _defaultSendSMSToMainJust);
                cmd.Parameters.AddWithValue("@defaultSendWellcomeSMS", _defaultSendWellcomeSMS);
                cmd.Parameters.AddWithValue("@defaultSendTransactionSMS", _defaultSendTransactionSMS);
                cmd.Parameters.AddWithValue("@defaultSendEmailToMainJust", _defaultSendEmailToMainJust);
                cmd.Parameters.AddWithValue("@defaultSendWellcomeEmail", _defaultSendWellcomeEmail);
                cmd.Parameters.AddWithValue("@defaultSendTransactionEmail", _defaultSendTransactionEmail);
                // The placeholder keeps the spelling defualtLoadNumber because the SQL text and
                // the column use that same spelling.
                cmd.Parameters.AddWithValue("@defualtLoadNumber", _defualtLoadNumber);
                cmd.Parameters.AddWithValue("@defaultBackupPath", _defaultBackupPath);
                cmd.Parameters.AddWithValue("@defaultOrderCommentGroupID", _defaultOrderCommentGroupID);
                cmd.Parameters.AddWithValue("@defaultPayCommentGroupID", _defaultPayCommentGroupID);
                cmd.Parameters.AddWithValue("@defaultBasicInfoCommentGroupID", _defaultBasicInfoCommentGroupID);
                cmd.Parameters.AddWithValue("@managerMobile", _managerMobile);
                cmd.Parameters.AddWithValue("@sendChequeSMSDayBefore", _sendChequeSMSDayBefore);
                cmd.Parameters.AddWithValue("@sendAutomaticSMS", _sendAutomaticSMS);
                cmd.Parameters.AddWithValue("@sendReportSMS", _sendReportSMS);
                cmd.Parameters.AddWithValue("@sendReportSMSTime", _sendReportSMSTime);
                cmd.Parameters.AddWithValue("@transactionSMS", _transactionSMS);
                cmd.Parameters.AddWithValue("@newCustomerSMS", _newCustomerSMS);
                cmd.Parameters.AddWithValue("@chequeSMS", _chequeSMS);
                cmd.Parameters.AddWithValue("@managerEmail", _managerEmail);
                cmd.Parameters.AddWithValue("@sendChequeEmailDayBefore", _sendChequeEmailDayBefore);
                cmd.Parameters.AddWithValue("@sendAutomaticEmail", _sendAutomaticEmail);
                cmd.Parameters.AddWithValue("@sendReportEmail", _sendReportEmail);
                cmd.Parameters.AddWithValue("@sendReportEmailTime", _sendReportEmailTime);
                cmd.Parameters.AddWithValue("@transactionEmail", _transactionEmail);
                cmd.Parameters.AddWithValue("@newCustomerEmail", _newCustomerEmail);
                cmd.Parameters.AddWithValue("@chequeEmail", _chequeEmail);
                cmd.Parameters.AddWithValue("@defaultPassword", _defaultPassword);
                // defaultRaste and the default group ids below are plain ints, stored as given.
                // Nothing here checks that the referenced ids exist.
                cmd.Parameters.AddWithValue("@defaultRaste", _defaultRaste);
                cmd.Parameters.AddWithValue("@defaultGroupIDForLargeFormat", _defaultGroupIDForLargeFormat);
                cmd.Parameters.AddWithValue("@defaultGroupIDForOffset", _defaultGroupIDForOffset);
                cmd.Parameters.AddWithValue("@defaultGroupIDForDigitall", _defaultGroupIDForDigitall);
                cmd.Parameters.AddWithValue("@defaultGroupIDForLaser", _defaultGroupIDForLaser);
                cmd.Parameters.AddWithValue("@defaultGroupIDForDesign", _defaultGroupIDForDesign);
                cmd.Parameters.AddWithValue("@defaultGroupIDForSayer", _defaultGroupIDForSayer);
                // This call comes before @yekMetrMorabaMode, while the SQL lists yekMetrMorabaMode
                // first. That is harmless because binding is by name.
                cmd.Parameters.AddWithValue("@savePathInNetworkMode", _savePathInNetworkMode);
                cmd.Parameters.AddWithValue("@yekMetrMorabaMode", _yekMetrMorabaMode);
                cmd.Parameters.AddWithValue("@showAll_kala", _showAll_kala);
                cmd.Parameters.AddWithValue("@showAll_services", _showAll_services);
                cmd.Parameters.AddWithValue("@showAll_overallServices", _showAll_overallServices);
                cmd.Parameters.AddWithValue("@alwaysBackup", _alwaysBackup);
                cmd.Parameters.AddWithValue("@roundUntil", _roundUntil);
                cmd.Parameters.AddWithValue("@askBeforeSendTransactionSMS", _askBeforeSendTransactionSMS);
                // The SQL placeholder is spelled askBeforeSendWelcomeSMS, with one l, unlike the
                // Wellcome spelling used for the default-send flags. The string here follows the
                // SQL text.
                cmd.Parameters.AddWithValue("@askBeforeSendWelcomeSMS", _askBeforeSendWelcomeSMS);
                cmd.Parameters.AddWithValue("@askBeforeSendChequeSMS", _askBeforeSendChequeSMS);
                // The currency enum is cast to int, so the parameter is created as an int and the
                // column receives the enum's numeric value, not its name.
                cmd.Parameters.AddWithValue("@defaultProgramCurrency", (int)_defaultProgramCurrency);
                cmd.Parameters.AddWithValue("@defaultFactorCurrency", (int)_defaultFactorCurrency);
                cmd.Parameters.AddWithValue("@firstProcessID", _firstProcessID);
                cmd.Parameters.AddWithValue("@alwaysPreparingStatusAtFirst", _alwaysPreparingStatusAtFirst);
                cmd.Parameters.AddWithValue("@alwaysShowWorkBookAtFirst", _alwaysShowWorkBookAtFirst);
                cmd.Parameters.AddWithValue("@defaultRelateDesignerID", _defaultRelateDesignerID);
                cmd.Parameters.AddWithValue("@defaultRelatePrint", _defaultRelatePrint);
                cmd.Parameters.AddWithValue("@defaultCustomerID", _defaultCustomerID);
                cmd.Parameters.AddWithValue("@defaultSellerID", _defaultSellerID);
                // The device ids are added in a different order from the SQL list: Design,
                // Digitall, LargeFormat, Laser, Offset, Other. Each still lands in its own column
                // because parameters are matched by name.
                cmd.Parameters.AddWithValue("@defaultDeviceIDDesign", _defaultDeviceIDDesign);
                cmd.Parameters.AddWithValue("@defaultDeviceIDDigitall", _defaultDeviceIDDigitall);
                cmd.Parameters.AddWithValue("@defaultDeviceIDLargeFormat", _defaultDeviceIDLargeFormat);
                cmd.Parameters.AddWithValue("@defaultDeviceIDLaser", _defaultDeviceIDLaser);
                cmd.Parameters.AddWithValue("@defaultDeviceIDOffset", _defaultDeviceIDOffset);
                cmd.Parameters.AddWithValue("@defaultDeviceIDOther", _defaultDeviceIDOther);
                cmd.Parameters.AddWithValue("@defaultAcceptType", _defaultAcceptType);
                cmd.Parameters.AddWithValue("@defaultDeliveryType", _defaultDeliveryType);
                cmd.Parameters.AddWithValue("@orderAddedSMS", _orderAddedSMS);
                cmd.Parameters.AddWithValue("@askBeforeSendOrderAddedSMS", _askBeforeSendOrderAddedSMS);
                cmd.Parameters.AddWithValue("@defaultSendOrderAddedSMS", _defaultSendOrderAddedSMS);
                cmd.Parameters.AddWithValue("@defaultSendOrderAddedEmail", _defaultSendOrderAddedEmail);
                cmd.Parameters.AddWithValue("@alwaysPrintResid", _alwaysPrintResid);
                // pishShomare is stored as the string given. Its format is not checked here.
                cmd.Parameters.AddWithValue("@pishShomare", _pishShomare);
                cmd.Parameters.AddWithValue("@callerID_ISActive", _callerID_ISActive);
                cmd.Parameters.AddWithValue("@callerIDReadType", _callerIDReadType);
                // The four status colours are stored as strings, and they are added in a different
                // order from the SQL list. As with every parameter, only the name decides which
                // column each value reaches.
                cmd.Parameters.AddWithValue("@addedStatusColor", _addedStatusColor);
                cmd.Parameters.AddWithValue("@deletedStatusColor", _deletedStatusColor);
                cmd.Parameters.AddWithValue("@doneStatusColor", _doneStatusColor);
                cmd.Parameters.AddWithValue("@prepairingStatusColor", _prepairingStatusColor);
                cmd.Parameters.AddWithValue("@getConfirmForEachProcessChange", _getConfirmForEachProcessChange);
                // lastProcessID and the two flags that follow are stored independently. Nothing in
                // this method checks them against firstProcessID or against each other.
                cmd.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
                cmd.Parameters.AddWithValue("@lastProcessChangeStatusToDone", _lastProcessChangeStatusToDone);
                cmd.Parameters.AddWithValue("@doneStatusChangeProcessToLast", _doneStatusChangeProcessToLast);
                cmd.Parameters.AddWithValue("@thankCallSMS", _thankCallSMS);
                cmd.Parameters.AddWithValue("@askBeforeSendThankCallSMS", _askBeforeSendThankCallSMS);
                cmd.Parameters.AddWithValue("@callerIDAlertAutoCloseDelay", _callerIDAlertAutoCloseDelay);
                cmd.Parameters.AddWithValue("@sendSMSJustToOrders", _sendSMSJustToOrders);
                cmd.Parameters.AddWithValue("@buyOrderColor", _buyOrderColor);
                cmd.Parameters.AddWithValue("@buyBargashtOrderColor", _buyBargashtOrderColor);
                cmd.Parameters.AddWithValue("@sellBargashtOrderColor", _sellBargashtOrderColor);
                cmd.Parameters.AddWithValue("@allowChangeTotalPrice", _allowChangeTotalPrice);
                cmd.Parameters.AddWithValue("@orderIDOrFactorIDinReportNoe1", _orderIDOrFactorIDinReportNoe1);
                cmd.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);
                cmd.Parameters.AddWithValue("@postalCode", _postalCode);
                cmd.Parameters.AddWithValue("@factorDescriptionFontSize", _factorDescriptionFontSize);
                cmd.Parameters.AddWithValue("@alertDuplicateFactorIDs", _alertDuplicateFactorIDs);
                cmd.Parameters.AddWithValue("@accountSortType", _accountSortType);
                // SMS and email account credentials are stored exactly as passed in string form.
                // This method does no encoding or hashing on them.
                cmd.Parameters.AddWithValue("@smsUserName", _smsUserName);
                cmd.Parameters.AddWithValue("@smsPassword", _smsPassword);
                cmd.Parameters.AddWithValue("@smsNumber", _smsNumber);
                cmd.Parameters.AddWithValue("@emailUser", _emailUser);
                cmd.Parameters.AddWithValue("@emailPassword", _emailPassword);
                cmd.Parameters.AddWithValue("@onlineFilesSaveToLocation", _onlineFilesSaveToLocation);
                cmd.Parameters.AddWithValue("@folderingType", _folderingType);
                cmd.Parameters.AddWithValue("@onlineLink", _onlineLink);
                cmd.Parameters.AddWithValue("@askBeforeSendOrderAddedEmail", _askBeforeSendOrderAddedEmail);
                cmd.Parameters.AddWithValue("@askBeforeSendWellcomeEmail", _askBeforeSendWellcomeEmail);
                cmd.Parameters.AddWithValue("@askBeforeSendTransactionEmail", _askBeforeSendTransactionEmail);
                cmd.Parameters.AddWithValue("@askBeforeSendChequeEmail", _askBeforeSendChequeEmail);
                cmd.Parameters.AddWithValue("@orderAddedEmail", _orderAddedEmail);
                // syncPeriodInMinute is stored as given, with no range check, so zero or negative
                // values reach the column unchanged.
                cmd.Parameters.AddWithValue("@syncPeriodInMinute", _syncPeriodInMinute);
                cmd.Parameters.AddWithValue("@printSizeForQuantityBasedOnes", _printSizeForQuantityBasedOnes);
                cmd.Parameters.AddWithValue("@alwaysAttach", _alwaysAttach);
                cmd.Parameters.AddWithValue("@alwaysFillOrderCaption", _alwaysFillOrderCaption);
                cmd.Parameters.AddWithValue("@alwaysFillStore", _alwaysFillStore);
                cmd.Parameters.AddWithValue("@isCreditActive", _isCreditActive);
                cmd.Parameters.AddWithValue("@aboutUs", _aboutUs);
                cmd.Parameters.AddWithValue("@rules", _rules);
                cmd.Parameters.AddWithValue("@facebook", _facebook);
                cmd.Parameters.AddWithValue("@twitter", _twitter);
                cmd.Parameters.AddWithValue("@google", _google);
                cmd.Parameters.AddWithValue("@linkedIn", _linkedIn);
                cmd.Parameters.AddWithValue("@telegram", _telegram);
                cmd.Parameters.AddWithValue("@timeToDelete", _timeToDelete);
                cmd.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                cmd.Parameters.AddWithValue("@canUserDeleteOnlineOrder", _canUserDeleteOnlineOrder);
                // This enum is passed without an int cast, unlike the currency and caller-ID
                // device enums, so AddWithValue infers the parameter type from the enum value
                // itself.
                cmd.Parameters.AddWithValue("@vahedPriceClacTypeForFormulaKala", _vahedPriceClacTypeForFormulaKala);
                cmd.Parameters.AddWithValue("@factorDescription2", _factorDescription2);
                cmd.Parameters.AddWithValue("@factorDescription2FontSize", _factorDescription2FontSize);
                cmd.Parameters.AddWithValue("@factorDescription3", _factorDescription3);
                cmd.Parameters.AddWithValue("@factorDescription3FontSize", _factorDescription3FontSize);
                // The invoice header image goes through the same JPEG conversion as the company
                // icon. An encoding failure here takes the same System.Drawing branch in the
                // catch.
                cmd.Parameters.AddWithValue("@factorHeaderImage", tools.ConvertImageToByteArray(_factorHeaderImage, System.Drawing.Imaging.ImageFormat.Jpeg));
                cmd.Parameters.AddWithValue("@ExpandMainRibbonBarAtFirst", _ExpandMainRibbonBarAtFirst);
                cmd.Parameters.AddWithValue("@SMSSubmitType", _SMSSubmitType);
                cmd.Parameters.AddWithValue("@portNo", _portNo);
                cmd.Parameters.AddWithValue("@gsmNo", _gsmNo);
                cmd.Parameters.AddWithValue("@scaleDigits", _scaleDigits);
                cmd.Parameters.AddWithValue("@defaultOrderByColumnInOrders", _defaultOrderByColumnInOrders);
                // The two popup delays are ints, stored as given, without any unit conversion.
                cmd.Parameters.AddWithValue("@NetNewRegistrationRequestPopupDelay", _NetNewRegistrationRequestPopupDelay);
                cmd.Parameters.AddWithValue("@NetNewOrderPopupDelay", _NetNewOrderPopupDelay);
                cmd.Parameters.AddWithValue("@defaultNewVatPercent", _defaultNewVatPercent);
                cmd.Parameters.AddWithValue("@defaultAvarezPercent", _defaultAvarezPercent);
                cmd.Parameters.AddWithValue("@considerVat", _considerVat);
                cmd.Parameters.AddWithValue("@considerAvarez", _considerAvarez);
                // The caller-ID device enum is cast to int, so the column holds its numeric value.
                // The related _isCallerIDServer flag is not bound to any parameter; it is saved to
                // the registry after execution.
                cmd.Parameters.AddWithValue("@callerIDDeviceType", (int)_callerIDDeviceType);
                cmd.Parameters.AddWithValue("@addPictureSizeToOrderItem", _addPictureSizeToOrderItem);
                cmd.Parameters.AddWithValue("@companyMelliCode", _companyMelliCode);
                cmd.Parameters.AddWithValue("@companyIconWidth", _companyIconWidth);
                cmd.Parameters.AddWithValue("@companyIconHeight", _companyIconHeight);
                cmd.Parameters.AddWithValue("@showAlert", _showAlert);
                cmd.Parameters.AddWithValue("@alert", _alert);
                cmd.Parameters.AddWithValue("@showAllOnlineKala", _showAllOnlineKala);
                // serviceType and kalaShowType are also passed as enum values without a cast, the
                // same way as the formula price type above.
                cmd.Parameters.AddWithValue("@serviceType", _serviceType);
                cmd.Parameters.AddWithValue("@kalaShowType", _kalaShowType);
                cmd.Parameters.AddWithValue("@showRemainForNotConsiderKalaLogs", _showRemainForNotConsiderKalaLogs);
                // The page margins and the gap are decimals stored exactly as given. Nothing here
                // checks that they are non-negative or that they fit the page.
                cmd.Parameters.AddWithValue("@paperMarginTop", _paperMarginTop);
                cmd.Parameters.AddWithValue("@paperMarginRight", _paperMarginRight);
                cmd.Parameters.AddWithValue("@paperMarginLeft", _paperMarginLeft);
                cmd.Parameters.AddWithValue("@paperMarginBottom", _paperMarginBottom);
                cmd.Parameters.AddWithValue("@paperMarginGap", _paperMarginGap);
                cmd.Parameters.AddWithValue("@sendType_sms", _sendType_sms);
                cmd.Parameters.AddWithValue("@sendType_Telegramyar", _sendType_Telegramyar);
                cmd.Parameters.AddWithValue("@sendType_bot", _sendType_bot);
                // The lowercase arguments _paper_lr_padding and _paper_ub_padding are bound to
                // @paper_LR_Padding and @paper_UB_Padding, whose case matches the SQL text.
                cmd.Parameters.AddWithValue("@paper_LR_Padding", _paper_lr_padding);
                cmd.Parameters.AddWithValue("@paper_UB_Padding", _paper_ub_padding);
                cmd.Parameters.AddWithValue("@TelegramSignature", _TelegramSignature);
                // In the SQL text this pair reads isShowDelivery= @isShowDelivery, with a space;
                // T-SQL ignores the space, so the name still matches.
                cmd.Parameters.AddWithValue("@isShowDelivery", _isShowDelivery);
                // This is the last of the parameters. Every placeholder in the SQL text, @id
                // included, now has a value, which is required before the statement runs.
                cmd.Parameters.AddWithValue("@isOneOrder", _isOneOrder);

                // The connection is opened only after every parameter is bound. So a failure while
                // encoding an image never reaches this call, although the finally block still runs
                // closeConnection.
                openConnection();
                // Executes either the plain UPDATE or the trigger-wrapped batch built above. If no
                // row has the bound id, the UPDATE changes nothing. With _disableTrigger set, an
                // error aborts and rolls back the whole batch through XACT_ABORT.
                int count = cmd.ExecuteNonQuery();
                // The registry is written only after ExecuteNonQuery returns without throwing, so
                // a failed save leaves the registry value unchanged. The write happens even when
                // the count is 0. If SetRegistry itself throws, the database change has already
                // been committed by then.
                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, _isCallerIDServer);
                // The caller gets the affected-row count. The finally block still closes the
                // connection after this value is computed and before control returns.
                return count;
            }
            catch (Exception ex)
            {
                // The source of the exception decides how it is reported. Failures that come from
                // System.Drawing, such as encoding either image, are shown to the user. Every
                // other failure is written to the error log under the configurationClass entry.
                if (ex.Source.Contains("System.Drawing"))
                {
                    // Shows a message box whose title means "Error". Its text says the chosen
                    // image is too large or in an incompatible format, and asks for another image.
                    // This branch does not log the exception.
                    tools.showMessageBox("خطا", "تصویر انتخابی دارای حجم زیاد و یا فرمت ناسازگار است، تصویر دیگری انتخاب کنید", false);
                }
                else
                    utils_class.errorHandler.writeError(utils_class.classEnum.configurationClass, utils_class.subErrors.updateWithUniqueColumn, ex);
                // Both branches rethrow, so a failed save never returns a count and the caller
                // must handle the exception. throw ex restarts the stack trace at this line, so
                // the trace shows this method as where the exception began.
                throw ex;

            }
            finally
            {
                // Runs after success, after the catch has rethrown, and after an early failure
                // during parameter binding. In that last case closeConnection runs even though
                // openConnection was never called in this method.
                closeConnection();
            }
        }
    }
}
