/*
 * Fills one configurationClass instance from a single row of a SqlDataReader. InitializeVariables
 * checks HasRows, may call Read itself, and then sets each setting field in a fixed sequence.
 * Every field goes through dataBaseUtils.return_Sdr_value with a TypeCode, a column name taken
 * from configurationEnum and a defaultValue, and the result is cast to the field's type. The two
 * image columns come last, each inside its own error handler, while any other failure is logged
 * through ErrorHandler and rethrown. Callers choose whether the method advances the reader or they
 * position it themselves, and they must check the returned bool before relying on the fields.
 */
using System;
using System.Data.SqlClient;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Drawing;
using PriorityHandler;
using BELNOREL.ExceptionHandling;
using BELNOREL.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    public partial class configurationClass : mainDataBase
    {

        /// <summary>
        /// Copies one configuration row from the reader into this instance's fields. It returns
        /// true when the reader has rows, and false when it is empty. When isSingle is true this
        /// method advances the reader itself. When it is false the caller must already have called
        /// Read. Set _dontSelectImage to skip the two image columns. Any exception outside the
        /// image reads is logged under sub-error initializeVariables and then rethrown to the caller.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _dontSelectImage = false)
        {
            // Everything, including the HasRows check, runs inside this try. Any exception the two
            // image handlers do not catch lands in the outer catch, which logs it with
            // classEnum.configurationClass and subErrors.initializeVariables and throws it again.
            // Examples are a null sdr, which fails at HasRows, or a cast that does not match the
            // returned object. The caller therefore still receives the exception and must handle
            // it.
            try
            {
                // HasRows reports whether the result set has any row at all, not whether a current
                // row is left. A reader that has already moved past its last row still enters this
                // branch. The bool returned by Read is discarded, so with isSingle true the reader
                // must not have been advanced yet. With isSingle false, the caller's own Read must
                // have returned true for the wanted row.
                if (sdr.HasRows)
                {
                    // With isSingle false no Read happens here. A caller that loops over rows must
                    // position the reader first, or every field read below has no current row to
                    // read from.
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the name of a configurationEnum member, through
                    // ToString. Renaming an enum member changes the column that is read, so the
                    // enum and the table's column names must stay in step.
                    id = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.id.ToString(), defaultValue: -1);
                    // The string columns are cast to string, so the returned object must be a
                    // string or null. A boxed -1 would make the cast throw.
                    companyName = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyName.ToString(), defaultValue: -1);
                    // The assignments run strictly in this sequence, and each one overwrites its
                    // field as soon as its read and cast succeed. If a later read or cast throws,
                    // the fields above it already hold values from this row while the fields below
                    // it keep whatever they held before. After an exception the instance therefore
                    // mixes two loads, and the caller should not reuse it as if the load had
                    // finished.
                    companyTel = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyTel.ToString(), defaultValue: -1);
                    companyEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyEmail.ToString(), defaultValue: -1);
                    // A cast to string lets a null object through as null without throwing. So any
                    // text setting, from companyName to the last message text, ends up null
                    // whenever the call yields null for its column. Code that reads these fields
                    // must allow for null as well as for empty text.
                    companyAddress = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyAddress.ToString(), defaultValue: -1);
                    // The decimal columns are read with TypeCode.Decimal and unboxed straight to
                    // decimal. The boxed value must really be a decimal, or the cast throws and
                    // the whole load fails with sub-error initializeVariables.
                    bestankarPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.bestankarPercent.ToString(), defaultValue: -1);
                    // The decimal, int and bool fields cannot take null, because unboxing a null
                    // object to a value type throws NullReferenceException. For these fields the
                    // call must hand back a boxed value of exactly the field's type. A boxed
                    // double 12.5 is not converted to decimal 12.5 by this cast; it throws
                    // InvalidCastException. Either failure ends the load in the outer catch.
                    maximumCredit = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.maximumCredit.ToString(), defaultValue: -1);
                    // maximumCredit and minimumCredit come from two separate columns. Nothing in
                    // this method checks that the minimum is at most the maximum, so a table row
                    // with minimumCredit 500 and maximumCredit 100 loads without complaint.
                    minimumCredit = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.minimumCredit.ToString(), defaultValue: -1);
                    pass3 = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.pass3.ToString(), defaultValue: -1);
                    factorDescription = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription.ToString(), defaultValue: -1);
                    // defaultFactorSize is kept as the raw string from its column and is not
                    // parsed into a size here. An unexpected value does not fail this load.
                    defaultFactorSize = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultFactorSize.ToString(), defaultValue: -1);
                    // The boolean columns are unboxed straight to bool, so the returned object
                    // must be a boxed bool. A -1 default boxed as an int would not unbox to bool.
                    immediatePrint = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.immediatePrint.ToString(), defaultValue: -1);
                    alwaysPrintInvoice = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPrintInvoice.ToString(), defaultValue: -1);
                    // Width and height are two separate decimal columns with no range or pairing
                    // check here, so a zero, a negative number or a mismatched pair in the table
                    // is copied as it stands. Both pass the -1 defaultValue that most scalar
                    // fields use.
                    defaultVizitWidth = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultVizitWidth.ToString(), defaultValue: -1);
                    defaultVizitHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultVizitHeight.ToString(), defaultValue: -1);
                    // The Int32 read is unboxed straight to int. If the call handed back a boxed
                    // short or long, for example from a column of a narrower or wider integer
                    // type, this cast would throw InvalidCastException instead of converting. The
                    // same holds for every int field below. maxThumbnailPixel is loaded whether
                    // saveThumbnail is true or false.
                    maxThumbnailPixel = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.maxThumbnailPixel.ToString(), defaultValue: -1);
                    saveThumbnail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.saveThumbnail.ToString(), defaultValue: -1);
                    // defaultAccessGroupID, defaultPriceGroupID and defaultStoreID are copied as
                    // raw integers. Nothing in this method checks that a matching group or store
                    // exists, so an ID that no longer matches anything loads without error.
                    defaultAccessGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultAccessGroupID.ToString(), defaultValue: -1);
                    defaultPriceGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultPriceGroupID.ToString(), defaultValue: -1);
                    defaultPishvand = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultPishvand.ToString(), defaultValue: -1);
                    defaultStoreID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultStoreID.ToString(), defaultValue: -1);
                    // The three SMS flags here and the three email flags after them form parallel
                    // pairs: MainJust, Wellcome and Transaction. They are read from six separate
                    // columns, so the table can hold a different choice for SMS and for email of
                    // the same kind.
                    defaultSendSMSToMainJust = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendSMSToMainJust.ToString(), defaultValue: -1);
                    defaultSendWellcomeSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendWellcomeSMS.ToString(), defaultValue: -1);
                    defaultSendTransactionSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendTransactionSMS.ToString(), defaultValue: -1);
                    defaultSendEmailToMainJust = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendEmailToMainJust.ToString(), defaultValue: -1);
                    defaultSendWellcomeEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendWellcomeEmail.ToString(), defaultValue: -1);
                    defaultSendTransactionEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendTransactionEmail.ToString(), defaultValue: -1);

                    // The field and the configurationEnum member share the spelling
                    // defualtLoadNumber, and that text is the column name requested. Changing the
                    // spelling in only one of the field, the enum member or the table column
                    // breaks the pairing, and the load then fails or reads the wrong column.
                    defualtLoadNumber = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defualtLoadNumber.ToString(), defaultValue: -1);
                    // The backup path is stored as text. This method does not check that the
                    // folder exists or can be reached.
                    defaultBackupPath = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultBackupPath.ToString(), defaultValue: -1);

                    // The order, pay and basic-info comment group IDs are three independent
                    // integers. Each passes the same -1 defaultValue, so all three follow one
                    // convention for a missing value.
                    defaultOrderCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultOrderCommentGroupID.ToString(), defaultValue: -1);
                    defaultPayCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultPayCommentGroupID.ToString(), defaultValue: -1);
                    defaultBasicInfoCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultBasicInfoCommentGroupID.ToString(), defaultValue: -1);

                    managerMobile = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.managerMobile.ToString(), defaultValue: -1);
                    // sendChequeSMSDayBefore is a plain int with no bounds check here. A zero or
                    // negative count from the table is stored unchanged, and
                    // sendChequeEmailDayBefore further down behaves the same way.
                    sendChequeSMSDayBefore = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.sendChequeSMSDayBefore.ToString(), defaultValue: -1);
                    sendAutomaticSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendAutomaticSMS.ToString(), defaultValue: -1);
                    sendReportSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendReportSMS.ToString(), defaultValue: -1);
                    // The report time stays a string and is not parsed into a time value. A time
                    // written in an unexpected format therefore does not make this load fail.
                    sendReportSMSTime = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sendReportSMSTime.ToString(), defaultValue: -1);
                    // transactionSMS, newCustomerSMS and chequeSMS are copied from their columns
                    // exactly as stored. No placeholder substitution, trimming or length limit is
                    // applied here.
                    transactionSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.transactionSMS.ToString(), defaultValue: -1);
                    newCustomerSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.newCustomerSMS.ToString(), defaultValue: -1);
                    chequeSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.chequeSMS.ToString(), defaultValue: -1);
                    // The email block repeats the SMS block above setting for setting, with the
                    // same TypeCode and cast for each counterpart. That means a string for the
                    // address and the texts, an int for the day count, and bools for the automatic
                    // and report switches. A setting added to one channel is not picked up for the
                    // other unless it gets its own line.
                    managerEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.managerEmail.ToString(), defaultValue: -1);
                    sendChequeEmailDayBefore = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.sendChequeEmailDayBefore.ToString(), defaultValue: -1);
                    sendAutomaticEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendAutomaticEmail.ToString(), defaultValue: -1);
                    sendReportEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendReportEmail.ToString(), defaultValue: -1);
                    sendReportEmailTime = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sendReportEmailTime.ToString(), defaultValue: -1);
                    transactionEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.transactionEmail.ToString(), defaultValue: -1);
                    newCustomerEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.newCustomerEmail.ToString(), defaultValue: -1);
                    chequeEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.chequeEmail.ToString(), defaultValue: -1);
                    defaultPassword = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultPassword.ToString(), defaultValue: -1);
                    defaultRaste = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultRaste.ToString(), defaultValue: -1);

                    // The six defaultGroupIDFor fields are independent ints. The defaultDeviceID
                    // fields read further down cover a similar set of kinds in a different order,
                    // with Other in place of Sayer. Pair a group with its device by name, not by
                    // position in this list.
                    defaultGroupIDForDesign = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForDesign.ToString(), defaultValue: -1);
                    defaultGroupIDForDigitall = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForDigitall.ToString(), defaultValue: -1);
                    defaultGroupIDForLargeFormat = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForLargeFormat.ToString(), defaultValue: -1);
                    defaultGroupIDForLaser = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForLaser.ToString(), defaultValue: -1);
                    defaultGroupIDForOffset = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForOffset.ToString(), defaultValue: -1);
                    defaultGroupIDForSayer = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForSayer.ToString(), defaultValue: -1);

                    savePathInNetworkMode = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.savePathInNetworkMode.ToString(), defaultValue: -1);
                    // yekMetrMorabaMode is read as a plain int and not cast to any enum, so this
                    // method gives its values no meaning and does not check them.
                    yekMetrMorabaMode = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.yekMetrMorabaMode.ToString(), defaultValue: -1);
                    // The three showAll flags for kala, overall services and services are separate
                    // columns. Setting one implies nothing about the other two.
                    showAll_kala = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_kala.ToString(), defaultValue: -1);
                    showAll_overallServices = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_overallServices.ToString(), defaultValue: -1);
                    showAll_services = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_services.ToString(), defaultValue: -1);
                    alwaysBackup = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysBackup.ToString(), defaultValue: -1);
                    // The defaultValue handed over here is 100, not the -1 that most fields pass.
                    roundUntil = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.roundUntil.ToString(), defaultValue: 100);
                    // Each askBeforeSend flag is loaded from its own column, apart from the
                    // matching default send flag. The SMS ask flags are read here, and the email
                    // ask flags follow much later, from askBeforeSendOrderAddedEmail onward.
                    askBeforeSendTransactionSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendTransactionSMS.ToString(), defaultValue: -1);
                    askBeforeSendWelcomeSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendWelcomeSMS.ToString(), defaultValue: -1);
                    askBeforeSendChequeSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendChequeSMS.ToString(), defaultValue: -1);
                    // The program currency is read as Int32 and cast to currencyEnum. The
                    // defaultValue passed is 999, so that number must stay meaningful to
                    // currencyEnum wherever the result is used.
                    defaultProgramCurrency = (toolsSpace.currencyEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultProgramCurrency.ToString(), defaultValue: 999);
                    // This uses the same Int32 read, cast and 999 defaultValue as
                    // defaultProgramCurrency.
                    defaultFactorCurrency = (toolsSpace.currencyEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultFactorCurrency.ToString(), defaultValue: 999);

                    // firstProcessID is read here and lastProcessID much later, among the process
                    // change flags. The two are loaded separately, and nothing here compares them
                    // or checks that they differ.
                    firstProcessID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.firstProcessID.ToString(), defaultValue: -1);
                    alwaysPreparingStatusAtFirst = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPreparingStatusAtFirst.ToString(), defaultValue: -1);
                    alwaysShowWorkBookAtFirst = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysShowWorkBookAtFirst.ToString(), defaultValue: -1);
                    defaultRelateDesignerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultRelateDesignerID.ToString(), defaultValue: -1);
                    defaultRelatePrint = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultRelatePrint.ToString(), defaultValue: -1);
                    // defaultCustomerID and defaultSellerID are plain IDs with the usual -1
                    // defaultValue. Neither is checked here against the people that actually
                    // exist.
                    defaultCustomerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultCustomerID.ToString(), defaultValue: -1);
                    defaultSellerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultSellerID.ToString(), defaultValue: -1);
                    // The six device IDs are loaded in the order LargeFormat, Offset, Digitall,
                    // Design, Laser and Other. This is not the order of the group IDs above, so
                    // matching a kind across the two lists has to go by name.
                    defaultDeviceIDLargeFormat = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDLargeFormat.ToString(), defaultValue: -1);
                    defaultDeviceIDOffset = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDOffset.ToString(), defaultValue: -1);
                    defaultDeviceIDDigitall = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDDigitall.ToString(), defaultValue: -1);
                    defaultDeviceIDDesign = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDDesign.ToString(), defaultValue: -1);
                    defaultDeviceIDLaser = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDLaser.ToString(), defaultValue: -1);
                    defaultDeviceIDOther = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDOther.ToString(), defaultValue: -1);
                    // defaultAcceptType and defaultDeliveryType stay plain ints rather than being
                    // cast to an enum type, unlike callerIDDeviceType or serviceType. Their
                    // allowed values are therefore not tied to any enum in this method.
                    defaultAcceptType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultAcceptType.ToString(), defaultValue: -1);
                    defaultDeliveryType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeliveryType.ToString(), defaultValue: -1);
                    // orderAddedSMS, askBeforeSendOrderAddedSMS and defaultSendOrderAddedSMS (two
                    // lines further down) belong to the same kind of message. Their email
                    // counterparts, orderAddedEmail and askBeforeSendOrderAddedEmail, are read
                    // much further down, and defaultSendOrderAddedEmail sits right after the SMS
                    // default.
                    orderAddedSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.orderAddedSMS.ToString(), defaultValue: -1);
                    askBeforeSendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendOrderAddedSMS.ToString(), defaultValue: -1);

                    defaultSendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendOrderAddedSMS.ToString(), defaultValue: -1);
                    defaultSendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendOrderAddedEmail.ToString(), defaultValue: -1);
                    // printWithoutPreview and alwaysPrintResid are separate bools, like
                    // immediatePrint and alwaysPrintInvoice near the top. No combination of these
                    // four flags is checked here.
                    printWithoutPreview = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printWithoutPreview.ToString(), defaultValue: -1);
                    alwaysPrintResid = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPrintResid.ToString(), defaultValue: -1);
                    pishShomare = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.pishShomare.ToString(), defaultValue: -1);
                    // The caller ID settings are spread through the load: callerID_ISActive is a
                    // bool, callerIDReadType is a plain int, callerIDAlertAutoCloseDelay is an int
                    // read a few lines on, and callerIDDeviceType is an enum cast much later. They
                    // are loaded even when callerID_ISActive is false.
                    callerID_ISActive = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.callerID_ISActive.ToString(), defaultValue: -1);
                    callerIDReadType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.callerIDReadType.ToString(), defaultValue: -1);
                    // The status colours stay strings and are not turned into Color values here,
                    // even though System.Drawing is imported. A malformed colour string therefore
                    // does not make this load fail.
                    addedStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.addedStatusColor.ToString(), defaultValue: -1);
                    prepairingStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.prepairingStatusColor.ToString(), defaultValue: -1);
                    doneStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.doneStatusColor.ToString(), defaultValue: -1);
                    deletedStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.deletedStatusColor.ToString(), defaultValue: -1);
                    // getConfirmForEachProcessChange, lastProcessChangeStatusToDone and
                    // doneStatusChangeProcessToLast are independent bools loaded around
                    // lastProcessID. Each takes its own column, and this method does not decide
                    // how they combine when several are true.
                    getConfirmForEachProcessChange = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.getConfirmForEachProcessChange.ToString(), defaultValue: -1);
                    lastProcessID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.lastProcessID.ToString(), defaultValue: -1);
                    lastProcessChangeStatusToDone = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.lastProcessChangeStatusToDone.ToString(), defaultValue: -1);
                    doneStatusChangeProcessToLast = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.doneStatusChangeProcessToLast.ToString(), defaultValue: -1);
                    thankCallSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.thankCallSMS.ToString(), defaultValue: -1);
                    askBeforeSendThankCallSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendThankCallSMS.ToString(), defaultValue: -1);
                    // The alert delay is an int with the -1 defaultValue. No unit or range is
                    // applied here, so a zero or negative delay from the table is kept.
                    callerIDAlertAutoCloseDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.callerIDAlertAutoCloseDelay.ToString(), defaultValue: -1);
                    sendSMSJustToOrders = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendSMSJustToOrders.ToString(), defaultValue: -1);
                    // From printCompanyAddressOnFactor to printPersonSubscriptionIDOnFactor runs a
                    // block of print...OnFactor bools, each read from the column named by its
                    // configurationEnum member. A new flag needs a field, an enum member and a
                    // table column, all spelled the same, plus a line here.
                    printCompanyAddressOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyAddressOnFactor.ToString(), defaultValue: -1);
                    printCompanyTelOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyTelOnFactor.ToString(), defaultValue: -1);
                    printCompanyNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyNameOnFactor.ToString(), defaultValue: -1);
                    printOrderDescriptionOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderDescriptionOnFactor.ToString(), defaultValue: -1);
                    printDaryaftiOrPardakhtiOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printDaryaftiOrPardakhtiOnFactor.ToString(), defaultValue: -1);
                    printOrderRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderRemainOnFactor.ToString(), defaultValue: -1);
                    printPersonRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPersonRemainOnFactor.ToString(), defaultValue: -1);
                    printPrintTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPrintTimeOnFactor.ToString(), defaultValue: -1);
                    printPersonSubscriptionIDOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPersonSubscriptionIDOnFactor.ToString(), defaultValue: -1);
                    // buyOrderColor and the two Bargasht colours are strings, like the status
                    // colours above. None of them is parsed here.
                    buyOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.buyOrderColor.ToString(), defaultValue: -1);
                    buyBargashtOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.buyBargashtOrderColor.ToString(), defaultValue: -1);
                    sellBargashtOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sellBargashtOrderColor.ToString(), defaultValue: -1);
                    allowChangeTotalPrice = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.allowChangeTotalPrice.ToString(), defaultValue: -1);
                    // orderIDOrFactorIDinReportNoe1 is loaded as a plain int. No mapping of its
                    // values is applied in this method.
                    orderIDOrFactorIDinReportNoe1 = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.orderIDOrFactorIDinReportNoe1.ToString(), defaultValue: -1);
                    // eghtesadiCode and postalCode are read with TypeCode.String and cast to
                    // string, not number types. Any leading zeros held in the text column survive
                    // the load.
                    eghtesadiCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.eghtesadiCode.ToString(), defaultValue: -1);
                    postalCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.postalCode.ToString(), defaultValue: -1);
                    // factorDescriptionFontSize is the size stored next to factorDescription near
                    // the top. factorDescription2 and factorDescription3 get their own size
                    // columns further down, so the three texts can carry different sizes.
                    factorDescriptionFontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescriptionFontSize.ToString(), defaultValue: -1);
                    printEghtesadiCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printEghtesadiCodeOnFactor.ToString(), defaultValue: -1);
                    printPostalCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPostalCodeOnFactor.ToString(), defaultValue: -1);
                    printWidthHeightOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printWidthHeightOnFactor.ToString(), defaultValue: -1);
                    printMetrajKolOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printMetrajKolOnFactor.ToString(), defaultValue: -1);
                    factorTypeID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.factorTypeID.ToString(), defaultValue: -1);
                    printOrderTitleOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderTitleOnFactor.ToString(), defaultValue: -1);
                    alertDuplicateFactorIDs = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alertDuplicateFactorIDs.ToString(), defaultValue: -1);
                    accountSortType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.accountSortType.ToString(), defaultValue: -1);
                    smsUserName = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsUserName.ToString(), defaultValue: -1);
                    smsPassword = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsPassword.ToString(), defaultValue: -1);
                    smsNumber = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsNumber.ToString(), defaultValue: -1);
                    emailUser = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.emailUser.ToString(), defaultValue: -1);
                    emailPassword = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.emailPassword.ToString(), defaultValue: -1);
                    // onlineFilesSaveToLocation, folderingType and onlineLink are copied as text.
                    // folderingType stays a string, as telegramFolderingType does later, so its
                    // accepted values are not checked here.
                    onlineFilesSaveToLocation = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.onlineFilesSaveToLocation.ToString(), defaultValue: -1);
                    folderingType = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.folderingType.ToString(), defaultValue: -1);
                    onlineLink = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.onlineLink.ToString(), defaultValue: -1);
                    // These four email ask flags match the SMS ask flags read earlier, one for
                    // each kind of message: order added, welcome, transaction and cheque.
                    askBeforeSendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendOrderAddedEmail.ToString(), defaultValue: -1);
                    askBeforeSendWellcomeEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendWellcomeEmail.ToString(), defaultValue: -1);
                    askBeforeSendTransactionEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendTransactionEmail.ToString(), defaultValue: -1);
                    askBeforeSendChequeEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendChequeEmail.ToString(), defaultValue: -1);
                    orderAddedEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.orderAddedEmail.ToString(), defaultValue: -1);
                    // The defaultValue passed is 0, not -1. The same applies to imageDPIForPrint,
                    // timeToDelete, onlineOrderShowType and scaleDigits.
                    syncPeriodInMinute = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.syncPeriodInMinute.ToString(), defaultValue: 0);
                    printSizeForQuantityBasedOnes = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printSizeForQuantityBasedOnes.ToString(), defaultValue: -1);
                    // printThumbnailOnFactor and printCompanyIconOnFactor are plain bools from the
                    // row. thumbnailSizeOnFactor and the company icon size are read separately
                    // further down, and the icon image itself is read last.
                    printThumbnailOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printThumbnailOnFactor.ToString(), defaultValue: -1);
                    printCompanyIconOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyIconOnFactor.ToString(), defaultValue: -1);
                    alwaysAttach = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysAttach.ToString(), defaultValue: -1);
                    printDeliveryDateOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printDeliveryDateOnFactor.ToString(), defaultValue: -1);
                    alwaysFillOrderCaption = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysFillOrderCaption.ToString(), defaultValue: -1);
                    alwaysFillStore = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysFillStore.ToString(), defaultValue: -1);
                    imageDPIForPrint = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.imageDPIForPrint.ToString(), defaultValue: 0);
                    // isCreditActive is loaded apart from maximumCredit and minimumCredit, so
                    // those limits are present in the instance even when it is false.
                    isCreditActive = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.isCreditActive.ToString(), defaultValue: -1);
                    // aboutUs, rules and the social network fields are free text copied as stored.
                    // None is checked for being empty or for any link format here.
                    aboutUs = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.aboutUs.ToString(), defaultValue: -1);
                    rules = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.rules.ToString(), defaultValue: -1);
                    facebook = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.facebook.ToString(), defaultValue: -1);
                    twitter = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.twitter.ToString(), defaultValue: -1);
                    google = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.google.ToString(), defaultValue: -1);
                    linkedIn = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.linkedIn.ToString(), defaultValue: -1);
                    telegram = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegram.ToString(), defaultValue: -1);
                    timeToDelete = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.timeToDelete.ToString(), defaultValue: 0);
                    onlineOrderShowType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.onlineOrderShowType.ToString(), defaultValue: 0);
                    canUserDeleteOnlineOrder = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.canUserDeleteOnlineOrder.ToString(), defaultValue: -1);
                    // The column is read as Int32 and cast to vahedPriceCalcTypeForFormulaEnum,
                    // with -1 as the defaultValue. The cast does not check that the value names a
                    // member. The same holds for callerIDDeviceType, serviceType, kalaShowType and
                    // PersonBedBesMode.
                    vahedPriceClacTypeForFormulaKala = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.vahedPriceClacTypeForFormulaKala.ToString(), defaultValue: -1);
                    factorDescription2 = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription2.ToString(), defaultValue: -1);
                    factorDescription2FontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescription2FontSize.ToString(), defaultValue: -1);
                    factorDescription3 = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription3.ToString(), defaultValue: -1);
                    factorDescription3FontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescription3FontSize.ToString(), defaultValue: -1);
                    // printFactorHeader and factorHeaderHeight are scalar columns read here. The
                    // header picture, factorHeaderImage, is read only at the end and only when
                    // images are not skipped. With _dontSelectImage true, the flag and the height
                    // can come from this row while the picture is left over from an earlier load.
                    printFactorHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorHeader.ToString(), defaultValue: -1);
                    factorHeaderHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorHeaderHeight.ToString(), defaultValue: -1);
                    printFactorImagesAtEnd = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorImagesAtEnd.ToString(), defaultValue: -1);
                    printKalaNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printKalaNameOnFactor.ToString(), defaultValue: -1);
                    // The column is read as Int32 and cast to SmsServiceType, with 0 as the
                    // defaultValue. The cast accepts any integer, including one that names no
                    // member.
                    SMSSubmitType = (SmsServiceType)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.SMSSubmitType.ToString(), defaultValue: 0);
                    // portNo and gsmNo are read as strings rather than numbers. Whatever text the
                    // columns hold is kept exactly, including any leading zeros or separators.
                    portNo = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.portNo.ToString(), defaultValue: -1);
                    gsmNo = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.gsmNo.ToString(), defaultValue: -1);
                    printFactorDateOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorDateOnFactor.ToString(), defaultValue: -1);
                    printUserNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printUserNameOnFactor.ToString(), defaultValue: -1);
                    scaleDigits = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.scaleDigits.ToString(), defaultValue: 0);
                    // The defaultValue passed is 1. The two popup delays below and
                    // printSignatureOnFactorType also pass 1.
                    defaultOrderByColumnInOrders = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultOrderByColumnInOrders.ToString(), defaultValue: 1);
                    NetNewRegistrationRequestPopupDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.NetNewRegistrationRequestPopupDelay.ToString(), defaultValue: 1);
                    NetNewOrderPopupDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.NetNewOrderPopupDelay.ToString(), defaultValue: 1);
                    // The two percentages and the considerVat and considerAvarez flags are four
                    // separate columns. Both percentages are loaded whatever the flags hold, so a
                    // false flag does not leave its percentage unset.
                    defaultNewVatPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultNewVatPercent.ToString(), defaultValue: -1);
                    defaultAvarezPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultAvarezPercent.ToString(), defaultValue: -1);
                    considerVat = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.considerVat.ToString(), defaultValue: -1);
                    considerAvarez = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.considerAvarez.ToString(), defaultValue: -1);
                    // The bot token, local file path and foldering type are strings taken as they
                    // are stored. None is checked here for being empty or well formed.
                    telegramBotToken = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramBotToken.ToString(), defaultValue: -1);
                    telegramLocalFilePath = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramLocalFilePath.ToString(), defaultValue: -1);
                    telegramFolderingType = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramFolderingType.ToString(), defaultValue: -1);
                    callerIDDeviceType = (CallerIDDeviceTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.callerIDDeviceType.ToString(), defaultValue: -1);
                    addPictureSizeToOrderItem = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.addPictureSizeToOrderItem.ToString(), defaultValue: -1);
                    printSignatureOnFactorType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.printSignatureOnFactorType.ToString(), defaultValue: 1);
                    // printSignatureOnFactor is a bool kept apart from the int
                    // printSignatureOnFactorType on the line before. The type is loaded even when
                    // this flag is false.
                    printSignatureOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printSignatureOnFactor.ToString(), defaultValue: -1);
                    DefaultFactorDesignName = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.DefaultFactorDesignName.ToString(), defaultValue: -1);
                    printItemDesignOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printItemDesignOnFactor.ToString(), defaultValue: -1);
                    printItemServiceOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printItemServiceOnFactor.ToString(), defaultValue: -1);
                    // The field is named printItemPropertyOnFactor, but the column comes from
                    // configurationEnum.printItemPropertiesOnFactor. The two names differ, so
                    // renaming either one must keep this pairing.
                    printItemPropertyOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printItemPropertiesOnFactor.ToString(), defaultValue: -1);
                    printRowWithZeroValueOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printRowWithZeroValueOnFactor.ToString(), defaultValue: -1);
                    companyMelliCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyMelliCode.ToString(), defaultValue: -1);
                    printMelliCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printMelliCodeOnFactor.ToString(), defaultValue: -1);
                    // The icon width and height are scalar columns read here, whereas companyIcon
                    // itself is read at the end and can be skipped with _dontSelectImage. After a
                    // successful load the size reflects this row even when the icon does not.
                    companyIconWidth = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.companyIconWidth.ToString(), defaultValue: -1);
                    companyIconHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.companyIconHeight.ToString(), defaultValue: -1);
                    printFactorHeaderWithMainHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorHeaderWithMainHeader.ToString(), defaultValue: -1);
                    // thumbnailSizeOnFactor is a decimal loaded apart from printThumbnailOnFactor,
                    // so the size is present even when thumbnails are switched off.
                    thumbnailSizeOnFactor = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.thumbnailSizeOnFactor.ToString(), defaultValue: -1);
                    printFactorTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorTimeOnFactor.ToString(), defaultValue: -1);
                    printSharayetForoosh = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printSharayetForoosh.ToString(), defaultValue: -1);
                    // IsFactorNaghdi and IsFactorNonNaghdi come from two columns. Nothing here
                    // forces exactly one of them to be true, so both or neither can load as true.
                    IsFactorNaghdi = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.IsFactorNaghdi.ToString(), defaultValue: -1);
                    IsFactorNonNaghdi = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.IsFactorNonNaghdi.ToString(), defaultValue: -1);
                    FactorSubTitle = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.FactorSubTitle.ToString(), defaultValue: -1);
                    printOrderCaptionOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderCaptionOnFactor.ToString(), defaultValue: -1);
                    // printMainHeaderOnFactor, printFactorHeaderWithMainHeader above and
                    // printFactorHeaderHeightWithHeader further down are three separate header
                    // bools. How they combine is not settled in this method.
                    printMainHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printMainHeaderOnFactor.ToString(), defaultValue: -1);
                    // alert is a string and showAlert its bool switch. The text is loaded even
                    // when showAlert is false.
                    showAlert = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAlert.ToString(), defaultValue: -1);
                    alert = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.alert.ToString(), defaultValue: -1);
                    showAllOnlineKala = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAllOnlineKala.ToString(), defaultValue: -1);
                    serviceType = (ServiceShowTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.serviceType.ToString(), defaultValue: -1);
                    // The object is unboxed directly to the enum type. The runtime allows this
                    // only when the boxed value's type is the enum itself or its underlying type.
                    // If the enum is int-based, a boxed int 2 gives the member numbered 2, but a
                    // boxed long 2 throws InvalidCastException and aborts the load.
                    kalaShowType = (kalaShowTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.kalaShowType.ToString(), defaultValue: -1);
                    defaultFactorTitle = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultFactorTitle.ToString(), defaultValue: -1);
                    printVatOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printVatOnFactor.ToString(), defaultValue: -1);
                    printAvarezOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printAvarezOnFactor.ToString(), defaultValue: -1);
                    showRemainForNotConsiderKalaLogs = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showRemainForNotConsiderKalaLogs.ToString(), defaultValue: -1);
                    // This flag is separate from printCompanyNameOnFactor read earlier, so the
                    // company name can be switched on in one setting and off in the other.
                    printCompanyNameOnFactorCompanyDetails = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyNameOnFactorCompanyDetails.ToString(), defaultValue: -1);


                    // The five paper margins are decimals with no check here that they are
                    // non-negative or that they fit together on a page.
                    paperMarginTop = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginTop.ToString(), defaultValue: -1);
                    paperMarginRight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginRight.ToString(), defaultValue: -1);
                    paperMarginLeft = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginLeft.ToString(), defaultValue: -1);
                    paperMarginBottom = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginBottom.ToString(), defaultValue: -1);
                    paperMarginGap = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginGap.ToString(), defaultValue: -1);

                    TelegramyarHash = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramyarHash.ToString(), defaultValue: -1);
                    TelegramyarMobile = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramyarMobile.ToString(), defaultValue: -1);
                    // TelegramyarHash and TelegramyarMobile above are strings read as stored. The
                    // three sendType flags are independent bools, so sms, Telegramyar and bot can
                    // all be on, all be off or be mixed in any way.
                    sendType_sms = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendType_sms.ToString(), defaultValue: -1);
                    sendType_Telegramyar = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendType_Telegramyar.ToString(), defaultValue: -1);
                    sendType_bot = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendType_bot.ToString(), defaultValue: -1);
                    defaultTelegramTempPath = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultTelegramTempPath.ToString(), defaultValue: -1);

                    paper_LR_Padding = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paper_LR_Padding.ToString(), defaultValue: -1);
                    paper_UB_Padding = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paper_UB_Padding.ToString(), defaultValue: -1);

                    TelegramSignature = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramSignature.ToString(), defaultValue: -1);

                    isShowDelivery = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.isShowDelivery.ToString(), defaultValue: -1);
                    isOneOrder = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.isOneOrder.ToString(), defaultValue: -1);

                    printPayDetail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPayDetail.ToString(), defaultValue: -1);

                    printFactorHeaderHeightWithHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorHeaderHeightWithHeader.ToString(), defaultValue: -1);

                    // printBuyerBox, printSellerBox and printPicDescription are plain bools that
                    // the empty-row branch does not reset, unlike printPayDetail just above them.
                    printBuyerBox = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printBuyerBox.ToString(), defaultValue: -1);
                    printSellerBox = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printSellerBox.ToString(), defaultValue: -1);
                    printPicDescription = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPicDescription.ToString(), defaultValue: -1);
                    // For a row the value comes from the column, cast to PersonBedBesModeEnum with
                    // -1 passed as the defaultValue. With no row the else branch sets Initiator
                    // instead, so the two paths pick their fallback in different ways.
                    PersonBedBesMode = (PersonBedBesModeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.PersonBedBesMode.ToString(), defaultValue: -1);
                    DeliveryDetailText = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.DeliveryDetailText.ToString(), defaultValue: -1);

                    // These two delivery report flags are the last scalar reads and come before
                    // the image block. A failure in either aborts the load in the outer catch
                    // before any image is read.
                    PrintDeliveryDateOnDeliveryReport = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.PrintDeliveryDateOnDeliveryReport.ToString(), defaultValue: -1);
                    PrintPersonNameOnDeliveryReport = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.PrintPersonNameOnDeliveryReport.ToString(), defaultValue: -1);

                    // The image columns are read only when _dontSelectImage is false. In that case
                    // factorHeaderImage and companyIcon keep whatever they held before this call.
                    if (!_dontSelectImage)
                    {
                        // Each image read has its own try. A failure on the header image is logged
                        // as imageException_factorHeaderImage and does not stop the icon read. The method still
                        // returns true.
                        try
                        {
                            // This call passes no defaultValue argument, unlike every scalar read
                            // above. The result is cast straight to Image.
                            factorHeaderImage = (Image)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Object, sdr, configurationEnum.factorHeaderImage.ToString());
                        }
                        catch (Exception ex) { BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.configurationClass, BELNOREL.ExceptionHandling.subErrors.imageException_factorHeaderImage, ex); }

                        // A failure on the icon is logged as imageException_companyIcon and does not escape.
                        // companyIcon then keeps its earlier value.
                        try
                        {
                            // Casting a null object to Image succeeds and gives null. So if the
                            // call returns null, companyIcon becomes null rather than keeping its
                            // earlier value; only a thrown exception leaves the old icon in place.
                            // The header image read above behaves the same way.
                            companyIcon = (Image)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Object, sdr, configurationEnum.companyIcon.ToString());
                        }
                        catch (Exception ex) { BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.configurationClass, BELNOREL.ExceptionHandling.subErrors.imageException_companyIcon, ex); }
                    }
                    // True is returned even when an image read failed and was only logged.
                    return true;
                }
                else
                {

                    // The reader had no rows, so only the margins, paddings, TelegramSignature,
                    // printPayDetail, PersonBedBesMode, DeliveryDetailText and the two
                    // delivery-report flags are reset. Every other field keeps its previous value,
                    // so a reused instance still carries settings from an earlier load.
                    paperMarginTop = 0;
                    // The empty-row value for the margins and paddings is 0, while the row branch
                    // passes -1 as their defaultValue. A margin of 0 can therefore mean an empty
                    // reader, and the number used for missing data differs between the two
                    // branches.
                    paperMarginRight = 0;
                    paperMarginLeft = 0;
                    paperMarginBottom = 0;
                    paperMarginGap = 0;

                    paper_LR_Padding = 0;
                    paper_UB_Padding = 0;

                    // TelegramSignature and DeliveryDetailText get empty strings, not null. Code
                    // that reads them after an empty load can take their length without first
                    // checking for null.
                    TelegramSignature = "";

                    printPayDetail = false;

                    // The empty-row fallback for the debtor and creditor mode is Initiator.
                    PersonBedBesMode = PersonBedBesModeEnum.Initiator;
                    DeliveryDetailText = "";

                    PrintDeliveryDateOnDeliveryReport = false;
                    PrintPersonNameOnDeliveryReport = false;
                    // A false return means nothing was read. The caller should not treat the
                    // remaining fields as loaded.
                    return false;
                }
            }
            catch (Exception ex) { BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.configurationClass, BELNOREL.ExceptionHandling.subErrors.initializeVariables, ex); throw ex; }
        }
    }
}
