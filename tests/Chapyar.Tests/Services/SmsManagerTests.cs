/*
 * Loads smsManager's WhatsappPhoneNormalizer by its full type name and calls its static AreSame by
 * reflection. It checks that a WhatsApp account number matches the configured one in any written
 * form.
 */
using System;
using System.Reflection;
using smsManager.Strategies.Infrastructure;
using Xunit;

namespace Chapyar.Tests.Services
{
    /// <summary>
    /// The messenger queue of smsManager: its transmitters and the rules they send by.
    /// </summary>
    public class SmsManagerTests
    {
        /// <summary>
        /// The assembly is found through a public type it contains.
        /// </summary>
        private static readonly Assembly SmsManager = typeof(SocialMediaHandlerBase).Assembly;

        [Fact]
        public void WhatsappAccount_MatchesTheConfiguredNumberInAnyWritingOfIt()
        {
            // Passing true makes GetType throw if the type is not found, instead of returning
            // null.
            var normalizer = SmsManager.GetType("smsManager.Strategies.Services.WhatsappPhoneNormalizer", true);
            Func<string, string, bool> areSame = (a, b) => (bool)normalizer.GetMethod("AreSame").Invoke(null, new object[] { a, b });

            // Persian digits with a leading 0 match the same number written with the 98 prefix.
            Assert.True(areSame("۰۹۱۲۱۲۳۴۵۶۷", "989121234567"));
            Assert.True(areSame("+98 912 123 4567", "00989121234567"));
            Assert.False(areSame("09121234567", "09121234568"));
            // Two empty strings are not a match.
            Assert.False(areSame("", ""));
        }
    }
}
