 /*
  * Maps rows of the ReportColumns table to an object with eight fields, and runs that table's
  * select, insert, update and delete statements through the inherited connection `con`. Most write
  * and single-row methods call openConnection before executing and closeConnection in a finally
  * block. The two reader-returning selects do neither, so the caller must open the connection and
  * must finish with the reader before it is closed. Wherever a column name or ORDER BY/GROUP BY
  * list is pasted into SQL text, it is first checked against the names of ReportColumnsEnum. Every
  * caught exception is logged through ErrorHandler with this class's enum and a per-method code,
  * then rethrown.
  */
 using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BELNOREL;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class ReportColumnsClass : mainDataBase
    {
        #region Variables
        /// <summary>
        /// Row state mirrored from one ReportColumns record. InitializeVariables, the
        /// eight-argument constructor and init fill it, and the upper-case properties expose it.
        /// </summary>
        int id;
        int printTemplateID;
        string factorColumnID;
        string aliasName;
        int printPriority;
        bool showSum;
        bool showCount;
        /// <summary>
        /// UnKnown is the value before any load and the value restored when InitializeVariables
        /// finds no rows.
        /// </summary>
        reportFilesEnum reportID = reportFilesEnum.UnKnown;
        #endregion
        #region Constructors

        /// <summary>
        /// Leaves every field at its default. getList uses this form and then fills each new
        /// instance from the current reader row.
        /// </summary>
        public ReportColumnsClass()
        { }

        /// <summary>
        /// With isSingle true this method advances the reader to its first row itself, as select
        /// needs. With false the caller must already have called Read, as getList's loop does, or
        /// the column reads would fail. On an empty reader it resets all eight fields to defaults
        /// and returns false, so a failed select leaves no stale values from an earlier load.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed here. Further rows in a single-row read are
                    // left unread.
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.id.ToString());
                    printTemplateID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.printTemplateID.ToString());
                    factorColumnID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ReportColumnsEnum.factorColumnID.ToString());
                    aliasName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ReportColumnsEnum.aliasName.ToString());
                    printPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.printPriority.ToString());
                    showSum = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, ReportColumnsEnum.showSum.ToString());
                    showCount = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, ReportColumnsEnum.showCount.ToString());
                    // The stored integer is read as Int32 and cast straight to reportFilesEnum. A
                    // value with no matching enum member still yields a plain numeric enum value
                    // rather than an error.
                    reportID = (reportFilesEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.reportID.ToString());
                    return true;
                }
                else
                {
                    id = 0;
                    printTemplateID = 0;
                    factorColumnID = null;
                    aliasName = null;
                    printPriority = 0;
                    showSum = false;
                    showCount = false;
                    reportID = reportFilesEnum.UnKnown;
                    return false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.initVar, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an instance in memory only. Nothing is written to the database until insert or
        /// update is called with these values.
        /// </summary>
        public ReportColumnsClass(int _id, int _printTemplateID, string _factorColumnID, string _aliasName, int _printPriority, bool _showSum, bool _showCount, reportFilesEnum _reportID)
        {
            id = _id;
            printTemplateID = _printTemplateID;
            factorColumnID = _factorColumnID;
            aliasName = _aliasName;
            printPriority = _printPriority;
            showSum = _showSum;
            showCount = _showCount;
            reportID = _reportID; }
        #endregion
        #region Methods
        //checks that the name is one of the table's columns
        private static bool isColumnName(string name)
        {
            // Case-insensitive match against ReportColumnsEnum's member names, so "ALIASNAME"
            // passes for aliasName. A null name returns false instead of throwing.
            return name != null && Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == name.ToLower()) != null;
        }

        //checks a comma separated list of columns, each optionally followed by ASC or DESC
        private static bool isColumnList(string list)
        {
            // Each comma-separated part must be one column name, optionally followed by ASC or
            // DESC in any case. For example "printPriority desc, id" splits into "printPriority
            // desc" and " id". These trim to [printPriority, desc] and [id], so the list is
            // accepted. "id ASC x" has three words and is rejected.
            if (list == null)
                return false;
            foreach (string part in list.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // An empty part, such as the one after a trailing comma in "id,", has zero words
                // and makes the whole list invalid.
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        //getting the result of reading records and fill them in a list;
        public List<ReportColumnsClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            // The list is built from the reader only, never from this instance's own fields. A
            // reader with no rows gives an empty list, not null.
            List<ReportColumnsClass> returnList = new List<ReportColumnsClass>();
            try
            {
                //check if there is any records returned.
                if (sdr.HasRows)
                {
                    //we have records
                    while (sdr.Read())
                    {
                        ReportColumnsClass ReportColumnsC = new ReportColumnsClass();
                        // Passing false stops InitializeVariables from calling Read again, which
                        // would skip every other row.
                        ReportColumnsC.InitializeVariables(sdr, false);
                        returnList.Add(ReportColumnsC);
                    }
                }
                return returnList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies all eight fields from another instance. A null argument throws a
        /// NullReferenceException, which is not logged because it occurs outside any try block.
        /// </summary>
        public void init(ReportColumnsClass ReportColumnsC)
        {
            id = ReportColumnsC.id;
            printTemplateID = ReportColumnsC.printTemplateID;
            factorColumnID = ReportColumnsC.factorColumnID;
            aliasName = ReportColumnsC.aliasName;
            printPriority = ReportColumnsC.printPriority;
            showSum = ReportColumnsC.showSum;
            showCount = ReportColumnsC.showCount;
            reportID = ReportColumnsC.reportID;
        }
        //Select using _id
        public bool select(int _id)
        {
            try
            {
                // Returns true and fills this instance when a row with the id exists. Returns
                // false and resets the fields when none does. The connection is closed in finally
                // after the reader has been consumed by InitializeVariables.
                string cmdstr = "SELECT * FROM ReportColumns WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //Select using _printTemplateID AND _reportID
        public SqlDataReader SelectByReportIDTemplateID(int _printTemplateID, reportFilesEnum _reportID,string orderByColumn="")
        {
            try
            {
                // An empty string means no ordering. A null orderByColumn is not equal to "", so
                // it reaches isColumnList, fails, and raises the ArgumentException.
                if (orderByColumn != "" && !isColumnList(orderByColumn))
                    throw new ArgumentException("orderByColumn");
                string cmdstr = "SELECT * FROM ReportColumns WHERE printTemplateID=@printTemplateID AND reportID=@reportID "+
                    (orderByColumn!=""? " ORDER BY "+orderByColumn+" ":"");
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                 // No openConnection call precedes this, so `con` must already be open. The reader
                 // depends on it staying open until the caller has read all rows.
                 return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.SelectByReportIDTemplateID, ex);
                throw ex;
            }
        }



        /// <summary>
        /// With all defaults this returns every row of the table. Each non-empty argument adds one
        /// clause: a column equality filter, GROUP BY, then ORDER BY.
        /// </summary>
        public SqlDataReader selectRelToColumn1( string columnName="", Object value=null,string orderByColumn="", string groupByColumn="")
        {
            try
            {
                // One check covers all three text arguments. A bad orderByColumn or groupByColumn
                // is still reported with the name "columnName".
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isColumnList(groupByColumn)))
                    throw new ArgumentException("columnName");
                // "WHERE 1=1" gives the optional filter a place to start with " AND " whether or
                // not a column was given.
                string cmdstr = "SELECT * FROM ReportColumns WHERE 1=1 " + (columnName != "" ? " AND "+columnName+"=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")+
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                    ;
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                // The @cn parameter is added only when the filter is in the text. A null value
                // becomes DBNull, and under SQL Server's default ANSI_NULLS setting "= NULL"
                // matches no rows.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value == null ? DBNull.Value : value);
                 // Like SelectByReportIDTemplateID, this relies on `con` already being open and
                 // leaves the reader for the caller.
                 return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.selectRelToColumn1, ex);
                throw ex;
            }
        }
       
        //Insert
        public int insert(int _printTemplateID, string _factorColumnID, string _aliasName, int _printPriority, bool _showSum, bool _showCount, reportFilesEnum _reportID, bool _disableTrigger = false)
        {
            try
            {
                // The trailing SELECT runs in the same batch and scope as the INSERT, so
                // ExecuteScalar receives the identity just generated for this row.
                string cmdstr = "INSERT INTO ReportColumns (printTemplateID,factorColumnID,aliasName,printPriority,showSum,showCount,reportID) VALUES (@printTemplateID,@factorColumnID,@aliasName,@printPriority,@showSum,@showCount,@reportID); SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_disableTrigger)
                {
                    // The DISABLE and ENABLE statements surround the insert in the same batch, so
                    // the insert trigger does not fire for this row. The identity SELECT still
                    // produces the first result set, because the trigger statements return none.
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_insert_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_insert_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);


                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@factorColumnID", _factorColumnID);
                cmd.Parameters.AddWithValue("@aliasName", _aliasName);
                cmd.Parameters.AddWithValue("@printPriority", _printPriority);
                cmd.Parameters.AddWithValue("@showSum", _showSum);
                cmd.Parameters.AddWithValue("@showCount", _showCount);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                openConnection();
                Object result = cmd.ExecuteScalar();
                // Returns the new id, or -1 if SCOPE_IDENTITY yielded NULL.
                return result == DBNull.Value ? -1 : Convert.ToInt32(result);


            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }


        //Update using id
        public int update(int _id, int _printTemplateID, string _factorColumnID, string _aliasName, int _printPriority, bool _showSum, bool _showCount, reportFilesEnum _reportID, bool _disableTrigger = false)
        {
            try
            {
                // Overwrites every column except id, so fields the caller does not want changed
                // must be passed with their current values.
                string cmdstr = "UPDATE ReportColumns SET printTemplateID=@printTemplateID,factorColumnID=@factorColumnID,aliasName=@aliasName,printPriority=@printPriority,showSum=@showSum,showCount=@showCount,reportID=@reportID WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@factorColumnID", _factorColumnID);
                cmd.Parameters.AddWithValue("@aliasName", _aliasName);
                cmd.Parameters.AddWithValue("@printPriority", _printPriority);
                cmd.Parameters.AddWithValue("@showSum", _showSum);
                cmd.Parameters.AddWithValue("@showCount", _showCount);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                openConnection();
                // The result is the affected-row count, so 0 means no row had that id.
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //Update using column name
        public int updateColumn(int _id, string columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                // An unknown column returns -1 without touching the database, which keeps it
                // distinct from 0 rows matched. A null columnName throws inside the try, so it is
                // logged and rethrown.
                if (Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // The column text is inserted exactly as the caller spelled it, because the enum
                // check above ignores case.
                string cmdstr = "UPDATE ReportColumns SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, so this can set the column to SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value == null ? DBNull.Value : value);
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //Update using column name regarding to a related column table
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, Object setValue, Object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Both column names must pass the same enum check, and either failure returns -1
                // before any SQL is built.
                if (Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                // Updates every row whose whereColumnName equals whereValue, not a single record.
                // For example, setColumnName showSum with whereColumnName printTemplateID and
                // whereValue 5 changes showSum on all rows of template 5.
                string cmdstr = "UPDATE ReportColumns SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                // A null whereValue becomes "= NULL", which under the default ANSI_NULLS setting
                // matches no rows, so the return is 0.
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //Delete using _id
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                // Removes at most the one row with this id. Wrapping the DELETE in the trigger
                // statements stops the delete trigger firing for it.
                string cmdstr = "DELETE FROM ReportColumns WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True only when at least one row was deleted, so a missing id gives false rather
                // than an exception.
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
  //Delete using _reportID AND  _printTemplateID
        public bool deleteByReportIDTemplateID(reportFilesEnum _reportID,int _printTemplateID, bool _disableTrigger = false)
        {
            try
            {
                // Removes every column row for one print template within one report in a single
                // statement. It returns true if any rows were removed.
                string cmdstr = "DELETE FROM ReportColumns WHERE  printTemplateID=@printTemplateID AND reportID=@reportID;";
                  if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.deleteByReportIDTemplateID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        //Delete using columnName
        public bool deleteRelToColumn1(string columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                // An invalid or null column name returns false without running SQL. Callers cannot
                // tell this apart from a valid filter that matched no rows.
                if (!isColumnName(columnName))
                    return false;
                // Deletes all rows matching the value, which can be many rows, for example every
                // row with a given reportID.
                string cmdstr = "DELETE FROM ReportColumns WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    cmdstr = cmdstr.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    cmdstr += " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(cmdstr, con);
                cmd.Parameters.AddWithValue("@cn", value == null ? DBNull.Value : value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.ReportColumnsClass, (int)subErrors.deleteRelToColumn1, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        
        #endregion
        #region Properties
        /// <summary>
        /// Plain accessors over the fields above. Setting them changes only the in-memory object
        /// until update or insert writes the values.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        public int PRINT_TEMPLATE_ID { get { return printTemplateID; } set { printTemplateID = value; } }
        public string FACTOR_COLUMN_ID { get { return factorColumnID; } set { factorColumnID = value; } }
        public string ALIAS_NAME { get { return aliasName; } set { aliasName = value; } }
        public int PRINT_PRIORITY { get { return printPriority; } set { printPriority = value; } }
        public bool SHOW_SUM { get { return showSum; } set { showSum = value; } }
        public bool SHOW_COUNT { get { return showCount; } set { showCount = value; } }
        public reportFilesEnum REPORT_ID { get { return reportID; } set { reportID = value; } }
        #endregion
    }
}
