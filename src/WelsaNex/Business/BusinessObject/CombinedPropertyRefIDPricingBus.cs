/*
 * Business object for combined-property pricing rows tied to a reference. Every public method
 * forwards directly to a single static data-access instance. The explicit IBusinessObject members
 * cast their argument with `as`, so a value object of another type reaches the typed method as
 * null. Disposing only writes a log entry.
 */
using BELNOREL;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class CombinedPropertyRefIDPricingBus : ICombinedPropertyRefIDPricingBus, IDisposable
    {
        /// <summary>
        /// Static, so every instance of this bus shares the same data-access object.
        /// </summary>
        static readonly CombinedPropertyRefIDPricingDA dal = new CombinedPropertyRefIDPricingDA();

        public CombinedPropertyRefIDPricingVO GetEntity(int id)
        {
            CombinedPropertyRefIDPricingVO ret = dal.GetEntity(id);
            // Links the loaded value object back to the bus instance that fetched it.
            ret.BussinessObject = this;
            return ret;
        }

        public int Insert(CombinedPropertyRefIDPricingVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(CombinedPropertyRefIDPricingVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(CombinedPropertyRefIDPricingVO vo)
        {
            return dal.Delete(vo);
        }
        public List<CombinedPropertyRefIDPricingVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        /// <summary>
        /// Passes the whole ID sequence to one data-access call instead of querying each ID
        /// separately.
        /// </summary>
        public List<CombinedPropertyRefIDPricingVO> GetByCombinedID(IEnumerable<int> CombinedIDList)
        {
            return dal.GetByCombinedID(CombinedIDList);
        }
        /// <summary>
        /// Arguments are ordered refID, refType, values; CombinedPropertyValueForPricingBus.Save
        /// takes the values first.
        /// </summary>
        public void Save(int refID, int refType, List<IcombinedPropertyPricingVO> values)
        {
            dal.Save(refID, refType, values);
        }
        #region business comps
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            // A value object of another type becomes null here before it is passed on.
            return this.Insert(vo as CombinedPropertyRefIDPricingVO);
        }
        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as CombinedPropertyRefIDPricingVO);
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as CombinedPropertyRefIDPricingVO);
        }
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("combinedPropertyRefIDPricingBus disposing.");
        }
        #endregion
    }
}
