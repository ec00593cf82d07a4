/*
 * Received, status-report and submit message kinds, numbered 0 through 4.
 */
namespace BELNOREL.Enums
{
    public enum SMSBANTypeEnum
    {
        SMSReceived = 0,
        SMSStatusReport = 1,
        SMSSubmit = 2,
        EMSReceived = 3,
        EMSSubmit = 4
    };
}
