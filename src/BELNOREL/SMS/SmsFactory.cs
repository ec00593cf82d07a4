/*
 * Lazily created single factory that builds one ISMS per call from an SmsConfig, choosing the type
 * by config.SendType.
 */
using System;
using BELNOREL.Enums;
using BELNOREL.SMS.Strategies.Abstraction;
using BELNOREL.SMS.Strategies.Drivers;

namespace BELNOREL.SMS
{
    public class SmsFactory 
    {
        private static SmsFactory instance;

        private SmsFactory()
        {

        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards.
        /// </summary>
        public static SmsFactory GetInstance()
        {
            if (instance == null)
                instance = new SmsFactory();
            return instance;
        }

        /// <summary>
        /// GsmBased builds a DLinkGSM on config.PortNo, and WebBased builds a MizbanPayamakVer2
        /// with the credentials, number and optional mediator. SendType as written only yields
        /// these two, so the default branch is reached only if that derivation changes.
        /// </summary>
        public ISMS CreateMessenger(SmsConfig config, ILoginInteractionMediator mediator = null)
        {
            ISMS device;
            switch (config.SendType)
            {
                case SmsServiceType.GsmBased:
                    device = new DLinkGSM(config.PortNo);
                    break;
                case SmsServiceType.WebBased:
                    device = new MizbanPayamakVer2(config.Username, config.Password, config.SmsNumber,mediator);
                    break;
                default:
                    throw new NotSupportedException(string.Format("Send type '{0}' is not supported.", config.SendType));
            }
            return device;
        }
    }
}
