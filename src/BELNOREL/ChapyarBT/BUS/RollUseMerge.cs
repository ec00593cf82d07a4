/*
 * Combines spool-use amounts and decides when two spool numbers refer to the same spool.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Holds one stored spool use: row id, order item, process, spool number and the amount used.
    /// </summary>
    public sealed class RollUseRow
    {
        public int Id { get; set; }
        public int OrderItemId { get; set; }
        public int ProcessId { get; set; }
        public string SpoolNo { get; set; }
        public decimal UsedAmount { get; set; }
    }

    public static class RollUseMerge
    {
        /// <summary>
        /// Adds every non-null row's UsedAmount to the entered amount. No filtering is done here,
        /// so the caller must pass only the rows to be merged. For example, entered 2 with rows 3
        /// and 1.5 gives 6.5.
        /// </summary>
        public static decimal MergedAmount(decimal entered, IEnumerable<RollUseRow> sameProcessAndSpool)
        {
            var total = entered;
            if (sameProcessAndSpool == null) return total;
            foreach (var r in sameProcessAndSpool)
            {
                if (r != null) total += r.UsedAmount;
            }
            return total;
        }

        public static bool SameSpool(string left, string right)
        {
            // Trims both values and ignores case; null counts as empty, so null and a blank string
            // match each other.
            return string.Equals((left ?? "").Trim(), (right ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
