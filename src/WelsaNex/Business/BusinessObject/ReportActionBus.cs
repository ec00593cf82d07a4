/*
 * Gives report actions a business layer. Most calls go to one shared static data-access object and
 * return its result unchanged, and GetEntity also links the loaded record back to this instance.
 * DeleteByReportId runs its own parameterised SQL through the data object's RunNonQuery to clear
 * every action of a report at once. The explicit IBusinessObject members cast generic value
 * objects to ReportActionVO with `as` before calling the typed methods.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{
    public class ReportActionBus : IReportActionBus
    {
        /// <summary>
        /// Static, so every ReportActionBus instance uses the same data-access object.
        /// </summary>
        static readonly ReportActionDA dal = new ReportActionDA();

        #region Public Methods
        public ReportActionVO GetEntity(int id)
        {
            ReportActionVO ret = dal.GetEntity(id);
            // Records which business object loaded this value object.
            ret.BussinessObject = this;
            return ret;
        }

        public IEnumerable<ActionVO> GetActionsByReportID(int reportId)
        {
            // Returns the actions linked to the report exactly as the data layer gives them. No
            // filtering or copying happens here.
            var allActions = dal.GetActionsByReportId(reportId);
            return allActions;
        }

        public IEnumerable<ReportActionVO> GetReportActions(int reportId)
        {
            var actions = dal.GetReportActions(reportId);
            return actions;
        }

        public int Insert(ReportActionVO vo)
        {
            return dal.Insert(vo);
        }

        public int InsertRange(IEnumerable<ReportActionVO> vo)
        {
            // The data layer's result is converted with Convert.ToInt32, which throws
            // OverflowException if the numeric value falls outside the int range.
            return Convert.ToInt32(dal.InsertRange(vo));
        }

        public bool Update(ReportActionVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ReportActionVO vo)
        {
            return dal.Delete(vo);
        }

        public int DeleteByReportId(int reportId)
        {
            // Deletes every ReportAction row whose reportSpsId equals reportId, with the id bound
            // as a SqlParameter, and returns whatever RunNonQuery reports. A report with no
            // actions deletes nothing.
            return dal.RunNonQuery("delete from ReportAction where reportSpsId = @reportId", new[] { new SqlParameter("@reportId", reportId) });
        }

        public List<ReportActionVO> GetByPropertyID(int _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }
        #endregion Public Methods

        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as ReportActionVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as ReportActionVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as ReportActionVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Only writes a log entry. The shared static data-access object is not released.
            BELNOREL.GlobalLogHelper.AddLog("ReportActionBus disposing.");
        }

        #endregion
    }
}
