/*
 * Pairs each TicketSubjectEnum value with a fixed display text for lists and lookups. One class
 * serves both as a single pair and as the factory for the full list. Callers build the list with
 * GetTicketSubjectsText and pass it to GetTicketSubjectText to resolve a value.
 */
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.ValueObject
{
    public class TicketSubjectEnumManager
    {
        private TicketSubjectEnum ticketSubjectEnum = TicketSubjectEnum.NONE;
        public TicketSubjectEnum TicketSubjectEnum { get { return ticketSubjectEnum; } set { ticketSubjectEnum = value; } }
        /// <summary>
        /// The parameterless constructor leaves the index at -1 with the enum at NONE, and the enum
        /// setter does not update the index. The two-argument constructor sets the index to the
        /// enum's integer value, which is what lookups match on.
        /// </summary>
        private int ticketSubjectIndex = -1;
        public int TicketSubjectIndex { get { return ticketSubjectIndex; } set { ticketSubjectIndex = value; } }
        private string ticketSubjectText = string.Empty;
        public string TicketSubjectText { get { return ticketSubjectText; } set { ticketSubjectText = value; } }

        public TicketSubjectEnumManager()
        {
        }
        public TicketSubjectEnumManager(TicketSubjectEnum ticketSubjectEnum, string ticketSubjectText)
        {
            this.ticketSubjectEnum = ticketSubjectEnum;
            this.ticketSubjectIndex = (int)ticketSubjectEnum;
            this.ticketSubjectText = ticketSubjectText;
        }
        public List<TicketSubjectEnumManager> GetTicketSubjectsText()
        {
            var col = new List<TicketSubjectEnumManager>();
            col.Add(new TicketSubjectEnumManager(TicketSubjectEnum.BUG, "خطای برنامه نویسی"));
            col.Add(new TicketSubjectEnumManager(TicketSubjectEnum.CheckPrice, "استعلام قیمت"));
            col.Add(new TicketSubjectEnumManager(TicketSubjectEnum.IDEA, "ایده"));
            col.Add(new TicketSubjectEnumManager(TicketSubjectEnum.NONE, "[نامعین]"));
            col.Add(new TicketSubjectEnumManager(TicketSubjectEnum.SUPPORT, "پشتیبانی"));
            return col;
        }
        /// <summary>
        /// Matches on the stored integer index, not the enum property, and returns the first match.
        /// It returns null when no entry matches and throws if the list itself is null.
        /// </summary>
        public string GetTicketSubjectText(TicketSubjectEnum ticketSubjectEnum, List<TicketSubjectEnumManager> subjectsText)
        {
            return subjectsText.Where(ts => ts.TicketSubjectIndex == ((int)ticketSubjectEnum)).Select(s => s.TicketSubjectText).FirstOrDefault();
        }
    }
}
