/*
 * Turns process selections, given as sets of RollProcessRow ids, into text. One method lists the
 * rows whose selection changed between two id lists. The other groups the selected rows under
 * their flow names. Both walk rows in the order given, so the output follows that order.
 */
using System.Collections.Generic;
using System.Text;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class RollSelectionDiff
    {
        public static List<string> ChangedLabels(
            IList<RollProcessRow> rows,
            IList<int> before,
            IList<int> after)
        {
            // A null id list counts as empty, so a first-time selection shows every picked row as
            // changed.
            var b = new HashSet<int>(before ?? new int[0]);
            var a = new HashSet<int>(after ?? new int[0]);
            var changed = new List<string>();
            if (rows == null) return changed;
            foreach (var row in rows)
            {
                // Keeps a row only if it is in exactly one of the two sets. For example, before
                // {1,2} and after {2,3} yields rows 1 and 3. Ids with no matching row are never
                // reported, and a row repeated in rows is reported each time.
                if (row == null || b.Contains(row.Id) == a.Contains(row.Id)) continue;
                changed.Add(row.FlowName + " / " + row.ProcessName);
            }
            return changed;
        }

        public static string FormatSelectedSummary(
            IList<RollProcessRow> rows,
            IList<int> selectedIds)
        {
            // Gives an empty string when there is nothing to summarize; the same happens further
            // down when no row matches a selected id.
            if (rows == null || selectedIds == null || selectedIds.Count == 0) return "";
            var picked = new HashSet<int>(selectedIds);
            var flowOrder = new List<string>();
            var byFlow = new Dictionary<string, List<string>>();
            foreach (var row in rows)
            {
                if (row == null || !picked.Contains(row.Id)) continue;
                // A null flow name is grouped under the empty key, so those processes still
                // appear.
                var flow = row.FlowName ?? "";
                if (!byFlow.ContainsKey(flow))
                {
                    byFlow[flow] = new List<string>();
                    // flowOrder keeps the order in which flows are first met; the dictionary alone
                    // would not keep that order.
                    flowOrder.Add(flow);
                }
                byFlow[flow].Add(row.ProcessName ?? "");
            }
            if (flowOrder.Count == 0) return "";
            var text = new StringBuilder();
            for (var i = 0; i < flowOrder.Count; i++)
            {
                // AppendLine goes only between flows, so the text has no trailing newline. Each
                // line reads "flow: " followed by that flow's process names joined by the
                // separator literal.
                if (i > 0) text.AppendLine();
                var flow = flowOrder[i];
                var procs = byFlow[flow];
                text.Append(flow);
                text.Append(": ");
                text.Append(string.Join("، ", procs.ToArray()));
            }
            return text.ToString();
        }
    }
}
