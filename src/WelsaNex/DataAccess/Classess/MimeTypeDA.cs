/*
 * Manages MimeTypeVO records through DapperExtensions. It also lists mime types by calling the
 * MimeType_SelectAll stored procedure through Dapper, wrapping each call in a using block over
 * DisposableConnection.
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
	public class MimeTypeDA : mainDataBase, IDataAccess
	{
		public int Insert(MimeTypeVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Insert(vo);
		}

		public MimeTypeVO GetEntity(int id)
		{
			using (DisposableConnection)
			{
				return DisposableConnection.Get<MimeTypeVO>(id);
			}
		}

		/// <summary>
		/// Calls MimeType_SelectAll as a stored procedure with no parameters. buffered: true loads
		/// every row before the method returns, so enumerating the result later needs no open
		/// connection.
		/// </summary>
		public IEnumerable<MimeTypeVO> GetAcitveEntities()
		{
			using (SqlConnection con = DisposableConnection)
			{
				return DisposableConnection.Query<MimeTypeVO>("MimeType_SelectAll", commandType: CommandType.StoredProcedure, buffered: true);
			}
		}

		public bool Update(MimeTypeVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Update(vo);
		}

		public bool Delete(MimeTypeVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Delete(vo);
		}

		/// <summary>
		/// Matches propertyID against the Id field and returns the matching rows as a list. The
		/// list is empty when none match.
		/// </summary>
		public List<MimeTypeVO> GetByPropertyID(int propertyID)
		{
			using (DisposableConnection)
			{
				var factorLi = DisposableConnection.GetList<MimeTypeVO>(Predicates.Field<MimeTypeVO>(f => f.Id, Operator.Eq, propertyID));
				return factorLi.ToList();
			}
		}
	}
}
