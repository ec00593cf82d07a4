/*
 * Holds the amount arithmetic and yes/no rules for using roll stock against an ordered amount:
 * what remains, when a use may be recorded or counts as full, and how an amount turns into pieces
 * and length meters. Amounts are decimals and remainders never go below zero. The length-meter
 * helpers share LengthPieceCount and LengthMeterProduct, so the labels, tooltips and
 * RollSpoolItemRow.LengthMeter agree.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class RollUseRules
    {
        public static decimal Remaining(decimal ordered, decimal usedSum)
        {
            var r = ordered - usedSum;
            // Clamps at 0 when usage exceeds the ordered amount.
            return r < 0 ? 0 : r;
        }

        /// <summary>
        /// Gives null when there is no spool, so "no parent spool" differs from "spool with no
        /// amount", which gives 0. Only a positive card amount is passed through.
        /// </summary>
        public static decimal? MarkedParentAmount(string spoolNo, decimal? cardAmount)
        {
            if (string.IsNullOrWhiteSpace(spoolNo)) return null;
            if (cardAmount.HasValue && cardAmount.Value > 0) return cardAmount.Value;
            return 0;
        }

        public static decimal UsedAmount(decimal childUsedSum, decimal? parentCardAmount)
        {
            // A negative child sum counts as 0; only a positive parent amount is added.
            var u = childUsedSum < 0 ? 0 : childUsedSum;
            if (parentCardAmount.HasValue && parentCardAmount.Value > 0)
                u += parentCardAmount.Value;
            return u;
        }

        public static bool OfferRecordUse(decimal remaining)
        {
            return remaining > 0;
        }

        /// <summary>
        /// Example: spool "X", card 4, ordered 10 and child used 3 give used 7 and remaining 3.
        /// With a blank spool the card is ignored and 7 remains.
        /// </summary>
        public static decimal LoadedParentRemaining(string spoolNo, decimal? parentCardAmount, decimal ordered, decimal childUsed)
        {
            var marked = MarkedParentAmount(spoolNo, parentCardAmount);
            var used = UsedAmount(childUsed, marked);
            return Remaining(ordered, used);
        }

        public static bool ParentDropOpensConsume(bool rollBased, int rollUseId, decimal? remaining)
        {
            // Returns false for a kala that is not roll-based or a parent that already has a use
            // id. An unknown remainder still opens, and a known one opens only when it is above
            // zero.
            if (!rollBased || rollUseId > 0) return false;
            if (!remaining.HasValue) return true;
            return OfferRecordUse(remaining.Value);
        }

        public static bool ParentHoldsRollUse(int rollUseId, string spoolNo)
        {
            // True when no use id is set yet but a spool number is present.
            return rollUseId <= 0 && !string.IsNullOrWhiteSpace(spoolNo);
        }

        public static bool IsFull(decimal entered, decimal remaining)
        {
            // A zero or negative remainder is never full, even when the entered amount is 0.
            return entered >= remaining && remaining > 0;
        }

        public static bool FullRemainderBecomesPartial(int existingPartialCount)
        {
            return existingPartialCount > 0;
        }

        public static RollConsumerChoice MatchingProcess(IList<RollConsumerChoice> choices, int processId)
        {
            // Returns the first non-null choice whose ProcessId equals a positive processId.
            // Otherwise it returns the first non-null choice, or null when there is none.
            if (choices == null) return null;
            RollConsumerChoice first = null;
            foreach (var c in choices)
            {
                if (c == null) continue;
                if (first == null) first = c;
                if (processId > 0 && c.ProcessId == processId)
                    return c;
            }
            return first;
        }

        public static int FullRemainderProcessId(int destinationProcessId, int sourceProcessId)
        {
            if (sourceProcessId == destinationProcessId)
                return destinationProcessId;
            return destinationProcessId;
        }

        public static decimal OrderedAmount(int vahedType, decimal qty, decimal metrajMoraba)
        {
            // A VahedType other than 0 uses qty as the amount; 0 multiplies by MetrajMoraba,
            // rounded to 8 decimals. For example, 3 × 1.25 gives 3.75.
            if (vahedType != 0)
                return qty;
            return Math.Round(qty * metrajMoraba, 8);
        }

        public static string FormatAmount(decimal amount)
        {
            // Shows up to four decimals and drops trailing zeros; for example, 7.10 gives "7.1".
            return amount.ToString("0.####");
        }

        public static string PartialOfText(decimal used, decimal ordered)
        {
            return FormatAmount(used) + " از " + FormatAmount(ordered);
        }

        /// <summary>
        /// Scales the line's piece count by the share of the ordered amount used. For example,
        /// badge 6, ordered 12 and 4 pieces give 2. With no positive ordered amount it returns all
        /// pieces, and with no pieces it returns 0.
        /// </summary>
        public static decimal LengthPieceCount(decimal badgeAmount, decimal orderedAmount, decimal linePieceQty)
        {
            if (linePieceQty <= 0) return 0;
            if (orderedAmount > 0)
                return (linePieceQty * badgeAmount) / orderedAmount;
            return linePieceQty;
        }

        public static decimal LengthMeterProduct(decimal pieceCount, decimal pieceLength)
        {
            return pieceCount * pieceLength;
        }

        public static decimal LengthMeterOfUse(
            decimal usedAmount,
            int vahedType,
            decimal linePieceQty,
            decimal metrajMoraba,
            decimal pieceLength)
        {
            var ordered = OrderedAmount(vahedType, linePieceQty, metrajMoraba);
            var pieceCount = LengthPieceCount(usedAmount, ordered, linePieceQty);
            return LengthMeterProduct(pieceCount, pieceLength);
        }

        /// <summary>
        /// Puts the product in parentheses after a fixed prefix.
        /// </summary>
        public static string LengthMeterLabel(decimal pieceCount, decimal pieceLength)
        {
            var product = LengthMeterProduct(pieceCount, pieceLength);
            return "(م.طول: " + FormatAmount(product) + ")";
        }

        public static string LengthMeterTip(decimal pieceCount, decimal pieceLength)
        {
            // Builds a three-line tooltip whose last line shows the worked figures, such as "2 ×
            // 1.5 = 3".
            var c = FormatAmount(pieceCount);
            var l = FormatAmount(pieceLength);
            var p = FormatAmount(LengthMeterProduct(pieceCount, pieceLength));
            return "م.طول یعنی متراژ طول" + Environment.NewLine
                + "تعداد × طول یک قطعه" + Environment.NewLine
                + c + " × " + l + " = " + p;
        }

        public static string WithLengthMeter(
            string amountText,
            decimal badgeAmount,
            decimal orderedAmount,
            decimal linePieceQty,
            decimal pieceLength,
            bool show)
        {
            // The text is returned unchanged when display is off, the piece length is zero, or the
            // computed piece count is zero.
            if (!show || pieceLength == 0)
                return amountText;

            var pieceCount = LengthPieceCount(badgeAmount, orderedAmount, linePieceQty);
            if (pieceCount == 0)
                return amountText;

            var suffix = LengthMeterLabel(pieceCount, pieceLength);
            // With no amount text, only the length-meter suffix is returned.
            if (string.IsNullOrEmpty(amountText))
                return suffix;
            return amountText + " " + suffix;
        }

        public static bool ShouldPrompt(bool isRollBased, bool destinationIsConsumer, bool forcePrompt)
        {
            // Never prompts for a kala that is not roll-based; otherwise prompts when forced or
            // when the destination consumes rolls.
            if (!isRollBased) return false;
            return forcePrompt || destinationIsConsumer;
        }

        public static bool ShouldBlock(bool isRollBased, decimal usedSum, bool destinationIsConsumer, bool forcePrompt)
        {
            if (!isRollBased || forcePrompt || destinationIsConsumer || usedSum <= 0)
                return false;
            return false;
        }
    }
}
