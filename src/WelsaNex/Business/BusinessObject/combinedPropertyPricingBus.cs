/*
 * Forwards reads and writes of combined-property pricing rows to combinedPropertyPricingDA,
 * creating a new data-access object on each call, so the class keeps no state between calls. The
 * explicit IBusinessObject members cast their argument with 'as' and delegate to the typed
 * methods, so an object of another type arrives there as null. Dispose only writes a log entry.
 */
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using ChapyarHelper.IBussinessObject;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.IValueObjectNS;
using System.Data;
using System.Linq;
using System.Transactions;

namespace WelsaNex.Business.BusinessObject
{
    public partial class combinedPropertyPricingBus : IcombinedPropertyPricingBus
    {
        /// <summary>
        /// Points the loaded entity's BussinessObject back at this instance; a null result from the
        /// data layer would throw a NullReferenceException here.
        /// </summary>
        public CombinedPropertyPricingVO GetEntity(int id)
        {
            combinedPropertyPricingDA da = new combinedPropertyPricingDA();
            CombinedPropertyPricingVO result = da.GetEntity(id);
            result.BussinessObject = this;
            return result;
        }
        public int Insert(CombinedPropertyPricingVO vo)
        {
            var da = new combinedPropertyPricingDA();
            return da.Insert(vo);
        }
        public bool Update(CombinedPropertyPricingVO vo)
        {
            var da = new combinedPropertyPricingDA();
            return da.Update(vo);
        }
        public List<CombinedPropertyPricingVO> GetPricingCombination(List<PropertyTuple> valueList, int refID, int refType, int groupID)
        {
            var da = new combinedPropertyPricingDA();
            return da.GetPricingCombination(valueList, refID, refType, groupID);
        }

        public bool Delete(CombinedPropertyPricingVO vo)
        {
            var da = new combinedPropertyPricingDA();
            return da.Delete(vo);
        }

        public List<CombinedPropertyPricingVO> GetById(int Id)
        {
            var da = new combinedPropertyPricingDA();
            return da.GetById(Id);
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as CombinedPropertyPricingVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as CombinedPropertyPricingVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as CombinedPropertyPricingVO);
        }



        /// <summary>
        /// Only logs; the data-access objects are created and dropped inside each method, so none
        /// are tracked here to release.
        /// </summary>
        void IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("combinedPropertyPricingBus disposing.");
        }
    }
    public partial class combinedPropertyPricingBus : IcombinedPropertyPricingBus
    {

        public List<CombinedPropertyPricingVO> GetByCombinedPropertyID(int CombinedPropertyID)
        {
            var da = new combinedPropertyPricingDA();
            return da.GetByCombinedPropertyID(CombinedPropertyID);
        }
        public List<CombinedPropertyPricingVO> GetByRefIDRefType(int refID, int refType)
        {
            var da = new combinedPropertyPricingDA();
            return da.GetByRefIDRefType(refID, refType);
        }

        /// <summary>
        /// Passes connection and closeConnection to the data layer unchanged.
        /// </summary>
        public List<WelsaNex.ValueObject.CombinedPropertyPricingVO> GetSaveDetailByGroup(int refID, int refType, int groupID, IDbConnection connection = null, bool closeConnection = true)
        {
            var da = new combinedPropertyPricingDA();
            return da.GetSaveDetailByGroup(refID, refType, groupID, connection, closeConnection);
        }

        /// <summary>
        /// Returns null rather than an empty list when the data layer gives null or no rows;
        /// otherwise it casts each row to the interface type in a new list.
        /// </summary>
        public List<IcombinedPropertyPricingVO> GetSaveDetailByGroupInterface(int refID, int refType, int groupID, IDbConnection connection = null, bool closeConnection = true)
        {
            var da = new combinedPropertyPricingDA();
            var result = da.GetSaveDetailByGroup(refID, refType, groupID, connection, closeConnection);
            if (result != null && result.Any())
                return result.Select(p => (IcombinedPropertyPricingVO)p).ToList();
            else
                return null;
        }

    }
}
