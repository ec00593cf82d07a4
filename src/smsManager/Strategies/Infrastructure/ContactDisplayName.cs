/*
 * Picks the first and last name to display for a contact. It prefers the pending contact's names
 * when its number matches, and otherwise falls back to a fixed first name with the phone's last
 * four digits.
 */
using System;

namespace smsManager.Strategies.Infrastructure
{
    public static class ContactDisplayName 
    {
        public const string FallbackFirstName = "galvoria";

        public static void Resolve(
            PendingContact contact, 
            string mobile,
            out string displayFirst, 
            out string displayLast)
        {
            string nameFirst = null;
            string nameLast = null;
            // Names are used only when the contact's number matches. Otherwise nulls are passed on
            // so the fallback applies.
            if (contact != null && contact.MatchesMobile(mobile))
            {
                nameFirst = contact.FirstName;
                nameLast = contact.LastName;
            }
            Resolve(nameFirst, nameLast, mobile, out displayFirst, out displayLast);
        }

        public static void Resolve(
            string firstName, 
            string lastName, 
            string mobile, 
            out string displayFirst, 
            out string displayLast)
        {
            string trimFirst = (firstName ?? string.Empty).Trim();
            string trimLast = (lastName ?? string.Empty).Trim();

            if (trimFirst.Length > 0)
            {
                displayFirst = trimFirst;
                displayLast = trimLast;
                return;
            }
            // With only a last name, it moves into the first slot and the last slot stays empty.
            if (trimLast.Length > 0)
            {
                displayFirst = trimLast;
                displayLast = string.Empty;
                return;
            }

            // With no name, mobile +98 912 345 6789 gives digits 989123456789 and last name 6789.
            // Fewer than four digits are used whole, and a null mobile gives an empty last name.
            string phoneDigits = PendingContact.ToDigits(mobile);

            displayFirst = FallbackFirstName;
            displayLast = (phoneDigits.Length >= 4 
                ? phoneDigits.Substring(phoneDigits.Length - 4) 
                : phoneDigits);
        }
    }
}
