/*
 * Operation kinds 0 to 6 after Initiator at -1; here _Unknown is 2, not 999.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum operationTypeEnum
    {
        Initiator = -1
        ,AcceptanceOfFactor = 0,
        TelegramOrder = 1,
        _Unknown = 2,
        noKeyboard = 3,
        order = 4,
        sendToPOS = 5,
        stockAmount = 6,
    }
}
