namespace mChapyar.utils_class
{
    /// <summary>
    /// The kinds of conflict the account check returns in its conflictType column
    /// (frmCheckAccountConflict): the order ones give the order to edit, the voucher ones the
    /// voucher to delete or edit.
    /// </summary>
    public enum transactionConflictTypeEnum
    {
        orderDateEntryDateMismatch,
        thisRowIsFactor_No_Transaction,
        factorAmountsMismatchInTransactionAndListCalc,
        kharidFactorTakhfifMismatch,
        badFactorPriceGroup,
        orderAmountMismatchInTransactionAndListCalc,
        personType,
        EstelamHazineMismatch,
        bargashtFactorWithKharidFactorMismatch,
        orderWithoutFactor_JustTransaction,
        thisRowIsTransaction_No_Factor,
        thisRowIsTransaction_No_Payment,
        bargashtAndSellBargashtMablaghMismatch,
        kharidEdareEtTojih_Estelam
    }
}
