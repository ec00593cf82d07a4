/*
 * Checks the date range that a wrap-up built for a given schedule type reports on, against this
 * machine's clock, so results follow the day the tests run.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using Xunit;

namespace Chapyar.Tests.Sms
{
    /// <summary>
    /// smsManager's wrap-up reporting: the period each scheduled report covers (no server here,
    /// so the server time is this machine's).
    /// </summary>
    public class WrapupReportingTests
    {
        /// <summary>
        /// Only the schedule type varies; the other arguments stay fixed because these tests read
        /// only FromDate and ToDate.
        /// </summary>
        private static WrapupClass Wrapup(ScheduleDayTypeEnum dayType) =>
            new WrapupClass(1, WrapupTypeEnum.AllAccount_Person, dayType, 8, 30, DayOfWeekEnum.Saturday, "");

        [Fact]
        public void WeeklyReport_CoversTheLastSevenDaysToTheEndOfToday()
        {
            var weekly = Wrapup(ScheduleDayTypeEnum.Weekly);

            Assert.Equal(DateTime.Today.AddDays(-6), weekly.FromDate);
            Assert.Equal(DateTime.Today, weekly.ToDate.Date);
            // The time must be past 23:59, so the range closes at the end of today, not at
            // midnight.
            Assert.True(weekly.ToDate.TimeOfDay > new TimeSpan(23, 59, 0));
        }

        [Fact]
        public void MonthEndReport_CoversTheWholeMonth()
        {
            var monthly = Wrapup(ScheduleDayTypeEnum.EndOfMonth);

            Assert.True(monthly.FromDate <= DateTime.Now && DateTime.Now <= monthly.ToDate);
            // More than 27 days rules out a weekly range and still allows a 28-day February.
            Assert.True((monthly.ToDate - monthly.FromDate).TotalDays > 27);
        }
    }
}
