/*
 * Builds the list of ticket statuses paired with display labels and looks up a label by status. An
 * instance made with the parameterless constructor serves as a factory: GetStatusesText returns a
 * fresh list of five entries, each made with the two-argument constructor, and GetStatusText
 * searches such a list by the enum's int value.
 */
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Pairs each ticket status with its Persian label, indexed by the enum's int value, with -1
    /// meaning unset.
    /// </summary>
    public class TicketStatusEnumManager
    {
        private ticketStatusEnum ticketStatusEnum = ticketStatusEnum.Initiator;
        public ticketStatusEnum TicketStatusEnum { get { return ticketStatusEnum; } set { ticketStatusEnum = value; } }
        /// <summary>
        /// Only the parameterless constructor leaves -1 here while TicketStatusEnum stays
        /// Initiator, so the index and the enum agree only on entries built by the two-argument
        /// constructor.
        /// </summary>
        private int ticketStatusIndex = -1;
        public int TicketStatusIndex { get { return ticketStatusIndex; } set { ticketStatusIndex = value; } }
        private string ticketStatusText = string.Empty;
        public string TicketStatusText { get { return ticketStatusText; } set { ticketStatusText = value; } }

        public TicketStatusEnumManager()
        {
        }
        public TicketStatusEnumManager(ticketStatusEnum ticketStatusEnum, string ticketStatusText)
        {
            this.ticketStatusEnum = ticketStatusEnum;
            this.ticketStatusIndex = (int)ticketStatusEnum;
            this.ticketStatusText = ticketStatusText;
        }
        public List<TicketStatusEnumManager> GetStatusesText()
        {
            var col = new List<TicketStatusEnumManager>();
            col.Add(new TicketStatusEnumManager(ticketStatusEnum.Initiator, "[نامعین]"));
            col.Add(new TicketStatusEnumManager(ticketStatusEnum.Open, "باز"));
            col.Add(new TicketStatusEnumManager(ticketStatusEnum.WaitForAnswer, "در انتظار پاسخ"));
            col.Add(new TicketStatusEnumManager(ticketStatusEnum.WaitForUser, "در انتظار کاربر"));
            col.Add(new TicketStatusEnumManager(ticketStatusEnum.Closed, "بسته شده"));
            return col;
        }
        public string GetStatusText(ticketStatusEnum ticketStatusEnum, List<TicketStatusEnumManager> ticketStatusesText)
        {
            // Matches on TicketStatusIndex rather than on the enum field. A status missing from
            // the list, or an empty list, yields null from FirstOrDefault. For example, Closed
            // with the list from GetStatusesText returns the label of the fifth entry.
            return ticketStatusesText.Where(ts => ts.TicketStatusIndex == ((int)ticketStatusEnum)).Select(s => s.TicketStatusText).FirstOrDefault();
        }
    }
}
