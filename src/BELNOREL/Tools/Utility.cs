/*
 * Collects small helpers: a random key, deletion of the layouts folder, and a division that
 * returns zero when the divisor is zero.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BELNOREL.Tools
{
    public static class Utility
    {
        /// <summary>
        /// this method returns a random key
        /// </summary>
        public static string randomKey()
        {
            // A GUID's 16 bytes encode to 24 Base64 characters ending in "=="; removing "=" leaves
            // 22, removing "+" can shorten it further, and "/" is kept.
            string GuidString = Convert.ToBase64String(System.Guid.NewGuid().ToByteArray());
            GuidString = GuidString.Replace("=", "");
            GuidString = GuidString.Replace("+", "");

            return GuidString;
        }

        /// <summary>
        /// برای پاک کردن فولدر لی اوت که محل ذخیره لی اوت های چک لیست هست
        /// </summary>
        public static void DeleteLayoutFolder()
        {
            if (Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                // The recursive delete removes everything under the folder, and the Exists check
                // avoids an exception when it is missing.
                Directory.Delete(Application.StartupPath + "\\layouts", true);
            }
        }

        public static decimal Divide(decimal left, decimal right)
        {
            // Division by zero returns 0 instead of throwing, so Divide(5, 0) is 0 while
            // Divide(10, 4) is 2.5.
            if (right == decimal.Zero)
                return decimal.Zero;
            return left / right;
        }
    }
}
