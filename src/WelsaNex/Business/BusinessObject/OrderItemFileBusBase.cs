/*
 * Internal placeholder that satisfies IBusinessObject and IDisposable without behaviour: each of
 * the four business operations throws NotSupportedException, so callers can hold it as a business
 * object but not load, insert, update or delete through it.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using System;

namespace WelsaNex.Business.BusinessObject
{
    class OrderItemFileBusBase : IBusinessObject, IDisposable
    {
        #region IBusinessObject Members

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

        #endregion IBusinessObject Members

        #region IDisposable Members

        /// <summary>
        /// Empty, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion IDisposable Members
    }
}
