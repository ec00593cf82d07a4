using System;
using System.Globalization;

namespace BELNOREL.TypeExtension
{
    public static class DateTimeExtension
    {
        public static string GetString(DateTime dt)
        {
            // Uses the invariant culture's calendar, and this pattern matches the default format of
            // StringExtension.GetDate.
            return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
