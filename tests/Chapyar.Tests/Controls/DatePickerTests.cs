/*
 * Tests the Persian date picker. A Gregorian date is shown as a Shamsi date, and the time part is
 * filled in when the date is read back. The byte form of its text is read and written, and an
 * impossible date is rejected.
 */
using System;
using System.Text;
using BELNOREL.UserControls;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class DatePickerTests
    {
        [Fact]
        public void SelectedDate_IsShownAsPersianDate_AndReadBackWithTheDefaultTime()
        {
            using (var picker = new UCDatePicker { DefaultTime = "08:30" })
            {
                // Only the date is set; its midnight time is not what comes back.
                picker.SelectedDate = new DateTime(2024, 3, 20);

                // 20 March 2024 is 1 Farvardin 1403, the first day of the Shamsi year.
                Assert.Equal("1403/01/01", picker.Text);
                // Reading back adds DefaultTime, 08:30, to the shown date.
                Assert.Equal(new DateTime(2024, 3, 20, 8, 30, 0), picker.SelectedDate);
                // SelectedDate24 gives the last second of the same day instead.
                Assert.Equal(new DateTime(2024, 3, 20, 23, 59, 59), picker.SelectedDate24);
            }
        }

        [Fact]
        public void BytesValue_KeepsPersianDateAndShownTime_AndAnImpossibleDateIsNoDate()
        {
            using (var picker = new UCDatePicker { ShowTime = true })
            {
                // The bytes are UTF-16 text written with Persian digits.
                picker.BytesValue = Encoding.Unicode.GetBytes("۱۴۰۲/۰۷/۱۵ 14:05");
                Assert.Equal(new DateTime(2023, 10, 7, 14, 5, 0), picker.SelectedDate);
                // Written back, the text uses Latin digits, and with ShowTime set the time 14:05
                // is kept.
                Assert.Equal("1402/07/15 14:05", Encoding.Unicode.GetString(picker.BytesValue));

                // Year 1402 is not a leap year, so its last month has no 30th day.
                picker.Text = "1402/12/30";
                Assert.Null(picker.SelectedDate);
                Assert.Null(picker.BytesValue);
                // The impossible date clears both values and marks the picker invalid rather than
                // throwing.
                Assert.False(picker.IsValid());
            }
        }
    }
}
