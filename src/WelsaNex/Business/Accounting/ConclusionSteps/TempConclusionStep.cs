/*
 * Builds the year-end entry that closes the profit-and-loss accounts, and has the user confirm it
 * before the year is flagged. Execute reads each account's stored balance and adds a line with the
 * negated balance for that account. It then adds a matching total line against either the
 * profit-and-loss summary account or the profitHeading passed in, so each group nets to zero.
 * Afterwards the summary account itself is closed into profitHeading, and any profit-and-loss code
 * no section handled is listed against an empty account for the user to complete. The year's
 * FinishTempConclusion column is only written when the mediator's confirmation returns true.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;

using System;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    internal class TempConclusionStep : EndOfYearStepBase
    {
        /// <summary>
        /// Also handed to the base constructor; when true, IsEnabled returns false, so a temporary
        /// run never produces this entry.
        /// </summary>
        private readonly bool isTemporary;
        private readonly accYearClass accYear;
        private readonly DateTime conclusionDate;
        /// <summary>
        /// Receives the totals of the prepayment, expense and payroll groups and the closed balance
        /// of the summary account.
        /// </summary>
        private readonly SarfaslCodeWrapper profitHeading;
        /// <summary>
        /// Built once in the constructor and shared unchanged by all four KalaBus calls in Execute.
        /// </summary>
        private readonly GoodsValueCalcParamsVO goodsValueCalcParams;

        public TempConclusionStep(bool isTemporary, accYearClass accYear, DateTime conclusionDate, SarfaslCodeWrapper profitHeading) : base(isTemporary)
        {
            this.isTemporary = isTemporary;
            this.accYear = accYear;
            this.conclusionDate = conclusionDate;
            this.profitHeading = profitHeading;

            // The default DateTime values, the two -1 arguments and the Custom price type are
            // passed as they are and never changed afterwards.
            goodsValueCalcParams = new GoodsValueCalcParamsVO(new DateTime(), new DateTime(), -1, -1, BELNOREL.IChapyarBT.Enums.LastOrAvgPriceTypeEnum.Custom, false);
        }

        public override string Description => "در حال بستن حساب‌های موقت";

        /// <summary>
        /// Enabled only for a non-temporary run on a year whose FINISH_TEMP_CONCLUSION is still
        /// false.
        /// </summary>
        public override bool IsEnabled()
        {
            if (isTemporary) return false;

            if (accYear.FINISH_TEMP_CONCLUSION) return false;

            return true;
        }

        /// <summary>
        /// Each section below appends or inserts lines into transactionAccDocs. Sections that post
        /// to the summary account run before the summary is closed. Sections that post to
        /// profitHeading do not touch the summary account, so their position relative to that close
        /// does not change its total.
        /// </summary>
        public override ActionResult Execute(IConclusionMediator mediator)
        {
            sarfaslClass sarfasl = new sarfaslClass();
            transactionSanad_listClass transactionSanadList = new transactionSanad_listClass();
            // Starts as every code in the profit-and-loss main group, and each handled account is
            // removed from it. What is left at the end are codes no section closed. List.Remove
            // drops only the first match and does nothing for a code that is not in the list.
            List<string> remSarfaslCodes = sarfasl.GetListByMainGroup(SarfaslMainGroupEnum.سود_و_زیان).Select(x => x.SARFASL_CODE).ToList();

            string tempConclusionDesc = "سند بستن حساب‌های موقت";
            // Header for the entry; here it is only handed to the mediator together with the lines
            // for confirmation.
            transactionSanadClass transactionsSanad = new transactionSanadClass(-1, -1, -1, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, conclusionDate, tempConclusionDesc, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, accYear.ID, 0, 99999998, false);
            List<transactionSanad_listClass> transactionAccDocs = new List<transactionSanad_listClass>();
            int kolFactorID = -1;

            #region 0

            // Closes the goods supply cost account: the summary account takes the balance and the
            // account takes its negation, so the two lines cancel. A zero balance adds no lines.
            decimal totalSarfaslCodeBalance = transactionSanadList.GetBalanceWithoutOrder(DefaultSarfasl.GetSarfaslCode(sarfasls.هزینه_تامین_کالا));
            if (totalSarfaslCodeBalance != 0)
            {
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.هزینه_تامین_کالا), totalSarfaslCodeBalance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            }
            // Removed even when its balance is zero, so it never reaches the catch-all at the end.
            remSarfaslCodes.Remove(DefaultSarfasl.GetSarfaslCode(sarfasls.هزینه_تامین_کالا));

            #endregion

            #region 1

            SarfaslCodeWrapper parentSalesCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.فروشها);
            List<sarfaslClass> children = sarfasl.GetChildren(parentSalesCls.ColCode);
            totalSarfaslCodeBalance = 0;
            // Remembers where this group's lines will start, so the group total can later be
            // inserted ahead of them.
            int salesCount = transactionAccDocs.Count;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    // Each child with a balance gets a line for its negation. A child with zero
                    // balance adds nothing but is still removed from remSarfaslCodes.
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);

            }
            // With child balances 100 and 50, the lines are -100 and -50, and a summary line of
            // 150 is inserted at salesCount so it sits before them; the group sums to zero. If the
            // children cancel out, such as 100 and -100, both child lines are kept but no total
            // line is inserted.
            if (totalSarfaslCodeBalance != 0)
                transactionAccDocs.Insert(salesCount, new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));

            // ذخیره کاهش موجودی کالا
            SarfaslCodeWrapper parentInventoryCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.ذخیره_کاهش_موجودی_کالا);
            // Same pattern for the inventory reserve children, except the summary total is
            // appended after the child lines instead of inserted before them.
            children = sarfasl.GetChildren(parentInventoryCls.ColCode);
            totalSarfaslCodeBalance = 0;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);
            }
            if (totalSarfaslCodeBalance != 0)
            {
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            }

            // حساب‌های موقت - کلاس چهارم
            var goodsBus = new KalaBus();
            // The goods lines are produced only when KalaBus reports positive inventory for
            // goodsValueCalcParams.
            if (goodsBus.IsInventoryPositive(goodsValueCalcParams))
            {
                var inputDocPrice = goodsBus.CalcTotalInputStoreDocsPrice(goodsValueCalcParams);
                var outputDocPrice = goodsBus.CalcTotalOutputStoreDocsPrice(goodsValueCalcParams);

                // Difference between the input and output store document totals. For example,
                // 5,000 in and 3,200 out gives 1,800, posted to the fourth-class temporary account
                // and negated on the summary account.
                var goodsReEvaluation = inputDocPrice - outputDocPrice;

                if (goodsReEvaluation != 0)
                {
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.حسابهای_موقت_کلاس_چهارم), goodsReEvaluation, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc + " (تفاوت اسناد دستی ورود به انبار و خروج از انبار)", financeType.قطعی, false, 0, ""));
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), goodsReEvaluation * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                }

                // Only a positive ending value is posted: the year-end estimate account takes its
                // negation and the summary account takes the value.
                var value = goodsBus.CalculateInventoryValueAtEnding(goodsValueCalcParams);
                if (value > 0)
                {
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.برآورد_موجودی_پایان_سال), value * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), value, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                }
            }
            #endregion

            // Prepayment-received children close against profitHeading rather than the summary
            // account, so they stay out of the summary total computed below. Their total is
            // appended after the child lines.
            SarfaslCodeWrapper parentPrepaymentReceivedCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.پیش_دریافت_و_سایر_بستانکاری_اشخاص);
            children = sarfasl.GetChildren(parentPrepaymentReceivedCls.ColCode);
            totalSarfaslCodeBalance = 0;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    decimal bedehkar = balance < 0 ? Math.Abs(balance) : 0;
                    decimal bestankar = balance > 0 ? Math.Abs(balance) : 0;
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);
            }
            if (totalSarfaslCodeBalance != 0)
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, profitHeading, totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));

            SarfaslCodeWrapper parentPrepaymentPaidCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.پیش_پرداخت_و_سایر_بدهکاریهای_اشخاص);
            children = sarfasl.GetChildren(parentPrepaymentPaidCls.ColCode);
            totalSarfaslCodeBalance = 0;
            // Reused as the start index so the profitHeading total lands before the
            // prepayment-paid lines.
            salesCount = transactionAccDocs.Count;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    decimal bedehkar = balance < 0 ? Math.Abs(balance) : 0;
                    decimal bestankar = balance > 0 ? Math.Abs(balance) : 0;
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);
            }
            if (totalSarfaslCodeBalance != 0)
                transactionAccDocs.Insert(salesCount, new transactionSanad_listClass(kolFactorID, profitHeading, totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));


            // خلاصه سود و زیان
            #region
            // بستن سود و زیان
            totalSarfaslCodeBalance = transactionSanadList.GetBalanceWithoutOrder(DefaultSarfasl.GetSarfaslCode(sarfasls.خلاصه_سود_و_زیان));
            // Adds the summary-account lines built above, taken as BESTANKAR minus BEDEHKAR,
            // because they exist only in this in-memory list. For example, a stored balance of 200
            // plus generated lines netting 300 gives 500. That 500 goes to profitHeading and its
            // negation to the summary account. This must run after every section that posts to the
            // summary account.
            totalSarfaslCodeBalance += transactionAccDocs.Where(x => x.SARFASL_CODE == DefaultSarfasl.GetSarfaslCode(sarfasls.خلاصه_سود_و_زیان)).Sum(x => x.BESTANKAR - x.BEDEHKAR);
            if (totalSarfaslCodeBalance != 0)
            {
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, profitHeading, totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, DefaultSarfasl.GetSarfaslWrapper(sarfasls.خلاصه_سود_و_زیان), totalSarfaslCodeBalance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            }
            // The summary account is closed just above, so it is kept out of the catch-all.
            remSarfaslCodes.Remove(DefaultSarfasl.GetSarfaslCode(sarfasls.خلاصه_سود_و_زیان));
            #endregion

            // کسر هزینه
            #region
            SarfaslCodeWrapper parentCostCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.هزینه);
            // Expense children close against profitHeading, with their total appended after the
            // child lines.
            children = sarfasl.GetChildren(parentCostCls.ColCode);
            totalSarfaslCodeBalance = 0;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    decimal bestankar = balance < 0 ? Math.Abs(balance) : 0;
                    decimal bedehkar = balance > 0 ? Math.Abs(balance) : 0;

                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);
            }
            if (totalSarfaslCodeBalance != 0)
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, profitHeading, totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            #endregion

            // حقوق و دستمزد
            #region
            SarfaslCodeWrapper parentPayrollCostCls = DefaultSarfasl.GetSarfaslWrapper(sarfasls.هزینه_های_حقوق_و_دستمزد_و_مزایا);
            children = sarfasl.GetChildren(parentPayrollCostCls.ColCode);
            totalSarfaslCodeBalance = 0;
            // As with sales, the payroll total is inserted before its child lines.
            salesCount = transactionAccDocs.Count;
            foreach (var item in children)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item.SARFASL_CODE);
                if (balance != 0)
                {
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(item), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                }

                remSarfaslCodes.Remove(item.SARFASL_CODE);
            }
            if (totalSarfaslCodeBalance != 0)
                transactionAccDocs.Insert(salesCount, new transactionSanad_listClass(kolFactorID, profitHeading, totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            #endregion

            #region
            // Becomes true when any code still left in remSarfaslCodes has a balance; it triggers
            // the warning shown before confirmation.
            bool onTemporarySarfaslRemained = false;
            totalSarfaslCodeBalance = 0;
            foreach (var item in remSarfaslCodes)
            {
                decimal balance = transactionSanadList.GetBalanceWithoutOrder(item);
                if (balance != 0)
                {
                    sarfaslClass savedSarfaslClass = new sarfaslClass();
                    // Loads the account record by code so the line carries a full wrapper rather
                    // than only the code.
                    savedSarfaslClass.selectBySarfaslCode(item);
                    transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(savedSarfaslClass), balance * (-1), accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
                    totalSarfaslCodeBalance += balance;
                    onTemporarySarfaslRemained = true;
                }
            }
            if (totalSarfaslCodeBalance != 0)
            {
                // The total goes on an empty SarfaslCodeWrapper. The warning below tells the user
                // to choose the closing account for these balances on the next form.
                transactionAccDocs.Add(new transactionSanad_listClass(kolFactorID, new SarfaslCodeWrapper(), totalSarfaslCodeBalance, accYear.ID, refTypeEnum.سند_بستن_حساب_های_موقت, tempConclusionDesc, financeType.قطعی, false, 0, ""));
            }

            if (onTemporarySarfaslRemained)
            {
                mediator.ShowMessage("هشدار", "با توجه به اینکه سرفصل‌های موقتی وجود دارد که برنامه قادر به بستن آنها نیست در فرم بعد سرفصل مناسب برای بستن آن‌ها را خودتان می بایست مشخص کنید.");
            }

            // Passes the header and all lines to the mediator in FinishTempConclusion mode; its
            // result alone decides which branch runs.
            bool confirm = mediator.ConfirmTransactionDetails(BELNOREL.Enums.TransactionSanadMode.FinishTempConclusion, transactionsSanad, transactionAccDocs);
            if (confirm)
            {
                // Written only after confirmation; a declined form leaves the column unchanged.
                accYear.updateColumn(accYear.ID, accYearEnum.FinishTempConclusion.ToString(), true);
                return new ActionResult(true, null);
            }
            else
            {
                mediator.ShowMessage("خطا", "باتوجه به عدم تایید فرم بستن حساب موقت ادامه عملیات امکان پذیر نیست.");
                // A declined confirmation shows an error saying the operation cannot continue and
                // returns a failed result with a cancellation message.
                return new ActionResult(false, "Operation cancelled by user");
            }
            #endregion
        }
    }
}
