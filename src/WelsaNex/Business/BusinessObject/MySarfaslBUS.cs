/*
 * Reads all sarfasl rows as a DataTable through its own MySarfaslDA and passes disposal on to it.
 * The generic IBusinessObject create, read, update and delete members all throw
 * NotSupportedException.
 */
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using System;
using System.Data;

namespace WelsaNex.Business.BusinessObject
{
    public class MySarfaslBUS:IBusinessObject
    {
        MySarfaslDA DataAccess = new MySarfaslDA();
        /// <summary>
        /// The cast reaches the data access object's IDisposable implementation, so disposing this
        /// object releases it too.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)DataAccess).Dispose();
        }

        /// <summary>
        /// _isDelete defaults to false and is handed to the data access unchanged.
        /// </summary>
        public DataTable SelectAll(bool _isDelete=false)
        {
            return DataAccess.SelectAll(_isDelete);
        }

        #region

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotSupportedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
