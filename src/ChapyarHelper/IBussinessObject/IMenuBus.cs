using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of MenuBus; it adds nothing to what it inherits.
    /// </summary>
    public interface IMenuBus : IBusinessObject, IDisposable
    {
    }
}
