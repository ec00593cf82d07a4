
/*
 * Names 68 members with explicit values 0 through 67, with no gaps or repeats. They cover ids,
 * sizes, page count, tiraj, roo colour counts, form, paper, store, margins, prices, discounts,
 * paddings and six parameter strings.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum OrderItemOffsetParameterEnum
    {
        id = 0,
        orderID = 1,
        orderItemID = 2,
        orderItemCaption = 3,
        finalWidth = 4,
        finalHeight = 5,
        numberOfPage = 6,
        tiraj = 7,
        roo1Color_c = 8,
        roo1Color_m = 9,
        roo1Color_y = 10,
        roo1Color_k = 11,
        roo1_haveExtraColor = 12,
        rooMode = 13,
        doRooType = 14,
        roo2Color_c = 15,
        roo2Color_m = 16,
        roo2Color_y = 17,
        roo2Color_k = 18,
        roo2_haveExtraColor = 19,
        selectedFormID = 20,
        insideFormCount = 21,
        paperID = 22,
        paperCount = 23,
        pertiPercent = 24,
        pertiCount = 25,
        paperPlusPertiCount = 26,
        selectedPaperVahedID = 27,
        fromStoreID = 28,
        immediateStoreID = 29,
        havePaperPartner = 30,
        paperPartnerID = 31,
        paperBuyVahedPrice = 32,
        paperBuyOverallPrice = 33,
        entryDate = 34,
        modifyDate = 35,

        /// <summary>
        /// The Margin group continues at 36, straight after modifyDate at 35. The blank lines only
        /// group members and leave no gap in the values.
        /// </summary>
        MarginTop = 36,
        MarginRight = 37,
        MarginLeft = 38,
        MarginBottom = 39,
        MarginGap = 40,

        overallPaperPrice = 41,
        overallZinkPrice = 42,
        overallPrintPrice = 43,
        overallDesignPrice = 44,
        overallItemServicesPrice = 45,
        overallOffsetPrice = 46,
        paperVahedPrice = 47,

        /// <summary>
        /// From here to the end, each value is one more than the last. Adding a member between
        /// existing ones therefore means moving every later value.
        /// </summary>
        IsFromStore = 48,
        IsImmediateBuy = 49,
        paperDiscountPercent = 50,
        paperDiscount = 51,
        FormWidth = 52,
        FormHeight = 53,
        roo1_NumberOfMainColor = 54,
        roo2_NumberOfMainColor = 55,
        roo1_NumberOfExtraColor = 56,
        roo2_NumberOfExtraColor = 57,
        /// <summary>
        /// The six parameter-string members take 58 to 63, one each for print, paper, form, zink,
        /// design and service.
        /// </summary>
        orderItemOffsetPrintParameterString = 58,
        orderItemOffsetPaperParameterString = 59,
        orderItemOffsetFormParameterString = 60,
        orderItemOffsetZinkParameterString = 61,
        orderItemOffsetDesignParameterString = 62,
        orderItemOffsetServiceParameterString = 63,
        LR_Padding = 64,
        UB_Padding = 65,
        HasSupervisor = 66,
        /// <summary>
        /// At 67 this is the highest value, so a new member appended after it would take 68.
        /// </summary>
        ColorTypeBasedOn = 67
    }
}
