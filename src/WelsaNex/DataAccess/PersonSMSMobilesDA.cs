/*
 * Inserts, fetches, updates and deletes PersonSMSMobilesVO rows through DapperExtensions, each
 * call wrapped in using on the inherited DisposableConnection so the connection is disposed when
 * it returns.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using WelsaNex.ValueObject;
using DapperExtensions;
using Dapper;

namespace WelsaNex.DataAccess
{
    public class PersonSMSMobilesDA : mainDataBase,IDataAccess
    {
        /// <summary>
        /// Returns the int that DapperExtensions gives back for the inserted row.
        /// </summary>
        public int Insert(PersonSMSMobilesVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);
            }
        }

        public PersonSMSMobilesVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<PersonSMSMobilesVO>(id);
            }
        }

        /// <summary>
        /// Returns the bool DapperExtensions reports for the update.
        /// </summary>
        public bool Update(PersonSMSMobilesVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }

        public bool Delete(PersonSMSMobilesVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
    }
}
