/*
 * Maps TempReportConfiguration rows to print flags, sizes and texts held in private fields, and
 * runs that table's SQL: reads by id, by user or by a checked column, inserts, full and
 * single-column updates, and deletes. Reads end in InitializeVariables, which copies one reader
 * row into the fields; select and selectLastByUserID call it directly, and getList calls it once
 * per row of any reader. Insert and update take every value as an argument rather than from the
 * fields. Methods that open the inherited connection close it in finally, except
 * selectRelToColumn; errors are logged and returned as false, -1, null or a partial list.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using DapperExtensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Holds one row of TempReportConfiguration, the per-user print settings for invoices and
    /// delivery notes. The data methods use the connection that comes from mainDataBase.
    /// </summary>
    public class TempReportConfigurationClass : mainDataBase
    {
        #region Variables
        /// <summary>
        /// Row key. It is 0 after a load that finds no row, and the constructor with arguments
        /// takes it from the caller without checking that such a row exists.
        /// </summary>
        private int id;
        private int printTemplateID;
        private int userID;
        private string factorDescription;
        /// <summary>
        /// Stored as an int column: insert and update cast it to int, and InitializeVariables reads
        /// an Int32 and casts it back without checking that the number is a defined FactorSizeEnum
        /// member.
        /// </summary>
        private FactorSizeEnum defaultFactorSize;
        private bool printComapnyAddressOnFactor;
        private bool printCompanyTelOnFactor;
        private bool printCompanyNameOnFactor;
        private bool printOrderDescriptionOnFactor;
        private bool printDaryaftiOrPardakhtiOnFactor;
        private bool printOrderRemainOnFactor;
        private bool printPersonRemainOnFactor;
        private bool printPrintTimeOnFactor;
        private bool printPersonSubscriptionIDOnFactor;
        private bool printEghtesadiCodeOnFactor;
        private bool printPostalCodeOnFactor;
        private bool printOrderTitleOnFactor;
        private bool printSizeForQuantityBasedThings;
        private bool printThumbnailsOnFactor;
        private bool printCompanyIconOnFactor;
        /// <summary>
        /// Whole-number DPI, read as Int32 and sent as an int parameter; this class applies no
        /// range check, so 0 or a negative value is stored as given.
        /// </summary>
        private int imageDPIForPrint;
        private bool printFactorImagesAtEnd;
        private bool printKalaNameOnFactor;
        private bool printFactorDateOnFactor;
        private bool printUserNameOnFactor;
        private bool printSignatureOnFactor;
        /// <summary>
        /// A plain int rather than an enum; this class only stores and reloads it and gives no
        /// meaning to particular numbers.
        /// </summary>
        private int printSignatureOnFactorType;
        private string defaultFactorDesignName;
        private bool printItemDesignOnFactor;
        private bool printItemServiceOnFactor;
        /// <summary>
        /// Explicitly initialised to false, like printPayDetail and
        /// printFactorHeaderHeightWithHeader; the column it maps to is PrintItemPropertiesOnFactor,
        /// so the field name and the column name differ.
        /// </summary>
        private bool printItemPropertyOnFactor = false;
        private bool printRowWithZeroValueOnFactor;
        private string personAliasName;
        private string factorTitle;
        /// <summary>
        /// Decimal size read with TypeCode.Decimal and sent as a decimal parameter, unchanged by
        /// this class; thumbnailSizeOnFactor is handled the same way.
        /// </summary>
        private decimal headerHeight;
        private bool printHeaderOnFactor;
        private bool printMelliCodeOnFactor;
        private bool printFactorHeaderWithMainHeader;
        /// <summary>
        /// Set from the row on load and copied by init, but never sent by update; insert fills the
        /// column from the server clock instead of from this field.
        /// </summary>
        private DateTime entryDate;
        private decimal thumbnailSizeOnFactor;
        private bool printFactorTimeOnFactor;
        private string orderDescription;
        private bool printSharayetForoosh;
        /// <summary>
        /// These two flags are read and written as separate columns, so as far as this class is
        /// concerned both can be true, or both false, at once.
        /// </summary>
        private bool IsFactorNaghdi;
        private bool IsFactorNonNaghdi;
        private string FactorSubTitle;
        private bool printOrderCaptionOnFactor;
        private bool printMainHeaderOnFactor;
        private bool printVatOnFactor;
        private bool printAvarezOnFactor;
        private bool printCompanyNameOnFactorCompanyDetails;
        private bool printPayDetail = false;
        private bool printFactorHeaderHeightWithHeader = false;
        private bool printBuyerBox;
        private bool printSellerBox;
        private bool printPicDescription;
        /// <summary>
        /// The three delivery-report fields are loaded by InitializeVariables and written by insert
        /// and update, but neither the constructor with arguments nor init assigns them.
        /// </summary>
        private string DeliveryDetailText;
        private bool PrintDeliveryDateOnDeliveryReport;
        private bool PrintPersonNameOnDeliveryReport;

        #endregion Variables

        #region Constructors
        /// <summary>
        /// Leaves all fields at their declared or CLR defaults; fill the instance afterwards with
        /// select, selectLastByUserID, InitializeVariables, init or the setters.
        /// </summary>
        public TempReportConfigurationClass()
        {
        }
        /// <summary>
        /// Loads every column of the current reader row into the fields and returns true. When the
        /// reader has no rows, it resets the fields to empty defaults and returns false. Any
        /// exception is logged and also returns false, so callers cannot tell "not found" from
        /// "failed".
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // If one column read throws part-way, the fields assigned before it keep the new row's
            // values and the later ones keep their old values, yet the method only returns false.
            try
            {
                // HasRows tells whether the result set had any rows at all, not whether one is
                // still unread; in getList mode the caller's Read has already positioned the row.
                if (sdr.HasRows)
                {
                    // In single mode, the reader is advanced to its first row here. getList passes
                    // false because it has already called Read for each row.
                    if (isSingle) sdr.Read();

                    // Columns are found by the enum member's name, so renaming a
                    // TempReportConfigurationEnum member changes which column is read. The casts
                    // unbox the returned object, so a value of another CLR type would throw and
                    // end in the catch.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.id.ToString(), -1, "", false, false, false, false, false);
                    // printTemplateID and userID are plain ints here; nothing in this class checks
                    // that they refer to existing rows elsewhere.
                    printTemplateID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.printTemplateID.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    factorDescription = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.factorDescription.ToString(), -1, "", false, false, false, false, false);
                    // Read as Int32 and cast to the enum; for example, a stored 2 becomes
                    // (FactorSizeEnum)2 whether or not a member has that value.
                    defaultFactorSize = (FactorSizeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.defaultFactorSize.ToString(), -1, "", false, false, false, false, false);
                    printComapnyAddressOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printComapnyAddressOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printCompanyTelOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyTelOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printCompanyNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyNameOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printOrderDescriptionOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderDescriptionOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printDaryaftiOrPardakhtiOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printDaryaftiOrPardakhtiOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printOrderRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderRemainOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printPersonRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPersonRemainOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printPrintTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPrintTimeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printPersonSubscriptionIDOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPersonSubscriptionIDOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printEghtesadiCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printEghtesadiCodeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printPostalCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPostalCodeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printOrderTitleOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderTitleOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printSizeForQuantityBasedThings = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSizeForQuantityBasedThings.ToString(), -1, "", false, false, false, false, false);
                    printThumbnailsOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printThumbnailsOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printCompanyIconOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyIconOnFactor.ToString(), -1, "", false, false, false, false, false);
                    imageDPIForPrint = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.imageDPIForPrint.ToString(), -1, "", false, false, false, false, false);
                    printFactorImagesAtEnd = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorImagesAtEnd.ToString(), -1, "", false, false, false, false, false);
                    printKalaNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printKalaNameOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printFactorDateOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorDateOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printUserNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printUserNameOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printSignatureOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSignatureOnFactor.ToString(), -1, "", false, false, false, false, false);
                    // printSignatureOnFactorType is read as a bare Int32 and kept as int, unlike
                    // defaultFactorSize, which gets an enum cast.
                    printSignatureOnFactorType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.printSignatureOnFactorType.ToString(), -1, "", false, false, false, false, false);
                    defaultFactorDesignName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.defaultFactorDesignName.ToString(), -1, "", false, false, false, false, false);
                    printItemDesignOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printItemDesignOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printItemServiceOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printItemServiceOnFactor.ToString(), -1, "", false, false, false, false, false);
                    // This goes through the property setter rather than the field, but the effect
                    // is the same.
                    PRINT_ITEM_PROPERTY_ON_FACTOR = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printItemPropertiesOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printRowWithZeroValueOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printRowWithZeroValueOnFactor.ToString(), -1, "", false, false, false, false, false);
                    personAliasName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.personAliasName.ToString(), -1, "", false, false, false, false, false);
                    factorTitle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.factorTitle.ToString(), -1, "", false, false, false, false, false);
                    // headerHeight and, further down, thumbnailSizeOnFactor are read as Decimal,
                    // matching the decimal parameters that insert and update send.
                    headerHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, TempReportConfigurationEnum.headerHeight.ToString(), -1, "", false, false, false, false, false);
                    printHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printHeaderOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printMelliCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printMelliCodeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printFactorHeaderWithMainHeader = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorHeaderWithMainHeader.ToString(), -1, "", false, false, false, false, false);
                    // entryDate is read as DateTime; the column itself is filled by insert with
                    // the server's time.
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, TempReportConfigurationEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    thumbnailSizeOnFactor = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, TempReportConfigurationEnum.thumbnailSizeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printFactorTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorTimeOnFactor.ToString(), -1, "", false, false, false, false, false);
                    orderDescription = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.orderDescription.ToString(), -1, "", false, false, false, false, false);
                    printSharayetForoosh = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSharayetForoosh.ToString(), -1, "", false, false, false, false, false);
                    // IsFactorNaghdi and IsFactorNonNaghdi come from two separate columns and are
                    // not reconciled with each other here.
                    IsFactorNaghdi = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.IsFactorNaghdi.ToString(), -1, "", false, false, false, false, false);
                    IsFactorNonNaghdi = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.IsFactorNonNaghdi.ToString(), -1, "", false, false, false, false, false);
                    // FactorSubTitle is a string column like factorTitle; both become null, not
                    // empty, when no row is found.
                    FactorSubTitle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.FactorSubTitle.ToString(), -1, "", false, false, false, false, false);
                    printOrderCaptionOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderCaptionOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printMainHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printMainHeaderOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printVatOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printVatOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printAvarezOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printAvarezOnFactor.ToString(), -1, "", false, false, false, false, false);
                    printCompanyNameOnFactorCompanyDetails = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyNameOnFactorCompanyDetails.ToString(), -1, "", false, false, false, false, false);
                    // printPayDetail overwrites its false initializer with the stored value, as do
                    // the other initialised flags.
                    printPayDetail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPayDetail.ToString(), -1, "", false, false, false, false, false);
                    printFactorHeaderHeightWithHeader = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorHeaderHeightWithHeader.ToString(), -1, "", false, false, false, false, false);
                    printBuyerBox = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printBuyerBox.ToString(), -1, "", false, false, false, false, false);
                    printSellerBox = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSellerBox.ToString(), -1, "", false, false, false, false, false);
                    printPicDescription = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPicDescription.ToString(), -1, "", false, false, false, false, false);
                    // DeliveryDetailText is read like the other strings; only the no-row branch
                    // turns it into an empty string.
                    DeliveryDetailText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.DeliveryDetailText.ToString(), -1, "", false, false, false, false, false);
                    PrintDeliveryDateOnDeliveryReport = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.PrintDeliveryDateOnDeliveryReport.ToString(), -1, "", false, false, false, false, false);
                    PrintPersonNameOnDeliveryReport = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.PrintPersonNameOnDeliveryReport.ToString(), -1, "", false, false, false, false, false);
                    // Only the current row is consumed; this method never closes the reader or
                    // moves past the row, so disposing the reader belongs to the caller.
                    return true;
                }
                else
                {
                    // This empty-result branch resets each field to zero, false or null. The
                    // exceptions are orderDescription and DeliveryDetailText, which become an
                    // empty string.
                    id = 0;
                    printTemplateID = 0;
                    userID = 0;
                    factorDescription = null;
                    // defaultFactorSize is set to the named member Inititator, not to a cast 0.
                    defaultFactorSize = FactorSizeEnum.Inititator;
                    printComapnyAddressOnFactor = false;
                    printCompanyTelOnFactor = false;
                    printCompanyNameOnFactor = false;
                    printOrderDescriptionOnFactor = false;
                    printDaryaftiOrPardakhtiOnFactor = false;
                    printOrderRemainOnFactor = false;
                    printPersonRemainOnFactor = false;
                    printPrintTimeOnFactor = false;
                    printPersonSubscriptionIDOnFactor = false;
                    printEghtesadiCodeOnFactor = false;
                    printPostalCodeOnFactor = false;
                    printOrderTitleOnFactor = false;
                    printSizeForQuantityBasedThings = false;
                    printThumbnailsOnFactor = false;
                    printCompanyIconOnFactor = false;
                    imageDPIForPrint = 0;
                    printFactorImagesAtEnd = false;
                    printKalaNameOnFactor = false;
                    printFactorDateOnFactor = false;
                    printUserNameOnFactor = false;
                    printSignatureOnFactor = false;
                    printSignatureOnFactorType = 0;
                    defaultFactorDesignName = null;
                    printItemDesignOnFactor = false;
                    printItemServiceOnFactor = false;
                    // printItemPropertyOnFactor has no assignment in this branch, so it keeps
                    // whatever value this instance already had.
                    printRowWithZeroValueOnFactor = false;
                    personAliasName = null;
                    factorTitle = null;
                    headerHeight = 0;
                    printHeaderOnFactor = false;
                    printMelliCodeOnFactor = false;
                    printFactorHeaderWithMainHeader = false;
                    // The default of DateTime is DateTime.MinValue, so an empty load shows that
                    // date rather than anything null-like.
                    entryDate = default;
                    thumbnailSizeOnFactor = 0;
                    printFactorTimeOnFactor = false;
                    orderDescription = "";
                    printSharayetForoosh = false;
                    IsFactorNaghdi = false;
                    IsFactorNonNaghdi = false;
                    FactorSubTitle = null;
                    printOrderCaptionOnFactor = false;
                    printMainHeaderOnFactor = false;
                    printVatOnFactor = false;
                    printAvarezOnFactor = false;
                    printCompanyNameOnFactorCompanyDetails = false;
                    printPayDetail = false;
                    printFactorHeaderHeightWithHeader = false;
                    printBuyerBox = false;
                    printSellerBox = false;
                    printPicDescription = false;
                    DeliveryDetailText = "";
                    PrintDeliveryDateOnDeliveryReport = false;
                    PrintPersonNameOnDeliveryReport = false;
                    // Of the auto-properties, only DiffDefaultAndNewFontSize is reset when no row
                    // is found.
                    DiffDefaultAndNewFontSize = 0;
                    // After this branch the instance looks like a fresh empty one, except for
                    // printItemPropertyOnFactor and the auto-properties other than
                    // DiffDefaultAndNewFontSize.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error goes to ErrorHandler under this class and the InitializeVariables
                // code; nothing is rethrown, so the caller only sees false.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.InitializeVariables, ex);
                return false;
            }
        }
        /// <summary>
        /// Fills the fields from explicit values. The delivery-report fields, the item-property
        /// flag and the auto-properties keep their defaults.
        /// </summary>
        public TempReportConfigurationClass(
            int _id,
            int _printTemplateID,
            int _userID,

            string _factorDescription,

            FactorSizeEnum _defaultFactorSize,
            bool _printComapnyAddressOnFactor,
            bool _printCompanyTelOnFactor,
            bool _printCompanyNameOnFactor,
            bool _printOrderDescriptionOnFactor,
            bool _printDaryaftiOrPardakhtiOnFactor,
            bool _printOrderRemainOnFactor,
            bool _printPersonRemainOnFactor,
            bool _printPrintTimeOnFactor,
            bool _printPersonSubscriptionIDOnFactor,
            bool _printEghtesadiCodeOnFactor,
            bool _printPostalCodeOnFactor,
            bool _printOrderTitleOnFactor,
            bool _printSizeForQuantityBasedThings,
            bool _printThumbnailsOnFactor,
            bool _printCompanyIconOnFactor,
            int _imageDPIForPrint,
            bool _printFactorImagesAtEnd,
            bool _printKalaNameOnFactor,
            bool _printFactorDateOnFactor,
            bool _printUserNameOnFactor,
            bool _printSignatureOnFactor,
            int _printSignatureOnFactorType,
            string _defaultFactorDesignName,
            bool _printItemDesignOnFactor,
            bool _printItemServiceOnFactor,
            bool _printRowWithZeroValueOnFactor,
            string _personAliasName,
            string _factorTitle,
            decimal _headerHeight,
            bool _printHeaderOnFactor,
            bool _printMelliCodeOnFactor,
            bool _printFactorHeaderWithMainHeader,
            DateTime _entryDate,
            decimal _thumbnailSizeOnFactor,
            bool _printFactorTimeOnFactor,
            string _orderDescription,
            bool _printSharayetForoosh,
            bool _IsFactorNaghdi,
            bool _IsFactorNonNaghdi,
            string _FactorSubTitle, bool _printOrderCaptionOnFactor, bool _printMainHeaderOnFactor, bool _printVatOnFactor, bool _printAvarezOnFactor, bool _printCompanyNameOnFactorCompanyDetails, bool _printPayDetail, bool _printFactorHeaderHeightWithHeader,
            bool _printBuyerBox,
            bool _printSellerBox,
            bool _printPicDescription


            )
        {
            // This constructor only copies arguments; unlike insert, it takes id and entryDate
            // from the caller and never touches the database.
            id = _id;
            printTemplateID = _printTemplateID;
            userID = _userID;
            factorDescription = _factorDescription;
            defaultFactorSize = _defaultFactorSize;
            printComapnyAddressOnFactor = _printComapnyAddressOnFactor;
            printCompanyTelOnFactor = _printCompanyTelOnFactor;
            printCompanyNameOnFactor = _printCompanyNameOnFactor;
            printOrderDescriptionOnFactor = _printOrderDescriptionOnFactor;
            printDaryaftiOrPardakhtiOnFactor = _printDaryaftiOrPardakhtiOnFactor;
            printOrderRemainOnFactor = _printOrderRemainOnFactor;
            printPersonRemainOnFactor = _printPersonRemainOnFactor;
            printPrintTimeOnFactor = _printPrintTimeOnFactor;
            printPersonSubscriptionIDOnFactor = _printPersonSubscriptionIDOnFactor;
            printEghtesadiCodeOnFactor = _printEghtesadiCodeOnFactor;
            printPostalCodeOnFactor = _printPostalCodeOnFactor;
            printOrderTitleOnFactor = _printOrderTitleOnFactor;
            printSizeForQuantityBasedThings = _printSizeForQuantityBasedThings;
            printThumbnailsOnFactor = _printThumbnailsOnFactor;
            printCompanyIconOnFactor = _printCompanyIconOnFactor;
            imageDPIForPrint = _imageDPIForPrint;
            printFactorImagesAtEnd = _printFactorImagesAtEnd;
            printKalaNameOnFactor = _printKalaNameOnFactor;
            printFactorDateOnFactor = _printFactorDateOnFactor;
            printUserNameOnFactor = _printUserNameOnFactor;
            printSignatureOnFactor = _printSignatureOnFactor;
            printSignatureOnFactorType = _printSignatureOnFactorType;
            defaultFactorDesignName = _defaultFactorDesignName;
            printItemDesignOnFactor = _printItemDesignOnFactor;
            printItemServiceOnFactor = _printItemServiceOnFactor;
            printRowWithZeroValueOnFactor = _printRowWithZeroValueOnFactor;
            personAliasName = _personAliasName;
            factorTitle = _factorTitle;
            headerHeight = _headerHeight;
            printHeaderOnFactor = _printHeaderOnFactor;
            printMelliCodeOnFactor = _printMelliCodeOnFactor;
            printFactorHeaderWithMainHeader = _printFactorHeaderWithMainHeader;
            entryDate = _entryDate;
            thumbnailSizeOnFactor = _thumbnailSizeOnFactor;
            printFactorTimeOnFactor = _printFactorTimeOnFactor;
            orderDescription = _orderDescription;
            printSharayetForoosh = _printSharayetForoosh;
            IsFactorNaghdi = _IsFactorNaghdi;
            IsFactorNonNaghdi = _IsFactorNonNaghdi;
            FactorSubTitle = _FactorSubTitle;
            printOrderCaptionOnFactor = _printOrderCaptionOnFactor;
            printMainHeaderOnFactor = _printMainHeaderOnFactor;
            printVatOnFactor = _printVatOnFactor;
            printAvarezOnFactor = _printAvarezOnFactor;
            printCompanyNameOnFactorCompanyDetails = _printCompanyNameOnFactorCompanyDetails;
            printPayDetail = _printPayDetail;
            printFactorHeaderHeightWithHeader = _printFactorHeaderHeightWithHeader;
            printBuyerBox = _printBuyerBox;
            printSellerBox = _printSellerBox;
            // The argument list here includes _id and _entryDate, which insert lacks, so argument
            // lists cannot be moved between the constructor, insert and update unchanged.
            printPicDescription = _printPicDescription;
        }
        #endregion Constructors

        #region Functions

        /// <summary>
        /// Checks a comma-separated list of column names against the TempReportConfigurationEnum
        /// names, ignoring case. An empty or null list counts as valid, which callers read as "no
        /// filter". With allowDirection, each item may end in one "asc" or "desc" word. For
        /// example, "id desc, userID" passes and "id desc x" fails.
        /// </summary>
        private static bool isColumnList(string columns, bool allowDirection)
        {
            // Only null and the empty string take this shortcut; a whitespace-only string such as
            // two spaces reaches the loop, trims to an item with zero words and fails.
            if (string.IsNullOrEmpty(columns)) return true;
            // The check compares against the enum's member names, not against the table's real
            // columns, so the enum must list every column a caller may name.
            string[] names = Enum.GetNames(typeof(TempReportConfigurationEnum));
            // Split keeps empty pieces, so a trailing comma as in "id," yields an empty last item
            // that fails the word-count test.
            foreach (string part in columns.Split(','))
            {
                // Only spaces separate words, with empty entries dropped: "id   desc" is two
                // words, while id and desc joined by a tab stay one word and then fail the name
                // match.
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // An empty item, such as the middle of "id,,userID", fails here, and so does an
                // item with more words than allowed.
                if (words.Length == 0 || words.Length > (allowDirection ? 2 : 1)) return false;
                // Names match ignoring case because both sides are lowercased; "USERID" matches
                // userID, but the caller's spelling is what later goes into the SQL text.
                if (!names.Any(n => n.ToLower() == words[0].ToLower())) return false;
                // The direction word is also compared in lower case, so "ASC" and "Desc" pass; any
                // other second word fails.
                if (words.Length == 2 && words[1].ToLower() != "asc" && words[1].ToLower() != "desc") return false;
            }
            // Reached only when every item passed; for example "userID, id desc" with
            // allowDirection true returns true.
            return true;
        }

        /// <summary>
        /// Builds one object per row with InitializeVariables(sdr, false). On an exception, the
        /// rows already read are still returned.
        /// </summary>
        public List<TempReportConfigurationClass> getList(SqlDataReader sdr)
        {
            // Created before the try so that the catch can return the rows already added.
            List<TempReportConfigurationClass> _TempReportConfigurationList = new List<TempReportConfigurationClass>();
            try
            {
                // With no rows the list stays empty, so callers get an empty list, never null.
                if (sdr.HasRows)
                {
                    // Each Read moves to the next row; InitializeVariables is called with isSingle
                    // false so that it does not Read again and skip a row.
                    while (sdr.Read())
                    {
                        // A new object per row keeps list items independent; the instance on which
                        // getList is called is not changed.
                        TempReportConfigurationClass tempReportConfigurationClass = new TempReportConfigurationClass();
                        // The return value is ignored: if a column read fails, InitializeVariables
                        // logs it and the partly filled object is still added to the list.
                        tempReportConfigurationClass.InitializeVariables(sdr, false);
                        _TempReportConfigurationList.Add(tempReportConfigurationClass);
                    }
                }
                // The reader is not closed here; whoever owns it must dispose it and the
                // connection behind it.
                return _TempReportConfigurationList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.getList, ex);
                // Logged under subErrors.getList; a throw from Read itself ends the loop and
                // returns the rows collected so far.
                return _TempReportConfigurationList;
            }
        }
        /// <summary>
        /// Copies the stored settings from another instance field by field. The delivery-report
        /// fields and the auto-properties are not part of this copy.
        /// </summary>
        public void init(TempReportConfigurationClass TempReportConfigurationC)
        {
            // There is no try here and no null check, so a null argument throws
            // NullReferenceException to the caller. The other instance's private fields are
            // readable because it is the same class.
            id = TempReportConfigurationC.id;
            printTemplateID = TempReportConfigurationC.printTemplateID;
            userID = TempReportConfigurationC.userID;
            factorDescription = TempReportConfigurationC.factorDescription;
            defaultFactorSize = TempReportConfigurationC.defaultFactorSize;
            printComapnyAddressOnFactor = TempReportConfigurationC.printComapnyAddressOnFactor;
            printCompanyTelOnFactor = TempReportConfigurationC.printCompanyTelOnFactor;
            printCompanyNameOnFactor = TempReportConfigurationC.printCompanyNameOnFactor;
            printOrderDescriptionOnFactor = TempReportConfigurationC.printOrderDescriptionOnFactor;
            printDaryaftiOrPardakhtiOnFactor = TempReportConfigurationC.printDaryaftiOrPardakhtiOnFactor;
            printOrderRemainOnFactor = TempReportConfigurationC.printOrderRemainOnFactor;
            printPersonRemainOnFactor = TempReportConfigurationC.printPersonRemainOnFactor;
            printPrintTimeOnFactor = TempReportConfigurationC.printPrintTimeOnFactor;
            printPersonSubscriptionIDOnFactor = TempReportConfigurationC.printPersonSubscriptionIDOnFactor;
            printEghtesadiCodeOnFactor = TempReportConfigurationC.printEghtesadiCodeOnFactor;
            printPostalCodeOnFactor = TempReportConfigurationC.printPostalCodeOnFactor;
            printOrderTitleOnFactor = TempReportConfigurationC.printOrderTitleOnFactor;
            printSizeForQuantityBasedThings = TempReportConfigurationC.printSizeForQuantityBasedThings;
            printThumbnailsOnFactor = TempReportConfigurationC.printThumbnailsOnFactor;
            printCompanyIconOnFactor = TempReportConfigurationC.printCompanyIconOnFactor;
            imageDPIForPrint = TempReportConfigurationC.imageDPIForPrint;
            printFactorImagesAtEnd = TempReportConfigurationC.printFactorImagesAtEnd;
            printKalaNameOnFactor = TempReportConfigurationC.printKalaNameOnFactor;
            printFactorDateOnFactor = TempReportConfigurationC.printFactorDateOnFactor;
            printUserNameOnFactor = TempReportConfigurationC.printUserNameOnFactor;
            printSignatureOnFactor = TempReportConfigurationC.printSignatureOnFactor;
            printSignatureOnFactorType = TempReportConfigurationC.printSignatureOnFactorType;
            defaultFactorDesignName = TempReportConfigurationC.defaultFactorDesignName;
            printItemDesignOnFactor = TempReportConfigurationC.printItemDesignOnFactor;
            printItemServiceOnFactor = TempReportConfigurationC.printItemServiceOnFactor;
            printRowWithZeroValueOnFactor = TempReportConfigurationC.printRowWithZeroValueOnFactor;
            personAliasName = TempReportConfigurationC.personAliasName;
            factorTitle = TempReportConfigurationC.factorTitle;
            headerHeight = TempReportConfigurationC.headerHeight;
            printHeaderOnFactor = TempReportConfigurationC.printHeaderOnFactor;
            printMelliCodeOnFactor = TempReportConfigurationC.printMelliCodeOnFactor;
            // entryDate is copied even though update never writes it, so the copy keeps the
            // source's creation time.
            entryDate = TempReportConfigurationC.entryDate;
            printFactorHeaderWithMainHeader = TempReportConfigurationC.printFactorHeaderWithMainHeader;
            thumbnailSizeOnFactor = TempReportConfigurationC.thumbnailSizeOnFactor;
            printFactorTimeOnFactor = TempReportConfigurationC.printFactorTimeOnFactor;
            orderDescription = TempReportConfigurationC.orderDescription;
            printSharayetForoosh = TempReportConfigurationC.printSharayetForoosh;
            IsFactorNaghdi = TempReportConfigurationC.IsFactorNaghdi;
            IsFactorNonNaghdi = TempReportConfigurationC.IsFactorNonNaghdi;
            FactorSubTitle = TempReportConfigurationC.FactorSubTitle;
            printOrderCaptionOnFactor = TempReportConfigurationC.printOrderCaptionOnFactor;
            printMainHeaderOnFactor = TempReportConfigurationC.printMainHeaderOnFactor;
            printVatOnFactor = TempReportConfigurationC.printVatOnFactor;
            printAvarezOnFactor = TempReportConfigurationC.printAvarezOnFactor;
            printCompanyNameOnFactorCompanyDetails = TempReportConfigurationC.printCompanyNameOnFactorCompanyDetails;
            printPayDetail = TempReportConfigurationC.printPayDetail;
            printFactorHeaderHeightWithHeader = TempReportConfigurationC.printFactorHeaderHeightWithHeader;
            printBuyerBox = TempReportConfigurationC.printBuyerBox;
            printSellerBox = TempReportConfigurationC.printSellerBox;
            // printItemPropertyOnFactor is not copied either, so the target keeps its own value of
            // that flag.
            printPicDescription = TempReportConfigurationC.printPicDescription;
        }
        /// <summary>
        /// Loads the row with the given id into this instance. It returns false both when no row
        /// matches and when an error occurs.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                // The id travels as the @id parameter; only the fixed table name is part of the
                // text.
                string sql = "SELECT * FROM TempReportConfiguration WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@id", _id);
                // The connection must be open before ExecuteReader, which throws
                // InvalidOperationException on a closed connection.
                openConnection();
                SqlDataReader sdr = dtc.ExecuteReader();
                // A return expression is evaluated before finally runs, so InitializeVariables
                // reads the row while the connection is still open.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // Failures are logged under subErrors.select and return false, the same value as
                // no matching row.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.select, ex);
                return false;
            }
            finally
            {
                // closeConnection runs on every path, after the row has been read; the reader
                // object itself is not disposed here.
                closeConnection();
            }
        }
        /// <summary>
        /// Loads the newest setting for the user, meaning the one with the highest id. When the
        /// user has none, the fields are reset and false is returned.
        /// </summary>
        public bool selectLastByUserID(int _userID)
        {
            try
            {
                // Newest means highest id, not latest entryDate: for a user with rows 4, 9 and 12
                // this loads row 12.
                string sql = "SELECT TOP (1) * FROM TempReportConfiguration WHERE userID=@userID ORDER BY id desc";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@userID", _userID);
                openConnection();
                // The reader holds at most one row, which InitializeVariables reads in single
                // mode.
                SqlDataReader sdr = dtc.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // This logs under subErrors.select, the same code that select uses, so the log
                // does not tell the two methods apart.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.select, ex);
                return false;
            }
            finally
            {
                // Closes the connection whether the user had a row or not.
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader over the table, optionally filtered by one column equal to value,
        /// with ORDER BY and GROUP BY lists appended. It returns null when a column string fails
        /// isColumnList or an error occurs, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each of the three column strings must pass isColumnList before it is joined into
                // the SQL text. Only the value is sent as a parameter, so the names are checked
                // here instead.
                if (!isColumnList(columnName, false) || !isColumnList(orderByColumn, true) || !isColumnList(groupByColumn, false))
                    return null;

                // The "WHERE 1=1" start lets the optional "AND column=@cn" be appended without
                // checking whether a WHERE already exists.
                string sql = "SELECT * FROM TempReportConfiguration WHERE 1=1 "
                                + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                                + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                                + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                // For columnName "userID" and orderByColumn "id desc", the text becomes SELECT *
                // FROM TempReportConfiguration WHERE 1=1 AND userID=@cn ORDER BY id desc, with
                // extra spaces. A null columnName passes the check but differs from "", so " AND
                // =@cn" is built, the command fails and null comes back; pass "" for no filter.
                SqlCommand dtc = new SqlCommand(sql, con);

                // @cn is only added when a filter column was given, because otherwise the SQL text
                // has no @cn placeholder.
                if (columnName != "")
                    dtc.Parameters.AddWithValue("@cn", value);

                // The reader is returned open, so the caller owns it and the connection it uses.
                // This method never closes either one.
                openConnection();
                // The query runs now; its rows are read later by the caller, for example with
                // getList.
                return dtc.ExecuteReader();
            }
            catch (Exception ex)
            {
                // Logs under subErrors.selectRelToColumn and returns null; no finally block
                // follows, so closing is left to whoever handles the result.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }
        /// <summary>
        /// Stores a new settings row and returns its id. The current instance's fields are not
        /// changed, except PrintFactorIdOnFactor.
        /// </summary>
        public int insert(int _printTemplateID,
                            int _userID,

                            string _factorDescription,

                            FactorSizeEnum _defaultFactorSize,
                            bool _printComapnyAddressOnFactor,
                            bool _printCompanyTelOnFactor,
                            bool _printCompanyNameOnFactor,
                            bool _printOrderDescriptionOnFactor,
                            bool _printDaryaftiOrPardakhtiOnFactor,
                            bool _printOrderRemainOnFactor,
                            bool _printPersonRemainOnFactor,
                            bool _printPrintTimeOnFactor,
                            bool _printPersonSubscriptionIDOnFactor,
                            bool _printEghtesadiCodeOnFactor,
                            bool _printPostalCodeOnFactor,
                            bool _printOrderTitleOnFactor,
                            bool _printSizeForQuantityBasedThings,
                            bool _printThumbnailsOnFactor,
                            bool _printCompanyIconOnFactor,
                            int _imageDPIForPrint,
                            bool _printFactorImagesAtEnd,
                            bool _printKalaNameOnFactor,
                            bool _printFactorDateOnFactor,
                            bool _printUserNameOnFactor,
                            bool _printSignatureOnFactor,
                            int _printSignatureOnFactorType,
                            string _defaultFactorDesignName,
                            bool _printItemDesignOnFactor,
                            bool _printItemServiceOnFactor,
                            bool _printRowWithZeroValueOnFactor,
                            string _personAliasName,
                            string _factorTitle,
                            decimal _headerHeight,
                            bool _printHeaderOnFactor,
                            bool _printMelliCodeOnFactor,
                            bool _printFactorHeaderWithMainHeader,
                            decimal _thumbnailSizeOnFactor,
                            bool _printFactorTimeOnFactor,
                            string _orderDescription,
                            bool _printSharayetForoosh,
                            bool _IsFactorNaghdi,
                            bool _IsFactorNonNaghdi,
                            string _FactorSubTitle,
                            bool _printOrderCaptionOnFactor,
                            bool _printMainHeaderOnFactor,
                            bool _printVatOnFactor,
                            bool _printAvarezOnFactor,
                            bool _printCompanyNameOnFactorCompanyDetails,
                            bool _printPayDetail,
                            bool _printFactorHeaderHeightWithHeader,
                            bool _printBuyerBox,
                            bool _printSellerBox,
                            bool _printPicDescription,
                            string _DeliveryDetailText,
                            bool _PrintDeliveryDateOnDeliveryReport,
                            bool _PrintPersonNameOnDeliveryReport,
                            bool _printItemPropertyOnFactor,
                            bool _printFactorIDOnFactor
                        )
        {
            try
            {

                // The batch inserts one row and captures the generated id through OUTPUT INTO a
                // table variable. The final SELECT returns that id as the scalar result, all
                // inside one explicit transaction.
                string sql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO TempReportConfiguration "
                                + "(printTemplateID,userID,"
                                + "factorDescription,"
                                + "defaultFactorSize,printComapnyAddressOnFactor,printCompanyTelOnFactor,printCompanyNameOnFactor,printOrderDescriptionOnFactor,printDaryaftiOrPardakhtiOnFactor,printOrderRemainOnFactor,printPersonRemainOnFactor,printPrintTimeOnFactor,printPersonSubscriptionIDOnFactor,printEghtesadiCodeOnFactor,printPostalCodeOnFactor,printOrderTitleOnFactor,printSizeForQuantityBasedThings,printThumbnailsOnFactor,printCompanyIconOnFactor,imageDPIForPrint,printFactorImagesAtEnd,printKalaNameOnFactor,printFactorDateOnFactor,printUserNameOnFactor,printSignatureOnFactor,printSignatureOnFactorType,defaultFactorDesignName,printItemDesignOnFactor,printItemServiceOnFactor,printRowWithZeroValueOnFactor,personAliasName,factorTitle,"
                                + "headerHeight,"
                                + "printHeaderOnFactor,printMelliCodeOnFactor,entryDate,"
                                + "printFactorHeaderWithMainHeader,"
                                + "thumbnailSizeOnFactor,printFactorTimeOnFactor,"
                                + "orderDescription,printSharayetForoosh,IsFactorNaghdi,IsFactorNonNaghdi,FactorSubTitle,printOrderCaptionOnFactor,printMainHeaderOnFactor,printVatOnFactor,printAvarezOnFactor,printCompanyNameOnFactorCompanyDetails,printPayDetail,printFactorHeaderHeightWithHeader,printBuyerBox,printSellerBox,printPicDescription,DeliveryDetailText,PrintDeliveryDateOnDeliveryReport,PrintPersonNameOnDeliveryReport,PrintItemPropertiesOnFactor) OUTPUT INSERTED.id INTO @output_t VALUES (@printTemplateID,@userID,@factorDescription," +
                        "@defaultFactorSize,@printComapnyAddressOnFactor,@printCompanyTelOnFactor,@printCompanyNameOnFactor,@printOrderDescriptionOnFactor,@printDaryaftiOrPardakhtiOnFactor,@printOrderRemainOnFactor,@printPersonRemainOnFactor,@printPrintTimeOnFactor,@printPersonSubscriptionIDOnFactor,@printEghtesadiCodeOnFactor,@printPostalCodeOnFactor,@printOrderTitleOnFactor,@printSizeForQuantityBasedThings,@printThumbnailsOnFactor,@printCompanyIconOnFactor,@imageDPIForPrint,@printFactorImagesAtEnd,@printKalaNameOnFactor,@printFactorDateOnFactor,@printUserNameOnFactor,@printSignatureOnFactor,@printSignatureOnFactorType,@defaultFactorDesignName,@printItemDesignOnFactor,@printItemServiceOnFactor,@printRowWithZeroValueOnFactor,@personAliasName,@factorTitle," +
                        "@headerHeight," +
                        "@printHeaderOnFactor,@printMelliCodeOnFactor,@entryDate," +
                        "@printFactorHeaderWithMainHeader," +
                        "@thumbnailSizeOnFactor,@printFactorTimeOnFactor," +
                        "@orderDescription,@printSharayetForoosh,@IsFactorNaghdi,@IsFactorNonNaghdi,@FactorSubTitle,@printOrderCaptionOnFactor,@printMainHeaderOnFactor,@printVatOnFactor,@printAvarezOnFactor,@printCompanyNameOnFactorCompanyDetails,@printPayDetail,@printFactorHeaderHeightWithHeader,@printBuyerBox,@printSellerBox,@printPicDescription,@DeliveryDetailText,@PrintDeliveryDateOnDeliveryReport,@PrintPersonNameOnDeliveryReport,@PrintItemPropertiesOnFactor); SELECT * FROM @output_t; COMMIT;";
                // Parameters are bound by name, so the order of the AddWithValue calls need not
                // follow the column list, but every @name in the text needs one parameter.
                SqlCommand dtc = new SqlCommand(sql, con);
                // @printTemplateID and @userID come straight from the arguments; insert reads none
                // of this instance's fields for any value.
                dtc.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                dtc.Parameters.AddWithValue("@userID", _userID);

                // A null string is added as a null value, not DBNull.Value, and SqlClient then
                // reports the parameter as not supplied; the catch logs that and insert returns
                // -1. The other string arguments behave the same way.
                dtc.Parameters.AddWithValue("@factorDescription", _factorDescription);

                // The enum is cast to int so that the column gets a number, which
                // InitializeVariables later reads as Int32 and casts back.
                dtc.Parameters.AddWithValue("@defaultFactorSize", (int)_defaultFactorSize);
                dtc.Parameters.AddWithValue("@printComapnyAddressOnFactor", _printComapnyAddressOnFactor);
                dtc.Parameters.AddWithValue("@printCompanyTelOnFactor", _printCompanyTelOnFactor);
                dtc.Parameters.AddWithValue("@printCompanyNameOnFactor", _printCompanyNameOnFactor);
                dtc.Parameters.AddWithValue("@printOrderDescriptionOnFactor", _printOrderDescriptionOnFactor);
                dtc.Parameters.AddWithValue("@printDaryaftiOrPardakhtiOnFactor", _printDaryaftiOrPardakhtiOnFactor);
                dtc.Parameters.AddWithValue("@printOrderRemainOnFactor", _printOrderRemainOnFactor);
                dtc.Parameters.AddWithValue("@printPersonRemainOnFactor", _printPersonRemainOnFactor);
                dtc.Parameters.AddWithValue("@printPrintTimeOnFactor", _printPrintTimeOnFactor);
                dtc.Parameters.AddWithValue("@printPersonSubscriptionIDOnFactor", _printPersonSubscriptionIDOnFactor);
                dtc.Parameters.AddWithValue("@printEghtesadiCodeOnFactor", _printEghtesadiCodeOnFactor);
                dtc.Parameters.AddWithValue("@printPostalCodeOnFactor", _printPostalCodeOnFactor);
                dtc.Parameters.AddWithValue("@printOrderTitleOnFactor", _printOrderTitleOnFactor);
                dtc.Parameters.AddWithValue("@printSizeForQuantityBasedThings", _printSizeForQuantityBasedThings);
                dtc.Parameters.AddWithValue("@printThumbnailsOnFactor", _printThumbnailsOnFactor);
                dtc.Parameters.AddWithValue("@printCompanyIconOnFactor", _printCompanyIconOnFactor);
                // Sent as an int exactly as given, with no range check.
                dtc.Parameters.AddWithValue("@imageDPIForPrint", _imageDPIForPrint);
                dtc.Parameters.AddWithValue("@printFactorImagesAtEnd", _printFactorImagesAtEnd);
                dtc.Parameters.AddWithValue("@printKalaNameOnFactor", _printKalaNameOnFactor);
                dtc.Parameters.AddWithValue("@printFactorDateOnFactor", _printFactorDateOnFactor);
                dtc.Parameters.AddWithValue("@printUserNameOnFactor", _printUserNameOnFactor);
                dtc.Parameters.AddWithValue("@printSignatureOnFactor", _printSignatureOnFactor);
                // The signature type is sent as the raw int given; this class attaches no meaning
                // to its values.
                dtc.Parameters.AddWithValue("@printSignatureOnFactorType", _printSignatureOnFactorType);
                dtc.Parameters.AddWithValue("@defaultFactorDesignName", _defaultFactorDesignName);
                dtc.Parameters.AddWithValue("@printItemDesignOnFactor", _printItemDesignOnFactor);
                dtc.Parameters.AddWithValue("@printItemServiceOnFactor", _printItemServiceOnFactor);
                // The property flag is stored in the column PrintItemPropertiesOnFactor.
                // InitializeVariables reads it back through the printItemPropertiesOnFactor enum
                // name.
                dtc.Parameters.AddWithValue("@PrintItemPropertiesOnFactor", _printItemPropertyOnFactor);
                dtc.Parameters.AddWithValue("@printRowWithZeroValueOnFactor", _printRowWithZeroValueOnFactor);
                dtc.Parameters.AddWithValue("@personAliasName", _personAliasName);
                dtc.Parameters.AddWithValue("@factorTitle", _factorTitle);

                // AddWithValue infers the SQL type from the CLR type, so decimal arguments such as
                // this one are sent as decimal parameters.
                dtc.Parameters.AddWithValue("@headerHeight", _headerHeight);
                dtc.Parameters.AddWithValue("@printHeaderOnFactor", _printHeaderOnFactor);
                dtc.Parameters.AddWithValue("@printMelliCodeOnFactor", _printMelliCodeOnFactor);
                // entryDate always comes from the server clock at insert time. It is not a
                // parameter, and update never changes it.
                dtc.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                dtc.Parameters.AddWithValue("@printFactorHeaderWithMainHeader", _printFactorHeaderWithMainHeader);

                dtc.Parameters.AddWithValue("@thumbnailSizeOnFactor", _thumbnailSizeOnFactor);
                dtc.Parameters.AddWithValue("@printFactorTimeOnFactor", _printFactorTimeOnFactor);

                dtc.Parameters.AddWithValue("@orderDescription", _orderDescription);
                dtc.Parameters.AddWithValue("@printSharayetForoosh", _printSharayetForoosh);
                dtc.Parameters.AddWithValue("@IsFactorNaghdi", _IsFactorNaghdi);
                dtc.Parameters.AddWithValue("@IsFactorNonNaghdi", _IsFactorNonNaghdi);
                dtc.Parameters.AddWithValue("@FactorSubTitle", _FactorSubTitle);
                dtc.Parameters.AddWithValue("@printOrderCaptionOnFactor", _printOrderCaptionOnFactor);
                dtc.Parameters.AddWithValue("@printMainHeaderOnFactor", _printMainHeaderOnFactor);
                dtc.Parameters.AddWithValue("@printVatOnFactor", _printVatOnFactor);
                dtc.Parameters.AddWithValue("@printAvarezOnFactor", _printAvarezOnFactor);
                dtc.Parameters.AddWithValue("@printCompanyNameOnFactorCompanyDetails", _printCompanyNameOnFactorCompanyDetails);
                dtc.Parameters.AddWithValue("@printPayDetail", _printPayDetail);
                dtc.Parameters.AddWithValue("@printFactorHeaderHeightWithHeader", _printFactorHeaderHeightWithHeader);
                dtc.Parameters.AddWithValue("@printBuyerBox", _printBuyerBox);
                dtc.Parameters.AddWithValue("@printSellerBox", _printSellerBox);
                dtc.Parameters.AddWithValue("@printPicDescription", _printPicDescription);
                // The delivery fields are saved here even though the constructor with arguments
                // and init never set the matching fields.
                dtc.Parameters.AddWithValue("@DeliveryDetailText", _DeliveryDetailText);
                dtc.Parameters.AddWithValue("@PrintDeliveryDateOnDeliveryReport", _PrintDeliveryDateOnDeliveryReport);
                dtc.Parameters.AddWithValue("@PrintPersonNameOnDeliveryReport", _PrintPersonNameOnDeliveryReport);
                // This value is only kept on the object. It is not sent to the database by this
                // insert.
                PrintFactorIdOnFactor = _printFactorIDOnFactor;
                // Opened just before execution; the finally block closes it whether the batch
                // succeeds or fails.
                openConnection();
                // ExecuteScalar returns the first column of the first row of the first result set;
                // the INSERT with OUTPUT INTO returns no rows itself, so that is the id row from
                // SELECT * FROM @output_t.
                object Result = dtc.ExecuteScalar();
                // The returned value is the new id. It is -1 when the scalar is DBNull, and also
                // when any exception is caught below.
                var _id = Result == DBNull.Value ? -1 : Convert.ToInt32(Result);
                // The caller gets the new id; this instance's id field is not set to it.
                return _id;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.insert, ex);
                // -1 is the only failure signal the caller gets; the details go to the log under
                // subErrors.insert.
                return -1;
            }
            finally
            {
                // Runs after the scalar has been read, on success and on failure.
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every stored column of the row except id and entryDate. It returns the number
        /// of rows affected, which is 0 when the id does not exist and -1 on error.
        /// </summary>
        public int update(int _id,
            int _printTemplateID,
            int _userID,

            string _factorDescription,

            FactorSizeEnum _defaultFactorSize,
            bool _printComapnyAddressOnFactor,
            bool _printCompanyTelOnFactor,
            bool _printCompanyNameOnFactor,
            bool _printOrderDescriptionOnFactor,
            bool _printDaryaftiOrPardakhtiOnFactor,
            bool _printOrderRemainOnFactor,
            bool _printPersonRemainOnFactor,
            bool _printPrintTimeOnFactor,
            bool _printPersonSubscriptionIDOnFactor,
            bool _printEghtesadiCodeOnFactor,
            bool _printPostalCodeOnFactor,
            bool _printOrderTitleOnFactor,
            bool _printSizeForQuantityBasedThings,
            bool _printThumbnailsOnFactor,
            bool _printCompanyIconOnFactor,
            int _imageDPIForPrint,
            bool _printFactorImagesAtEnd,
            bool _printKalaNameOnFactor,
            bool _printFactorDateOnFactor,
            bool _printUserNameOnFactor,
            bool _printSignatureOnFactor,
            int _printSignatureOnFactorType,
            string _defaultFactorDesignName,
            bool _printItemDesignOnFactor,
            bool _printItemServiceOnFactor,
            bool _printRowWithZeroValueOnFactor,
            string _personAliasName,
            string _factorTitle,
            decimal _headerHeight,
            bool _printHeaderOnFactor,
            bool _printMelliCodeOnFactor,
            bool _printFactorHeaderWithMainHeader,
            decimal _thumbnailSizeOnFactor,
            bool _printFactorTimeOnFactor,
            string _orderDescription,
            bool _printSharayetForoosh,
            bool _IsFactorNaghdi,
            bool _IsFactorNonNaghdi,
            string _FactorSubTitle,
            bool _printOrderCaptionOnFactor,
            bool _printMainHeaderOnFactor,
            bool _printVatOnFactor,
            bool _printAvarezOnFactor,
            bool _printCompanyNameOnFactorCompanyDetails,
            bool _printPayDetail,
            bool _printFactorHeaderHeightWithHeader,
            bool _printBuyerBox,
            bool _printSellerBox,
            bool _printPicDescription,
            string _DeliveryDetailText,
            bool _PrintDeliveryDateOnDeliveryReport,
            bool _PrintPersonNameOnDeliveryReport,
            bool _printItemPropertyOnFactor
            )
        {
            try
            {
                // userID is in the SET list, so an update can move a row to another user, which
                // changes what selectLastByUserID returns for both users.
                string sql = "UPDATE TempReportConfiguration SET printTemplateID=@printTemplateID,userID=@userID,factorDescription=@factorDescription,defaultFactorSize=@defaultFactorSize,printComapnyAddressOnFactor=@printComapnyAddressOnFactor,printCompanyTelOnFactor=@printCompanyTelOnFactor,printCompanyNameOnFactor=@printCompanyNameOnFactor,printOrderDescriptionOnFactor=@printOrderDescriptionOnFactor,printDaryaftiOrPardakhtiOnFactor=@printDaryaftiOrPardakhtiOnFactor,printOrderRemainOnFactor=@printOrderRemainOnFactor,printPersonRemainOnFactor=@printPersonRemainOnFactor,printPrintTimeOnFactor=@printPrintTimeOnFactor,printPersonSubscriptionIDOnFactor=@printPersonSubscriptionIDOnFactor,printEghtesadiCodeOnFactor=@printEghtesadiCodeOnFactor,printPostalCodeOnFactor=@printPostalCodeOnFactor,printOrderTitleOnFactor=@printOrderTitleOnFactor,printSizeForQuantityBasedThings=@printSizeForQuantityBasedThings,printThumbnailsOnFactor=@printThumbnailsOnFactor,printCompanyIconOnFactor=@printCompanyIconOnFactor,imageDPIForPrint=@imageDPIForPrint,printFactorImagesAtEnd=@printFactorImagesAtEnd,printKalaNameOnFactor=@printKalaNameOnFactor,printFactorDateOnFactor=@printFactorDateOnFactor,printUserNameOnFactor=@printUserNameOnFactor,printSignatureOnFactor=@printSignatureOnFactor,printSignatureOnFactorType=@printSignatureOnFactorType,defaultFactorDesignName=@defaultFactorDesignName,printItemDesignOnFactor=@printItemDesignOnFactor,printItemServiceOnFactor=@printItemServiceOnFactor,printRowWithZeroValueOnFactor=@printRowWithZeroValueOnFactor,personAliasName=@personAliasName,factorTitle=@factorTitle,headerHeight=@headerHeight,printHeaderOnFactor=@printHeaderOnFactor,printMelliCodeOnFactor=@printMelliCodeOnFactor,printFactorHeaderWithMainHeader=@printFactorHeaderWithMainHeader,thumbnailSizeOnFactor=@thumbnailSizeOnFactor,printFactorTimeOnFactor=@printFactorTimeOnFactor,orderDescription=@orderDescription,printSharayetForoosh=@printSharayetForoosh,IsFactorNaghdi=@IsFactorNaghdi,IsFactorNonNaghdi=@IsFactorNonNaghdi,FactorSubTitle=@FactorSubTitle,printOrderCaptionOnFactor=@printOrderCaptionOnFactor,printMainHeaderOnFactor=@printMainHeaderOnFactor,printVatOnFactor=@printVatOnFactor,printAvarezOnFactor=@printAvarezOnFactor,printCompanyNameOnFactorCompanyDetails=@printCompanyNameOnFactorCompanyDetails,printPayDetail=@printPayDetail,printFactorHeaderHeightWithHeader=@printFactorHeaderHeightWithHeader,printBuyerBox=@printBuyerBox,printSellerBox=@printSellerBox,printPicDescription=@printPicDescription,DeliveryDetailText=@DeliveryDetailText,PrintDeliveryDateOnDeliveryReport=@PrintDeliveryDateOnDeliveryReport,PrintPersonNameOnDeliveryReport=@PrintPersonNameOnDeliveryReport,PrintItemPropertiesOnFactor=@PrintItemPropertiesOnFactor  WHERE id=@id";



                // Prepare command
                SqlCommand MyCommand = new SqlCommand(sql, con);
                // @id is the only WHERE input; if no row has that id, nothing changes and 0 comes
                // back.
                MyCommand.Parameters.AddWithValue("@id", _id);
                MyCommand.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                MyCommand.Parameters.AddWithValue("@userID", _userID);

                // As in insert, a null string goes in as a null value rather than DBNull.Value, so
                // SqlClient reports it as not supplied and update returns -1.
                MyCommand.Parameters.AddWithValue("@factorDescription", _factorDescription);

                // Cast to int to match how insert stores the enum and how InitializeVariables
                // reads it.
                MyCommand.Parameters.AddWithValue("@defaultFactorSize", (int)_defaultFactorSize);
                MyCommand.Parameters.AddWithValue("@printComapnyAddressOnFactor", _printComapnyAddressOnFactor);
                MyCommand.Parameters.AddWithValue("@printCompanyTelOnFactor", _printCompanyTelOnFactor);
                MyCommand.Parameters.AddWithValue("@printCompanyNameOnFactor", _printCompanyNameOnFactor);
                MyCommand.Parameters.AddWithValue("@printOrderDescriptionOnFactor", _printOrderDescriptionOnFactor);
                MyCommand.Parameters.AddWithValue("@printDaryaftiOrPardakhtiOnFactor", _printDaryaftiOrPardakhtiOnFactor);
                MyCommand.Parameters.AddWithValue("@printOrderRemainOnFactor", _printOrderRemainOnFactor);
                MyCommand.Parameters.AddWithValue("@printPersonRemainOnFactor", _printPersonRemainOnFactor);
                MyCommand.Parameters.AddWithValue("@printPrintTimeOnFactor", _printPrintTimeOnFactor);
                MyCommand.Parameters.AddWithValue("@printPersonSubscriptionIDOnFactor", _printPersonSubscriptionIDOnFactor);
                MyCommand.Parameters.AddWithValue("@printEghtesadiCodeOnFactor", _printEghtesadiCodeOnFactor);
                MyCommand.Parameters.AddWithValue("@printPostalCodeOnFactor", _printPostalCodeOnFactor);
                MyCommand.Parameters.AddWithValue("@printOrderTitleOnFactor", _printOrderTitleOnFactor);
                MyCommand.Parameters.AddWithValue("@printSizeForQuantityBasedThings", _printSizeForQuantityBasedThings);
                MyCommand.Parameters.AddWithValue("@printThumbnailsOnFactor", _printThumbnailsOnFactor);
                MyCommand.Parameters.AddWithValue("@printCompanyIconOnFactor", _printCompanyIconOnFactor);
                MyCommand.Parameters.AddWithValue("@imageDPIForPrint", _imageDPIForPrint);
                MyCommand.Parameters.AddWithValue("@printFactorImagesAtEnd", _printFactorImagesAtEnd);
                MyCommand.Parameters.AddWithValue("@printKalaNameOnFactor", _printKalaNameOnFactor);
                MyCommand.Parameters.AddWithValue("@printFactorDateOnFactor", _printFactorDateOnFactor);
                MyCommand.Parameters.AddWithValue("@printUserNameOnFactor", _printUserNameOnFactor);
                MyCommand.Parameters.AddWithValue("@printSignatureOnFactor", _printSignatureOnFactor);
                MyCommand.Parameters.AddWithValue("@printSignatureOnFactorType", _printSignatureOnFactorType);
                MyCommand.Parameters.AddWithValue("@defaultFactorDesignName", _defaultFactorDesignName);
                MyCommand.Parameters.AddWithValue("@printItemDesignOnFactor", _printItemDesignOnFactor);
                MyCommand.Parameters.AddWithValue("@printItemServiceOnFactor", _printItemServiceOnFactor);
                MyCommand.Parameters.AddWithValue("@printRowWithZeroValueOnFactor", _printRowWithZeroValueOnFactor);
                MyCommand.Parameters.AddWithValue("@personAliasName", _personAliasName);
                MyCommand.Parameters.AddWithValue("@factorTitle", _factorTitle);

                MyCommand.Parameters.AddWithValue("@headerHeight", _headerHeight);
                MyCommand.Parameters.AddWithValue("@printHeaderOnFactor", _printHeaderOnFactor);
                MyCommand.Parameters.AddWithValue("@printMelliCodeOnFactor", _printMelliCodeOnFactor);
                MyCommand.Parameters.AddWithValue("@printFactorHeaderWithMainHeader", _printFactorHeaderWithMainHeader);

                MyCommand.Parameters.AddWithValue("@thumbnailSizeOnFactor", _thumbnailSizeOnFactor);
                MyCommand.Parameters.AddWithValue("@printFactorTimeOnFactor", _printFactorTimeOnFactor);

                MyCommand.Parameters.AddWithValue("@orderDescription", _orderDescription);
                MyCommand.Parameters.AddWithValue("@printSharayetForoosh", _printSharayetForoosh);
                MyCommand.Parameters.AddWithValue("@IsFactorNaghdi", _IsFactorNaghdi);
                MyCommand.Parameters.AddWithValue("@IsFactorNonNaghdi", _IsFactorNonNaghdi);
                MyCommand.Parameters.AddWithValue("@FactorSubTitle", _FactorSubTitle);
                MyCommand.Parameters.AddWithValue("@printOrderCaptionOnFactor", _printOrderCaptionOnFactor);
                MyCommand.Parameters.AddWithValue("@printMainHeaderOnFactor", _printMainHeaderOnFactor);
                MyCommand.Parameters.AddWithValue("@printVatOnFactor", _printVatOnFactor);
                MyCommand.Parameters.AddWithValue("@printAvarezOnFactor", _printAvarezOnFactor);
                MyCommand.Parameters.AddWithValue("@printCompanyNameOnFactorCompanyDetails", _printCompanyNameOnFactorCompanyDetails);
                MyCommand.Parameters.AddWithValue("@printPayDetail", _printPayDetail);
                MyCommand.Parameters.AddWithValue("@printFactorHeaderHeightWithHeader", _printFactorHeaderHeightWithHeader);
                MyCommand.Parameters.AddWithValue("@printBuyerBox", _printBuyerBox);
                MyCommand.Parameters.AddWithValue("@printSellerBox", _printSellerBox);
                MyCommand.Parameters.AddWithValue("@printPicDescription", _printPicDescription);
                MyCommand.Parameters.AddWithValue("@DeliveryDetailText", _DeliveryDetailText);
                MyCommand.Parameters.AddWithValue("@PrintDeliveryDateOnDeliveryReport", _PrintDeliveryDateOnDeliveryReport);
                MyCommand.Parameters.AddWithValue("@PrintPersonNameOnDeliveryReport", _PrintPersonNameOnDeliveryReport);
                // This argument fills PrintItemPropertiesOnFactor, the column that
                // InitializeVariables loads into printItemPropertyOnFactor.
                MyCommand.Parameters.AddWithValue("@PrintItemPropertiesOnFactor", _printItemPropertyOnFactor);
                // The connection is opened only after the command and all its parameters are
                // built.
                openConnection();
                int rowsAffected = MyCommand.ExecuteNonQuery();
                // ExecuteNonQuery gives the affected row count, for example 1 when one row has
                // that id and 0 when none does; this instance's fields are not updated to match.
                return rowsAffected;
            }
            catch (Exception ex)
            {
                // Logs under subErrors.update and returns -1, which differs from the 0 of a
                // missing id.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                // Closes the connection on success and on failure alike.
                closeConnection();
            }
        }
        /// <summary>
        /// Sets a single column of one row. It returns the number of rows affected, or -1 on error.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            // An unknown columnName makes First throw InvalidOperationException, and a null one
            // throws at ToLower; both end in the catch, which logs and returns -1.
            try
            {
                // The column name is matched against the enum names before it is concatenated into
                // the UPDATE text.
                if (Enum.GetNames(typeof(TempReportConfigurationEnum)).Where(n => n.ToLower() == columnName.ToLower()).First() == null)
                    return -1;
                // With columnName "factorTitle" this becomes UPDATE TempReportConfiguration SET
                // factorTitle=@cn WHERE id=@id; the caller's own spelling is what reaches the SQL.
                string sql = "UPDATE TempReportConfiguration SET " + columnName + "=@cn WHERE id=@id";

                // Prepare command
                SqlCommand MyCommand = new SqlCommand(sql, con);
                MyCommand.Parameters.AddWithValue("@id", _id);
                // Here a null value is mapped to DBNull.Value, so passing null writes SQL NULL
                // into the column.
                MyCommand.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                int rowsAffected = MyCommand.ExecuteNonQuery();
                // Returns how many rows had that id, for example 1 when one row matches and 0 when
                // none does.
                return rowsAffected;
            }
            catch (Exception ex)
            {
                // Logs under subErrors.updateColumn and returns -1, including for a column name
                // that failed the check.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose other column equals whereValue. This can change many
        /// rows at once.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            // An unknown or null column name throws inside the checks, the same way as in
            // updateColumn, and the catch returns -1.
            try
            {
                // Both column names are checked against the enum names, because both are
                // concatenated into the SQL text.
                if (Enum.GetNames(typeof(TempReportConfigurationEnum)).Where(n => n.ToLower() == setColumnName.ToLower()).First() == null)
                    return -1;
                if (Enum.GetNames(typeof(TempReportConfigurationEnum)).Where(n => n.ToLower() == whereColumnName.ToLower()).First() == null)
                    return -1;

                // With setColumnName "userID", whereColumnName "userID", setValue 5 and whereValue
                // 3, every row of user 3 moves to user 5.
                string sql = "UPDATE TempReportConfiguration SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                // Prepare command
                SqlCommand MyCommand = new SqlCommand(sql, con);
                // A null value is mapped to DBNull.Value so that the parameter is sent as SQL
                // NULL.
                MyCommand.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                // With whereValue null the condition becomes column = NULL, which under the
                // default ANSI_NULLS setting is true for no row, so 0 rows change.
                MyCommand.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                openConnection();
                int rowsAffected = MyCommand.ExecuteNonQuery();
                // The count can be any number of rows, not only 0 or 1.
                return rowsAffected;
            }
            catch (Exception ex)
            {
                // Logs under subErrors.updateColumnRelateToColumn and returns -1.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true only when at least one row was deleted. An id that is not found and an
        /// error both give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                // Only rows with this id are targeted; the number of deleted rows decides the
                // result.
                string sql = "DELETE FROM TempReportConfiguration WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                // Parameter binding keeps the id value out of the SQL text.
                dtc.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The row count becomes the bool: 1 or more gives true, 0 gives false.
                return dtc.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Logs under subErrors.delete; the false looks the same as a missing id.
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row where the column equals value. A null or empty columnName passes
        /// isColumnList, so callers should always supply a name.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // With allowDirection false, a name followed by asc or desc fails here, and false
                // is returned without touching the database.
                if (!isColumnList(columnName, false))
                    return false;
                // For columnName "userID" and value 7 this deletes every row of user 7, not just
                // one.
                string sql = "DELETE FROM TempReportConfiguration WHERE " + columnName + "=@cn";
                SqlCommand dtc = new SqlCommand(sql, con);
                // value is not mapped to DBNull.Value; a null value makes SqlClient report the
                // parameter as not supplied, and the catch returns false.
                dtc.Parameters.AddWithValue("@cn", value);
                openConnection();
                // True when at least one row was deleted.
                return dtc.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.TempReportConfigurationClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                // Closes the connection on every path.
                closeConnection();
            }
        }
        #endregion Functions

        #region get&set
        /// <summary>
        /// The properties below only read and write fields; nothing is saved until insert, update
        /// or one of the column updates runs with explicit values.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        public int PRINT_TEMPLATE_ID { get { return printTemplateID; } set { printTemplateID = value; } }
        public int USER_ID { get { return userID; } set { userID = value; } }
        public string FACTOR_DESCRIPTION { get { return factorDescription; } set { factorDescription = value; } }
        /// <summary>
        /// An undefined enum value is accepted here; insert and update would then store its int.
        /// </summary>
        public FactorSizeEnum DEFAULT_FACTOR_SIZE { get { return defaultFactorSize; } set { defaultFactorSize = value; } }
        public bool PRINT_COMAPNY_ADDRESS_ON_FACTOR { get { return printComapnyAddressOnFactor; } set { printComapnyAddressOnFactor = value; } }
        public bool PRINT_COMPANY_TEL_ON_FACTOR { get { return printCompanyTelOnFactor; } set { printCompanyTelOnFactor = value; } }
        public bool PRINT_COMPANY_NAME_ON_FACTOR { get { return printCompanyNameOnFactor; } set { printCompanyNameOnFactor = value; } }
        public bool PRINT_ORDER_DESCRIPTION_ON_FACTOR { get { return printOrderDescriptionOnFactor; } set { printOrderDescriptionOnFactor = value; } }
        public bool PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR { get { return printDaryaftiOrPardakhtiOnFactor; } set { printDaryaftiOrPardakhtiOnFactor = value; } }
        public bool PRINT_ORDER_REMAIN_ON_FACTOR { get { return printOrderRemainOnFactor; } set { printOrderRemainOnFactor = value; } }
        public bool PRINT_PERSON_REMAIN_ON_FACTOR { get { return printPersonRemainOnFactor; } set { printPersonRemainOnFactor = value; } }
        public bool PRINT_PRINT_TIME_ON_FACTOR { get { return printPrintTimeOnFactor; } set { printPrintTimeOnFactor = value; } }
        public bool PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR { get { return printPersonSubscriptionIDOnFactor; } set { printPersonSubscriptionIDOnFactor = value; } }
        public bool PRINT_EGHTESADI_CODE_ON_FACTOR { get { return printEghtesadiCodeOnFactor; } set { printEghtesadiCodeOnFactor = value; } }
        public bool PRINT_POSTAL_CODE_ON_FACTOR { get { return printPostalCodeOnFactor; } set { printPostalCodeOnFactor = value; } }
        public bool PRINT_ORDER_TITLE_ON_FACTOR { get { return printOrderTitleOnFactor; } set { printOrderTitleOnFactor = value; } }
        public bool PRINT_SIZE_FOR_QUANTITY_BASED_THINGS { get { return printSizeForQuantityBasedThings; } set { printSizeForQuantityBasedThings = value; } }
        public bool PRINT_THUMBNAILS_ON_FACTOR { get { return printThumbnailsOnFactor; } set { printThumbnailsOnFactor = value; } }
        public bool PRINT_COMPANY_ICON_ON_FACTOR { get { return printCompanyIconOnFactor; } set { printCompanyIconOnFactor = value; } }
        /// <summary>
        /// Accepts any int; nothing in this class limits the DPI.
        /// </summary>
        public int IMAGE_DPI_FOR_PRINT { get { return imageDPIForPrint; } set { imageDPIForPrint = value; } }
        public bool PRINT_FACTOR_IMAGES_AT_END { get { return printFactorImagesAtEnd; } set { printFactorImagesAtEnd = value; } }
        public bool PRINT_KALA_NAME_ON_FACTOR { get { return printKalaNameOnFactor; } set { printKalaNameOnFactor = value; } }
        public bool PRINT_FACTOR_DATE_ON_FACTOR { get { return printFactorDateOnFactor; } set { printFactorDateOnFactor = value; } }
        public bool PRINT_USER_NAME_ON_FACTOR { get { return printUserNameOnFactor; } set { printUserNameOnFactor = value; } }
        public bool PRINT_SIGNATURE_ON_FACTOR { get { return printSignatureOnFactor; } set { printSignatureOnFactor = value; } }
        public int PRINT_SIGNATURE_ON_FACTOR_TYPE { get { return printSignatureOnFactorType; } set { printSignatureOnFactorType = value; } }
        public string DEFAULT_FACTOR_DESIGN_NAME { get { return defaultFactorDesignName; } set { defaultFactorDesignName = value; } }
        public bool PRINT_ITEM_DESIGN_ON_FACTOR { get { return printItemDesignOnFactor; } set { printItemDesignOnFactor = value; } }
        public bool PRINT_ITEM_SERVICE_ON_FACTOR { get { return printItemServiceOnFactor; } set { printItemServiceOnFactor = value; } }
        /// <summary>
        /// This flag is stored in the column PrintItemPropertiesOnFactor.
        /// </summary>
        public bool PRINT_ITEM_PROPERTY_ON_FACTOR { get { return printItemPropertyOnFactor; } set { printItemPropertyOnFactor = value; } }
        public bool PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR { get { return printRowWithZeroValueOnFactor; } set { printRowWithZeroValueOnFactor = value; } }
        public string PERSON_ALIAS_NAME { get { return personAliasName; } set { personAliasName = value; } }
        public string FACTOR_TITLE { get { return factorTitle; } set { factorTitle = value; } }
        public decimal HEADER_HEIGHT { get { return headerHeight; } set { headerHeight = value; } }
        public bool PRINT_HEADER_ON_FACTOR { get { return printHeaderOnFactor; } set { printHeaderOnFactor = value; } }
        public bool PRINT_MELLI_CODE_ON_FACTOR { get { return printMelliCodeOnFactor; } set { printMelliCodeOnFactor = value; } }
        /// <summary>
        /// Changing ENTRY_DATE has no effect on stored data: insert uses the server clock and
        /// update leaves the column out.
        /// </summary>
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        public bool PRINT_FACTOR_HEADER_WITH_MAIN_HEADER { get { return printFactorHeaderWithMainHeader; } set { printFactorHeaderWithMainHeader = value; } }
        public decimal THUMBNAIL_SIZE_ON_FACTOR { get { return thumbnailSizeOnFactor; } set { thumbnailSizeOnFactor = value; } }
        public bool PRINT_FACTOR_TIME_ON_FACTOR { get { return printFactorTimeOnFactor; } set { printFactorTimeOnFactor = value; } }
        /// <summary>
        /// After a load that finds no row this returns an empty string, not null.
        /// </summary>
        public string ORDER_DESCRIPTION { get { return orderDescription; } set { orderDescription = value; } }
        public bool PRINT_SHARAYET_FOROOSH { get { return printSharayetForoosh; } set { printSharayetForoosh = value; } }
        /// <summary>
        /// IS_FACTOR_NAGHDI and IS_FACTOR_NON_NAGHDI are independent; setting one does not clear
        /// the other.
        /// </summary>
        public bool IS_FACTOR_NAGHDI { get { return this.IsFactorNaghdi; } set { this.IsFactorNaghdi = value; } }
        public bool IS_FACTOR_NON_NAGHDI { get { return this.IsFactorNonNaghdi; } set { this.IsFactorNonNaghdi = value; } }
        /// <summary>
        /// May return null after an empty load, since FactorSubTitle is reset to null then.
        /// </summary>
        public string FACTOR_SUB_TITLE { get { return this.FactorSubTitle; } set { this.FactorSubTitle = value; } }
        public bool PRINT_ORDER_CAPTION_ON_FACTOR { get { return printOrderCaptionOnFactor; } set { printOrderCaptionOnFactor = value; } }
        public bool PRINT_MAIN_HEADER_ON_FACTOR { get { return printMainHeaderOnFactor; } set { printMainHeaderOnFactor = value; } }
        public bool PRINT_VAT_ON_FACTOR { get { return printVatOnFactor; } set { printVatOnFactor = value; } }
        public bool PRINT_AVAREZ_ON_FACTOR { get { return printAvarezOnFactor; } set { printAvarezOnFactor = value; } }
        public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL { get { return printCompanyNameOnFactorCompanyDetails; } set { printCompanyNameOnFactorCompanyDetails = value; } }
        public bool PRINT_PAY_DETAIL { get { return printPayDetail; } set { printPayDetail = value; } }
        public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER { get { return printFactorHeaderHeightWithHeader; } set { printFactorHeaderHeightWithHeader = value; } }
        public bool PRINT_BUYER_BOX { get { return printBuyerBox; } set { printBuyerBox = value; } }
        public bool PRINT_SELLER_BOX { get { return printSellerBox; } set { printSellerBox = value; } }
        public bool PRINT_PIC_DESCRIPTION { get { return printPicDescription; } set { printPicDescription = value; } }
        /// <summary>
        /// Returns an empty string after an empty load; a new instance from the parameterless
        /// constructor returns null, since the field has no initializer.
        /// </summary>
        public string DELIVERY_DETAIL_TEXT { get { return DeliveryDetailText; } set { DeliveryDetailText = value; } }
        public bool PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT { get { return PrintDeliveryDateOnDeliveryReport; } set { PrintDeliveryDateOnDeliveryReport = value; } }
        /// <summary>
        /// This is the property for PrintPersonNameOnDeliveryReport. Its name is used as it stands.
        /// </summary>
        public bool PRINT_PERSON_NAME_ON_DELIVERY_REPORTY { get { return PrintPersonNameOnDeliveryReport; } set { PrintPersonNameOnDeliveryReport = value; } }
        /// <summary>
        /// The auto-properties below are not read from or written to the database by this class.
        /// </summary>
        public bool? PrintFactorIdOnFactor { get; set; }
        /// <summary>
        /// Nullable, so it stays null until a caller sets it; the same holds for
        /// DefaultFactorHeight and DefaultLanding.
        /// </summary>
        public decimal? DefaultFactorWidth { get; set; }
        public decimal? DefaultFactorHeight { get; set; }
        public bool? DefaultLanding { get; set; }
        /// <summary>
        /// The three signature texts start as null and are not reset or copied by any method in
        /// this class.
        /// </summary>
        public string SignatureRightText { get; set; }
        public string SignatureMiddleText { get; set; }
        public string SignatureLeftText { get; set; }
        /// <summary>
        /// Set to 0 by InitializeVariables when no row is found; otherwise it is null until a
        /// caller sets it.
        /// </summary>
        public int? DiffDefaultAndNewFontSize { get; set; }
        /// <summary>
        /// Non-nullable, so it starts false, unlike the nullable bool? properties above, which
        /// start null.
        /// </summary>
        public bool PrintOrderIdOnPishFactor { get; set; }
        /// <summary>
        /// System.Drawing.Color is a struct whose default is Color.Empty, which is what a new
        /// instance holds.
        /// </summary>
        public Color FactorColor { get; set; }
        /// <summary>
        /// PrintSellerBranchCode and PrintBuyerBranchCode default to false and are not copied by
        /// init.
        /// </summary>
        public bool PrintSellerBranchCode { get; set; }
        public bool PrintBuyerBranchCode { get; set; }

        #endregion get&set
    }
}
