/*
 * Reads, inserts, updates and deletes single ObjectPropertyRelationVO records with
 * DapperExtensions, which builds the SQL from the VO's table and key mapping. Each method wraps
 * the inherited DisposableConnection in a using block, so that connection is disposed when the
 * call ends.
 */
using System.Data.SqlClient;
using System.Data.Sql;
using BELNOREL.ChapyarBT.DataAccess;
using DapperExtensions;
using BELNOREL.ChapyarBT;
using WelsaNex.ValueObject;

namespace WelsaNex.DataAccess.Classess
{
    public class ObjectPropertyRelationDA : mainDataBase, IDataAccess
    {
        public ObjectPropertyRelationVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                // Looks the record up by its key value. Get yields null when no row matches.
                return this.DisposableConnection.Get<ObjectPropertyRelationVO>(id);
            }
        }

        public int Insert(ObjectPropertyRelationVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }

        public bool Update(ObjectPropertyRelationVO vo)
        {
            using (this.DisposableConnection)
            {
                // Returns the library's result for whether the row matching the VO's key was
                // updated.
                return this.DisposableConnection.Update(vo);
            }
        }

        public bool Delete(ObjectPropertyRelationVO vo)
        {
            using (this.DisposableConnection)
            {
                // Deletes the row matched by the VO's key and returns the library's success flag.
                return this.DisposableConnection.Delete(vo);
            }
        }
    }
}
