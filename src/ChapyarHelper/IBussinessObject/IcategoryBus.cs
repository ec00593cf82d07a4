using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of categoryBus; it adds nothing to what it inherits.
    /// </summary>
    public interface IcategoryBus : IBusinessObject, IDisposable
    {
    }
}
