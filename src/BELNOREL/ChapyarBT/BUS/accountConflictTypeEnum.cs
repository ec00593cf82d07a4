/*
 * Declares the account conflict kinds with no explicit values, so they are numbered from 0 in the
 * declared order. For example, blankNameInTransactionAfterParvandeh is 0 and
 * areEditorAndValidaterNotEqual, the twenty-seventh member, is 26.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The kinds of account conflict the conflict check reports in its conflictType column, in
    /// the order the conflict screen lists them.
    /// </summary>
    public enum accountConflictTypeEnum
    {
        blankNameInTransactionAfterParvandeh,
        emptyRialCurFarsiSubjectTotalMustBeZero,
        finalTotalTransactionNot0,
        foreignValueIsZeroButForeignSubjectTotalIsNot,
        frgnCurDepositOrderDoesNotExist,
        frgnCurTransactionCurvalOthMustHaveTakeFrgnCurTran,
        frgnCurTransactionWithNoRialAndSubjectRial,
        notExistedFrgnCurForForeignCurTransaction,
        orderIDDoesNotExist,
        orderValueNotEqualTransactionValue,
        payDontMatchTransaction,
        personIsDeleted,
        personLacksCreditKind,
        rialCurExistsOnlyOneSubject,
        rialTransactionValueNotMatchSubjectTransaction,
        transactionManualCredit_orderSKE_Notequal_transactionValue,
        transactionRialValueNotEqualTotalValueOfTransactionSubjects,
        transactionWithZeroValueFrgnCurDoesNotExist,
        unequalRialValueWithSubjectRialValue,
        /// <summary>
        /// noSubject is 19. Adding a member at the end keeps every earlier number, but inserting or
        /// reordering one shifts the number of each member after it.
        /// </summary>
        noSubject,
        tranDetailMedian100RecordMultipleTimes,
        transactionHasNoRefRecord,
        deletedOrderExistsInAccountTransaction,
        deletedTransactionExistsInTransactionSubjects,
        rialTransactionsValueNot0,
        transactionsMarkedInDetailedTranButNoDetailedTransactionFound,
        areEditorAndValidaterNotEqual
    }
}
