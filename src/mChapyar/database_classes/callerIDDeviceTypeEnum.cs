/*
 * Caller ID device kinds valued 0 and 1, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum callerIDDeviceTypeEnum
    {
        Initiator = -1,
        Danje = 0,
        TechnoCaller = 1,
        unKnown = 999
    }
}
