/*
 * Maps rows of the WrapupLog table to an in-memory object and runs the table's select, insert,
 * update and delete statements through the inherited con connection. Readers flow into
 * InitializeVariables, which copies one row into the fields; getList drives it over many rows and
 * select drives it for a single id. select, insert, the update methods and the delete methods call
 * openConnection before executing and closeConnection in finally. selectByWrapupIDStatus and
 * selectRelToColumn return an open SqlDataReader and call neither, so the caller handles the
 * connection and the reader. Every catch logs through ErrorHandler.writeError with an
 * operation-specific sub-error code and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT;
using System.Data.OleDb;
using System.Linq;

namespace BELNOREL.ChapyarBT
{
    public class WrapupLogClass : mainDataBase
    {
        #region fields
        /// <summary>
        /// Each field mirrors one WrapupLog column, and InitializeVariables reads each column by
        /// the name of the matching WrapupLogEnum member.
        /// </summary>
        private int id;
        private int wrapupID;
        private WrapupLogStatusEnum status;
        private DateTime entryDate;
        private DateTime sendDate;
        private string descriptionLog;
        private int telegramRequestID;
        #endregion fields
        
        /// <summary>
        /// Leaves every field at its default, so an instance is usually filled afterwards by
        /// select, InitializeVariables or init.
        /// </summary>
        public WrapupLogClass()
        {
        }
        /// <summary>
        /// With isSingle true this advances the reader itself and reads its first row; with
        /// isSingle false it assumes the caller has already called Read, as getList does, and reads
        /// the current row. Returns true when the reader has rows. Otherwise it resets the fields
        /// to 0, UnKnown, default DateTime and null, and returns false, so a reused instance never
        /// keeps values from an earlier row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                   if (isSingle) sdr.Read();
                   id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.id.ToString());
                   wrapupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.wrapupID.ToString());
                   // The column is read as Int32 and then cast, so the stored number must match a
                   // WrapupLogStatusEnum value.
                   status = (WrapupLogStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.status.ToString());
                   entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, WrapupLogEnum.entryDate.ToString());
                   sendDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, WrapupLogEnum.sendDate.ToString());
                   descriptionLog = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, WrapupLogEnum.descriptionLog.ToString());
                   telegramRequestID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupLogEnum.telegramRequestID.ToString());

                   return true;
                }
                else
                {
                   id = 0;
                   wrapupID = 0;
                   status = WrapupLogStatusEnum.UnKnown;
                   entryDate = new DateTime();
                   sendDate = new DateTime();
                   descriptionLog = null;
                   telegramRequestID = 0;
                   return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.ERROR_NO_SPECIFIC_MSG, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds an instance from given values without touching the database.
        /// </summary>
        public WrapupLogClass(int _id, int _wrapupID, WrapupLogStatusEnum _status, DateTime _entryDate, DateTime _sendDate, string _descriptionLog, int _telegramRequestID)
        {
            this.id = _id;
            this.wrapupID = _wrapupID;
            this.status = _status;
            this.entryDate = _entryDate;
            this.sendDate = _sendDate;
            this.descriptionLog = _descriptionLog;
            this.telegramRequestID = _telegramRequestID;
        }
        /// <summary>
        /// Makes a new instance for each row and passes isSingle false, because the while loop's
        /// Read has already positioned the reader. A reader with no rows yields an empty list, not
        /// null. The reader is read here but not closed.
        /// </summary>
        public List<WrapupLogClass> getList(SqlDataReader sdr)
        {
            List<WrapupLogClass> list = new List<WrapupLogClass>();
            try
            {
              if (sdr.HasRows)
                  while (sdr.Read())
                  {
                      WrapupLogClass wrapuplogTemp = new WrapupLogClass();
                      wrapuplogTemp.InitializeVariables(sdr, false);
                      list.Add(wrapuplogTemp);
                  }
              return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.SELECT_NO_DATA, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all seven field values from another instance, with no database access; a null
        /// argument throws a NullReferenceException on the first field access.
        /// </summary>
        public void init(WrapupLogClass WrapupLogC)
        {
            this.id = WrapupLogC.id;
            this.wrapupID = WrapupLogC.wrapupID;
            this.status = WrapupLogC.status;
            this.entryDate = WrapupLogC.entryDate;
            this.sendDate = WrapupLogC.sendDate;
            this.descriptionLog = WrapupLogC.descriptionLog;
            this.telegramRequestID = WrapupLogC.telegramRequestID;
        }
        /// <summary>
        /// Fills this instance from the row with the given id. All rows are read through
        /// InitializeVariables before the finally block closes the connection. Returns false, with
        /// the fields reset, when no row has that id.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string stm = "SELECT * FROM WrapupLog WHERE "+WrapupLogEnum.id+"=@"+WrapupLogEnum.id;
                SqlCommand cmd = new SqlCommand(stm,con);
                cmd.Parameters.AddWithValue("@"+WrapupLogEnum.id+"", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.SELECT_ERROR, ex);
				throw ex;
			}
			finally
            {
                closeConnection(); 
            }
		}
        /// <summary>
        /// Unlike select, this neither opens nor closes the connection. The caller must have con
        /// open before the call and must read and dispose the returned reader. The status is bound
        /// as its int value.
        /// </summary>
        public SqlDataReader selectByWrapupIDStatus(int	_wrapupID,WrapupLogStatusEnum _status)
        {
            try
            {
                string stm = "SELECT * FROM WrapupLog WHERE "+WrapupLogEnum.wrapupID	+"=@"+WrapupLogEnum.wrapupID	 + " AND "+WrapupLogEnum.status+"=@"+WrapupLogEnum.status;
                SqlCommand cmd = new SqlCommand(stm,con);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.wrapupID	+"",_wrapupID);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.status+"",(int)_status);

                    return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.SELECT_BY_COLUMN_FAILURE, ex);
				throw ex;
            }
        }
        public SqlDataReader selectRelToColumn(string columnName="",object value=null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null)
                    throw new ArgumentException("Invalid column name", "columnName");
                if (orderByColumn != "" && Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == orderByColumn.ToLower()).FirstOrDefault() == null)
                    throw new ArgumentException("Invalid column name", "orderByColumn");
                if (groupByColumn != "" && Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == groupByColumn.ToLower()).FirstOrDefault() == null)
                    throw new ArgumentException("Invalid column name", "groupByColumn");
                string stm = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM WrapupLog WHERE 1=1 "
                    + (columnName != "" ? " AND "+columnName+"=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn!= "" ? " ORDER BY "+orderByColumn+" " : "");
                SqlCommand cmd = new SqlCommand(stm, con);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.SELECT_INVALID_COl, ex);
                throw ex;
            }
        }
        /// <summary>
        /// The single batch inserts a row, captures the new identity through OUTPUT INSERTED.id
        /// into a table variable, and selects it inside one transaction. ExecuteScalar then returns
        /// that id from the first column of the first row. entryDate comes from the server clock
        /// through dataBaseUtils, sendDate is stored as NULL, and telegramRequestID starts at -1.
        /// The caller only supplies the wrapup id, the status and the description.
        /// </summary>
        public int insert(int _wrapupID,WrapupLogStatusEnum _status,string _descriptionLog)
        {
            try
            {
                string stm = "BEGIN TRANSACTION; " + "  DECLARE @output_t table (id int); " + "  INSERT INTO WrapupLog (" + WrapupLogEnum.wrapupID	+","+WrapupLogEnum.status+","+WrapupLogEnum.entryDate	+","+WrapupLogEnum.sendDate	+","+WrapupLogEnum.descriptionLog	+","+WrapupLogEnum.telegramRequestID	+") " + "  OUTPUT INSERTED.id INTO @output_t VALUES (@"+WrapupLogEnum.wrapupID	+",@"+WrapupLogEnum.status+",@"+WrapupLogEnum.entryDate	+",@"+WrapupLogEnum.sendDate	+",@"+WrapupLogEnum.descriptionLog	+",@"+WrapupLogEnum.telegramRequestID	+"); " + "  SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = new SqlCommand(stm,con);
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.wrapupID	+"",_wrapupID);
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.status+"",_status);
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.entryDate+"",dataBaseUtils.get_server_current_dateTime());
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.sendDate	+"",DBNull.Value);
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.descriptionLog+"",_descriptionLog);
                        cmd.Parameters.AddWithValue("@"+WrapupLogEnum.telegramRequestID+"",-1);
                        openConnection();
                        object o = cmd.ExecuteScalar();
                        // A DBNull result is reported as -1; otherwise the captured id is
                        // converted to int.
                        return o == DBNull.Value ? -1 : Convert.ToInt32(o);   
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.INSERT_FAILURE, ex);
				throw ex;
			}
			finally
            {
                closeConnection(); 
            }
		}
        /// <summary>
        /// Overwrites all six data columns of the row with the given id, including entryDate, so
        /// callers pass the current values of any columns they want to keep. Returns the number of
        /// rows affected, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id,int _wrapupID,WrapupLogStatusEnum _status,DateTime _entryDate,DateTime _sendDate,string _descriptionLog,int _telegramRequestID)
        {
            try
            {
                string stm = "UPDATE WrapupLog SET "
                    + "" + WrapupLogEnum.wrapupID	+"=@"+WrapupLogEnum.wrapupID	+"" + ","
                    + "" + WrapupLogEnum.status+"=@"+WrapupLogEnum.status+"" + ","
                    + "" + WrapupLogEnum.entryDate	+"=@"+WrapupLogEnum.entryDate	+"" + ","
                    + "" + WrapupLogEnum.sendDate	+"=@"+WrapupLogEnum.sendDate	+"" + ","
                    + "" + WrapupLogEnum.descriptionLog	+"=@"+WrapupLogEnum.descriptionLog	+"" + ","
                    + "" + WrapupLogEnum.telegramRequestID	+"=@"+WrapupLogEnum.telegramRequestID	+""
                    + " WHERE " + WrapupLogEnum.id + "=@" + WrapupLogEnum.id + "";
                SqlCommand cmd = new SqlCommand(stm,con);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.id+"",_id);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.wrapupID	+"",_wrapupID);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.status+"",(int)_status);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.entryDate	+"",_entryDate);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.sendDate	+"",_sendDate);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.descriptionLog	+"",_descriptionLog);
                    cmd.Parameters.AddWithValue("@"+WrapupLogEnum.telegramRequestID	+"",_telegramRequestID);
                    openConnection();
                    return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.UPDATE_FAILURE, ex);
				throw ex;
			}
			finally
            {
                closeConnection(); 
            }
		}
        /// <summary>
        /// The column name is checked case-insensitively against the WrapupLogEnum member names;
        /// "STATUS" matches status, for example. An unknown name returns -1 before any SQL runs,
        /// which callers can tell apart from 0, meaning no row with that id.
        /// </summary>
        public int updateColumn(int _id,string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;
                string stm = "UPDATE WrapupLog SET " + columnName + "=@cn WHERE " + WrapupLogEnum.id + "=@" + WrapupLogEnum.id + "";
                SqlCommand cmd = new SqlCommand(stm, con);
                cmd.Parameters.AddWithValue("@" + WrapupLogEnum.id + "", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.UPDATE_INVALID_COl, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column in every row whose whereColumnName equals whereValue and also stamps
        /// modifyDate with the server time. Both names must match a WrapupLogEnum member, ignoring
        /// case, or -1 is returned without running SQL. A null value for either argument is bound
        /// as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName,object setValue,object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;

                // SQL equality with NULL is never true, so a null whereValue matches no rows and
                // the call returns 0.
                string stm = "UPDATE WrapupLog SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(stm, con);
                cmd.Parameters.AddWithValue("@s", (setValue == null ? DBNull.Value : setValue));
                cmd.Parameters.AddWithValue("@w", (whereValue == null ? DBNull.Value : whereValue));
                cmd.Parameters.AddWithValue("@modifyDate", BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.UPDATE_ERROR_INPUT, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row with that id was removed, and false when none
        /// existed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string stm = "DELETE FROM WrapupLog WHERE id=@id";
                SqlCommand cmd = new SqlCommand(stm,con);
                    cmd.Parameters.AddWithValue("@id",_id);
                    openConnection();
                    return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.DELETE_ERROR, ex);
				throw ex;
			}
			finally
            {
                closeConnection(); 
            }
		}
        /// <summary>
        /// Deletes every row whose column equals the value, not only the first. An unknown column
        /// name also returns false, so that result cannot be told apart from a valid name that
        /// matched no rows.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(WrapupLogEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return false;
                string stm = "DELETE FROM WrapupLog WHERE "+columnName+"=@cn";
                SqlCommand cmd = new SqlCommand(stm, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.WrapupLogClass, subErrors.DELETE_INVALID_COl, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// These properties only get and set the in-memory fields with no checks. Changing them
        /// writes nothing to the table; persisting changes goes through update or updateColumn with
        /// explicit arguments.
        /// </summary>
        public int ID {get { return id; } set { this.id = value; } }
        public int WRAPUP_ID { get { return this.wrapupID; } set { this.wrapupID = value; } }
        public WrapupLogStatusEnum STATUS { get { return this.status; } set { this.status = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
        public DateTime SEND_DATE { get { return this.sendDate; } set { this.sendDate = value; } }
        public string DESCRIPTION_LOG { get { return this.descriptionLog; } set { this.descriptionLog = value; } }
        public int TELEGRAM_REQUEST_ID { get { return this.telegramRequestID; } set { this.telegramRequestID = value; } }
    }
}
