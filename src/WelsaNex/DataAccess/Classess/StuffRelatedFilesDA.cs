/*
 * Calls stored procedures for records carrying a title, size limit, accepted extensions,
 * description and required flag, tied to a reference type and id. Each method builds a SqlCommand,
 * calls openConnection from mainDataBase, runs the command and calls closeConnection in finally,
 * so the connection is closed on success and on error. Select methods load the whole reader into a
 * new DataTable kept in the dt field before the connection closes. SelectAll and
 * SelectByRefTypeRefID also pass failures to ErrorHandler.writeError before rethrowing; the other
 * methods rethrow without logging.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.DataAccess.Classess
{
    public class StuffRelatedFilesDA:mainDataBase,IDisposable
    {

        /// <summary>
        /// Holds the table from the last select on this instance; each select assigns a new
        /// DataTable, so a table returned earlier is not changed by later calls.
        /// </summary>
        private DataTable dt;
        public DataTable select(int _id)
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_StuffRelatedFiles_SelectById", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    base.openConnection();
                    SqlDataReader reader = cmd.ExecuteReader();
                    dt = new DataTable();
                    // Load reads the reader to its end, so all rows are in memory before finally
                    // closes the connection.
                    dt.Load(reader);
                    return dt;
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    // Runs after the return or the throw, so the connection is closed even when
                    // ExecuteReader fails.
                    base.closeConnection();
                }
            }
        }

        public DataTable SelectAll()
        {
            try
            {
                using (SqlCommand cmd = base.GetSqlCommand("sp_StuffRelatedFiles_SelectAll", CommandType.StoredProcedure))
                {
                    try
                    {
                        base.openConnection();
                        SqlDataReader reader = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(reader);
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
            catch (Exception ex)
            {
                // Catches failures both from building the command and from the inner block, logs
                // them through ErrorHandler, then throws to the caller.
                ErrorHandler.writeError(ex);
                throw ex;
            }
        }


        public DataTable SelectByRefTypeRefID(refTypeEnum refType, int refID)
        {
            try
            {
                using (SqlCommand cmd = base.GetSqlCommand("sp_StuffRelatedFiles_Select_ByRefTypeRefID", CommandType.StoredProcedure))
                {
                    // refType is an enum, and AddWithValue infers the parameter type from it, so
                    // the procedure receives its numeric value.
                    cmd.Parameters.AddWithValue("@RefType", refType);
                    cmd.Parameters.AddWithValue("@RefID", refID);
                    try
                    {
                        base.openConnection();
                        SqlDataReader reader = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(reader);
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
            catch (Exception ex)
            {
                // Logs any failure from command setup or execution before passing it on to the
                // caller.
                ErrorHandler.writeError(ex);
                throw ex;
            }
            
        }

        public int insert(int _refID, int _refType, string _title, int _maxSize, string _acceptedExtensions, string _description, bool _isRequired)
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_StuffRelatedFilesInsert", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@maxSize", _maxSize);
                cmd.Parameters.AddWithValue("@acceptedExtensions", _acceptedExtensions);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@isRequired", _isRequired);
                // Output parameter that the procedure fills with the new row's id; it is added
                // before execution so that its value can be read afterwards.
                cmd.Parameters.Add("@id", SqlDbType.Int).Direction = ParameterDirection.Output;
                try
                {
                    base.openConnection();

                    cmd.ExecuteNonQuery();
                    int id = -1;
                    // When the output value is not integer text, TryParse fails and sets id to 0,
                    // replacing the -1 start value; a DBNull output, for example, turns into an
                    // empty string and the method returns 0.
                    int.TryParse(cmd.Parameters["@id"].Value.ToString(), out id);
                    return id;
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

        public int update(int _id, int _refID, int _refType, string _title, int _maxSize, string _acceptedExtensions, string _description, bool _isRequired)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                // Unlike the other methods, this command is bound to base.con directly instead of
                // being built by GetSqlCommand.
                cmd.Connection = base.con;
                cmd.CommandText = "StuffRelatedFiles_Update";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@maxSize", _maxSize);
                cmd.Parameters.AddWithValue("@acceptedExtensions", _acceptedExtensions);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@isRequired", _isRequired);
                try
                {
                    base.openConnection();
                    // Returns the row count ADO.NET reports, which is -1 when the procedure
                    // suppresses counts with SET NOCOUNT ON.
                    return cmd.ExecuteNonQuery();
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

        public bool delete(int _id)
        {
            using (SqlCommand cmd = base.GetSqlCommand("StuffRelatedFilesDelete", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    base.openConnection();
                    int result = cmd.ExecuteNonQuery();
                    // True only when a positive count is reported; an unknown id, or a procedure
                    // reporting -1, gives false.
                    return (result > 0);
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
