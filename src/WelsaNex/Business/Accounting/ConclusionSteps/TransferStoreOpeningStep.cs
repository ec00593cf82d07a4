/*
 * Opens next year's warehouse stock. Each kala in each store is priced at its average from the
 * current database's log. Then one transaction writes a single opening store document in the next
 * database, with one log line per pair that still has stock. The step never runs in temporary
 * mode, and it is skipped once the next database holds a Sanadanbar_Openning document.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ViewClasses;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    // هر گام روندکار بدواً باید در حالت ،«شبیه\u200cسازی» اجرا شود
    // و لذا در کلیه حالت\u200cهای شرطی، باید بررسی اولیه برای شبیه\u200cسازی گنجانده شده باشد
    internal sealed class TransferStoreOpeningStep : EndOfYearStepBase
    {
        private readonly string nextDbConnectionString;
        private readonly bool isTemporary;
        private readonly DateTime nextYearOpeningDate;
        private readonly accYearClass accYearNew;
        private readonly sanadAnbarClass sacNew;

        public TransferStoreOpeningStep(bool isTemporary, DateTime nextYearOpeningDate, string nextDbConnectionString)
            : base(isTemporary)
        {
            this.nextDbConnectionString = nextDbConnectionString;
            this.isTemporary = isTemporary;
            this.nextYearOpeningDate = nextYearOpeningDate;
            // Both are bound to the next year's database, so the ID used in Execute and the count
            // in IsEnabled refer to it, not the current year.
            accYearNew = new accYearClass(nextDbConnectionString);
            sacNew = new sanadAnbarClass(nextDbConnectionString);
        }

        // نام مرحله در گزارش
        public override string Description => "انتقال موجودی کالا به سال مالی جدید";

        // آیا این مرحله اجرا بشود؟
        public override bool IsEnabled()
        {
            if (isTemporary) return false; //چون دائمی هم شبیه سازی می\u200cکند و دیگر نیازی به تمپراری نیست
            // Any Sanadanbar_Openning document already in the next database disables the step.
            if (sacNew.SelectCount(refTypeEnum.Sanadanbar_Openning) > 0) return false;
            return true;
        }

        // اجرای اصلی
        public override ActionResult Execute(IConclusionMediator mediator)
        {
            var kalaLogOld = new kalaLogClass(nextDbConnectionString);
            // Average prices come from this log, built with the default constructor. Every other
            // class here uses the next year's connection.
            var kalaLogCur = new kalaLogClass();
            var sClass = new storeClass(nextDbConnectionString);
            var kClass = new kalaClass(nextDbConnectionString);
            var storeKalaViewClass = new StoreKalaQtyClass();
            var listAvail = sClass.GetListAll();
            var listKala = kClass.GetListAll();
            var list = new List<Tuple<kalaClass, storeClass, decimal>>();

            // Prices every store and kala pair before the transaction opens. For example, 3 stores
            // and 200 kalas mean 600 getAveragePrice calls, even for pairs skipped later.
            foreach (storeClass item in listAvail)
            {
                foreach (kalaClass kItem in listKala)
                {
                    var price = kalaLogCur.getAveragePrice(kItem, item.ID);
                    list.Add(new Tuple<kalaClass, storeClass, decimal>(kItem, item, price));
                }
            }

            var dataList = storeKalaViewClass.GetListRelToColumn();
            // Header and lines commit together at Complete. An exception before that disposes the
            // scope uncompleted, so none of them is written, while the header alone is kept even
            // if no line qualifies.
            using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required))
            {
                int sId;
                sId = sacNew.insert(accYearNew.ID, refTypeEnum.Sanadanbar_UnOpenning, "سند افتتاحیه انبار", StuffTypeEnum.Kala);
                foreach (Tuple<kalaClass, storeClass, decimal> item in list)
                {
                    // A pair is skipped when its kala is not store-logged, has no quantity row for
                    // this store, or HasAnyRemain is false. Only the first matching row is used.
                    if (!item.Item1.HAVE_TO_LOG_STORE) continue;
                    var storeKalaRows = dataList.Where(x => x.KALA_ID == item.Item1.ID && x.STORE_ID == item.Item2.ID).ToList();
                    if (!storeKalaRows.Any()) continue;
                    storeKalaViewClass = storeKalaRows[0];
                    if (!storeKalaViewClass.HasAnyRemain(item.Item1)) continue;

                    // For emtari kalas the average price multiplies SUM_QTY_MULTIPLY_METRAJ, else
                    // SUM_VAHED_QTY. At 50,000 each, 12.5 gives 625,000 and 4 gives 200,000.
                    var overallPrice = (item.Item1.VAHED_TYPE == vahedTypeEnum.emtari) ? item.Item3 * storeKalaViewClass.SUM_QTY_MULTIPLY_METRAJ : item.Item3 * storeKalaViewClass.SUM_VAHED_QTY;

                    // For emtari kalas the four unit arguments are 1, the metraj sum, the metraj
                    // sum, 1. Otherwise they are 0, 0, 0, SUM_VAHED_QTY. Every line is dated
                    // nextYearOpeningDate.
                    kalaLogOld.insert_ai(sId, item.Item1.ID, item.Item2.ID, accYearNew.ID, refTypeEnum.Sanadanbar_UnOpenning,
                                            (item.Item1.VAHED_TYPE == vahedTypeEnum.emtari) ? (decimal)1 : (decimal)0,
                                            (item.Item1.VAHED_TYPE == vahedTypeEnum.emtari) ? storeKalaViewClass.SUM_QTY_MULTIPLY_METRAJ : 0,
                                            (item.Item1.VAHED_TYPE == vahedTypeEnum.emtari) ? storeKalaViewClass.SUM_QTY_MULTIPLY_METRAJ : 0,
                                            (item.Item1.VAHED_TYPE == vahedTypeEnum.emtari) ? (decimal)1 : storeKalaViewClass.SUM_VAHED_QTY,
                                            item.Item1.AMOUNT_IN_VAHED, storeKalaViewClass.SUM_OVERALL_QTY,
                                            item.Item3, overallPrice, -1, StuffTypeEnum.Start, -1, -1, item.Item1.ID, (decimal)1,
                                            BELNOREL.MathOperationTypeEnum.sum, storeKalaViewClass.SUM_VAHED_QTY,
                                            "سند افتتاحیه انبار",
                                            item.Item1.PARTNER_PRICE_CALC_TYPE,
                                            nextYearOpeningDate);
                }
                ts.Complete();
            }

            return new ActionResult(true);
        }
    }
}
