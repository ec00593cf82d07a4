/*
 * Business object for combined-property values used in pricing. Every public method forwards to
 * one static data-access instance shared by all instances of the bus. The explicit IBusinessObject
 * members cast their argument with `as`, so a value object of another type is passed on as null.
 * GetEntity sets the bus as the owner of the object it returns, and disposing only logs.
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
    public class CombinedPropertyValueForPricingBus : ICombinedPropertyValueForPricingBus, IDisposable
    {
        /// <summary>
        /// Static, so all instances share the same data-access object and whatever state it holds.
        /// </summary>
        static readonly CombinedPropertyValueForPricingDA dal = new CombinedPropertyValueForPricingDA();

        public CombinedPropertyValueForPricingVO GetEntity(int id)
        {
            CombinedPropertyValueForPricingVO ret = dal.GetEntity(id);
            // Links the loaded value object back to the bus instance that fetched it.
            ret.BussinessObject = this;
            return ret;
        }

        public int Insert(CombinedPropertyValueForPricingVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(CombinedPropertyValueForPricingVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(CombinedPropertyValueForPricingVO vo)
        {
            return dal.Delete(vo);
        }

        public List<CombinedPropertyValueForPricingVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        /// <summary>
        /// Narrows the ListByRefIDRefType lookup to a single property value.
        /// </summary>
        public List<CombinedPropertyValueForPricingVO> ListByRefIDRefTypeProperty(int RefID, int RefType, int Property)
        {
            return dal.ListByRefIDRefTypeProperty(RefID, RefType, Property);
        }
        /// <summary>
        /// Returns every row stored for the given reference ID and type.
        /// </summary>
        public List<CombinedPropertyValueForPricingVO> ListByRefIDRefType(int RefID, int RefType)
        {
            return dal.ListByRefIDRefType(RefID, RefType);
        }
        /// <summary>
        /// The values come first here, then RefID and RefType, which is the reverse of
        /// CombinedPropertyRefIDPricingBus.Save.
        /// </summary>
        public void Save(IEnumerable<CombinedPropertyValueForPricingVO> values, int RefID, int RefType)
        {
            dal.Save(values, RefID, RefType);
        }

        #region business comps
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            // A value object of another type becomes null here before it is passed on.
            return this.Insert(vo as CombinedPropertyValueForPricingVO);
        }
        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as CombinedPropertyValueForPricingVO);
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as CombinedPropertyValueForPricingVO);
        }
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("CombinedPropertyValueForPricingBus disposing.");
        }
        #endregion
    }
}
