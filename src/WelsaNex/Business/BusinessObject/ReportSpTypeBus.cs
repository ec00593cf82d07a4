/*
 * Gives report types a business layer over a static, shared data-access object, with methods that
 * mostly forward to it. Single-entity reads set the returned value object's BussinessObject to
 * this instance, while list reads pass results on as the data layer returns them. The interface
 * members cast and delegate, and disposal only logs.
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
    public class ReportSpTypeBus : IReportSpTypeBus
    {

     #region Properties

     #endregion

        #region Variables

        private static readonly ReportSpTypeDA dal = new ReportSpTypeDA();

        #endregion

        #region Methods :

        public ReportSpTypeVO GetEntity(int id)
        {
            ReportSpTypeVO vo = dal.GetEntity(id);
            // The result is dereferenced here, so a null from the data layer raises
            // NullReferenceException instead of being returned.
            vo.BussinessObject = this;
            return vo;
        }

        
        public  IEnumerable<ReportSpTypeVO> GetAllTypes()
        {
            return dal.GetAllTypes();
        }

        public int Insert(ReportSpTypeVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ReportSpTypeVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ReportSpTypeVO vo)
        {
            return dal.Delete(vo);
        }


        /// <summary>
        /// Although it takes one id, this returns the whole list the data layer gives for it.
        /// </summary>
        public List<ReportSpTypeVO> GetById(Int32 Id)
        {
            return dal.GetById(Id);
        }
        #endregion Methods

        #region IBusinessObject Members

        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as ReportSpTypeVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as ReportSpTypeVO);
        }

        /// <summary>
        /// As with the other interface members, a value object of the wrong type reaches Delete as
        /// null.
        /// </summary>
        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as ReportSpTypeVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ReportSpTypeBus disposing.", default(DateTime), VerbosityLevelEnum.Priority);
        }

        #endregion
    }
}
