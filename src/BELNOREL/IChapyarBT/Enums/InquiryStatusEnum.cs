/*
 * Numbers the states an inquiry moves through, and maps alias names onto existing states.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// Initiator (-1) means no status assigned yet.
    /// </summary>
    public enum InquiryStatusEnum
    {
        Initiator = -1,
        unKnown = Initiator,
        WaitingForCustomerApproval = 0,
        WaitingForCompanyToAnnounce = 1,
        InquiryApproved=2,
        InquiryDeclined =3,
        /// <summary>
        /// These aliases reuse 0 and -1, so ساخته_نشده equals unKnown and Initiator.
        /// </summary>
        ساخته_شده = WaitingForCustomerApproval,
        ساخته_نشده = Initiator,
        None = 4,
        Pending = 5,
        fromInquiry = 6,
        noChange = 7,
    }
}
