/*
 * Calls the tblMasterShortcuts stored procedures to list, insert, update, delete and search master
 * shortcuts. Each method opens the inherited con through openConnection, runs one command, and
 * closes it in finally, so no connection stays open between calls; failures are rethrown
 * unchanged. The reader and table fields are shared by the two read methods and replaced on each
 * of their calls.
 */
namespace WelsaNex.DataAccess
{
    using BELNOREL.ChapyarBT;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class MasterShortcutsDA : mainDataBase
    {
        /// <summary>
        /// Reader shared by the read methods; each closes it before the connection is closed.
        /// </summary>
        private SqlDataReader dr;

        /// <summary>
        /// A new table is created for each read, so a table returned earlier is not changed by a
        /// later call.
        /// </summary>
        private DataTable dt;

        public DataTable SelectAllMasterShortcuts()
        {
            this.dt = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblMasterShortcuts_SelectAll", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    this.dr = command.ExecuteReader();
                    this.dt.Load(this.dr);
                    this.dr.Close();
                }
                return this.dt;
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
        /// Text parameters are sent as NVarChar with fixed sizes, 120 for most and 33 for the
        /// modifier keys; SqlClient cuts longer strings to those sizes.
        /// </summary>
        public void InsertToMaster(string mst_direction, string mst_caption, bool mst_isrestricted, string mst_modifierkeys, string mst_parent, string mst_function)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblMasterShortcuts_insert", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add("@mst_direction", SqlDbType.NVarChar, 120).Value = mst_direction;
                    command.Parameters.Add("@mst_caption", SqlDbType.NVarChar, 120).Value = mst_caption;
                    command.Parameters.Add("@mst_isrestricted", SqlDbType.Bit).Value = mst_isrestricted;
                    command.Parameters.Add("@mst_modifierkeys", SqlDbType.NVarChar, 33).Value = mst_modifierkeys;
                    command.Parameters.Add("@mst_parent", SqlDbType.NVarChar, 120).Value = mst_parent;
                    command.Parameters.Add("@mst_function", SqlDbType.NVarChar, 120).Value = mst_function;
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
        /// AddWithValue first sees an empty string, but its Value is replaced by id right away, so
        /// the procedure receives the integer. The method always returns null.
        /// </summary>
        public MasterShortcutsDA Delete(int id)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblMasterShortcuts_delete", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@mst_id", "").Value = id;
                    command.ExecuteNonQuery();
                }
                return null;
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
        /// No id is sent, only the four shortcut values with the same sizes as InsertToMaster; the
        /// method always returns null.
        /// </summary>
        public MasterShortcutsDA Update(string mst_direction, string mst_caption, bool mst_isrestricted, string mst_modifierkeys)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("sp_tblMasterShortcuts_update", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add("@mst_direction", SqlDbType.NVarChar, 120).Value = mst_direction;
                    command.Parameters.Add("@mst_caption", SqlDbType.NVarChar, 120).Value = mst_caption;
                    command.Parameters.Add("@mst_isrestricted", SqlDbType.Bit).Value = mst_isrestricted;
                    command.Parameters.Add("@mst_modifierkeys", SqlDbType.NVarChar, 33).Value = mst_modifierkeys;
                    command.ExecuteNonQuery();
                }
                return null;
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
        /// The caption goes to the join procedure as NVarChar(120), and the rows it returns are
        /// loaded into a fresh table.
        /// </summary>
        public DataTable SearchByCaption(string caption)
        {
            this.dt = new DataTable();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_JoinMasterSecond_SearchCaption", base.con))
                {
                    base.openConnection();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add("@mst_caption", SqlDbType.NVarChar, 120).Value = caption;
                    this.dr = command.ExecuteReader();
                    this.dt.Load(this.dr);
                    this.dr.Close();
                }
                return this.dt;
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
