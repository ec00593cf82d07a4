/*
 * Reads process rows through two stored procedures and returns each result as a DataTable.
 * SelectProcess_PermittedBy uses the plain query when no user is given and the user-specific
 * procedure otherwise. Both send -1 for an unset flow, process or delete state.
 */
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;


using Dapper;

using BELNOREL.ChapyarBT.BUS;


namespace BELNOREL.ChapyarBT.DataAccess
{
    public class ProcessDABase : processesClass, IDataAccess
    {
        public DataTable SelectProcessBy(int _flowID = -1, int _processID = -1, int _isDelete = -1)
        {
            using (SqlCommand comman = GetSqlCommand("sp_selectProcess", CommandType.StoredProcedure))
            {
                // The using block disposes the shared connection when the method returns, after
                // Load has read every row into the table.
                using (con)
                {
                    // @nc_isDelete is true when _isDelete is -1, meaning no delete state was
                    // chosen. The default call sends @nc_isDelete 1 with @isDelete -1, @flowID -1
                    // and @processID -1.
                    comman.Parameters.AddWithValue("@nc_isDelete", (_isDelete == -1));
                    comman.Parameters.AddWithValue("@isDelete", _isDelete);
                    comman.Parameters.AddWithValue("@flowID", _flowID);

                    comman.Parameters.AddWithValue("@processID", _processID);

                    openConnection();
                    SqlDataReader dataReader = comman.ExecuteReader();
                    DataTable data = new DataTable();
                    data.Load(dataReader);
                    return data;
                }
            }
        }

        public DataTable SelectProcess_PermittedBy(int _flowID = -1, int _processID = -1, int _isDelete = -1, int UserID = -1)
        {
            // A UserID of -1, the default, falls back to SelectProcessBy with the same arguments.
            if (UserID == -1)
            {

                return SelectProcessBy(_flowID, _processID, _isDelete);
            }
            else
            {
                using (SqlCommand comman = GetSqlCommand("sp_selectProcess_Permitted", CommandType.StoredProcedure))
                {
                    using (con)
                    {
                        comman.Parameters.AddWithValue("@nc_isDelete", (_isDelete == -1));
                        comman.Parameters.AddWithValue("@isDelete", _isDelete);
                        comman.Parameters.AddWithValue("@flowID", _flowID);
                        comman.Parameters.AddWithValue("@processID", _processID);
                        comman.Parameters.AddWithValue("@UserID", UserID);
                        openConnection();
                        SqlDataReader dataReader = comman.ExecuteReader();
                        DataTable data = new DataTable();
                        data.Load(dataReader);
                        return data;
                    }
                }
            }

        }
    }
}
