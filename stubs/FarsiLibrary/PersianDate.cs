// Stand-in for FarsiLibrary.Utils.PersianDate: a date of the Persian (solar hijri) calendar and its conversions,
// over System.Globalization.PersianCalendar.
using System;
using System.Globalization;

namespace FarsiLibrary.Utils
{
    public sealed class PersianDate
    {
        private static readonly PersianCalendar calendar = new PersianCalendar();

        /// <summary>
        /// This stub's constructor stores its arguments without checking them, so a month of 13 or
        /// a day the calendar does not have fails only later, when ToDateTime makes PersianCalendar
        /// throw. The library's constructor checks the ranges and throws straight away.
        /// </summary>
        public PersianDate(int year, int month, int day, int hour = 0, int minute = 0, int second = 0)
        {
            Year = year;
            Month = month;
            Day = day;
            Hour = hour;
            Minute = minute;
            Second = second;
        }

        public PersianDate(DateTime dateTime)
            : this(calendar.GetYear(dateTime), calendar.GetMonth(dateTime), calendar.GetDayOfMonth(dateTime),
                   dateTime.Hour, dateTime.Minute, dateTime.Second)
        {
        }

        public int Year { get; }
        public int Month { get; }
        public int Day { get; }
        public int Hour { get; }
        public int Minute { get; }
        public int Second { get; }

        public static PersianDate Now => new PersianDate(DateTime.Now);

        public DateTime ToDateTime()
        {
            return calendar.ToDateTime(Year, Month, Day, Hour, Minute, Second, 0);
        }

        /// <summary>Reads a date written as year/month/day (also with '-'), optionally followed by hour:minute[:second].</summary>
        public static PersianDate Parse(string value)
        {
            string[] parts = value.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[] date = parts[0].Split('/', '-');
            if (date.Length != 3)
                throw new FormatException("تاریخ وارد شده معتبر نیست");
            int hour = 0, minute = 0, second = 0;
            if (parts.Length > 1)
            {
                string[] time = parts[1].Split(':');
                hour = int.Parse(time[0], CultureInfo.InvariantCulture);
                minute = time.Length > 1 ? int.Parse(time[1], CultureInfo.InvariantCulture) : 0;
                second = time.Length > 2 ? int.Parse(time[2], CultureInfo.InvariantCulture) : 0;
            }
            var result = new PersianDate(int.Parse(date[0], CultureInfo.InvariantCulture), int.Parse(date[1], CultureInfo.InvariantCulture),
                int.Parse(date[2], CultureInfo.InvariantCulture), hour, minute, second);
            result.ToDateTime(); // throws for a day that the calendar does not have
            return result;
        }

        public static bool TryParse(string value, out PersianDate result)
        {
            try
            {
                result = Parse(value);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException || e is IndexOutOfRangeException)
            {
                result = null;
                return false;
            }
        }

        public static implicit operator DateTime(PersianDate date)
        {
            return date.ToDateTime();
        }

        public static implicit operator PersianDate(DateTime dateTime)
        {
            return new PersianDate(dateTime);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}", Year, Month, Day);
        }
    }
}
