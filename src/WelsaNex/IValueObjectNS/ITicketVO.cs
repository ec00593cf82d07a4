/*
 * Ticket shape: PersonID, SenderName, TicketTitle, integer subject, type and status codes, a
 * RefID/RefType pair, and non-nullable EntryDate and ModifyDate.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface ITicketVO
    {
        int ID { get; set; }
        int PersonID { get; set; }
        string SenderName { get; set; }
        string TicketTitle { get; set; }
        int TicketSubject { get; set; }
        int TicketType { get; set; }
        int TicketStatus { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
        DateTime EntryDate { get; set; }
        DateTime ModifyDate { get; set; }
        int TelegramDetailID { get; set; }
    }

}
