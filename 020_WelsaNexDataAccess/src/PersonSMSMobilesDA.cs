using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using WelsaNex.ValueObject;
using DapperExtensions;
using Dapper;

namespace WelsaNex.DataAccess
{
    /// <summary>
    /// Mobile numbers used for text messages, mapped through DapperExtensions.
    /// </summary>
    public class PersonSMSMobilesDA : mainDataBase,IDataAccess
    {
        /// <summary>
        /// Returns the key DapperExtensions reports for the new row.
        /// </summary>
        public int Insert(PersonSMSMobilesVO vo)
        {
            // The using block disposes the connection when the call ends, so each call gets it
            // once.
            using (DisposableConnection)
            {
                var result = DisposableConnection.Insert(vo);
                return result;
            }
        }

        public PersonSMSMobilesVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Get<PersonSMSMobilesVO>(id);
                return result;
            }
        }

        public bool Update(PersonSMSMobilesVO vo)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Update(vo);
                return result;
            }
        }

        public bool Delete(PersonSMSMobilesVO vo)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Delete(vo);
                return result;
            }
        }
    }
}
