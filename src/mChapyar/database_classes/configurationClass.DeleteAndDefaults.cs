/*
 * Writes and deletes rows in the configuration table through parameterized SqlCommands, and
 * exposes settings as properties over the class's fields. updateColumn and deleteRelToColumn
 * accept a column name only when it matches a configurationEnum name, ignoring case. They then put
 * that name into the SQL text and bind the value as @cn. Each of the three database methods builds
 * its command with GetSqlCommand, adds parameters, calls openConnection, executes, and calls
 * closeConnection in finally. Failures are logged through errorHandler.writeError; updateColumn
 * and deleteRelToColumn then return a failure value, while delete and GetDefaultConfiguration
 * rethrow.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;
using toolsSpace;
using System.Drawing;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {

        /// <summary>
        /// Sets one column of the configuration row whose id is _id and returns ExecuteNonQuery's
        /// affected-row count. It returns -1 when the column name is not accepted or anything
        /// throws. A caller therefore sees 0 for an id with no row and -1 for a failure, and cannot
        /// tell the causes of -1 apart from the result alone.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // Both sides are lowered before comparing, so "CompanyName" and "companyname" are
                // treated alike when the enum has that name. A name with no match, or a null
                // columnName, ends in the catch below, which logs it and returns -1.
                if (Enum.GetNames(typeof(configurationEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // Only the column name is concatenated into the SQL text, in the caller's own
                // spelling and case, and only after the enum check; the id and value travel as
                // parameters. Example: a name X and _id 1 give "UPDATE configuration SET X=@cn
                // WHERE id=@id" with @cn bound to value.
                string strSql = "UPDATE configuration SET "
                              + columnName + "=@cn WHERE id=@id";
                // The command is built from the finished text first, and both placeholders, @id
                // and @cn, must be bound before it executes.
                SqlCommand sqlComm = GetSqlCommand(strSql);
                // The value may be any object AddWithValue can map to a SQL type; its type is
                // taken from the runtime value, not from the column.
                sqlComm.Parameters.AddWithValue("@id", _id);
                sqlComm.Parameters.AddWithValue("@cn", value);
                // The connection is opened only after the command is fully built, so the checks
                // above run without one. closeConnection in finally runs on every exit, including
                // the early return and the catch.
                openConnection();
                // The count is returned unchanged: 1 when one row has that id, 0 when none does.
                return sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The exception is logged, tagged with this class and subErrors.updateColumn, and
                // then not rethrown.
                errorHandler.writeError(classEnum.configurationClass, subErrors.updateColumn, ex);
                // This is the same -1 used for a rejected name, so callers treat any negative
                // result as failure.
                return -1;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes the configuration row with id _id and returns true when at least one row was
        /// removed. With _disableTrigger set, the delete runs between disabling and re-enabling the
        /// trigger configuration_delete_syncID, so that trigger does not fire for this delete.
        /// Errors are logged and rethrown, so callers must handle exceptions instead of checking
        /// for a false result.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                // The trailing semicolon ends the DELETE, so an ENABLE TRIGGER statement can
                // follow it as a separate statement in the same batch.
                string strSql = "DELETE FROM configuration WHERE id=@id;";

                if (_disableTrigger)
                {
                    // Insert at index 0 puts DISABLE TRIGGER first. With the next line the text
                    // becomes " DISABLE TRIGGER configuration_delete_syncID ON
                    // configuration;DELETE FROM configuration WHERE id=@id; ENABLE TRIGGER
                    // configuration_delete_syncID ON configuration;", sent as one command.
                    strSql = strSql.Insert(0, " DISABLE TRIGGER configuration_delete_syncID ON configuration;");
                    // Appended after the DELETE, so the same batch that turned the trigger off
                    // turns it back on once the delete has run.
                    strSql += " ENABLE TRIGGER configuration_delete_syncID ON configuration;";
                }

                SqlCommand sqlComm = GetSqlCommand(strSql);
                sqlComm.Parameters.AddWithValue("@id", _id);
                openConnection();
                // Comparing with 0 turns the count into a bool, so an id with no row gives false
                // rather than an exception.
                return (sqlComm.ExecuteNonQuery() > 0);

            }
            catch (Exception ex)
            {
                // Logged with an extra false argument, as in GetDefaultConfiguration; the two
                // methods that return failure values pass no such argument.
                errorHandler.writeError(classEnum.configurationClass, subErrors.deleteWithUniqueCloumn, ex, false);
                // The exception continues to the caller, and the finally block still closes the
                // connection on the way out.
                throw ex;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes every configuration row whose named column equals value, and returns true when
        /// at least one row was removed. False covers three cases: a name matching no
        /// configurationEnum name, no matching rows, or an exception, which is logged first.
        /// </summary>
        public bool deleteRelToColumn(string columnName, Object value)
        {
            try
            {
                // Any returns false when nothing matches, so an unknown name returns false here
                // before any SQL is built or any connection is opened. As in updateColumn, both
                // sides are lowered before comparing.
                if (!Enum.GetNames(typeof(configurationEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;
                // Example: a name X and value 5 give "DELETE FROM configuration WHERE X=@cn" with
                // @cn bound to 5. Every row whose X equals 5 is removed, not just the first.
                string strSql = "DELETE FROM configuration"
                                + " WHERE "
                                + columnName + "=@cn";
                SqlCommand sqlComm = GetSqlCommand(strSql);
                sqlComm.Parameters.AddWithValue("@cn", value);
                openConnection();

                // The count becomes a bool: three deleted rows give true, zero give false.
                return (sqlComm.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                // Unlike delete, the exception stops here after logging.
                errorHandler.writeError(classEnum.configurationClass, subErrors.deleteRelToColumn, ex);
                // Because of this, a false result can mean a failure as well as "nothing matched",
                // and callers cannot tell which one happened.
                return false;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Static factory that creates a new configurationClass, calls its select() and returns it.
        /// Any exception is logged through errorHandler and rethrown, so a caller gets either the
        /// instance or an exception, never null.
        /// </summary>
        public static configurationClass GetDefaultConfiguration()
        {
            try
            {
                // The local has the same name as the class; inside this method that name refers to
                // the local.
                configurationClass configurationClass = new configurationClass();
                // select() runs before the return, so callers receive the object after that call
                // rather than a bare new instance.
                configurationClass.select();
                return configurationClass;
            }
            catch (Exception ex)
            {
                // Logged with the extra false argument, as in delete, before the exception is
                // passed on.
                errorHandler.writeError(classEnum.configurationClass, subErrors.GetDefaultConfiguration, ex, false);
                throw ex;
            }
        }

        #region props

        /// <summary>
        /// Each property in this region reads or writes its backing field directly, with no check,
        /// conversion or database call; the Color getters further down are the only exception.
        /// Setting a property changes only this object; updateColumn is the method here that writes
        /// one column to the table.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        public string COMPANYNAME { get { return companyName; } set { companyName = value; } }
        /// <summary>
        /// The getter returns the stored Image reference itself and the setter stores the caller's
        /// reference. A caller that disposes or draws on the returned Image therefore changes the
        /// one this object holds.
        /// </summary>
        public Image COMPANYICON { get { return companyIcon; } set { companyIcon = value; } }
        public string COMPANYTEL { get { return companyTel; } set { companyTel = value; } }
        public string COMPANYEMAIL { get { return companyEmail; } set { companyEmail = value; } }
        public string COMPANYADDRESS { get { return companyAddress; } set { companyAddress = value; } }
        /// <summary>
        /// No range is enforced on these decimals; any value assigned, negative or zero included,
        /// is returned unchanged.
        /// </summary>
        public decimal BESTANKARPERCENT { get { return bestankarPercent; } set { bestankarPercent = value; } }
        public decimal MAXIMUMCREDIT { get { return maximumCredit; } set { maximumCredit = value; } }
        public decimal MINIMUMCREDIT { get { return minimumCredit; } set { minimumCredit = value; } }
        public decimal PASS3 { get { return pass3; } set { pass3 = value; } }
        public string FACTORDESCRIPTION { get { return factorDescription; } set { factorDescription = value; } }
        public string DEFAULTFACTORSIZE { get { return defaultFactorSize; } set { defaultFactorSize = value; } }
        public bool IMMEDIATEPRINT { get { return immediatePrint; } set { immediatePrint = value; } }
        public bool ALWAYSPRINTINVOICE { get { return alwaysPrintInvoice; } set { alwaysPrintInvoice = value; } }
        public decimal DEFAULTVIZITWIDTH { get { return defaultVizitWidth; } set { defaultVizitWidth = value; } }
        public decimal DEFAULTVIZITHEIGHT { get { return defaultVizitHeight; } set { defaultVizitHeight = value; } }
        public int MAXTHUMBNAILPIXEL { get { return maxThumbnailPixel; } set { maxThumbnailPixel = value; } }
        public bool SAVETHUMBNAIL { get { return saveThumbnail; } set { saveThumbnail = value; } }
        public int DEFAULTACCESSGROUPID { get { return defaultAccessGroupID; } set { defaultAccessGroupID = value; } }
        public int DEFAULTPRICEGROUPID { get { return defaultPriceGroupID; } set { defaultPriceGroupID = value; } }
        public string DEFAULTPISHVAND { get { return defaultPishvand; } set { defaultPishvand = value; } }
        public int DEFAULTSTOREID { get { return defaultStoreID; } set { defaultStoreID = value; } }
        public bool DEFAULTSENDSMSTOMAINJUST { get { return defaultSendSMSToMainJust; } set { defaultSendSMSToMainJust = value; } }
        public bool DEFAULTSENDWELLCOMESMS { get { return defaultSendWellcomeSMS; } set { defaultSendWellcomeSMS = value; } }
        public bool DEFAULTSENDTRANSACTIONSMS { get { return defaultSendTransactionSMS; } set { defaultSendTransactionSMS = value; } }
        public bool DEFAULTSENDEMAILTOMAINJUST { get { return defaultSendEmailToMainJust; } set { defaultSendEmailToMainJust = value; } }
        public bool DEFAULTSENDWELLCOMEEMAIL { get { return defaultSendWellcomeEmail; } set { defaultSendWellcomeEmail = value; } }
        public bool DEFAULTSENDTRANSACTIONEMAIL { get { return defaultSendTransactionEmail; } set { defaultSendTransactionEmail = value; } }
        /// <summary>
        /// DEFUALTLOADNUMBER keeps this spelling and wraps defualtLoadNumber, so a search for
        /// "DEFAULT" will not find it.
        /// </summary>
        public int DEFUALTLOADNUMBER { get { return defualtLoadNumber; } set { defualtLoadNumber = value; } }
        public string DEFAULTBACKUPPATH { get { return defaultBackupPath; } set { defaultBackupPath = value; } }
        public int DEFAULTORDERCOMMENTGROUPID { get { return defaultOrderCommentGroupID; } set { defaultOrderCommentGroupID = value; } }
        public int DEFAULTPAYCOMMENTGROUPID { get { return defaultPayCommentGroupID; } set { defaultPayCommentGroupID = value; } }
        public int DEFAULTBASICINFOCOMMENTGROUPID { get { return defaultBasicInfoCommentGroupID; } set { defaultBasicInfoCommentGroupID = value; } }
        public string MANAGERMOBILE { get { return managerMobile; } set { managerMobile = value; } }
        public int SENDCHEQUESMSDAYBEFORE { get { return sendChequeSMSDayBefore; } set { sendChequeSMSDayBefore = value; } }
        public bool SENDAUTOMATICSMS { get { return sendAutomaticSMS; } set { sendAutomaticSMS = value; } }
        public bool SENDREPORTSMS { get { return sendReportSMS; } set { sendReportSMS = value; } }
        public string SENDREPORTSMSTIME { get { return sendReportSMSTime; } set { sendReportSMSTime = value; } }
        public string TRANSACTIONSMS { get { return transactionSMS; } set { transactionSMS = value; } }
        public string NEWCUSTOMERSMS { get { return newCustomerSMS; } set { newCustomerSMS = value; } }
        public string CHEQUESMS { get { return chequeSMS; } set { chequeSMS = value; } }
        public string MANAGEREMAIL { get { return managerEmail; } set { managerEmail = value; } }
        public int SENDCHEQUEEMAILDAYBEFORE { get { return sendChequeEmailDayBefore; } set { sendChequeEmailDayBefore = value; } }
        public bool SENDAUTOMATICEMAIL { get { return sendAutomaticEmail; } set { sendAutomaticEmail = value; } }
        public bool SENDREPORTEMAIL { get { return sendReportEmail; } set { sendReportEmail = value; } }
        public string SENDREPORTEMAILTIME { get { return sendReportEmailTime; } set { sendReportEmailTime = value; } }
        public string TRANSACTIONEMAIL { get { return transactionEmail; } set { transactionEmail = value; } }
        public string NEWCUSTOMEREMAIL { get { return newCustomerEmail; } set { newCustomerEmail = value; } }
        public string CHEQUEEMAIL { get { return chequeEmail; } set { chequeEmail = value; } }
        public string DEFAULT_PASSWORD { get { return defaultPassword; } set { defaultPassword = value; } }
        public int DEFAULT_RASTE { get { return defaultRaste; } set { defaultRaste = value; } }
        public int DEFAULT_GROUP_ID_FOR_LARGE_FORMAT { get { return defaultGroupIDForLargeFormat; } set { defaultGroupIDForLargeFormat = value; } }
        public int DEFAULT_GROUP_ID_FOR_OFFSET { get { return defaultGroupIDForOffset; } set { defaultGroupIDForOffset = value; } }
        public int DEFAULT_GROUP_ID_FOR_DIGITALL { get { return defaultGroupIDForDigitall; } set { defaultGroupIDForDigitall = value; } }
        public int DEFAULT_GROUP_ID_FOR_LASER { get { return defaultGroupIDForLaser; } set { defaultGroupIDForLaser = value; } }
        public int DEFAULT_GROUP_ID_FOR_DESIGN { get { return defaultGroupIDForDesign; } set { defaultGroupIDForDesign = value; } }
        public int DEFAULT_GROUP_ID_FOR_SAYER { get { return defaultGroupIDForSayer; } set { defaultGroupIDForSayer = value; } }
        public bool SAVE_PATH_IN_NETWORK_MODE { get { return savePathInNetworkMode; } set { savePathInNetworkMode = value; } }
        /// <summary>
        /// The property YEK_METRE_MORABA_MODE wraps the field yekMetrMorabaMode; the two are
        /// spelled differently.
        /// </summary>
        public int YEK_METRE_MORABA_MODE { get { return yekMetrMorabaMode; } set { yekMetrMorabaMode = value; } }
        public bool SHOW_ALL_KALA { get { return showAll_kala; } set { showAll_kala = value; } }
        public bool SHOW_ALL_SERVICES { get { return showAll_services; } set { showAll_services = value; } }
        public bool SHOW_ALL_OVERALL_SERVICES { get { return showAll_overallServices; } set { showAll_overallServices = value; } }
        public bool ALWAYS_BACKUP { get { return alwaysBackup; } set { alwaysBackup = value; } }
        public int ROUND_UNTIL { get { return roundUntil; } set { roundUntil = value; } }
        public bool ASK_BEFORE_SEND_TRANSACTION_SMS { get { return askBeforeSendTransactionSMS; } set { askBeforeSendTransactionSMS = value; } }
        public bool ASK_BEFORE_SEND_WELCOME_SMS { get { return askBeforeSendWelcomeSMS; } set { askBeforeSendWelcomeSMS = value; } }
        public bool ASK_BEFORE_SEND_CHEQUE_SMS { get { return askBeforeSendChequeSMS; } set { askBeforeSendChequeSMS = value; } }
        /// <summary>
        /// Both currency properties are typed currencyEnum. Following the language's enum rules, an
        /// int cast to the enum is stored as given, even when it names no member.
        /// </summary>
        public currencyEnum DEFAULT_PROGRAM_CURRENCY { get { return defaultProgramCurrency; } set { defaultProgramCurrency = value; } }
        public currencyEnum DEFAULT_FACTOR_CURRENCY { get { return defaultFactorCurrency; } set { defaultFactorCurrency = value; } }
        public int FIRST_PROCESS_ID { get { return firstProcessID; } set { firstProcessID = value; } }
        public bool ALWAYS_PREPARING_STATUS_AT_FIRST { get { return alwaysPreparingStatusAtFirst; } set { alwaysPreparingStatusAtFirst = value; } }
        public bool ALWAYS_SHOW_WORKBOOK_AT_FIRST { get { return alwaysShowWorkBookAtFirst; } set { alwaysShowWorkBookAtFirst = value; } }
        public int DEFAULT_RELATE_DESIGNER_ID { get { return defaultRelateDesignerID; } set { defaultRelateDesignerID = value; } }
        public bool DEFAULT_RELATE_PRINT { get { return defaultRelatePrint; } set { defaultRelatePrint = value; } }
        public int DEFAULT_CUSTOMER_ID { get { return defaultCustomerID; } set { defaultCustomerID = value; } }
        public int DEFAULT_SELLER_ID { get { return defaultSellerID; } set { defaultSellerID = value; } }
        public int DEFAULT_DEVICE_ID_LARGEFORMAT { get { return defaultDeviceIDLargeFormat; } set { defaultDeviceIDLargeFormat = value; } }
        /// <summary>
        /// DEFUALT_DEVICE_OFFSET wraps defaultDeviceIDOffset; unlike its neighbours, its name lacks
        /// ID and keeps the DEFUALT spelling.
        /// </summary>
        public int DEFUALT_DEVICE_OFFSET { get { return defaultDeviceIDOffset; } set { defaultDeviceIDOffset = value; } }
        public int DEFAULT_DEVICE_ID_DIGITALL { get { return defaultDeviceIDDigitall; } set { defaultDeviceIDDigitall = value; } }
        public int DEFAULT_DEVICE_ID_LASER { get { return defaultDeviceIDLaser; } set { defaultDeviceIDLaser = value; } }
        public int DEFAULT_DEVICE_ID_DESIGN { get { return defaultDeviceIDDesign; } set { defaultDeviceIDDesign = value; } }
        public int DEFAULT_DEVICE_ID_OTHER { get { return defaultDeviceIDOther; } set { defaultDeviceIDOther = value; } }
        public int DEFAULT_ACCEPT_TYPE { get { return defaultAcceptType; } set { defaultAcceptType = value; } }
        public int DEFAULT_DELIVERY_TYPE { get { return defaultDeliveryType; } set { defaultDeliveryType = value; } }
        public string ORDER_ADDED_SMS { get { return orderAddedSMS; } set { orderAddedSMS = value; } }
        public bool ASK_BEFORE_SEND_ORDER_ADDED_SMS { get { return askBeforeSendOrderAddedSMS; } set { askBeforeSendOrderAddedSMS = value; } }
        public bool DEFAULT_SEND_ORDER_ADDED_SMS { get { return defaultSendOrderAddedSMS; } set { defaultSendOrderAddedSMS = value; } }
        public bool DEFAULT_SEND_ORDER_ADDED_EMAIL { get { return defaultSendOrderAddedEmail; } set { defaultSendOrderAddedEmail = value; } }
        public bool PRINT_WITHOUT_PREVIEW { get { return printWithoutPreview; } set { printWithoutPreview = value; } }
        public bool ALWAYS_PRINT_RESID { get { return alwaysPrintResid; } set { alwaysPrintResid = value; } }
        public string PISH_SHOMARE { get { return pishShomare; } set { pishShomare = value; } }
        public bool CALLER_ID_IS_ACTIVE { get { return callerID_ISActive; } set { callerID_ISActive = value; } }
        public int CALLERID_READTYPE { get { return callerIDReadType; } set { callerIDReadType = value; } }
        /// <summary>
        /// The status colours have no setter. Each read converts the stored HTML colour string
        /// through ColorTranslator.FromHtml, so a new Color is built on every get and a changed
        /// string shows on the next read. Any parse error surfaces from the getter, not when the
        /// string was stored.
        /// </summary>
        public Color ADDED_STATUS_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(addedStatusColor); } }
        public Color PREPAIRING_STATUS_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(prepairingStatusColor); } }
        public Color DONE_STATUS_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(doneStatusColor); } }
        public Color DELETED_STATUS_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(deletedStatusColor); } }
        public bool GET_CONFIRM_FOR_EACH_PROCESS_CHANGE { get { return getConfirmForEachProcessChange; } set { getConfirmForEachProcessChange = value; } }
        public int LAST_PROCESS_ID { get { return lastProcessID; } set { lastProcessID = value; } }
        public bool LAST_PROCESS_CHANGE_STATUS_TO_DONE { get { return lastProcessChangeStatusToDone; } set { lastProcessChangeStatusToDone = value; } }
        public bool DONE_STATUS_CHANGE_PROCESS_TO_LAST { get { return doneStatusChangeProcessToLast; } set { doneStatusChangeProcessToLast = value; } }
        public string THANK_CALL_SMS { get { return thankCallSMS; } set { thankCallSMS = value; } }
        public bool ASK_BEFORE_SEND_THANK_CALL_SMS { get { return askBeforeSendThankCallSMS; } set { askBeforeSendThankCallSMS = value; } }
        public int CALLER_ID_AUTO_CLOSE_DELAY { get { return callerIDAlertAutoCloseDelay; } set { callerIDAlertAutoCloseDelay = value; } }
        public bool SEND_SMS_JUST_TO_ORDERS { get { return sendSMSJustToOrders; } set { sendSMSJustToOrders = value; } }
        public bool PRINT_COMPANY_ADDRESS_ON_FACTOR { get { return printCompanyAddressOnFactor; } set { printCompanyAddressOnFactor = value; } }
        public bool PRINT_COMPANY_TEL_ON_FACTOR { get { return printCompanyTelOnFactor; } set { printCompanyTelOnFactor = value; } }
        public bool PRINT_COMPANY_NAME_ON_FACTOR { get { return printCompanyNameOnFactor; } set { printCompanyNameOnFactor = value; } }
        public bool PRINT_ORDER_DESCRIPTION_ON_FACTOR { get { return printOrderDescriptionOnFactor; } set { printOrderDescriptionOnFactor = value; } }
        public bool PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR { get { return printDaryaftiOrPardakhtiOnFactor; } set { printDaryaftiOrPardakhtiOnFactor = value; } }
        public bool PRINT_ORDER_REMAIN_ON_FACTOR { get { return printOrderRemainOnFactor; } set { printOrderRemainOnFactor = value; } }
        public bool PRINT_PERSON_REMAIN_ON_FACTOR { get { return printPersonRemainOnFactor; } set { printPersonRemainOnFactor = value; } }
        public bool PRINT_PRINT_TIME_ON_FACTOR { get { return printPrintTimeOnFactor; } set { printPrintTimeOnFactor = value; } }
        public bool PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR { get { return printPersonSubscriptionIDOnFactor; } set { printPersonSubscriptionIDOnFactor = value; } }
        /// <summary>
        /// The three order colours are also read-only and are converted from their stored strings
        /// on each read, like the status colours above.
        /// </summary>
        public Color BUY_ORDER_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(buyOrderColor); } }
        public Color BUY_BARGASHT_ORDER_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(buyBargashtOrderColor); } }
        public Color SELL_BARGASHT_ORDER_COLOR { get { return System.Drawing.ColorTranslator.FromHtml(sellBargashtOrderColor); } }
        public bool ALLOW_CHANGE_TOTAL_PRICE { get { return allowChangeTotalPrice; } set { allowChangeTotalPrice = value; } }
        public int ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 { get { return orderIDOrFactorIDinReportNoe1; } set { orderIDOrFactorIDinReportNoe1 = value; } }
        public string EGHTESADI_CODE { get { return eghtesadiCode; } set { eghtesadiCode = value; } }
        public string POSTAL_CODE { get { return postalCode; } set { postalCode = value; } }
        public decimal FACTOR_DESCRIPTION_FONT_SIZE { get { return factorDescriptionFontSize; } set { factorDescriptionFontSize = value; } }
        public bool PRINT_EGHTESADI_CODE { get { return printEghtesadiCodeOnFactor; } set { printEghtesadiCodeOnFactor = value; } }
        public bool PRINT_POSTAL_CODE_ON_FACTOR { get { return printPostalCodeOnFactor; } set { printPostalCodeOnFactor = value; } }
        public bool PRINT_WIDTH_HEIGHT_ON_FACTOR { get { return printWidthHeightOnFactor; } set { printWidthHeightOnFactor = value; } }
        public bool PRINT_METRAJ_KOL_ON_FACTOR { get { return printMetrajKolOnFactor; } set { printMetrajKolOnFactor = value; } }
        public int FACTOR_TYPE_ID { get { return factorTypeID; } set { factorTypeID = value; } }
        public bool PRINT_ORDER_TITLE_ON_FACTOR { get { return printOrderTitleOnFactor; } set { printOrderTitleOnFactor = value; } }
        public bool ALERT_DUPLICATE_FACTOR_IDS { get { return alertDuplicateFactorIDs; } set { alertDuplicateFactorIDs = value; } }
        public int ACCOUNT_SORT_TYPE { get { return accountSortType; } set { accountSortType = value; } }
        /// <summary>
        /// The SMS and email credentials are plain string properties with public getters and
        /// setters, held in memory as whatever string was assigned.
        /// </summary>
        public string SMS_USER_NAME { get { return smsUserName; } set { smsUserName = value; } }
        public string SMS_PASSWORD { get { return smsPassword; } set { smsPassword = value; } }
        public string SMS_NUMBER { get { return smsNumber; } set { smsNumber = value; } }
        public string EMAIL_USER { get { return emailUser; } set { emailUser = value; } }
        public string EMAIL_PASSWORD { get { return emailPassword; } set { emailPassword = value; } }
        public string ONLINE_FILES_SAVE_TO_LOCATION { get { return onlineFilesSaveToLocation; } set { onlineFilesSaveToLocation = value; } }
        public string FOLDERING_TYPE { get { return folderingType; } set { folderingType = value; } }
        public string ONLINE_LINK { get { return onlineLink; } set { onlineLink = value; } }
        public bool ASK_BEFORE_SEND_ORDER_ADDED_EMAIL { get { return askBeforeSendOrderAddedEmail; } set { askBeforeSendOrderAddedEmail = value; } }
        public bool ASK_BEFORE_SEND_WELCOME_EMAIL { get { return askBeforeSendWellcomeEmail; } set { askBeforeSendWellcomeEmail = value; } }
        public bool ASK_BEFORE_SEND_TRANSACTION_EMAIL { get { return askBeforeSendTransactionEmail; } set { askBeforeSendTransactionEmail = value; } }
        public bool ASK_BEFORE_SEND_CHEQUE_EMAIL { get { return askBeforeSendChequeEmail; } set { askBeforeSendChequeEmail = value; } }
        public string ORDER_ADDED_EMAIL { get { return orderAddedEmail; } set { orderAddedEmail = value; } }
        /// <summary>
        /// SYNC_PERIOD_IN_MINUTE stores the int as given, and zero or negative values are not
        /// rejected here.
        /// </summary>
        public int SYNC_PERIOD_IN_MINUTE { get { return syncPeriodInMinute; } set { syncPeriodInMinute = value; } }
        public bool PRINT_SIZE_FOR_QUANTITY_BASED_ONES { get { return printSizeForQuantityBasedOnes; } set { printSizeForQuantityBasedOnes = value; } }
        public bool PRINT_THUMBNAIL_ON_FACTOR { get { return printThumbnailOnFactor; } set { printThumbnailOnFactor = value; } }
        public bool PRINT_COMPANY_ICON_ON_FACTOR { get { return printCompanyIconOnFactor; } set { printCompanyIconOnFactor = value; } }
        public bool ALWAYS_ATTACH { get { return alwaysAttach; } set { alwaysAttach = value; } }
        public bool PRINT_DELIVERY_DATE_ON_FACTOR { get { return printDeliveryDateOnFactor; } set { printDeliveryDateOnFactor = value; } }
        public bool ALWAYS_FILL_ORDER_CAPTION { get { return alwaysFillOrderCaption; } set { alwaysFillOrderCaption = value; } }
        public bool ALWAYS_FILL_STORE { get { return alwaysFillStore; } set { alwaysFillStore = value; } }
        public int IMAGE_DPI_FOR_PRINT { get { return imageDPIForPrint; } set { imageDPIForPrint = value; } }
        public bool IS_CREDIT_ACTIVE { get { return isCreditActive; } set { isCreditActive = value; } }
        public string ABOUT_US { get { return aboutUs; } set { aboutUs = value; } }
        public string RULES { get { return rules; } set { rules = value; } }
        public string FACEBOOK { get { return facebook; } set { facebook = value; } }
        public string TWITTER { get { return twitter; } set { twitter = value; } }
        public string GOOGLE { get { return google; } set { google = value; } }
        public string LINKED_IN { get { return linkedIn; } set { linkedIn = value; } }
        public string TELEGRAM { get { return telegram; } set { telegram = value; } }
        public int TIME_TO_DELETE { get { return timeToDelete; } set { timeToDelete = value; } }
        /// <summary>
        /// ONLNIE_ORDER_SHOW_TYPE and ONLINE_ORDER_SHOW_TYPE both read and write
        /// onlineOrderShowType, so setting either one changes what both return.
        /// </summary>
        public int ONLNIE_ORDER_SHOW_TYPE { get { return onlineOrderShowType; } set { onlineOrderShowType = value; } }
        public int ONLINE_ORDER_SHOW_TYPE { get { return onlineOrderShowType; } set { onlineOrderShowType = value; } }
        public bool CAN_USER_DELETE_ONLINE_ORDER { get { return canUserDeleteOnlineOrder; } set { canUserDeleteOnlineOrder = value; } }
        /// <summary>
        /// The field is spelled vahedPriceClacTypeForFormulaKala, which differs from the property
        /// name.
        /// </summary>
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA { get { return vahedPriceClacTypeForFormulaKala; } set { vahedPriceClacTypeForFormulaKala = value; } }
        public string FACTOR_DESCRIPTION_2 { get { return factorDescription2; } set { factorDescription2 = value; } }
        public decimal FACTOR_DESCRIPTION_2_FONT_SIZE { get { return factorDescription2FontSize; } set { factorDescription2FontSize = value; } }
        public string FACTOR_DESCRIPTION_3 { get { return factorDescription3; } set { factorDescription3 = value; } }
        public decimal FACTOR_DESCRIPTION_3_FONT_SIZE { get { return factorDescription3FontSize; } set { factorDescription3FontSize = value; } }
        public bool PRINT_FACTOR_HEADER { get { return printFactorHeader; } set { printFactorHeader = value; } }
        public decimal FACTOR_HEADER_HEIGHT { get { return factorHeaderHeight; } set { factorHeaderHeight = value; } }
        /// <summary>
        /// Like COMPANYICON, FACTOR_HEADER_IMAGE shares its stored Image reference with callers in
        /// both directions.
        /// </summary>
        public Image FACTOR_HEADER_IMAGE { get { return factorHeaderImage; } set { factorHeaderImage = value; } }
        public bool PRINT_FACTOR_IMAGES_AT_END { get { return printFactorImagesAtEnd; } set { printFactorImagesAtEnd = value; } }
        /// <summary>
        /// Like the other PRINT_*_ON_FACTOR flags, this is a plain bool, and the property holds no
        /// printing logic of its own.
        /// </summary>
        public bool PRINT_KALA_NAME_ON_FACTOR { get { return printKalaNameOnFactor; } set { printKalaNameOnFactor = value; } }
        #endregion
    }
}
