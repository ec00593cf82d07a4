using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using WelsaNex.Business.BusinessObject;
using toolsSpace;

namespace BELNOREL.ChapyarForms.FormHelper
{
    /// <summary>
    /// Shared logic for sending an order's tax data to the tax-collector integration.
    /// </summary>
    public static class TaxCollectorSendHelper
    {
        /// <summary>
        /// Shown when sending is blocked because the order carries an overall (order-level)
        /// discount. {0} is the discount amount.
        /// </summary>
        private const string OrderDiscountNotSupportedMessage =
            "این سفارش «تخفیف کلی» دارد و با آن به سامانه مودیان ارسال نمی\u200Cشود.\r\n"
            + "تخفیف کلی: {0}\r\n\r\n"
            + "در سامانه مودیان تخفیف فقط روی هر آیتم و قبل از مالیات ثبت می\u200Cشود.\r\n"
            + "برای ارسال:\r\n"
            + "۱. سفارش را ویرایش کنید.\r\n"
            + "۲. تخفیف را در قیمت\u200Cگذاری هر آیتم، در فیلد «تخفیف» وارد کنید.\r\n"
            + "۳. در تب «محاسبه قیمت و ثبت نهایی»، «تخفیف» را صفر کنید.\r\n"
            + "۴. سفارش را ثبت و دوباره ارسال کنید.";

        /// <summary>
        /// Shown when sending is blocked because the order carries a rounding ("کسر خرد")
        /// adjustment. {0} is the rounding amount.
        /// </summary>
        private const string OrderKasrNotSupportedMessage =
            "این سفارش «کسر خرد» دارد و با آن به سامانه مودیان ارسال نمی\u200Cشود.\r\n"
            + "کسر خرد: {0}\r\n\r\n"
            + "کسر خرد بعد از مالیات از مبلغ سفارش کم می\u200Cشود و سامانه مودیان آن را نمی\u200Cپذیرد.\r\n"
            + "برای ارسال:\r\n"
            + "۱. سفارش را ویرایش کنید.\r\n"
            + "۲. در تب «محاسبه قیمت و ثبت نهایی»، «خردکردن تا» را روی ۰ بگذارید.\r\n"
            + "۳. اگر مبلغ رُند لازم است، آن را با «تخفیف» روی آیتم\u200Cها تنظیم کنید.\r\n"
            + "۴. سفارش را ثبت و دوباره ارسال کنید.";

        /// <summary>
        /// Combined wording used when the order carries both the order-level discount and
        /// the rounding adjustment. {0} is the discount, {1} the rounding amount.
        /// </summary>
        private const string OrderDiscountAndKasrNotSupportedMessage =
            "این سفارش «تخفیف کلی» و «کسر خرد» دارد و با آن\u200Cها به سامانه مودیان ارسال نمی\u200Cشود.\r\n"
            + "تخفیف کلی: {0}\r\n"
            + "کسر خرد: {1}\r\n\r\n"
            + "در سامانه مودیان تخفیف فقط روی هر آیتم و قبل از مالیات ثبت می\u200Cشود و کسر خرد پذیرفته نمی\u200Cشود.\r\n"
            + "برای ارسال:\r\n"
            + "۱. سفارش را ویرایش کنید.\r\n"
            + "۲. تخفیف را در قیمت\u200Cگذاری هر آیتم، در فیلد «تخفیف» وارد کنید.\r\n"
            + "۳. در تب «محاسبه قیمت و ثبت نهایی»، «تخفیف» را صفر و «خردکردن تا» را روی ۰ بگذارید.\r\n"
            + "۴. سفارش را ثبت و دوباره ارسال کنید.";

        /// <summary>
        /// Shown when the order still keeps a single VAT amount for the whole order instead of
        /// per-item VAT.
        /// </summary>
        public const string LegacyVatRequiresItemVatMessage =
            "ابتدا بایستی سفارش را ویرایش نموده و مبلغ مالیات بر ارزش افزوده سفارش را به آیتم\u200Cها اختصاص دهید.";

        /// <summary>
        /// Single, shared question text so every screen asks the same way.
        /// </summary>
        public const string AskSendToTaxCollectorQuestion = "آیا مایل به ارسال این سفارش به سامانه مودیان هستید؟";

        /// <summary>
        /// Whether the tax-collector module is active.
        /// </summary>
        public static bool IsTaxCollectorModuleActive()
        {
            return mySettingClass.isModuleActive(ModulesEnum.TaxСollector);
        }

        /// <summary>
        /// Whether, right after an order is created, the program should ask the user to send
        /// the order to the tax collector. Requires the module to be active and the
        /// "ask on order create" setting to be on.
        /// </summary>
        public static bool ShouldAskOnOrderCreate()
        {
            if (!IsTaxCollectorModuleActive())
                return false;

            // Compared with true so an unset (null) setting counts as "don't ask".
            return ConfigWrapper.Instance.AskSendToTaxCollectorOnOrderCreate == true;
        }

