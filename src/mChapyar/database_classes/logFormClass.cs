/*
 * Reads and writes rows of the logForm table, each holding an id, a uniqeID key, a form value and
 * a text value. select loads one row by id or by uniqeID into the fields through
 * InitializeVariables, while getList and selectRelToColumn work on readers the caller drives. Each
 * write opens the connection, runs one parameterized command and closes it in finally. Failures
 * are logged through errorHandler and then rethrown rather than turned into -1 or false; only the
 * column-name checks return -1 or false without throwing.
 */
#region

using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;

#endregion

namespace mChapyar.database_classes;

public class logFormClass : mainDataBase
{
    private int Id = 0;
    private string uniqeID = null;
    private string form;

    private string text;

    #region start

    public logFormClass() { }

    /// <summary>
    /// Loads the fields from the reader's current row and returns true, or clears them and returns
    /// false when there are no rows. With isSingle true it calls Read itself; getList passes false
    /// because its loop has already advanced.
    /// </summary>
    public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
    {
        #region Method body

        try
        {
            if (sdr.HasRows)
            {
                if (isSingle)
                    sdr.Read();
                // Column names come from logFormEnum members, so each member used must match a
                // real column of the table.
                Id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, logFormEnum.Id.ToString(), -1);
                uniqeID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, logFormEnum.uniqeID.ToString(), -1);
                form = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, logFormEnum.form.ToString(), -1);
                text = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, logFormEnum.text.ToString(), -1);

                return true;
            }

            // set all to 0
            Id = 0;
            uniqeID = null;
            form = null;
            text = null;

            return false;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.initializeVariables, E);
            // Rethrown after logging, so every caller of this method receives the exception.
            throw E;
        }

        #endregion
    }

    public logFormClass(int _Id,
        string _uniqeID, string _form, string _text)
    {
        Id = _Id;
        uniqeID = _uniqeID;
        form = _form;
        text = _text;
    }

    // get list of logForm classes with row sqldatareader
    public System.Collections.Generic.List<logFormClass> getList(SqlDataReader sdr)
    {
        System.Collections.Generic.List<logFormClass> newList = new ();

        try
        {
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    // No connection is set on the new item, because InitializeVariables here only
                    // reads the current row and runs no query of its own.
                    logFormClass newlogForm = new logFormClass();

                    newlogForm.InitializeVariables(sdr, false);

                    newList.Add(newlogForm);
                }
            }

            // An empty list is returned when the reader has no rows.
            return newList;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.getList, E);
            throw E;
        }
    }
    /// <summary>
    /// Copies all four fields from another instance; a null argument throws NullReferenceException.
    /// </summary>
    public void init(logFormClass logFormC)
    {
        Id = logFormC.Id;
        uniqeID = logFormC.uniqeID;
        form = logFormC.form;
        text = logFormC.text;
    }

    #endregion

    #region selects

    #region unique

    /// <summary>
    /// Loads one row by id and returns whether it was found; the connection is closed in finally
    /// whatever the outcome.
    /// </summary>
    public bool select(int _id)
    {
        #region Method body

        try
        {
            string sql = "SELECT * FROM logForm WHERE id=@id";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);

            openConnection();
            SqlDataReader sdr = com.ExecuteReader();
            return InitializeVariables(sdr);
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.selectWithUniqueColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    /// Looks up by uniqeID; if several rows share the value, only the first one read is loaded.
    /// </summary>
    public bool select(string _uniqeID)
    {
        #region Method body

        try
        {
            string sql = "SELECT * FROM logForm WHERE uniqeID=@uniqeID";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@uniqeID", _uniqeID);

            openConnection();
            SqlDataReader sdr = com.ExecuteReader();
            return InitializeVariables(sdr);
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.selectWithUniqueColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region row

    /// <summary>
    ///     get list of column or multiple columns by the value of the column
    /// </summary>
    /// <param name="columnName">name of column you interested to search by this; always pass "" for nonunique columns</param>
    /// <param name="value">value of the column(that perevious param specified)</param>
    /// <param name="orderByColumn">just one column</param>
    /// <param name="groupByColumn">groupBy</param>
    /// <returns></returns>
    public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
    {
        #region Method body

        try
        {
            // A non-empty columnName must match a logFormEnum member ignoring case, otherwise null
            // is returned and no query is run.
            if (columnName != "" && Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return null;

            // When grouping, only the grouped columns are selected, and GROUP BY comes before ORDER BY.
            string sql = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM logForm WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

            SqlCommand com = new SqlCommand(sql, con);
            if (columnName != "")
                com.Parameters.AddWithValue("@cn", value);

            // The connection is not opened here, so the caller must open it beforehand and close
            // the reader afterwards.
            SqlDataReader sdr = com.ExecuteReader();

            return sdr;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.selectRelToColumn, E);
            throw E;
        }

        #endregion
    }

    #endregion

    #endregion

    #region insert

    public int insert(string _uniqeID, string _form, string _text)
    {

        #region Method body

        try
        {
            // OUTPUT INSERTED.id returns the new identity as the single scalar of the statement,
            // so ExecuteScalar yields the id directly.
            string sql = "INSERT INTO logForm (uniqeID,form,text) OUTPUT INSERTED.id VALUES (@uniqeID,@form,@text)";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@uniqeID", _uniqeID);
            com.Parameters.AddWithValue("@form", _form);
            com.Parameters.AddWithValue("@text", _text);

            openConnection();
            var id = com.ExecuteScalar();
            // A NULL scalar maps to -1; errors do not, since they are rethrown.
            int newId = id == DBNull.Value ? -1 : Convert.ToInt32(id);
            return newId;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.ordinaryInsert, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region update

    public int update(int _Id,
        string _uniqeID, string _form, string _text)
    {

        #region Method body

        try
        {
            // SQL Server parameter names are compared case-insensitively under usual collations,
            // so the @Id value selects the row; the identity id itself is not updated.
            string sql = "UPDATE logForm SET uniqeID=@uniqeID,form=@form,text=@text WHERE id=@id";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@Id", _Id);
            com.Parameters.AddWithValue("@uniqeID", _uniqeID);
            com.Parameters.AddWithValue("@form", _form);
            com.Parameters.AddWithValue("@text", _text);

            openConnection();
            // 0 means no row had that id.
            int affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.updateWithUniqueColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     update one column by id of current row
    /// </summary>
    /// <param name="_id">row id</param>
    /// <param name="columnName">targeted column</param>
    /// <param name="value">new value</param>
    /// <returns>affected rows - "-1 if didn't find column name" - "-1 if catched error"</returns>
    public int updateColumn(int _id, string columnName, object value)
    {
        #region Method body

        try
        {
            // Unknown names give -1 before the connection is opened; a null columnName throws
            // inside the try and is logged and rethrown.
            if (Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return -1;
            // The validated name is put into the SQL text directly, and each call also sets
            // modifyDate from get_server_current_dateTime.
            string sql =
                "UPDATE logForm SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);
            com.Parameters.AddWithValue("@cn", value);
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

            openConnection();
            int affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.updateColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     update one column where the other specific column equal to a specific value
    /// </summary>
    /// <param name="setColumnName">column for change value of it</param>
    /// <param name="whereColumnName">column for select row</param>
    /// <param name="setValue">new value of setColumn</param>
    /// <param name="whereValue">value of whereColumn on the rows you need to change</param>
    /// <returns></returns>
    public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
    {
        #region Method body

        try
        {
            // Both names are checked against logFormEnum, and either failing returns -1 without a
            // query.
            if (Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                return -1;
            if (Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                return -1;

            string sql =
                "UPDATE logForm SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

            SqlCommand com = new SqlCommand(sql, con);
            // Null arguments are sent as DBNull.Value so the command carries SQL NULL instead of a
            // missing parameter.
            com.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
            com.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
            com.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

            openConnection();
            int affectedRows = com.ExecuteNonQuery();
            return affectedRows;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.updateColumnRelateToColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region delete

    public bool delete(int _id)
    {
        #region Method body

        try
        {
            string sql = "DELETE FROM logForm WHERE id=@id";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@id", _id);

            openConnection();
            // True only when at least one row was removed.
            return com.ExecuteNonQuery() > 0;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.deleteWithUniqueCloumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    /// <summary>
    ///     delete row with specific column value
    /// </summary>
    /// <param name="columnName">name of column</param>
    /// <param name="value">the value that you filter with it</param>
    public bool deleteRelToColumn(string columnName, object value)
    {
        #region Method body

        try
        {
            // Unknown column names return false without touching the database.
            if (Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                return false;

            // Removes every row whose column equals value, possibly more than one.
            string sql = "DELETE FROM logForm WHERE " + columnName + "=@cn";

            SqlCommand com = new SqlCommand(sql, con);
            com.Parameters.AddWithValue("@cn", value);

            openConnection();
            return com.ExecuteNonQuery() > 0;
        }
        catch (Exception E)
        {
            errorHandler.writeError(classEnum.logFormClass, subErrors.deleteRelToColumn, E);
            throw E;
        }
        finally
        {
            closeConnection();
        }

        #endregion
    }

    #endregion

    #region properties

    #region private properties

    /// <summary>
    /// ID, UNIQEID, FORM and TEXT read and write the fields directly with no database access;
    /// changes reach the table only through update or updateColumn.
    /// </summary>
    public int ID
    {
        get { return Id; }
        set { Id = value; }
    }

    public string UNIQEID
    {
        get { return uniqeID; }
        set { uniqeID = value; }
    }

    public string FORM
    {
        get { return form; }
        set { form = value; }
    }

    public string TEXT
    {
        get { return text; }
        set { text = value; }
    }

    #endregion

    #endregion
}
