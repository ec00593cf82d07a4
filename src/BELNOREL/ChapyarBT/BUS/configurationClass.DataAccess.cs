/*
 * Loads and saves application settings kept in the SQL Server table configuration, where the
 * settings row has id 1, and mirrors its columns in fields on this object. Loading runs through
 * select, which hands a data reader to InitializeVariables; init copies the fields from another
 * instance without touching the database. Each uppercase property setter writes its own column
 * through SaveConfigProperty before it updates the field, so a failed write leaves the in-memory
 * value unchanged. Methods that put a column name into SQL text check it against the names of
 * configurationEnum first. Most methods close the connection in finally, but selectRelToColumn
 * returns a reader that is still open, and select can be told to leave the connection open.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.ChapyarBT.Utils;
    using BELNOREL.ExceptionHandling;
    using ChapyarHelper.ChapyarSystem.Enums;
    using Dapper;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Text;

    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// Copies settings from another instance field by field, assigning the backing fields
        /// rather than the uppercase properties. No SaveConfigProperty call and no database write
        /// happens. Reference-type values such as companyIcon and factorHeaderImage are shared with
        /// configurationC, not duplicated. A null argument throws NullReferenceException on the
        /// first assignment.
        /// </summary>
        public void init(configurationClass configurationC)
        {
            // The id is copied too, so later property setters on this instance still target row 1,
            // because SaveConfigProperty always uses id 1 in its WHERE clause.
            id = configurationC.id;
            companyName = configurationC.companyName;
            companyIcon = configurationC.companyIcon;
            companyTel = configurationC.companyTel;
            companyEmail = configurationC.companyEmail;
            companyAddress = configurationC.companyAddress;
            bestankarPercent = configurationC.bestankarPercent;
            maximumCredit = configurationC.maximumCredit;
            minimumCredit = configurationC.minimumCredit;
            pass3 = configurationC.pass3;
            factorDescription = configurationC.factorDescription;
            defaultFactorSize = configurationC.defaultFactorSize;
            immediatePrint = configurationC.immediatePrint;
            alwaysPrintInvoice = configurationC.alwaysPrintInvoice;
            defaultVizitWidth = configurationC.defaultVizitWidth;
            defaultVizitHeight = configurationC.defaultVizitHeight;
            maxThumbnailPixel = configurationC.maxThumbnailPixel;
            saveThumbnail = configurationC.saveThumbnail;
            defaultAccessGroupID = configurationC.defaultAccessGroupID;
            defaultPriceGroupID = configurationC.defaultPriceGroupID;
            defaultPishvand = configurationC.defaultPishvand;
            defaultStoreID = configurationC.defaultStoreID;
            defaultSendSMSToMainJust = configurationC.defaultSendSMSToMainJust;
            defaultSendWellcomeSMS = configurationC.defaultSendWellcomeSMS;
            defaultSendTransactionSMS = configurationC.defaultSendTransactionSMS;
            defaultSendEmailToMainJust = configurationC.defaultSendEmailToMainJust;
            defaultSendWellcomeEmail = configurationC.defaultSendWellcomeEmail;
            defaultSendTransactionEmail = configurationC.defaultSendTransactionEmail;
            defualtLoadNumber = configurationC.defualtLoadNumber;
            defaultBackupPath = configurationC.defaultBackupPath;
            defaultOrderCommentGroupID = configurationC.defaultOrderCommentGroupID;
            defaultPayCommentGroupID = configurationC.defaultPayCommentGroupID;
            defaultBasicInfoCommentGroupID = configurationC.defaultBasicInfoCommentGroupID;
            managerMobile = configurationC.managerMobile;
            sendChequeSMSDayBefore = configurationC.sendChequeSMSDayBefore;
            sendAutomaticSMS = configurationC.sendAutomaticSMS;
            sendReportSMS = configurationC.sendReportSMS;
            sendReportSMSTime = configurationC.sendReportSMSTime;
            transactionSMS = configurationC.transactionSMS;
            newCustomerSMS = configurationC.newCustomerSMS;
            chequeSMS = configurationC.chequeSMS;
            managerEmail = configurationC.managerEmail;
            sendChequeEmailDayBefore = configurationC.sendChequeEmailDayBefore;
            sendAutomaticEmail = configurationC.sendAutomaticEmail;
            sendReportEmail = configurationC.sendReportEmail;
            sendReportEmailTime = configurationC.sendReportEmailTime;
            transactionEmail = configurationC.transactionEmail;
            newCustomerEmail = configurationC.newCustomerEmail;
            chequeEmail = configurationC.chequeEmail;
            defaultPassword = configurationC.defaultPassword;
            defaultRaste = configurationC.defaultRaste;
            defaultGroupIDForDesign = configurationC.defaultGroupIDForDesign;
            defaultGroupIDForDigitall = configurationC.defaultGroupIDForDigitall;
            defaultGroupIDForLargeFormat = configurationC.defaultGroupIDForLargeFormat;
            defaultGroupIDForLaser = configurationC.defaultGroupIDForLaser;
            defaultGroupIDForOffset = configurationC.defaultGroupIDForOffset;
            defaultGroupIDForSayer = configurationC.defaultGroupIDForSayer;
            savePathInNetworkMode = configurationC.savePathInNetworkMode;
            yekMetrMorabaMode = configurationC.yekMetrMorabaMode;
            showAll_kala = configurationC.showAll_kala;
            showAll_overallServices = configurationC.showAll_overallServices;
            showAll_services = configurationC.showAll_services;
            alwaysBackup = configurationC.alwaysBackup;
            roundUntil = configurationC.roundUntil;
            askBeforeSendTransactionSMS = configurationC.askBeforeSendTransactionSMS;
            askBeforeSendWelcomeSMS = configurationC.askBeforeSendWelcomeSMS;
            askBeforeSendChequeSMS = configurationC.askBeforeSendChequeSMS;
            defaultProgramCurrency = configurationC.defaultProgramCurrency;
            defaultFactorCurrency = configurationC.defaultFactorCurrency;
            firstProcessID = configurationC.firstProcessID;
            alwaysPreparingStatusAtFirst = configurationC.alwaysPreparingStatusAtFirst;
            alwaysShowWorkBookAtFirst = configurationC.alwaysShowWorkBookAtFirst;
            defaultRelateDesignerID = configurationC.defaultRelateDesignerID;
            defaultRelatePrint = configurationC.defaultRelatePrint;
            defaultCustomerID = configurationC.defaultCustomerID;
            defaultSellerID = configurationC.defaultSellerID;
            defaultDeviceIDDesign = configurationC.defaultDeviceIDDesign;
            defaultDeviceIDDigitall = configurationC.defaultDeviceIDDigitall;
            defaultDeviceIDLargeFormat = configurationC.defaultDeviceIDLargeFormat;
            defaultDeviceIDLaser = configurationC.defaultDeviceIDLaser;
            defaultDeviceIDOffset = configurationC.defaultDeviceIDOffset;
            defaultDeviceIDOther = configurationC.defaultDeviceIDOther;
            defaultAcceptType = configurationC.defaultAcceptType;
            defaultDeliveryType = configurationC.defaultDeliveryType;
            orderAddedSMS = configurationC.orderAddedSMS;
            askBeforeSendOrderAddedSMS = configurationC.askBeforeSendOrderAddedSMS;
            defaultSendOrderAddedSMS = configurationC.defaultSendOrderAddedSMS;
            defaultSendOrderAddedEmail = configurationC.defaultSendOrderAddedEmail;
            printWithoutPreview = configurationC.printWithoutPreview;
            alwaysPrintResid = configurationC.alwaysPrintResid;
            pishShomare = configurationC.pishShomare;
            callerID_ISActive = configurationC.callerID_ISActive;
            callerIDReadType = configurationC.callerIDReadType;
            addedStatusColor = configurationC.addedStatusColor;
            prepairingStatusColor = configurationC.prepairingStatusColor;
            doneStatusColor = configurationC.doneStatusColor;
            deletedStatusColor = configurationC.deletedStatusColor;
            getConfirmForEachProcessChange = configurationC.getConfirmForEachProcessChange;
            lastProcessID = configurationC.lastProcessID;
            lastProcessChangeStatusToDone = configurationC.lastProcessChangeStatusToDone;
            doneStatusChangeProcessToLast = configurationC.doneStatusChangeProcessToLast;
            thankCallSMS = configurationC.thankCallSMS;
            askBeforeSendThankCallSMS = configurationC.askBeforeSendThankCallSMS;
            callerIDAlertAutoCloseDelay = configurationC.callerIDAlertAutoCloseDelay;
            sendSMSJustToOrders = configurationC.sendSMSJustToOrders;
            printCompanyAddressOnFactor = configurationC.printCompanyAddressOnFactor;
            printCompanyTelOnFactor = configurationC.printCompanyTelOnFactor;
            printCompanyNameOnFactor = configurationC.printCompanyNameOnFactor;
            printOrderDescriptionOnFactor = configurationC.printOrderDescriptionOnFactor;
            printDaryaftiOrPardakhtiOnFactor = configurationC.printDaryaftiOrPardakhtiOnFactor;
            printOrderRemainOnFactor = configurationC.printOrderRemainOnFactor;
            printPersonRemainOnFactor = configurationC.printPersonRemainOnFactor;
            printPrintTimeOnFactor = configurationC.printPrintTimeOnFactor;
            printPersonSubscriptionIDOnFactor = configurationC.printPersonSubscriptionIDOnFactor;
            buyOrderColor = configurationC.buyOrderColor;
            buyBargashtOrderColor = configurationC.buyBargashtOrderColor;
            sellBargashtOrderColor = configurationC.sellBargashtOrderColor;
            allowChangeTotalPrice = configurationC.allowChangeTotalPrice;
            orderIDOrFactorIDinReportNoe1 = configurationC.orderIDOrFactorIDinReportNoe1;
            eghtesadiCode = configurationC.eghtesadiCode;
            postalCode = configurationC.postalCode;
            factorDescriptionFontSize = configurationC.factorDescriptionFontSize;
            printEghtesadiCodeOnFactor = configurationC.printEghtesadiCodeOnFactor;
            printPostalCodeOnFactor = configurationC.printPostalCodeOnFactor;
            printWidthHeightOnFactor = configurationC.printWidthHeightOnFactor;
            printMetrajKolOnFactor = configurationC.printMetrajKolOnFactor;
            factorTypeID = configurationC.factorTypeID;
            printOrderTitleOnFactor = configurationC.printOrderTitleOnFactor;
            alertDuplicateFactorIDs = configurationC.alertDuplicateFactorIDs;
            accountSortType = configurationC.accountSortType;
            smsUserName = configurationC.smsUserName;
            smsPassword = configurationC.smsPassword;
            smsNumber = configurationC.smsNumber;
            emailUser = configurationC.emailUser;
            emailPassword = configurationC.emailPassword;
            onlineFilesSaveToLocation = configurationC.onlineFilesSaveToLocation;
            folderingType = configurationC.folderingType;
            onlineLink = configurationC.onlineLink;
            askBeforeSendOrderAddedEmail = configurationC.askBeforeSendOrderAddedEmail;
            askBeforeSendWellcomeEmail = configurationC.askBeforeSendWellcomeEmail;
            askBeforeSendTransactionEmail = configurationC.askBeforeSendTransactionEmail;
            askBeforeSendChequeEmail = configurationC.askBeforeSendChequeEmail;
            orderAddedEmail = configurationC.orderAddedEmail;
            syncPeriodInMinute = configurationC.syncPeriodInMinute;
            printSizeForQuantityBasedOnes = configurationC.printSizeForQuantityBasedOnes;
            printThumbnailOnFactor = configurationC.printThumbnailOnFactor;
            printCompanyIconOnFactor = configurationC.printCompanyIconOnFactor;
            alwaysAttach = configurationC.alwaysAttach;
            printDeliveryDateOnFactor = configurationC.printDeliveryDateOnFactor;
            alwaysFillOrderCaption = configurationC.alwaysFillOrderCaption;
            alwaysFillStore = configurationC.alwaysFillStore;
            imageDPIForPrint = configurationC.imageDPIForPrint;
            isCreditActive = configurationC.isCreditActive;
            aboutUs = configurationC.aboutUs;
            rules = configurationC.rules;
            facebook = configurationC.facebook;
            twitter = configurationC.twitter;
            google = configurationC.google;
            linkedIn = configurationC.linkedIn;
            telegram = configurationC.telegram;
            timeToDelete = configurationC.timeToDelete;
            onlineOrderShowType = configurationC.onlineOrderShowType;
            canUserDeleteOnlineOrder = configurationC.canUserDeleteOnlineOrder;

            // The fields below follow the same pattern of plain assignment. Blank lines only group
            // them and do not change behaviour.
            vahedPriceClacTypeForFormulaKala = configurationC.vahedPriceClacTypeForFormulaKala;
            factorDescription2 = configurationC.factorDescription2;
            factorDescription2FontSize = configurationC.factorDescription2FontSize;
            factorDescription3 = configurationC.factorDescription3;
            factorDescription3FontSize = configurationC.factorDescription3FontSize;
            printFactorHeader = configurationC.printFactorHeader;
            factorHeaderHeight = configurationC.factorHeaderHeight;
            factorHeaderImage = configurationC.factorHeaderImage;
            printFactorImagesAtEnd = configurationC.printFactorImagesAtEnd;
            printKalaNameOnFactor = configurationC.printKalaNameOnFactor;
            SMSSubmitType = configurationC.SMSSubmitType;
            portNo = configurationC.portNo;
            gsmNo = configurationC.gsmNo;
            printFactorDateOnFactor = configurationC.printFactorDateOnFactor;
            printUserNameOnFactor = configurationC.printUserNameOnFactor;
            scaleDigits = configurationC.scaleDigits;
            defaultOrderByColumnInOrders = configurationC.defaultOrderByColumnInOrders;
            NetNewRegistrationRequestPopupDelay = configurationC.NetNewRegistrationRequestPopupDelay;
            NetNewOrderPopupDelay = configurationC.NetNewOrderPopupDelay;

            // Tax-related defaults, copied as they are, with no range check on the percentages.
            defaultNewVatPercent = configurationC.defaultNewVatPercent;
            defaultAvarezPercent = configurationC.defaultAvarezPercent;
            considerVat = configurationC.considerVat;
            considerAvarez = configurationC.considerAvarez;


            // Telegram bot settings, including the token, are copied as plain values.
            telegramBotToken = configurationC.telegramBotToken;
            telegramLocalFilePath = configurationC.telegramLocalFilePath;
            telegramFolderingType = configurationC.telegramFolderingType;

            callerIDDeviceType = configurationC.callerIDDeviceType;
            addPictureSizeToOrderItem = configurationC.addPictureSizeToOrderItem;
            printSignatureOnFactor = configurationC.printSignatureOnFactor;
            printSignatureOnFactorType = configurationC.printSignatureOnFactorType;
            DefaultFactorDesignName = configurationC.DefaultFactorDesignName;
            printItemDesignOnFactor = configurationC.printItemDesignOnFactor;
            printItemServiceOnFactor = configurationC.printItemServiceOnFactor;
            printRowWithZeroValueOnFactor = configurationC.printRowWithZeroValueOnFactor;

            companyMelliCode = configurationC.companyMelliCode;
            printMelliCodeOnFactor = configurationC.printMelliCodeOnFactor;
            companyIconWidth = configurationC.companyIconWidth;
            companyIconHeight = configurationC.companyIconHeight;
            printFactorHeaderWithMainHeader = configurationC.printFactorHeaderWithMainHeader;
            thumbnailSizeOnFactor = configurationC.thumbnailSizeOnFactor;
            printFactorTimeOnFactor = configurationC.printFactorTimeOnFactor;
            printSharayetForoosh = configurationC.printSharayetForoosh;
            IsFactorNaghdi = configurationC.IsFactorNaghdi;
            IsFactorNonNaghdi = configurationC.IsFactorNonNaghdi;
            FactorSubTitle = configurationC.FactorSubTitle;
            printOrderCaptionOnFactor = configurationC.printOrderCaptionOnFactor;
            printMainHeaderOnFactor = configurationC.printMainHeaderOnFactor;
            showAlert = configurationC.showAlert;
            alert = configurationC.alert;
            showAllOnlineKala = configurationC.showAllOnlineKala;
            serviceType = configurationC.serviceType;
            kalaShowType = configurationC.kalaShowType;
            showRemainForNotConsiderKalaLogs = configurationC.showRemainForNotConsiderKalaLogs;
            printCompanyNameOnFactorCompanyDetails = configurationC.printCompanyNameOnFactorCompanyDetails;
            TelegramyarHash = configurationC.TelegramyarHash;
            TelegramyarMobile = configurationC.TelegramyarMobile;
            sendType_sms = configurationC.sendType_sms;
            sendType_Telegramyar = configurationC.PRINT_ORDER_TITLE_ON_FACTOR;
            sendType_sms = configurationC.sendType_sms;
            sendType_Telegramyar = configurationC.sendType_Telegramyar;
            // From here the remaining fields are again copied one to one from configurationC.
            sendType_bot = configurationC.sendType_bot;
            defaultTelegramTempPath = configurationC.defaultTelegramTempPath;
            paper_LR_Padding = configurationC.paper_LR_Padding;
            paper_UB_Padding = configurationC.paper_UB_Padding;
            TelegramSignature = configurationC.TelegramSignature;
            isShowDelivery = configurationC.isShowDelivery;
            isOneOrder = configurationC.isOneOrder;
            printPayDetail = configurationC.printPayDetail;
            printFactorHeaderHeightWithHeader = configurationC.printFactorHeaderHeightWithHeader;
            PersonBedBesMode = configurationC.PersonBedBesMode;
            printBuyerBox = configurationC.printBuyerBox;
            printSellerBox = configurationC.printSellerBox;
            printPicDescription = configurationC.printPicDescription;
        }

        /// <summary>
        /// Creates row 1 if it is missing, so a later UPDATE ... WHERE id=1 has a row to change.
        /// Only id is supplied in the INSERT, so the other columns get whatever the table gives
        /// them. Thanks to IF NOT EXISTS, repeated calls never add a second row. The connection is
        /// opened here and not closed; callers such as SaveConfigProperty close it in their finally
        /// block.
        /// </summary>
        private void EnsureConfigRowExists()
        {
            // Check and insert run in one batch, so a single round trip covers both the "already
            // there" and the "must create" cases.
            const string sql = @"IF NOT EXISTS (SELECT 1 FROM configuration WHERE id=@id) INSERT INTO configuration (id) VALUES (@id);";
            SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
            cmd.Parameters.AddWithValue("@id", 1);
            openConnection();
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Public entry point for making sure the settings row exists. Like the private helper, it
        /// does not call closeConnection, so the connection stays open after it returns.
        /// </summary>
        public void EnsureDefaultRowExists()
        {
            EnsureConfigRowExists();
        }

        /// <summary>
        /// Decides whether a name may be spliced into SQL as a column. Null returns false, and
        /// otherwise the name must equal one of configurationEnum's names, ignoring case. For
        /// example, "COMPANYNAME" matches a member named companyName. The enum names are fetched
        /// again on every call.
        /// </summary>
        private static bool isConfigColumn(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(configurationEnum)).Any(field => string.Equals(field, columnName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Turns a property value into something the SqlParameter can carry. The checks run in
        /// order: null, then Image, then enum, and anything else passes through as it is.
        /// </summary>
        private object ToConfigDbValue(object value)
        {
            // DBNull.Value is what ADO.NET needs to write SQL NULL.
            if (value == null)
                return DBNull.Value;

            // Images are stored as PNG bytes whatever their source format, so an image column
            // receives a byte array rather than an Image object.
            Image image = value as Image;
            if (image != null)
                return toolsSpace.tools.ConvertImageToByteArray(image, ImageFormat.Png);

            // Enums are written as their int value. For example, an enum member whose underlying
            // value is 2 is stored as 2.
            Type type = value.GetType();
            if (type.IsEnum)
                return Convert.ToInt32(value);

            return value;
        }

        /// <summary>
        /// Writes one column of row 1 and is the shared back end of all the uppercase property
        /// setters. The order is: validate the name, ensure row 1 exists, then UPDATE. Zero
        /// affected rows counts as failure. Every exception is logged and rethrown, and the
        /// connection is closed on the way out.
        /// </summary>
        private void SaveConfigProperty(string columnName, object value)
        {
            // This check runs before the try block, so an invalid name throws ArgumentException
            // without being logged and without any database access.
            if (!Enum.GetNames(typeof(configurationEnum)).Any(field => string.Equals(field, columnName, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Invalid configuration column: " + columnName, nameof(columnName));

            try
            {
                // Runs first so that the UPDATE below can only affect zero rows when something
                // outside this code removed the row in between.
                EnsureConfigRowExists();

                // columnName goes straight into the SQL text, which is why it was matched against
                // configurationEnum above. The value itself travels as the @cn parameter.
                string sql = "UPDATE configuration SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", 1);
                cmd.Parameters.AddWithValue("@cn", ToConfigDbValue(value));

                // ExecuteNonQuery returns rows affected. With id fixed at 1, the expected result
                // is 1, and 0 means no row matched.
                int Output_Result = cmd.ExecuteNonQuery();
                if (Output_Result <= 0)
                    throw new InvalidOperationException("Configuration update failed for column: " + columnName);
            }
            catch (Exception exp)
            {
                // Logged under the update category, and then the bare throw passes the same
                // exception on to the property setter, so its field assignment never runs.
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.update, exp);
                throw;
            }
            finally
            {
                // Closes the connection that EnsureConfigRowExists opened, on success and on
                // failure alike.
                closeConnection();
            }
        }

        // لود کردن اطلاعات تنظیمات مربوط به فرم اصلی
        public bool select(bool _dontClose = false, bool _dontSelectImage = false, bool selectLogo = true)
        {
            // Loads row 1 into this object's fields. With _dontClose true the connection is left
            // open for the caller to reuse; otherwise it is closed in finally. The return value is
            // whatever InitializeVariables returns.
            try
            {
                string sql = "SELECT * FROM configuration WHERE id=@id";
                // Locks on the connection object so that threads going through this path do not
                // use the shared connection at the same time.
                lock (con)
                {
                    using (SqlCommand cmd = new SqlCommand(sql, con))
                    {
                        cmd.CommandTimeout = CommandTimeout;
                        cmd.Parameters.AddWithValue("@id", 1);
                        // The connection is opened inside the lock, after the command is built, so
                        // the open and the read happen under the same lock.
                        openConnection();
                       
                        using (SqlDataReader Sdr = cmd.ExecuteReader())
                        {
                            // The second argument is passed as true, and _dontSelectImage is
                            // handed on so callers can skip loading image columns; selectLogo
                            // false skips them too.
                            bool _ok = InitializeVariables(Sdr, true, _dontSelectImage || !selectLogo);
                            return _ok;
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.select, exp);
                throw exp;
            }
            finally
            {
                // The connection is closed after the reader's using block has disposed it, unless
                // the caller asked to keep it open.
                if (!_dontClose)
                    closeConnection();

            }
        }


        /// <summary>
        /// Loads the row with the given id instead of row 1, always including image columns. It
        /// always closes the connection in finally, and any exception is logged and rethrown.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string sql = "SELECT * FROM configuration WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The reader is passed on without a using block, so it is still open when
                // closeConnection runs in finally.
                SqlDataReader Sdr = cmd.ExecuteReader();
                return InitializeVariables(Sdr, true, false);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.select, exp);
                throw exp;
            }
            finally
            {

                // Unlike the parameterless overload, this one has no option to keep the connection
                // open.
                closeConnection();
            }
        }

        /// <summary>
        /// Reads a single column of row 1 and converts it according to tc through
        /// dataBaseUtils.return_Sdr_value. The column name must be a configurationEnum name. Errors
        /// are logged and rethrown.
        /// </summary>
        public object selectColumn(string columnName, TypeCode tc)
        {
            try
            {
                // The name is validated inside try, so an invalid name is also logged under
                // selectColumn before the ArgumentException is rethrown.
                if (!isConfigColumn(columnName))
                    throw new ArgumentException("Invalid configuration column: " + columnName, "columnName");

                // Only the one validated column is selected, which avoids reading image columns
                // when a single value is all that is needed.
                string sql = "SELECT " + columnName + " FROM configuration WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", 1);
                openConnection();
                SqlDataReader Sdr = cmd.ExecuteReader();

                // Read is only called when a row exists. When row 1 is missing, the reader is
                // handed on without being advanced.
                if (Sdr.HasRows)
                    Sdr.Read();

                // For example, selectColumn("companyName", TypeCode.String) selects companyName
                // from row 1 and returns the value produced for TypeCode.String.
                return dataBaseUtils.return_Sdr_value(tc, Sdr, columnName);

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.selectColumn, exp);
                throw exp;
            }
            finally
            {

                closeConnection();
            }
        }

        /// <summary>
        /// An empty columnName means no filter, so every row is returned. orderByColumn and
        /// groupByColumn are pasted into the SQL as given. GROUP BY is appended before ORDER BY.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // Unlike the other query methods, this one has no finally block, so the connection
            // stays open along with the returned reader and the caller is responsible for closing
            // both.
            try
            {
                if (columnName != "" && !isConfigColumn(columnName))
                    throw new ArgumentException("Invalid configuration column: " + columnName, "columnName");

                // WHERE 1=1 lets the optional filter always begin with AND. For example,
                // columnName "id", no grouping and ordering "id" gives SELECT * FROM configuration
                // WHERE 1=1 AND id=@cn ORDER BY id.
                string sql = "SELECT * FROM configuration WHERE 1=1 " +
                                                          (columnName == "" ? "" : (" AND " + columnName + "=@cn ")) +
                                                          (groupByColumn == "" ? "" : (" GROUP BY " + groupByColumn + " ")) +
                                                          (orderByColumn == "" ? "" : (" ORDER BY " + orderByColumn + " "));

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                // The parameter is only added when the filter is present, which keeps the
                // parameter list in step with the SQL text.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader Sdr = cmd.ExecuteReader();
                // The reader is returned open and reads from the live connection.
                return Sdr;

            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.selectRelToColumn, exp);
                // Errors are logged and turned into null rather than rethrown, so callers must
                // check for null before reading.
                return null;
            }

        }

        /// <summary>
        /// Returns the number of rows updated for the given id, or -1 on error. Unlike
        /// SaveConfigProperty, the value is passed to SQL without the image or enum conversion; a
        /// null value is written as NULL.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            // The name check uses First, which throws when no enum name matches; the catch below
            // then turns that into -1. A null columnName also throws, inside the lambda, and ends
            // as -1 the same way.
            try
            {
                // checking input column's name validity
                if (Enum.GetNames(typeof(configurationEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // Unlike SaveConfigProperty, this method does not make sure the row exists first,
                // so a missing id simply yields 0 rows updated.
                string sql = "UPDATE configuration SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // The value is sent as it is, so an Image or enum value is not converted as
                // ToConfigDbValue would do.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                // Returns rows affected. For example, 1 when the id exists and 0 when it does not.
                int Output_Result = cmd.ExecuteNonQuery();
                return Output_Result;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.update, exp);
                // Every failure, whether from the name lookup or from SQL, is logged under update
                // and reported as -1 instead of being thrown.
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Deletes the row with the given id and returns true when at least one row was removed.
        /// Errors are logged and rethrown, and the connection is always closed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM configuration WHERE id=@id;";

                // When asked, the DELETE is surrounded by statements that disable and then
                // re-enable the trigger configuration_delete_syncID, so that the delete runs
                // without that trigger firing.
                if (_disableTrigger)
                {
                    // Inserting at index 0 puts DISABLE before the DELETE, and the append puts
                    // ENABLE after it. All three statements go in one command.
                    sql = sql.Insert(0, " DISABLE TRIGGER configuration_delete_syncID ON configuration;");
                    sql += " ENABLE TRIGGER configuration_delete_syncID ON configuration;";
                }

                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                int Output_Result = cmd.ExecuteNonQuery();
                // The count comes from the batch as a whole, and for example a deleted row makes
                // it positive, giving true.
                return (Output_Result > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.delete, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Deletes every row whose given column equals value. It returns false for an unknown
        /// column name, for zero deleted rows and for any error, so callers cannot tell these cases
        /// apart.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The early return happens inside try, so finally still calls closeConnection even
                // though nothing was opened here.
                if (!isConfigColumn(columnName))
                    return false;

                // The validated column name is spliced into the SQL text, while the value travels
                // as @cn.
                string sql = "DELETE FROM configuration WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int Output_Result = cmd.ExecuteNonQuery();
                return (Output_Result > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.deleteRelToColumn, exp);
                // The error is logged under deleteRelToColumn and reported as false instead of
                // being thrown.
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Builds a new instance and loads row 1 into it with image and logo columns included. The
        /// connection is closed afterwards. Select's boolean result is ignored, so the instance is
        /// returned whatever InitializeVariables reported. Exceptions are logged under
        /// getDefaultConfig and rethrown.
        /// </summary>
        public static configurationClass GetDefaultConfiguration()
        {
            try
            {
                var result = new configurationClass();
                // Passing _dontClose false closes the connection after loading, and selectLogo
                // keeps its default of true, so image columns are loaded too.
                result.select(false, false);
                return result;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.getDefaultConfig, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Maps a rasteEnum value to the default group id held in the matching property. For
        /// example, rasteEnum.laser returns DEFAULT_GROUP_ID_FOR_LASER.
        /// </summary>
        public int getDefaultGroup(rasteEnum raste)
        {
            switch (raste)
            {
                case rasteEnum.design:
                    return DEFAULT_GROUP_ID_FOR_DESIGN;
                case rasteEnum.digital:
                    return DEFAULT_GROUP_ID_FOR_DIGITALL;
                case rasteEnum.largeFormat:
                    return DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                case rasteEnum.laser:
                    return DEFAULT_GROUP_ID_FOR_LASER;
                case rasteEnum.offset:
                    return DEFAULT_GROUP_ID_FOR_OFFSET;
                case rasteEnum.sayer:
                    return DEFAULT_GROUP_ID_FOR_SAYER;
                // Any other rasteEnum value gives -1, which callers receive as the "no default
                // group" result.
                default:
                    return -1;
            }

        }

        /// <summary>
        /// Each uppercase property below reads its backing field and, on set, first writes the
        /// column of the same name in row 1 through SaveConfigProperty. The field is only assigned
        /// if that write succeeds.
        /// </summary>
        public int ID { get { return id; } set { SaveConfigProperty("id", value); id = value; } }
        public string COMPANYNAME { get { return companyName; } set { SaveConfigProperty("companyName", value); companyName = value; } }
        /// <summary>
        /// The image is stored as PNG bytes by ToConfigDbValue, and the field keeps the Image
        /// object that was given.
        /// </summary>
        public Image COMPANYICON { get { return companyIcon; } set { SaveConfigProperty("companyIcon", value); companyIcon = value; } }
        public string COMPANYTEL { get { return companyTel; } set { SaveConfigProperty("companyTel", value); companyTel = value; } }
        public string COMPANYEMAIL { get { return companyEmail; } set { SaveConfigProperty("companyEmail", value); companyEmail = value; } }
        public string COMPANYADDRESS { get { return companyAddress; } set { SaveConfigProperty("companyAddress", value); companyAddress = value; } }
        public decimal BESTANKARPERCENT { get { return bestankarPercent; } set { SaveConfigProperty("bestankarPercent", value); bestankarPercent = value; } }
        public decimal MAXIMUMCREDIT { get { return maximumCredit; } set { SaveConfigProperty("maximumCredit", value); maximumCredit = value; } }
        public decimal MINIMUMCREDIT { get { return minimumCredit; } set { SaveConfigProperty("minimumCredit", value); minimumCredit = value; } }
        public decimal PASS3 { get { return pass3; } set { SaveConfigProperty("pass3", value); pass3 = value; } }
        public string FACTORDESCRIPTION { get { return factorDescription; } set { SaveConfigProperty("factorDescription", value); factorDescription = value; } }

        /// <summary>
        /// This setting is kept in GlobalRegisteryClass under the key DefaultFactorSize, not in the
        /// configuration table.
        /// </summary>
        public string DEFAULTFACTORSIZE
        {
            // A non-empty registry value takes precedence. Only when the key is missing or empty
            // does the getter fall back to the defaultFactorSize field loaded by select.
            get { string _v = GlobalRegisteryClass.GetString("DefaultFactorSize", ""); if (!string.IsNullOrEmpty(_v)) return _v; return defaultFactorSize; }
            // The setter writes only the registry and the field. No SaveConfigProperty call is
            // made, so the configuration table column is left unchanged.
            set { GlobalRegisteryClass.SetValue("DefaultFactorSize", value); defaultFactorSize = value; }
        }
        /// <summary>
        /// From here on the properties return to the pattern of writing to the database first and
        /// then setting the field.
        /// </summary>
        public bool IMMEDIATEPRINT { get { return immediatePrint; } set { SaveConfigProperty("immediatePrint", value); immediatePrint = value; } }
        public bool ALWAYSPRINTINVOICE { get { return alwaysPrintInvoice; } set { SaveConfigProperty("alwaysPrintInvoice", value); alwaysPrintInvoice = value; } }
        public decimal DEFAULTVIZITWIDTH { get { return defaultVizitWidth; } set { SaveConfigProperty("defaultVizitWidth", value); defaultVizitWidth = value; } }
        public decimal DEFAULTVIZITHEIGHT { get { return defaultVizitHeight; } set { SaveConfigProperty("defaultVizitHeight", value); defaultVizitHeight = value; } }
        public int MAXTHUMBNAILPIXEL { get { return maxThumbnailPixel; } set { SaveConfigProperty("maxThumbnailPixel", value); maxThumbnailPixel = value; } }
        public bool SAVETHUMBNAIL { get { return saveThumbnail; } set { SaveConfigProperty("saveThumbnail", value); saveThumbnail = value; } }
        public int DEFAULTACCESSGROUPID { get { return defaultAccessGroupID; } set { SaveConfigProperty("defaultAccessGroupID", value); defaultAccessGroupID = value; } }
        public int DEFAULTPRICEGROUPID { get { return defaultPriceGroupID; } set { SaveConfigProperty("defaultPriceGroupID", value); defaultPriceGroupID = value; } }
        public string DEFAULTPISHVAND { get { return defaultPishvand; } set { SaveConfigProperty("defaultPishvand", value); defaultPishvand = value; } }
        public int DEFAULTSTOREID { get { return defaultStoreID; } set { SaveConfigProperty("defaultStoreID", value); defaultStoreID = value; } }
        public bool DEFAULTSENDSMSTOMAINJUST { get { return defaultSendSMSToMainJust; } set { SaveConfigProperty("defaultSendSMSToMainJust", value); defaultSendSMSToMainJust = value; } }
        public bool DEFAULTSENDWELLCOMESMS { get { return defaultSendWellcomeSMS; } set { SaveConfigProperty("defaultSendWellcomeSMS", value); defaultSendWellcomeSMS = value; } }
        public bool DEFAULTSENDTRANSACTIONSMS { get { return defaultSendTransactionSMS; } set { SaveConfigProperty("defaultSendTransactionSMS", value); defaultSendTransactionSMS = value; } }
        public bool DEFAULTSENDEMAILTOMAINJUST { get { return defaultSendEmailToMainJust; } set { SaveConfigProperty("defaultSendEmailToMainJust", value); defaultSendEmailToMainJust = value; } }

    }
}
