/*
 * Configuration for one WhatsApp account, with the browser profile folder derived from the mobile
 * number.
 */
using BELNOREL.ChapyarBT;
using smsManager.Strategies.Infrastructure;
using System;
using System.IO;

namespace smsManager.Strategies.Services
{
    public sealed class WhatsappConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }
        /// <summary>
        /// Recomputed on each read from the current working directory. For example, number 123
        /// gives the folder wa123 there.
        /// </summary>
        public string BrowserPath { get => Path.Combine(Environment.CurrentDirectory, $"wa{this.MobileNumber}"); }
        public string BaseURL { get; set; } = "https://web.whatsapp.com/";

        /// <summary>
        /// Optional callback for user-facing step progress (e.g. screenshots).
        /// </summary>
        public Action<string, byte[]> ReportProgress { get; set; }

    }

}
