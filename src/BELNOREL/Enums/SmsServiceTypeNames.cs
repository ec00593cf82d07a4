/*
 * Gives Persian display names to the four distinct SmsServiceType values. SmsServiceProviders
 * builds a read-only table of four pairs, and GetSmsProvierName reads from it, folding every mode
 * except OverGsm onto the internet label.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.Enums
{
    public class SmsServiceTypeNames
    {
        private readonly SmsServiceType _serviceType;
        private readonly string _providerName;

        private const string Initiator = "[نامعین]";
        private const string OverInternet = "از طریق اینترنت";
        private const string OverGsm = "از طریق سیمکارت";
        private const string HyperMode = "ترکیبی";


        /// <summary>
        /// Private, so the only instances are the four made in SmsServiceProviders.
        /// </summary>
        private SmsServiceTypeNames(SmsServiceType smsServiceType, string name)
        {
            _serviceType = smsServiceType;
            _providerName = name;
        }

        public SmsServiceType Provider
        {
            get => _serviceType;
        }
        public string ProviderName
        {
            get => _providerName;
        }

        /// <summary>
        /// Returns a new read-only list on each call, with one entry for each of the four distinct
        /// values; aliases need no entries because they share those values.
        /// </summary>
        public static IList<SmsServiceTypeNames> SmsServiceProviders()
        {
            List<SmsServiceTypeNames> smsTypes = new List<SmsServiceTypeNames>
            {
                new SmsServiceTypeNames(SmsServiceType.Initiator, Initiator),
                new SmsServiceTypeNames(SmsServiceType.OverInternet, OverInternet),
                new SmsServiceTypeNames(SmsServiceType.OverGsm, OverGsm),
                new SmsServiceTypeNames(SmsServiceType.HyperMode, HyperMode)
            };

            return smsTypes.AsReadOnly();
        }

        /// <summary>
        /// Only OverGsm and its aliases get the SIM card label; Initiator, HyperMode and any other
        /// value, e.g. Hybrid (3), return the OverInternet label.
        /// </summary>
        public static string GetSmsProvierName(SmsServiceType deviceType)
        {
            if (deviceType is SmsServiceType.OverGsm)
            {
                return SmsServiceProviders().First(p => p.Provider == SmsServiceType.OverGsm).ProviderName;
            }
            else
            {
                return SmsServiceProviders().First(p => p.Provider == SmsServiceType.OverInternet).ProviderName;
            }
        }


    }
}
