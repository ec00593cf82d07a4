/*
 * Keeps one shared, lazily built list of inquiry status labels and finds the label for a status
 * value. GetInquiryStatusesText fills the static list on its first call and returns that same list
 * object on every call. GetInquiryStatusText searches it by the stored integer.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.IChapyarBT.Enums
{
    public class InquiryStatusManager
    {
        private int _inquiryStatusEnum;
        private string _inquiryStatusText;

        public int NUMERIC_INDEX { set => _inquiryStatusEnum = value; get => _inquiryStatusEnum; }
        /// <summary>
        /// نام رشته 
        /// </summary>
        public string NAME { set => _inquiryStatusText = value; get => _inquiryStatusText; }

        #region Fields

        /// <summary>
        /// Shared by all callers. The list object itself is returned, so an item a caller adds or
        /// removes, or a NUMERIC_INDEX it changes, is seen by later lookups.
        /// </summary>
        private static readonly List<InquiryStatusManager> inquiryStatuses = new List<InquiryStatusManager>();

        #endregion

        #region Constructors
        public InquiryStatusManager()
        {
        }
        public InquiryStatusManager(InquiryStatusEnum inquiryStatusEnum, string inquiryStatusText)
        {
            _inquiryStatusEnum = (int)inquiryStatusEnum;
            _inquiryStatusText = inquiryStatusText;
        }
        #endregion

        #region Methods
        public static List<InquiryStatusManager> GetInquiryStatusesText()
        {
            // The list is filled only while it is empty, so a second call adds no duplicates.
            if (!inquiryStatuses.Any())
            {
                inquiryStatuses.Add(new InquiryStatusManager(InquiryStatusEnum.Initiator, "[نامعین]"));
                inquiryStatuses.Add(new InquiryStatusManager(InquiryStatusEnum.InquiryApproved, "استعلام تایید شده"));
                inquiryStatuses.Add(new InquiryStatusManager(InquiryStatusEnum.InquiryDeclined, "استعلام رد شده"));
                inquiryStatuses.Add(new InquiryStatusManager(InquiryStatusEnum.WaitingForCompanyToAnnounce, "منتظر اعلام شرکت"));
                inquiryStatuses.Add(new InquiryStatusManager(InquiryStatusEnum.WaitingForCustomerApproval, "منتظر تایید مشتری"));
            }

            return inquiryStatuses;
        }

        public static string GetInquiryStatusText(InquiryStatusEnum inquiryStatus)
        {
            // Compares against the integer cast of the status. With no match, FirstOrDefault gives
            // null, ?. passes it on, and ?? turns the result into an empty string.
            return GetInquiryStatusesText().FirstOrDefault(i => i._inquiryStatusEnum == (int)inquiryStatus)?.NAME ?? "";
        }

        #endregion
    }
}
