/*
 * Helpers for an optional from/to date-time range: comparing the ends at minute granularity,
 * formatting values as invariant SQL text, and building a display label through the private Format
 * helper.
 */
using System;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class ProjectProfitRange
    {
        public static DateTime EndOfMinute(DateTime value)
        {
            // Keeps year through minute and sets seconds to 59 with no fractional part, e.g.
            // 10:15:20.5 becomes 10:15:59.
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 59);
        }

        public static bool IsFromAfterUntil(DateTime? from, DateTime? to)
        {
            // An open end never counts as reversed.
            if (!from.HasValue || !to.HasValue) return false;
            // to is widened to the end of its minute, so from 10:15:30 with to 10:15:00 is not
            // after 10:15:59 and gives false; from 10:16:00 gives true.
            return from.Value > EndOfMinute(to.Value);
        }

        public static string SqlDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string Describe(DateTime? from, DateTime? to)
        {
            // Both ends null gives an empty string; a single end gets its own label.
            if (!from.HasValue && !to.HasValue) return "";
            if (from.HasValue && to.HasValue) return "از تاریخ: " + Format(from.Value) + " تا " + Format(to.Value);
            if (from.HasValue) return "از تاریخ: " + Format(from.Value);
            return "تا تاریخ: " + Format(to.Value);
        }

        public static string FormatDateTime(DateTime? value)
        {
            return value.HasValue ? Format(value.Value) : "";
        }

        private static string Format(DateTime value)
        {
            return toolsSpace.tools.miladiToShamsiString(value) + " " + value.ToString("HH:mm");
        }
    }
}
