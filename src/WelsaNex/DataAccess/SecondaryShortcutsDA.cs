/*
 * Works on per-user secondary shortcuts through stored procedures: listing them, adding, updating,
 * deleting by user, and reading them through join procedures filtered by user and optionally by
 * direction or parent. Every method opens the inherited con with openConnection, runs one command,
 * and closes the connection in finally. The read methods load their reader into a local DataTable
 * and close the reader first; exceptions are rethrown as they are.
 */
namespace WelsaNex.DataAccess
{
    using BELNOREL.ChapyarBT;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class SecondaryShortcutsDA : mainDataBase
    {
        /// <summary>
        /// Returns every secondary shortcut row, with no user filter, in a new table.
        /// </summary>
        public DataTable SelectAll()
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblSecondaryShortcuts_SelectAll", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    // Rows are copied into the table before the reader is closed, so the table
                    // stays usable after the connection closes.
                    SqlDataReader reader = command.ExecuteReader();
                    table.Load(reader);
                    reader.Close();
                }
                return table;
            }
            catch (Exception)
            {
                // throw; keeps the original stack trace, and finally still closes the connection.
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        /// <summary>
        /// The master id and user id are sent with types inferred from the ints; the modifier keys
        /// go as NVarChar(33), so longer strings are cut to 33 characters.
        /// </summary>
        public void insert(int scd_mst_id, int scd_userid, string scd_modifierkeys)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblSecondaryShortcuts_insert", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@scd_mst_id", scd_mst_id);
                    command.Parameters.AddWithValue("@scd_userid", scd_userid);
                    command.Parameters.Add("@scd_modifierkeys", SqlDbType.NVarChar, 33).Value = scd_modifierkeys;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        /// <summary>
        /// Takes only a user id, unlike the other writers, which also send a master id.
        /// </summary>
        public void DeleteShortcutKeysByUserID(int userid)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblSecondaryShortcuts_DeleteShortcutKeysByUserID", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@scd_userid", userid);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        /// <summary>
        /// Sends the master id and user id but no key string, unlike Update, which also passes the
        /// modifier keys.
        /// </summary>
        public void UpdateShortcutKey(int scd_mst_id, int scd_userid)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblSecondaryShortcuts_UpdateShortcutKey", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@scd_mst_id", scd_mst_id);
                    command.Parameters.AddWithValue("@scd_userid", scd_userid);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        /// <summary>
        /// Takes the same three values as insert, sized the same way, and passes them to the update
        /// procedure.
        /// </summary>
        public void Update(int scd_mst_id, int scd_userid, string scd_modifierkeys)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblSecondaryShortcuts_update", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@scd_mst_id", scd_mst_id);
                    command.Parameters.AddWithValue("@scd_userid", scd_userid);
                    command.Parameters.Add("@scd_modifierkeys", SqlDbType.NVarChar, 33).Value = scd_modifierkeys;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        public DataTable SelectAllJoinMasterSecond(int scd_userid)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_JoinMasterSecond_SelectAll", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@userid", scd_userid);
                    SqlDataReader reader = command.ExecuteReader();
                    table.Load(reader);
                    reader.Close();
                }
                return table;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        public DataTable SelectByDirection(int scd_userid, string mst_direction)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_JoinMasterSecond_SelectByDirection", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@userid", scd_userid);
                    command.Parameters.Add(new SqlParameter("@mstdirection", mst_direction));
                    SqlDataReader reader = command.ExecuteReader();
                    table.Load(reader);
                    reader.Close();
                }
                return table;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

        public DataTable SelectByParent(int scd_userid, string mst_parent)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_JoinMasterSecond_SelectByParent", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@userid", scd_userid);
                    command.Parameters.Add(new SqlParameter("@mst_parent", mst_parent));
                    SqlDataReader reader = command.ExecuteReader();
                    table.Load(reader);
                    reader.Close();
                }
                return table;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }
    }
}
