/*
 * Forwards tablesEnum table operations to one tablesEnumDA shared by every instance, and adds
 * lookups by enum name and by property id. Only GetEntity links the returned value object back to
 * this business object. The lists from the other lookups come back exactly as the DA gives them.
 */
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
	public class tablesEnumBus : ItablesEnumBus
	{
		private static readonly tablesEnumDA dal = new tablesEnumDA();

		public tablesEnumVO GetEntity(int id)
		{
			var obj = dal.GetEntity(id);
			// This step needs the DA to return an object for the id, since setting the
			// back-reference on null would throw.
			obj.BussinessObject = this;
			return obj;
		}
		public List<tablesEnumVO> GetEntities(string enumName)
		{
			return dal.GetEntities(enumName);
		}

		public int Insert(tablesEnumVO vo)
		{
			return dal.Insert(vo);
		}
		public bool Update(tablesEnumVO vo)
		{
			return dal.Update(vo);
		}
		public bool Delete(tablesEnumVO vo)
		{
			return dal.Delete(vo);
		}
		public List<tablesEnumVO> GetByPropertyID(int _propertyID)
		{
			return dal.GetByPropertyID(_propertyID);
		}

		#region IBusinessObject Members

		IValueObject IBusinessObject.GetEntity(int id)
		{
			return this.GetEntity(id);
		}

		/// <summary>
		/// The as cast passes null to the typed method when the value is not a tablesEnumVO; Update
		/// and Delete behave the same way.
		/// </summary>
		int IBusinessObject.Insert(IValueObject vo)
		{
			return this.Insert(vo as tablesEnumVO);
		}

		bool IBusinessObject.Update(IValueObject vo)
		{
			return this.Update(vo as tablesEnumVO);
		}

		bool IBusinessObject.Delete(IValueObject vo)
		{
			return this.Delete(vo as tablesEnumVO);
		}

		void IDisposable.Dispose()
		{
			GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.");
		}

		#endregion
	}
}
