/*
 * Lists transaction documents related to a caller-chosen set of sarfasl entries, sent to a stored
 * procedure as one string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;

namespace WelsaNex.DataAccess.Classess
{
    public class MyTransActionSanadDA : transactionSanadClass
    {
        public DataTable SelectRelToSarfasl(string _SelectedSarfasls)
        {
            // A local table, so every call returns its own independent result.
            DataTable dt = new DataTable();
            using (SqlCommand cmd=base.GetSqlCommand("sp_transactionSanad_SelectRelToSarfasl",System.Data.CommandType.StoredProcedure))
            {
                // Size -1 makes the parameter varchar(max), so a long selection is not cut to a
                // fixed length. The string's format is left to the procedure.
                cmd.Parameters.Add("@SelectedSarfasl",System.Data.SqlDbType.VarChar, -1).Value = _SelectedSarfasls;
                try
                {
                    openConnection();
                    using(SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        dt.Load(sdr);
                    }
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
                return dt;
            }

        }

    }
}
