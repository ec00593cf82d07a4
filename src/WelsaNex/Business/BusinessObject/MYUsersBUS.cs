/*
 * Reads user records through a static MyUsersDA that all instances share, and returns them either
 * as typed MyUsersVO lists or, through the interface, as IValueObject lists. The other
 * IBusinessObject operations throw NotSupportedException, and Dispose does nothing.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Linq;



namespace WelsaNex.Business.BusinessObject
{
    public class MYUsersBUS : IMYUsersBUS
    {
        static readonly MyUsersDA dal = new MyUsersDA();

        /// <summary>
        /// The query text and parameter object are passed unchanged to the data access, and its
        /// result is copied into a new list.
        /// </summary>
        public List<MyUsersVO> selectALL(string query, object sqlParameters)
        {
            return dal.SelectAll(query, sqlParameters).ToList();
        }

        #region


        List<IValueObject> IMYUsersBUS.selectALL(string query, object sqlParameters)
        {
            // Each typed item is upcast into a new IValueObject list, so callers using the
            // interface see the same objects.
            return selectALL(query, sqlParameters).ToList<IValueObject>();
        }


        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        void IDisposable.Dispose()
        {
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
