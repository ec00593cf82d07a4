/*
 * Stores and reads LinkContentVO records through DapperExtensions. Each method wraps its call in a
 * using block over DisposableConnection, so the connection it works on is disposed when the method
 * returns.
 */
using System.Data;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using Dapper;
using System.Transactions;
using System.Linq.Expressions;

namespace WelsaNex.DataAccess.Classess
{
	public class LinkContentDA : mainDataBase, IDataAccess
	{
		public int Insert(LinkContentVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Insert(vo);
		}

		public LinkContentVO GetEntity(int id)
		{
			using (DisposableConnection)
			{
				return DisposableConnection.Get<LinkContentVO>(id);
			}
		}

		/// <summary>
		/// Returns every LinkContentVO row, with no filter applied.
		/// </summary>
		public IEnumerable<LinkContentVO> GetEntities()
		{
			using (DisposableConnection)
			{
				return DisposableConnection.GetList<LinkContentVO>();
			}
		}

		public bool Update(LinkContentVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Update(vo);
		}

		public bool Delete(LinkContentVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Delete(vo);
		}

		/// <summary>
		/// propertyID is matched against the Id field, not against any other column. The list holds
		/// rows whose Id equals it, and is empty when none does.
		/// </summary>
		public List<LinkContentVO> GetByPropertyID(int propertyID)
		{
			using (DisposableConnection)
			{
				var factorLi = DisposableConnection.GetList<LinkContentVO>(Predicates.Field<LinkContentVO>(f => f.Id, Operator.Eq, propertyID));
				return factorLi.ToList();
			}
		}
	}
}
