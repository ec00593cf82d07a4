/*
 * Holds the trimmed names and raw mobile of a contact waiting to be added. It tells whether
 * another number refers to the same phone by comparing trailing digits.
 */
using System;
using System.Linq;

namespace smsManager.Strategies.Infrastructure
{
    public sealed class PendingContact
    {
        public PendingContact(string firstName, string lastName, string mobile)
        {
            FirstName = (firstName ?? string.Empty).Trim();
            LastName = (lastName ?? string.Empty).Trim();
            Mobile = mobile ?? string.Empty;
        }

        public string FirstName { get; }
        public string LastName { get; }
        public string Mobile { get; }

        public bool HasName => FirstName.Length > 0 || LastName.Length > 0;

        /// <summary>
        /// Compares the last ten digits of each number. For example, +98 912 345 6789 and
        /// 09123456789 both reduce to 9123456789 and match. Shorter numbers are compared whole, and
        /// an empty digit string on either side never matches.
        /// </summary>
        public bool MatchesMobile(string mobile)
        {
            var ownDigits = PendingContact.ToDigits(Mobile);
            var otherDigits = PendingContact.ToDigits(mobile);

            if (ownDigits.Length == 0 || otherDigits.Length == 0)
            {
                return false;
            }

            var ownTail = (ownDigits.Length >= 10 ? ownDigits.Substring(ownDigits.Length - 10) : ownDigits);
            var otherTail = (otherDigits.Length >= 10 ? otherDigits.Substring(otherDigits.Length - 10) : otherDigits);

            return ownTail == otherTail;
        }

        internal static string ToDigits(string phoneNumber)
            => (phoneNumber != null
                ? new string(phoneNumber.Where(char.IsDigit).ToArray())
                : string.Empty); 
    }
}
