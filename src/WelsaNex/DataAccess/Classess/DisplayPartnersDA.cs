/*
 * Runs a stored procedure named by the caller and maps its rows to DisplayPartnersVO, disposing
 * the connection after the call.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using BELNOREL.ChapyarBT.DataAccess;
using Dapper;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class DisplayPartnersDA : mainDataBase, IDataAccess
    {
        private static readonly DisplayPartnersDA dal = new DisplayPartnersDA();

        #region شعب
        /// <summary>
        /// شعب
        /// </summary>
        public IEnumerable<DisplayPartnersVO> GetPartnersByFilterDA(string query, object sqlParameters)
        {
            using (DisposableConnection)
            {
                // query is the stored procedure name, not SQL text, and sqlParameters supplies its
                // named arguments as a Dapper parameter object.
                return DisposableConnection.Query<DisplayPartnersVO>(query, sqlParameters, commandType: System.Data.CommandType.StoredProcedure);
            }
        }
        #endregion

    }
}
