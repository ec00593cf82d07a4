/*
 * Runs a stored procedure named by the caller, with Dapper turning the parameter object into
 * procedure parameters and mapping the result rows to DefaultKalaSizeVO.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT;
using WelsaNex.ValueObject;
using Dapper;


namespace WelsaNex.DataAccess.Classess
{
    public class DefaultKalaSizeDA : mainDataBase, IDisposable
    {
        private DataTable dt = new DataTable();

        public IEnumerable<DefaultKalaSizeVO> DeleteQtyOrDimension(string query, object sqlParameters)
        {
            using (base.DisposableConnection)
            {
                // Buffered is true, so every row is read into memory before the using block
                // disposes the connection.
                return this.DisposableConnection.Query<DefaultKalaSizeVO>(query, sqlParameters,null,true,null,CommandType.StoredProcedure);
            }
        }        
        
    }
}
