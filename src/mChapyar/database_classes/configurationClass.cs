/*
 * Loads one configuration row from a SqlDataReader into the many fields of configurationClass,
 * which derives from mainDataBase. For each setting, InitializeVariables asks
 * dataBaseUtils.return_Sdr_value for one column, named by the matching configurationEnum member
 * and tagged with a System.TypeCode, then unboxes the returned object into the field. The scalar
 * settings are read first, in one long fixed sequence, and the two image columns are read after
 * them unless the caller opts out. An empty result set resets only a small group of layout and
 * text fields and yields false. Failures are reported through errorHandler.writeError, keyed by
 * classEnum.configurationClass and a subErrors value, and only the image failures are absorbed
 * instead of being thrown on.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.database_classes;
using Telerik.WinControls.UI;
using BELNOREL.Controls;
using System.Drawing;
using System.Data.Sql;
using mChapyar.utils_class;
using Telerik.WinControls.Data;
using toolsSpace;

namespace mChapyar.database_classes
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// Copies one configuration row from the reader into this object's fields. Returns true
        /// when the result set has rows and false when it has none. With isSingle true, the method
        /// moves the reader to the first row itself. With isSingle false, the caller must already
        /// have called Read and got true, because every column read below needs a current row. With
        /// _dontSelectImage true, factorHeaderImage and companyIcon are not read and keep whatever
        /// they held before the call. Any failure outside the two image reads is logged and then
        /// thrown on to the caller. Fields assigned before the failing column keep their new values
        /// and the rest keep their old ones, so the object can end up partly loaded.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true
            ,bool _dontSelectImage=false)
        {
            // Everything below, including the HasRows check, runs inside this try. A null reader
            // therefore fails at sdr.HasRows with a NullReferenceException, which is logged and
            // rethrown like any other error. The two image reads are the only steps with their own
            // inner handlers, so they are the only failures that do not reach the outer catch.
            try
            {
                // HasRows says whether the result set has any rows, not whether a row is current.
                // It stays true after the reader has moved past the last row. So it does not
                // protect the column reads when a caller passes isSingle false without a
                // positioned reader, or passes a reader that was already read to the end.
                if (sdr.HasRows)
                {
                    // The result of Read is not checked. Only the first row is used and any later
                    // rows stay in the reader. If the caller has already read a row and still
                    // passes isSingle true, this call moves to the next row, or past the end, and
                    // the column reads then throw.
                    if (isSingle) sdr.Read();
                    // Each value comes back as an object, and the cast in front of it unboxes it.
                    // So the TypeCode argument and the cast must name the same type. A boxed Int32
                    // cast to decimal, or a boxed Decimal cast to int, throws InvalidCastException
                    // and stops the whole load at that field. The column name comes from the
                    // configurationEnum member through ToString. Renaming a member therefore
                    // changes the column asked for, unless the database column is renamed with it.
                    id = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.id
                        .ToString(), -1, "", false);
                    // companyName is the first String column. A cast from object to String accepts
                    // null, so if the helper returns null here the field becomes null and the load
                    // goes on. Casting null to a value type such as int, decimal or bool throws
                    // instead, so the value-type fields further down do not allow this.
                    companyName = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyName
                        .ToString(), -1, "", false);
                    // Stored as whatever text the helper returns. No format or length check is
                    // made here, so any content in the column reaches the field unchanged.
                    companyTel = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyTel
                        .ToString(), -1, "", false);
                    // Read the same way as companyTel. This method does not check that the text is
                    // a valid address.
                    companyEmail = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyEmail
                        .ToString(), -1, "", false);
                    // Shows how a failure splits the load. If this call throws, id and the three
                    // company fields before it already hold the new row's values, while
                    // companyAddress and every field after it keep what they held before.
                    companyAddress = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyAddress
                        .ToString(), -1, "", false);
                    // The first Decimal column. No scaling and no range check happen in this
                    // method, so a stored 9 stays 9 and a stored 0.09 stays 0.09. Code that uses
                    // the value must know which form the column holds.
                    bestankarPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.bestankarPercent
                        .ToString(), -1, "", false);
                    // maximumCredit and the minimumCredit after it are read independently. Nothing
                    // here compares them, so a row with a minimum of 500 and a maximum of 100
                    // loads without complaint.
                    maximumCredit = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.maximumCredit
                        .ToString(), -1, "", false);
                    // Assigned after maximumCredit. If this read throws, maximumCredit already
                    // comes from the new row and minimumCredit still holds its old value, so the
                    // pair no longer comes from the same row.
                    minimumCredit = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.minimumCredit
                        .ToString(), -1, "", false);
                    // pass3 is read with the Decimal code and cast, like the credit values next to
                    // it and not like the String fields. The column must therefore produce a
                    // decimal for the unboxing cast to succeed.
                    pass3 = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.pass3
                        .ToString(), -1, "", false);
                    // The first of three description texts. factorDescription2 and
                    // factorDescription3 are read much later, each directly followed by its font
                    // size, while this one's size, factorDescriptionFontSize, is read separately
                    // further down.
                    factorDescription = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription
                        .ToString(), -1, "", false);
                    // Held as a String, so no mapping to a size value happens here. Any text in
                    // the column is stored unchanged, and only the code that uses it decides
                    // whether the text is valid.
                    defaultFactorSize = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultFactorSize
                        .ToString(), -1, "", false);
                    // From here on the method mixes Boolean, Int32, Decimal and String reads
                    // without grouping them by type. When a line is edited or copied, its TypeCode
                    // and cast have to be checked one by one.
                    immediatePrint = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.immediatePrint
                        .ToString(), -1, "", false);
                    // Independent of immediatePrint. Both flags are stored as read, and this
                    // method applies no rule that links them.
                    alwaysPrintInvoice = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPrintInvoice
                        .ToString(), -1, "", false);

                    // Width and the height after it are two separate Decimal columns with no
                    // positivity or ratio check. A row holding 0 for either value stores 0, and a
                    // fraction such as 8.5 keeps its fraction.
                    defaultVizitWidth = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultVizitWidth
                        .ToString(), -1, "", false);
                    defaultVizitHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultVizitHeight
                        .ToString(), -1, "", false);
                    // An Int32 count with no clamp. saveThumbnail after it is a separate flag, and
                    // this number is stored whether that flag is true or false.
                    maxThumbnailPixel = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.maxThumbnailPixel
                        .ToString(), -1, "", false);
                    saveThumbnail = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.saveThumbnail
                        .ToString(), -1, "", false);
                    // ID columns such as this one are read only as Int32. This method does not
                    // look up the record the number points to, so an ID of 0, or one with no
                    // matching record, is stored as it is.
                    defaultAccessGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultAccessGroupID
                        .ToString(), -1, "", false);
                    // Read directly after defaultAccessGroupID. A failure on this column leaves
                    // the access group ID from the new row and the price group ID from the earlier
                    // state.
                    defaultPriceGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultPriceGroupID
                        .ToString(), -1, "", false);
                    // Stored as a String with no trimming or padding, so surrounding spaces in the
                    // column stay in the field.
                    defaultPishvand = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultPishvand
                        .ToString(), -1, "", false);
                    defaultStoreID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultStoreID
                        .ToString(), -1, "", false);
                    // These three SMS flags are mirrored by three email flags read next, in the
                    // same order. Each of the six is its own column, and none of them is derived
                    // from another here.
                    defaultSendSMSToMainJust = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendSMSToMainJust
                        .ToString(), -1, "", false);
                    defaultSendWellcomeSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendWellcomeSMS
                        .ToString(), -1, "", false);
                    defaultSendTransactionSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendTransactionSMS
                        .ToString(), -1, "", false);

                    defaultSendEmailToMainJust = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendEmailToMainJust
                        .ToString(), -1, "", false);
                    defaultSendWellcomeEmail = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendWellcomeEmail
                        .ToString(), -1, "", false);
                    defaultSendTransactionEmail = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendTransactionEmail
                        .ToString(), -1, "", false);

                    // The member name, spelled exactly as here, is also the column name asked for.
                    // Changing the spelling in configurationEnum alone would look up a different
                    // column. The same holds for the other names in this method.
                    defualtLoadNumber = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defualtLoadNumber
                        .ToString(), -1, "", false);
                    // The path is kept as plain text. This method does not check that the folder
                    // exists and does not normalise separators, so a trailing separator or a
                    // relative path reaches the field unchanged.
                    defaultBackupPath = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultBackupPath
                        .ToString(), -1, "", false);
                    // The order, pay and basic-info comment group IDs are three separate Int32
                    // columns. Each is assigned on its own, so a failure on one leaves the others
                    // before it updated and those after it untouched.
                    defaultOrderCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultOrderCommentGroupID
                        .ToString(), -1, "", false);
                    defaultPayCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultPayCommentGroupID
                        .ToString(), -1, "", false);
                    defaultBasicInfoCommentGroupID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultBasicInfoCommentGroupID
                        .ToString(), -1, "", false);
                    // Kept as a String rather than a number, so text such as a leading 0 survives
                    // intact.
                    managerMobile = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.managerMobile
                        .ToString(), -1, "", false);

                    // An Int32 with no lower bound in this method. A value of 0, or a negative one
                    // such as -3, is stored as it comes.
                    sendChequeSMSDayBefore = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.sendChequeSMSDayBefore
                        .ToString(), -1, "", false);
                    sendAutomaticSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendAutomaticSMS
                        .ToString(), -1, "", false);

                    // The flag and the time text after it load separately. The time is stored even
                    // when this flag is false.
                    sendReportSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendReportSMS
                        .ToString(), -1, "", false);
                    // The time is kept as text and not parsed here, so this method accepts any
                    // content, even a value like 25:70. A format problem shows up only where the
                    // text is parsed.
                    sendReportSMSTime = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sendReportSMSTime
                        .ToString(), -1, "", false);

                    // This and the next two fields are message texts read verbatim. This method
                    // does no substitution, trimming or length check on them.
                    transactionSMS = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.transactionSMS
                        .ToString(), -1, "", false);
                    newCustomerSMS = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.newCustomerSMS
                        .ToString(), -1, "", false);
                    chequeSMS = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.chequeSMS
                        .ToString(), -1, "", false);
                    // The email block from here mirrors the SMS block before it field for field: a
                    // day count, an automatic flag, a report flag, a report time and then three
                    // message texts. When a setting is added to one block, compare it with the
                    // other to keep the two in line.
                    managerEmail = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.managerEmail
                        .ToString(), -1, "", false);

                    sendChequeEmailDayBefore = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.sendChequeEmailDayBefore
                        .ToString(), -1, "", false);
                    sendAutomaticEmail = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendAutomaticEmail
                        .ToString(), -1, "", false);

                    sendReportEmail = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendReportEmail
                        .ToString(), -1, "", false);
                    // Like sendReportSMSTime, this is text with no parsing or validation in this
                    // method.
                    sendReportEmailTime = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sendReportEmailTime
                        .ToString(), -1, "", false);

                    transactionEmail = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.transactionEmail
                       .ToString(), -1, "", false);
                    newCustomerEmail = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.newCustomerEmail
                        .ToString(), -1, "", false);
                    chequeEmail = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.chequeEmail
                        .ToString(), -1, "", false);

                    // Read as a plain String like every other text column. This method does not
                    // hash, decode or otherwise change the value before storing it in the field.
                    defaultPassword = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultPassword
                        .ToString(), -1, "", false);
                    defaultRaste = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultRaste
                       .ToString(), -1, "", false);

                    // Six group IDs start here, one column each, and six device IDs are read
                    // further down. Every one is an independent Int32, and nothing here checks
                    // that it refers to an existing group or device.
                    defaultGroupIDForDesign = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForDesign
                        .ToString(), -1, "", false);
                    defaultGroupIDForDigitall = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForDigitall
                        .ToString(), -1, "", false);
                    defaultGroupIDForLargeFormat = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForLargeFormat
                        .ToString(), -1, "", false);
                    defaultGroupIDForLaser = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForLaser
                        .ToString(), -1, "", false);
                    defaultGroupIDForOffset = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForOffset
                        .ToString(), -1, "", false);
                    defaultGroupIDForSayer = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultGroupIDForSayer
                        .ToString(), -1, "", false);
                    savePathInNetworkMode = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.savePathInNetworkMode
                        .ToString(), -1, "", false);
                    // An Int32 mode number stored without being checked against a list of allowed
                    // values. Unlike the currency and show-type fields later on, it is not cast to
                    // an enum.
                    yekMetrMorabaMode = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.yekMetrMorabaMode
                        .ToString(), -1, "", false);
                    // Three independent show-all flags. Each column is read separately, and none
                    // of them overrides another here.
                    showAll_kala = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_kala
                        .ToString(), -1, "", false);
                    showAll_overallServices = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_overallServices
                        .ToString(), -1, "", false);
                    showAll_services = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.showAll_services
                        .ToString(), -1, "", false);
                    alwaysBackup = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysBackup
                        .ToString(), -1, "", false);
                    // This call passes 100 in the fourth argument where most fields here pass -1.
                    // Making it match its neighbours would change what the helper receives for
                    // roundUntil.
                    roundUntil = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.roundUntil
                        .ToString(), 100, "", false);
                    // The SMS ask-before flags are read here, while the matching email ask-before
                    // flags are read much later, just after onlineLink. Editing one group does not
                    // touch the other, so both places need checking when a new message kind is
                    // added.
                    askBeforeSendTransactionSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendTransactionSMS
                        .ToString(), -1, "", false);
                    askBeforeSendWelcomeSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendWelcomeSMS
                        .ToString(), -1, "", false);
                    askBeforeSendChequeSMS = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendChequeSMS
                        .ToString(), -1, "", false);
                    // The Int32 is unboxed straight into currencyEnum, which works only while that
                    // enum's underlying type is int. The cast does not check that the number
                    // matches a defined member. Whatever number the helper returns is stored
                    // unchanged, including one with no member. This call passes 999 in the fourth
                    // argument where most fields pass -1.
                    defaultProgramCurrency = (currencyEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultProgramCurrency
                       .ToString(), 999, "", false);
                    // Same unboxing rule and the same 999 argument as defaultProgramCurrency. Keep
                    // the two calls in step.
                    defaultFactorCurrency = (currencyEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultFactorCurrency
                        .ToString(), 999, "", false);

                    // firstProcessID and lastProcessID, which is read much further down, are
                    // separate Int32 columns. Nothing here checks that they differ or how they are
                    // ordered.
                    firstProcessID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.firstProcessID
                        .ToString(), -1, "", false);
                    alwaysPreparingStatusAtFirst = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPreparingStatusAtFirst
                        .ToString(), -1, "", false);
                    alwaysShowWorkBookAtFirst = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysShowWorkBookAtFirst
                        .ToString(), -1, "", false);
                    defaultRelateDesignerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultRelateDesignerID
                       .ToString(), -1, "", false);
                    defaultRelatePrint = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultRelatePrint
                        .ToString(), -1, "", false);
                    // Default person IDs are loaded as plain integers. A value such as -1 or 0 is
                    // stored unchanged, and code that uses the field decides what such a number
                    // means.
                    defaultCustomerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultCustomerID
                        .ToString(), -1, "", false);
                    defaultSellerID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultSellerID
                        .ToString(), -1, "", false);
                    // The six device IDs come in a different order from the group IDs before them:
                    // LargeFormat is first here, while Design is first there. Matching the two
                    // sets by position gives the wrong pairs, so match them by name.
                    defaultDeviceIDLargeFormat = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDLargeFormat
                        .ToString(), -1, "", false);
                    defaultDeviceIDOffset = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDOffset
                       .ToString(), -1, "", false);
                    defaultDeviceIDDigitall = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDDigitall
                        .ToString(), -1, "", false);
                    defaultDeviceIDDesign = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDDesign
                        .ToString(), -1, "", false);
                    defaultDeviceIDLaser = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDLaser
                        .ToString(), -1, "", false);
                    defaultDeviceIDOther = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeviceIDOther
                        .ToString(), -1, "", false);
                    // This and defaultDeliveryType stay raw Int32 values instead of being cast to
                    // an enum, unlike defaultProgramCurrency further down. Any integer is
                    // therefore accepted as is.
                    defaultAcceptType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultAcceptType
                        .ToString(), -1, "", false);
                    defaultDeliveryType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.defaultDeliveryType
                        .ToString(), -1, "", false);
                    // The order-added message text and its two SMS flags are read here. The email
                    // side is split: defaultSendOrderAddedEmail is read a few lines on, while
                    // askBeforeSendOrderAddedEmail and orderAddedEmail come after onlineLink.
                    orderAddedSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.orderAddedSMS
                        .ToString(), -1, "", false);
                    askBeforeSendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendOrderAddedSMS
                        .ToString(), -1, "", false);
                    defaultSendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendOrderAddedSMS
                        .ToString(), -1, "", false);
                    defaultSendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.defaultSendOrderAddedEmail
                        .ToString(), -1, "", false);
                    printWithoutPreview = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printWithoutPreview
                        .ToString(), -1, "", false);
                    alwaysPrintResid = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alwaysPrintResid
                        .ToString(), -1, "", false);
                    // Stored as a String. No trimming and no numeric conversion happen here.
                    pishShomare = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.pishShomare
                        .ToString(), -1, "", false);
                    // The caller ID settings are spread out. This flag and callerIDReadType are
                    // read here, callerIDAlertAutoCloseDelay a little later, and
                    // callerIDDeviceType near the end, where it is cast to an enum.
                    callerID_ISActive = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.callerID_ISActive
                        .ToString(), -1, "", false);
                    callerIDReadType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.callerIDReadType
                        .ToString(), -1, "", false);
                    // The four status colours are kept as strings. No conversion to a
                    // System.Drawing.Color happens here, so a colour text that cannot be
                    // recognised still loads without error.
                    addedStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.addedStatusColor
                        .ToString(), -1, "", false);
                    prepairingStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.prepairingStatusColor
                        .ToString(), -1, "", false);
                    doneStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.doneStatusColor
                        .ToString(), -1, "", false);
                    deletedStatusColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.deletedStatusColor
                        .ToString(), -1, "", false);
                    getConfirmForEachProcessChange = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.getConfirmForEachProcessChange
                        .ToString(), -1, "", false);
                    lastProcessID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.lastProcessID
                         .ToString(), -1, "", false);
                    // This flag and doneStatusChangeProcessToLast after it are read separately.
                    // The method does not make them agree, so either one can be true without the
                    // other.
                    lastProcessChangeStatusToDone = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.lastProcessChangeStatusToDone
                         .ToString(), -1, "", false);
                    doneStatusChangeProcessToLast = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.doneStatusChangeProcessToLast
                         .ToString(), -1, "", false);
                    thankCallSMS = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.thankCallSMS
                        .ToString(), -1, "", false);
                    askBeforeSendThankCallSMS = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.askBeforeSendThankCallSMS
                        .ToString(), -1, "", false);
                    // An Int32 delay with no lower bound in this method. A stored 0 is kept as 0,
                    // and this method does not fix the unit.
                    callerIDAlertAutoCloseDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.callerIDAlertAutoCloseDelay
                        .ToString(), -1, "", false);
                    sendSMSJustToOrders = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.sendSMSJustToOrders
                        .ToString(), -1, "", false);
                    // Each print...OnFactor flag from here on is its own Boolean column, read in
                    // this fixed sequence. A later flag with a similar name,
                    // printCompanyNameOnFactorCompanyDetails, is a separate column from
                    // printCompanyNameOnFactor.
                    printCompanyAddressOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyAddressOnFactor
                        .ToString(), -1, "", false);
                    printCompanyTelOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyTelOnFactor
                        .ToString(), -1, "", false);
                    printCompanyNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printCompanyNameOnFactor
                        .ToString(), -1, "", false);
                    printOrderDescriptionOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderDescriptionOnFactor
                        .ToString(), -1, "", false);
                    printDaryaftiOrPardakhtiOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printDaryaftiOrPardakhtiOnFactor
                        .ToString(), -1, "", false);
                    printOrderRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderRemainOnFactor
                        .ToString(), -1, "", false);
                    printPersonRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPersonRemainOnFactor
                        .ToString(), -1, "", false);
                    printPrintTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPrintTimeOnFactor
                        .ToString(), -1, "", false);
                    printPersonSubscriptionIDOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPersonSubscriptionIDOnFactor
                        .ToString(), -1, "", false);
                    // Three more colour texts, stored as read, like the status colours earlier in
                    // the method.
                    buyOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.buyOrderColor
                        .ToString(), -1, "", false);
                    buyBargashtOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.buyBargashtOrderColor
                        .ToString(), -1, "", false);
                    sellBargashtOrderColor = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.sellBargashtOrderColor
                        .ToString(), -1, "", false);
                    allowChangeTotalPrice = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.allowChangeTotalPrice
                        .ToString(), -1, "", false);
                    // Stored as a raw Int32. The method does not limit it to a set of allowed
                    // choices.
                    orderIDOrFactorIDinReportNoe1 = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.orderIDOrFactorIDinReportNoe1
                        .ToString(), -1, "", false);
                    // Held as a String, so any leading zeros in the stored text are kept. The flag
                    // printEghtesadiCodeOnFactor is read a few lines later as a separate column.
                    eghtesadiCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.eghtesadiCode
                         .ToString(), -1, "", false);
                    postalCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.postalCode
                         .ToString(), -1, "", false);
                    // Font sizes are Decimal here, so a fractional size such as 10.5 loads exactly
                    // and is not rounded by this method.
                    factorDescriptionFontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescriptionFontSize
                        .ToString(), -1, "", false);
                    printEghtesadiCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printEghtesadiCodeOnFactor
                        .ToString(), -1, "", false);
                    printPostalCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPostalCodeOnFactor
                         .ToString(), -1, "", false);
                    printWidthHeightOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printWidthHeightOnFactor
                        .ToString(), -1, "", false);
                    printMetrajKolOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printMetrajKolOnFactor
                        .ToString(), -1, "", false);
                    factorTypeID = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.factorTypeID
                        .ToString(), -1, "", false);
                    printOrderTitleOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printOrderTitleOnFactor
                       .ToString(), -1, "", false);
                    alertDuplicateFactorIDs = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.alertDuplicateFactorIDs
                        .ToString(), -1, "", false);
                    accountSortType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.accountSortType
                        .ToString(), -1, "", false);
                    // The SMS and email credentials are read as plain strings and held in this
                    // object's fields exactly as they came from the row. This method applies no
                    // transformation to them.
                    smsUserName = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsUserName
                       .ToString(), -1, "", false);
                    smsPassword = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsPassword
                        .ToString(), -1, "", false);
                    smsNumber = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.smsNumber
                        .ToString(), -1, "", false);
                    emailUser = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.emailUser
                        .ToString(), -1, "", false);
                    emailPassword = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.emailPassword
                        .ToString(), -1, "", false);
                    // The location and folderingType are stored as separate texts.
                    // telegramLocalFilePath and telegramFolderingType later form a second pair
                    // that is read the same way.
                    onlineFilesSaveToLocation = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.onlineFilesSaveToLocation
                        .ToString(), -1, "", false);
                    folderingType = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.folderingType
                        .ToString(), -1, "", false);
                    // Stored as text. This method does not check whether it is a well-formed
                    // address.
                    onlineLink = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.onlineLink
                        .ToString(), -1, "", false);
                    askBeforeSendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.askBeforeSendOrderAddedEmail.ToString(), -1, "", false);
                    askBeforeSendWellcomeEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.askBeforeSendWellcomeEmail.ToString(), -1, "", false);
                    askBeforeSendTransactionEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.askBeforeSendTransactionEmail.ToString(), -1, "", false);
                    askBeforeSendChequeEmail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.askBeforeSendChequeEmail.ToString(), -1, "", false);
                    orderAddedEmail = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String,
                        sdr, configurationEnum.orderAddedEmail.ToString(), -1, "", false);
                    // This call passes 0 in the fourth argument rather than -1, as do
                    // imageDPIForPrint, timeToDelete, onlineOrderShowType, SMSSubmitType and
                    // scaleDigits. Aligning these calls with the rest would change what the helper
                    // receives for each of them.
                    syncPeriodInMinute = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.syncPeriodInMinute.ToString(), 0, "", false);
                    printSizeForQuantityBasedOnes = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printSizeForQuantityBasedOnes.ToString(), -1, "", false);
                    printThumbnailOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printThumbnailOnFactor.ToString(), -1, "", false);
                    // This flag loads even when _dontSelectImage skips the icon. So it can be true
                    // while companyIcon still holds an older image, or none at all.
                    printCompanyIconOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printCompanyIconOnFactor.ToString(), -1, "", false);
                    alwaysAttach = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.alwaysAttach.ToString(), -1, "", false);
                    printDeliveryDateOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printDeliveryDateOnFactor.ToString(), -1, "", false);
                    alwaysFillOrderCaption = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.alwaysFillOrderCaption.ToString(), -1, "", false);
                    alwaysFillStore = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.alwaysFillStore.ToString(), -1, "", false);
                    // An Int32 with no range check here. A DPI of 0 is stored as 0, so any code
                    // that divides by this value needs its own guard.
                    imageDPIForPrint = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.imageDPIForPrint.ToString(), 0, "", false);
                    // Read long after maximumCredit and minimumCredit. The credit limits are
                    // loaded whether this flag is true or false.
                    isCreditActive = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                      sdr, configurationEnum.isCreditActive.ToString(), -1, "", false);
                    // Seven text columns start here, running from aboutUs through telegram. Each
                    // is stored verbatim with no trimming or length check.
                    aboutUs = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.aboutUs
                        .ToString(), -1, "", false);
                    rules = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.rules
                        .ToString(), -1, "", false);
                    facebook = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.facebook
                        .ToString(), -1, "", false);
                    twitter = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.twitter
                        .ToString(), -1, "", false);
                    google = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.google
                        .ToString(), -1, "", false);
                    linkedIn = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.linkedIn
                        .ToString(), -1, "", false);
                    telegram = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegram
                        .ToString(), -1, "", false);
                    // No unit and no minimum are applied in this method. A stored 0 stays 0.
                    timeToDelete = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.timeToDelete.ToString(), 0, "", false);
                    onlineOrderShowType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.onlineOrderShowType.ToString(), 0, "", false);
                    canUserDeleteOnlineOrder = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.canUserDeleteOnlineOrder.ToString(), -1, "", false);
                    // Unboxed into vahedPriceCalcTypeForFormulaEnum with no check that the number
                    // is a defined member. The cast only succeeds while that enum is int-based.
                    vahedPriceClacTypeForFormulaKala = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.vahedPriceClacTypeForFormulaKala.ToString(), -1, "", false);
                    // Each extra description is followed at once by its Decimal font size. A
                    // failure on a description therefore also leaves its font size unread, and
                    // both keep their earlier values.
                    factorDescription2 = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription2
                        .ToString(), -1, "", false);
                    factorDescription2FontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescription2FontSize
                        .ToString(), -1, "", false);
                    factorDescription3 = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.factorDescription3
                        .ToString(), -1, "", false);
                    factorDescription3FontSize = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorDescription3FontSize
                        .ToString(), -1, "", false);
                    // This flag and factorHeaderHeight are scalars, so they load even when the
                    // header image is skipped. A true flag therefore does not mean
                    // factorHeaderImage was refreshed by this call.
                    printFactorHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printFactorHeader.ToString(), -1, "", false);
                    factorHeaderHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.factorHeaderHeight
                        .ToString(), -1, "", false);
                    printFactorImagesAtEnd = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printFactorImagesAtEnd.ToString(), -1, "", false);
                    printKalaNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printKalaNameOnFactor.ToString(), -1, "", false);
                    ExpandMainRibbonBarAtFirst = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.ExpandMainRibbonBarAtFirst.ToString(), -1, "", false);
                    // Stored as a raw Int32. portNo and gsmNo after it are read as strings, so
                    // they hold text even when the content looks like a number.
                    SMSSubmitType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.SMSSubmitType.ToString(), 0, "", false);
                    portNo = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.portNo
                         .ToString(), -1, "", false);
                    gsmNo = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.gsmNo
                         .ToString(), -1, "", false);
                    printFactorDateOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorDateOnFactor
                        .ToString(), -1, "", false);
                    printUserNameOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printUserNameOnFactor
                        .ToString(), -1, "", false);
                    // A digit count with no clamp. A stored 0 is kept as 0, and a negative number
                    // is kept as negative.
                    scaleDigits = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.scaleDigits.ToString(), 0, "", false);
                    // This call, the two popup delays below it and printSignatureOnFactorType pass
                    // 1 in the fourth argument instead of -1. Keep those values as they are when
                    // editing the calls together.
                    defaultOrderByColumnInOrders = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.defaultOrderByColumnInOrders.ToString(), 1, "", false);
                    NetNewRegistrationRequestPopupDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.NetNewRegistrationRequestPopupDelay.ToString(), 1, "", false);
                    NetNewOrderPopupDelay = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.NetNewOrderPopupDelay.ToString(), 1, "", false);
                    // Percent values are stored without scaling. considerVat and considerAvarez,
                    // read just after, are separate flags, so a nonzero percent is loaded even
                    // when its flag is false.
                    defaultNewVatPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultNewVatPercent
                        .ToString(), -1, "", false);
                    defaultAvarezPercent = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.defaultAvarezPercent
                        .ToString(), -1, "", false);
                    considerVat = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.considerVat
                        .ToString(), -1, "", false);
                    considerAvarez = (Boolean)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.considerAvarez
                        .ToString(), -1, "", false);
                    // Read as a plain String, like the other credentials in this method, with no
                    // transformation here.
                    telegramBotToken = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramBotToken
                        .ToString(), -1, "", false);
                    telegramLocalFilePath = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramLocalFilePath
                        .ToString(), -1, "", false);
                    telegramFolderingType = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.telegramFolderingType
                        .ToString(), -1, "", false);
                    // Unboxed into callerIDDeviceTypeEnum with no range check. The enum must stay
                    // int-based for the cast to succeed.
                    callerIDDeviceType = (callerIDDeviceTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr,
                        configurationEnum.callerIDDeviceType.ToString(), -1, "", false);
                    addPictureSizeToOrderItem = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.addPictureSizeToOrderItem.ToString(), -1, "", false);
                    // The signature type is read before the printSignatureOnFactor flag and loads
                    // whatever that flag holds. A type number is present even when printing the
                    // signature is switched off.
                    printSignatureOnFactorType = (int)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                        sdr, configurationEnum.printSignatureOnFactorType.ToString(), 1, "", false);
                    printSignatureOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printSignatureOnFactor.ToString(), -1, "", false);
                    // Stored as text. This method does not check it against any list of design
                    // names.
                    DefaultFactorDesignName = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.DefaultFactorDesignName
                        .ToString(), -1, "", false);
                    printItemDesignOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printItemDesignOnFactor.ToString(), -1, "", false);
                    printItemServiceOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printItemServiceOnFactor.ToString(), -1, "", false);
                    printRowWithZeroValueOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                       sdr, configurationEnum.printRowWithZeroValueOnFactor.ToString(), -1, "", false);
                    // Kept as a String so that leading zeros survive. The flag that goes with it,
                    // printMelliCodeOnFactor, is the next column read.
                    companyMelliCode = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.companyMelliCode
                         .ToString(), -1, "", false);
                    printMelliCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printMelliCodeOnFactor
                        .ToString(), -1, "", false);
                    // Icon width and height are scalar columns and load even with
                    // _dontSelectImage, while companyIcon itself can be skipped. A caller can
                    // therefore get new sizes together with an old image.
                    companyIconWidth = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.companyIconWidth
                        .ToString(), -1, "", false);
                    companyIconHeight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.companyIconHeight
                        .ToString(), -1, "", false);
                    printFactorHeaderWithMainHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorHeaderWithMainHeader
                        .ToString(), -1, "", false);
                    // A Decimal, whereas maxThumbnailPixel near the top is an Int32. They are
                    // separate columns, and nothing here ties one to the other.
                    thumbnailSizeOnFactor = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.thumbnailSizeOnFactor
                        .ToString(), -1, "", false);
                    printFactorTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printFactorTimeOnFactor.ToString(), -1, "", false);
                    printSharayetForoosh = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printSharayetForoosh.ToString(), -1, "", false);
                    // This flag and IsFactorNonNaghdi are independent columns. The method allows
                    // both to be true or both to be false.
                    IsFactorNaghdi = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.IsFactorNaghdi.ToString(), -1, "", false);
                    IsFactorNonNaghdi = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.IsFactorNonNaghdi.ToString(), -1, "", false);
                    FactorSubTitle = (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.FactorSubTitle
                        .ToString(), -1, "", false);
                    printOrderCaptionOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printOrderCaptionOnFactor.ToString(), -1, "", false);
                    printMainHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printMainHeaderOnFactor.ToString(), -1, "", false);
                    // The flag and the alert text are separate columns. The text is stored even
                    // when showAlert is false.
                    showAlert = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.showAlert.ToString(), -1, "", false);
                    alert = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.alert
                         .ToString(), -1, "", false);
                    showAllOnlineKala = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.showAllOnlineKala.ToString(), -1, "", false);
                    // Unboxed into ServiceShowTypeEnum with no range check. The enum must stay
                    // int-based for the cast to succeed.
                    serviceType = (ServiceShowTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32,
                       sdr, configurationEnum.serviceType.ToString(), -1, "", false);
                    // Unboxed into kalaShowTypeEnum with no range check. The enum must stay
                    // int-based for the cast to succeed.
                    kalaShowType = (kalaShowTypeEnum)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Int32, sdr, configurationEnum.kalaShowType
                        .ToString(), -1, "", false);
                    defaultFactorTitle= (String)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultFactorTitle
                       .ToString(), -1, "", false);
                    printVatOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printVatOnFactor.ToString(), -1, "", false);
                    printAvarezOnFactor = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printAvarezOnFactor.ToString(), -1, "", false);
                    showRemainForNotConsiderKalaLogs = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.showRemainForNotConsiderKalaLogs.ToString(), -1, "", false);
                    printCompanyNameOnFactorCompanyDetails = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.printCompanyNameOnFactorCompanyDetails.ToString(), -1, "", false);
                    // Each margin is a Decimal stored as read, so a value such as 12.5 keeps its
                    // fraction. No check compares the margins with each other or with the gap.
                    paperMarginTop = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginTop
                        .ToString(), -1, "", false);
                    paperMarginRight = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginRight
                        .ToString(), -1, "", false);
                    paperMarginLeft = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginLeft
                        .ToString(), -1, "", false);
                    paperMarginBottom = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginBottom
                        .ToString(), -1, "", false);
                    paperMarginGap = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paperMarginGap
                        .ToString(), -1, "", false);
                    // Read as a plain String. The mobile value after it is also read as text.
                    TelegramyarHash = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramyarHash
                        .ToString(), -1, "", false);
                    TelegramyarMobile = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramyarMobile
                         .ToString(), -1, "", false);
                    // Three separate send-type flags. Any combination, including all true or all
                    // false, loads without error.
                    sendType_sms = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.sendType_sms.ToString(), -1, "", false);
                    sendType_Telegramyar = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.sendType_Telegramyar.ToString(), -1, "", false);
                    sendType_bot = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean,
                        sdr, configurationEnum.sendType_bot.ToString(), -1, "", false);
                    defaultTelegramTempPath = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.defaultTelegramTempPath
                         .ToString(), -1, "", false);
                    // The paddings are read after the Telegram fields rather than next to the
                    // margins. A failure in the Telegram columns therefore leaves the margins from
                    // the new row and the paddings from the earlier state.
                    paper_LR_Padding = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paper_LR_Padding
                        .ToString(), -1, "", false);
                    paper_UB_Padding = (decimal)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Decimal, sdr, configurationEnum.paper_UB_Padding
                        .ToString(), -1, "", false);
                    TelegramSignature = (string)dataBaseUtils.return_Sdr_value((int)System.TypeCode.String, sdr, configurationEnum.TelegramSignature
                       .ToString(), -1, "", false);
                    isShowDelivery = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.isShowDelivery
                        .ToString(), -1, "", false);

                    isOneOrder = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.isOneOrder
                        .ToString(), -1, "", false);

                    printPayDetail = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printPayDetail
                        .ToString(), -1, "", false);

                    // This is the last scalar column. New scalar settings belong above the image
                    // block, because anything placed inside it is skipped when _dontSelectImage is
                    // true.
                    printFactorHeaderHeightWithHeader = (bool)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Boolean, sdr, configurationEnum.printFactorHeaderHeightWithHeader
                        .ToString(), -1, "", false);

                    // The image columns are read last, so callers that pass _dontSelectImage still
                    // get every scalar setting above. When skipped, factorHeaderImage and
                    // companyIcon are neither read nor cleared.
                    if (!_dontSelectImage)
                    {
                        // Each image has its own try, so a failure on the header image is logged
                        // and does not stop the company icon from loading. Neither failure changes
                        // the method's result. If the read or the cast to Image throws, the
                        // assignment does not happen and the field keeps its previous value.
                        try
                        {
                            // The column is requested with TypeCode.Byte and the result is cast to
                            // Image. For the cast to succeed, what the helper returns here must be
                            // an Image or null. Anything else throws InvalidCastException, which
                            // the catch below logs.
                            factorHeaderImage = (Image)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Byte,
                       sdr, configurationEnum.factorHeaderImage.ToString(), -1, "", false);
                        }
                        catch (Exception ex)
                        {
                            // Logged under its own sub-error and not thrown on, so control passes
                            // straight to the companyIcon block.
                            errorHandler.writeError(classEnum.configurationClass, subErrors.imageException_factorHeaderImage, ex, false);
                        }
                        try
                        {
                            // Handled the same way as factorHeaderImage. Its failure is logged
                            // under its own sub-error, so the two image faults can be told apart
                            // in the log.
                            companyIcon = (Image)dataBaseUtils.return_Sdr_value((int)System.TypeCode.Byte,
                       sdr, configurationEnum.companyIcon.ToString(), -1, "", false);
                        }
                        catch (Exception ex)
                        {
                            // Logged with the same classEnum.configurationClass key that the outer
                            // handler uses. Only the subErrors value tells the three possible
                            // entries from this method apart.
                            errorHandler.writeError(classEnum.configurationClass, subErrors.imageException_companyIcon, ex, false);
                        }
                    }
                    // True is returned even when one or both images failed, because those errors
                    // are caught above and only logged.
                    return true;
                }
                // Reached only when the result set has no rows. Only the paper margins, gap and
                // paddings, TelegramSignature and printPayDetail get fixed values here. Every
                // other field keeps what it held before the call, whether that is its value from
                // construction or from an earlier load. Zeroing these layout values means they
                // hold a defined number rather than one from a previous row.
                paperMarginTop = 0;
                // Each layout field is reset by its own line. A new margin or padding field added
                // to the scalar block also needs a reset here, or it keeps its previous value when
                // no row exists.
                paperMarginRight = 0;
                paperMarginLeft = 0;
                paperMarginBottom = 0;
                paperMarginGap = 0;
                paper_LR_Padding = 0;
                paper_UB_Padding = 0;
                // Given an empty string rather than left as it was, so the field holds no text
                // from an earlier load when no row exists.
                TelegramSignature = "";
                printPayDetail = false;
                // False means no configuration row exists. It does not signal an error, because
                // errors are thrown instead of returned.
                return false;
            }
            catch (Exception ex)
            {
                // The error is logged first and then passed on, so callers get the exception and
                // must handle it. Nothing is reset on this path, and fields assigned before the
                // failure keep their new values.
                errorHandler.writeError(classEnum.configurationClass, subErrors.initializeVariables, ex, false);
                // Throwing the caught variable resets the exception's stack trace to start at this
                // method. Callers then see InitializeVariables as the origin instead of the helper
                // call that failed.
                throw ex;
            }
        }
    }
}
