/*
 * Ticket subjects: Initiator -1, then Idea 0, Bug 1 and SupportTicket 2.
 */
namespace mChapyar.database_classes
{

    public enum TicketSubjectEnum
    {
        Initiator = -1,
        Idea=0,
        Bug,
        SupportTicket
    }

}
