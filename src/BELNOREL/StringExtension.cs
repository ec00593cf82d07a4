/*
 * String and value helpers: building and trimming comma-style lists, turning phone numbers with
 * country code 98 into a local leading-0 form, parsing dates and hex, and lenient conversions of
 * objects and text to numbers and booleans. AddToSet is the core list step: both Join overloads
 * fold their items through it, and FileTools builds dialog filters with it.
 */
using System;
using System.Linq;

namespace BELNOREL
{
    public static class StringExtension
    {
        /// <summary>
        /// Every even index starts a two-character pair read as one hex byte, so "0AFF" gives
        /// {0x0A, 0xFF}; an odd length throws ArgumentOutOfRangeException and a non-hex pair throws
        /// FormatException.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        #region sets

        /// <summary>
        /// Blank additions are ignored and a blank main string is replaced; otherwise the separator
        /// is followed by a space unless it is "" or " ", so "a".AddToSet("b") gives "a, b" and
        /// with "|" gives "a| b".
        /// </summary>
        public static string AddToSet(this string mainString, string addedString, string seperator = ",")
        {
            if (!string.IsNullOrWhiteSpace(mainString) && !string.IsNullOrWhiteSpace(addedString))
            {
                mainString += seperator + (seperator != "" && seperator != " " ? " " : "") +
                addedString;
            }
            else
            if (string.IsNullOrWhiteSpace(mainString) && !string.IsNullOrWhiteSpace(addedString))
            {
                mainString = addedString;
            }
            return mainString;
        }

        /// <summary>
        /// Splits on the separator's first character only, trims leading spaces, drops every item
        /// equal to RemoveString, and always rejoins with ", ": removing "a" from "a, b, a" gives
        /// "b".
        /// </summary>
        public static string RemoveFromSet(this string mainString, string RemoveString, string seperator = ",")
        {
            if (mainString != "")
            {
                var ss = mainString.Split(seperator[0]);
                var l = new System.Collections.Generic.List<string>();
                foreach (var w in ss)
                {
                    if (w.TrimStart() == RemoveString)
                    {
                        continue;
                    }
                    else
                    {
                        l.Add(w.TrimStart());
                    }
                }
                mainString = string.Join(", ", l);
            }
            return mainString;
        }

        /// <summary>
        /// The receiver is the separator and items pass through AddToSet, so blanks are skipped:
        /// ",".Join("a", "", "b") gives "a, b", and "".Join concatenates.
        /// </summary>
        public static string Join(this string seperator, params object[] strings)
        {
            var result = "";

            foreach (var item in strings)
            {
                // A null item throws here, since ToString is called on it.
                result = AddToSet(result, item.ToString(), seperator);
            }

            return result;
        }

        public static string Join(this string seperator, System.Collections.Generic.IEnumerable<string> strings)
        {
            var result = "";

            foreach (var item in strings)
            {
                result = AddToSet(result, item, seperator);
            }

            return result;
        }

		#endregion sets

		/// <summary>
		/// True when the normalized text has 11 characters and starts "09", as "+98" followed by
		/// ten digits beginning with 9 does.
		/// </summary>
		public static bool IS_MobileNumber(this string input)
		{
			input = GetTelephonFormat(input);

			return input.Length == 11 && input.StartsWith("09");
		}

