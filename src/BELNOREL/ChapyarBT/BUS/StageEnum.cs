/*
 * Conversation stages. The first fourteen named stages take implicit values 0 to 13, and the later
 * members carry explicit values from 14 to 31, apart from one alias.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum StageEnum
    {
        Initiator = -1,
        WaitForMobile,
        WaitForMobileAcception,
        WaitForFistNameLastName,
        WaitForPersonDescription,
        WaitForManagerAcception,
        ManagerAccepted,
        ManagerRejected,
        WaitForOrderFile,
        WaitForOrderDescription,
        WaitForOrderNotAcceptedDetails,
        WaitForAction,
        WaitForIdea,
        WaitForBug,
        WaitForSupportTicket,
        /// <summary>
        /// Explicit numbering starts here at 14, right after WaitForSupportTicket at 13. Inserting
        /// a member above this line shifts the implicit values, so two names would then share 14.
        /// </summary>
        ACCEPTED = 14,
        Completed = 15,
        MOBILE = 16,
        NAME = 17,
        NAME_CONFIRM = 18,
        SEND_ORDER = 19,
        SEND_ORDER_TEXT = 20,
        SENT_Faktor_NOT_Agreed = 21,
        START = 22,
        WaitingForNotAcceptedReason = 23,
        addFile = 24,
        emptyStages = 25,
        insertMobileNumber = 26,
        validNumber = 27,
        verifyNumber = 28,
        /// <summary>
        /// Alias of WaitForOrderDescription, value 8. Enum.ToString on 8 may return either name.
        /// </summary>
        waitForOrderDescription = WaitForOrderDescription,
        waitForTicketDescription = 29,
        waitingForRegister = 30,
        waitingForRegisterDescription = 31,
    }
}
