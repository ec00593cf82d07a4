/*
 * Year-end check that passes only when DeletedSarfaslSettlementCoordinator.EnsureSettled returns
 * true for this year and mediator.
 */
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    public class SettleDeletedSarfaslStep : EndOfYearStepBase
    {
        private readonly accYearClass accYear;

        public SettleDeletedSarfaslStep(bool isTemporary, accYearClass accYear)
            : base(isTemporary)
        {
            this.accYear = accYear;
        }

        public override string Description => "بررسی سرفصل\u200Cهای حذف شده";

        public override bool IsEnabled()
        {
            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // A false result becomes a failed ActionResult carrying an English reason. The step is
            // enabled in both temporary and permanent runs.
            return DeletedSarfaslSettlementCoordinator.EnsureSettled(accYear, mediator)
                ? new ActionResult(true)
                : new ActionResult(false, "Deleted sarfasl headings with balance are not settled");
        }
    }
}
