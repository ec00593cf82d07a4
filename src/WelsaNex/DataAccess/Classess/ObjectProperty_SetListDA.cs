/*
 * Reads and writes ObjectProperty_SetListVO records through DapperExtensions. Each call runs
 * inside a using block on DisposableConnection, so the connection value is disposed when the call
 * returns or throws. The single-record methods pass the object or id straight to the library,
 * which builds the SQL from the class mapping. GetByPropertyID filters on PropertyID in the
 * database and sorts by Priority in memory.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using System.Data;
using Dapper;
using DapperExtensions;

using WelsaNex.ValueObject.Enums;

namespace WelsaNex.DataAccess.Classess
{
    public class ObjectProperty_SetListDA : mainDataBase, IDataAccess
    {
        public int Insert(ObjectProperty_SetListVO vo)
        {
            using (DisposableConnection)
            {
                // The key DapperExtensions returns for the new row is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<ObjectProperty_SetListVO>(DisposableConnection, vo);
            }
        

        }
        public ObjectProperty_SetListVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Get<ObjectProperty_SetListVO>(DisposableConnection, id);
            }
        }

        public bool Update(ObjectProperty_SetListVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update<ObjectProperty_SetListVO>(DisposableConnection, vo);
            }
        }

        public bool Delete(ObjectProperty_SetListVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete<ObjectProperty_SetListVO>(DisposableConnection, vo);
            }
        }

        public List<ObjectProperty_SetListVO> GetByPropertyID(int propertyID)
        {
            using (DisposableConnection)
            {
                var result = DapperExtensions.DapperExtensions.GetList<ObjectProperty_SetListVO>(DisposableConnection,
                    Predicates.Field<ObjectProperty_SetListVO>(f => f.PropertyID, Operator.Eq, propertyID));
                // OrderBy is a stable sort, so rows with equal Priority keep the order the query
                // returned them in; a property with no rows yields an empty list.
                return result.OrderBy(p=>p.Priority).ToList();
            }
        }
    }
}
