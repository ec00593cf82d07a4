/*
 * Last year-end step: a permanent run sets the year's IsThisDB column to false and clears delete,
 * edit and insert rights on every accessGroupSubItems row, because the UPDATE has no WHERE clause.
 * A temporary run applies the helper's temporary permission lock instead. Both then purge SMS and
 * Telegram requests still waiting to be sent.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    public sealed class FinalizeConclusionStep : EndOfYearStepBase
    {
        private readonly bool isTemporary;
        private readonly accYearClass accYear;

        public FinalizeConclusionStep(bool isTemporary, accYearClass accYear) : base(isTemporary)
        {
            this.isTemporary = isTemporary;
            this.accYear = accYear;
        }

        public override string Description => "اقدامات پایانی";

        public override bool IsEnabled()
        {
            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            if (!isTemporary)
            {
                accYear.updateColumn(accYear.ID, accYearEnum.IsThisDB.ToString(), false);
                MainDBEmptyClass.RunNonQuery("Update accessGroupSubItems set allowDelete=0, allowEdit=0, allowInsert=0");
            }
            else
            {
                AccYearConclusionHelper.ApplyTemporaryConclusionPermissionLock();
            }
            // Both deletes go in one batch. Each IN list is the text returned by
            // GetReadyToSendStates, spliced in as is.
            MainDBEmptyClass.RunNonQuery(" delete from smsMessage where status in (" + smsMessageClass.GetReadyToSendStates() + "); delete from TelegramRequests where telegramRequestStatus in (" + TelegramRequestsClass.GetReadyToSendStates() + ");");
            return new ActionResult(true);
        }
    }
}
