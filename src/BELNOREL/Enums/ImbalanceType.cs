/*
 * Kinds of accounting imbalance; Initiator is -1 and the rest count up implicitly, so
 * ImbalanceInTransactionSanad is 0 and UnknownTransaction is 10.
 */
namespace BELNOREL.Enums
{
    public enum ImbalanceType
    {
        Initiator = -1,
        ImbalanceInTransactionSanad,
        FutureDateTransaction,
        SarfaslGroupNotAvailable,
        DifferentBuyAndSellUnit,
        IncorrectSarfaslGroup,
        OpeningConclusionRemaining,
        FinishConclusionRemaining,
        WrongHeadingSelection,
        ImbalanceInDisciplinaryAccounts,
        SarfaslCodeOfPersonRemoved,
        UnknownTransaction
    }
}
