/*
 * Runs a fixed set of stored procedures that read, insert, update and delete date status rows. It
 * uses the connection con and the openConnection/closeConnection pair inherited from mainDataBase.
 * Every method follows the same order: build a command on con, open the connection inside the
 * using block, mark the command as a stored procedure, execute, then close the connection in
 * finally so it is released on success and failure alike. Read methods copy a reader into a fresh
 * DataTable, while write methods return nothing, a row count or a bool derived from it. Errors are
 * rethrown unchanged once the connection has been closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WelsaNex.DataAccess.Classess
{

    public class DateStatusDA : BELNOREL.ChapyarBT.mainDataBase
    {
        /// <summary>
        /// Used only by SelectAllDateStatus and GetListOfRepeatDate; SearchByDate, SearchByDay and
        /// GetListByDate declare a local dr of the same name, so they leave this field untouched.
        /// </summary>
        private SqlDataReader dr;
        /// <summary>
        /// Replaced with a new DataTable at the start of each read call, so a table returned
        /// earlier is never refilled by a later call; the field only holds the latest result.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Takes no parameters and returns every row the procedure yields; Load drains the reader,
        /// which is then closed before finally closes the connection.
        /// </summary>
        public DataTable SelectAllDateStatus()
        {
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_tblDateStatus", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                // throw; rethrows the original exception with its stack trace intact, and the
                // finally block runs as it propagates, so the connection is closed before the
                // caller sees the error.
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public DataTable GetListOfRepeatDate(int repeatdate)
        {
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_SelectByRepeatDate", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // SmallInt holds -32768 to 32767, so an int outside that range, such as 40000,
                    // makes the parameter conversion fail when the command executes rather than
                    // being cut down.
                    cmd.Parameters.Add("@hld_repeatdate", SqlDbType.SmallInt).Value = repeatdate;
                    dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public DataTable SearchByDate(DateTime hld_date)
        {
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_SelectByDate", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // SmallDateTime keeps no seconds and has a narrower range than DateTime; a
                    // value outside that range makes the call fail.
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = hld_date;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public DataTable SearchByDay(int hld_day)
        {
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_SelectByDay", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_day", SqlDbType.SmallInt).Value = hld_day;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public DataTable GetListByDate(DateTime _datetime)
        {
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_GetListByDate", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = _datetime;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The parameter dt is a DateTime that hides the DataTable field of the same name, so this
        /// method neither reads nor replaces that field.
        /// </summary>
        public int GetRepeatStatus(DateTime dt)
        {
            int RealStatus = 0;
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_GetRepeatStatus", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = dt;
                    // The scalar is turned into text and then parsed. If the procedure yields no
                    // row, ExecuteScalar returns null and ToString throws; a database null or a
                    // non-numeric value makes int.Parse throw. Either error reaches the caller
                    // through the rethrow.
                    RealStatus = int.Parse(cmd.ExecuteScalar().ToString());
                }
                return RealStatus;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through an exception.
        /// </summary>
        public void Insert(DateTime hldDate, int hldDay, int hldStatus , int hldrepeat)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_tblDateStatus_insert", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = hldDate;
                    cmd.Parameters.Add("@hld_day", SqlDbType.SmallInt).Value = hldDay;
                    cmd.Parameters.Add("@hld_status", SqlDbType.SmallInt).Value = hldStatus;
                    cmd.Parameters.Add("@Hld_repeatdate", SqlDbType.SmallInt).Value = hldrepeat;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public void UpdateSingle(DateTime hldDate, DateTime  newhldDate ,int hldDay, int hldStatus, int hldrepeatdate)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_DateStatus_update", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_newdate", SqlDbType.SmallDateTime).Value = newhldDate;
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = hldDate;
                    cmd.Parameters.Add("@hld_day", SqlDbType.SmallInt).Value = hldDay;
                    cmd.Parameters.Add("@hld_status", SqlDbType.SmallInt).Value = hldStatus;
                    cmd.Parameters.Add("@hld_repeatdate", SqlDbType.SmallInt).Value = hldrepeatdate;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Unlike UpdateSingle, this returns the count from ExecuteNonQuery so the caller can see
        /// how many rows changed; that count is -1 when the procedure turns off row counting.
        /// </summary>
        public int UpdateByRepeat(DateTime hldOldDate, DateTime hldnewDate, int hldDay, int hldStatus, int hldrepeatdate)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_DateStatus_updatebyrepeat", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_olddate", SqlDbType.SmallDateTime).Value = hldOldDate;
                    cmd.Parameters.Add("@hld_newdate", SqlDbType.SmallDateTime).Value = hldnewDate;
                    cmd.Parameters.Add("@hld_day", SqlDbType.Int).Value = hldDay;
                    cmd.Parameters.Add("@hld_status", SqlDbType.SmallInt).Value = hldStatus;
                    cmd.Parameters.Add("@hld_repeatdate", SqlDbType.SmallInt).Value = hldrepeatdate;
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool DeleteDate(DateTime hld_date)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_DeleteDate", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@hld_date", SqlDbType.SmallDateTime).Value = hld_date;
                    int i = cmd.ExecuteNonQuery();
                    // Any positive count maps to true; zero, and the -1 reported when the
                    // procedure turns off row counting, both map to false.
                    if (i > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the affected-row count straight from ExecuteNonQuery; the finally block closes
        /// the connection after that value has been computed.
        /// </summary>
        public int DeleteAll()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_DeleteAll", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
    }
}
