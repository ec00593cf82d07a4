using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    // هر گام روندکار بدواً باید در حالت ،«شبیه\u200cسازی» اجرا شود
    // و لذا در کلیه حالت\u200cهای شرطی، باید بررسی اولیه برای شبیه\u200cسازی گنجانده شده باشد
    // set profit heading, set conclusion heading, set selling price heading
    public class UpdateHeadingsStep : EndOfYearStepBase
    {
        private readonly int accYearId;
        private readonly string profitHeading;
        private readonly string storeConclusionHeading;
        private readonly string sellingPriceHeading;

        /// <summary>
        /// The heading codes are stored exactly as passed. Nothing here checks them for null or
        /// empty values.
        /// </summary>
        public UpdateHeadingsStep(bool isTemporary, int accYearId, string profitHeading, string storeConclusionHeading, string sellingPriceHeading) : base(isTemporary)
        {
            this.accYearId = accYearId;
            this.profitHeading = profitHeading;
            this.storeConclusionHeading = storeConclusionHeading;
            this.sellingPriceHeading = sellingPriceHeading;
        }

        // نام مرحله در گزارش
        public override string Description => "تنظیم سرفصل\u200Cهای مالی";


        // اجرای اصلی
        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // The three updates run one after another with no transaction. If a later one fails,
            // the earlier ones stay applied. The profit heading goes on the given year's row, and
            // the other two change the default headings for stock conclusion and sales.
            new accYearClass().updateColumn(accYearId, accYearEnum.ProfitHeadingCode.ToString(), profitHeading);
            DefaultSarfasl.UpdateDefaultSarfasl(sarfasls.ConclusionStock, storeConclusionHeading);
            DefaultSarfasl.UpdateDefaultSarfasl(sarfasls.Sales, sellingPriceHeading);
            return new ActionResult(true);
        }
    }
}
