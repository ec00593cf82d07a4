using System;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Dates as the tax system counts them: time since 1970-01-01 UTC; a date without a kind is
    /// taken as local time.
    /// </summary>
    public static class UnixTimeExtension
    {
        public static long ToUnixTimeMilliseconds(this DateTime date)
        {
            return new DateTimeOffset(date).ToUnixTimeMilliseconds();
        }

        public static long ToUnixTimeSeconds(this DateTime date)
        {
            return new DateTimeOffset(date).ToUnixTimeSeconds();
        }

        public static DateTime FromUnixTimeMilliseconds(this long milliseconds)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).LocalDateTime;
        }
    }
}