		/// <summary>
		/// The order of checks matters: "+98" and "98" prefixes become "0"; text not starting with
		/// "0" gets a leading "0" unless it starts with 5000, 3000 or 1000 or the flag is false;
		/// "0098" is tested before "00" because both match such input, and either prefix becomes a
		/// single "0".
		/// </summary>
		public static string GetTelephonFormat(this string input, bool InsertZeroToNotStartWithZero = true)
		{
			if (string.IsNullOrEmpty(input))
				return "";

			if (input.StartsWith("+98"))
			{
				// Replace swaps every "+98" in the text, not only the prefix.
				input = input.Replace("+98", "0");
			}
			else if (input.StartsWith("98"))
			{
				input = input.Remove(0, 2).Insert(0, "0");
			}
			else if (!input.StartsWith("0"))
			{
				if (!input.StartsWith("5000") && !input.StartsWith("3000") && !input.StartsWith("1000") && InsertZeroToNotStartWithZero)
					input = input.Insert(0, "0");
			}
			else if (input.StartsWith("0098"))
			{
				input = input.Remove(0, 4).Insert(0, "0");
			}
			else if (input.StartsWith("00"))
			{
				input = input.Remove(0, 2).Insert(0, "0");
			}

			return input;
		}

		/// <summary>
		/// Drops a trailing separator: two characters when the text ends in a space, so "a, b, "
		/// leaves "a, b", otherwise one; a lone " " becomes "".
		/// </summary>
		public static string RemoveExtraSeperator(this string input)
		{
			if (string.IsNullOrEmpty(input))
				return "";
			else if (input.EndsWith(" ") && input.Length > 1)
				return input.Remove(input.Length - 2);
			else
				return input.Remove(input.Length - 1);
		}

		public static DateTime GetDate(string input, string format = "yyyy-MM-dd HH:mm:ss")
		{
			// Empty text gives DateTime's default value; any other text must match format exactly
			// under the invariant culture, or FormatException is thrown.
			if (input == "")
				return new DateTime();

			return DateTime.ParseExact(input, format, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A mobile number in the local form "09xxxxxxxxx", from any of the forms that
		/// GetTelephonFormat reads; false, with "", when it is no mobile number.
		/// </summary>
		public static bool TryNormalizeTelegramMobileNumber(string input, out string normalized)
		{
			// Keeping only digits and "+" lets input written with spaces, dashes or brackets reach
			// the same normal form.
			normalized = GetTelephonFormat(new string((input ?? "").Where(c => char.IsDigit(c) || c == '+').ToArray()));
			if (IS_MobileNumber(normalized))
				return true;
			normalized = "";
			return false;
		}

		/// <summary>
		/// null, DBNull or blank text is 0; anything else goes through Convert.ToInt32.
		/// </summary>
		public static int ToInt(this object value)
		{
			if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
				return 0;
			// Text such as "12.5" throws FormatException, while a double 12.5 rounds to the even
			// value 12.
			return Convert.ToInt32(value);
		}

		/// <summary>
		/// A list's selected value as an int; nothing selected (null or DBNull) is -1.
		/// </summary>
		public static int intValueNew(this object value)
		{
			// Empty text is not treated as nothing selected; Convert.ToInt32 throws
			// FormatException on it.
			return value == null || value == DBNull.Value ? -1 : Convert.ToInt32(value);
		}

		/// <summary>
		/// "True" in any case, or "1", is true; anything else is false.
		/// </summary>
		public static bool ToBoolean(this string value)
		{
			// Surrounding spaces are trimmed, so " 1 " is true; null is false.
			return (value ?? "").Trim() == "1" || string.Equals((value ?? "").Trim(), "true", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Blank text is 0; "/" and "٫" are read as the decimal point, so Persian text parses too.
		/// </summary>
		public static decimal ToDecimal(this object value)
		{
			if (value == null || string.IsNullOrWhiteSpace(value.ToString())) return 0;
			// Under the invariant culture "," is a thousands separator, so "1,250/5" gives 1250.5;
			// text that still does not parse throws FormatException.
			return decimal.Parse(value.ToString().Trim().Replace('/', '.').Replace('٫', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static float ToFloat(this string value, float defaultValue = 0)
		{
			float result;
			// The Float style allows no thousands separator, so "1,5", null or any unparsable text
			// gives defaultValue.
			return float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

        public static string getHumanReadableTime(TimeSpan t)
        {
            // TimeSpan.Hours leaves out whole days, so 26 hours formats as "02:00:00".
            return string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
        }
    }
}
