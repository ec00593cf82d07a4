namespace BELNOREL.Enums
{
    /// <summary>
    /// Implicit values from 0, so UnKnown is 3, not a sentinel. Appending keeps existing values
    /// stable.
    /// </summary>
    public enum TransactionSanadMode
    {
        Insert,
        Edit,
        FinishOpening,
        UnKnown,
        FinishTempConclusion,
        FinishConclusion,
        FinishOpeningAutomatic,
        RemovingCheque
    }
}
