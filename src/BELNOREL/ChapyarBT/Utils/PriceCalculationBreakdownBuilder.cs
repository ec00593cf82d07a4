/*
 * Turns the price data of an order line or service into a single readable breakdown line.
 * FromOrderItemPrice and FromServicePrice pick a layout from the calculation type. Quantity,
 * metric and percent cases build a short product expression directly. Formula cases gather the
 * inputs and go through TryFormatFormula, which evaluates the formula and hands its expanded
 * expression to Format. IsForceLeftToRightContent and UnwrapLeftToRightMarkup let display code
 * detect and strip the direction marks that Format adds. The class keeps no state apart from one
 * read-only compiled regex.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// Builds one-line price breakdowns such as "(2*1,500) = 3,000", wrapped in Unicode embedding
    /// marks so they read left to right inside right-to-left text.
    /// </summary>
    public static class PriceCalculationBreakdownBuilder
    {
        /// <summary>
        /// A token such as 12.5 is matched whole, but a comma is never inside a match, so 1,500
        /// would match as 1 and 500 separately.
        /// </summary>
        private static readonly Regex NumericTokenRegex = new Regex(@"\d+(?:\.\d+)?", RegexOptions.Compiled);
        /// <summary>
        /// Public so display code can test for or strip the mark; the Unicode left-to-right
        /// embedding character.
        /// </summary>
        public const char LeftToRightEmbedding = '\u202A';
        /// <summary>
        /// Closes the embedding opened by LeftToRightEmbedding; Format always writes the two as a
        /// pair.
        /// </summary>
        public const char PopDirectionalFormatting = '\u202C';

        public static string Format(decimal result, string expression)
        {
            // With no expression the result is dropped too, so callers get an empty string rather
            // than a bare "() = 3,000".
            if (string.IsNullOrWhiteSpace(expression))
                return string.Empty;

            // Numbers in the expression and in the result get the same money formatting.
            var rtlLine = $"({FormatExpressionNumbers(expression)}) = {FormatBreakdownNumber(result)}";
            // LRE at the start and PDF at the end keep the expression left to right; the checks
            // below rely on LRE being the first character.
            return $"{LeftToRightEmbedding}{rtlLine}{PopDirectionalFormatting}";
        }

        /// <summary>
        /// Only the first character is tested, so text starting with LRE counts even if its closing
        /// PDF is missing.
        /// </summary>
        public static bool IsForceLeftToRightContent(string text)
        {
            return !string.IsNullOrEmpty(text) && text[0] == LeftToRightEmbedding;
        }

        /// <summary>
        /// Reverses Format's wrapping; null, empty or unwrapped text is returned unchanged.
        /// </summary>
        public static string UnwrapLeftToRightMarkup(string text)
        {
            if (string.IsNullOrEmpty(text) || text[0] != LeftToRightEmbedding)
                return text;

            // Only a trailing PDF is removed. Text that has LRE but no PDF loses just its first
            // character.
            if (text.Length >= 2 && text[text.Length - 1] == PopDirectionalFormatting)
                return text.Substring(1, text.Length - 2);

            // A lone LRE with length 1 falls through to here and becomes the empty string.
            return text.Substring(1);
        }

        /// <summary>
        /// The weight and amountInVahed arguments only matter for formula-based items; a null price
        /// or an unKnown type gives an empty string.
        /// </summary>
        public static string FromOrderItemPrice(OrderItemPrice price, priceCalcTypeEnum calcType, string formula, decimal weight = 0, decimal amountInVahed = 0)
        {
            if (price == null || calcType == priceCalcTypeEnum.unKnown)
                return string.Empty;

            // Stair pricing has no per-unit formula, so it shows the unit price next to the total
            // before discount.
            if (price.AdvancedPricingMethod == AdvancedPricingTypeEnum.StairPricing)
                return Format(price.OveralPriceWithoutDiscount, price.VahedPrice.ToString(CultureInfo.InvariantCulture));

            // The property offset is added to the unit price in every non-stair breakdown.
            // Example: 1200 + 300 = 1500.
            var effectiveVahedPrice = price.VahedPrice + price.OveralProprtyOffsetValue;
            // The raw quantity appears as-is only in quantity_based; the metric and formula paths
            // feed it through dimension conversion.
            var qty = price.StuffQty;

            switch (calcType)
            {
                case priceCalcTypeEnum.quantity_based:
                    // Example: qty 2 and unit price 1500 give expression "2*1500" and result 3000.
                    return Format(qty * effectiveVahedPrice, qty.ToString(CultureInfo.InvariantCulture) + "*" + effectiveVahedPrice.ToString(CultureInfo.InvariantCulture));

                case priceCalcTypeEnum.metric_based:
                    // Metric pricing multiplies by quantity times area after dimension conversion
                    // and rounding, not by the raw quantity.
                    ResolveKalaDimensions(price, qty, out _, out _, out _, out var qtyMultiplyMetraj);
                    // The expression shows the combined quantity-times-area factor, not width and
                    // height separately.
                    return Format(qtyMultiplyMetraj * effectiveVahedPrice, qtyMultiplyMetraj.ToString(CultureInfo.InvariantCulture) + "*" + effectiveVahedPrice.ToString(CultureInfo.InvariantCulture));

                case priceCalcTypeEnum.formula_based:
                    return BuildKalaFormulaBreakdown(price, formula, weight, amountInVahed, effectiveVahedPrice, qty);

                // Types not handled for items, such as percent_based, produce no breakdown.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Works like FromOrderItemPrice but supports percent_based and takes no weight. Its
        /// formula path can borrow data from a related line item.
        /// </summary>
        public static string FromServicePrice(OrderItemPrice price, priceCalcTypeEnum calcType, string formula)
        {
            if (price == null || calcType == priceCalcTypeEnum.unKnown)
                return string.Empty;

            if (price.AdvancedPricingMethod == AdvancedPricingTypeEnum.StairPricing)
                return Format(price.OveralPriceWithoutDiscount, price.VahedPrice.ToString(CultureInfo.InvariantCulture));

            var effectiveVahedPrice = price.VahedPrice + price.OveralProprtyOffsetValue;
            var qty = price.StuffQty;

            switch (calcType)
            {
                case priceCalcTypeEnum.quantity_based:
                    return Format(qty * effectiveVahedPrice, qty.ToString(CultureInfo.InvariantCulture) + "*" + effectiveVahedPrice.ToString(CultureInfo.InvariantCulture));

                case priceCalcTypeEnum.percent_based:
                    // Percent pricing ignores effectiveVahedPrice and qty, so the property offset
                    // has no effect in this case.
                    var percent = price.VahedPercentInServicce;
                    var basePrice = price.OverallPriceForPercent;
                    // Example: 10/100*5000 = 500.
                    return Format(percent / 100 * basePrice, percent.ToString(CultureInfo.InvariantCulture) + "/100*" + basePrice.ToString(CultureInfo.InvariantCulture));

                case priceCalcTypeEnum.formula_based:
                    return BuildServiceFormulaBreakdown(price, formula, effectiveVahedPrice, qty);

                // metric_based is not handled for services and lands here with an empty result.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// vahedPrice already includes the property offset added by FromOrderItemPrice.
        /// </summary>
        private static string BuildKalaFormulaBreakdown(OrderItemPrice price, string formula, decimal weight, decimal amountInVahed, decimal vahedPrice, decimal qty)
        {
            // An empty formula gives no breakdown, not an error.
            if (string.IsNullOrWhiteSpace(formula))
                return string.Empty;

            ResolveKalaDimensions(price, qty, out var width, out var height, out var metraj, out var qtyMultiplyMetraj);

            // Every argument after formula is a positional decimal or bool, so a swapped pair
            // would still compile. Here weight and amountInVahed are passed through and qtyService
            // is 0; the service variant does the reverse.
            return TryFormatFormula(
                formula,
                price.RoundToMeter,
                width,
                height,
                vahedPrice,
                price.Sell_Percent,
                qty,
                price.OveralStuffPrice,
                price.OveralServicePrice,
                price.OveralDesignPrice,
                price.OveralItemPrice,
                price.OveralOrderPrice,
                price.VatPrice,
                price.VatPercent,
                price.EzafatPrice,
                price.Kasr100,
                weight,
                0m,
                price.DesignQty,
                amountInVahed,
                metraj,
                qtyMultiplyMetraj);
        }

        private static string BuildServiceFormulaBreakdown(OrderItemPrice price, string formula, decimal vahedPrice, decimal serviceQty)
        {
            if (string.IsNullOrWhiteSpace(formula))
                return string.Empty;

            // A service on an order line takes its dimensions, quantity and totals from the
            // related item; otherwise its own price data is used.
            var relatedKala = price.RelatedOrderItemPriceOfKala;

            // Each field falls back on its own, so a related item decides all of these values
            // whenever it is present.
            var isCm = relatedKala?.IsCM ?? price.IsCM;
            var width = relatedKala?.Width ?? price.Width;
            var height = relatedKala?.Height ?? price.Height;
            // Meter rounding always comes from the service's own price data, even when a related
            // item exists.
            var roundToMeter = price.RoundToMeter;
            var roundDimensionToValue = relatedKala?.RoundDimensionToValue ?? price.RoundDimensionToValue;
            // Without a related item, the service quantity fills both the item-quantity and
            // service-quantity slots.
            var kalaQty = relatedKala?.StuffQty ?? serviceQty;
            var overallKalaPrice = relatedKala?.OveralStuffPrice ?? price.OveralStuffPrice;
            var overallServicesPrice = relatedKala?.OveralServicePrice ?? price.OveralServicePrice;
            var overallDesignPrice = relatedKala?.OveralDesignPrice ?? price.OveralDesignPrice;
            var overallItemPrice = relatedKala?.OveralItemPrice ?? price.OveralItemPrice;
            var overallOrderPrice = relatedKala?.OveralOrderPrice ?? price.OveralOrderPrice;
            var designQty = relatedKala?.DesignQty ?? price.DesignQty;

            // Converted dimensions mix sources: width, height and dimension rounding come from the
            // related item, while roundToMeter comes from the service.
            orderClass.GetDimensionsByConfigs(isCm, width, height, kalaQty, roundToMeter, roundDimensionToValue, out var convertedWidth, out var convertedHeight, out var metraj, out var qtyMultiplyMetraj);

            return TryFormatFormula(
                formula,
                roundToMeter,
                convertedWidth,
                convertedHeight,
                vahedPrice,
                price.Sell_Percent,
                kalaQty,
                overallKalaPrice,
                overallServicesPrice,
                overallDesignPrice,
                overallItemPrice,
                overallOrderPrice,
                price.VatPrice,
                price.VatPercent,
                price.EzafatPrice,
                price.Kasr100,
                0m,
                serviceQty,
                designQty,
                0,
                metraj,
                qtyMultiplyMetraj);
        }

        /// <summary>
        /// Keeps the metric and formula item paths converting dimensions the same way from the
        /// price's own fields.
        /// </summary>
        private static void ResolveKalaDimensions(OrderItemPrice price, decimal qty, out decimal width, out decimal height, out decimal metraj, out decimal qtyMultiplyMetraj)
        {
            orderClass.GetDimensionsByConfigs(price.IsCM, price.Width, price.Height, qty, price.RoundToMeter, price.RoundDimensionToValue, out width, out height, out metraj, out qtyMultiplyMetraj);
        }

        /// <summary>
        /// Collects every formula input into one call; parameter order must match the evaluator's
        /// positional list below.
        /// </summary>
        private static string TryFormatFormula(
            string formula,
            bool roundToMeter,
            decimal width,
            decimal height,
            decimal vahedPrice,
            decimal percent,
            decimal qty,
            decimal overallKalaPrice,
            decimal overallServicesPrice,
            decimal overallDesignPrice,
            decimal overallItemPrice,
            decimal overallOrderPrice,
            decimal taxPrice,
            decimal taxPercent,
            decimal ezafat,
            decimal roundPrice,
            decimal weight,
            decimal qtyService,
            decimal designQty,
            decimal amountInVahed,
            decimal metraj,
            decimal qtyMultiplyMetraj)
        {
            // The evaluator returns the numeric result and an expanded expression string. The two
            // zeros and the null are fixed arguments in this call.
            if (!variable.TryEvaluateFormula(
                formula,
                roundToMeter,
                out var result,
                out var expression,
                width,
                height,
                vahedPrice,
                percent,
                qty,
                overallKalaPrice,
                overallServicesPrice,
                overallDesignPrice,
                overallItemPrice,
                overallOrderPrice,
                taxPrice,
                taxPercent,
                ezafat,
                roundPrice,
                0,
                0,
                weight,
                qtyService,
                designQty,
                amountInVahed,
                metraj,
                qtyMultiplyMetraj,
                null))
            {
                // A formula that fails to evaluate gives an empty breakdown instead of an
                // exception.
                return string.Empty;
            }

            // The result is formatted by the same rules as the numbers inside the expression.
            return Format(result, expression);
        }

        /// <summary>
        /// Example: 3000 becomes "3000" before numberToMoney is applied.
        /// </summary>
        private static string FormatBreakdownNumber(decimal value)
        {
            // Whole values show no decimals; others are cut to two places, e.g. 12.345 shows as
            // 12.35.
            if (Math.Floor(value) == value)
                return tools.numberToMoney(value.ToString("f0", CultureInfo.InvariantCulture));

            // f2 always writes two places, so 12.5 becomes "12.50".
            return tools.numberToMoney(value.ToString("f2", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Only called from Format, which has already rejected blank input.
        /// </summary>
        private static string FormatExpressionNumbers(string expression)
        {
            // Unlike Format, blank input is returned as it is, not turned into an empty string.
            if (string.IsNullOrWhiteSpace(expression))
                return expression;

            // Only unsigned digit runs with an optional dot-fraction are matched, so minus signs
            // and operators stay in place.
            return NumericTokenRegex.Replace(expression, match =>
            {
                // Without RegexOptions.ECMAScript, \d also matches non-ASCII digits, which may not
                // parse with the invariant culture. A digit run too long for decimal also fails to
                // parse.
                if (decimal.TryParse(match.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var number))
                    return FormatBreakdownNumber(number);

                // Tokens that fail to parse are kept exactly as they were written in the
                // expression.
                return match.Value;
            });
        }
    }
}
