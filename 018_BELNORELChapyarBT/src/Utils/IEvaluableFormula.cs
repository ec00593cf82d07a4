namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// An order item or service whose quantity or price comes from a formula.
    /// </summary>
    public interface IEvaluableFormula
    {
    }
}
