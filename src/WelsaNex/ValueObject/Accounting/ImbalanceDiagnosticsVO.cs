namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// One row of the diagnoseImbalanceIssues view, which lists the documents that leave the
    /// ledger out of balance.
    /// </summary>
    public class ImbalanceDiagnosticsVO
    {
    }
}
