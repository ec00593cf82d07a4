using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of InboxBus.
    /// </summary>
    public interface IInboxBus : IBusinessObject, IDisposable
    {
        IList<IInboxVO> GetInboxTickets();
    }
}
