/*
 * Maps each ticketTypeEnum value (none, Telegram, website) to a display text, in the same shape as
 * the ticket subject manager. GetTicketTypesText builds the three pairs, and GetTicketTypeText
 * looks one up in the list it is given.
 */
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.ValueObject
{
    public class TicketTypeEnumManager
    {
        private ticketTypeEnum ticketTypeEnum= ticketTypeEnum.NONE;
        public ticketTypeEnum TicketTypeEnum { get { return ticketTypeEnum; } set { ticketTypeEnum = value; } }
        private int ticketTypeIndex = -1;
        public int TicketTypeIndex { get { return ticketTypeIndex; } set { ticketTypeIndex = value; } }
        private string ticketTypeText = string.Empty;
        public string TicketTypeText { get { return ticketTypeText; } set { ticketTypeText = value; } }

        public TicketTypeEnumManager()
        {
        }
        /// <summary>
        /// The index is cached as the enum's integer so that GetTicketTypeText can compare ints.
        /// Changing TicketTypeEnum later through its setter does not update the index.
        /// </summary>
        public TicketTypeEnumManager(ticketTypeEnum ticketTypeEnum, string ticketTypeText)
        {
            this.ticketTypeEnum = ticketTypeEnum;
            this.ticketTypeIndex = (int)ticketTypeEnum;
            this.ticketTypeText = ticketTypeText;
        }
        public List<TicketTypeEnumManager> GetTicketTypesText()
        {
            var col = new List<TicketTypeEnumManager>();
            col.Add(new TicketTypeEnumManager(ticketTypeEnum.NONE, "[نامعین]"));
            col.Add(new TicketTypeEnumManager(ticketTypeEnum.Telegram, "ارسال از طریق تلگرام"));
            col.Add(new TicketTypeEnumManager(ticketTypeEnum.WebSite, "ارسال از طریق سایت"));
            return col;
        }
        /// <summary>
        /// Returns the text of the first entry whose index equals the enum's integer, or null when
        /// the list has no such entry.
        /// </summary>
        public string GetTicketTypeText(ticketTypeEnum ticketTypeEnum, List<TicketTypeEnumManager> ticketTypesText)
        {
            return ticketTypesText.Where(tt => tt.TicketTypeIndex == ((int)ticketTypeEnum)).Select(s => s.TicketTypeText).FirstOrDefault();
        }
    }
}
