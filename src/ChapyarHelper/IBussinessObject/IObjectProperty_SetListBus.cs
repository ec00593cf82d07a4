using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of ObjectProperty_SetListBus; it adds nothing to what it inherits.
    /// </summary>
    public interface IObjectProperty_SetListBus : IBusinessObject, IDisposable
    {
    }
}
