/*
 * Gives each print layout an explicit value, so reordering the members keeps stored numbers
 * stable; the values run from 1 to 18 without gaps.
 */
namespace BELNOREL.Enums
{
    /// <summary>
    /// Initiator is -1, and the print layouts are numbered from 1.
    /// </summary>
    public enum FactorPrintingTypesEnum
    {
        Initiator = -1,
        factorOrder = 1,
        factorOrder_new = 2,
        factorOrder_welnoria_1 = 3,
        factorOrder_dalvelix_1 = 4,
        factorOrder_rasmi = 5,
        A5 = 6,
        BasedOnBaliSize = 7,
        GeneralFactorWithTaxArchiveAndSignation = 8,
        GroupingFactor = 9,
        LiabilityTransfer = 10,
        New = 11,
        NewOCR = 12,
        Priceless = 13,
        Sadaf = 14,
        SpecialQuotationFactor = 15,
        /// <summary>
        /// Unknown and none hold the ordinary values 16 and 17, so a range check alone cannot tell
        /// them apart from real layouts.
        /// </summary>
        Unknown = 16,
        none = 17,
        ProformaInvoice = 18,
    };
}
