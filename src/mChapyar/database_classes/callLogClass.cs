/*
 * Maps rows of the callLog table to objects and runs the table's reads and writes. select and
 * selectLast load one row into this object through InitializeVariables, getList turns a whole
 * reader into objects, and the write methods open the connection and close it in finally.
 * InitializeVariables and selectLast log and rethrow errors. The remaining query and write methods
 * log through errorHandler with a trailing true argument and return a fallback value instead: a
 * list, false, -1 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar;
using toolsSpace;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class callLogClass : mainDataBase
    {
        /// <summary>
        /// These hold the column values of one row; callType is stored in the table as its integer
        /// value.
        /// </summary>
        int id;
        string line;
        callTypeEnum callType;
        string number;
        DateTime entryDate;

        public callLogClass() { }
        /// <summary>
        /// With isSingle true it reads the first row itself, as select and selectLast need; getList
        /// passes false since its loop has already called Read. On an empty reader every field is
        /// reset, with callType set to inGoing, and false is returned. As a result, a failed select
        /// leaves no values from an earlier row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.id.ToString(), -1, string.Empty, false, false, false, false, false);
                    line = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, callLogEnum.line.ToString(), -1, string.Empty, false, false, false, false, false);
                    // The column is read as Int32 and cast to callTypeEnum. A number with no
                    // matching member is kept as that number, since an enum cast does not
                    // validate.
                    callType = (callTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, callLogEnum.callType.ToString(), -1, string.Empty, false, false, false, false, false);
                    number = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, callLogEnum.number.ToString(), -1, string.Empty, false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, callLogEnum.entryDate.ToString(), -1, string.Empty, false, false, false, false, false);
                    return true;
                }
                else
                {
                    id = default(int); line = null; callType = callTypeEnum.inGoing; number = null; entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.initializeVariables, er);
                throw er;
            }
        }//InitializeVariables
        public callLogClass(int _id,string _line, callTypeEnum _callType, string _number, DateTime _entryDate)
        {
           id = _id; line = _line; callType = _callType; number = _number; entryDate = _entryDate; 
        }//main constructor

        /// <summary>
        /// Builds one object per row. On an error the exception is logged and the rows read so far
        /// are returned, so a short list does not prove the reader was exhausted.
        /// </summary>
        public List<callLogClass> getList(SqlDataReader sdr)
        {
            List<callLogClass> lst = new List<callLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        callLogClass callLogC = new callLogClass();callLogC.con = con;
                        callLogC.InitializeVariables(sdr, false);
                        lst.Add(callLogC);
                    }
                }
                return lst;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.getList, er,true);
                return lst;
            }
        }//getList
        /// <summary>
        /// Copies the five row values from another instance; con is not copied.
        /// </summary>
        public void init(callLogClass callLogC)
        {
            id = callLogC.id; line = callLogC.line; callType = callLogC.callType; number = callLogC.number; entryDate = callLogC.entryDate; 
        }//init
        /// <summary>
        /// Loads the row with this id and returns whether it existed. An error is logged and
        /// reported as false, and the connection is closed in finally in every case.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdStr = "SELECT * FROM callLog WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.selectWithUniqueColumn, er,true);
                return false;
            }
            finally { closeConnection(); }
        }//select
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string cmdStr = "SELECT * FROM callLog WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader dr = cmd.ExecuteReader();
                return dr;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.selectRelToColumn, er,true);
                return null;
            }
        }//selectRelToColumn
        /// <summary>
        /// Loads the row with the highest id. With an empty table the fields are reset and false is
        /// returned. Errors here are rethrown, unlike in the other lookups.
        /// </summary>
        public bool selectLast()
        {
            try
            {
                string cmdStr = "SELECT TOP (1) * FROM callLog ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.selectLast, er);
                throw er;
            }
            finally { closeConnection(); }
        }//selectLast
        
        /// <summary>
        /// Adds a call record and returns the new id from OUTPUT INSERTED.id. It returns -1 both
        /// for a DBNull scalar and after a logged error, so -1 alone does not tell which happened.
        /// The enum is stored as its int, and entryDate comes from the server clock.
        /// </summary>
        public int insert(string _line, callTypeEnum _callType, string _number)
        {
            try
            {
                string cmdStr = "INSERT INTO callLog (line,callType,number,entryDate) OUTPUT INSERTED.id VALUES (@line,@callType,@number,@entryDate)";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@line", _line);cmd.Parameters.AddWithValue("@callType", (int)_callType);cmd.Parameters.AddWithValue("@number", _number);cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                object o = cmd.ExecuteScalar();
                int res = (o==DBNull.Value) ? -1 : Convert.ToInt32(o);
                return res;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass,subErrors.ordinaryInsert, er,true);
                return -1;
            }
            finally { closeConnection(); }
        }//insert
        /// <summary>
        /// Rewrites line, callType and number for the id, leaving entryDate unchanged. Returns the
        /// rows changed, or -1 after a logged error.
        /// </summary>
        public int update(int _id, string _line, callTypeEnum _callType, string _number)
        {
            try
            {
                string cmdStr = "UPDATE callLog SET line=@line,callType=@callType,number=@number WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);cmd.Parameters.AddWithValue("@line", _line);cmd.Parameters.AddWithValue("@callType", (int)_callType);cmd.Parameters.AddWithValue("@number", _number); 
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch(Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.updateWithUniqueColumn, er,true);
                return -1;
            }
            finally { closeConnection(); }
        }//update
        /// <summary>
        /// The name goes into the SQL text, so it is first checked case-insensitively against
        /// callLogEnum; an unknown name returns -1 without a query. A null value is sent as
        /// DBNull.Value, so the column becomes SQL NULL.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof (callLogEnum)).FirstOrDefault(f=>f.ToLower()==columnName.ToLower())==null) return -1;
                string cmdStr = "UPDATE callLog SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", (value == null ? DBNull.Value : value));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.updateColumn, er,true);
                return -1;
            }
            finally { closeConnection(); }
        }//updateColumn
        /// <summary>
        /// Sets setColumnName on every row where whereColumnName equals whereValue; both names must
        /// match callLogEnum, or -1 is returned. For example, ("line", "number", "2", "100") sets
        /// line to 2 on each row whose number is 100 and returns how many rows that was. A null
        /// whereValue is bound as DBNull.Value and compared with =, which under the default
        /// ANSI_NULLS setting matches no row.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof (callLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof (callLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                string cmdStr = "UPDATE callLog SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@s", (setValue == null ? DBNull.Value :setValue));
                cmd.Parameters.AddWithValue("@w", (whereValue == null ? DBNull.Value :whereValue));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.updateColumnRelateToColumn, er,true);
                return -1;
            }
            finally { closeConnection(); }
        }//updateColumnRelateToColumn
        /// <summary>
        /// Returns true when a row with the id was removed. false covers both no match and a logged
        /// error.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM callLog WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.deleteWithUniqueCloumn, er,true);
                return false;
            }
            finally { closeConnection(); }
        }//delete
        /// <summary>
        /// Removes every row whose named column equals value. An unknown name, a logged error and a
        /// match of zero rows all give false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof (callLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return false;
                string cmdStr = "DELETE FROM callLog WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.callLogClass, subErrors.deleteRelToColumn, er,true);
                return false;
            }
            finally { closeConnection(); }
        }//deleteRelToColumn
        public int ID { get { return id; } set { id = value; } }
        public string LINE { get { return line; } set { line = value; } }
        public callTypeEnum CALL_TYPE { get { return this.callType; } set { callType = value; } }
        public string NUMBER { get { return number; } set { number = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { entryDate = value; } }
    }//class
}
