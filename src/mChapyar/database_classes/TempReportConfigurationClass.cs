/*
 * Maps one row of the TempReportConfiguration table onto private fields, exposes them through
 * upper-case properties, and runs the SQL for that table. Reads fill the fields through
 * InitializeVariables. select and selectLastByUserID load one row into this instance and close the
 * connection, while selectRelToColumn returns an open reader that getList turns into one new
 * instance per row. insert, update, updateColumn, updateColumnRelateToColumn, delete and
 * deleteRelToColumn work straight from their arguments and never touch the fields. Each method
 * that uses a reader or command catches its own exceptions, logs them through
 * utils_class.errorHandler, and returns false, -1, null or the list built so far instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;

//---------------------------------
namespace mChapyar.database_classes
{
   //---------------------------------
public class TempReportConfigurationClass : mainDataBase
{
/// <summary>
/// Primary key of the loaded row. It is filled by select, selectLastByUserID, getList, the full
/// constructor and init; insert returns the new id but does not store it here.
/// </summary>
int id;
/// <summary>
/// printTemplateID is stored and round-tripped as a plain int, and nothing in this class checks it
/// against another table.
/// </summary>
int printTemplateID;
/// <summary>
/// userID is the column selectLastByUserID filters on, but that query takes its value from an
/// argument; this field is only loaded or copied.
/// </summary>
int userID;
string factorDescription;
FactorSizeEnum defaultFactorSize;
/// <summary>
/// The spelling printComapnyAddressOnFactor is also the column name in the insert and update text
/// and the enum member used for reading, so all three must change together.
/// </summary>
bool printComapnyAddressOnFactor;
bool printCompanyTelOnFactor;
bool printCompanyNameOnFactor;
bool printOrderDescriptionOnFactor;
bool printDaryaftiOrPardakhtiOnFactor;
bool printOrderRemainOnFactor;
bool printPersonRemainOnFactor;
bool printPrintTimeOnFactor;
bool printPersonSubscriptionIDOnFactor;
bool printEghtesadiCodeOnFactor;
bool printPostalCodeOnFactor;
bool printOrderTitleOnFactor;
bool printSizeForQuantityBasedThings;
bool printThumbnailsOnFactor;
bool printCompanyIconOnFactor;
/// <summary>
/// imageDPIForPrint and printSignatureOnFactorType are plain ints with no range check anywhere in
/// this class; 0 is what an empty load leaves in them.
/// </summary>
int imageDPIForPrint;
bool printFactorImagesAtEnd;
bool printKalaNameOnFactor;
bool printFactorDateOnFactor;
bool printUserNameOnFactor;
bool printSignatureOnFactor;
int printSignatureOnFactorType;
string defaultFactorDesignName;
bool printItemDesignOnFactor;
bool printItemServiceOnFactor;
bool printRowWithZeroValueOnFactor;
string personAliasName;
string factorTitle;
/// <summary>
/// headerHeight and thumbnailSizeOnFactor are decimals, read with TypeCode.Decimal and sent through
/// AddWithValue as decimal parameters.
/// </summary>
decimal headerHeight;
bool printHeaderOnFactor;
bool printMelliCodeOnFactor;
bool printFactorHeaderWithMainHeader;
/// <summary>
/// entryDate is loaded and copied like the other fields, but no write method sends it from a field
/// or argument; after an empty load it holds DateTime.MinValue.
/// </summary>
DateTime entryDate;
decimal thumbnailSizeOnFactor;
bool printFactorTimeOnFactor;
string orderDescription;
bool printSharayetForoosh;
/// <summary>
/// IsFactorNaghdi and IsFactorNonNaghdi are two independent flags. Nothing in this class keeps them
/// exclusive, so both may be true or both false.
/// </summary>
bool IsFactorNaghdi;
bool IsFactorNonNaghdi;
/// <summary>
/// FactorSubTitle starts with a capital letter, unlike most fields, and its enum member and column
/// use the same spelling.
/// </summary>
string FactorSubTitle;
bool printOrderCaptionOnFactor;
bool printMainHeaderOnFactor;
bool printVatOnFactor;
bool printAvarezOnFactor;
bool printCompanyNameOnFactorCompanyDetails;
/// <summary>
/// printPayDetail and printFactorHeaderHeightWithHeader have explicit false initializers, which
/// match the default a bool field gets anyway.
/// </summary>
bool printPayDetail=false;
bool printFactorHeaderHeightWithHeader=false;

//---------------------------------
public TempReportConfigurationClass()
{

}

//---------------------------------
public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
{
// Any exception from a lookup or an unboxing cast jumps to the catch, which logs it and returns
// false. Fields assigned before the failing column keep their new values, and the rest keep
// whatever they held before.
try
{
// HasRows only says the result set is not empty. With isSingle false, the caller must already have
// the reader positioned on a row.
if (sdr.HasRows)
{
// With isSingle the reader is advanced to its first row here; getList passes false because its own
// loop has already called Read, and a second Read would skip a row.
if (isSingle) { sdr.Read(); }
// Every column is looked up by the ToString of a TempReportConfigurationEnum member, so each enum
// member name must match its column name in the table exactly.
id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.id.ToString());
// Each (int), (bool), (decimal) or (DateTime) cast unboxes the object return_Sdr_value hands back,
// so it must be exactly that boxed type. For example, a boxed long for an int column throws
// InvalidCastException into the catch.
printTemplateID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.printTemplateID.ToString());
userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.userID.ToString());
factorDescription = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.factorDescription.ToString());
// defaultFactorSize is stored as an int column and cast back to FactorSizeEnum; an int with no
// matching member still casts without error.
defaultFactorSize =  (FactorSizeEnum) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.defaultFactorSize.ToString());
printComapnyAddressOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printComapnyAddressOnFactor.ToString());
printCompanyTelOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyTelOnFactor.ToString());
printCompanyNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyNameOnFactor.ToString());
printOrderDescriptionOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderDescriptionOnFactor.ToString());
printDaryaftiOrPardakhtiOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printDaryaftiOrPardakhtiOnFactor.ToString());
printOrderRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderRemainOnFactor.ToString());
printPersonRemainOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPersonRemainOnFactor.ToString());
printPrintTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPrintTimeOnFactor.ToString());
printPersonSubscriptionIDOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPersonSubscriptionIDOnFactor.ToString());
printEghtesadiCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printEghtesadiCodeOnFactor.ToString());
printPostalCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPostalCodeOnFactor.ToString());
printOrderTitleOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderTitleOnFactor.ToString());
printSizeForQuantityBasedThings = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSizeForQuantityBasedThings.ToString());
printThumbnailsOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printThumbnailsOnFactor.ToString());
printCompanyIconOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyIconOnFactor.ToString());
imageDPIForPrint = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.imageDPIForPrint.ToString());
printFactorImagesAtEnd = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorImagesAtEnd.ToString());
printKalaNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printKalaNameOnFactor.ToString());
printFactorDateOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorDateOnFactor.ToString());
printUserNameOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printUserNameOnFactor.ToString());
printSignatureOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSignatureOnFactor.ToString());
printSignatureOnFactorType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, TempReportConfigurationEnum.printSignatureOnFactorType.ToString());
defaultFactorDesignName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.defaultFactorDesignName.ToString());
printItemDesignOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printItemDesignOnFactor.ToString());
printItemServiceOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printItemServiceOnFactor.ToString());
printRowWithZeroValueOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printRowWithZeroValueOnFactor.ToString());
personAliasName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.personAliasName.ToString());
factorTitle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.factorTitle.ToString());
headerHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, TempReportConfigurationEnum.headerHeight.ToString());
printHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printHeaderOnFactor.ToString());
printMelliCodeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printMelliCodeOnFactor.ToString());
printFactorHeaderWithMainHeader = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorHeaderWithMainHeader.ToString());
// entryDate is read as a DateTime, the same type insert writes from get_server_current_dateTime.
entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, TempReportConfigurationEnum.entryDate.ToString());
thumbnailSizeOnFactor=(decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, TempReportConfigurationEnum.thumbnailSizeOnFactor.ToString());
printFactorTimeOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorTimeOnFactor.ToString());
orderDescription = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.orderDescription.ToString());
printSharayetForoosh = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printSharayetForoosh.ToString());
IsFactorNaghdi = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.IsFactorNaghdi.ToString());
IsFactorNonNaghdi = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.IsFactorNonNaghdi.ToString());
FactorSubTitle = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, TempReportConfigurationEnum.FactorSubTitle.ToString());
printOrderCaptionOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printOrderCaptionOnFactor.ToString());
printMainHeaderOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printMainHeaderOnFactor.ToString());
printVatOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printVatOnFactor.ToString());
printAvarezOnFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printAvarezOnFactor.ToString());
printCompanyNameOnFactorCompanyDetails = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printCompanyNameOnFactorCompanyDetails.ToString());
// The last two columns follow the same pattern. A new column needs a field, an enum member, a read
// line here, a reset below, and entries in both constructors' lists, init, insert and update.
printPayDetail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printPayDetail.ToString());
printFactorHeaderHeightWithHeader = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, TempReportConfigurationEnum.printFactorHeaderHeightWithHeader.ToString());
// True means the fields now hold the values of the current reader row.
return true;
}
else
{
// With no rows every field is reset so no value from an earlier load survives, and false tells the
// caller nothing was found.
id=0;
// Numeric fields reset to 0 and bools to false, the same values a freshly constructed instance
// holds.
printTemplateID=0;
userID=0;
factorDescription=null;
// The enum's Inititator member marks the empty state rather than a real size.
defaultFactorSize=FactorSizeEnum.Inititator;
printComapnyAddressOnFactor=false;
printCompanyTelOnFactor=false;
printCompanyNameOnFactor=false;
printOrderDescriptionOnFactor=false;
printDaryaftiOrPardakhtiOnFactor=false;
printOrderRemainOnFactor=false;
printPersonRemainOnFactor=false;
printPrintTimeOnFactor=false;
printPersonSubscriptionIDOnFactor=false;
printEghtesadiCodeOnFactor=false;
printPostalCodeOnFactor=false;
printOrderTitleOnFactor=false;
printSizeForQuantityBasedThings=false;
printThumbnailsOnFactor=false;
printCompanyIconOnFactor=false;
imageDPIForPrint=0;
printFactorImagesAtEnd=false;
printKalaNameOnFactor=false;
printFactorDateOnFactor=false;
printUserNameOnFactor=false;
printSignatureOnFactor=false;
printSignatureOnFactorType=0;
defaultFactorDesignName=null;
printItemDesignOnFactor=false;
printItemServiceOnFactor=false;
printRowWithZeroValueOnFactor=false;
personAliasName=null;
factorTitle=null;
headerHeight=0;
printHeaderOnFactor=false;
printMelliCodeOnFactor=false;
printFactorHeaderWithMainHeader=false;
entryDate=default(DateTime);
thumbnailSizeOnFactor=0;
printFactorTimeOnFactor=false;
// orderDescription resets to an empty string while the other string fields reset to null; callers
// that test for null see a difference here.
orderDescription="";
printSharayetForoosh=false;
IsFactorNaghdi=false;
IsFactorNonNaghdi=false;
FactorSubTitle=null;
printOrderCaptionOnFactor=false;
printMainHeaderOnFactor=false;
printVatOnFactor=false;
printAvarezOnFactor=false;
printCompanyNameOnFactorCompanyDetails=false;
printPayDetail=false;
printFactorHeaderHeightWithHeader=false;
// False is also returned from the catch below, so a caller cannot tell an empty result from a read
// error by the return value alone.
return false;
}
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.initializeVariables, ex); return false; }

}

//---------------------------------
public TempReportConfigurationClass(int _id, int _printTemplateID, int _userID, string _factorDescription, FactorSizeEnum _defaultFactorSize, bool _printComapnyAddressOnFactor, 
bool _printCompanyTelOnFactor, bool _printCompanyNameOnFactor, bool _printOrderDescriptionOnFactor, bool _printDaryaftiOrPardakhtiOnFactor, bool _printOrderRemainOnFactor, 
bool _printPersonRemainOnFactor, bool _printPrintTimeOnFactor, bool _printPersonSubscriptionIDOnFactor, bool _printEghtesadiCodeOnFactor, bool _printPostalCodeOnFactor, 
bool _printOrderTitleOnFactor, bool _printSizeForQuantityBasedThings, bool _printThumbnailsOnFactor, bool _printCompanyIconOnFactor, int _imageDPIForPrint, 
bool _printFactorImagesAtEnd, bool _printKalaNameOnFactor, bool _printFactorDateOnFactor, bool _printUserNameOnFactor, bool _printSignatureOnFactor, 
int _printSignatureOnFactorType, string _defaultFactorDesignName, bool _printItemDesignOnFactor, bool _printItemServiceOnFactor, bool _printRowWithZeroValueOnFactor, 
string _personAliasName, string _factorTitle, decimal _headerHeight, bool _printHeaderOnFactor, bool _printMelliCodeOnFactor, bool _printFactorHeaderWithMainHeader,	
DateTime _entryDate, decimal _thumbnailSizeOnFactor, bool _printFactorTimeOnFactor, string _orderDescription, bool _printSharayetForoosh, bool _IsFactorNaghdi, 
bool _IsFactorNonNaghdi, string _FactorSubTitle, bool _printOrderCaptionOnFactor, bool _printMainHeaderOnFactor, bool _printVatOnFactor,	
bool _printAvarezOnFactor, bool _printCompanyNameOnFactorCompanyDetails, bool _printPayDetail, bool _printFactorHeaderHeightWithHeader)
{
// Assigns every field straight from its argument with no checks. Unlike insert, it also takes id
// and entryDate. entryDate sits between _printFactorHeaderWithMainHeader and
// _thumbnailSizeOnFactor in the parameter list, so positional calls must keep that order.
id=_id;
printTemplateID=_printTemplateID;
userID=_userID;
factorDescription=_factorDescription;
defaultFactorSize=_defaultFactorSize;
printComapnyAddressOnFactor=_printComapnyAddressOnFactor;
printCompanyTelOnFactor=_printCompanyTelOnFactor;
printCompanyNameOnFactor=_printCompanyNameOnFactor;
printOrderDescriptionOnFactor=_printOrderDescriptionOnFactor;
printDaryaftiOrPardakhtiOnFactor=_printDaryaftiOrPardakhtiOnFactor;
printOrderRemainOnFactor=_printOrderRemainOnFactor;
printPersonRemainOnFactor=_printPersonRemainOnFactor;
printPrintTimeOnFactor=_printPrintTimeOnFactor;
printPersonSubscriptionIDOnFactor=_printPersonSubscriptionIDOnFactor;
printEghtesadiCodeOnFactor=_printEghtesadiCodeOnFactor;
printPostalCodeOnFactor=_printPostalCodeOnFactor;
printOrderTitleOnFactor=_printOrderTitleOnFactor;
printSizeForQuantityBasedThings=_printSizeForQuantityBasedThings;
printThumbnailsOnFactor=_printThumbnailsOnFactor;
printCompanyIconOnFactor=_printCompanyIconOnFactor;
imageDPIForPrint=_imageDPIForPrint;
printFactorImagesAtEnd=_printFactorImagesAtEnd;
printKalaNameOnFactor=_printKalaNameOnFactor;
printFactorDateOnFactor=_printFactorDateOnFactor;
printUserNameOnFactor=_printUserNameOnFactor;
printSignatureOnFactor=_printSignatureOnFactor;
printSignatureOnFactorType=_printSignatureOnFactorType;
defaultFactorDesignName=_defaultFactorDesignName;
printItemDesignOnFactor=_printItemDesignOnFactor;
printItemServiceOnFactor=_printItemServiceOnFactor;
printRowWithZeroValueOnFactor=_printRowWithZeroValueOnFactor;
personAliasName=_personAliasName;
factorTitle=_factorTitle;
headerHeight=_headerHeight;
printHeaderOnFactor=_printHeaderOnFactor;
printMelliCodeOnFactor=_printMelliCodeOnFactor;
printFactorHeaderWithMainHeader=_printFactorHeaderWithMainHeader;
entryDate=_entryDate;
thumbnailSizeOnFactor=_thumbnailSizeOnFactor;
printFactorTimeOnFactor=_printFactorTimeOnFactor;
orderDescription=_orderDescription;
printSharayetForoosh=_printSharayetForoosh;
IsFactorNaghdi=_IsFactorNaghdi;
IsFactorNonNaghdi=_IsFactorNonNaghdi;
FactorSubTitle=_FactorSubTitle;
printOrderCaptionOnFactor=_printOrderCaptionOnFactor;
printMainHeaderOnFactor=_printMainHeaderOnFactor;
printVatOnFactor=_printVatOnFactor;
printAvarezOnFactor=_printAvarezOnFactor;
printCompanyNameOnFactorCompanyDetails=_printCompanyNameOnFactorCompanyDetails;
printPayDetail = _printPayDetail;
printFactorHeaderHeightWithHeader = _printFactorHeaderHeightWithHeader;
}

//---------------------------------
public List<TempReportConfigurationClass> getList(SqlDataReader sdr)
{
// The list is created before the try so that the catch can return whatever rows were read before a
// failure.
List<TempReportConfigurationClass> returnList = new List<TempReportConfigurationClass>();
// getList fills new instances and never its own fields, so it can be called on any instance,
// including one created only to read the list.
try
{
if (sdr.HasRows)
{
// Read returns false after the last row, which ends the loop. The reader is left open for whoever
// produced it, for example a caller that got it from selectRelToColumn.
while (sdr.Read())
{
TempReportConfigurationClass t = new TempReportConfigurationClass();
// Each row gets its own fresh instance; isSingle is false because the while loop has already
// advanced the reader.
t.InitializeVariables(sdr, false);
// The entry is added whatever InitializeVariables returned, so the list holds one instance for
// each row read.
returnList.Add(t);
}
}
// An empty reader yields an empty list, never null.
return returnList;
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.getList, ex); return returnList; }
}

//---------------------------------
public void init(TempReportConfigurationClass TempReportConfigurationC)
{
// Copies every field from the given instance, including id and entryDate; string fields share the
// same string references.
id=TempReportConfigurationC.id;
// There is no try block here. A null argument throws NullReferenceException from the first
// assignment, before any field has changed, and the exception reaches the caller.
printTemplateID=TempReportConfigurationC.printTemplateID;
userID=TempReportConfigurationC.userID;
factorDescription=TempReportConfigurationC.factorDescription;
defaultFactorSize=TempReportConfigurationC.defaultFactorSize;
printComapnyAddressOnFactor=TempReportConfigurationC.printComapnyAddressOnFactor;
printCompanyTelOnFactor=TempReportConfigurationC.printCompanyTelOnFactor;
printCompanyNameOnFactor=TempReportConfigurationC.printCompanyNameOnFactor;
printOrderDescriptionOnFactor=TempReportConfigurationC.printOrderDescriptionOnFactor;
printDaryaftiOrPardakhtiOnFactor=TempReportConfigurationC.printDaryaftiOrPardakhtiOnFactor;
printOrderRemainOnFactor=TempReportConfigurationC.printOrderRemainOnFactor;
printPersonRemainOnFactor=TempReportConfigurationC.printPersonRemainOnFactor;
printPrintTimeOnFactor=TempReportConfigurationC.printPrintTimeOnFactor;
printPersonSubscriptionIDOnFactor=TempReportConfigurationC.printPersonSubscriptionIDOnFactor;
printEghtesadiCodeOnFactor=TempReportConfigurationC.printEghtesadiCodeOnFactor;
printPostalCodeOnFactor=TempReportConfigurationC.printPostalCodeOnFactor;
printOrderTitleOnFactor=TempReportConfigurationC.printOrderTitleOnFactor;
printSizeForQuantityBasedThings=TempReportConfigurationC.printSizeForQuantityBasedThings;
printThumbnailsOnFactor=TempReportConfigurationC.printThumbnailsOnFactor;
printCompanyIconOnFactor=TempReportConfigurationC.printCompanyIconOnFactor;
imageDPIForPrint=TempReportConfigurationC.imageDPIForPrint;
printFactorImagesAtEnd=TempReportConfigurationC.printFactorImagesAtEnd;
printKalaNameOnFactor=TempReportConfigurationC.printKalaNameOnFactor;
printFactorDateOnFactor=TempReportConfigurationC.printFactorDateOnFactor;
printUserNameOnFactor=TempReportConfigurationC.printUserNameOnFactor;
printSignatureOnFactor=TempReportConfigurationC.printSignatureOnFactor;
printSignatureOnFactorType=TempReportConfigurationC.printSignatureOnFactorType;
defaultFactorDesignName=TempReportConfigurationC.defaultFactorDesignName;
printItemDesignOnFactor=TempReportConfigurationC.printItemDesignOnFactor;
printItemServiceOnFactor=TempReportConfigurationC.printItemServiceOnFactor;
printRowWithZeroValueOnFactor=TempReportConfigurationC.printRowWithZeroValueOnFactor;
personAliasName=TempReportConfigurationC.personAliasName;
factorTitle=TempReportConfigurationC.factorTitle;
headerHeight=TempReportConfigurationC.headerHeight;
printHeaderOnFactor=TempReportConfigurationC.printHeaderOnFactor;
printMelliCodeOnFactor=TempReportConfigurationC.printMelliCodeOnFactor;
entryDate=TempReportConfigurationC.entryDate;
printFactorHeaderWithMainHeader=TempReportConfigurationC.printFactorHeaderWithMainHeader;
thumbnailSizeOnFactor=TempReportConfigurationC.thumbnailSizeOnFactor;
printFactorTimeOnFactor=TempReportConfigurationC.printFactorTimeOnFactor;
orderDescription=TempReportConfigurationC.orderDescription;
printSharayetForoosh=TempReportConfigurationC.printSharayetForoosh;
IsFactorNaghdi=TempReportConfigurationC.IsFactorNaghdi;
IsFactorNonNaghdi=TempReportConfigurationC.IsFactorNonNaghdi;
FactorSubTitle=TempReportConfigurationC.FactorSubTitle;
printOrderCaptionOnFactor=TempReportConfigurationC.printOrderCaptionOnFactor;
printMainHeaderOnFactor=TempReportConfigurationC.printMainHeaderOnFactor;
printVatOnFactor=TempReportConfigurationC.printVatOnFactor;
printAvarezOnFactor=TempReportConfigurationC.printAvarezOnFactor;
printCompanyNameOnFactorCompanyDetails=TempReportConfigurationC.printCompanyNameOnFactorCompanyDetails;
// The copy goes field by field, so a field added to the class but not listed here keeps its old
// value after init.
printPayDetail = TempReportConfigurationC.printPayDetail;
printFactorHeaderHeightWithHeader = TempReportConfigurationC.printFactorHeaderHeightWithHeader;
}

//---------------------------------
public Boolean select(int _id)
{
try
{
#region select query
// id is bound as a parameter, so the query text is the same for every call.
String q = "SELECT * FROM TempReportConfiguration WHERE id=@id";

// con, openConnection and closeConnection come from the mainDataBase base class. The command is
// built on con before the connection is opened.
SqlCommand command = new SqlCommand(q, con);

command.Parameters.AddWithValue("@id", _id);
#endregion

openConnection();

// The return expression below runs InitializeVariables to completion before the finally block
// closes the connection, so the whole row is read while the connection is still open.
SqlDataReader sdr = command.ExecuteReader();
// Returns true only when a row with this id exists and was read into the fields.
return InitializeVariables(sdr);

}
catch (Exception ex)
{
// A failure is logged under the selectWithUniqueColumn tag and reported as false, which a caller
// cannot tell apart from an id that matches no row.
utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.selectWithUniqueColumn, ex);
return false;
}
finally
{
// The connection is closed whether the select succeeded, found nothing or threw.
closeConnection();
}
}
//---------------------------------
public Boolean selectLastByUserID(int _userID)
{
try
{
#region select query
// TOP (1) with ORDER BY id desc picks the row with the highest id for this user, which is taken as
// the latest saved settings.
String q = "SELECT TOP (1) * FROM TempReportConfiguration WHERE userID=@userID ORDER BY id desc";

SqlCommand command = new SqlCommand(q, con);

// Example: if user 5 owns rows with ids 3 and 9, the query returns row 9 and the fields take its
// values.
command.Parameters.AddWithValue("@userID", _userID);
#endregion

openConnection();

SqlDataReader sdr = command.ExecuteReader();
// A user with no saved settings returns false and leaves every field at its reset value.
return InitializeVariables(sdr);

}
catch (Exception ex)
{
// This method logs under the same selectWithUniqueColumn tag as select, so log entries from the
// two cannot be told apart by tag.
utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.selectWithUniqueColumn, ex);
return false;
}
finally
{
closeConnection();
}
}

//---------------------------------
public SqlDataReader selectRelToColumn(string columnName="", object value=null, string orderByColumn="", string groupByColumn="")
{
// Each guard below returns null before any SQL runs, the same value the catch returns. A null
// result therefore covers both a rejected name and a database error.
try
{
// Column names cannot be passed as SQL parameters, so each name is checked case-insensitively
// against the TempReportConfigurationEnum member names before it is concatenated into the query;
// an unknown name returns null without touching the database.
if (columnName != "" && !Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f => f.ToLower() == columnName.ToLower())) return null;
// An ORDER BY list may hold several comma-separated columns, each optionally followed by asc or
// desc, for example "userID desc, id".
if (orderByColumn != "" && !isColumnList(orderByColumn, true)) return null;
// A GROUP BY list takes bare column names only, so "id desc" is rejected here even though it
// passes the ORDER BY check.
if (groupByColumn != "" && !isColumnList(groupByColumn, false)) return null;
#region select query
// "WHERE 1=1" is always true and lets the optional filter start with AND whether or not a column
// is given.
String q = "SELECT * FROM TempReportConfiguration WHERE 1=1 " + 
(columnName==""?"":" AND " + columnName + "=@cn ")  + 
(orderByColumn==""?"":" ORDER BY " +orderByColumn + " ")  + 
(groupByColumn==""?"":   " GROUP BY " +groupByColumn + " "   ) ;

// Example: selectRelToColumn("userID", 5, "id desc") builds SELECT * FROM TempReportConfiguration
// WHERE 1=1 AND userID=@cn ORDER BY id desc and binds 5 to @cn. With no arguments it selects every
// row.
SqlCommand command = new SqlCommand(q, con);
// @cn is added only when a filter column was given, because the query text references it only in
// that case; a null value is passed as it stands.
if(columnName!="") command.Parameters.AddWithValue("@cn", value);
#endregion
// No finally block closes the connection here, because the returned SqlDataReader needs it open
// while the caller reads.
openConnection();
SqlDataReader sdr = command.ExecuteReader();

// The open reader is handed back to the caller, who then owns reading and closing it; this method
// does not close it.
return sdr;

}
catch (Exception ex)
{
// If the result goes straight to getList, a null makes sdr.HasRows throw inside getList's try.
// getList then logs a second error and returns an empty list.
utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.selectRelToColumn, ex);
return null;
}

}

//---------------------------------
private static bool isColumnList(string columns, bool allowDirection)
{
// Returns true only if every comma-separated part is a known column name with at most the allowed
// direction word.
foreach (string part in columns.Split(','))
{
// Splitting on spaces and tabs with empty entries removed lets "id  desc" and " id\tasc" both
// yield two tokens.
string[] tokens = part.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
// An empty part, as from "id,,userID" or a trailing comma, gives zero tokens and fails; more than
// two tokens, or more than one when no direction is allowed, also fails.
if (tokens.Length == 0 || tokens.Length > (allowDirection ? 2 : 1)) return false;
// Example with allowDirection true: "userID desc, id" splits into "userID desc" and " id", giving
// tokens [userID, desc] and [id]. Both names are enum members and desc is allowed, so the method
// returns true.
string name = tokens[0];
// The match ignores case, so USERID passes. The caller's text, not the enum's spelling, is what
// goes into the query.
if (!Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f => f.ToLower() == name.ToLower())) return false;
// The second token may only be asc or desc in any letter case, so nothing but a known column name
// and a direction word can reach the query text.
if (tokens.Length == 2 && tokens[1].ToLower() != "asc" && tokens[1].ToLower() != "desc") return false;
}
// Reached only when every part passed. An empty string never gets here: Split gives one empty part
// with zero tokens, and the callers test for "" before calling anyway.
return true;
}

//---------------------------------
public int insert(int _printTemplateID, int _userID, string _factorDescription, FactorSizeEnum _defaultFactorSize, bool _printComapnyAddressOnFactor, 
bool _printCompanyTelOnFactor, bool _printCompanyNameOnFactor, bool _printOrderDescriptionOnFactor, bool _printDaryaftiOrPardakhtiOnFactor, bool _printOrderRemainOnFactor, 
bool _printPersonRemainOnFactor, bool _printPrintTimeOnFactor, bool _printPersonSubscriptionIDOnFactor, bool _printEghtesadiCodeOnFactor, bool _printPostalCodeOnFactor, 
bool _printOrderTitleOnFactor, bool _printSizeForQuantityBasedThings, bool _printThumbnailsOnFactor, bool _printCompanyIconOnFactor, int _imageDPIForPrint, 
bool _printFactorImagesAtEnd, bool _printKalaNameOnFactor, bool _printFactorDateOnFactor, bool _printUserNameOnFactor, bool _printSignatureOnFactor, 
int _printSignatureOnFactorType, string _defaultFactorDesignName, bool _printItemDesignOnFactor, bool _printItemServiceOnFactor, bool _printRowWithZeroValueOnFactor, 
string _personAliasName, string _factorTitle, decimal _headerHeight, bool _printHeaderOnFactor, bool _printMelliCodeOnFactor, bool _printFactorHeaderWithMainHeader,	
decimal _thumbnailSizeOnFactor, bool _printFactorTimeOnFactor, string _orderDescription, bool _printSharayetForoosh, bool _IsFactorNaghdi, bool _IsFactorNonNaghdi, 
string _FactorSubTitle, bool _printOrderCaptionOnFactor, bool _printMainHeaderOnFactor, bool _printVatOnFactor,	bool _printAvarezOnFactor, 
bool _printCompanyNameOnFactorCompanyDetails, bool _printPayDetail, bool _printFactorHeaderHeightWithHeader)
{
try
{
#region insert query
// The column list and the VALUES list must stay in the same order; id is not inserted because the
// database assigns it and OUTPUT INSERTED.id sends it back.
String q= "INSERT INTO TempReportConfiguration (printTemplateID,userID,factorDescription,defaultFactorSize,printComapnyAddressOnFactor,printCompanyTelOnFactor,	printCompanyNameOnFactor,printOrderDescriptionOnFactor,printDaryaftiOrPardakhtiOnFactor,	printOrderRemainOnFactor,	printPersonRemainOnFactor,	printPrintTimeOnFactor,	printPersonSubscriptionIDOnFactor,	printEghtesadiCodeOnFactor,	printPostalCodeOnFactor,	printOrderTitleOnFactor,	printSizeForQuantityBasedThings,	printThumbnailsOnFactor,	printCompanyIconOnFactor,	imageDPIForPrint,	printFactorImagesAtEnd,	printKalaNameOnFactor,	printFactorDateOnFactor,	printUserNameOnFactor,	printSignatureOnFactor,	printSignatureOnFactorType,	defaultFactorDesignName,	printItemDesignOnFactor,	printItemServiceOnFactor,	printRowWithZeroValueOnFactor,	personAliasName,	factorTitle,	headerHeight,	printHeaderOnFactor,	printMelliCodeOnFactor,	entryDate,	printFactorHeaderWithMainHeader,thumbnailSizeOnFactor,	printFactorTimeOnFactor,	orderDescription,	printSharayetForoosh,	IsFactorNaghdi,	IsFactorNonNaghdi,	FactorSubTitle,	printOrderCaptionOnFactor,		printMainHeaderOnFactor,		printVatOnFactor,printAvarezOnFactor,printCompanyNameOnFactorCompanyDetails,	printPayDetail,	printFactorHeaderHeightWithHeader)" +
"OUTPUT INSERTED.id " +
"VALUES (@printTemplateID,@userID,@factorDescription,@defaultFactorSize,@printComapnyAddressOnFactor,@printCompanyTelOnFactor,	@printCompanyNameOnFactor,@printOrderDescriptionOnFactor,@printDaryaftiOrPardakhtiOnFactor,	@printOrderRemainOnFactor,	@printPersonRemainOnFactor,	@printPrintTimeOnFactor,	@printPersonSubscriptionIDOnFactor,	@printEghtesadiCodeOnFactor,	@printPostalCodeOnFactor,	@printOrderTitleOnFactor,	@printSizeForQuantityBasedThings,@printThumbnailsOnFactor,	@printCompanyIconOnFactor,	@imageDPIForPrint,	@printFactorImagesAtEnd,	@printKalaNameOnFactor,	@printFactorDateOnFactor,	@printUserNameOnFactor,	@printSignatureOnFactor,	@printSignatureOnFactorType,	@defaultFactorDesignName,	@printItemDesignOnFactor,	@printItemServiceOnFactor,	@printRowWithZeroValueOnFactor,	@personAliasName,	@factorTitle,	@headerHeight,	@printHeaderOnFactor,	@printMelliCodeOnFactor,	@entryDate,	@printFactorHeaderWithMainHeader,@thumbnailSizeOnFactor,	@printFactorTimeOnFactor,	@orderDescription,	@printSharayetForoosh,	@IsFactorNaghdi,	@IsFactorNonNaghdi,	@FactorSubTitle,	@printOrderCaptionOnFactor,		@printMainHeaderOnFactor,		@printVatOnFactor,@printAvarezOnFactor,@printCompanyNameOnFactorCompanyDetails,	@printPayDetail,	@printFactorHeaderHeightWithHeader)";

// No value is concatenated into the query text; every value below is bound by name.
SqlCommand command = new SqlCommand(q, con);


// AddWithValue infers the SQL type from each argument's CLR type: int becomes Int, bool becomes
// Bit, decimal becomes Decimal and string becomes NVarChar.
command.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
command.Parameters.AddWithValue("@userID", _userID);
command.Parameters.AddWithValue("@factorDescription", _factorDescription);
// The enum is stored as its int value, matching the Int32 read in InitializeVariables.
command.Parameters.AddWithValue("@defaultFactorSize", (int)_defaultFactorSize);
command.Parameters.AddWithValue("@printComapnyAddressOnFactor", _printComapnyAddressOnFactor);
command.Parameters.AddWithValue("@printCompanyTelOnFactor", _printCompanyTelOnFactor);
command.Parameters.AddWithValue("@printCompanyNameOnFactor", _printCompanyNameOnFactor);
command.Parameters.AddWithValue("@printOrderDescriptionOnFactor", _printOrderDescriptionOnFactor);
command.Parameters.AddWithValue("@printDaryaftiOrPardakhtiOnFactor", _printDaryaftiOrPardakhtiOnFactor);
command.Parameters.AddWithValue("@printOrderRemainOnFactor", _printOrderRemainOnFactor);
command.Parameters.AddWithValue("@printPersonRemainOnFactor", _printPersonRemainOnFactor);
command.Parameters.AddWithValue("@printPrintTimeOnFactor", _printPrintTimeOnFactor);
command.Parameters.AddWithValue("@printPersonSubscriptionIDOnFactor", _printPersonSubscriptionIDOnFactor);
command.Parameters.AddWithValue("@printEghtesadiCodeOnFactor", _printEghtesadiCodeOnFactor);
command.Parameters.AddWithValue("@printPostalCodeOnFactor", _printPostalCodeOnFactor);
command.Parameters.AddWithValue("@printOrderTitleOnFactor", _printOrderTitleOnFactor);
command.Parameters.AddWithValue("@printSizeForQuantityBasedThings", _printSizeForQuantityBasedThings);
command.Parameters.AddWithValue("@printThumbnailsOnFactor", _printThumbnailsOnFactor);
command.Parameters.AddWithValue("@printCompanyIconOnFactor", _printCompanyIconOnFactor);
command.Parameters.AddWithValue("@imageDPIForPrint", _imageDPIForPrint);
command.Parameters.AddWithValue("@printFactorImagesAtEnd", _printFactorImagesAtEnd);
command.Parameters.AddWithValue("@printKalaNameOnFactor", _printKalaNameOnFactor);
command.Parameters.AddWithValue("@printFactorDateOnFactor", _printFactorDateOnFactor);
command.Parameters.AddWithValue("@printUserNameOnFactor", _printUserNameOnFactor);
command.Parameters.AddWithValue("@printSignatureOnFactor", _printSignatureOnFactor);
command.Parameters.AddWithValue("@printSignatureOnFactorType", _printSignatureOnFactorType);
command.Parameters.AddWithValue("@defaultFactorDesignName", _defaultFactorDesignName);
command.Parameters.AddWithValue("@printItemDesignOnFactor", _printItemDesignOnFactor);
command.Parameters.AddWithValue("@printItemServiceOnFactor", _printItemServiceOnFactor);
command.Parameters.AddWithValue("@printRowWithZeroValueOnFactor", _printRowWithZeroValueOnFactor);
command.Parameters.AddWithValue("@personAliasName", _personAliasName);
command.Parameters.AddWithValue("@factorTitle", _factorTitle);
command.Parameters.AddWithValue("@headerHeight", _headerHeight);
command.Parameters.AddWithValue("@printHeaderOnFactor", _printHeaderOnFactor);
command.Parameters.AddWithValue("@printMelliCodeOnFactor", _printMelliCodeOnFactor);
// entryDate always comes from the server's current time, never from a caller value, which is why
// insert takes no entry date parameter.
command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
command.Parameters.AddWithValue("@printFactorHeaderWithMainHeader", _printFactorHeaderWithMainHeader);
command.Parameters.AddWithValue("@thumbnailSizeOnFactor", _thumbnailSizeOnFactor);
command.Parameters.AddWithValue("@printFactorTimeOnFactor", _printFactorTimeOnFactor);
command.Parameters.AddWithValue("@orderDescription", _orderDescription);
command.Parameters.AddWithValue("@printSharayetForoosh", _printSharayetForoosh);
command.Parameters.AddWithValue("@IsFactorNaghdi", _IsFactorNaghdi);
command.Parameters.AddWithValue("@IsFactorNonNaghdi", _IsFactorNonNaghdi);
command.Parameters.AddWithValue("@FactorSubTitle", _FactorSubTitle);
command.Parameters.AddWithValue("@printOrderCaptionOnFactor", _printOrderCaptionOnFactor);
command.Parameters.AddWithValue("@printMainHeaderOnFactor", _printMainHeaderOnFactor);
command.Parameters.AddWithValue("@printVatOnFactor", _printVatOnFactor);
command.Parameters.AddWithValue("@printAvarezOnFactor", _printAvarezOnFactor);
command.Parameters.AddWithValue("@printCompanyNameOnFactorCompanyDetails", _printCompanyNameOnFactorCompanyDetails);
command.Parameters.AddWithValue("@printPayDetail", _printPayDetail);
command.Parameters.AddWithValue("@printFactorHeaderHeightWithHeader", _printFactorHeaderHeightWithHeader);
#endregion

// Opening comes after every parameter is bound. The finally block calls closeConnection whether
// ExecuteScalar succeeds or throws.
openConnection();
// ExecuteScalar returns the single OUTPUT value, the id of the new row.
object id= command.ExecuteScalar();
// A DBNull result maps to -1, the same value returned on an exception, so -1 always means no
// usable id.
int resultInt = id == DBNull.Value ? -1 : Convert.ToInt32(id);
// Only the return value carries the new id; this instance's fields are unchanged. select with that
// id reads the stored row back, including the server-set entryDate.
return resultInt;
}
catch (Exception ex)
{
// Insert failures are logged under the ordinaryInsert tag.
utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.ordinaryInsert, ex);
return -1;
}
finally
{
closeConnection();
}
}

//---------------------------------
public int update(int _id, int _printTemplateID, int _userID, string _factorDescription, FactorSizeEnum _defaultFactorSize, bool _printComapnyAddressOnFactor, 
bool _printCompanyTelOnFactor, bool _printCompanyNameOnFactor, bool _printOrderDescriptionOnFactor, bool _printDaryaftiOrPardakhtiOnFactor, bool _printOrderRemainOnFactor, 
bool _printPersonRemainOnFactor, bool _printPrintTimeOnFactor, bool _printPersonSubscriptionIDOnFactor, bool _printEghtesadiCodeOnFactor, bool _printPostalCodeOnFactor, 
bool _printOrderTitleOnFactor, bool _printSizeForQuantityBasedThings, bool _printThumbnailsOnFactor, bool _printCompanyIconOnFactor, int _imageDPIForPrint, 
bool _printFactorImagesAtEnd, bool _printKalaNameOnFactor, bool _printFactorDateOnFactor, bool _printUserNameOnFactor, bool _printSignatureOnFactor, 
int _printSignatureOnFactorType, string _defaultFactorDesignName, bool _printItemDesignOnFactor, bool _printItemServiceOnFactor, bool _printRowWithZeroValueOnFactor, 
string _personAliasName, string _factorTitle, decimal _headerHeight, bool _printHeaderOnFactor, bool _printMelliCodeOnFactor, bool _printFactorHeaderWithMainHeader,
decimal _thumbnailSizeOnFactor, bool _printFactorTimeOnFactor, string _orderDescription, bool _printSharayetForoosh, bool _IsFactorNaghdi, bool _IsFactorNonNaghdi, 
string _FactorSubTitle, bool _printOrderCaptionOnFactor,	bool _printMainHeaderOnFactor, bool _printVatOnFactor,	bool _printAvarezOnFactor, 
bool _printCompanyNameOnFactorCompanyDetails, bool _printPayDetail, bool _printFactorHeaderHeightWithHeader)
{
try
{
#region update query
// The statement rewrites every column except id and entryDate, so the original entry time is kept
// across updates.
String q ="UPDATE TempReportConfiguration SET " +
"printTemplateID=@printTemplateID," +
"userID=@userID," +
"factorDescription=@factorDescription," +
"defaultFactorSize=@defaultFactorSize," +
"printComapnyAddressOnFactor=@printComapnyAddressOnFactor," +
"printCompanyTelOnFactor=@printCompanyTelOnFactor," +
"printCompanyNameOnFactor=@printCompanyNameOnFactor," +
"printOrderDescriptionOnFactor=@printOrderDescriptionOnFactor," +
"printDaryaftiOrPardakhtiOnFactor=@printDaryaftiOrPardakhtiOnFactor," +
"printOrderRemainOnFactor=@printOrderRemainOnFactor," +
"printPersonRemainOnFactor=@printPersonRemainOnFactor," +
"printPrintTimeOnFactor=@printPrintTimeOnFactor," +
"printPersonSubscriptionIDOnFactor=@printPersonSubscriptionIDOnFactor," +
"printEghtesadiCodeOnFactor=@printEghtesadiCodeOnFactor," +
"printPostalCodeOnFactor=@printPostalCodeOnFactor," +
"printOrderTitleOnFactor=@printOrderTitleOnFactor," +
"printSizeForQuantityBasedThings=@printSizeForQuantityBasedThings," +
"printThumbnailsOnFactor=@printThumbnailsOnFactor," +
"printCompanyIconOnFactor=@printCompanyIconOnFactor," +
"imageDPIForPrint=@imageDPIForPrint," +
"printFactorImagesAtEnd=@printFactorImagesAtEnd," +
"printKalaNameOnFactor=@printKalaNameOnFactor," +
"printFactorDateOnFactor=@printFactorDateOnFactor," +
"printUserNameOnFactor=@printUserNameOnFactor," +
"printSignatureOnFactor=@printSignatureOnFactor," +
"printSignatureOnFactorType=@printSignatureOnFactorType," +
"defaultFactorDesignName=@defaultFactorDesignName," +
"printItemDesignOnFactor=@printItemDesignOnFactor," +
"printItemServiceOnFactor=@printItemServiceOnFactor," +
"printRowWithZeroValueOnFactor=@printRowWithZeroValueOnFactor," +
"personAliasName=@personAliasName," +
"factorTitle=@factorTitle," +
"headerHeight=@headerHeight," +
"printHeaderOnFactor=@printHeaderOnFactor," +
"printMelliCodeOnFactor=@printMelliCodeOnFactor," +
"printFactorHeaderWithMainHeader=@printFactorHeaderWithMainHeader," +
"thumbnailSizeOnFactor=@thumbnailSizeOnFactor," +
"printFactorTimeOnFactor=@printFactorTimeOnFactor," +
"orderDescription=@orderDescription," +
"printSharayetForoosh=@printSharayetForoosh," +
"IsFactorNaghdi=@IsFactorNaghdi," +
"IsFactorNonNaghdi=@IsFactorNonNaghdi," +
"FactorSubTitle=@FactorSubTitle," +
"printOrderCaptionOnFactor=@printOrderCaptionOnFactor," +
"printMainHeaderOnFactor=@printMainHeaderOnFactor, " +
"printVatOnFactor=@printVatOnFactor, " +
"printAvarezOnFactor=@printAvarezOnFactor, " +
"printCompanyNameOnFactorCompanyDetails=@printCompanyNameOnFactorCompanyDetails, "+
"printPayDetail=@printPayDetail, "+
"printFactorHeaderHeightWithHeader=@printFactorHeaderHeightWithHeader "+
"WHERE id=@id";

SqlCommand command = new SqlCommand(q, con);

// With an id that matches no row nothing is changed and the count below is 0.
command.Parameters.AddWithValue("@id", _id);
// SqlClient matches these parameters to the query by name, so the order of the AddWithValue calls
// need not follow the SET list. Each @ name in the text still needs exactly one matching
// parameter.
command.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
command.Parameters.AddWithValue("@userID", _userID);
command.Parameters.AddWithValue("@factorDescription", _factorDescription);
command.Parameters.AddWithValue("@defaultFactorSize", (int)_defaultFactorSize);
command.Parameters.AddWithValue("@printComapnyAddressOnFactor", _printComapnyAddressOnFactor);
command.Parameters.AddWithValue("@printCompanyTelOnFactor", _printCompanyTelOnFactor);
command.Parameters.AddWithValue("@printCompanyNameOnFactor", _printCompanyNameOnFactor);
command.Parameters.AddWithValue("@printOrderDescriptionOnFactor", _printOrderDescriptionOnFactor);
command.Parameters.AddWithValue("@printDaryaftiOrPardakhtiOnFactor", _printDaryaftiOrPardakhtiOnFactor);
command.Parameters.AddWithValue("@printOrderRemainOnFactor", _printOrderRemainOnFactor);
command.Parameters.AddWithValue("@printPersonRemainOnFactor", _printPersonRemainOnFactor);
command.Parameters.AddWithValue("@printPrintTimeOnFactor", _printPrintTimeOnFactor);
command.Parameters.AddWithValue("@printPersonSubscriptionIDOnFactor", _printPersonSubscriptionIDOnFactor);
command.Parameters.AddWithValue("@printEghtesadiCodeOnFactor", _printEghtesadiCodeOnFactor);
command.Parameters.AddWithValue("@printPostalCodeOnFactor", _printPostalCodeOnFactor);
command.Parameters.AddWithValue("@printOrderTitleOnFactor", _printOrderTitleOnFactor);
command.Parameters.AddWithValue("@printSizeForQuantityBasedThings", _printSizeForQuantityBasedThings);
command.Parameters.AddWithValue("@printThumbnailsOnFactor", _printThumbnailsOnFactor);
command.Parameters.AddWithValue("@printCompanyIconOnFactor", _printCompanyIconOnFactor);
command.Parameters.AddWithValue("@imageDPIForPrint", _imageDPIForPrint);
command.Parameters.AddWithValue("@printFactorImagesAtEnd", _printFactorImagesAtEnd);
command.Parameters.AddWithValue("@printKalaNameOnFactor", _printKalaNameOnFactor);
command.Parameters.AddWithValue("@printFactorDateOnFactor", _printFactorDateOnFactor);
command.Parameters.AddWithValue("@printUserNameOnFactor", _printUserNameOnFactor);
command.Parameters.AddWithValue("@printSignatureOnFactor", _printSignatureOnFactor);
command.Parameters.AddWithValue("@printSignatureOnFactorType", _printSignatureOnFactorType);
command.Parameters.AddWithValue("@defaultFactorDesignName", _defaultFactorDesignName);
command.Parameters.AddWithValue("@printItemDesignOnFactor", _printItemDesignOnFactor);
command.Parameters.AddWithValue("@printItemServiceOnFactor", _printItemServiceOnFactor);
command.Parameters.AddWithValue("@printRowWithZeroValueOnFactor", _printRowWithZeroValueOnFactor);
command.Parameters.AddWithValue("@personAliasName", _personAliasName);
command.Parameters.AddWithValue("@factorTitle", _factorTitle);
command.Parameters.AddWithValue("@headerHeight", _headerHeight);
command.Parameters.AddWithValue("@printHeaderOnFactor", _printHeaderOnFactor);
command.Parameters.AddWithValue("@printMelliCodeOnFactor", _printMelliCodeOnFactor);
command.Parameters.AddWithValue("@printFactorHeaderWithMainHeader", _printFactorHeaderWithMainHeader);
command.Parameters.AddWithValue("@thumbnailSizeOnFactor", _thumbnailSizeOnFactor);
command.Parameters.AddWithValue("@printFactorTimeOnFactor", _printFactorTimeOnFactor);
command.Parameters.AddWithValue("@orderDescription", _orderDescription);
command.Parameters.AddWithValue("@printSharayetForoosh", _printSharayetForoosh);
command.Parameters.AddWithValue("@IsFactorNaghdi", _IsFactorNaghdi);
command.Parameters.AddWithValue("@IsFactorNonNaghdi", _IsFactorNonNaghdi);
command.Parameters.AddWithValue("@FactorSubTitle", _FactorSubTitle);
command.Parameters.AddWithValue("@printOrderCaptionOnFactor", _printOrderCaptionOnFactor);
command.Parameters.AddWithValue("@printMainHeaderOnFactor", _printMainHeaderOnFactor);
command.Parameters.AddWithValue("@printVatOnFactor", _printVatOnFactor);
command.Parameters.AddWithValue("@printAvarezOnFactor", _printAvarezOnFactor);
command.Parameters.AddWithValue("@printCompanyNameOnFactorCompanyDetails", _printCompanyNameOnFactorCompanyDetails);
command.Parameters.AddWithValue("@printPayDetail", _printPayDetail);
command.Parameters.AddWithValue("@printFactorHeaderHeightWithHeader", _printFactorHeaderHeightWithHeader);
#endregion

openConnection();

int count = command.ExecuteNonQuery();
// The count is the number of rows changed: 1 for an existing id, 0 for none; -1 is reserved for
// errors.
return count;
}
catch (Exception ex)
{
utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.updateWithUniqueColumn, ex);
return -1;
}
finally
{
closeConnection();
}
}

//---------------------------------
public int updateColumn(int _id, string columnName, object value)
{
try
{
// An unknown column name returns -1 without querying, the same value an exception gives.
if (!Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f=>f.ToLower()==columnName.ToLower())) return -1;
#region update query
// Only a name that passed the enum check above reaches this concatenation; the value itself always
// goes through @cn.
String q ="UPDATE TempReportConfiguration SET " + columnName + "=@cn WHERE id=@id";

// Example: updateColumn(7, "factorTitle", "Draft") runs UPDATE TempReportConfiguration SET
// factorTitle=@cn WHERE id=@id with @cn = Draft and @id = 7. It returns 1 if row 7 exists.
SqlCommand command = new SqlCommand(q, con);

command.Parameters.AddWithValue("@id", _id);
// A null value becomes DBNull.Value, so the column is set to SQL NULL. Any other value is bound
// with the type AddWithValue infers from it, such as a bool for a bit column or an int for an int
// column.
command.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
#endregion
openConnection();
// The count is the number of rows changed, 0 when no row has this id.
int count = command.ExecuteNonQuery();

return count;
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.updateColumn, ex); return -1;}
finally
{
closeConnection();
}
}

//---------------------------------
public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
{
try
{
// Both the column being set and the column being matched must be enum member names, since both are
// concatenated into the query.
if (!Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f=>f.ToLower()==setColumnName.ToLower())) return -1;
if (!Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f=>f.ToLower()==whereColumnName.ToLower())) return -1;

#region update query
// Every row whose where column equals the given value is updated, so the count may be greater than
// 1.
String q ="UPDATE TempReportConfiguration SET " + setColumnName + "=@s WHERE "  + whereColumnName + "=@w" ;

// Example: updateColumnRelateToColumn("printVatOnFactor", "userID", true, 5) builds SET
// printVatOnFactor=@s WHERE userID=@w. It turns the flag on for every row of user 5 and returns
// how many rows that was.
SqlCommand command = new SqlCommand(q, con);

// A null C# value is turned into DBNull.Value so it is sent as SQL NULL.
command.Parameters.AddWithValue("@s", setValue??DBNull.Value);
// A null where value becomes SQL NULL, and "column=NULL" matches no row in SQL, so the count is
// then 0.
command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

#endregion
openConnection();
int count = command.ExecuteNonQuery();

return count;
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.updateColumnRelateToColumn, ex); return -1;}
finally
{
closeConnection();
}
}

//---------------------------------
public Boolean delete(int _id)
{
try
{
#region delete query

// Rows are removed by primary key only. This instance's fields keep their values after the row is
// gone.
String q ="DELETE FROM TempReportConfiguration WHERE id=@id";

SqlCommand command = new SqlCommand(q, con);

command.Parameters.AddWithValue("@id", _id);
#endregion
openConnection();
// True only when at least one row was actually removed; a missing id gives false, the same as an
// error.
return command.ExecuteNonQuery() > 0;
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.deleteWithUniqueCloumn, ex); return false;}
finally
{
closeConnection();
}
}

//---------------------------------
public Boolean deleteRelToColumn(string columnName, object value)
{
try
{
// An unknown column name returns false before any query is built.
if (!Enum.GetNames(typeof(TempReportConfigurationEnum)).Any(f => f.ToLower() == columnName.ToLower())) return false;
#region delete query

// Every row matching the value is deleted, not only the first one.
String q ="DELETE FROM TempReportConfiguration WHERE "  + columnName + "=@cn";

// Example: deleteRelToColumn("userID", 5) runs DELETE FROM TempReportConfiguration WHERE
// userID=@cn with @cn = 5 and removes every row of user 5.
SqlCommand command = new SqlCommand(q, con);
// value goes in unchanged, without the DBNull mapping that updateColumn and
// updateColumnRelateToColumn apply.
command.Parameters.AddWithValue("@cn", value);
#endregion
openConnection();
// True when one or more rows were deleted.
return command.ExecuteNonQuery() > 0;
                
}
catch (Exception ex) { utils_class.errorHandler.writeError(utils_class.classEnum.TempReportConfigurationClass, utils_class.subErrors.deleteRelToColumn, ex); return false;}
finally
{
closeConnection();
}
}

#region Properties
/// <summary>
/// The upper-case properties read and write the fields directly with no checks, so they hold
/// exactly what was last loaded, copied or set.
/// </summary>
public int ID { get => id; set => this.id = value; }
public int PRINT_TEMPLATE_ID { get => printTemplateID; set => this.printTemplateID = value; }
public int USER_ID { get => userID; set => this.userID = value; }
public string FACTOR_DESCRIPTION { get => factorDescription; set => this.factorDescription = value; }
/// <summary>
/// The property returns the FactorSizeEnum value as loaded, which may be an int with no named
/// member.
/// </summary>
public FactorSizeEnum DEFAULT_FACTOR_SIZE { get => defaultFactorSize; set => this.defaultFactorSize = value; }
/// <summary>
/// COMAPNY keeps the field's spelling. Only the field, enum member and column names have to match
/// each other, not this property name.
/// </summary>
public Boolean PRINT_COMAPNY_ADDRESS_ON_FACTOR { get => printComapnyAddressOnFactor; set => this.printComapnyAddressOnFactor = value; }
public Boolean PRINT_COMPANY_TEL_ON_FACTOR { get => printCompanyTelOnFactor; set => this.printCompanyTelOnFactor = value; }
public Boolean PRINT_COMPANY_NAME_ON_FACTOR { get => printCompanyNameOnFactor; set => this.printCompanyNameOnFactor = value; }
public Boolean PRINT_ORDER_DESCRIPTION_ON_FACTOR { get => printOrderDescriptionOnFactor; set => this.printOrderDescriptionOnFactor = value; }
public Boolean PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR { get => printDaryaftiOrPardakhtiOnFactor; set => this.printDaryaftiOrPardakhtiOnFactor = value; }
public Boolean PRINT_ORDER_REMAIN_ON_FACTOR { get => printOrderRemainOnFactor; set => this.printOrderRemainOnFactor = value; }
public Boolean PRINT_PERSON_REMAIN_ON_FACTOR { get => printPersonRemainOnFactor; set => this.printPersonRemainOnFactor = value; }
public Boolean PRINT_PRINT_TIME_ON_FACTOR { get => printPrintTimeOnFactor; set => this.printPrintTimeOnFactor = value; }
public Boolean PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR { get => printPersonSubscriptionIDOnFactor; set => this.printPersonSubscriptionIDOnFactor = value; }
public Boolean PRINT_EGHTESADI_CODE_ON_FACTOR { get => printEghtesadiCodeOnFactor; set => this.printEghtesadiCodeOnFactor = value; }
public Boolean PRINT_POSTAL_CODE_ON_FACTOR { get => printPostalCodeOnFactor; set => this.printPostalCodeOnFactor = value; }
public Boolean PRINT_ORDER_TITLE_ON_FACTOR { get => printOrderTitleOnFactor; set => this.printOrderTitleOnFactor = value; }
public Boolean PRINT_SIZE_FOR_QUANTITY_BASED_THINGS { get => printSizeForQuantityBasedThings; set => this.printSizeForQuantityBasedThings = value; }
public Boolean PRINT_THUMBNAILS_ON_FACTOR { get => printThumbnailsOnFactor; set => this.printThumbnailsOnFactor = value; }
public Boolean PRINT_COMPANY_ICON_ON_FACTOR { get => printCompanyIconOnFactor; set => this.printCompanyIconOnFactor = value; }
/// <summary>
/// IMAGE_DPI_FOR_PRINT accepts any int, including 0 or negative values; nothing in this class
/// checks it.
/// </summary>
public int IMAGE_DPI_FOR_PRINT { get => imageDPIForPrint; set => this.imageDPIForPrint = value; }
public Boolean PRINT_FACTOR_IMAGES_AT_END { get => printFactorImagesAtEnd; set => this.printFactorImagesAtEnd = value; }
public Boolean PRINT_KALA_NAME_ON_FACTOR { get => printKalaNameOnFactor; set => this.printKalaNameOnFactor = value; }
public Boolean PRINT_FACTOR_DATE_ON_FACTOR { get => printFactorDateOnFactor; set => this.printFactorDateOnFactor = value; }
public Boolean PRINT_USER_NAME_ON_FACTOR { get => printUserNameOnFactor; set => this.printUserNameOnFactor = value; }
public Boolean PRINT_SIGNATURE_ON_FACTOR { get => printSignatureOnFactor; set => this.printSignatureOnFactor = value; }
public int PRINT_SIGNATURE_ON_FACTOR_TYPE { get => printSignatureOnFactorType; set => this.printSignatureOnFactorType = value; }
public string DEFAULT_FACTOR_DESIGN_NAME { get => defaultFactorDesignName; set => this.defaultFactorDesignName = value; }
public Boolean PRINT_ITEM_DESIGN_ON_FACTOR { get => printItemDesignOnFactor; set => this.printItemDesignOnFactor = value; }
public Boolean PRINT_ITEM_SERVICE_ON_FACTOR { get => printItemServiceOnFactor; set => this.printItemServiceOnFactor = value; }
public Boolean PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR { get => printRowWithZeroValueOnFactor; set => this.printRowWithZeroValueOnFactor = value; }
public string PERSON_ALIAS_NAME { get => personAliasName; set => this.personAliasName = value; }
public string FACTOR_TITLE { get => factorTitle; set => this.factorTitle = value; }
/// <summary>
/// HEADER_HEIGHT and THUMBNAIL_SIZE_ON_FACTOR are decimals, with no unit or range enforced in this
/// class.
/// </summary>
public decimal HEADER_HEIGHT { get => headerHeight; set => this.headerHeight = value; }
public Boolean PRINT_HEADER_ON_FACTOR { get => printHeaderOnFactor; set => this.printHeaderOnFactor = value; }
public Boolean PRINT_MELLI_CODE_ON_FACTOR { get => printMelliCodeOnFactor; set => this.printMelliCodeOnFactor = value; }
/// <summary>
/// ENTRY_DATE is never written by insert or update from this property; the stored value is always
/// set by the server time at insert.
/// </summary>
public DateTime ENTRY_DATE { get => entryDate; set => this.entryDate = value; }
public Boolean PRINT_FACTOR_HEADER_WITH_MAIN_HEADER { get => printFactorHeaderWithMainHeader; set => this.printFactorHeaderWithMainHeader = value; }
public decimal THUMBNAIL_SIZE_ON_FACTOR { get => thumbnailSizeOnFactor; set => this.thumbnailSizeOnFactor = value; }
public Boolean PRINT_FACTOR_TIME_ON_FACTOR { get => printFactorTimeOnFactor; set => this.printFactorTimeOnFactor = value; }
public string ORDER_DESCRIPTION { get => orderDescription; set => this.orderDescription = value; }
public Boolean PRINT_SHARAYET_FOROOSH { get => printSharayetForoosh; set => this.printSharayetForoosh = value; }
public Boolean IS_FACTOR_NAGHDI { get => IsFactorNaghdi; set => this.IsFactorNaghdi = value; }
public Boolean IS_FACTOR_NON_NAGHDI { get => IsFactorNonNaghdi; set => this.IsFactorNonNaghdi = value; }
public string FACTOR_SUB_TITLE { get => FactorSubTitle; set => this.FactorSubTitle = value; }
public Boolean PRINT_ORDER_CAPTION_ON_FACTOR { get => printOrderCaptionOnFactor; set => this.printOrderCaptionOnFactor = value; }
/// <summary>
/// Setting a property only changes this instance. Nothing is written to the table until the value
/// is passed to insert, update or updateColumn.
/// </summary>
public bool PRINT_MAIN_HEADER_ON_FACTOR { get => printMainHeaderOnFactor; set => printMainHeaderOnFactor = value; }
public bool PRINT_VAT_ON_FACTOR { get => printVatOnFactor; set => printVatOnFactor = value; }
public bool PRINT_AVAREZ_ON_FACTOR { get => printAvarezOnFactor; set => printAvarezOnFactor = value; }
/// <summary>
/// This property name ends in DETAIL, while the field, enum member and column end in Details.
/// </summary>
public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL { get => printCompanyNameOnFactorCompanyDetails; set => printCompanyNameOnFactorCompanyDetails = value; }
public bool PRINT_PAY_DETAIL { get => printPayDetail; set => this.printPayDetail = value; }
/// <summary>
/// The properties are plain pass-throughs, so setting ID and then calling select(ID) reloads this
/// instance from that row.
/// </summary>
public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER { get => printFactorHeaderHeightWithHeader; set => printFactorHeaderHeightWithHeader = value; }
#endregion
}
    //---------------------------------
}
//---------------------------------
