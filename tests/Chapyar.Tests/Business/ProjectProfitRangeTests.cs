/*
 * Tests three helpers for the date range of the project profit report. The first decides whether
 * the start falls after the end, the second builds the Persian caption naming whichever ends are
 * set, and the third gives the text form of a date sent to SQL.
 */
using System;
using System.Globalization;
using System.Threading;
using BELNOREL.ChapyarBT.BUS;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class ProjectProfitRangeTests
    {
        [Fact]
        public void Range_IsReversedOnlyPastTheWholeMinuteOfItsEnd()
        {
            var to = new DateTime(2024, 3, 20, 10, 30, 5);
            // Both times fall in minute 10:30, so 40 seconds against the end's 5 seconds does not
            // count; the comparison works to the whole minute.
            Assert.False(ProjectProfitRange.IsFromAfterUntil(new DateTime(2024, 3, 20, 10, 30, 40), to));
            // 10:31:00 is in the next minute, so the range counts as reversed.
            Assert.True(ProjectProfitRange.IsFromAfterUntil(new DateTime(2024, 3, 20, 10, 31, 0), to));
            // A missing start never counts as after the end.
            Assert.False(ProjectProfitRange.IsFromAfterUntil(null, to));
        }

        [Fact]
        public void Describe_NamesTheEndsThatAreSet_InShamsiDateAnd24HourTime()
        {
            var from = new DateTime(2024, 3, 20, 8, 5, 30);
            var to = new DateTime(2024, 4, 1, 17, 45, 10);
            // The expected text is built with the same Shamsi conversion plus a two-digit 24-hour
            // time; the seconds 30 and 10 are dropped.
            string f = toolsSpace.tools.miladiToShamsiString(from) + " 08:05";
            string t = toolsSpace.tools.miladiToShamsiString(to) + " 17:45";

            Assert.Equal("از تاریخ: " + f + " تا " + t, ProjectProfitRange.Describe(from, to));
            Assert.Equal("از تاریخ: " + f, ProjectProfitRange.Describe(from, null));
            Assert.Equal("تا تاریخ: " + t, ProjectProfitRange.Describe(null, to));
            // With neither end set, the caption is an empty string, not null.
            Assert.Equal("", ProjectProfitRange.Describe(null, null));
        }

        [Fact]
        public void SqlDateTime_KeepsGregorianAndLatinDigitsUnderPersianCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Switches the thread to the Persian culture to show that the SQL text keeps the
                // Gregorian date and Latin digits whatever the thread culture is.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");
                Assert.Equal("2024-03-20 10:30:05", ProjectProfitRange.SqlDateTime(new DateTime(2024, 3, 20, 10, 30, 5)));
            }
            finally
            {
                // Restored in finally because the culture belongs to the thread and would
                // otherwise leak into later tests run on it.
                Thread.CurrentThread.CurrentCulture = old;
            }
        }
    }
}
