/*
 * Builds the closing journal entry for a permanent conclusion. Permanent and deleted sarfasl
 * balances are read from DeletedSarfaslSettlementService and turned into lines that reverse each
 * balance, with offsetting lines on the year's EKHTETAMIE sarfasl. The header and lines then go to
 * the mediator for confirmation. Only after the user confirms does it set the FinishConclusion
 * flag and run the permanent cleanup, so a cancelled run leaves the year unmarked and the step
 * enabled again.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT;
using static BELNOREL.ChapyarBT.BUS.accYearClass;
using System;
using System.Collections.Generic;
using System.Linq;
namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Executes the main conclusion step: creates the closing (EKHTETAMIE) journal entry.
    /// <para>
    /// This step:
    /// </para>
    /// <list type="bullet">
    ///   <item>Retrieves all permanent account (sarfasl) balances</item>
    ///   <item>Creates a closing transaction that zeroes out the permanent accounts</item>
    ///   <item>Handles deleted sarfasl balances separately to keep the transaction balanced</item>
    ///   <item>Confirms with the user before saving</item>
    ///   <item>Marks the conclusion as complete and performs permanent cleanup</item>
    /// </list>
    /// </summary>
    public class MainConclusionStep : EndOfYearStepBase
    {
        /// <summary>
        /// Kept here because the base class's copy is private; IsEnabled reads it to turn the step
        /// off in temporary mode.
        /// </summary>
        private readonly bool isTemporary;
        private readonly accYearClass accYear;
        private readonly DateTime conclusionDate;
        private readonly string newYearName;

        public MainConclusionStep(bool isTemporary, accYearClass accYear, DateTime conclusionDate, string newYearName) :  base(isTemporary)
        {
            this.isTemporary = isTemporary;
            this.accYear = accYear;
            this.conclusionDate = conclusionDate;
            this.newYearName = newYearName;
        }

        public override string Description => "در حال ثبت تراز اختتامیه";

        public override bool IsEnabled()
        {
            if (isTemporary) return false;
            if (accYear.FINISH_CONCLUSION) return false;
            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            List<transactionSanad_listClass> allTransactionSanadLines = new List<transactionSanad_listClass>();
            List<Tuple<sarfaslClass, decimal>> permanentSarfaslBalances = DeletedSarfaslSettlementService.GetHeadingBalances((int)queryModes.PERMANENT_SARFASLS, accYear);
            List<Tuple<sarfaslClass, decimal>> deletedSarfaslBalances = DeletedSarfaslSettlementService.GetHeadingBalances((int)queryModes.DELETED_SARFASLS, accYear);

            string sanadDescription = "سند اختتامیه";
            transactionSanadClass transactionSanad = new transactionSanadClass(
                -1, -1L, -1, accYear.ID,
                    refTypeEnum.ekhtetamie, conclusionDate, sanadDescription, mainDataBase.GlobalUserID, accYear.ID, 0, 99999999L, false);
            // MAHIAT 1 accounts with any balance, plus MAHIAT 2 accounts with a positive balance;
            // MAHIAT 2 accounts at zero fall into neither group.
            IEnumerable<Tuple<sarfaslClass, decimal>> permanentCreditorsAndDebtors =
                permanentSarfaslBalances.Where(x => x.Item1.MAHIAT == 1 || (x.Item1.MAHIAT == 2 && x.Item2 > 0));
            // Each non-zero balance is negated. For example, balances A (MAHIAT 1) 500 and B
            // (MAHIAT 2) 200 give lines of -500 and -200.
            allTransactionSanadLines.AddRange(permanentCreditorsAndDebtors.Where(v => v.Item2 != 0).Select(v =>
                new transactionSanad_listClass(-1, new SarfaslCodeWrapper(v.Item1), decimal.MinusOne * v.Item2, accYear.ID,
                    refTypeEnum.ekhtetamie, sanadDescription, financeType.EKHTETAMIE, false)));
            // The offset on the EKHTETAMIE sarfasl is the sum of the whole group, here 700. It is
            // added only when at least one balance in the group is positive.
            if (permanentCreditorsAndDebtors.Any(c => c.Item2 > 0))
            {
                allTransactionSanadLines.Add(new transactionSanad_listClass(-1, new SarfaslCodeWrapper(accYear.EKHTETAMIE_SARFASL), permanentCreditorsAndDebtors.Sum(x => x.Item2), accYear.ID,
                    refTypeEnum.ekhtetamie, sanadDescription, financeType.EKHTETAMIE, false));
            }

            // This is the mirror group, drawn from the permanent balances: MAHIAT 0 accounts, plus
            // MAHIAT 2 accounts below zero.
            IEnumerable<Tuple<sarfaslClass, decimal>> permanentCreditorsAndDebtorsOfDeletedSarfasl =
                permanentSarfaslBalances.Where(x => x.Item1.MAHIAT == 0 || (x.Item1.MAHIAT == 2 && x.Item2 < 0));
            if (permanentCreditorsAndDebtorsOfDeletedSarfasl.Any(d => d.Item2 < 0))
            {
                allTransactionSanadLines.Add(new transactionSanad_listClass(-1, new SarfaslCodeWrapper(accYear.EKHTETAMIE_SARFASL), permanentCreditorsAndDebtorsOfDeletedSarfasl.Sum(x => x.Item2), accYear.ID,
                    refTypeEnum.ekhtetamie, sanadDescription, financeType.EKHTETAMIE, false));
            }
            allTransactionSanadLines.AddRange(permanentCreditorsAndDebtorsOfDeletedSarfasl.Where(v => v.Item2 != 0).Select(v =>
                new transactionSanad_listClass(-1, new SarfaslCodeWrapper(v.Item1), decimal.MinusOne * v.Item2, accYear.ID,
                    refTypeEnum.ekhtetamie, sanadDescription, financeType.EKHTETAMIE, false)));
            // Deleted sarfasls are handled apart from the permanent ones, and zero balances are
            // dropped first.
            List<Tuple<sarfaslClass, decimal>> deletedSarfaslBalancesWithoutZeroBalance = deletedSarfaslBalances.Where(x => x.Item2 != 0).ToList();
            if (deletedSarfaslBalancesWithoutZeroBalance.Any())
            {
                sanadDescription = "سند اختتامیه سرفصل های حذف شده";
                // The deleted balances split by the same MAHIAT rules as the permanent ones. Each
                // side is totalled instead of being closed account by account.
                decimal totalCredSarfasl = deletedSarfaslBalancesWithoutZeroBalance.Where(creditor => creditor.Item1.MAHIAT == 1 || (creditor.Item1.MAHIAT == 2 && creditor.Item2 > 0))
                                                .Sum(x => x.Item2);
                decimal totalDebtSarfasl = deletedSarfaslBalancesWithoutZeroBalance.Where(debtor => debtor.Item1.MAHIAT == 0 || (debtor.Item1.MAHIAT == 2 && debtor.Item2 < 0))
                                                .Sum(x => x.Item2);
                if (totalCredSarfasl != 0)
                {
                    // The first line of each pair has an empty SarfaslCodeWrapper. Each pair sums
                    // to zero: a credit-side total of 150 gives -150 on the blank account and +150
                    // on the EKHTETAMIE sarfasl.
                    allTransactionSanadLines.Add(new transactionSanad_listClass(-1, new SarfaslCodeWrapper(),
                    decimal.MinusOne * totalCredSarfasl, accYear.ID, refTypeEnum.ekhtetamie,
                    sanadDescription, financeType.EKHTETAMIE, false));
                    allTransactionSanadLines.Add(new transactionSanad_listClass(-1,
                        new SarfaslCodeWrapper(accYear.EKHTETAMIE_SARFASL),
                        totalCredSarfasl, accYear.ID, refTypeEnum.ekhtetamie,
                        sanadDescription, financeType.EKHTETAMIE, false));
                }
                if (totalDebtSarfasl != 0)
                {
                    allTransactionSanadLines.Add(new transactionSanad_listClass(-1, new SarfaslCodeWrapper(accYear.EKHTETAMIE_SARFASL),
                    totalDebtSarfasl, accYear.ID, refTypeEnum.ekhtetamie,
                    sanadDescription, financeType.EKHTETAMIE, false));
                    allTransactionSanadLines.Add(new transactionSanad_listClass(-1,
                    new SarfaslCodeWrapper(),
                    decimal.MinusOne * totalDebtSarfasl, accYear.ID, refTypeEnum.ekhtetamie,
                    sanadDescription, financeType.EKHTETAMIE, false));
                }
                // The totals can both be zero even when deleted balances exist, for example +5 and
                // -5 on two MAHIAT 1 accounts. The warning is shown only when at least one pair
                // was added.
                if (totalCredSarfasl != 0 || totalDebtSarfasl != 0)
                {
                    mediator.ShowMessage("هشدار", "با توجه به اینکه سرفصل\u200Cهای دائمی وجود دارد که قبلاً حذف شده بودند، برنامه قادر به بستن آنها نیست. لطفا در فرم بعد سرفصل مناسب برای بستن آن\u200Cها را مشخص نمایید");
                }
            }

            // Nothing on accYear is written before this returns true.
            bool detailConfirm = mediator.ConfirmTransactionDetails(TransactionSanadMode.FinishConclusion, transactionSanad, allTransactionSanadLines);

            if (detailConfirm)
            {
                accYear.updateColumn(accYear.ID, accYearEnum.FinishConclusion.ToString(), true);
                // The cleanup runs after the flag is set and only on confirmation, so it sees the
                // balances the closing entry was built from.
                AccYearConclusionHelper.CompletePermanentConclusionCleanup(accYear);
                return new ActionResult(true);
            }
            else
            {
                mediator.ShowMessage("خطا", "باتوجه به عدم تایید فرم سند اختتامیه ادامه عملیات امکان پذیر نیست.");
                return new ActionResult(false, "Operation cancelled by user");
            }
        }
    }
}
