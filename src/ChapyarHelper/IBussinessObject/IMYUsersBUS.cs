using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// The business object of MYUsersBUS.
    /// </summary>
    public interface IMYUsersBUS : IBusinessObject, IDisposable
    {
        List<IValueObject> selectALL(string query, object sqlParameters);
    }
}
