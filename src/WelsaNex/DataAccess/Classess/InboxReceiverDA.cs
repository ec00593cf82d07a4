/*
 * Provides insert, fetch, update, delete and lookup by Id for InboxReceiverVO rows through
 * DapperExtensions. Each call is wrapped in a using block over DisposableConnection, so the
 * connection is disposed when the call returns.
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
	public class InboxReceiverDA : mainDataBase, IDataAccess
	{
		public int Insert(InboxReceiverVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Insert(vo);
		}

		public InboxReceiverVO GetEntity(int id)
		{
			using (DisposableConnection)
			{
				return DisposableConnection.Get<InboxReceiverVO>(id);
			}
		}

		public bool Update(InboxReceiverVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Update(vo);
		}

		public bool Delete(InboxReceiverVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Delete(vo);
		}

		/// <summary>
		/// Builds an equality predicate on the Id field and copies the result into a list. The list
		/// is empty when no row matches.
		/// </summary>
		public List<InboxReceiverVO> GetById(int Id)
		{
			using (DisposableConnection)
			{
				var factorLi = DisposableConnection.GetList<InboxReceiverVO>(Predicates.Field<InboxReceiverVO>(f => f.Id, Operator.Eq, Id));
				return factorLi.ToList();
			}
		}
	}
}
