namespace WelsaNex.IValueObjectNS
{
    using System;

    /// <summary>
    /// One request or reply written on a support ticket (TicketTableID), by a person or a user.
    /// </summary>
    public interface ITicketRequestsVO
    {
        int ID { get; set; }
        int TicketTableID { get; set; }
        int PersonID { get; set; }
        int UserID { get; set; }
        int TicketStatus { get; set; }
        string TicketText { get; set; }
        DateTime? EntryDate { get; set; }
        string TicketFile { get; set; }
        string TicketFileName { get; set; }
        int TelegramStatus { get; set; }
        int TelegramDetailID { get; set; }
    }
}
