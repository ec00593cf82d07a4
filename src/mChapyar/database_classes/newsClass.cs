/*
 * Maps rows of the news table to in-memory objects and runs SQL Server reads and writes against
 * that table. An instance either holds one row in its private fields, or acts as a gateway whose
 * methods build command text, bind values as parameters and run it on the inherited connection.
 * The fields are filled from a reader by InitializeVariables, copied by init, or set through the
 * constructor and properties. Most methods open the connection before executing and close it in
 * finally, but selectRelToColumn returns its reader still open. Where a method catches, it logs
 * through errorHandler and rethrows, except updateColumn, which returns -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class newsClass : mainDataBase
    {        
        /// <summary>
        /// These fields hold a single news row; getList creates one newsClass per row, and each
        /// instance keeps its own copy.
        /// </summary>
        private Int64 id;
        private String title;
        private String text;
        private Int32 priority;
        private DateTime entryDate;
        //---------------------------------------------------------------- constructor -----------------------------------------------------        
        public newsClass() { }
        public newsClass(string _connectionString)
        {
            // Only this constructor sets the connection string; the other constructors leave con
            // as the base class sets it.
            con.ConnectionString = _connectionString;
        }
        //----------------------------------------------------- Initialize Methods ---------------------------------------------------------
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked first so an empty result resets every field to its default
                // and returns false, rather than keeping values from an earlier row.
                if (sdr.HasRows)
                {
                    // With isSingle true this method advances to the first row itself; getList
                    // passes false because its while loop has already called Read, and a second
                    // Read here would skip a row.
                    if (isSingle) sdr.Read();
                    // Column names come from newsEnum, so each enum member's text must match a
                    // column in the news table exactly.
                    id = (Int64)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, newsEnum.id.ToString());
                    title = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, newsEnum.title.ToString());
                    text = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, newsEnum.text.ToString());
                    priority = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, newsEnum.priority.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, newsEnum.entryDate.ToString());
                    return true;
                }
                else
                {
                    id = 0;
                    title = null;
                    text = null;
                    priority = 0;
                    entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.initializeVariables, ex);
                // A bare throw after logging keeps the original exception and stack trace for the
                // caller.
                throw;
            }
        }
        public newsClass(Int64 _id, String _title, String _text, Int32 _priority, DateTime _entryDate)
        {
            id = _id;
            title = _title;
            text = _text;
            priority = _priority;
            entryDate = _entryDate;
        }
        public List<newsClass> getList(SqlDataReader sdr)
        {
            // An empty reader yields an empty list, never null.
            List<newsClass> tmp = new List<newsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        newsClass newsC = new newsClass();
                        // The return value is ignored, because HasRows is already known to be true
                        // here, so each row becomes a fully populated newsClass.
                        newsC.InitializeVariables(sdr, false);
                        tmp.Add(newsC);
                    }
                }
                return tmp;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.getList, ex);
                throw;
            }
        }
        public void init(newsClass newsC)
        {
            // Copies all five fields from another instance, so this object then describes the same
            // row but can be changed separately.
            id = newsC.id;
            title = newsC.title;
            text = newsC.text;
            priority = newsC.priority;
            entryDate = newsC.entryDate;
        }
        //---------------------------------------------- select methods ---------------------------------------------------
        public bool select(Int32 _id)
        {
            try
            {
                String commandText = "SELECT * FROM news WHERE id=@id";
                SqlCommand command = GetSqlCommand(commandText);
                // The id is bound as a parameter, never concatenated into the text.
                command.Parameters.AddWithValue("@id",_id);
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                // The return expression, including the reads inside InitializeVariables, runs
                // before the finally block closes the connection, so the row is loaded while the
                // reader is still usable.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally 
            {
                closeConnection();
            }
        }
        /// <summary>
        /// if columName,value,orderByColumn,groupByColumn equals empty so result is all columns
        /// this function is select all rows
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "", Object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                // Column names cannot be parameters, so they are spliced into the text; each must
                // pass isValidColumnList first, and an empty string passes and means that clause
                // is left out.
                if (!isValidColumnList(columnName) || !isValidColumnList(orderByColumn) || !isValidColumnList(groupByColumn))
                    throw new ArgumentException("Invalid column name");
                // WHERE 1=1 lets the optional filter begin with AND. For example, groupByColumn
                // "priority" and orderByColumn "priority DESC" give SELECT priority FROM news
                // WHERE 1=1 GROUP BY priority ORDER BY priority DESC; with every argument empty
                // the query is SELECT * FROM news.
                String commandText = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM news WHERE 1=1 "
                + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand command = GetSqlCommand(commandText);
               
                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                // No openConnection or closeConnection call is made here, so the connection must
                // be in a usable state when this is called, and the caller must read the returned
                // reader and then close it.
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        public Int32 SelectMaxPriority()
        {
            try
            {
                String commandText = "SELECT max(priority) FROM news";
                SqlCommand command = GetSqlCommand(commandText);
                openConnection();
                object s = command.ExecuteScalar();
                Int32 result = 0;
                // MAX over an empty table returns SQL NULL, which arrives as DBNull.Value. Both
                // that and a null scalar map to 0, so the first news item can take priority 1 if
                // the caller adds one.
                if (s != null)
                {
                    result = Convert.ToInt32((s == DBNull.Value) ? 0 : s);
                }
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.SelectMaxPriority, ex);
                throw;
            }
            finally 
            {
                closeConnection();
            }
        }
        //------------------------------------------- insert methods ------------------------------------------------
        public int insert(string _title,string _text,Int32 _priority, DateTime _entryDate, Int32 _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // An explicit id is only written when _id is not -1. It is an Int32, so its
                // ToString is placed in the text directly, while the other values stay parameters.
                // SELECT SCOPE_IDENTITY() makes ExecuteScalar return the new identity.
                string commandText = "INSERT INTO news (" + (_id != -1 ? "id," : "") + "title,text,priority,entryDate) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@title,@text,@priority,@entryDate); SELECT SCOPE_IDENTITY();";
                /*--> for single sql server db */
                if (_id != -1)
                {
                    // Wrapping is done by prepending and appending, so for _id 5 the text becomes
                    // SET IDENTITY_INSERT news ON; INSERT ... VALUES (5,@title,...); SELECT
                    // SCOPE_IDENTITY(); SET IDENTITY_INSERT news OFF;. The trailing SET returns no
                    // rows, so ExecuteScalar still reads the SELECT.
                    commandText = commandText.Insert(0, " SET IDENTITY_INSERT news ON;");
                    commandText = commandText + " SET IDENTITY_INSERT news OFF;";
                }
                /*---------------->*/
                if (_disableTrigger)
                {
                    // This block runs after the identity wrap, so the trigger statements become
                    // the outermost layer and enclose the identity settings as well.
                    commandText = commandText.Insert(0, " DISABLE TRIGGER news_insert_syncID ON news;");
                    commandText = commandText + " ENABLE TRIGGER news_insert_syncID ON news;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@title", _title);
                command.Parameters.AddWithValue("@text", _text);
                command.Parameters.AddWithValue("@priority", _priority);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                object result = command.ExecuteScalar();
                // A DBNull scalar becomes -1, the same value callers use to mean no explicit id.
                Int32 insertID = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return insertID;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.ordinaryInsert, ex);
                throw;
            }
            finally 
            {
                closeConnection();
            }
        }
        //--------------------------------------------- update methods -----------------------------------------------------
        public int update(Int64 _id, String _title, String _text, DateTime _entryDate, bool _disableTrigger = false)
        {
            try
            {
                // Priority is not touched here; it can only be changed through updateColumn or
                // updateColumnRelateToColumn.
                string commandText = "UPDATE news SET title=@title,text=@text,entryDate=@entryDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER news_update_syncID ON news;");
                    commandText = commandText + " ENABLE TRIGGER news_update_syncID ON news;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@title", _title);
                command.Parameters.AddWithValue("@text", _text);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                // ExecuteNonQuery returns the number of rows affected, so 0 means no row had that
                // id.
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.updateWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        public Int32 updateColumn(Int32 _id, String columnName, Object value)
        {
            try
            {
                // The column must match a newsEnum name, ignoring case, but columnName is then
                // inserted with its own casing. A name that does not match returns -1 without
                // running a query.
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                String commandText = "UPDATE news SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull.Value, which writes SQL NULL.
                command.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.updateColumn, ex, true);
                // Unlike the other methods, this one logs and returns -1 instead of rethrowing, so
                // -1 can mean either an unknown column or a database failure.
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public Int32 updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue)
        {
            try
            {
                // Both names are checked the same way as in updateColumn before either is spliced
                // into the text.
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                String commandText = "UPDATE news SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes DBNull.Value, and the comparison column = NULL matches
                // no rows, so the result is 0.
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int result = command.ExecuteNonQuery();       
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        //------------------------------------------- delete methods ------------------------------------------------
        public bool delete(Int32 _id, bool _disableTrigger = false)
        {
            try
            {
                string commandText = "DELETE FROM news WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER news_delete_syncID ON news;");
                    commandText = commandText + " ENABLE TRIGGER news_delete_syncID ON news;";
                }                
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                // Returns true when at least one row was removed and false when the id was not
                // found.
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.deleteWithUniqueCloumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        public bool deleteRelToColumn(String columnName, Object value)
        {
            try
            {
                // An invalid column name returns false without a query, which callers cannot tell
                // apart from matching no rows.
                if (!isValidColumnList(columnName)) return false;
                String commandText = "DELETE FROM news WHERE " + columnName + "=@cn";
                SqlCommand command = GetSqlCommand(commandText);
                // Unlike the update methods, value is not mapped from null to DBNull here.
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.newsClass, subErrors.deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        } 
        /// <summary>
        /// Accepts a comma-separated list whose items are a newsEnum name, optionally followed by
        /// ASC or DESC, with case ignored. For example, "priority DESC, title" passes, while "text
        /// ASC extra" has three words and fails.
        /// </summary>
        private static bool isValidColumnList(String columns)
        {
            if (String.IsNullOrEmpty(columns)) return true;
            foreach (String part in columns.Split(','))
            {
                String[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // An empty item, such as the one produced by a trailing comma in "title,", has
                // zero words and fails the check.
                if (words.Length == 0 || words.Length > 2) return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC") return false;
                if (!Enum.GetNames(typeof(newsEnum)).Any(f => f.ToLower() == words[0].ToLower())) return false;
            }
            return true;
        }
        //----------------------------------------------------- Properties Methods ---------------------------------------------------------
        public Int64 ID
        {
            // ID is Int64, but select, updateColumn and delete take Int32 ids, so values above
            // Int32.MaxValue cannot be passed to them.
            set { id = value; }
            get { return id; }
        }
        public string TITLE
        {
            set { title = value; }
            get { return title; }
        }
        public string TEXT
        {
            set { text = value; }
            get { return text; }
        }
        public int PRIORITY
        {
            set { priority = value; }
            get { return priority; }
        }
        public DateTime ENTRY_DATE
        {
            set { entryDate = value; }
            get { return entryDate; }
        }
    }
}
