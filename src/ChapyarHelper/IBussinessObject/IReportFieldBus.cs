using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of ReportFieldBus; it adds nothing to what it inherits.
    /// </summary>
    public interface IReportFieldBus : IBusinessObject, IDisposable
    {
    }
}
