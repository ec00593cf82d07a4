/*
 * Reads process lists, delayed process items and per-user worksheets, and updates one process's
 * settings. Each method gets its command from GetSqlCommand, opens the connection, runs one
 * procedure, closes the connection in finally and rethrows errors. The select methods load a new
 * DataTable into the shared dt field. The delayed-items count depends on the static
 * mainDataBase.GlobalUser, so that user must be set before the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;

namespace WelsaNex.DataAccess.Classess
{
    public class MyProcessDA : ProcessDABase, IDisposable
    {
        /// <summary>
        /// Null until the first select assigns it. Each select replaces it, and tables returned
        /// earlier keep their own rows.
        /// </summary>
        private DataTable dt;

        public DataTable selectAll()
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_Process_SelectALL", CommandType.StoredProcedure))
            {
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

        public DataTable selectDelayedProcessItems()
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_Process_SelectDelyedItems", CommandType.StoredProcedure))
            {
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
        /// Returns the count as a DataTable holding whatever sp_Process_DelayedItemsCount selects
        /// for the access group of mainDataBase.GlobalUser.
        /// </summary>
        public DataTable selectDelayedProcessItemsCount()
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_Process_DelayedItemsCount", CommandType.StoredProcedure))
            {
                try
                {
                    openConnection();
                    // Adding the parameter after the connection opens is fine, because parameters
                    // are only sent when ExecuteReader runs.
                    cmd.Parameters.AddWithValue("@accessGroupID", mainDataBase.GlobalUser.ACCESS_GROUP_ID);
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
        /// Passes a begin and end process id, optional dates, a person and an item to
        /// sp_Proccess_SelectUserWorkSheet and returns its rows.
        /// </summary>
        public DataTable selectUserWorkSheet(int _beginProcessID,int _EndProccessID,DateTime?_startdate,DateTime?_enddate,int _person,int _item)
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_Proccess_SelectUserWorkSheet", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@beginProcessID", _beginProcessID);
                cmd.Parameters.AddWithValue("@EndProccessID", _EndProccessID);
                // @nc_Dates is true only when _startdate is null; _enddate does not affect it.
                // Example: a null start with a given end sends true, with @beginDate set to the
                // current time. A given start with a null end sends false, with @EndDate set to
                // the current time.
                cmd.Parameters.AddWithValue("@nc_Dates", !_startdate.HasValue);
                // Null dates are replaced with DateTime.Now, so neither date parameter is ever
                // sent as a null value.
                cmd.Parameters.AddWithValue("@beginDate", _startdate ?? DateTime.Now);
                cmd.Parameters.AddWithValue("@EndDate", _enddate ?? DateTime.Now);
                cmd.Parameters.AddWithValue("@Person", _person);
                cmd.Parameters.AddWithValue("@Item", _item);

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
        /// Sets the default delay and the edit-order-item permission of process _id, and returns
        /// the procedure's scalar.
        /// </summary>
        public int Update(int _id, int _defaultDelay, bool _AllowEditOrderItem )
        {
            object output = null;
            using (SqlCommand cmd = base.GetSqlCommand("sp_Process_Update", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@defaultDelay", _defaultDelay);
                cmd.Parameters.AddWithValue("@AllowEditOrderItem", _AllowEditOrderItem);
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
            // This conversion runs after the connection is closed and outside the try. A null
            // scalar gives 0. A DBNull makes Convert.ToInt32 throw InvalidCastException straight
            // to the caller.
            return Convert.ToInt32(output);
        }


    }
}
