/*
 * Provides create, read, update and delete for tablesEnumVO rows through DapperExtensions on the
 * base class's DisposableConnection, disposing it after each call. GetEntities selects rows by
 * EnumName, and GetByPropertyID selects rows whose Id field equals the given value.
 */
using System.Collections.Generic;
using System.Linq;
using DapperExtensions;
using Dapper;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using P = DapperExtensions.Predicates;

namespace WelsaNex.DataAccess.Classess
{
    public class tablesEnumDA : mainDataBase, IDataAccess
    {
        public int Insert(tablesEnumVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Insert<tablesEnumVO>(vo);
            }
        }
        public tablesEnumVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Get<tablesEnumVO>(id);
            }
        }
        public List<tablesEnumVO> GetEntities(string enumName)
        {
            using (base.DisposableConnection)
            {
                // Loads every row and compares EnumName in memory using exact, case-sensitive
                // string equality. ToList runs the filter before the connection is disposed.
                var result = base.DisposableConnection.GetList<tablesEnumVO>().Where(x => x.EnumName == enumName);
                return result.ToList();
            }
        }
        public bool Update(tablesEnumVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Update<tablesEnumVO>(vo);
            }
        }
        public bool Delete(tablesEnumVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Delete<tablesEnumVO>(vo);
            }
        }
        public List<tablesEnumVO> GetByPropertyID(int propertyID)
        {
            using (base.DisposableConnection)
            {
                // The predicate compares the Id field, not a property column, with propertyID, so
                // the list holds the rows whose Id equals that value, or is empty.
                var result = base.DisposableConnection.GetList<tablesEnumVO>(P.Field<tablesEnumVO>(f => f.Id, Operator.Eq, propertyID));

                return result.ToList();
            }
        }
    }
}
