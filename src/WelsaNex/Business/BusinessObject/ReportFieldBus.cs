/*
 * Gives report fields a business layer. Each call goes to one static data-access object shared by
 * all instances and returns its result unchanged, and GetEntity also sets the loaded record's
 * BussinessObject to this instance. The explicit IBusinessObject members let generic callers use
 * this class by casting to ReportFieldVO with `as` before calling the typed methods. A value of
 * another type therefore reaches the data layer as null.
 */
using System;
using System.Collections.Generic;
using WelsaNex.ValueObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.BusinessObject
{
    public class ReportFieldBus: IReportFieldBus
    {
        /// <summary>
        /// Static, so every instance of this class shares it.
        /// </summary>
        static readonly ReportFieldDA dal = new ReportFieldDA();

        #region Public Methods
        public ReportFieldVO GetEntity(int id)
        {
            ReportFieldVO ret = dal.GetEntity(id);
            // Links the value object to the business object that loaded it.
            ret.BussinessObject = this;
            return ret;
        }

        public IEnumerable<ReportFieldVO> GetByReportId(int reportId)
        {
            // Hands back the data layer's sequence for the report as it is, without copying or
            // filtering.
            IEnumerable<ReportFieldVO> ret = dal.GetbyReportID(reportId);

            return ret;
        }

        public int Insert(ReportFieldVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ReportFieldVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ReportFieldVO vo)
        {
            return dal.Delete(vo);
        }
        public List<ReportFieldVO> GetByPropertyID(int _propertyID)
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
            return Insert(vo as ReportFieldVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as ReportFieldVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as ReportFieldVO);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only logs. The static data-access object stays in use for other instances.
        /// </summary>
        void IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("ReportFieldBus disposing.");
        }

        #endregion
    }
}
