/*
 * Field names of a report configuration tied to a print template and a user: 52 members valued 0
 * to 51 in declaration order. Most are print toggles named print…OnFactor, and the rest hold
 * sizes, titles, descriptions, image DPI and ids. Every member is numbered implicitly, so
 * inserting one anywhere but the end shifts every later value, which affects any code that stores
 * or indexes by the number.
 */
namespace mChapyar.database_classes
{

    public enum TempReportConfigurationEnum
    {
        id,
        printTemplateID,
        userID,
        factorDescription,
        defaultFactorSize,
        printComapnyAddressOnFactor,
        printCompanyTelOnFactor,
        printCompanyNameOnFactor,
        printOrderDescriptionOnFactor,
        printDaryaftiOrPardakhtiOnFactor,
        printOrderRemainOnFactor,
        printPersonRemainOnFactor,
        printPrintTimeOnFactor,
        printPersonSubscriptionIDOnFactor,
        printEghtesadiCodeOnFactor,
        printPostalCodeOnFactor,
        printOrderTitleOnFactor,
        printSizeForQuantityBasedThings,
        printThumbnailsOnFactor,
        printCompanyIconOnFactor,
        imageDPIForPrint,
        printFactorImagesAtEnd,
        printKalaNameOnFactor,
        printFactorDateOnFactor,
        printUserNameOnFactor,
        printSignatureOnFactor,
        printSignatureOnFactorType, //0 -> signature of person seller or shopper, etc. 1 -> signature of user
        defaultFactorDesignName,
        printItemDesignOnFactor,
        printItemServiceOnFactor,
        printRowWithZeroValueOnFactor,
        personAliasName,
        factorTitle,
        headerHeight,
        printHeaderOnFactor,
        printMelliCodeOnFactor,
        entryDate,
        printFactorHeaderWithMainHeader,
        orderDescription,
        thumbnailSizeOnFactor,
        printFactorTimeOnFactor,
        printSharayetForoosh,
        IsFactorNaghdi,
        IsFactorNonNaghdi,
        FactorSubTitle,
        printOrderCaptionOnFactor,
        printMainHeaderOnFactor,
        printVatOnFactor,
        printAvarezOnFactor,
        printCompanyNameOnFactorCompanyDetails,
        printPayDetail,
        /// <summary>
        /// This is the last member, with value 51, and members appended after it leave all earlier
        /// values unchanged.
        /// </summary>
        printFactorHeaderHeightWithHeader

    }
}
