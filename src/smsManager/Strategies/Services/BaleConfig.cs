/*
 * Holds settings for one web messaging session: the phone number, a browser profile folder named
 * after it, and the site address.
 */
using smsManager.Strategies.Infrastructure;
using System;
using System.IO;

namespace smsManager.Strategies.Services
{
    internal sealed class BaleConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }
        /// <summary>
        /// Recomputed on each read, so changing MobileNumber changes the folder; each distinct
        /// normalized number gets its own folder under the working directory.
        /// </summary>
        public string BrowserPath => Path.Combine(Environment.CurrentDirectory, "ba" + BaleDriver.NormalizePhone(MobileNumber));
        public string BaseURL { get; set; } = "https://web.bale.ai/";
    }
}
