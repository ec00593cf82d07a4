/*
 * Two enums of integer codes for report files and report types; each has one negative member
 * outside its counted range, and the first has one alias pair.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum reportFilesEnum
    {
        /// <summary>
        /// Apart from the alias GardeshKar, members hold distinct values 0 to 47 with no gaps, so a
        /// new entry would take 48.
        /// </summary>
        UnKnown=-1,
        factorOrder = 0,
        allAccountReport = 1,
        accountReport = 2,
        accountReportNoe1 = 3,
        gardeshKar = 4,
        tablePrint = 5,
        payResid = 6,
        printSanad = 7,
        factorOrder_new=8,
        printProfit=9,
        printThumbnails=10,
        /// <summary>
        /// Alias of gardeshKar: both are 4, so they compare equal and ToString may return either
        /// name.
        /// </summary>
        GardeshKar = gardeshKar,
        Factor2Temp3TotalTaxAddTax = 11,
        PishFactor = 12,
        ProformaInvoiceSummary = 13,
        accountSummary = 14,
        balanceSheet = 15,
        baseTable = 16,
        deliveryDocument_Item = 17,
        deliveryDocument_Order = 18,
        deliveryInfo_Item = 19,
        printReceipt = 20,
        AccountCardReport_Noeeyi1 = 21,
        BuyFactor = 22,
        ChequeReceipt1 = 23,
        DeliveryReceiptReport_1 = 24,
        DeliveryReceiptReport_2 = 25,
        DocumentPayerWithOutPrice = 26,
        NextBuyFactor = 27,
        OrderSupplyDocument = 28,
        PreBuyFactor = 29,
        PreBuyReceiptFactor = 30,
        ProjectAccDetailReceipt_noeeyi1 = 31,
        ReportPaperRollPrinting = 32,
        RequestFactor = 33,
        SeparatedCosts = 34,
        SumBankCardReport = 35,
        TransferOrder = 36,
        accountingReports = 37,
        invoice = 38,
        noGoodSaleReportNoCustomers = 39,
        peopleBuySellDetailed = 40,
        presaleFactorForOnlineOrder = 41,
        presaleFactorForPrint = 42,
        presaleFactorWithHeadersAndFootersForPrint = 43,
        radiologyInvoice = 44,
        sendOrder = 45,
        /// <summary>
        /// C# identifiers may use Persian letters; this exact name is what ToString and Enum.Parse
        /// use for 46.
        /// </summary>
        فاکتور_آزاد = 46,
        orderReport = 47,
    }

    public enum reportTypesEnum
    {
        /// <summary>
        /// No member is 0, so default(reportTypesEnum) is an unnamed value.
        /// </summary>
        Initiator = -1,
        factorOrder = 1,                    // If you want to add more types add it to back
        factorOrder_new=2,
        factorOrder_welnoria_1=3,
        factorOrder_dalvelix_1=4,
        factorOrder_rasmi=5,
        factorOrder_eghtesadi = 6,
    }
}
