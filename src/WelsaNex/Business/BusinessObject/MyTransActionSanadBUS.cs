/*
 * Fetches transaction sanad rows related to a set of selected sarfasls as a DataTable through its
 * own data-access object, and passes Dispose on to it. All IBusinessObject create, read, update
 * and delete members throw NotSupportedException.
 */
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using System;
using System.Data;

namespace WelsaNex.Business.BusinessObject
{
    public class MyTransActionSanadBUS : IBusinessObject
    {
        MyTransActionSanadDA DataAcess = new MyTransActionSanadDA();

        public void Dispose()
        {
            ((IDisposable)DataAcess).Dispose();
        }

        /// <summary>
        /// The whole selection arrives as one string and goes to the data access unchanged; the
        /// data access determines how it is read.
        /// </summary>
        public DataTable SelectRelToSarfasl(string _SelectedSarfasls)
        {
            return DataAcess.SelectRelToSarfasl(_SelectedSarfasls);
        }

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
    }
}
