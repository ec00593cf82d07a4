/*
 * Four SMS delivery modes, Initiator 0 through HyperMode 3, followed by aliases that share those
 * values. Because aliases are equal values, Enum.ToString on Web may print any name whose value is
 * 1, not necessarily Web.
 */
namespace BELNOREL.Enums
{
    public enum SmsServiceType
    {
        Initiator,
        OverInternet,
        OverGsm,
        HyperMode,

        Unknown = Initiator,
        UnKnown = Initiator,
        WebBased = OverInternet,
        SmsWeb = OverInternet,
        WebService = OverInternet,
        WebPlatform = OverInternet,
        Web = OverInternet,
        Internet = OverInternet,
        وب_نگارسامانه = OverInternet,
        GsmBased = OverGsm,
        GSMModem = OverGsm,
        GsmService = OverGsm,
        GsmDevice = OverGsm,
        Gsm = OverGsm,
        enHyperMode = HyperMode,
        Both = HyperMode,
        All = HyperMode,
        Hybrid = HyperMode
    }
}
