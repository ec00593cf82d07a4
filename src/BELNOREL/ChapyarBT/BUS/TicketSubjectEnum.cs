/*
 * Ticket subjects numbered 0 to 8, with Initiator at -1; BUG and IDEA are aliases of 1 and 0.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum TicketSubjectEnum {
		Initiator = -1,
		Idea,
		Bug,
		SupportTicket,
        CallforPrice,
		BUG = Bug,
		CheckPrice = 4,
		IDEA = Idea,
		KharidShekayat = 5,
		NONE = 6,
		SUPPORT = 7,
		sales = 8,
	}
}
