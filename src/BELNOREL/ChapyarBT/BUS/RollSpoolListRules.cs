/*
 * Builds the spool list from item rows and catalog choices. Summarize groups uses by spool number.
 * WithCatalog merges in catalog spools and then calls SortNewestFirst. Kalas gives the distinct
 * kalas to filter by. Spool numbers are matched trimmed and case-insensitively throughout, through
 * an OrdinalIgnoreCase dictionary or RollUseMerge.SameSpool. The remaining members format amounts
 * and creation times for display and add a missing spool to a choice list.
 */
using System;
using System.Collections.Generic;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class RollSpoolListRules
    {
        /// <summary>
        /// A kalaId of 0 or less means no kala filter.
        /// </summary>
        public static List<RollSpoolSummary> Summarize(IList<RollSpoolItemRow> items, int kalaId)
        {
            var result = new List<RollSpoolSummary>();
            if (items == null) return result;

            var order = new List<string>();
            // The key ignores case, so "a1" and "A1" share one summary, which keeps the spelling
            // seen first; order keeps first-seen order for the result.
            var map = new Dictionary<string, RollSpoolSummary>(StringComparer.OrdinalIgnoreCase);

            foreach (var it in items)
            {
                if (it == null) continue;
                if (kalaId > 0 && it.KalaId != kalaId) continue;
                var no = (it.SpoolNo ?? "").Trim();
                // Items with a blank spool number are dropped.
                if (no.Length == 0) continue;

                RollSpoolSummary row;
                if (!map.TryGetValue(no, out row))
                {
                    row = new RollSpoolSummary { SpoolNo = no };
                    map[no] = row;
                    order.Add(no);
                }
                // Deleted items are skipped only after their summary exists, so a spool whose uses
                // are all deleted still appears, with ItemCount 0 and TotalAmount 0.
                if (it.IsDeleted) continue;
                row.ItemCount++;
                row.TotalAmount += it.Amount;
            }

            foreach (var no in order)
                result.Add(map[no]);
            return result;
        }

        public static string FormatAmount(decimal amount, string unitName)
        {
            // Shows up to four decimals and drops trailing zeros in the current culture. For
            // example, 2.5000 gives "2.5" and 3.123456 gives "3.1235"; a non-blank unit is
            // appended after a space, trimmed.
            var n = amount.ToString("0.####");
            if (string.IsNullOrWhiteSpace(unitName))
                return n;
            return n + " " + unitName.Trim();
        }

        /// <summary>
        /// Keeps every non-null summary from uses as the same object, then adds catalog spools that
        /// are not already present as summaries with zero counts. A catalog spool that matches an
        /// existing row only updates Created, and only when the catalog has a date. Duplicate
        /// catalog numbers match the row added for the first one. Each catalog entry scans the
        /// whole row list.
        /// </summary>
        public static List<RollSpoolSummary> WithCatalog(
            IList<RollSpoolSummary> fromUses,
            IList<RollSpoolChoice> catalog)
        {
            var rows = new List<RollSpoolSummary>();
            if (fromUses != null)
            {
                foreach (var u in fromUses)
                {
                    if (u != null) rows.Add(u);
                }
            }
            if (catalog != null)
            {
                foreach (var c in catalog)
                {
                    if (c == null || string.IsNullOrWhiteSpace(c.SpoolNo)) continue;
                    var no = c.SpoolNo.Trim();
                    RollSpoolSummary hit = null;
                    foreach (var r in rows)
                    {
                        if (RollUseMerge.SameSpool(r.SpoolNo, no)) { hit = r; break; }
                    }
                    if (hit == null)
                        rows.Add(new RollSpoolSummary { SpoolNo = no, Created = c.Created });
                    else if (c.Created.HasValue)
                        hit.Created = c.Created;
                }
            }
            SortNewestFirst(rows);
            return rows;
        }

        /// <summary>
        /// Adds spoolNo at the front of the list with the current time, unless an entry already
        /// matches it under SameSpool. The list is changed in place, so it must allow insertion; an
        /// array passed as IList throws on Insert.
        /// </summary>
        public static void EnsureChoice(IList<RollSpoolChoice> list, string spoolNo)
        {
            if (list == null || string.IsNullOrWhiteSpace(spoolNo)) return;
            var no = spoolNo.Trim();
            foreach (var c in list)
            {
                if (c != null && RollUseMerge.SameSpool(c.SpoolNo, no))
                    return;
            }
            list.Insert(0, new RollSpoolChoice { SpoolNo = no, Created = DateTime.Now });
        }

        public static string FormatCreated(DateTime? created)
        {
            // A missing date shows as an empty string; a present date is converted by
            // tools.miladiToShamsiString.
            if (!created.HasValue) return "";
            return tools.miladiToShamsiString(created.Value, false, true);
        }

        /// <summary>
        /// Sorts in place with dated entries first, newest first, and undated entries last. Ties
        /// keep their original order, because Array.Sort alone is not stable and the comparer falls
        /// back to the original index. For example, [Jan, none, Mar] becomes [Mar, Jan, none].
        /// </summary>
        public static void SortNewestFirst(List<RollSpoolSummary> list)
        {
            if (list == null || list.Count < 2) return;
            // Works on a copy of the list because the list is cleared and refilled from it after
            // sorting the index array.
            var items = new List<RollSpoolSummary>(list);
            var order = new int[items.Count];
            for (var i = 0; i < order.Length; i++) order[i] = i;
            Array.Sort(order, (left, right) =>
            {
                var result = CompareCreated(items[left] == null ? (DateTime?)null : items[left].Created,
                    items[right] == null ? (DateTime?)null : items[right].Created);
                return result != 0 ? result : left.CompareTo(right);
            });
            list.Clear();
            for (var i = 0; i < order.Length; i++)
                list.Add(items[order[i]]);
        }

        private static int CompareCreated(DateTime? left, DateTime? right)
        {
            // Compares right to left to get descending order; a value beats null, so nulls sort to
            // the end.
            if (left.HasValue && right.HasValue) return right.Value.CompareTo(left.Value);
            if (left.HasValue) return -1;
            if (right.HasValue) return 1;
            return 0;
        }

        /// <summary>
        /// Returns distinct kalas in the order first seen, each named from its first row; ids of 0
        /// or less are ignored.
        /// </summary>
        public static List<RollKalaFilter> Kalas(IList<RollSpoolItemRow> items)
        {
            var list = new List<RollKalaFilter>();
            if (items == null) return list;

            var seen = new HashSet<int>();
            foreach (var row in items)
            {
                if (row == null || row.KalaId <= 0 || seen.Contains(row.KalaId)) continue;
                seen.Add(row.KalaId);
                list.Add(new RollKalaFilter { Id = row.KalaId, Name = row.KalaName ?? "" });
            }
            return list;
        }
    }
}
