/*
 * Maps rows of the telegramMessageReference table, which ties a chat and message id pair to a
 * person, a refID, a refType and an operationType, to an in-memory object, and runs the table's
 * SQL over the connection inherited from mainDataBase. The read path follows the same pattern as
 * telegramLogClass: select and selectByChatIDMEssageID load one row through InitializeVariables,
 * while selectRelToColumn returns an open reader for getList to turn into objects. Write methods
 * open the connection and close it in finally, and string column names are checked against
 * telegramMessageReferenceEnum first. Nothing is logged here: every catch rethrows to the caller,
 * and rejected column names give -1, false or null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Data.SqlClient;
using System.Transactions;
using BELNOREL.IChapyarBT.Enums;
using Dapper;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using Ionic.Zip;
using System.Web;
using Newtonsoft.Json;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// These class implement the telegramMessageReference table functions
    /// </summary>
    public class telegramMessageReferenceClass : mainDataBase
    {
        /// <summary>
        /// Primary key, assigned by the database on insert and returned from it.
        /// </summary>
        private int id;
        private int personID;
        private long chatID;
        /// <summary>
        /// Together with chatID identifies a message; selectByChatIDMEssageID looks rows up by this
        /// pair and UpdateMessageSucceededID rewrites it.
        /// </summary>
        private long messageID;
        private int refID;
        /// <summary>
        /// Stored as an integer; reset to refTypeEnum.UNKNOWN on an empty read.
        /// </summary>
        private refTypeEnum refType;
        /// <summary>
        /// Reset to operationTypeEnum.Initiator when a read finds no rows, so an empty object
        /// carries Initiator.
        /// </summary>
        private operationTypeEnum operationType;
        private DateTime entryDate;

        /// <summary>
        /// Creates an empty object for InitializeVariables, select, selectByChatIDMEssageID or init
        /// to fill.
        /// </summary>
        public telegramMessageReferenceClass()
        {

        }

        /// <summary>
        /// This function initializes the class with SqlDataReader rows
        /// </summary>
        /// <param name="sdr"></param>
        /// <param name="isSingle"></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // An empty reader resets the fields and returns false rather than reading columns
                // from a row that does not exist.
                if (sdr.HasRows)
                {
                    // With isSingle true this method advances to the first row itself; getList
                    // passes false because its loop already called Read, and a second Read would
                    // move past the row the loop is on.
                    if (isSingle) sdr.Read();
                    // Values are fetched by telegramMessageReferenceEnum member names, so those
                    // names must match the table's columns.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.id.ToString(), -1);
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.personID.ToString());
                    chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramMessageReferenceEnum.chatID.ToString());
                    messageID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, telegramMessageReferenceEnum.messageID.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.refID.ToString());
                    // The integer columns are cast straight onto refTypeEnum and
                    // operationTypeEnum.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.refType.ToString());
                    this.operationType = (operationTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramMessageReferenceEnum.operationType.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramMessageReferenceEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    // Clears every field so a lookup that finds nothing leaves no data from an
                    // earlier read.
                    id = 0;
                    personID = 0;
                    chatID = 0;
                    messageID = 0;
                    refID = 0;
                    refType = refTypeEnum.UNKNOWN;
                    operationType = operationTypeEnum.Initiator;
                    entryDate = default(DateTime);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller without logging; callers such as select still close the
                // connection in their finally block.
                throw ex;
            }
        }

        /// <summary>
        /// Cunstructor
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_personID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_operationType"></param>
        /// <param name="_entryDate"></param>
        public telegramMessageReferenceClass(int _id, int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            // Only assigns values; no database access.
            id = _id;
            personID = _personID;
            chatID = _chatID;
            messageID = _messageID;
            refID = _refID;
            refType = _refType;
            this.operationType = _operationType;
            entryDate = _entryDate;
        }

        /// <summary>
        /// This function gets a list of results from a SqlDataReader
        /// </summary>
        /// <param name="sdr"></param>
        /// <returns></returns>
        public List<telegramMessageReferenceClass> getList(SqlDataReader sdr)
        {
            // Returns an empty list for an empty reader.
            List<telegramMessageReferenceClass> l = new List<telegramMessageReferenceClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // One new object per row; InitializeVariables gets isSingle false so the row
                    // the loop just read is the one loaded.
                    while (sdr.Read())
                    {
                        telegramMessageReferenceClass telegramMessageReferenceC = new telegramMessageReferenceClass();
                        telegramMessageReferenceC.InitializeVariables(sdr, false);
                        l.Add(telegramMessageReferenceC);
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                // Any failure discards the partial list and rethrows.
                throw ex;
            }
        }

        /// <summary>
        /// This function inits the current class from a given class
        /// </summary>
        /// <param name="telegramMessageReferenceC"></param>
        public void init(telegramMessageReferenceClass telegramMessageReferenceC)
        {
            // Copies all eight fields from the given object; all of them are value types, so the
            // two objects share no state afterwards.
            this.id = telegramMessageReferenceC.id;
            this.personID = telegramMessageReferenceC.personID;
            this.chatID = telegramMessageReferenceC.chatID;
            this.messageID = telegramMessageReferenceC.messageID;
            this.refID = telegramMessageReferenceC.refID;
            this.refType = telegramMessageReferenceC.refType;
            this.operationType = telegramMessageReferenceC.operationType;
            this.entryDate = telegramMessageReferenceC.entryDate;
            return;
        }

        /// <summary>
        /// This function selects a row into telegramMessageReference table and sets the variables
        /// </summary>
        /// <param name="_id"></param>
        public bool select(int _id)
        {
            try
            {
                // Lookup by primary key; true when a row was found and loaded.
                string sql = "SELECT * FROM telegramMessageReference WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is consumed before the finally block closes the connection.
                return InitializeVariables(sdr);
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


        public bool selectByChatIDMEssageID(long _chatID, long _messageID)
        {
            try
            {
                // Finds the reference for a message by chat and message id; if several rows match,
                // only the first one returned is loaded, and with no ORDER BY which row that is is
                // not fixed.
                string sql = "SELECT * FROM telegramMessageReference WHERE chatID=@chatID AND messageID=@messageID";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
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


        /// <summary>
        /// This function selects multiple rows from the telegramMessageReference table with additional conditions.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each non-empty name must be a telegramMessageReferenceEnum member, ignoring case
                // and outer spaces, or null is returned before any SQL is built.
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && !isColumnName(orderByColumn)) || (groupByColumn != "" && !isColumnName(groupByColumn))) return null;

                // For columnName personID and orderByColumn entryDate the text becomes SELECT *
                // FROM telegramMessageReference WHERE 1=1  AND personID=@cn  ORDER BY entryDate .
                string sql = "SELECT * FROM telegramMessageReference WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sql, con);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                // The connection is opened and left open because the returned reader still needs
                // it; the caller must read it, for example through getList, and close the
                // connection afterwards.
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This function inserts a new row into the telegramMessageReference table.
        /// </summary>
        /// <param name="_personID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_operationType"></param>
        /// <param name="_entryDate"></param>
        public int insert(int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            try
            {
                // The batch wraps the insert in a transaction, captures the generated id with
                // OUTPUT INSERTED.id into a table variable, then selects it, so ExecuteScalar
                // receives the id as the first column of the first row.
                string sql = "BEGIN TRANSACTION;" +
                     " DECLARE @output_t TABLE (id int); " +
                             "INSERT INTO telegramMessageReference (personID,chatID,messageID,refID,refType,operationType,entryDate) " +
                             "OUTPUT INSERTED.id INTO @output_t " +
                             "VALUES (@personID,@chatID,@messageID,@refID,@refType,@operationType,@entryDate); " +
                             "SELECT * FROM @output_t; " +
                    "COMMIT;";
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // The enums are passed as enum values here, not cast to int as telegramLogClass
                // does.
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@operationType", _operationType);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();

                var r = cmd.ExecuteScalar();
                // Returns the new id, so 42 if the OUTPUT clause captured 42; a DBNull scalar maps
                // to -1.
                return r == DBNull.Value ? -1 : Convert.ToInt32(r);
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


        /// <summary>
        /// This function updates a row in telegramMessageReference table
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_personID"></param>
        /// <param name="_chatID"></param>
        /// <param name="_messageID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_operationType"></param>
        /// <param name="_entryDate"></param>
        public int update(int _id, int _personID, long _chatID, long _messageID, int _refID, refTypeEnum _refType, operationTypeEnum _operationType, DateTime _entryDate)
        {
            try
            {
                // Overwrites every column of the row with that id and returns the number of rows
                // changed, 0 when no row has that id.
                string sql = "UPDATE telegramMessageReference SET personID=@personID,chatID=@chatID,messageID=@messageID,refID=@refID,refType=@refType,operationType=@operationType,entryDate=@entryDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@messageID", _messageID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@operationType", _operationType);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                return row;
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

        /// <summary>
        /// This function updates a row in telegramMessageReference table with a new value
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // Unknown column names return -1 before any SQL is built; a null name throws in
                // the lambda and the catch rethrows it.
                if (System.Enum.GetNames(typeof(telegramMessageReferenceEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;

                // For columnName refID and id 3 the text becomes UPDATE telegramMessageReference
                // SET refID=@cn WHERE id=@id.
                string sql = "UPDATE telegramMessageReference SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                return row;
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

        /// <summary>
        /// This function updates a row in telegramMessageReference table with a new value with additional condition
        /// </summary>
        /// <param name="setColumnName"></param>
        /// <param name="whereColumnName"></param>
        /// <param name="setValue"></param>
        /// <param name="whereValue"></param>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both names must be telegramMessageReferenceEnum members or -1 is returned.
                if (System.Enum.GetNames(typeof(telegramMessageReferenceEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (System.Enum.GetNames(typeof(telegramMessageReferenceEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                // Updates every row matching the where condition, for example setting refType for
                // all rows whose personID equals 12.
                string sql = "UPDATE telegramMessageReference SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sql, con);
                // Nulls are passed as DBNull.
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue??DBNull.Value);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                return row;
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



        /// <summary>
        /// This function replaces the message id of a message in a chat with a new message id
        /// </summary>
        /// <param name="_chatID"></param>
        /// <param name="_oldMessageID"></param>
        /// <param name="_newMessageID"></param>
        public int UpdateMessageSucceededID(long _chatID, long _oldMessageID, long _newMessageID)
        {
            try
            {
                // Rewrites the message id for every row of that chat carrying the old id: chat
                // 100, old 5, new 9 turns each (100, 5) row into (100, 9), so later lookups with
                // selectByChatIDMEssageID must use the new id.
                string sql = "UPDATE telegramMessageReference SET messageID = @newMsgID WHERE chatID=@chatID and messageID=@oldMsgID";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@newMsgID", _newMessageID);
                cmd.Parameters.AddWithValue("@chatID", _chatID);
                cmd.Parameters.AddWithValue("@oldMsgID", _oldMessageID);
                openConnection();

                int row = cmd.ExecuteNonQuery();
                // Returns how many rows were changed; 0 means no reference matched the old id.
                return row;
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


        /// <summary>
        /// This function deletes a row in telegramMessageReference table
        /// </summary>
        /// <param name="_id"></param>
        public bool delete(int _id)
        {
            try
            {
                // Removes the row with that id; the result is true when at least one row went,
                // false when none matched.
                string sql = "DELETE FROM telegramMessageReference WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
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

        /// <summary>
        /// This function deletes multiple rows from the telegramMessageReference table.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // isColumnName rejects null and unknown names with false before any SQL is built.
                if (!isColumnName(columnName)) return false;

                // Deletes all rows whose column equals the value.
                string sql = "DELETE FROM telegramMessageReference WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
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

        /// <summary>
        /// Case-insensitive, trimmed comparison against the telegramMessageReferenceEnum member
        /// names; selectRelToColumn and deleteRelToColumn use it, while updateColumn and
        /// updateColumnRelateToColumn do their own untrimmed check.
        /// </summary>
        private static bool isColumnName(string name)
        {
            if (name == null) return false;
            return System.Enum.GetNames(typeof(telegramMessageReferenceEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Plain pass-through accessors with no validation; changes reach the table only through
        /// update or the column update methods.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }
        public int PERSON_ID { get { return this.personID; } set { this.personID = value; } }
        public long CHAT_ID { get { return this.chatID; } set { this.chatID = value; } }
        public long MESSAGE_ID { get { return this.messageID; } set { this.messageID = value; } }
        public int REF_ID { get { return this.refID; } set { this.refID = value; } }
        public refTypeEnum REF_TYPE { get { return this.refType; } set { this.refType = value; } }
        public operationTypeEnum OPERATION_TYPE { get { return this.operationType; } set { this.operationType = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
    }
}
