using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of TicketBus.
    /// </summary>
    public interface ITicketBus : IDisposable
    {
        IList<ITicketVO> GetTickets(string str = "", int personId = -1, int refID = -1, int refType = -1);
    }
}
