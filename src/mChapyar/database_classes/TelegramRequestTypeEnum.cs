/*
 * Telegram request kinds are numbered 1 to 7 and cover robot sends, Telegramyar sends and contact
 * adding. Initiator -1 and UnKnown -2 are sentinels, and 0 has no name.
 */
namespace mChapyar.database_classes
{

    public enum TelegramRequestTypeEnum
    {
        Initiator = -1,
        UnKnown = -2,
        Send_Robot_Text = 1,
        Send_Telegramyar_Text,
        AddContactToTelegramyar,
        Send_Telegramyar_image,
        Send_Telegramyar_Document,
        Send_Robot_image,
        Send_Robot_Document
    }

}