        /// <summary>
        /// Whether the "send to tax collector" action is available for an order right now.
        /// False when the module is off, access is denied or the legacy single-VAT mode
        /// prevents sending.
        /// </summary>
        public static bool CanSendOrder(int orderId)
        {
            if (!IsTaxCollectorModuleActive())
                return false;

            // The final false suppresses the access-denied prompt, since this only decides whether
            // the action is offered.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.taxCollectorSend, default(accessTypeEnum), false))
                return false;

            // Same legacy-VAT gate as TrySendOrder, so an action offered here is not then refused
            // for that reason.
            if (OrderBusBase.GetInstance().IsOldTypeVatPrice(orderId))
                return false;

            return true;
        }

        /// <summary>
        /// Opens the tax-data builder for the order and lets the user send it to the
        /// tax collector.
        ///
        /// Returns false when sending could not even be started (module off / no access /
        /// legacy VAT). Returning true only means the sending dialog was opened.
        /// </summary>
        /// <param name="orderId">Id of the order.</param>
        /// <param name="owner">Parent window for modal dialogs.</param>
        public static bool TrySendOrder(int orderId, System.Windows.Forms.IWin32Window owner = null)
        {
            if (!IsTaxCollectorModuleActive())
            {
                tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                return false;
            }

            // Here true is passed so the user is told about the missing access, unlike the silent
            // check in CanSendOrder.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.taxCollectorSend, default(accessTypeEnum), true))
                return false;

            // Legacy mode keeps a single VAT amount for the whole order; sending is blocked
            // until the VAT has been assigned to the items.
            if (OrderBusBase.GetInstance().IsOldTypeVatPrice(orderId))
            {
                tools.showMessageBox("خطا", LegacyVatRequiresItemVatMessage);
                return false;
            }

            // The using block disposes the modal form once it closes; its result is not inspected,
            // so true below never means the data was sent.
            using (FrmTaxDataBuilder f = new FrmTaxDataBuilder(orderId))
            {
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                f.ShowDialog(owner);
            }

            return true;
        }

        /// <summary>
        /// Returns a message explaining why an order with order-level adjustments cannot be
        /// sent to the tax collector, or null when the order may be sent.
        ///
        /// An overall discount ("تخفیف کلی") or a rounding amount of at least 1 ("کسر خرد")
        /// blocks sending.
        /// </summary>
        public static string GetOrderAdjustmentBlockMessage(orderClass order)
        {
            // Any non-zero overall discount blocks, including a negative one.
            bool hasDiscount = order.OVERALL_DISCOUNT != 0;
            // Rounding counts only from 1 up in either sign, so a leftover fraction such as 0.4
            // does not block, while -1 or 250 does.
            bool hasKasr = System.Math.Abs(order.ROUNDTO_PRICE) >= (decimal)1;

            // Both-flags case is checked first so the user sees one combined message instead of
            // only the first problem found.
            if (hasDiscount && hasKasr)
                return string.Format(OrderDiscountAndKasrNotSupportedMessage,
                    FormatAmount(order.OVERALL_DISCOUNT), FormatAmount(order.ROUNDTO_PRICE));

            if (hasDiscount)
                return string.Format(OrderDiscountNotSupportedMessage, FormatAmount(order.OVERALL_DISCOUNT));

            if (hasKasr)
                return string.Format(OrderKasrNotSupportedMessage, FormatAmount(order.ROUNDTO_PRICE));

            // Null, not an empty string, is the "may be sent" signal; callers must test for null.
            return null;
        }

        /// <summary>
        /// Renders a monetary amount with thousands separators followed by the currency name.
        /// </summary>
        private static string FormatAmount(decimal amount)
        {
            // Example: 1234567.5 becomes "1,234,567.5" followed by the currency name; "#,0.##"
            // drops trailing zeros and rounds to at most two decimals.
            return amount.ToString("#,0.##") + " " + tools.getCurrencyName((int)ConfigWrapper.Instance.DefaultProgramCurrency);
        }

        /// <summary>
        /// Asks the user (only when ShouldAskOnOrderCreate() allows) whether to send the
        /// order to the tax collector right after it was created, and sends it on "yes".
        /// Sending goes through TrySendOrder, which also re-checks access and the legacy
        /// VAT mode.
        /// </summary>
        /// <param name="orderId">Id of the newly created order.</param>
        /// <param name="owner">Parent window for the modal dialogs.</param>
        public static void TryAskAndSendOnOrderCreate(int orderId, System.Windows.Forms.IWin32Window owner = null)
        {
            if (!ShouldAskOnOrderCreate())
                return;

            System.Windows.Forms.DialogResult answer = tools.showMessageBox("سوال", AskSendToTaxCollectorQuestion);
            // Any answer other than Yes, including closing the box, skips sending.
            if (answer != System.Windows.Forms.DialogResult.Yes)
                return;

            // The result is ignored; TrySendOrder already shows its own error messages.
            TrySendOrder(orderId, owner);
        }
    }
}
