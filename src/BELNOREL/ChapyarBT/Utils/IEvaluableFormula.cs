using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// An order item or service whose quantity or price comes from a formula.
    /// </summary>
    public interface IEvaluableFormula
    {
        bool QtyOutputExpired { get; set; }
        bool FormulaOutputExpired { get; set; }
        orderItemServicesClass.PolicyForSyncFormulaEnum PolicyForSyncFormula { get; set; }
        bool NEED_UPDATE { get; set; }
        void ApplyFormulaChanges();
    }
}
