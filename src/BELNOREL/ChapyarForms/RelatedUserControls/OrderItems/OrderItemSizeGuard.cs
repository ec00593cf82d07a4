using System.Globalization;
using System.Linq;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    /// <summary>
    /// Guards an order item's width and height against sizes too small to be meant: a side above
    /// zero and below one millimetre. A zero side is left to the callers' own empty-size checks.
    /// </summary>
    public static class OrderItemSizeGuard
    {
        private const decimal MinimumSideCm = 0.1m;

        /// <summary>
        /// Reads a size as the text box shows it: Persian or Arabic digits, group separators, and
        /// "٫" or "/" as the decimal point. Text that is no number reads as zero.
        /// </summary>
        public static decimal ParseDisplayDecimal(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return 0;
            string latin = new string(text.Trim().Select(c =>
                c >= '۰' && c <= '۹' ? (char)('0' + c - '۰') :
                c >= '٠' && c <= '٩' ? (char)('0' + c - '٠') :
                c == '٫' || c == '/' ? '.' : c).Where(c => c != ',' && c != '٬').ToArray());
            return decimal.TryParse(latin, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
        }

        public static bool IsTooSmall(decimal width, decimal height, bool isCm)
        {
            decimal factor = isCm ? 1 : 100;
            return IsFileSizeTooSmall(width * factor, height * factor);
        }

        public static bool IsFileSizeTooSmall(decimal widthCm, decimal heightCm)
        {
            return (widthCm > 0 && widthCm < MinimumSideCm) || (heightCm > 0 && heightCm < MinimumSideCm);
        }

        public static void Log(string message)
        {
            BELNOREL.GlobalLogHelper.AddLog("[OrderItemSize] " + message);
        }
    }
}
