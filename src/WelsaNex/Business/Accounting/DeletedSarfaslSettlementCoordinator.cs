using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Gates year-closing flows: when deleted headings hold balances, pause and settle them first.
    /// </summary>
    public static class DeletedSarfaslSettlementCoordinator
    {
        public const string SettlementRequiredErrorMessage =
            "تا زمان تسویه سرفصل‌های حذف شده دارای مانده، ادامه بستن سال مالی امکان‌پذیر نیست.";

        /// <summary>
        /// Returns true when year closing may continue; false when the user must fix settlement.
        /// </summary>
        public static bool EnsureSettled(accYearClass accYear, IConclusionMediator mediator)
        {
            var settlementService = new DeletedSarfaslSettlementService(accYear);
            // With no deleted headings holding a balance, the user is never prompted.
            if (!settlementService.HasUnsettledDeletedHeadings())
            {
                return true;
            }

            // The warning is shown before the settlement list so the user knows why closing has
            // paused.
            mediator.ShowMessage("هشدار",
                "سرفصل‌های حذف‌شده‌ای با مانده حساب وجود دارد.\r\n\r\n" +
                "قبل از ادامه بستن سال مالی (موقت یا دائم)، باید این سرفصل‌ها را از طریق فرم‌های مدیریت مربوطه بازیابی کنید.\r\n\r\n" +
                "پس از تایید، فهرست سرفصل‌های نیازمند رسیدگی نمایش داده می‌شود.");

            // The mediator decides whether settlement is complete. A false result blocks closing
            // and shows SettlementRequiredErrorMessage.
            var settled = mediator.SettleDeletedSarfaslsWithBalance(accYear);

            if (!settled)
            {
                mediator.ShowMessage("خطا", SettlementRequiredErrorMessage);
                return false;
            }

            return true;
        }
    }
}
