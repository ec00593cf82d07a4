namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// PreAdded is 0, so UserNotAccepted is 5.
	/// </summary>
	public enum TelegramStatusEnum
    {
        Initiator=-1,
        PreAdded=0,
        Added,
        WaitForManagerReview,
        WaitForUserAcceptance,
        UserAccecpted,
        UserNotAccepted
    }
}
