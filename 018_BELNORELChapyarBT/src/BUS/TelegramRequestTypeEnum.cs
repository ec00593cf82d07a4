namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Send_Robot_Text is 1, so Send_Rubika_Text is 11; adding a member before the end shifts every
    /// member after it.
    /// </summary>
    public enum TelegramRequestTypeEnum
    {
        Initiator = -1,
        UnKnown = -2,
        Send_Robot_Text=1,
		Send_Telegramyar_Text,
		AddContactToTelegramyar,
		Send_Telegramyar_image,
		Send_Telegramyar_Document,
		Send_Robot_image,
		Send_Robot_Document,
		Send_Whatsapp_Text,
        Send_Eitaa_Text,
		Send_Bale_Text,
		Send_Rubika_Text,

	}
}
