using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of PersonBus; it adds nothing to what it inherits.
    /// </summary>
    public interface IPersonBus : IBusinessObject, IDisposable
    {
    }
}
