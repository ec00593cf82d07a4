/*
 * Reads all dashboard settings into a DataTable and changes a single setting by tag, each through
 * its own stored procedure. Both methods open the base class connection before executing and close
 * it in a finally block, so it is released whether the call succeeds or throws.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT;

namespace WelsaNex.DataAccess.Classess
{
    public class DashBoardSettingDA :mainDataBase, IDisposable
    {
        private DataTable initalaze = new DataTable();
        private DataTable dt;

         public DataTable SelectAll()
        {
            using (SqlCommand com = base.GetSqlCommand("sp_DasboardSetting_SelectAll", CommandType.StoredProcedure))
            {
                try
                {
                    base.openConnection();
                    SqlDataReader dr = com.ExecuteReader();
                    // A fresh table is created on each call and also kept in the dt field, so the
                    // field holds the latest result.
                    dt = new DataTable();
                    this.dt.Load(dr);
                    return dt;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    base.closeConnection();
                }
            }
        }       

        public int updateValue(string _tag,string _value)
        {
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = base.con;   
                com.CommandText = "sp_DasboardSetting_ChangeValue";
                com.CommandType = CommandType.StoredProcedure;
                // Both tag and value are sent as varchar(200). The method returns the
                // rows-affected count that the procedure reports.
                com.Parameters.Add("@tag", System.Data.SqlDbType.VarChar, 200).Value = _tag;
                com.Parameters.Add("@value", System.Data.SqlDbType.VarChar, 200).Value = _value;
                try
                {
                    base.openConnection();

                    return com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    base.closeConnection();
                }
            }
        }
        
    }
}
