/*
 * Message delivery status codes in three hex bands: 0x00–0x02 completed states, 0x20–0x25 the ones
 * named as still trying, and 0x40–0x49 failure states. A byte value between the bands matches no
 * member.
 */
namespace BELNOREL.Enums
{
    public enum TP_STEnum
    {
        ShortMessageDeliveredSuccessfully = 0x00,
        ForwardedButStatusUnknown = 0x01,
        Replaced = 0x02,
        CongestionStillTrying = 0x20,
        RecipientBusyStillTrying = 0x21,
        NoResponseRecipientStillTrying = 0x22,
        ServiceRejectedStillTrying = 0x23,
        QOSNotAvailableStillTrying = 0x24,
        RecipientErrorStillTrying = 0x25,
        RPCError = 0x40,
        IncompatibleDestination = 0x41,
        ConnectionRejected = 0x42,
        NotObtainable = 0x43,
        QOSNotAvailable = 0x44,
        NoInternetworkingAvailable = 0x45,
        MessageExpired = 0x46,
        MessageDeletedBySender = 0x47,
        MessageDeletedBySMSC = 0x48,
        DoesNotExist = 0x49
    };
}
