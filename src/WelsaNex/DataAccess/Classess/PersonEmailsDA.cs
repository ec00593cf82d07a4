/*
 * Single-record create, read, update and delete for PersonEmailsVO through DapperExtensions, each
 * inside a using block on DisposableConnection so the connection value is disposed when the call
 * ends.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;

using Dapper;
using DapperExtensions;

using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Enums;

namespace WelsaNex.DataAccess.Classess
{
    public class PersonEmailsDA : mainDataBase, IDataAccess
    {
      

        public int Insert(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Insert<PersonEmailsVO>(DisposableConnection, vo);
            }
        }

        public PersonEmailsVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Get looks the row up by its mapped key and yields null when no row has that id.
                return DapperExtensions.DapperExtensions.Get<PersonEmailsVO>(DisposableConnection, id);
            }
        }

        public bool Update(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update<PersonEmailsVO>(DisposableConnection, vo);
            }
        }

        public bool Delete(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                // Delete matches the row by the key held in vo and returns whether a row was
                // removed.
                return DapperExtensions.DapperExtensions.Delete<PersonEmailsVO>(DisposableConnection, vo);
            }
        }
    }
}
