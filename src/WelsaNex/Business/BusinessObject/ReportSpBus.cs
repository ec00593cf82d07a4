/*
 * Exposes report records through a thin business layer in which every public method forwards
 * straight to one data-access object and returns its result unchanged. That data-access object is
 * static, so all instances share it. The non-generic interface members cast their argument and
 * reuse the typed methods, and disposal only writes a log entry.
 */
using System;
using System.Collections.Generic;
using ChapyarHelper.IBussinessObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using BELNOREL;
namespace WelsaNex.Business.BusinessObject
{
    public class ReportSpBus : IReportSpBus
    {

     #region Properties

     #endregion

        #region Variables

        /// <summary>
        /// Created once per type and shared by every instance; disposing an instance leaves it in
        /// use for the rest.
        /// </summary>
        private static readonly ReportSpDA dal = new ReportSpDA();

        #endregion

        #region Methods :

        public ReportSpVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

      
        public  IEnumerable<ReportSpVO> GetReportsByType(int[] type)
        {
            return dal.GetReportsByType(type);
        }
        public ReportSpVO GetByMenuId(int menuId)
        {
            return dal.GetByMenuId(menuId);
        }

        public int Insert(ReportSpVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ReportSpVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ReportSpVO vo)
        {
            return dal.Delete(vo);
        }
   
        public List<ReportSpVO> GetByPropertyID(Int32 _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }
        #endregion Methods

        #region IBusinessObject Members

        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        /// <summary>
        /// A value object of any other type becomes null through the as cast, and that null is what
        /// reaches the typed method.
        /// </summary>
        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as ReportSpVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as ReportSpVO);
        }

        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as ReportSpVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ReportSpBus disposing.", default(DateTime), VerbosityLevelEnum.Priority);
        }

        #endregion
    }
}
