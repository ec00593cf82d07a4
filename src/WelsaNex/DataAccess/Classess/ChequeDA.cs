/*
 * Runs two cheque stored procedures and returns their result sets as DataTables. Each method
 * builds its command with GetSqlCommand, sets the command's Connection to the inherited con and
 * opens it. It then loads the reader into the shared dt field and closes the connection in
 * finally.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace WelsaNex.DataAccess.Classess
{
    public class ChequeDA : mainDataBase
    {
        /// <summary>
        /// Both methods replace this field on every call. A table already returned stays the same
        /// object, so a later call does not alter it.
        /// </summary>
        DataTable dt;
        public DataTable SelectUpPast(DateTime dateTime, int type)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_Chequ_UpPastList", CommandType.StoredProcedure))
            {
              
                // These names must match the parameters that sp_Chequ_UpPastList declares.
                cmd.Parameters.Add(new SqlParameter("@ChequeDate", dateTime));
                cmd.Parameters.Add(new SqlParameter("@ChequeType", type));
                cmd.Connection = con;
                try
                {
                    openConnection();
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt = new DataTable();
                    // Load reads the whole result set before returning, so closing the connection
                    // in finally afterward does not lose rows.
                    dt.Load(dr);
                    return dt;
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
        }
        public DataTable SelectUpPastCount()
        {
            using (SqlCommand cmd = GetSqlCommand("sp_Chequ_UpPastListCount", CommandType.StoredProcedure))
            {
                cmd.Connection = con;
                try
                {
                    openConnection();
                    // This procedure takes no parameters, and its result shape is whatever
                    // sp_Chequ_UpPastListCount returns.
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(dr);
                    return dt;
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
        }
    }
}
