/*
 * Gives access to combined property records through one static combinedPropertyDA. Records can be
 * selected by id, parent id, property id or value, or by a refID and refType pair, and they can be
 * saved or deleted. Most members forward to the data layer unchanged. GetLastPrice runs its own
 * SQL through the data layer, and HasPropertyID queries a database function with Dapper on a
 * connection it disposes itself. Instance gives a lazily created shared object, although new
 * instances can also be built, and Dispose only logs.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;

using System.Data;
using System.Data.SqlClient;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;
using Dapper;

namespace WelsaNex.Business.BusinessObject
{
    public class CombinedPropertyBus : ICombinedPropertyBus
    {

        #region ICombinedPropertyBus Members
        private static readonly combinedPropertyDA Dal = new combinedPropertyDA();

        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static CombinedPropertyBus _instance;

        public static CombinedPropertyBus Instance => _instance ?? (_instance = new CombinedPropertyBus());

        public int Insert(CombinedPropertyVO vo)
        {
            return Dal.Insert(vo);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as CombinedPropertyVO);
        }

        public bool Update(CombinedPropertyVO vo)
        {
            return Dal.Update(vo);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as CombinedPropertyVO);
        }

        public bool Delete(CombinedPropertyVO vo)
        {
            return Dal.Delete(vo);
        }
        public void DeleteByRefIDRefType(int refID, int refType)
        {
            Dal.DeleteByRefIDRefType(refID, refType);
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as CombinedPropertyVO);
        }
        /// <summary>
        /// The refTypeEnum is passed to the data layer as its int value, matching the int refType
        /// that the other methods take.
        /// </summary>
        public void DeleteOtherID(List<int> savedIds, int currentRefID, refTypeEnum currentRefType)
        {
            Dal.DeleteOtherID(savedIds, currentRefID, (int)currentRefType);
        }
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        /// <summary>
        /// Returns the price of the most recent pricing row for combined property id whose order
        /// has the given orderType, or 0 when there is none. A pricing row with refType 9 takes its
        /// date and order type from orderItems. A row with refType 1000 points to an
        /// orderItemServices row, which takes them from factorOrder when its own refType is 0 or
        /// from orderItems when it is 9. Rows whose date resolves to null are excluded, and the
        /// rest are sorted by that date descending, so top 1 is the latest.
        /// </summary>
        public decimal GetLastPrice(int id, int orderType)
        {

			// Example: one pricing row priced 100 on an order item and another priced 120 on a
			// service of a factor order entered later, both with the requested orderType, give
			// 120; a service whose refType is neither 0 nor 9 gets a null date and is skipped.
			var res = Dal.RunScalarQuery(@"
select top 1 cprp.price
from combinedPropertyRefIDPricing cprp
	left outer join orderItems as oi on (cprp.refID = oi.id and cprp.reftype = 9)
	left outer join orderItemServices as ois on (cprp.refID = ois.id and cprp.reftype = 1000)
where (case cprp.reftype
		when 9 then oi.entryDate
		when 1000 then (select (case ois2.reftype
				when 0 then o.entryDate
				when 9 then oi2.entryDate
				end)
		from orderItemServices as ois2 
		left outer join orderItems as oi2 on (ois2.refID = oi2.id and ois2.refType = 9)
		left outer join factorOrder as o on (ois2.refID = o.id and ois2.refType = 0)
		where ois2.id = ois.id
	  )
	   end) is not null
	   and
	   (case cprp.reftype
		when 9 then oi.orderType
		when 1000 then (select (case ois2.reftype
				when 0 then o.orderType
				when 9 then oi2.orderType
				end)
		from orderItemServices as ois2 
		left outer join orderItems as oi2 on (ois2.refID = oi2.id and ois2.refType = 9)
		left outer join factorOrder as o on (ois2.refID = o.id and ois2.refType = 0)
		where ois2.id = ois.id
	  )
	   end) = @orderType
	   and
	   cprp.combinedPropertyID = @combinedPropertyID
	order by
		(case cprp.reftype
		when 9 then oi.entryDate
		when 1000 then (select (case ois2.reftype
				when 0 then o.entryDate 
				when 9 then oi2.entryDate
				end)
		from orderItemServices as ois2 
		left outer join orderItems as oi2 on (ois2.refID = oi2.id and ois2.refType = 9)
		left outer join factorOrder as o on (ois2.refID = o.id and ois2.refType = 0)
		where ois2.id = ois.id
	  )
	   end) desc 
",
                new SqlParameter("@orderType", orderType),
				new SqlParameter("@combinedPropertyID", id));
            // A null from RunScalarQuery, meaning no row matched, becomes 0.
            return res != null ? (decimal)res : 0;

        }

        /// <summary>
        /// Only logs, so the static Dal and the shared Instance stay usable afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("combinedPropertyBus disposing.");
        }

        public CombinedPropertyVO GetEntity(int id)
        {
            var vo = Dal.GetEntity(id);
           
            vo.BussinessObject = this;
            
            return vo;
        }

        public List<CombinedPropertyVO> GetById(int id)
        {
            return Dal.GetById(id);
        }

        public List<CombinedPropertyVO> GetByRefIDRefType(int refID, int refType)
        {
            return Dal.GetByRefIDRefType(refID, refType);
        }

        public List<CombinedPropertyVO> GetByPropertyID(int propertyID)
        {
            return Dal.GetByPropertyID(propertyID);
        }

		public bool HasPropertyID(int propertyID, int id)
		{
			// The query returns 1, read as true, when a row with the given propertyId appears
			// among the rows that CombinedProperty_Parents yields for id, and no row gives false.
			string sql = "select 1 from dbo.CombinedProperty_Parents(@id) where propertyId = @propertyID";
			// The connection is disposed when the using block ends, so each call uses and releases
			// its own connection.
			using (SqlConnection db = Dal.DisposableConnection)
			{
				return db.QuerySingleOrDefault<bool>(sql, new { id, propertyID });
			}
		}

		public List<CombinedPropertyVO> GetByPropertyRefID(int propertyID, int refID, int refType)
        {
            return Dal.GetByPropertyRefID(propertyID, refID, refType);
        }

        public List<CombinedPropertyVO> GetByPropertyValue(int propertyID, string propertyValue)
        {
            return Dal.GetByPropertyValue(propertyID, propertyValue);
        }

        public List<CombinedPropertyVO> GetAllInvisibleWithParents(int refID, int refType)
        {
            return Dal.GetAllInvisibleWithParents(refID, refType);
        }
        public List<CombinedPropertyVO> GetAllByRefIDRefType(int refID, int refType)
        {
            return Dal.GetAllByRefIDRefType(refID, refType);
        }
        

        public DataTable GetByRefIDRefTypeTable(int refID, int refType)
        {
            return Dal.GetByRefIDRefTypeTable(refID, refType);
        }

        public int GetPropertyIDByValue(int propertyID, byte[] values)
        {
            return Dal.GetPropertyIDByValue(propertyID, values);
        }
        #endregion

       

        public int Save(CombinedPropertyVO combinedvo)
        {
            return Dal.Save(combinedvo);
        }

        public List<CombinedPropertyVO> GetByParentID(int parentID)
        {
            return Dal.GetByParentID(parentID);
        }
    }
}
