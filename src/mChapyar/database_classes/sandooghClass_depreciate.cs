/*
 * Reads and writes rows of the sandoogh table, holding one row's id, name, memo and entry date in
 * fields exposed through properties. select opens the base connection, reads the row through
 * InitializeVariables and closes the connection again. selectAll and search hand back a live
 * SqlDataReader, which getList can turn into a list of instances that share this object's
 * connection. insert and update stamp entryDate with the server's current time. Most failures are
 * logged through errorHandler and reported as -1, false or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Uses con, GetSqlCommand, openConnection and closeConnection inherited from mainDataBase, so
    /// every query here runs on that one connection.
    /// </summary>
    public class sandooghClass_depreciate : mainDataBase
    {
        /// <summary>
        /// constructures of class    
        /// </summary>
        public sandooghClass_depreciate()
        {

        }

        #region properties

        /// <summary>
        /// Each field mirrors the sandoogh column of the same name and is filled only by
        /// InitializeVariables or the property setters.
        /// </summary>
        private Int32 id;
        private string name;
        private string memo;
        private DateTime entryDate;
        #endregion

        #region initialize variables
        /// <summary>
        /// Copies the reader's current row into the fields by column name. With isSingle true it
        /// first advances the reader itself, so pass false when the caller's own loop has already
        /// called Read. Returns false, leaving the fields unchanged, when the result has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    this.id = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, sandooghEnum.id.ToString());
                    this.name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, sandooghEnum.name.ToString());
                    this.memo = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, sandooghEnum.memo.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, sandooghEnum.entryDate.ToString());
                    
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the calling select or getList catches
                // it again and turns it into its own failure value.
                errorHandler.writeError(classEnum.sandooghClass, subErrors.initializeVariables, ex , false , "" , false , false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one new instance per remaining row of a reader, such as the one from selectAll or
        /// search; an empty result gives an empty list.
        /// </summary>
        public List<sandooghClass_depreciate> getList(SqlDataReader sdr)
        {
            List<sandooghClass_depreciate> list = new List<sandooghClass_depreciate>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        sandooghClass_depreciate tmp = new sandooghClass_depreciate();
                        // Each item gets this object's connection so it can run its own queries
                        // later.
                        tmp.con = this.con;
                        // false because the while loop has already advanced the reader to this
                        // row.
                        tmp.InitializeVariables(sdr, false);
                        list.Add(tmp);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.getList, ex , true , "" , false ,false );
                // On error the rows read so far are returned, rather than an empty list or an
                // exception.
                return list;
            }
        }
        #endregion

        #region SELECT @,@,@ ...
        /// <summary>
        /// Loads the row with the given id into this object; returns false when no row matches or
        /// the query fails.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdStr = "SELECT * FROM sandoogh WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.selectWithUniqueColumn, ex , true , "" , false , false);
                return false;
            }
            finally
            {
                // Runs on every path, so the connection is closed once the fields are copied and
                // the reader is not used again.
                this.closeConnection();
            }
        }
        #endregion

        #region SELECT  
        /// <summary>
        /// Returns an open reader over all rows, or null after logging an error. It neither opens
        /// nor closes the connection, so the connection must already be open, and the caller must
        /// consume and close the reader.
        /// </summary>
        public SqlDataReader selectAll()
        {
            try
            {
                string cmdStr = "SELECT * FROM sandoogh";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.selectAll, ex , true , "" , false , false);
                return null;
            }
        }

        public SqlDataReader search(string _str)
        {
            try
            {
                // Matches the pattern against name and memo joined as 'name - memo', with NULL
                // columns treated as empty, so one pattern can hit either field or text spanning
                // both.
                string cmdStr = "SELECT * FROM sandoogh WHERE CONCAT(ISNULL(" + sandooghEnum.name.ToString() + ",''),' - ',ISNULL(" + sandooghEnum.memo.ToString() + ",'')) LIKE @search";
                SqlCommand cmd = GetSqlCommand(cmdStr);

                // The search text goes through tools.replaceACharWithPercent with '*' and is then
                // bound as a parameter.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_str, true, '*'));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.search, ex , true , "" , false , false);
                return null;
            }
        }
        #endregion

        #region INSERT INTO
        public int insert(string _name, string _memo)
        {
            try
            {
                // OUTPUT INSERTED.id makes the statement return the new identity value, which
                // ExecuteScalar reads as the first column of the first row.
                string cmdStr = "INSERT INTO sandoogh (name,memo,entryDate) OUTPUT INSERTED.id VALUES (@name,@memo,@entryDate)";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@memo", _memo);
                // entryDate comes from dataBaseUtils.get_server_current_dateTime for this
                // connection string rather than from the local clock.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                object id = cmd.ExecuteScalar();
                // A DBNull result maps to -1, the same value returned after a logged exception, so
                // callers should treat any -1 as not inserted.
                Int32 finalId = (id == DBNull.Value ? -1 : Convert.ToInt32(id));
                return finalId;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.ordinaryInsert, ex , true , "" , false , false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region UPDATE
        public int update(Int32 _id , string _name , string _memo)
        {
            try
            {
                // Rewrites name and memo and resets entryDate to the server time on every update.
                // Returns the number of rows changed: 0 means no row had that id, and -1 means the
                // command failed.
                string cmdStr = "UPDATE sandoogh SET name=@name,memo=@memo,entryDate=@entryDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@memo", _memo);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                Int32 num = cmd.ExecuteNonQuery();
                return num;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.updateWithUniqueColumn, ex , true , "" , false , false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region DELETE
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM sandoogh WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // true only when at least one row was removed; a missing id gives false, just as
                // an error does.
                return (cmd.ExecuteNonQuery() > 0);
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sandooghClass, subErrors.deleteWithUniqueCloumn, ex , true , "" , false , false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region public access
        public Int32 ID
        {
            get
            {
                return this.id;
            }
            set {
                this.id = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set{
                this.name = value;
            }
        }

        public string MEMO
        {
            get
            {
                return this.memo;
            }
            set
            {
                this.memo = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return this.entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }
        #endregion
    }
}
