using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT;
namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Backs up the database before executing conclusion steps.
    /// Behavior differs for temporary vs permanent conclusion,
    /// and may request user confirmation if backup fails.
    /// </summary>
    internal sealed class BackupDbStep : EndOfYearStepBase
    {
        private readonly string prefix;
        private readonly string confirmMessage;
        private readonly bool isTemporary;
        private readonly accYearClass accYear;

        /// <summary>
        /// isTemporary is stored here as well as passed to the base, because IsEnabled is
        /// overridden and never reads the base field.
        /// </summary>
        public BackupDbStep(bool isTemporary, accYearClass accYear, string prefix, string confirmMessage) : base(isTemporary)
        {
            this.isTemporary = isTemporary;
            this.accYear = accYear;
            this.prefix = prefix;
            this.confirmMessage = confirmMessage;
        }

        public override string Description => "در حال پشتیبان گیری";

        public override bool IsEnabled()
        {
            if (isTemporary)
            {
                // For temporary mode: skip the pre-transfer backup
                // once the data has already been transferred.
                if (AccYearConclusionHelper.IsBeforeTransferConclusionBackup(prefix))
                {
                    // Only the presence of the cache key matters. Its stored value is discarded.
                    if (BusinessObject.CacheBus.GetInstance()
                        .TryGetLatestCache("ConclusionDataTransferredAt", out _))
                        return false;
                }
                return true;
            }

            // For permanent mode: skip if temporary conclusion is complete
            // and the opening hasn't finished yet
            if (accYear.FINISH_TEMP_CONCLUSION && !accYear.FINISH_OPENING)
                return false;

            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // The backup runs in every mode. A failure becomes blocking or skippable only through
            // ShouldConfirmBackupFailure below.
            bool backupResult = dataBaseUtils.backupWithProcess(
                ConfigWrapper.Instance.DefaultBackupPath,
                false, true, prefix, null, true);

            // A failed backup for which no confirmation is asked falls through and returns a
            // failed result. A successful backup never prompts.
            if (!backupResult && ShouldConfirmBackupFailure())
            {
                bool continueOnBackupFail = mediator.RequestConfirmation(confirmMessage);
                if (continueOnBackupFail)
                {
                    // The user chose to continue, so the step reports success even though no
                    // backup file was produced.
                    return new ActionResult(true);
                }
                else
                {
                    return new ActionResult(false, "Operation cancelled by user");
                }
            }

            return new ActionResult(backupResult);
        }

        /// <summary>
        /// Determines if backup failure should prompt the user.
        /// <para>
        /// Temporary mode: only confirms for 'backupBeforeTransferConclusion_' prefix.
        /// </para>
        /// <para>
        /// Permanent mode: confirms when temporary conclusion hasn't completed yet.
        /// </para>
        /// </summary>
        private bool ShouldConfirmBackupFailure()
        {
            if (isTemporary)
                return AccYearConclusionHelper.IsBeforeTransferConclusionBackup(prefix);

            // Once the temporary conclusion is finished, a failed permanent-mode backup is
            // reported as failure without prompting.
            return !accYear.FINISH_TEMP_CONCLUSION;
        }
    }
}
