/*
 * Holds a login account name with a privilege value. Reading the name strips everything up to and
 * including the first backslash.
 */
using BELNOREL.Enums;
using System.Text.RegularExpressions;

namespace WelsaNex.ValueObject
{
    public sealed class xp_logininfoVO
    {

        string _accountName;
        public string AccountName
        {
            // The lookbehind starts the match right after the first backslash and runs to the end
            // of the line, so "a\b\c" reads as "b\c". A name with no backslash reads as an empty
            // string.
            get { return Regex.Match(_accountName, @"(?<=\\).+").Value; }
            set { _accountName = value; }
        }
        public xp_logininfo_privilege Privilege { get; set; }
    }
}
