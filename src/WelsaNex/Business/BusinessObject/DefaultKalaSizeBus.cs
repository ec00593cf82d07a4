/*
 * Declares the business object for default kala sizes. It implements IDefaultKalaSizeBus and holds
 * no fields or state. All of its IBusinessObject and IDisposable members are implemented
 * explicitly, so they can be called only through an interface reference, not through a
 * DefaultKalaSizeBus variable.
 */
using System;
using ChapyarHelper.IBussinessObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using System.Data.SqlClient;
using BELNOREL;
using System.Data.Common;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;

namespace WelsaNex.Business.BusinessObject
{
    public class DefaultKalaSizeBus : IDefaultKalaSizeBus
    {
        
        #region IBusinessObject Members

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        void IDisposable.Dispose()
        {
            throw new NotImplementedException();
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
