/*
 * Gives report filter templates a business layer. Reads and writes go to one static, shared
 * data-access object, and the result is returned unchanged, except GetEntity, which also links the
 * loaded record back to this instance. Templates can be fetched by their own id or by the report
 * they belong to. The explicit IBusinessObject members serve generic callers: each casts the
 * incoming value object to ReportFilterTemplateVO with `as` before calling the typed methods.
 */
using System;
using System.Collections.Generic;
using WelsaNex.ValueObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.BusinessObject
{
    public class ReportFilterTemplateBus:IReportFilterTemplateBus
    {
        /// <summary>
        /// Static and shared by all instances, so no instance owns or disposes it.
        /// </summary>
        static readonly ReportFilterTemplateDA dal = new ReportFilterTemplateDA();

        #region Properties
        #endregion

        #region Public Methods
        public ReportFilterTemplateVO GetEntity(int id)
        {
            ReportFilterTemplateVO ret = dal.GetEntity(id);
            // Records which business object loaded this template, so code holding only the
            // template can reach its business layer.
            ret.BussinessObject = this;
            return ret;
        }

        public int Insert(ReportFilterTemplateVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ReportFilterTemplateVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ReportFilterTemplateVO vo)
        {
            return dal.Delete(vo);
        }

        public List<ReportFilterTemplateVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }

        /// <summary>
        /// Returns the data layer's sequence of templates for the given report unchanged.
        /// </summary>
        public IEnumerable<ReportFilterTemplateVO> GetByReportId(int reportId)
        {
            return dal.GetByReportId(reportId);
        }
        #endregion Public Methods

        #region Private Methods
        #endregion

        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as ReportFilterTemplateVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as ReportFilterTemplateVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as ReportFilterTemplateVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Only writes a log entry. There are no per-instance resources to release.
            BELNOREL.GlobalLogHelper.AddLog("ReportFilterTemplateBus disposing.");
        }

        #endregion


    }
}
