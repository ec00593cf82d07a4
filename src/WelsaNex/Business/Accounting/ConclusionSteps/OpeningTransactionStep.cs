/*
 * Posts the opening entry of the new fiscal year into the next database. The ENDED balances of the
 * closing year are reversed line by line. The CLOSING_INVENTORY and EKHTETAMIE sarfasls are
 * redirected to INVENTORY and the new year's EFTETAHIE sarfasl. Once the mediator confirms the
 * lines, the new year's ISFINAL, FinishOpening and STARTED flags are set. FinishOpening is what
 * makes IsEnabled skip the step on a later run.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Creates the opening transaction (SANAD AFTETAHIE) in the new fiscal year's database.
    /// <para>
    /// This step:
    /// </para>
    /// <list type="bullet">
    ///   <item>Opens a connection to the newly created database</item>
    ///   <item>Retrieves the new fiscal year's opening record</item>
    ///   <item>Creates a journal entry with the inverse balances of the previous (ENDED) year's accounts</item>
    ///   <item>Maps the closing (EKHTETAMIE) sarfasl accounts to the opening (EFTETAHIE) sarfasl</item>
    ///   <item>Confirms with the user before saving</item>
    ///   <item>Marks the new fiscal year as final</item>
    /// </list>
    /// </summary>
    internal class OpeningTransactionStep : EndOfYearStepBase
    {
        private readonly bool isTemporary;
        private readonly accYearClass accYear;
        private readonly string nextDbConnectionString;
        private readonly DateTime nextYearOpeningDate;
        private accYearClass accYearNew;

        public OpeningTransactionStep(bool isTemporary, accYearClass accYear, string nextDbConnectionString, DateTime nextYearOpeningDate) : base(isTemporary)
        {
            this.isTemporary = isTemporary;
            this.accYear = accYear;
            this.nextDbConnectionString = nextDbConnectionString;
            this.nextYearOpeningDate = nextYearOpeningDate;
            // Built on the next database's connection string in the constructor, so IsEnabled can
            // read FINISH_OPENING from that database before Execute runs.
            accYearNew = new accYearClass(nextDbConnectionString);
        }
        public override string Description => "در حال ثبت سند افتتاحیه سال مالی جدید";
        public override bool IsEnabled()
        {
            if (isTemporary) return false;
            if (accYearNew.FINISH_OPENING) return false;
            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // Replaces the constructor's instance with the first record whose STARTED column is
            // true. At least one such record must exist, or the indexing fails.
            accYearNew = accYearNew.GetListRelToColumn(accYearEnum.STARTED.ToString(), true)[0];
            
            string sanadDescription = "تراز افتتاحیه";
            transactionSanadClass transactionSanad = new transactionSanadClass(
                    -1, -1L, -1, accYearNew.ID,
                    refTypeEnum.ekhtetamie, nextYearOpeningDate, sanadDescription, mainDataBase.GlobalUserID, accYearNew.ID, 0, 1L, true);
            // Points the header at the new year's connection so it is not tied to the current
            // database.
            transactionSanad.con = accYearNew.con;
            List<transactionSanad_listClass> allTransactionSanadLines = new List<transactionSanad_listClass>();
            transactionSanad_listClass transactionSanadList = new transactionSanad_listClass();
            List<transactionSanad_listClass> endedYearBalances = transactionSanadList.GetListRelToColumn(transactionSanad_listEnum.ENDED.ToString(), 10);
            foreach (transactionSanad_listClass line in endedYearBalances)
            {
                SarfaslCodeWrapper wrapper = new SarfaslCodeWrapper(line.SARFASL);
                if (line.SARFASL_CODE == DefaultSarfasl.GetSarfaslCode(sarfasls.CLOSING_INVENTORY))
                    wrapper = DefaultSarfasl.GetSarfaslWrapper(sarfasls.INVENTORY);
                if (line.SARFASL_CODE == accYear.EKHTETAMIE_SARFASL_CODE)
                    wrapper = new SarfaslCodeWrapper(accYearNew.EFTETAHIE_SARFASL);
                // The amount is BEDEHKAR minus BESTANKAR. For example, BESTANKAR 300 and BEDEHKAR
                // 100 give -200, the reverse of the closing-year figure.
                allTransactionSanadLines.Add(new transactionSanad_listClass(-1, wrapper,
                    decimal.MinusOne * (line.BESTANKAR - line.BEDEHKAR), accYearNew.ID, refTypeEnum.ekhtetamie,
                    sanadDescription, financeType.AFTETAHIE, false,0,nextDbConnectionString));
            }
            
            bool detailConfirm = mediator.ConfirmTransactionDetails(TransactionSanadMode.FinishOpening, transactionSanad, allTransactionSanadLines);

            if (detailConfirm)
            {
                // Runs only after confirmation. A cancelled run leaves FinishOpening unset, so the
                // step is offered again.
                accYearNew.updateColumn(accYearNew.ID, accYearEnum.ISFINAL.ToString(), true);
                accYearNew.updateColumn(accYearNew.ID, accYearEnum.FinishOpening.ToString(), true);
                accYearNew.updateColumn(accYearNew.ID, accYearEnum.STARTED.ToString(), true);
                return new ActionResult(true);
            }
            else
            {
                mediator.ShowMessage("خطا", "باتوجه به عدم تایید فرم سند افتتاحیه سال مالی جدید، ادامه عملیات امکان پذیر نیست.");
                return new ActionResult(false, "Operation cancelled by user");
            }
        }
    }
}
