/*
 * Maps TemplateDetailVO objects to their table through DapperExtensions, covering insert, fetch by
 * key, fetch by TemplateID, update and delete. Each method gets a connection from
 * DisposableConnection and disposes it when the call ends, so no connection is held between calls.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;

namespace WelsaNex.DataAccess
{
    namespace Classess
    {
        public class TemplateDetailDA : mainDataBase, IDataAccess
        {
            public int Insert(TemplateDetailVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    // Returns the key that DapperExtensions reports for the new row, converted to
                    // int.
                    return _conn.Insert<TemplateDetailVO>(vo);
                }
            }

            public TemplateDetailVO GetEntity(int id)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    return _conn.Get<TemplateDetailVO>(id);
                }
            }
            public System.Collections.Generic.List<TemplateDetailVO> GetByTemplateID(int TemplateID)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    // Filters with a TemplateID equality predicate; no matches gives an empty
                    // list.
                    return _conn.GetList<TemplateDetailVO>(Predicates.Field<TemplateDetailVO>(f => f.TemplateID, Operator.Eq, TemplateID)).ToList();
                }
            }
            public bool Update(TemplateDetailVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    // The bool reports whether DapperExtensions updated the row.
                    var _result = _conn.Update<TemplateDetailVO>(vo);
                    return _result;
                }
            }
            public bool Delete(TemplateDetailVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    // The row to delete is matched on the object's key.
                    return _conn.Delete<TemplateDetailVO>(vo);
                }
            }


        }
    }
}
