/*
 * Modes for a financial document; the first eight count implicitly 0–7, so the explicit Invoices
 * at 8 continues without a gap up to 12.
 */
namespace BELNOREL.Enums
{
    public enum TransactionSanadMode
    {
        Insert,
        Edit,
        FinishOpening,
        UnKnown,
        FinishTempConclusion,
        FinishConclusion,
        FinishOpeningAutomatic,
        RemovingCheque,
        Invoices = 8,
        ItemsOfSanadEdit = 9,
        New_Or_Modify = 10,
        SanadFromCheque = 11,
        sanadIDInEdit = 12,
    }
}
