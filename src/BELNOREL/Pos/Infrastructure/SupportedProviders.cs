/*
 * Pairs a display name with each provider key that PosFactory accepts; the list is built once, in
 * the static constructor.
 */
using System.Collections.Generic;

namespace BELNOREL.Pos.Infrastructure
{
    public sealed class SupportedProviders
    {
        static readonly List<KeyValuePair<string, string>> providers;

        static SupportedProviders()
        {
            providers = new List<KeyValuePair<string, string>>();
            providers.Add(new KeyValuePair<string, string>("سامان پرداخت", "SEP"));
            providers.Add(new KeyValuePair<string, string>("پرداخت الکترونیک سداد", "SADAD"));
            providers.Add(new KeyValuePair<string, string>("به پرداخت ملت", "BPM"));
        }

        /// <summary>
        /// Returns the shared list itself, so a caller that changes it changes it for every later
        /// caller.
        /// </summary>
        public static List<KeyValuePair<string, string>> Get() => providers;
    }
}
