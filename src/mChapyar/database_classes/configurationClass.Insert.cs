/*
 * Saves the program's settings as one row of the configuration table through insert. It builds one
 * SQL batch, optionally bracketed by statements that turn the configuration_insert_syncID trigger
 * off and on, binds a named parameter for every placeholder, and only then opens the connection
 * kept by mainDataBase, in the order GetSqlCommand, parameters, openConnection, ExecuteScalar,
 * closeConnection. Because the batch ends with SELECT @id, the scalar returned is the bound id, so
 * the caller gets back exactly the id that went into the row.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using forms = System.Windows.Forms;
using BELNOREL.Controls;
using toolsSpace;
using BELNOREL;
using System.Data.SqlClient;
using mChapyar.utils_class;
using BELNOREL.Tools;
using BELNOREL.SMS;
using BELNOREL.Gmail;

namespace mChapyar.database_classes {
    public partial class configurationClass : mainDataBase, IDisposable {

        #region Insert
        /// <summary>
        /// Writes the one settings row of the configuration table from the given values and returns
        /// the value the command yields as the new id, or -1 when that value is DBNull. Every
        /// argument except the last two maps to a column of the same name. _isCallerIDServer is the
        /// exception: it goes to the registry instead of the table, so it is a per-machine choice
        /// rather than part of the shared row. Adding a setting needs three matching edits: a new
        /// parameter here, the column name plus an @-placeholder in the query, and an AddWithValue
        /// line. If a placeholder has no parameter, SQL Server rejects the whole statement. If a
        /// column is missing from the table, the insert fails and the exception reaches the caller.
        /// </summary>
        public int insert(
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
                          bool _alwaysPrintInvoice,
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
                          bool _defaultSendTransactionSMS,
                          bool _defaultSendEmailToMainJust,
                          bool _defaultSendWellcomeEmail,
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
                          string _transactionSMS,
                          string _newCustomerSMS,
                          string _chequeSMS,
                          string _managerEmail,
                          int _sendChequeEmailDayBefore,
                          bool _sendAutomaticEmail,
                          bool _sendReportEmail,
                          string _sendReportEmailTime,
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
                          bool _askBeforeSendTransactionSMS,
                          bool _askBeforeSendWelcomeSMS,
                          bool _askBeforeSendChequeSMS,
                          currencyEnum _defaultProgramCurrency,
                          currencyEnum _defaultFactorCurrency,
                          int _firstProcessID,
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
                          string _orderAddedSMS,
                          bool _askBeforeSendOrderAddedSMS,
                          bool _defaultSendOrderAddedSMS,
                          bool _defaultSendOrderAddedEmail,
                          bool _alwaysPrintResid,
                          string _pishShomare,
                          bool _callerID_ISActive,
                          int _callerIDReadType,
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
                          string _buyOrderColor,
                          string _buyBargashtOrderColor,
                          string _sellBargashtOrderColor,
                          bool _allowChangeTotalPrice,
                          int _orderIDOrFactorIDinReportNoe1,
                          string _eghtesadiCode,
                          string _postalCode,
                          decimal _factorDescriptionFontSize,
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
                          bool _alwaysAttach,
                          bool _alwaysFillOrderCaption,
                          bool _alwaysFillStore,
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
                          Image _factorHeaderImage,
                          bool _ExpandMainRibbonBarAtFirst,
                          int _SMSSubmitType,
                          string _portNo,
                          string _gsmNo,
                          int _scaleDigits,
                          int _defaultOrderByColumnInOrders,
                          int _NetNewRegistrationRequestPopupDelay,
                          int _NetNewOrderPopupDelay,
                          decimal _defaultNewVatPercent,
                          decimal _defaultAvarezPercent,
                          bool _considerVat,
                          bool _considerAvarez,
                          bool _isCallerIDServer,
                          callerIDDeviceTypeEnum _callerIDDeviceType,
                          bool _addPictureSizeToOrderItem,
                          string _companyMelliCode,
                          decimal _companyIconWidth,
                          decimal _companyIconHeight,
                          bool _showAlert,
                          string _alert,
                          bool _showAllOnlineKala,
                          ServiceShowTypeEnum _serviceType,
                          kalaShowTypeEnum _kalaShowType,
                          bool _showRemainForNotConsiderKalaLogs,
                          decimal _paperMarginTop,
                          decimal _paperMarginRight,
                          decimal _paperMarginLeft,
                          decimal _paperMarginBottom,
                          decimal _paperMarginGap,
                          bool _sendType_sms,
                          bool _sendType_Telegramyar,
                          bool _sendType_bot,
                          decimal _paper_lr_padding,
                          decimal _paper_ub_padding,
                          string _TelegramSignature,
                          bool _isShowDelivery,
                          bool _isOneOrder,
                          int _id = -1, bool _disableTrigger = false) {
            // The try block exists so a failed insert is logged before it propagates, and so the
            // finally clause closes the connection on every path, including the early return.
            try {

                // The column list and the VALUES list must stay in the same order. SQL pairs them
                // by position, not by name, so a swap stores one setting in another's column
                // without any error when the types happen to convert. The SqlParameter names, in
                // contrast, are matched by name, so the AddWithValue calls below can be in any
                // order. Column names like paper_LR_Padding differ in case from the C# argument
                // names; that works because the placeholders and parameter names use the same
                // spelling.
                string query = @"INSERT INTO configuration (
												id,
												companyName,
												companyIcon,
												companyTel,
												companyEmail,
												companyAddress,
												bestankarPercent,
												maximumCredit,
												minimumCredit,
												pass3,
												factorDescription,
												alwaysPrintInvoice,
												defaultVizitWidth,
												defaultVizitHeight,
												maxThumbnailPixel,
												saveThumbnail,
												defaultAccessGroupID,
												defaultPriceGroupID,
												defaultPishvand,
												defaultStoreID,
												defaultSendSMSToMainJust,
												defaultSendWellcomeSMS,
												defaultSendTransactionSMS,
												defaultSendEmailToMainJust,
												defaultSendWellcomeEmail,
												defaultSendTransactionEmail,
												defualtLoadNumber,
												defaultBackupPath,
												defaultOrderCommentGroupID,
												defaultPayCommentGroupID,
												defaultBasicInfoCommentGroupID,
												managerMobile,
												sendChequeSMSDayBefore,
												sendAutomaticSMS,
												sendReportSMS,
												sendReportSMSTime,
												transactionSMS,
												newCustomerSMS,
												chequeSMS,
												managerEmail,
												sendChequeEmailDayBefore,
												sendAutomaticEmail,
												sendReportEmail,
												sendReportEmailTime,
												transactionEmail,
												newCustomerEmail,
												chequeEmail,
												defaultPassword,
												defaultRaste,
												defaultGroupIDForLargeFormat,
												defaultGroupIDForOffset,
												defaultGroupIDForDigitall,
												defaultGroupIDForLaser,
												defaultGroupIDForDesign,
												defaultGroupIDForSayer,
												savePathInNetworkMode,yekMetrMorabaMode,
												showAll_kala,showAll_services,showAll_overallServices,
												alwaysBackup,
												roundUntil,
												askBeforeSendTransactionSMS,
												askBeforeSendWelcomeSMS,
												askBeforeSendChequeSMS,
												defaultProgramCurrency,
												defaultFactorCurrency,firstProcessID,alwaysPreparingStatusAtFirst,alwaysShowWorkBookAtFirst,
												defaultRelateDesignerID,
												defaultRelatePrint,
												defaultCustomerID,
												defaultSellerID,
												defaultDeviceIDLargeFormat,
												defaultDeviceIDOffset,
												defaultDeviceIDDigitall,
												defaultDeviceIDDesign,
												defaultDeviceIDLaser,
												defaultDeviceIDOther,
												defaultAcceptType,
												defaultDeliveryType,
												orderAddedSMS,
												askBeforeSendOrderAddedSMS,
												defaultSendOrderAddedSMS,
												defaultSendOrderAddedEmail,
												alwaysPrintResid,
												pishShomare,
												callerID_ISActive,
                                                callerIDReadType,
                                                addedStatusColor,
                                                prepairingStatusColor,
                                                doneStatusColor,
                                                deletedStatusColor,
                                                getConfirmForEachProcessChange,
                                                lastProcessID,
                                                lastProcessChangeStatusToDone,
                                                doneStatusChangeProcessToLast,
                                                thankCallSMS,
                                                askBeforeSendThankCallSMS,
                                                callerIDAlertAutoCloseDelay,
                                                sendSMSJustToOrders,
                                                buyOrderColor,
                                                buyBargashtOrderColor,
                                                sellBargashtOrderColor,
                                                allowChangeTotalPrice,
                                                orderIDOrFactorIDinReportNoe1,
                                                eghtesadiCode,
                                                postalCode,
                                                factorDescriptionFontSize,
                                                alertDuplicateFactorIDs,
                                                accountSortType,
                                                smsUserName,
                                                smsPassword,
                                                smsNumber,
                                                emailUser,
                                                emailPassword,
                                                onlineFilesSaveToLocation,
                                                folderingType,
                                                onlineLink,
                                                askBeforeSendOrderAddedEmail,
                                                askBeforeSendWellcomeEmail,
                                                askBeforeSendTransactionEmail,
                                                askBeforeSendChequeEmail,
                                                orderAddedEmail,
                                                syncPeriodInMinute,
                                                printSizeForQuantityBasedOnes,
                                                alwaysAttach,
                                                alwaysFillOrderCaption,
                                                alwaysFillStore,
                                                isCreditActive,
                                                aboutUs,
                                                rules,
                                                facebook,
                                                twitter,
                                                google,
                                                linkedIn,
                                                telegram,

                                                timeToDelete,
                                                onlineOrderShowType,
                                                canUserDeleteOnlineOrder,
                                                vahedPriceClacTypeForFormulaKala,
                                                factorDescription2,
                                                factorDescription2FontSize,
                                                factorDescription3,
                                                factorDescription3FontSize,
                                                factorHeaderImage,
                                                ExpandMainRibbonBarAtFirst,
                                                SMSSubmitType,
                                                portNo,
                                                gsmNo,
                                                scaleDigits,
                                                defaultOrderByColumnInOrders,
                                                NetNewRegistrationRequestPopupDelay,
                                                NetNewOrderPopupDelay,
                                                defaultNewVatPercent,
                                                defaultAvarezPercent,
                                                considerVat,
                                                considerAvarez,
                                                callerIDDeviceType,
                                                addPictureSizeToOrderItem,
                                                companyMelliCode,
                                                companyIconWidth,
                                                companyIconHeight,
                                                showAlert,
                                                alert,
                                                showAllOnlineKala,
                                                serviceType,
                                                kalaShowType,
                                                showRemainForNotConsiderKalaLogs,
                                                paperMarginTop,
                                                paperMarginRight,
                                                paperMarginLeft,
                                                paperMarginBottom,
                                                paperMarginGap,
                                                sendType_sms,
                                                sendType_Telegramyar,
                                                sendType_bot,
                                                paper_LR_Padding,
                                                paper_UB_Padding,
                                                TelegramSignature,
                                                isShowDelivery,
                                                isOneOrder
                        ) VALUES (
												@id,
												@companyName,
												@companyIcon,
												@companyTel,
												@companyEmail,
												@companyAddress,
												@bestankarPercent,
												@maximumCredit,
												@minimumCredit,
												@pass3,
												@factorDescription,
												@alwaysPrintInvoice,
												@defaultVizitWidth,
												@defaultVizitHeight,
												@maxThumbnailPixel,
												@saveThumbnail,
												@defaultAccessGroupID,
												@defaultPriceGroupID,
												@defaultPishvand,
												@defaultStoreID,
												@defaultSendSMSToMainJust,
												@defaultSendWellcomeSMS,
												@defaultSendTransactionSMS,
												@defaultSendEmailToMainJust,
												@defaultSendWellcomeEmail,
												@defaultSendTransactionEmail,
												@defualtLoadNumber,
												@defaultBackupPath,
												@defaultOrderCommentGroupID,
												@defaultPayCommentGroupID,
												@defaultBasicInfoCommentGroupID,
												@managerMobile,
												@sendChequeSMSDayBefore,
												@sendAutomaticSMS,
												@sendReportSMS,
												@sendReportSMSTime,
												@transactionSMS,
												@newCustomerSMS,
												@chequeSMS,
												@managerEmail,
												@sendChequeEmailDayBefore,
												@sendAutomaticEmail,
												@sendReportEmail,
												@sendReportEmailTime,
												@transactionEmail,
												@newCustomerEmail,
												@chequeEmail,
												@defaultPassword,
												@defaultRaste,
												@defaultGroupIDForLargeFormat,
												@defaultGroupIDForOffset,
												@defaultGroupIDForDigitall,
												@defaultGroupIDForLaser,
												@defaultGroupIDForDesign,
												@defaultGroupIDForSayer,
												@savePathInNetworkMode ,@yekMetrMorabaMode,
												@showAll_kala,@showAll_services,@showAll_overallServices,
												@alwaysBackup,
												@roundUntil,
												@askBeforeSendTransactionSMS,
												@askBeforeSendWelcomeSMS,
												@askBeforeSendChequeSMS,
												@defaultProgramCurrency,
												@defaultFactorCurrency,
												@firstProcessID,
                                                @alwaysPreparingStatusAtFirst,
                                                @alwaysShowWorkBookAtFirst,
                                                @defaultRelateDesignerID,
												@defaultRelatePrint,
												@defaultCustomerID,
												@defaultSellerID,
												@defaultDeviceIDLargeFormat,
												@defaultDeviceIDOffset,
												@defaultDeviceIDDigitall,
												@defaultDeviceIDDesign,
												@defaultDeviceIDLaser,
												@defaultDeviceIDOther,
												@defaultAcceptType,
												@defaultDeliveryType,
												@orderAddedSMS,
												@askBeforeSendOrderAddedSMS,
                                                @defaultSendOrderAddedSMS,
												@defaultSendOrderAddedEmail,
												@alwaysPrintResid,
                                                @pishShomare,
												@callerID_ISActive,
                                                @callerIDReadType,
                                                @addedStatusColor,
                                                @prepairingStatusColor,
                                                @doneStatusColor,
                                                @deletedStatusColor,
                                                @getConfirmForEachProcessChange,
                                                @lastProcessID,
                                                @lastProcessChangeStatusToDone,
                                                @doneStatusChangeProcessToLast,
                                                @thankCallSMS,
                                                @askBeforeSendThankCallSMS,
                                                @callerIDAlertAutoCloseDelay,
                                                @sendSMSJustToOrders,
                                                @buyOrderColor,
                                                @buyBargashtOrderColor,
                                                @sellBargashtOrderColor,
                                                @allowChangeTotalPrice,
                                                @orderIDOrFactorIDinReportNoe1,
                                                @eghtesadiCode,
                                                @postalCode,
                                                @factorDescriptionFontSize,
                                                @alertDuplicateFactorIDs,
                                                @accountSortType,
                                                @smsUserName,
                                                @smsPassword,
                                                @smsNumber,
                                                @emailUser,
                                                @emailPassword,
                                                @onlineFilesSaveToLocation,
                                                @folderingType,
                                                @onlineLink,
                                                @askBeforeSendOrderAddedEmail,
                                                @askBeforeSendWellcomeEmail,
                                                @askBeforeSendTransactionEmail,
                                                @askBeforeSendChequeEmail,
                                                @orderAddedEmail,
                                                @syncPeriodInMinute,
                                                @printSizeForQuantityBasedOnes,
                                                @alwaysAttach,
                                                @alwaysFillOrderCaption,
                                                @alwaysFillStore,
                                                @isCreditActive,
                                                @aboutUs,
                                                @rules,
                                                @facebook,
                                                @twitter,
                                                @google,
                                                @linkedIn,
                                                @telegram,

                                                @timeToDelete,
                                                @onlineOrderShowType,
                                                @canUserDeleteOnlineOrder,
                                                @vahedPriceClacTypeForFormulaKala,
                                                @factorDescription2,
                                                @factorDescription2FontSize,
                                                @factorDescription3,
                                                @factorDescription3FontSize,
                                                @factorHeaderImage,
                                                @ExpandMainRibbonBarAtFirst,
                                                @SMSSubmitType,
                                                @portNo,
                                                @gsmNo,
                                                @scaleDigits,
                                                @defaultOrderByColumnInOrders,
                                                @NetNewRegistrationRequestPopupDelay,
                                                @NetNewOrderPopupDelay,
                                                @defaultNewVatPercent,
                                                @defaultAvarezPercent,
                                                @considerVat,
                                                @considerAvarez,
                                                @callerIDDeviceType,
                                                @addPictureSizeToOrderItem,
                                                @companyMelliCode,
                                                @companyIconWidth,
                                                @companyIconHeight,
                                                @showAlert,
                                                @alert,
                                                @showAllOnlineKala,
                                                @serviceType,
                                                @kalaShowType,
                                                @showRemainForNotConsiderKalaLogs,
                                                @paperMarginTop,
                                                @paperMarginRight,
                                                @paperMarginLeft,
                                                @paperMarginBottom,
                                                @paperMarginGap,
                                                @sendType_sms,
                                                @sendType_Telegramyar,
                                                @sendType_bot,
                                                @paper_LR_Padding,
                                                @paper_UB_Padding,
                                                @TelegramSignature,
                                                @isShowDelivery,
                                                @isOneOrder); SELECT @id;";

                // When the caller asks for it, the whole batch is wrapped so the insert runs with
                // the configuration_insert_syncID trigger off. The disable goes before the INSERT
                // and the enable after it, all in one command text, so the trigger is turned back
                // on in the same round trip rather than by a separate call.
                if (_disableTrigger) {
                    // Insert(0, ...) prepends the statement. The leading space and trailing
                    // semicolon keep it apart from the INSERT text, which starts on the same line.
                    query = query.Insert(0, " DISABLE TRIGGER configuration_insert_syncID ON configuration;");
                    // Appended after the INSERT's closing semicolon, so it runs only once the
                    // insert statement has been reached in the batch.
                    query += " ENABLE TRIGGER configuration_insert_syncID ON configuration;";
                }


                // GetSqlCommand comes from mainDataBase. The connection is opened only later, at
                // openConnection, after all parameters are attached.
                SqlCommand command = GetSqlCommand(query);
                // -1 is the default meaning "no id given" and is stored as 1. For example,
                // insert(...) with no _id writes id = 1, while _id = 5 writes 5. Passing -1 on
                // purpose can therefore never store -1 as the id.
                command.Parameters.AddWithValue("@id", _id == -1 ? 1 : _id);
                // From here on each argument is bound to the placeholder of the same name.
                // AddWithValue picks the SQL type from the runtime type of the value: strings go
                // as nvarchar, bools as bit, ints as int and decimals as decimal. Each
                // configuration column must accept that type or convert from it, or the whole
                // batch is rejected. A null string has no value for SqlClient, which then treats
                // the parameter as not supplied. SQL Server refuses the batch and the exception is
                // logged and rethrown below, so every text argument must be non-null.
                command.Parameters.AddWithValue("@companyName", _companyName);
                // The company icon is stored as PNG bytes. The factor header image further down is
                // stored as JPEG. Readers of these columns must decode them to match, and the icon
                // keeps transparency where the JPEG header image cannot.
                command.Parameters.AddWithValue("@companyIcon", toolsSpace.tools.ConvertImageToByteArray(_companyIcon, System.Drawing.Imaging.ImageFormat.Png));
                // The company's telephone, email and address are stored exactly as passed. Nothing
                // here checks their format, so an address with line breaks or an email without an
                // @ reaches the table unchanged, and anything that reads them later gets the same
                // text.
                command.Parameters.AddWithValue("@companyTel", _companyTel);
                command.Parameters.AddWithValue("@companyEmail", _companyEmail);
                command.Parameters.AddWithValue("@companyAddress", _companyAddress);
                // Decimal settings keep the scale of the value sent, because AddWithValue derives
                // the parameter's precision and scale from the decimal itself; for example 12.5m
                // goes over as 12.5. The column's own declared scale then decides any rounding
                // when the row is stored.
                command.Parameters.AddWithValue("@bestankarPercent", _bestankarPercent);
                // The maximum and minimum credit are bound separately, and nothing in this method
                // compares them. A minimum larger than the maximum is written as given, so any
                // rule between the two has to be kept by whoever calls insert.
                command.Parameters.AddWithValue("@maximumCredit", _maximumCredit);
                command.Parameters.AddWithValue("@minimumCredit", _minimumCredit);
                command.Parameters.AddWithValue("@pass3", _pass3);
                command.Parameters.AddWithValue("@factorDescription", _factorDescription);
                // Booleans travel as SQL bit, so true is stored as 1 and false as 0. Code reading
                // these columns back gets the bit value, not text such as True or False, and the
                // same holds for every bool argument below.
                command.Parameters.AddWithValue("@alwaysPrintInvoice", _alwaysPrintInvoice);
                command.Parameters.AddWithValue("@defaultVizitWidth", _defaultVizitWidth);
                command.Parameters.AddWithValue("@defaultVizitHeight", _defaultVizitHeight);
                // maxThumbnailPixel is recorded as a number only. This method makes no thumbnail
                // and changes no picture already saved, so a new limit matters only to code that
                // later reads the stored value.
                command.Parameters.AddWithValue("@maxThumbnailPixel", _maxThumbnailPixel);
                command.Parameters.AddWithValue("@saveThumbnail", _saveThumbnail);
                // Default IDs such as the access group, price group and store are plain integers
                // here. This method does not check that they point at existing rows; only
                // constraints on the configuration table could refuse an unknown ID.
                command.Parameters.AddWithValue("@defaultAccessGroupID", _defaultAccessGroupID);
                command.Parameters.AddWithValue("@defaultPriceGroupID", _defaultPriceGroupID);
                command.Parameters.AddWithValue("@defaultPishvand", _defaultPishvand);
                command.Parameters.AddWithValue("@defaultStoreID", _defaultStoreID);
                // The six default-send flags for SMS and email are independent bits. Turning on
                // the email ones does not affect the SMS ones, and all six may be true or false at
                // once. Wellcome is spelled with two l's in these names and in their placeholders,
                // and the spelling must stay identical on both sides.
                command.Parameters.AddWithValue("@defaultSendSMSToMainJust", _defaultSendSMSToMainJust);
                command.Parameters.AddWithValue("@defaultSendWellcomeSMS", _defaultSendWellcomeSMS);
                command.Parameters.AddWithValue("@defaultSendTransactionSMS", _defaultSendTransactionSMS);
                command.Parameters.AddWithValue("@defaultSendEmailToMainJust", _defaultSendEmailToMainJust);
                command.Parameters.AddWithValue("@defaultSendWellcomeEmail", _defaultSendWellcomeEmail);
                command.Parameters.AddWithValue("@defaultSendTransactionEmail", _defaultSendTransactionEmail);
                // The spelling defualtLoadNumber is the same in the column list, the placeholder
                // and this parameter name. Changing it in one place only leaves a placeholder
                // unbound or names an unknown column, and the insert fails with an exception that
                // is logged and rethrown.
                command.Parameters.AddWithValue("@defualtLoadNumber", _defualtLoadNumber);
                // The backup path is stored as text; this method does not check that the folder
                // exists or can be written.
                command.Parameters.AddWithValue("@defaultBackupPath", _defaultBackupPath);
                command.Parameters.AddWithValue("@defaultOrderCommentGroupID", _defaultOrderCommentGroupID);
                command.Parameters.AddWithValue("@defaultPayCommentGroupID", _defaultPayCommentGroupID);
                command.Parameters.AddWithValue("@defaultBasicInfoCommentGroupID", _defaultBasicInfoCommentGroupID);
                command.Parameters.AddWithValue("@managerMobile", _managerMobile);
                // sendChequeSMSDayBefore is a count stored as an int, so 3 is stored as 3. No
                // lower or upper bound is applied, and zero or a negative number is written as
                // passed.
                command.Parameters.AddWithValue("@sendChequeSMSDayBefore", _sendChequeSMSDayBefore);
                command.Parameters.AddWithValue("@sendAutomaticSMS", _sendAutomaticSMS);
                command.Parameters.AddWithValue("@sendReportSMS", _sendReportSMS);
                // The report time is a string, not a SQL time value. Its format is whatever the
                // caller passes, and reading it back as a time depends on that format.
                command.Parameters.AddWithValue("@sendReportSMSTime", _sendReportSMSTime);
                // The SMS texts for transactions, new customers and cheques are stored verbatim.
                // If a text is longer than its column allows, SQL Server under its default
                // settings rejects the insert instead of shortening it, so the whole row fails,
                // not just that one setting.
                command.Parameters.AddWithValue("@transactionSMS", _transactionSMS);
                command.Parameters.AddWithValue("@newCustomerSMS", _newCustomerSMS);
                command.Parameters.AddWithValue("@chequeSMS", _chequeSMS);
                // The email settings that follow mirror the SMS ones above, each with its own
                // column, so a value given for one channel never alters what is stored for the
                // other.
                command.Parameters.AddWithValue("@managerEmail", _managerEmail);
                command.Parameters.AddWithValue("@sendChequeEmailDayBefore", _sendChequeEmailDayBefore);
                command.Parameters.AddWithValue("@sendAutomaticEmail", _sendAutomaticEmail);
                command.Parameters.AddWithValue("@sendReportEmail", _sendReportEmail);
                // Like the SMS report time, the email report time is a string whose format is kept
                // exactly as passed.
                command.Parameters.AddWithValue("@sendReportEmailTime", _sendReportEmailTime);
                command.Parameters.AddWithValue("@transactionEmail", _transactionEmail);
                command.Parameters.AddWithValue("@newCustomerEmail", _newCustomerEmail);
                command.Parameters.AddWithValue("@chequeEmail", _chequeEmail);
                command.Parameters.AddWithValue("@defaultPassword", _defaultPassword);
                // defaultRaste and the six per-kind default group IDs are plain ints bound one to
                // one. Each kind has its own column, so the offset group and the laser group, for
                // example, can hold the same ID without any conflict here.
                command.Parameters.AddWithValue("@defaultRaste", _defaultRaste);
                command.Parameters.AddWithValue("@defaultGroupIDForLargeFormat", _defaultGroupIDForLargeFormat);
                command.Parameters.AddWithValue("@defaultGroupIDForOffset", _defaultGroupIDForOffset);
                command.Parameters.AddWithValue("@defaultGroupIDForDigitall", _defaultGroupIDForDigitall);
                command.Parameters.AddWithValue("@defaultGroupIDForLaser", _defaultGroupIDForLaser);
                command.Parameters.AddWithValue("@defaultGroupIDForDesign", _defaultGroupIDForDesign);
                command.Parameters.AddWithValue("@defaultGroupIDForSayer", _defaultGroupIDForSayer);
                // savePathInNetworkMode and yekMetrMorabaMode share one line in both the column
                // list and the VALUES list. When those lines are edited, both lists must keep
                // savePathInNetworkMode first, because the lists pair by position.
                command.Parameters.AddWithValue("@savePathInNetworkMode", _savePathInNetworkMode);
                command.Parameters.AddWithValue("@yekMetrMorabaMode", _yekMetrMorabaMode);
                // The three showAll flags are likewise grouped on one line in the query text, in
                // the order kala, services, overallServices, and that order has to match between
                // the two lists.
                command.Parameters.AddWithValue("@showAll_kala", _showAll_kala);
                command.Parameters.AddWithValue("@showAll_services", _showAll_services);
                command.Parameters.AddWithValue("@showAll_overallServices", _showAll_overallServices);
                command.Parameters.AddWithValue("@alwaysBackup", _alwaysBackup);
                // roundUntil is stored as an int and is neither checked nor applied in this
                // method.
                command.Parameters.AddWithValue("@roundUntil", _roundUntil);
                // The three ask-before SMS flags spell Welcome with one l, unlike the Wellcome of
                // the default-send flags above. Each parameter name must match its own placeholder
                // letter for letter.
                command.Parameters.AddWithValue("@askBeforeSendTransactionSMS", _askBeforeSendTransactionSMS);
                command.Parameters.AddWithValue("@askBeforeSendWelcomeSMS", _askBeforeSendWelcomeSMS);
                command.Parameters.AddWithValue("@askBeforeSendChequeSMS", _askBeforeSendChequeSMS);
                // Both currency enums are stored as their integer values. Renumbering currencyEnum
                // members would silently change the meaning of rows already saved.
                command.Parameters.AddWithValue("@defaultProgramCurrency", (int)_defaultProgramCurrency);
                command.Parameters.AddWithValue("@defaultFactorCurrency", (int)_defaultFactorCurrency);
                // firstProcessID and the two startup flags after it share one line with
                // defaultFactorCurrency in the column list but stand on separate lines among the
                // placeholders. Only their position in each sequence matters, not the line breaks.
                command.Parameters.AddWithValue("@firstProcessID", _firstProcessID);
                command.Parameters.AddWithValue("@alwaysPreparingStatusAtFirst", _alwaysPreparingStatusAtFirst);
                command.Parameters.AddWithValue("@alwaysShowWorkBookAtFirst", _alwaysShowWorkBookAtFirst);
                // defaultRelateDesignerID and defaultRelatePrint are an int and a bool bound side
                // by side; the designer ID is stored even when the print flag is false.
                command.Parameters.AddWithValue("@defaultRelateDesignerID", _defaultRelateDesignerID);
                command.Parameters.AddWithValue("@defaultRelatePrint", _defaultRelatePrint);
                // The default customer and seller are stored as IDs only, and nothing here checks
                // that such a customer or seller exists.
                command.Parameters.AddWithValue("@defaultCustomerID", _defaultCustomerID);
                command.Parameters.AddWithValue("@defaultSellerID", _defaultSellerID);
                // The device IDs are added in a different order than their columns appear. This is
                // harmless because parameters bind by name.
                command.Parameters.AddWithValue("@defaultDeviceIDDesign", _defaultDeviceIDDesign);
                command.Parameters.AddWithValue("@defaultDeviceIDDigitall", _defaultDeviceIDDigitall);
                command.Parameters.AddWithValue("@defaultDeviceIDLargeFormat", _defaultDeviceIDLargeFormat);
                command.Parameters.AddWithValue("@defaultDeviceIDLaser", _defaultDeviceIDLaser);
                command.Parameters.AddWithValue("@defaultDeviceIDOffset", _defaultDeviceIDOffset);
                command.Parameters.AddWithValue("@defaultDeviceIDOther", _defaultDeviceIDOther);
                // The default accept and delivery types are ints rather than enums, so the numbers
                // passed are the numbers saved, with no cast involved.
                command.Parameters.AddWithValue("@defaultAcceptType", _defaultAcceptType);
                command.Parameters.AddWithValue("@defaultDeliveryType", _defaultDeliveryType);
                // The order-added SMS text is followed by its ask-before flag and default-send
                // flag, and the order-added email settings further down follow the same pattern.
                command.Parameters.AddWithValue("@orderAddedSMS", _orderAddedSMS);
                command.Parameters.AddWithValue("@askBeforeSendOrderAddedSMS", _askBeforeSendOrderAddedSMS);
                command.Parameters.AddWithValue("@defaultSendOrderAddedSMS", _defaultSendOrderAddedSMS);
                command.Parameters.AddWithValue("@defaultSendOrderAddedEmail", _defaultSendOrderAddedEmail);
                command.Parameters.AddWithValue("@alwaysPrintResid", _alwaysPrintResid);
                command.Parameters.AddWithValue("@pishShomare", _pishShomare);
                // callerID_ISActive is part of the shared row, while the choice of whether this
                // machine is the caller-ID server goes to the registry after the insert. Because
                // one is shared and the other is per machine, they are stored in different places
                // and can differ from one machine to another.
                command.Parameters.AddWithValue("@callerID_ISActive", _callerID_ISActive);
                command.Parameters.AddWithValue("@callerIDReadType", _callerIDReadType);
                // Colors are stored as text. This method neither parses nor checks them, so the
                // string must already be in a form that the code reading it can turn back into a
                // color.
                command.Parameters.AddWithValue("@addedStatusColor", _addedStatusColor);
                // The status colors are likewise added out of column order. Binding by name keeps
                // each color in its own column.
                command.Parameters.AddWithValue("@deletedStatusColor", _deletedStatusColor);
                command.Parameters.AddWithValue("@doneStatusColor", _doneStatusColor);
                command.Parameters.AddWithValue("@prepairingStatusColor", _prepairingStatusColor);
                // getConfirmForEachProcessChange, lastProcessID and the two status-process flags
                // are stored independently. This method does not check that lastProcessID differs
                // from firstProcessID, or that the two flags agree with each other.
                command.Parameters.AddWithValue("@getConfirmForEachProcessChange", _getConfirmForEachProcessChange);
                command.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
                command.Parameters.AddWithValue("@lastProcessChangeStatusToDone", _lastProcessChangeStatusToDone);
                command.Parameters.AddWithValue("@doneStatusChangeProcessToLast", _doneStatusChangeProcessToLast);
                // The thank-call SMS text and its ask-before flag are written side by side, and
                // the text is stored even when the flag is false.
                command.Parameters.AddWithValue("@thankCallSMS", _thankCallSMS);
                command.Parameters.AddWithValue("@askBeforeSendThankCallSMS", _askBeforeSendThankCallSMS);
                // callerIDAlertAutoCloseDelay is an int stored as passed. This method fixes no
                // unit for it, and zero is written like any other value.
                command.Parameters.AddWithValue("@callerIDAlertAutoCloseDelay", _callerIDAlertAutoCloseDelay);
                // sendSMSJustToOrders sits among the SMS settings and has no email counterpart in
                // this method.
                command.Parameters.AddWithValue("@sendSMSJustToOrders", _sendSMSJustToOrders);
                // buyOrderColor, buyBargashtOrderColor and sellBargashtOrderColor follow the same
                // rule as the status colors above: they are stored unchanged and never parsed
                // here.
                command.Parameters.AddWithValue("@buyOrderColor", _buyOrderColor);
                command.Parameters.AddWithValue("@buyBargashtOrderColor", _buyBargashtOrderColor);
                command.Parameters.AddWithValue("@sellBargashtOrderColor", _sellBargashtOrderColor);
                command.Parameters.AddWithValue("@allowChangeTotalPrice", _allowChangeTotalPrice);
                // orderIDOrFactorIDinReportNoe1 is an int, so the choice it records is kept as a
                // number rather than as a name.
                command.Parameters.AddWithValue("@orderIDOrFactorIDinReportNoe1", _orderIDOrFactorIDinReportNoe1);
                // eghtesadiCode and the postal code are sent as text, so leading zeros reach the
                // server intact. Their length limits come from the columns.
                command.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);
                command.Parameters.AddWithValue("@postalCode", _postalCode);
                // The font size for factorDescription is a decimal, so fractional sizes such as
                // 9.5 are kept. The second and third descriptions further down each carry their
                // own size.
                command.Parameters.AddWithValue("@factorDescriptionFontSize", _factorDescriptionFontSize);
                command.Parameters.AddWithValue("@alertDuplicateFactorIDs", _alertDuplicateFactorIDs);
                command.Parameters.AddWithValue("@accountSortType", _accountSortType);
                // The SMS account name, password and number and the email user and password are
                // bound as plain strings, in the same way as every other text setting in the row.
                command.Parameters.AddWithValue("@smsUserName", _smsUserName);
                command.Parameters.AddWithValue("@smsPassword", _smsPassword);
                command.Parameters.AddWithValue("@smsNumber", _smsNumber);
                command.Parameters.AddWithValue("@emailUser", _emailUser);
                command.Parameters.AddWithValue("@emailPassword", _emailPassword);
                // onlineFilesSaveToLocation, folderingType and onlineLink are strings.
                // folderingType is text, not a number, so its stored form is exactly the string
                // the caller passes.
                command.Parameters.AddWithValue("@onlineFilesSaveToLocation", _onlineFilesSaveToLocation);
                command.Parameters.AddWithValue("@folderingType", _folderingType);
                command.Parameters.AddWithValue("@onlineLink", _onlineLink);
                // The four ask-before email flags mirror the SMS ones, but here Wellcome keeps its
                // double l. The SMS and email welcome flags are therefore spelled differently, and
                // each must match its own placeholder.
                command.Parameters.AddWithValue("@askBeforeSendOrderAddedEmail", _askBeforeSendOrderAddedEmail);
                command.Parameters.AddWithValue("@askBeforeSendWellcomeEmail", _askBeforeSendWellcomeEmail);
                command.Parameters.AddWithValue("@askBeforeSendTransactionEmail", _askBeforeSendTransactionEmail);
                command.Parameters.AddWithValue("@askBeforeSendChequeEmail", _askBeforeSendChequeEmail);
                command.Parameters.AddWithValue("@orderAddedEmail", _orderAddedEmail);
                // syncPeriodInMinute holds a count of minutes as an int, so 15 is stored as 15.
                // This method neither schedules anything nor rejects zero or negative values.
                command.Parameters.AddWithValue("@syncPeriodInMinute", _syncPeriodInMinute);
                // The next five flags are plain bits, independent of one another; for example
                // alwaysAttach may be true while alwaysFillStore is false.
                command.Parameters.AddWithValue("@printSizeForQuantityBasedOnes", _printSizeForQuantityBasedOnes);
                command.Parameters.AddWithValue("@alwaysAttach", _alwaysAttach);
                command.Parameters.AddWithValue("@alwaysFillOrderCaption", _alwaysFillOrderCaption);
                command.Parameters.AddWithValue("@alwaysFillStore", _alwaysFillStore);
                command.Parameters.AddWithValue("@isCreditActive", _isCreditActive);
                // aboutUs and rules can be long. AddWithValue sizes the parameter from the string
                // itself, so no text is cut on the client, and the only length limit is the one
                // declared on the column.
                command.Parameters.AddWithValue("@aboutUs", _aboutUs);
                command.Parameters.AddWithValue("@rules", _rules);
                // The five social entries are independent strings, each stored as passed, with no
                // check that it is a well-formed link.
                command.Parameters.AddWithValue("@facebook", _facebook);
                command.Parameters.AddWithValue("@twitter", _twitter);
                command.Parameters.AddWithValue("@google", _google);
                command.Parameters.AddWithValue("@linkedIn", _linkedIn);
                command.Parameters.AddWithValue("@telegram", _telegram);

                // timeToDelete opens the block that follows the blank line in both lists. It is an
                // int stored as passed, with no range applied.
                command.Parameters.AddWithValue("@timeToDelete", _timeToDelete);
                // onlineOrderShowType is bound as an int, not as an enum, so it needs no cast.
                // canUserDeleteOnlineOrder below it is a plain bit.
                command.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                command.Parameters.AddWithValue("@canUserDeleteOnlineOrder", _canUserDeleteOnlineOrder);
                // This enum is passed without an int cast, unlike the currency and caller-ID
                // enums. Any change to how the column is read must take the same handling into
                // account.
                command.Parameters.AddWithValue("@vahedPriceClacTypeForFormulaKala", _vahedPriceClacTypeForFormulaKala);
                // factorDescription2 and factorDescription3 each have their own text and font-size
                // columns. The four values are bound in pairs, text first, and a size is stored
                // even when its text is empty.
                command.Parameters.AddWithValue("@factorDescription2", _factorDescription2);
                command.Parameters.AddWithValue("@factorDescription2FontSize", _factorDescription2FontSize);
                command.Parameters.AddWithValue("@factorDescription3", _factorDescription3);
                command.Parameters.AddWithValue("@factorDescription3FontSize", _factorDescription3FontSize);
                // The header image is converted to JPEG, not PNG. See the note on the company icon
                // above.
                command.Parameters.AddWithValue("@factorHeaderImage", toolsSpace.tools.ConvertImageToByteArray(_factorHeaderImage, System.Drawing.Imaging.ImageFormat.Jpeg));
                // ExpandMainRibbonBarAtFirst is a bool that, like the other startup flags, is only
                // recorded here.
                command.Parameters.AddWithValue("@ExpandMainRibbonBarAtFirst", _ExpandMainRibbonBarAtFirst);
                // SMSSubmitType is an int, so unlike the enum-typed settings its value passes
                // straight through with no conversion step.
                command.Parameters.AddWithValue("@SMSSubmitType", _SMSSubmitType);
                // portNo and gsmNo are strings, not numbers, so any text, including leading zeros,
                // is kept exactly as passed.
                command.Parameters.AddWithValue("@portNo", _portNo);
                command.Parameters.AddWithValue("@gsmNo", _gsmNo);
                // scaleDigits is stored as an int, and this method applies no rounding with it.
                command.Parameters.AddWithValue("@scaleDigits", _scaleDigits);
                command.Parameters.AddWithValue("@defaultOrderByColumnInOrders", _defaultOrderByColumnInOrders);
                // The two popup delays are ints with separate columns. For example, a
                // registration-request delay of 5 and an order delay of 10 are stored as 5 and 10,
                // and no unit is fixed here.
                command.Parameters.AddWithValue("@NetNewRegistrationRequestPopupDelay", _NetNewRegistrationRequestPopupDelay);
                command.Parameters.AddWithValue("@NetNewOrderPopupDelay", _NetNewOrderPopupDelay);
                // The VAT and avarez percents are decimals and are stored whether or not their
                // consider flags below are true. Turning a flag off therefore leaves the percent
                // in the row unchanged.
                command.Parameters.AddWithValue("@defaultNewVatPercent", _defaultNewVatPercent);
                command.Parameters.AddWithValue("@defaultAvarezPercent", _defaultAvarezPercent);
                command.Parameters.AddWithValue("@considerVat", _considerVat);
                command.Parameters.AddWithValue("@considerAvarez", _considerAvarez);
                // Cast to int like the currency enums, so the stored number depends on the
                // numbering of callerIDDeviceTypeEnum's members.
                command.Parameters.AddWithValue("@callerIDDeviceType", (int)_callerIDDeviceType);
                // addPictureSizeToOrderItem is a bit. companyMelliCode next to it is text, so its
                // digits are stored exactly as given.
                command.Parameters.AddWithValue("@addPictureSizeToOrderItem", _addPictureSizeToOrderItem);
                command.Parameters.AddWithValue("@companyMelliCode", _companyMelliCode);
                // The icon's width and height are decimals in their own columns, separate from the
                // PNG bytes of the icon itself. They are not taken from the image, so they keep
                // whatever the caller passes even when the image has other dimensions.
                command.Parameters.AddWithValue("@companyIconWidth", _companyIconWidth);
                command.Parameters.AddWithValue("@companyIconHeight", _companyIconHeight);
                // showAlert and alert are stored together, and the alert text is written even when
                // showAlert is false.
                command.Parameters.AddWithValue("@showAlert", _showAlert);
                command.Parameters.AddWithValue("@alert", _alert);
                // showAllOnlineKala is a bit in its own column, independent of the showAll_kala
                // flag bound earlier.
                command.Parameters.AddWithValue("@showAllOnlineKala", _showAllOnlineKala);
                // serviceType and kalaShowType are passed as enums without a cast, the same as
                // vahedPriceClacTypeForFormulaKala above.
                command.Parameters.AddWithValue("@serviceType", _serviceType);
                command.Parameters.AddWithValue("@kalaShowType", _kalaShowType);
                command.Parameters.AddWithValue("@showRemainForNotConsiderKalaLogs", _showRemainForNotConsiderKalaLogs);
                // The five paper margins are decimals. Because binding is by name, only the
                // placeholder spelling ties each value to its column, so renaming one margin needs
                // the column, the placeholder and this name changed together.
                command.Parameters.AddWithValue("@paperMarginTop", _paperMarginTop);
                command.Parameters.AddWithValue("@paperMarginRight", _paperMarginRight);
                command.Parameters.AddWithValue("@paperMarginLeft", _paperMarginLeft);
                command.Parameters.AddWithValue("@paperMarginBottom", _paperMarginBottom);
                command.Parameters.AddWithValue("@paperMarginGap", _paperMarginGap);
                // The three sendType flags are separate bits. Any combination, including all three
                // or none, is stored as passed, because this method does not require at least one
                // to be on.
                command.Parameters.AddWithValue("@sendType_sms", _sendType_sms);
                command.Parameters.AddWithValue("@sendType_Telegramyar", _sendType_Telegramyar);
                command.Parameters.AddWithValue("@sendType_bot", _sendType_bot);
                // The lower-case argument names feed the parameters spelled paper_LR_Padding and
                // paper_UB_Padding, which match the placeholders in the query. Renaming one side
                // without the other breaks the binding.
                command.Parameters.AddWithValue("@paper_LR_Padding", _paper_lr_padding);
                command.Parameters.AddWithValue("@paper_UB_Padding", _paper_ub_padding);
                // TelegramSignature is text and is stored whether or not any sendType flag is set.
                command.Parameters.AddWithValue("@TelegramSignature", _TelegramSignature);
                // isShowDelivery and isOneOrder bind the last two placeholders before the closing
                // "); SELECT @id;". A new setting added after them has to go inside that closing
                // parenthesis in both lists, so that SELECT @id still follows a complete INSERT.
                command.Parameters.AddWithValue("@isShowDelivery", _isShowDelivery);
                command.Parameters.AddWithValue("@isOneOrder", _isOneOrder);

                // The connection opens only after the query text and all parameters are ready, so
                // a failure while building them never leaves a connection open. Closing happens in
                // finally.
                openConnection();
                // ExecuteScalar runs the whole batch, including the trigger statements when
                // present, and returns the first column of the first row produced, if there is
                // one.
                object exeScalar = command.ExecuteScalar();
                // Only DBNull is mapped to -1. Any other scalar result goes through
                // Convert.ToInt32. For example, a returned 1 gives returnID = 1.
                int returnID = exeScalar == DBNull.Value ? -1 : System.Convert.ToInt32(exeScalar);
                // The caller-ID server flag is written to the registry only after the database
                // call has succeeded. If the insert throws, this line is skipped and the registry
                // keeps its earlier value.
                BELNOREL.Tools.RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, _isCallerIDServer);
                // The registry write above runs before the return, and the finally block still
                // closes the connection afterwards.
                return returnID;
            }
            catch (Exception ex) {
                // Every exception from building or running the command is logged under
                // configurationClass / ordinaryInsert before it reaches the caller, so callers do
                // not need to log it again.
                mChapyar.utils_class.errorHandler.writeError(classEnum.configurationClass, subErrors.ordinaryInsert, ex);
                // The exception is passed on rather than turned into a return value. A -1 result
                // therefore never signals a failure.
                throw ex;
            }
            finally {
                // Runs on success and on failure, so the connection opened above is always closed
                // through mainDataBase.
                closeConnection();
            }
        }
        #endregion
    }
}
