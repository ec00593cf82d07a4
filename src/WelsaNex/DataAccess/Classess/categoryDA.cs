/*
 * Gives access to the category table through categoryVO using Dapper and DapperExtensions, with
 * each call wrapped in a using block on the inherited DisposableConnection. Besides Insert,
 * GetEntity, Update and Delete, it offers a next-id query and a predicate lookup by id.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.DataAccess.Classess
{
    public class categoryDA : mainDataBase , IDataAccess
    {
        public int Insert(categoryVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);

            }
         
        }
        public categoryVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<categoryVO>(id);

            }
        }
        public int GetNewID()
        {
            using (DisposableConnection)
            {
                // Next id is one past the highest: ids 1, 2, 9 give 10. An empty table gives a
                // null max, which isnull turns into 0, so the result is 1.
                return DisposableConnection.QueryFirst<int>("select isnull(max(id),0)+1 from category");

            }
        }

        public bool Update(categoryVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        public bool Delete(categoryVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }

        public List<categoryVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                // Builds a DapperExtensions equality predicate on Id, so the list holds the rows
                // with that id and is empty when none match.
                var items = DisposableConnection.GetList<categoryVO>(Predicates.Field<categoryVO>(f => f.Id, Operator.Eq, Id));
                return items.ToList();
            }
        }
    }
}
