/*
 * Turns a stored hex color string into a Color, falling back to the given default.
 */
using System.Drawing;
using System.Text.RegularExpressions;

namespace BELNOREL.Jobs.UserNotifications
{
    public static class UserNotificationForeColorHelper
    {
        private static readonly Regex HexColorRegex = new Regex(
            "^#([0-9A-Fa-f]{3}|[0-9A-Fa-f]{6})$",
            RegexOptions.Compiled);

        /// <summary>
        /// Blank, non-hex or wrong-length input gives the default. A missing # is added, so "f80"
        /// becomes "#f80" and is expanded to "#ff8800" before ColorTranslator parses it. Names such
        /// as red fail the pattern and also give the default.
        /// </summary>
        public static Color Resolve(string messageForeColor, Color defaultColor)
        {
            if (string.IsNullOrWhiteSpace(messageForeColor))
                return defaultColor;

            var value = messageForeColor.Trim();
            if (!value.StartsWith("#", System.StringComparison.Ordinal))
                value = "#" + value;

            if (!HexColorRegex.IsMatch(value))
                return defaultColor;

            if (value.Length == 4) // #RGB
            {
                value = "#" + value[1] + value[1] + value[2] + value[2] + value[3] + value[3];
            }

            try
            {
                return ColorTranslator.FromHtml(value);
            }
            catch
            {
                return defaultColor;
            }
        }
    }
}
