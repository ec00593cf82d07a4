/*
 * Maps rows of the news table to in-memory objects and runs parameterized SQL against that table
 * through the connection and command helpers inherited from mainDataBase (con, GetSqlCommand,
 * openConnection, closeConnection). Readers become objects through InitializeVariables, which
 * select calls for one row and getList calls once per row. Caller-supplied column names are
 * checked against the names of newsEnum before being concatenated into SQL. Failures are logged
 * through ErrorHandler.writeError with a per-method sub-error and rethrown, except in
 * updateColumn, which returns -1. Most methods close the connection in finally, but
 * selectRelToColumn leaves it open because it returns a live reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class newsClass : mainDataBase
    {
        #region Fields (5) 

        /// <summary>
        /// Each field holds one column of a news row; they are filled by InitializeVariables, init
        /// or the five-argument constructor and exposed unchanged through the properties.
        /// </summary>
        long id;
        string title;
        string text;
        int priority;
        DateTime entryDate;

        #endregion Fields 

        #region Constructors (2) 

        public newsClass() { }
        /// <summary>
        /// Sets the connection string on the inherited connection; the other constructors leave con
        /// as mainDataBase sets it up.
        /// </summary>
        public newsClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }

        #endregion Constructors 

        /// <param name="isSingle">If we get read-pointer in sdr before passing it, Set this argument to false</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            // Returns true and loads the current row when the reader has rows, otherwise clears
            // the fields and returns false; with isSingle true it advances once itself and does
            // not check what Read returns.
            try
            {
                if (sdr.HasRows)
                {
                    // getList passes false because its loop has already called Read; passing true
                    // there would skip a row.
                    if (isSingle)
                        sdr.Read();

                    // Columns are looked up by newsEnum member names, so those names must match
                    // the table's columns; each cast unboxes, so return_Sdr_value must hand back
                    // exactly a boxed long, string, int or DateTime.
                    id = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, newsEnum.id.ToString());
                    title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, newsEnum.title.ToString());
                    text = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, newsEnum.text.ToString());
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, newsEnum.priority.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, newsEnum.entryDate.ToString());

                    return true;
                }

                // Resetting to defaults keeps values from an earlier load from surviving an empty
                // result.
                id = 0;
                title = null;
                text = null;
                priority = 0;
                entryDate = new DateTime();

                return false;
            }
            catch (Exception e)
            {
                // The bare throw rethrows the same exception with its stack trace after it has
                // been logged.
                ErrorHandler.writeError(classEnum.newsError, subErrors.InitializeFailed, e);
                throw;
            }
        }

        /// <summary>
        /// Builds a detached object from values only; no connection string is set here.
        /// </summary>
        public newsClass(long _id, string _title, string _text, int _priority, DateTime _entryDate)
        {
            id = _id;
            title = _title;
            text = _text;
            priority = _priority;
            entryDate = _entryDate;
        }
        /// <summary>
        /// An instance method used as a factory: each row gets a new object built with the
        /// parameterless constructor, and an empty reader yields an empty list rather than null;
        /// the reader is not closed here.
        /// </summary>
        public List<newsClass> getList(SqlDataReader sdr)
        {
            List<newsClass> l = new List<newsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        newsClass newsC = new newsClass();
                        newsC.InitializeVariables(sdr, false);
                        l.Add(newsC);
                    }
                }
                return l;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.getListFailed, e);
                throw;
            }
        }
        /// <summary>
        /// Copies the five values from another instance; this instance's connection is left as it
        /// is.
        /// </summary>
        public void init(newsClass newsC)
        {
            id = newsC.id;
            title = newsC.title;
            text = newsC.text;
            priority = newsC.priority;
            entryDate = newsC.entryDate;
        }
        /// <summary>
        /// To select * from a table where id equal id;
        /// </summary>
        public bool select(int _id)
        {
            // The id is taken as int although the field is long; the reader is consumed inside the
            // return expression, which is evaluated before finally closes the connection.
            try
            {
                string qry = @"SELECT * FROM news WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.selectFailed, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Empty strings mean no filter, no grouping and no ordering; with all defaults every row
        /// is returned.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The match ignores case, so "Title" passes for the title column; an unknown name
                // throws inside the try, so it is logged by the catch below before being rethrown.
                if (columnName != "" && !Enum.GetNames(typeof(newsEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException("Unknown column", "columnName");
                if (orderByColumn != "" && !Enum.GetNames(typeof(newsEnum)).Any(f => string.Equals(f, orderByColumn, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException("Unknown column", "orderByColumn");
                if (groupByColumn != "" && !Enum.GetNames(typeof(newsEnum)).Any(f => string.Equals(f, groupByColumn, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException("Unknown column", "groupByColumn");

                // WHERE 1=1 lets the optional filter always start with AND; for example columnName
                // "priority" and orderByColumn "entryDate" give SELECT * FROM news WHERE 1=1 AND
                // priority=@cn ORDER BY entryDate.
                string qry = @"SELECT * FROM news WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // There is no finally here, so the connection stays open for the returned reader
                // and has to be closed by whoever consumes it.
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.selectRelToColumn, e);
                throw;
            }
        }
        /// <returns>return 0 if priority is null</returns>
        public int SelectMaxPriority()
        {
            try
            {
                // MAX returns NULL on an empty table, which arrives as DBNull and is turned into
                // 0; priorities 3 and 7 give 7.
                string qry = @"SELECT max(priority) FROM news";
                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                openConnection();
                object o = cmd.ExecuteScalar();
                int newPriority = 0;
                if (o != null)
                {
                    newPriority = Convert.ToInt32(o == DBNull.Value ? 0 : o);
                }
                return newPriority;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.SelectMaxPriority, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        public int insert(string _title, string _text, int _priority, DateTime _entryDate, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // With _id -1 this is INSERT INTO news (title,text,priority,entryDate) VALUES
                // (@title,@text,@priority,@entryDate); SELECT SCOPE_IDENTITY(); with _id 5 the id
                // column and the literal 5 are added in front.
                string qry = @"INSERT INTO news (" + (_id != -1 ? "id," : "") + "title,text,priority,entryDate) VALUES (" + (_id != -1 ? _id + "," : "") + "@title,@text,@priority,@entryDate); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    // The identity wrapper is added before the trigger wrapper, so with both flags
                    // the batch runs DISABLE TRIGGER, IDENTITY_INSERT ON, the insert, SELECT
                    // SCOPE_IDENTITY(), IDENTITY_INSERT OFF, ENABLE TRIGGER.
                    qry = qry.Insert(0, " SET IDENTITY_INSERT news ON;");
                    qry += " SET IDENTITY_INSERT news OFF;";
                }
                if (_disableTrigger)
                {
                    qry = qry.Insert(0, " DISABLE TRIGGER news_insert_syncID ON news;");
                    qry += " ENABLE TRIGGER news_insert_syncID ON news;";
                }

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@text", _text);
                cmd.Parameters.AddWithValue("@priority", _priority);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);

                openConnection();
                // ExecuteScalar returns the first column of the first row of the first result set,
                // which in this batch is the SCOPE_IDENTITY value.
                object o = cmd.ExecuteScalar();

                // SCOPE_IDENTITY comes back as a numeric value, so it is converted to int; a NULL
                // identity gives -1.
                int newId = o == DBNull.Value ? -1 : Convert.ToInt32(o);
                return newId;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.insertFailed, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Only title, text and entryDate are written; priority is left untouched, and the return
        /// value is the number of affected rows.
        /// </summary>
        public int update(long _id, string _title, string _text, DateTime _entryDate, bool _disableTrigger = false)
        {
            try
            {
                string qry = @"UPDATE news SET title=@title,text=@text,entryDate=@entryDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    // The DISABLE and ENABLE statements wrap the update in the same batch, so the
                    // trigger is off only for this statement.
                    qry = qry.Insert(0, " DISABLE TRIGGER news_update_syncID ON news;");
                    qry += " ENABLE TRIGGER news_update_syncID ON news;";
                }

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@title", _title);
                cmd.Parameters.AddWithValue("@text", _text);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.updateFailed, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Unlike the other methods this one never rethrows: an unknown column and any exception
        /// both give -1, so -1 cannot tell the two apart.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // A null columnName makes ToLower throw inside the try, which the catch turns into
                // -1.
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string qry = @"UPDATE news SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull so the column is set to NULL instead of the
                // parameter being left without a value.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.updateColumnFailed, e);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both names must match newsEnum case-insensitively; either mismatch returns -1
                // without touching the database, while database errors are rethrown.
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(newsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string qry = @"UPDATE news SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                // Null inputs become DBNull, so the value is sent as SQL NULL instead of being
                // omitted.
                cmd.Parameters.AddWithValue("@s", setValue == null ? (object)DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? (object)DBNull.Value : whereValue);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.updateColumnRelateToColumnFailed, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row was removed, so deleting a missing id gives false
        /// rather than an error.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string qry = @"DELETE FROM news WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Same pattern as insert and update: the delete trigger is off only for this
                    // batch.
                    qry = qry.Insert(0, " DISABLE TRIGGER news_delete_syncID ON news;");
                    qry += " ENABLE TRIGGER news_delete_syncID ON news;";
                }

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.deleteFailed, e);
                throw;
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
                // An unknown column throws ArgumentException inside the try, so it is logged under
                // deleteRelToColumnFailed before being rethrown.
                if (!Enum.GetNames(typeof(newsEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException("Unknown column", "columnName");

                // Every row whose column equals the value is deleted, so this can remove many rows
                // at once.
                string qry = @"DELETE FROM news WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.newsError, subErrors.deleteRelToColumnFailed, e);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        #region Properties (5) 

        /// <summary>
        /// The properties read and write the fields directly with no validation; setting them does
        /// not touch the database until one of the methods above is called with the values.
        /// </summary>
        public long ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string TITLE
        {
            get { return this.title; }
            set { this.title = value; }
        }

        public string TEXT
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public int PRIORITY
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { this.entryDate = value; }
        }

        #endregion Properties 
    }
}
