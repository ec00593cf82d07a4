/*
 * Loads the single configuration row from the SQL Server configuration table and copies settings
 * between instances of the partial configurationClass. init assigns every listed setting from
 * another instance onto this one. The two select overloads run a parameterised query by id and
 * pass the reader to InitializeVariables, which fills the fields. selectColumn reads one column of
 * row 1, and selectRelToColumn builds a filtered, grouped or ordered query and returns its reader.
 * Column names spliced into SQL text first go through checkSqlColumnList, which throws on anything
 * outside a narrow identifier pattern. Each query opens the base class's shared connection;
 * selectRelToColumn leaves it open for the caller, while the others close it in finally unless
 * asked not to.
 */
using System;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// Copies each setting from configurationC onto this instance by plain assignment, so
        /// afterwards both hold equal values. For reference-typed members, both instances then
        /// point at the same objects rather than separate copies. Passing null throws
        /// NullReferenceException at the first read. A member not listed here keeps its current
        /// value, so a newly added setting must also be added here or it won't carry over.
        /// </summary>
        public void init(configurationClass configurationC)
        {
            // id is copied too, so this instance then identifies the same database row as the
            // source.
            this.id = configurationC.id;
            this.companyName = configurationC.companyName;
            this.companyIcon = configurationC.companyIcon;
            this.companyTel = configurationC.companyTel;
            this.companyEmail = configurationC.companyEmail;
            this.companyAddress = configurationC.companyAddress;
            this.bestankarPercent = configurationC.bestankarPercent;
            this.maximumCredit = configurationC.maximumCredit;
            this.minimumCredit = configurationC.minimumCredit;
            this.pass3 = configurationC.pass3;
            this.factorDescription = configurationC.factorDescription;
            this.defaultFactorSize = configurationC.defaultFactorSize;
            this.immediatePrint = configurationC.immediatePrint;
            this.alwaysPrintInvoice = configurationC.alwaysPrintInvoice;
            this.defaultVizitWidth = configurationC.defaultVizitWidth;
            this.defaultVizitHeight = configurationC.defaultVizitHeight;
            this.maxThumbnailPixel = configurationC.maxThumbnailPixel;
            this.saveThumbnail = configurationC.saveThumbnail;
            this.defaultAccessGroupID = configurationC.defaultAccessGroupID;
            this.defaultPriceGroupID = configurationC.defaultPriceGroupID;
            this.defaultPishvand = configurationC.defaultPishvand;
            this.defaultStoreID = configurationC.defaultStoreID;
            this.defaultSendSMSToMainJust = configurationC.defaultSendSMSToMainJust;
            this.defaultSendWellcomeSMS = configurationC.defaultSendWellcomeSMS;
            this.defaultSendTransactionSMS = configurationC.defaultSendTransactionSMS;
            this.defaultSendEmailToMainJust = configurationC.defaultSendEmailToMainJust;
            this.defaultSendWellcomeEmail = configurationC.defaultSendWellcomeEmail;
            this.defaultSendTransactionEmail = configurationC.defaultSendTransactionEmail;
            this.defualtLoadNumber = configurationC.defualtLoadNumber;
            this.defaultBackupPath = configurationC.defaultBackupPath;
            this.defaultOrderCommentGroupID = configurationC.defaultOrderCommentGroupID;
            this.defaultPayCommentGroupID = configurationC.defaultPayCommentGroupID;
            this.defaultBasicInfoCommentGroupID = configurationC.defaultBasicInfoCommentGroupID;
            this.managerMobile = configurationC.managerMobile;
            this.sendChequeSMSDayBefore = configurationC.sendChequeSMSDayBefore;
            this.sendAutomaticSMS = configurationC.sendAutomaticSMS;
            this.sendReportSMS = configurationC.sendReportSMS;
            this.sendReportSMSTime = configurationC.sendReportSMSTime;
            this.transactionSMS = configurationC.transactionSMS;
            this.newCustomerSMS = configurationC.newCustomerSMS;
            this.chequeSMS = configurationC.chequeSMS;
            this.managerEmail = configurationC.managerEmail;
            this.sendChequeEmailDayBefore = configurationC.sendChequeEmailDayBefore;
            this.sendAutomaticEmail = configurationC.sendAutomaticEmail;
            this.sendReportEmail = configurationC.sendReportEmail;
            this.sendReportEmailTime = configurationC.sendReportEmailTime;
            this.transactionEmail = configurationC.transactionEmail;
            this.newCustomerEmail = configurationC.newCustomerEmail;
            this.chequeEmail = configurationC.chequeEmail;
            this.defaultPassword = configurationC.defaultPassword;
            this.defaultRaste = configurationC.defaultRaste;
             
            // Default group ids here, and default device ids further down, are kept separately for
            // each work kind. Each one is copied from the member of the same name on the source.
            this.defaultGroupIDForDesign = configurationC.defaultGroupIDForDesign;
            this.defaultGroupIDForDigitall = configurationC.defaultGroupIDForDigitall;
            this.defaultGroupIDForLargeFormat = configurationC.defaultGroupIDForLargeFormat;
            this.defaultGroupIDForLaser = configurationC.defaultGroupIDForLaser;
            this.defaultGroupIDForOffset = configurationC.defaultGroupIDForOffset;
            this.defaultGroupIDForSayer = configurationC.defaultGroupIDForSayer;
            this.savePathInNetworkMode = configurationC.savePathInNetworkMode;
            this.yekMetrMorabaMode = configurationC.yekMetrMorabaMode;
            this.showAll_kala = configurationC.showAll_kala;
            this.showAll_overallServices = configurationC.showAll_overallServices;
            this.showAll_services = configurationC.showAll_services;
            this.alwaysBackup = configurationC.alwaysBackup;
            this.roundUntil = configurationC.roundUntil;
            this.askBeforeSendTransactionSMS = configurationC.askBeforeSendTransactionSMS;
            this.askBeforeSendWelcomeSMS = configurationC.askBeforeSendWelcomeSMS;
            this.askBeforeSendChequeSMS = configurationC.askBeforeSendChequeSMS;
            this.defaultProgramCurrency = configurationC.defaultProgramCurrency;
            this.defaultFactorCurrency = configurationC.defaultFactorCurrency;
            this.firstProcessID = configurationC.firstProcessID;
            this.alwaysPreparingStatusAtFirst = configurationC.alwaysPreparingStatusAtFirst;
            this.alwaysShowWorkBookAtFirst = configurationC.alwaysShowWorkBookAtFirst;
            this.defaultRelateDesignerID = configurationC.defaultRelateDesignerID;
            this.defaultRelatePrint = configurationC.defaultRelatePrint;
            this.defaultCustomerID = configurationC.defaultCustomerID;
            this.defaultSellerID = configurationC.defaultSellerID;
            this.defaultDeviceIDDesign = configurationC.defaultDeviceIDDesign;
            this.defaultDeviceIDDigitall = configurationC.defaultDeviceIDDigitall;
            this.defaultDeviceIDLargeFormat = configurationC.defaultDeviceIDLargeFormat;
            this.defaultDeviceIDLaser = configurationC.defaultDeviceIDLaser;
            this.defaultDeviceIDOffset = configurationC.defaultDeviceIDOffset;
            this.defaultDeviceIDOther = configurationC.defaultDeviceIDOther;
            this.defaultAcceptType = configurationC.defaultAcceptType;
            this.defaultDeliveryType = configurationC.defaultDeliveryType;
            this.orderAddedSMS = configurationC.orderAddedSMS;
            this.askBeforeSendOrderAddedSMS = configurationC.askBeforeSendOrderAddedSMS;
            this.defaultSendOrderAddedSMS = configurationC.defaultSendOrderAddedSMS;
            this.defaultSendOrderAddedEmail = configurationC.defaultSendOrderAddedEmail;
            this.printWithoutPreview = configurationC.printWithoutPreview;
            this.alwaysPrintResid = configurationC.alwaysPrintResid;
            this.pishShomare = configurationC.pishShomare;
            this.callerID_ISActive = configurationC.callerID_ISActive;
            this.callerIDReadType = configurationC.callerIDReadType;
            this.addedStatusColor = configurationC.addedStatusColor;
            this.prepairingStatusColor = configurationC.prepairingStatusColor;
            this.doneStatusColor = configurationC.doneStatusColor;
            this.deletedStatusColor = configurationC.deletedStatusColor;
            this.getConfirmForEachProcessChange = configurationC.getConfirmForEachProcessChange;
            this.lastProcessID = configurationC.lastProcessID;
            this.lastProcessChangeStatusToDone = configurationC.lastProcessChangeStatusToDone;
            this.doneStatusChangeProcessToLast = configurationC.doneStatusChangeProcessToLast;
            this.thankCallSMS = configurationC.thankCallSMS;
            this.askBeforeSendThankCallSMS = configurationC.askBeforeSendThankCallSMS;
            this.callerIDAlertAutoCloseDelay = configurationC.callerIDAlertAutoCloseDelay;
            this.sendSMSJustToOrders = configurationC.sendSMSJustToOrders;
            this.printCompanyAddressOnFactor = configurationC.printCompanyAddressOnFactor;
            this.printCompanyTelOnFactor = configurationC.printCompanyTelOnFactor;
            this.printCompanyNameOnFactor = configurationC.printCompanyNameOnFactor;
            this.printOrderDescriptionOnFactor = configurationC.printOrderDescriptionOnFactor;
            this.printDaryaftiOrPardakhtiOnFactor = configurationC.printDaryaftiOrPardakhtiOnFactor;
            this.printOrderRemainOnFactor = configurationC.printOrderRemainOnFactor;
            this.printPersonRemainOnFactor = configurationC.printPersonRemainOnFactor;
            this.printPrintTimeOnFactor = configurationC.printPrintTimeOnFactor;
            this.printPersonSubscriptionIDOnFactor = configurationC.printPersonSubscriptionIDOnFactor;
            this.buyOrderColor = configurationC.buyOrderColor;
            this.buyBargashtOrderColor = configurationC.buyBargashtOrderColor;
            this.sellBargashtOrderColor = configurationC.sellBargashtOrderColor;
            this.allowChangeTotalPrice = configurationC.allowChangeTotalPrice;
            this.orderIDOrFactorIDinReportNoe1 = configurationC.orderIDOrFactorIDinReportNoe1;
            this.eghtesadiCode = configurationC.eghtesadiCode;
            this.postalCode = configurationC.postalCode;
            this.factorDescriptionFontSize = configurationC.factorDescriptionFontSize;
            this.printEghtesadiCodeOnFactor = configurationC.printEghtesadiCodeOnFactor;
            this.printPostalCodeOnFactor = configurationC.printPostalCodeOnFactor;
            this.printWidthHeightOnFactor = configurationC.printWidthHeightOnFactor;
            this.printMetrajKolOnFactor = configurationC.printMetrajKolOnFactor;
            this.factorTypeID = configurationC.factorTypeID;
            this.printOrderTitleOnFactor = configurationC.printOrderTitleOnFactor;
            this.alertDuplicateFactorIDs = configurationC.alertDuplicateFactorIDs;
            this.accountSortType = configurationC.accountSortType;
            // Messaging account values are copied exactly as stored, with no transformation on the
            // way.
            this.smsUserName = configurationC.smsUserName;
            this.smsPassword = configurationC.smsPassword;
            this.smsNumber = configurationC.smsNumber;
            this.emailUser = configurationC.emailUser;
            this.emailPassword = configurationC.emailPassword;
            this.onlineFilesSaveToLocation = configurationC.onlineFilesSaveToLocation;
            this.folderingType = configurationC.folderingType;
            this.onlineLink = configurationC.onlineLink;
            this.askBeforeSendOrderAddedEmail = configurationC.askBeforeSendOrderAddedEmail;
            this.askBeforeSendWellcomeEmail = configurationC.askBeforeSendWellcomeEmail;
            this.askBeforeSendTransactionEmail = configurationC.askBeforeSendTransactionEmail;
            this.askBeforeSendChequeEmail = configurationC.askBeforeSendChequeEmail;
            this.orderAddedEmail = configurationC.orderAddedEmail;
            this.syncPeriodInMinute = configurationC.syncPeriodInMinute;
            this.printSizeForQuantityBasedOnes = configurationC.printSizeForQuantityBasedOnes;
            this.printThumbnailOnFactor = configurationC.printThumbnailOnFactor;
            this.printCompanyIconOnFactor = configurationC.printCompanyIconOnFactor;
            this.alwaysAttach = configurationC.alwaysAttach;
            this.printDeliveryDateOnFactor = configurationC.printDeliveryDateOnFactor;
            this.alwaysFillOrderCaption = configurationC.alwaysFillOrderCaption;
            this.alwaysFillStore = configurationC.alwaysFillStore;
            this.imageDPIForPrint = configurationC.imageDPIForPrint;
            this.isCreditActive = configurationC.isCreditActive;

            // From here the values are the online-side texts, social links, deletion timing and
            // online display options.
            this.aboutUs = configurationC.aboutUs;
            this.rules = configurationC.rules;
            this.facebook = configurationC.facebook;
            this.twitter = configurationC.twitter;
            this.google = configurationC.google;
            this.linkedIn = configurationC.linkedIn;
            this.telegram = configurationC.telegram;
            this.timeToDelete = configurationC.timeToDelete;
            this.onlineOrderShowType = configurationC.onlineOrderShowType;
            this.canUserDeleteOnlineOrder = configurationC.canUserDeleteOnlineOrder;
             

            this.vahedPriceClacTypeForFormulaKala = configurationC.vahedPriceClacTypeForFormulaKala;

            this.factorDescription2 = configurationC.factorDescription2;
            this.factorDescription2FontSize = configurationC.factorDescription2FontSize;
            this.factorDescription3 = configurationC.factorDescription3;
            this.factorDescription3FontSize = configurationC.factorDescription3FontSize;
            this.printFactorHeader = configurationC.printFactorHeader;
            this.factorHeaderHeight = configurationC.factorHeaderHeight;
            this.factorHeaderImage = configurationC.factorHeaderImage;
            this.printFactorImagesAtEnd = configurationC.printFactorImagesAtEnd;
            this.printKalaNameOnFactor = configurationC.printKalaNameOnFactor;
            this.ExpandMainRibbonBarAtFirst = configurationC.ExpandMainRibbonBarAtFirst;

            this.SMSSubmitType = configurationC.SMSSubmitType;
            this.portNo = configurationC.portNo;
            this.gsmNo = configurationC.gsmNo;

            this.printFactorDateOnFactor = configurationC.printFactorDateOnFactor;
            this.printUserNameOnFactor = configurationC.printUserNameOnFactor;

            this.scaleDigits = configurationC.scaleDigits;

            this.defaultOrderByColumnInOrders = configurationC.defaultOrderByColumnInOrders;
            this.NetNewRegistrationRequestPopupDelay = configurationC.NetNewRegistrationRequestPopupDelay;
            this.NetNewOrderPopupDelay = configurationC.NetNewOrderPopupDelay;

            // Each percentage is copied together with the consider flag that decides whether it is
            // applied.
            this.defaultNewVatPercent = configurationC.defaultNewVatPercent;
            this.defaultAvarezPercent = configurationC.defaultAvarezPercent;
            this.considerVat = configurationC.considerVat;
            this.considerAvarez = configurationC.considerAvarez;
            this.telegramBotToken = configurationC.telegramBotToken;
            this.telegramLocalFilePath = configurationC.telegramLocalFilePath;
            this.telegramFolderingType = configurationC.telegramFolderingType;
            
            this.callerIDDeviceType = configurationC.callerIDDeviceType;

            this.addPictureSizeToOrderItem = configurationC.addPictureSizeToOrderItem;
            this.printSignatureOnFactor = configurationC.printSignatureOnFactor;
            this.printSignatureOnFactorType = configurationC.printSignatureOnFactorType;
            this.DefaultFactorDesignName = configurationC.DefaultFactorDesignName;
            this.printItemDesignOnFactor = configurationC.printItemDesignOnFactor;
            this.printItemServiceOnFactor = configurationC.printItemServiceOnFactor;
            this.printRowWithZeroValueOnFactor = configurationC.printRowWithZeroValueOnFactor;
            this.companyMelliCode = configurationC.companyMelliCode;
            this.printMelliCodeOnFactor = configurationC.printMelliCodeOnFactor;

            this.companyIconWidth = configurationC.companyIconWidth;
            this.companyIconHeight = configurationC.companyIconHeight;
            this.printFactorHeaderWithMainHeader = configurationC.printFactorHeaderWithMainHeader;

            this.thumbnailSizeOnFactor = configurationC.thumbnailSizeOnFactor;
            this.printFactorTimeOnFactor = configurationC.printFactorTimeOnFactor;

            this.printSharayetForoosh = configurationC.printSharayetForoosh;
            this.IsFactorNaghdi = configurationC.IsFactorNaghdi;
            this.IsFactorNonNaghdi = configurationC.IsFactorNonNaghdi;
            this.FactorSubTitle = configurationC.FactorSubTitle;

            this.printOrderCaptionOnFactor = configurationC.printOrderCaptionOnFactor;

            this.printMainHeaderOnFactor = configurationC.printMainHeaderOnFactor;
            this.showAlert = configurationC.showAlert;
            this.alert = configurationC.alert;

            this.showAllOnlineKala = configurationC.showAllOnlineKala;


            this.serviceType = configurationC.serviceType;
            this.kalaShowType = configurationC.kalaShowType;


            this.showRemainForNotConsiderKalaLogs = configurationC.showRemainForNotConsiderKalaLogs;

            this.printCompanyNameOnFactorCompanyDetails = configurationC.printCompanyNameOnFactorCompanyDetails;


            this.TelegramyarHash = configurationC.TelegramyarHash;
            this.TelegramyarMobile = configurationC.TelegramyarMobile;
            this.sendType_sms = configurationC.sendType_sms;
            this.sendType_Telegramyar = configurationC.PRINT_ORDER_TITLE_ON_FACTOR;

            // sendType_sms and sendType_Telegramyar are assigned a second time here. These later
            // assignments are the values they hold when init returns.
            this.sendType_sms = configurationC.sendType_sms;
            this.sendType_Telegramyar = configurationC.sendType_Telegramyar;
            this.sendType_bot = configurationC.sendType_bot;
            this.defaultTelegramTempPath = configurationC.defaultTelegramTempPath;
            // Paper padding values for left/right and top/bottom are copied as separate members.
            this.paper_LR_Padding = configurationC.paper_LR_Padding;
            this.paper_UB_Padding = configurationC.paper_UB_Padding;
            this.TelegramSignature = configurationC.TelegramSignature;

            this.isShowDelivery = configurationC.isShowDelivery;
            this.isOneOrder = configurationC.isOneOrder;
            this.printPayDetail = configurationC.printPayDetail;
            this.printFactorHeaderHeightWithHeader = configurationC.printFactorHeaderHeightWithHeader;
        }


        /// <summary>
        /// Loads the configuration row with id 1 into this instance's fields through
        /// InitializeVariables and returns whatever that call returns. The row is always id 1,
        /// whatever this instance's own id is. Passing _dontClose = true leaves the shared
        /// connection open after the read, so the caller can keep using it and must close it later.
        /// _dontSelectImage is passed straight through to InitializeVariables.
        /// </summary>
        public bool select(bool _dontClose = false,bool _dontSelectImage=false)
        {
            try
            {
                string queryString = "SELECT * FROM configuration WHERE id=@id"; ;

                // The command and reader sit in using blocks, so both are disposed before finally
                // runs. The connection itself is handled only by the finally.
                using (SqlCommand cmd = new SqlCommand(queryString,con))
                {
                    cmd.CommandTimeout = CommandTimeout;
                    // The id is fixed at 1. Use select(int) to load a different row.
                    cmd.Parameters.AddWithValue("@id", 1);
                    openConnection();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                       // The return inside the using blocks still disposes the reader and command,
                       // and then runs finally.
                       return InitializeVariables(reader, true, _dontSelectImage);
                    }
                }
            }
            catch (Exception exp)
            {
                // The error is logged under the selectWithUniqueColumn sub-error code and then
                // rethrown, so callers still receive the exception after errorHandler has written
                // it.
                errorHandler.writeError(classEnum.configurationClass, subErrors.selectWithUniqueColumn, exp);
                throw exp;
            }
            finally
            {
                // Closing is skipped only when the caller asked to keep the connection open.
                if(!_dontClose)closeConnection();
            }
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns InitializeVariables'
        /// result. Unlike the parameterless overload, it always closes the connection in finally
        /// and passes no image-skip option. Whether a missing id yields false or something else is
        /// decided by InitializeVariables.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string queryString = "SELECT * FROM configuration WHERE id=@id"; ;
                SqlCommand cmd = GetSqlCommand(queryString);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The reader isn't wrapped in using. InitializeVariables consumes it before
                // finally closes the connection, so it can't be read after this method returns.
                SqlDataReader reader = cmd.ExecuteReader();
                return InitializeVariables(reader, true);
            }
            catch (Exception exp)
            {
                // The error is logged with the same sub-error code as the other select overload
                // and rethrown.
                errorHandler.writeError(classEnum.configurationClass, subErrors.selectWithUniqueColumn, exp);
                throw exp;
            } finally { closeConnection(); }
        }
        #region --- selectColumn

        /// <summary>
        /// خواندن مقدار دلخواه از دیتابیس
        /// </summary>
        /// <param name="columnName">نام ستونی که می خواهید مقدارش خوانده شود</param>
        /// <param name="tc">نوع دیتای اینگی که ستون از آن نوع است</param>
        public object selectColumn(string columnName, TypeCode tc)
        {
            // Reads one column of configuration row 1 and converts it with
            // dataBaseUtils.return_Sdr_value according to tc. Failures are logged under the
            // selectColumn code and rethrown, and the connection is closed in finally either way.
            try
            {
                // columnName is concatenated into the SQL text rather than parameterised, so it is
                // checked first. A name such as companyTel passes. One containing a quote,
                // semicolon or parentheses throws ArgumentException, which the catch below logs
                // and rethrows.
                checkSqlColumnList(columnName);
                string queryString = "SELECT " + columnName + " FROM configuration WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(queryString);
                cmd.Parameters.AddWithValue("@id", 1);
                openConnection();
                SqlDataReader reader = cmd.ExecuteReader();

                // Read is called only when a row exists. With no row, the reader is passed to
                // return_Sdr_value without having been advanced.
                if (reader.HasRows)
                    reader.Read();
                // The value is extracted while the connection is still open. finally closes it
                // only after this expression has been evaluated.
                return dataBaseUtils.return_Sdr_value(tc,reader,columnName);
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.configurationClass, subErrors.selectColumn, exp);
                throw exp;
            } finally { closeConnection(); }
        }
        /// <summary>
        /// انتخاب دیتاهایی که بر اساس یک ستون مورد نظر فیلتر شده اند 
        /// </summary>
        /// <param name="columnName">ستون مورد نظر</param>
        /// <param name="value">مقدار ستون مورد نظر</param>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // Returns a reader over the configuration table, optionally filtered by columnName =
            // value, grouped and ordered. Any argument left as "" drops its clause; with all
            // defaults the query is SELECT * FROM configuration WHERE 1=1. There is no finally
            // here, so the connection stays open. The caller owns the reader and has to close it
            // and the connection. Failures are logged and null is returned instead of an
            // exception, so callers must check for null.
            try
            {
                // Each non-empty name is validated because all three are spliced into the SQL
                // text; only value travels as a parameter. Empty strings skip the check, since
                // checkSqlColumnList would reject them.
                if (columnName != "") checkSqlColumnList(columnName);
                if (orderByColumn != "") checkSqlColumnList(orderByColumn);
                if (groupByColumn != "") checkSqlColumnList(groupByColumn);
                // For example, columnName "id", groupByColumn "" and orderByColumn "companyName
                // DESC" give SELECT * FROM configuration WHERE 1=1  AND id=@cn  ORDER BY
                // companyName DESC. A non-empty groupByColumn replaces * in the select list, so
                // only that column comes back. WHERE 1=1 lets the AND clause be appended without
                // tracking whether a WHERE already exists.
                string queryString = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM configuration WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(queryString);
                // The parameter is added only when the filter clause was emitted, so @cn and its
                // clause always appear together.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                // The reader is returned while still open. Disposing or closing it, and closing
                // the connection afterwards, is left to the caller.
                SqlDataReader reader = cmd.ExecuteReader();
                return reader;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.configurationClass, subErrors.selectRelToColumn, exp, true);
                // Returning null is how callers learn that the query failed; the exception itself
                // has already gone to errorHandler.
                return null;
            }
        }

        /// <summary>
        /// Throws ArgumentException unless text is a comma-separated list of identifiers made of
        /// word characters, square brackets and dots, each optionally followed by ASC or DESC in
        /// any case. For example, "[dbo].configuration.id asc, companyName" passes, "id; DELETE"
        /// fails on the semicolon, and "count(id)" fails on the parentheses. Null throws. An empty
        /// or all-space string also throws, because at least one name character is required; that
        /// is why callers skip the check for "".
        /// </summary>
        private static void checkSqlColumnList(string text)
        {
            if (text == null || !Regex.IsMatch(text, @"^\s*[\w\[\]\.]+(\s+(ASC|DESC))?(\s*,\s*[\w\[\]\.]+(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
                throw new ArgumentException("Invalid column name.");
        }

        #endregion
      

    }
}
