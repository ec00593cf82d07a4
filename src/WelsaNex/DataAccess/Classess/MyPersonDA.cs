/*
 * Reads person and visitor lists and updates a person's visitor settings through stored
 * procedures. The two select methods build their commands on the inherited con and replace the
 * shared dt field on each call, while UpdateVisitor gets its command from GetSqlCommand. Each
 * method opens the connection, runs one command and closes the connection in finally, rethrowing
 * any error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;


namespace WelsaNex.DataAccess.Classess
{
    public class MyPersonDA :mainDataBase, IDisposable
    {
        /// <summary>
        /// Replaced by each select before it is returned, so this empty initial table is never
        /// handed out.
        /// </summary>
        private DataTable dt = new DataTable();


         public DataTable selectAllVisitors()
         {
             using (SqlCommand cmd = new SqlCommand("sp_Visitors_SelectALL", con))
             {
                 cmd.CommandType = CommandType.StoredProcedure;
                 try
                 {
                     openConnection();
                     using (SqlDataReader sdr = cmd.ExecuteReader())
                     {
                         dt = new DataTable();
                         dt.Load(sdr);
                     }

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

        /// <summary>
        /// Loads every row of sp_Persons_SelectAll into a new table, replacing the one left by
        /// selectAllVisitors or an earlier call.
        /// </summary>
        public DataTable selectAll()
        {
            using (SqlCommand cmd = new SqlCommand("sp_Persons_SelectAll", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdr);
                    }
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

        /// <summary>
        /// Sets whether person _id is a visitor and their default commission percent. The
        /// procedure's scalar is returned as an int.
        /// </summary>
        public int UpdateVisitor(int _id,bool _isVisitor,decimal _DefaultCommissionPercent)
        {
            object output = null;

            using(SqlCommand cmd= GetSqlCommand("sp_Vistore_Upadete",System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@isVisitor", _isVisitor);
                cmd.Parameters.AddWithValue("@DefaultCommissionPercent",_DefaultCommissionPercent);
                try
                {
                    openConnection();
                    output = cmd.ExecuteScalar();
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
            // A DBNull scalar gives -1. A missing result set gives null, which converts to 0.
            return Convert.ToInt32((output==DBNull.Value?-1:output));
        }

    }
}
