/*
 * Reads and writes MenuVO records through DapperExtensions. It also fetches one user's menus by
 * running the GetUserMenus stored procedure through Dapper, with each method disposing its
 * connection when it returns.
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
	public class MenuDA : mainDataBase, IDataAccess
	{
		public int Insert(MenuVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Insert(vo);
		}

		public MenuVO GetEntity(int id)
		{
			using (DisposableConnection)
			{
				return DisposableConnection.Get<MenuVO>(id);
			}
		}

		public IEnumerable<MenuVO> GetEntities()
		{
			using (DisposableConnection)
			{
				return DisposableConnection.GetList<MenuVO>();
			}
		}

        /// <summary>
        /// buffered: true makes Dapper read every row into memory before returning. A lazy sequence
        /// would only be enumerated after the using block had disposed the connection.
        /// </summary>
        public IEnumerable<MenuVO> GetUserMenus(int userId)
		{
			using (DisposableConnection)
			{
                string query = @"exec GetUserMenus @userId";
				return DisposableConnection.Query<MenuVO>(query, new { userId }, buffered: true);
			}
		}

		public bool Update(MenuVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Update(vo);
		}

		public bool Delete(MenuVO vo)
		{
			using (DisposableConnection)
				return DisposableConnection.Delete(vo);
		}

		/// <summary>
		/// propertyID is compared with the Id field, the same way as in the other data-access
		/// classes. The resulting list is empty when no row matches.
		/// </summary>
		public List<MenuVO> GetByPropertyID(int propertyID)
		{
			using (DisposableConnection)
			{
				var factorLi = DisposableConnection.GetList<MenuVO>(Predicates.Field<MenuVO>(f => f.Id, Operator.Eq, propertyID));
				return factorLi.ToList();
			}
		}
	}
}
