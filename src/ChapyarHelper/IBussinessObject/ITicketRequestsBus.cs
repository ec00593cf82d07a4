using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of TicketRequestsBus.
    /// </summary>
    public interface ITicketRequestsBus : IDisposable
    {
        IList<ITicketRequestsVO> GetTicketRequests();
    }
}
