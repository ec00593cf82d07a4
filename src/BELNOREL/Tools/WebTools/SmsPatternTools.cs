/*
 * Computes a checksum for an SMS pattern by rewriting the text with a fixed suffix and hashing it,
 * and checks a given checksum against it.
 */
using BELNOREL.Tools;
using System;

namespace BELNOREL.Tools.WebTools
{
    public static class SmsPatternTools
    {
        /// <summary>
        /// Equals on strings is an ordinal comparison, so the checksum must match exactly, letter
        /// case included; a null checksum gives false.
        /// </summary>
        public static bool PatternIsValid(string pattern, string checksum)
        {
            var incomeChecksum = GenerateChecksum(pattern);
            return incomeChecksum.Equals(checksum);
        }

        public static string GenerateChecksum(string input)
        {
            // Null and empty input both give an empty string without hashing.
            if (string.IsNullOrEmpty(input))
                return "";
            var newPattern = "";
            // Text of seven characters or fewer just gets the suffix appended.
            if (input.Length <= 7)
            {
                newPattern = input + "Renveria Certified";
            }
            else
            {
                // The character at index 7 and every other occurrence of it are replaced by the
                // suffix. For example, "abcdefgh1" becomes "abcdefg" plus the suffix plus "1".
                var temp = input.Substring(7, 1);
                newPattern = input.Replace(temp, "Renveria Certified");
            }

            // The checksum is whatever toolsSpace.tools.GenerateMD5HashUTF8 returns for the
            // rewritten text, so both sides of a comparison must come from this method.
            return toolsSpace.tools.GenerateMD5HashUTF8(newPattern);
        }


    }
}
