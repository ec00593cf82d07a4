using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of CombinedPropertyBus.
    /// </summary>
    public interface ICombinedPropertyBus : IBusinessObject, IDisposable
    {
        decimal GetLastPrice(int id, int orderType);
    }
}
