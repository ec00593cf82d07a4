/*
 * Message deletion choices numbered 0 through 4, from ByNumer to ByAllSMS.
 */
namespace BELNOREL.Enums
{
    public enum smsDeleteTypeEnum
    {
        ByNumer = 0,
        ByReadSMS,
        ByReadAndReciveSMS,
        ByReadDontReadAndReciveSMS,
        ByAllSMS,
    };
}
