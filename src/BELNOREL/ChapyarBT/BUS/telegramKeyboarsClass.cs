/*
 * Loads, creates, changes and removes rows of the telegramKeyboars table, each holding a keyboard
 * text, a message, an optional file reference and entry and modify timestamps. The instance is
 * both the row holder and the query runner. Single-row reads fill its fields through
 * InitializeVariables while the inherited connection is open. selectRelToColumn returns a reader
 * that getList turns into new instances. Every insert or update stamps modifyDate from
 * dataBaseUtils.get_server_current_dateTime, and insert also sets entryDate from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace BELNOREL.ChapyarBT.BUS
{
    public class telegramKeyboarsClass:mainDataBase
    {
        #region Fields

        int id;
        string keyboardText;
        string keyboardMessage;
        /// <summary>
        /// May be null; insert and update send a null value as DBNull.
        /// </summary>
        string fileToSend;
        /// <summary>
        /// Among the fixed-column methods only insert writes entryDate, while every update method
        /// refreshes modifyDate.
        /// </summary>
        DateTime entryDate;
        DateTime modifyDate;
        #endregion

        #region Constructors
        public telegramKeyboarsClass()
        { }

        /// <summary>
        /// Fills the fields from the reader's current row, calling Read first when isSingle is
        /// true. When the reader has no rows it clears the fields and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, telegramKeyboarsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.keyboardText = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramKeyboarsEnum.keyboardText.ToString(), -1, "", false, false, false, false, false);
                    this.keyboardMessage = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramKeyboarsEnum.keyboardMessage.ToString(), -1, "", false, false, false, false, false);
                    this.fileToSend = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, telegramKeyboarsEnum.fileToSend.ToString(), -1, "", false, false, false, false, false);
                    // The dates are unboxed straight to DateTime, so the helper has to return a
                    // DateTime for these columns, or the cast throws.
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramKeyboarsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    this.modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, telegramKeyboarsEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    this.id = 0;
                    this.keyboardText = null;
                    this.keyboardMessage = null;
                    this.fileToSend = null;
                    // With no row, both dates become DateTime's default value, midnight on 1
                    // January of year 1.
                    this.entryDate = new DateTime();
                    this.modifyDate = new DateTime();

                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        public telegramKeyboarsClass(
          int _id ,          string _keyboardText ,          string _keyboardMessage ,          string _fileToSend ,          DateTime _entryDate ,          DateTime _modifyDate            )
        {

            this.id = _id;
            this.keyboardText = _keyboardText;
            this.keyboardMessage = _keyboardMessage;
            this.fileToSend = _fileToSend;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
        }

        /// <summary>
        /// Builds one instance per remaining row. InitializeVariables gets isSingle false because
        /// the while loop has already advanced the reader. No rows gives an empty list.
        /// </summary>
        public List<telegramKeyboarsClass> getList(SqlDataReader sdr)
        {
            List<telegramKeyboarsClass> list = new List<telegramKeyboarsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    telegramKeyboarsClass obj;
                    while (sdr.Read())
                    {
                        obj = new telegramKeyboarsClass();
                        obj.InitializeVariables(sdr, false);
                        list.Add(obj);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies all six fields, the timestamps included, from another instance.
        /// </summary>
        public void init(telegramKeyboarsClass telegramKeyboarsC)
        {
            this.id = telegramKeyboarsC.id;
            this.keyboardText = telegramKeyboarsC.keyboardText;
            this.keyboardMessage = telegramKeyboarsC.keyboardMessage;
            this.fileToSend = telegramKeyboarsC.fileToSend;
            this.entryDate = telegramKeyboarsC.entryDate;
            this.modifyDate = telegramKeyboarsC.modifyDate;
        }
        #endregion

        #region Properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string KEYBOARD_TEXT
        {
            get { return keyboardText; }
            set { keyboardText = value; }
        }
        public string KEYBOARD_MESSAGE
        {
            get { return keyboardMessage; }
            set { keyboardMessage = value; }
        }
        public string FILE_TO_SEND
        {
            get { return fileToSend; }
            set { fileToSend = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Matches a name against the telegramKeyboarsEnum members, ignoring case and surrounding
        /// spaces; null never counts as a column.
        /// </summary>
        bool isColumnName(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(telegramKeyboarsEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Accepts column names separated by commas or spaces and mixed with asc or desc. Example:
        /// "modifyDate desc,id" splits into modifyDate, desc and id, which all pass.
        /// </summary>
        bool isColumnList(string columns)
        {
            return columns != null && columns.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .All(f => isColumnName(f) || f.ToLower() == "asc" || f.ToLower() == "desc");
        }

        /// <summary>
        /// Select by primary key (ID)
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id)
        {
            // Loads the row with this id into the fields, or clears the fields and returns false
            // when there is no such row.
            try
            {
                string cmdStr = "SELECT * FROM telegramKeyboars WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables finishes reading before finally closes the connection.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Select list by related to a property
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null ,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                // Throws ArgumentException, before any SQL is built, when a non-empty name or list
                // is not made of column names.
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && !isColumnList(orderByColumn)) || (groupByColumn != "" && !isColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");
                // "WHERE 1=1" lets the optional filter be appended with AND. When both are given,
                // GROUP BY is appended before ORDER BY, and when grouping only the grouped columns
                // are selected.
                string cmdStr = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM telegramKeyboars WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // Returns the live reader. Opening the connection beforehand and reading the rows
                // afterwards are left to the caller.
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Select by column name and value
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool selectRelToColumnSingle(string columnName, object value)
        {
            try
            {
                // Both arguments are required here, but an empty columnName still drops the
                // filter, and the first row of the table is loaded.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.");
                string cmdStr = "SELECT * FROM telegramKeyboars WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "");
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Inserts a keyboard row and returns its new id, or -1 when the batch yields DBNull.
        /// </summary>
        public int insert(string _keyboardText, string _keyboardMessage, string _fileToSend)
        {
            try
            {
                // OUTPUT INSERTED.id captures the new id in a table variable, which is then
                // selected, so ExecuteScalar receives it as the first column of the first row. The
                // whole batch runs between BEGIN TRANSACTION and COMMIT.
                string cmdStr = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO telegramKeyboars (keyboardText,keyboardMessage,fileToSend,entryDate,modifyDate) OUTPUT INSERTED.id INTO @output_t VALUES (@keyboardText,@keyboardMessage,@fileToSend,@entryDate,@modifyDate); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@keyboardText", _keyboardText);
                cmd.Parameters.AddWithValue("@keyboardMessage", _keyboardMessage);
                cmd.Parameters.AddWithValue("@fileToSend", (object)_fileToSend ?? DBNull.Value);
                // The time helper is called once for each date, so entryDate and modifyDate come
                // from two separate calls.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                object obj = cmd.ExecuteScalar();
                return obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// update a row in table based on primary key (ID).
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_keyboardText"></param>
        /// <param name="_keyboardMessage"></param>
        /// <param name="_fileToSend"></param>
        /// <returns></returns>
        public int update(int _id, string _keyboardText, string _keyboardMessage, string _fileToSend)
        {
            try
            {
                // Rewrites the text, message and file columns and refreshes modifyDate on the row
                // with this id.
                string cmdStr = "UPDATE telegramKeyboars SET keyboardText=@keyboardText,keyboardMessage=@keyboardMessage,fileToSend=@fileToSend,modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@keyboardText", _keyboardText);
                cmd.Parameters.AddWithValue("@keyboardMessage", _keyboardMessage);
                cmd.Parameters.AddWithValue("@fileToSend", (object)_fileToSend ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // Returns the affected row count, which is 0 for an unknown id.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // Case-insensitive but untrimmed name check. An unknown name returns -1, and a
                // null name throws when ToLower is called on it.
                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                else
                {
                    // Besides the named column, modifyDate is refreshed on the row.
                    string cmdStr = "UPDATE telegramKeyboars SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one column, plus modifyDate, on every row whose other column equals whereValue. It
        /// returns -1 if either name is not a telegramKeyboarsEnum member, and otherwise the number
        /// of rows changed.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(telegramKeyboarsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                else
                {
                    string cmdStr = "UPDATE telegramKeyboars SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                    SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                    // Nulls become DBNull. As a where value, DBNull compared with = matches no
                    // rows under the default null handling, so the result is 0.
                    cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Returns true when a row with this id existed and was deleted.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM telegramKeyboars WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An unknown name returns false instead of throwing; a valid name can delete many
                // rows at once.
                if (!isColumnName(columnName))
                    return false;
                string cmdStr = "DELETE FROM telegramKeyboars WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(cmdStr, this.con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion
    }

}
