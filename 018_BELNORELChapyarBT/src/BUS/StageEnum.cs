namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// WaitForMobile is 0 and each later stage adds one, up to WaitForSupportTicket at 13, so
    /// inserting a stage renumbers all the stages after it.
    /// </summary>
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
        WaitForSupportTicket
    }
}
