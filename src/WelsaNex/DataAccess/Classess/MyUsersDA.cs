/*
 * Runs a caller-named stored procedure through Dapper and maps each result row to MyUsersVO by
 * column name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using WelsaNex.ValueObject;
using Dapper;

namespace WelsaNex.DataAccess.Classess
{
    public class MyUsersDA : mainDataBase,IDataAccess
    {
        public IEnumerable<MyUsersVO> SelectAll(string query, object sqlParameters)
        {
            using (this.DisposableConnection)
            {
                // query must be a procedure name, because of commandType. Dapper buffers by
                // default, so the rows are read before the using disposes the connection.
                return this.DisposableConnection.Query<MyUsersVO>(query, sqlParameters, commandType: CommandType.StoredProcedure);
            }
        }
    }
}
