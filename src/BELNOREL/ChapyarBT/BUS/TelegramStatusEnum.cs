/*
 * Gives each status a fixed integer from -1 to 18 without gaps. The members after PreAdded are
 * numbered implicitly and the values from Ignore on are explicit, so a member inserted among the
 * implicit ones would share Ignore's value of 6.
 */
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
        UserNotAccepted,
        Ignore = 6,
        None = 7,
        NotViewed = 8,
        Not_sent = 9,
        OriginalOrderAccepted = 10,
        OriginalOrderNotAccepted = 11,
        Registered = 12,
        Sent_for_acceptance = 13,
        WaitingForAnswer = 14,
        acceptedBuySalesMan = 15,
        descriptionWrited = 16,
        noChange = 17,
        noteAcceptabeBuySaleMan = 18,
    }
}
