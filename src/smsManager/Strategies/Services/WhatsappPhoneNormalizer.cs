/*
 * Reduces phone strings to ASCII digits in a 98-prefixed form and compares them. ToAsciiDigits
 * converts Persian and Arabic-Indic digits, ToDigits drops every other non-digit and adds the
 * prefix, and AreSame falls back to the last ten digits.
 */
using System;
using System.Text.RegularExpressions;

namespace smsManager.Strategies.Services
{
    /// <summary>Normalizes Iranian GSM numbers for comparison with WhatsApp profile strings.</summary>
    internal static class WhatsappPhoneNormalizer
    {
        public static string ToDigits(string phoneNumber)
        {
            var digits = Regex.Replace(ToAsciiDigits(phoneNumber ?? string.Empty), @"\D", string.Empty);
            // A trunk zero is replaced by 98, so "0912 123 4567" becomes "989121234567".
            if (digits.StartsWith("0", StringComparison.Ordinal) && digits.Length >= 10)
            {
                digits = "98" + digits.Substring(1);
            }

            // A bare ten-digit number also gets 98, so "9121234567" becomes "989121234567".
            if (digits.Length == 10)
            {
                digits = "98" + digits;
            }

            return digits;
        }

        public static bool AreSame(string left, string right)
        {
            var leftDigits = ToDigits(left);
            var rightDigits = ToDigits(right);
            if (string.IsNullOrEmpty(leftDigits) || string.IsNullOrEmpty(rightDigits))
            {
                return false;
            }

            if (string.Equals(leftDigits, rightDigits, StringComparison.Ordinal))
            {
                return true;
            }

            // Covers forms the prefixing misses. "0098 912 123 4567" becomes "98098912…", but its
            // last ten digits "9121234567" still match.
            var leftTail = leftDigits.Length >= 10 ? leftDigits.Substring(leftDigits.Length - 10) : leftDigits;
            var rightTail = rightDigits.Length >= 10 ? rightDigits.Substring(rightDigits.Length - 10) : rightDigits;
            return string.Equals(leftTail, rightTail, StringComparison.Ordinal);
        }

        internal static string ToAsciiDigits(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            char[] buffer = value.ToCharArray();
            for (int i = 0; i < buffer.Length; i++)
            {
                char ch = buffer[i];
                // U+06F0–U+06F9 are Persian digits and U+0660–U+0669 are Arabic-Indic digits; each
                // maps by offset to '0'–'9'.
                if (ch >= '\u06F0' && ch <= '\u06F9')
                {
                    buffer[i] = (char)('0' + (ch - '\u06F0'));
                }
                else if (ch >= '\u0660' && ch <= '\u0669')
                {
                    buffer[i] = (char)('0' + (ch - '\u0660'));
                }
            }

            return new string(buffer);
        }
    }
}
