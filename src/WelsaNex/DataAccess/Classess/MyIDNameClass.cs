/*
 * Runs sp_SelectNames for one id and returns its rows in a new DataTable, using the connection con
 * and closeConnection inherited from idNameTableClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.DataAccess.Classess    
{
    public class MyIDNameClass : idNameTableClass, IDisposable
    {
        /// <summary>
        /// The table is replaced on each SelectNames call, so each result holds only the rows of
        /// that call.
        /// </summary>
        private DataTable dt = new DataTable();


        public DataTable SelectNames(int _id)
        {
            dt = new DataTable();
            using (var cmd = new SqlCommand("sp_SelectNames", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    // The connection is opened directly here but closed through closeConnection in
                    // finally, which still runs when the exception is rethrown.
                    con.Open();
                    var dr = cmd.ExecuteReader();
                    dt.Load(dr);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            return dt;
        }
    }
}
