/*
 * Runs partner display queries. GetPartnersByFilter passes a caller-supplied query text and
 * parameter object to one static DisplayPartnersDA and turns the result into a list.
 */
using WelsaNex.ValueObject;
using BELNOREL;
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;


namespace WelsaNex.Business.BusinessObject
{
    public class DisplayPartnersBus : IDisplayPartnersBus
    {
        private static readonly DisplayPartnersDA dal = new DisplayPartnersDA();


        /// <summary>
        /// The query text and parameters come from the caller and are passed through unchanged.
        /// ToList enumerates the data-access result here, so the caller gets a concrete list rather
        /// than a deferred sequence.
        /// </summary>
        public List<DisplayPartnersVO> GetPartnersByFilter(string query, object sqlParameters)
        {
            List<DisplayPartnersVO> returnValue = new List<DisplayPartnersVO>();

            returnValue = dal.GetPartnersByFilterDA(query, sqlParameters).ToList();

            return returnValue;
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        #region not implemented methods
        /// <summary>
        /// Disposing only writes a log entry.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("DisplayPartnersBus disposing.");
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
