using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Data access for category rows.
    /// </summary>
    public class categoryDA : mainDataBase , IDataAccess
    {
        public int Insert(categoryVO vo)
        {
            using (DisposableConnection)
            {
                 int result = DisposableConnection.Insert(vo);
                return result;

            }
         
        }
        public categoryVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
               categoryVO result = DisposableConnection.Get<categoryVO>(id);
                return result;

            }
        }
        /// <summary>
        /// Computes the next id as max(id)+1, or 1 for an empty table; two callers running at the
        /// same time can receive the same value.
        /// </summary>
        public int GetNewID()
        {
            using (DisposableConnection)
            {
                int result =  DisposableConnection.QueryFirst<int>("select isnull(max(id),0)+1 from category") ;
                return result;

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

        /// <summary>
        /// Returns a list even though at most the rows matching one id come back; an unknown id
        /// gives an empty list.
        /// </summary>
        public List<categoryVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                var items = DisposableConnection.GetList<categoryVO>(Predicates.Field<categoryVO>(f => f.Id, Operator.Eq, Id));
                var list0 = items.ToList();
                return list0;
            }
        }
    }
}
