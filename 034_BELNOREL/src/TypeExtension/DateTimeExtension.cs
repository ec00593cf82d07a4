using System;

namespace BELNOREL.TypeExtension
{
    public static class DateTimeExtension
    {
        public static string GetString(DateTime dt)
        {
            // Uses the current culture's calendar, but this pattern matches the default format of
            // StringExtension.GetDate.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
