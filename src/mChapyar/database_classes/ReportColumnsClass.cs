/*
 * Maps rows of the ReportColumns table to objects and runs the table's select, insert, update and
 * delete statements, using the connection `con` and the openConnection/closeConnection calls that
 * this class does not declare and so inherits from mainDataBase. A single row is loaded into this
 * instance's fields by select, which hands its reader to InitializeVariables.
 * SelectByReportIDTemplateID and selectRelToColumn1 instead return a live SqlDataReader, which
 * getList turns into a list of new instances. Neither of these two methods calls openConnection or
 * closeConnection itself. Column names taken as strings cannot be SQL parameters, so each is
 * matched against the names of ReportColumnsEnum before it is concatenated into the statement.
 * When the _disableTrigger flag is set, write methods wrap their statement in DISABLE and ENABLE
 * TRIGGER for the matching sync trigger.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class ReportColumnsClass : mainDataBase
    {
        /// <summary>
        /// The eight fields mirror the table's columns one for one, and InitializeVariables, the
        /// full constructor and init each write all eight together.
        /// </summary>
        private int id;
        private int printTemplateID;
        private String factorColumnID;
        private String aliasName;
        private int printPriority;
        private Boolean showSum;
        private Boolean showCount;
        /// <summary>
        /// UnKnown is also the value InitializeVariables resets this to when the reader has no
        /// rows.
        /// </summary>
        private reportFilesEnum reportID = reportFilesEnum.UnKnown;

        public ReportColumnsClass()
        {

        }

        /// <summary>
        /// Matches a column name against the ReportColumnsEnum names, ignoring case and surrounding
        /// spaces, so " PrintPriority " is accepted as printPriority. A null name returns false
        /// rather than throwing.
        /// </summary>
        private static Boolean isValidColumn(String columnName)
        {
            return columnName != null && Enum.GetNames(typeof(ReportColumnsEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Checks a comma-separated list where each item is one column name, optionally followed by
        /// ASC or DESC when allowDirection is true. For example, "printPriority desc, id" passes
        /// with allowDirection true and fails with it false. A null list fails.
        /// </summary>
        private static Boolean isValidColumnList(String columnList, Boolean allowDirection)
        {
            if (columnList == null)
                return false;
            foreach (String part in columnList.Split(','))
            {
                // RemoveEmptyEntries collapses repeated spaces, so "id   DESC" splits into two
                // words. A trailing comma as in "id," leaves an empty item with zero words, which
                // fails the next check.
                String[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > (allowDirection ? 2 : 1) || !isValidColumn(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// With isSingle true, the method advances the reader to its first row itself. With
        /// isSingle false, the caller must already have called Read, as getList does, or the values
        /// would come from an unpositioned reader. It returns true when the reader has rows and
        /// false after clearing the fields when it has none.
        /// </summary>
        public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle == true)//only read when single fetch operation is need
                        sdr.Read();

                    // Each column is read by the name of its ReportColumnsEnum member, so the enum
                    // member names must match the table's column names exactly.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.id.ToString());
                    printTemplateID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.printTemplateID.ToString());
                    factorColumnID = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ReportColumnsEnum.factorColumnID.ToString());
                    aliasName = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ReportColumnsEnum.aliasName.ToString());
                    printPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.printPriority.ToString());
                    showSum = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, ReportColumnsEnum.showSum.ToString());
                    showCount = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, ReportColumnsEnum.showCount.ToString());
                    // reportID is stored as an integer in the table and cast to reportFilesEnum
                    // here.
                    reportID = (reportFilesEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ReportColumnsEnum.reportID.ToString());
                   
                    return true;
                }
                else
                {
                    // Clearing every field keeps values from an earlier successful load from
                    // surviving a lookup that found nothing.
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
            catch (Exception thrownException)
            {
                // The exception is logged with this class and operation code before being
                // rethrown, and every method here follows the same pattern.
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.initializeVariables, thrownException);
                throw thrownException;
            }
        }

        public ReportColumnsClass(int _id, int _printTemplateID, String _factorColumnID, String _aliasName, int _printPriority, Boolean _showSum, Boolean _showCount, reportFilesEnum _reportID)
        {
            id = _id;
            printTemplateID = _printTemplateID;
            factorColumnID = _factorColumnID;
            aliasName = _aliasName;
            printPriority = _printPriority;
            showSum = _showSum;
            showCount = _showCount;
            reportID = _reportID;
        }

        /// <summary>
        /// Expects a reader positioned before its first row, such as the one returned by
        /// SelectByReportIDTemplateID, and builds one new instance per row. When there are no rows,
        /// it returns an empty list, not null. It neither closes the reader nor touches the
        /// connection.
        /// </summary>
        public List<ReportColumnsClass> getList(SqlDataReader sdr)
        {
            List<ReportColumnsClass> l = new List<ReportColumnsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        ReportColumnsClass rc = new ReportColumnsClass();
                        rc.InitializeVariables(sdr, false);//read from data base into variables and single incrementation of datasource
                                                                     //was done outside of this function
                        l.Add(rc);
                    }
                }

                return l;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.getList, thrownException);
                throw thrownException;
            }
        }

        /// <summary>
        /// Copies all fields from another instance, so afterward this object describes the same
        /// row.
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

        /// <summary>
        /// Loads the row whose id matches into this instance and returns false, with the fields
        /// cleared, when no row exists. The finally block closes the connection only after
        /// InitializeVariables has already consumed the reader.
        /// </summary>
        public Boolean select(int _id)
        {
            try
            {
                string sql = "SELECT * FROM ReportColumns WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.selectWithUniqueColumn, thrownException);
                throw thrownException;
            }
            finally 
            {
                closeConnection(); 
            }
        }

        /// <summary>
        /// Returns the open reader for all columns of one report and print template, so the caller
        /// must read it, for example through getList, before the connection is closed. The optional
        /// orderByColumn must pass the list check with directions allowed, so "printPriority ASC"
        /// is accepted and "printPriority;x" throws.
        /// </summary>
        public SqlDataReader SelectByReportIDTemplateID(int _printTemplateID, reportFilesEnum _reportID, String orderByColumn = "")
        {
            try
            {
                if (orderByColumn != "" && !isValidColumnList(orderByColumn, true))
                    throw new ArgumentException("Invalid column name.", "orderByColumn");
                // The WHERE text ends with a space, so the optional ORDER BY clause can be
                // appended directly after it.
                string sql = "SELECT * FROM ReportColumns WHERE printTemplateID=@printTemplateID AND reportID=@reportID " + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.SelectByReportIDTemplateID, thrownException);
                throw thrownException;
            }
        }

        /// <summary>
        /// Every filter is optional. When all four arguments are left at their defaults, it returns
        /// every row in the table. Column names are checked first, with directions allowed only in
        /// orderByColumn, and any unknown name throws ArgumentException before SQL is built.
        /// </summary>
        public SqlDataReader selectRelToColumn1(String columnName = "", Object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isValidColumn(columnName))
                    || (orderByColumn != "" && !isValidColumnList(orderByColumn, true))
                    || (groupByColumn != "" && !isValidColumnList(groupByColumn, false)))
                    throw new ArgumentException("Invalid column name.");
                // "WHERE 1=1" gives the optional "AND column=@cn" clause a place to attach whether
                // or not a filter is supplied.
                string sql = "SELECT * FROM ReportColumns WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sql, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.selectRelToColumn, thrownException);
                throw thrownException;
            }
        }

        /// <summary>
        /// Inserts one row and returns its new identity, which is read through SCOPE_IDENTITY in
        /// the same batch with ExecuteScalar, or -1 when that value comes back as DBNull. The id
        /// field of this instance is not changed.
        /// </summary>
        public int insert(int _printTemplateID, String _factorColumnID, String _aliasName, int _printPriority, Boolean _showSum, Boolean _showCount, reportFilesEnum _reportID, Boolean _disableTrigger = false)
        {
            try
            {
                string sql = "INSERT INTO ReportColumns (printTemplateID,factorColumnID,aliasName,printPriority,showSum,showCount,reportID) VALUES (@printTemplateID,@factorColumnID,@aliasName,@printPriority,@showSum,@showCount,@reportID); SELECT SCOPE_IDENTITY();";
                if (_disableTrigger == true)
                {
                    // The trigger statements are added around the batch, so the SELECT
                    // SCOPE_IDENTITY result is still the only value ExecuteScalar sees.
                    sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_insert_syncID ON ReportColumns;");
                    sql = sql + " ENABLE TRIGGER ReportColumns_insert_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@factorColumnID", _factorColumnID);
                cmd.Parameters.AddWithValue("@aliasName", _aliasName);
                cmd.Parameters.AddWithValue("@printPriority", _printPriority);
                cmd.Parameters.AddWithValue("@showSum", _showSum);
                cmd.Parameters.AddWithValue("@showCount", _showCount);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                 

                openConnection();
                Object res = cmd.ExecuteScalar();
                // SCOPE_IDENTITY returns a numeric value, so Convert.ToInt32 is used instead of a
                // direct cast.
                int id_res = (res == DBNull.Value) ? -1 : Convert.ToInt32(res);
                return id_res;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.ordinaryInsert, thrownException);
                throw thrownException;
            }
            finally 
            { 
                closeConnection(); 
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// affected, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _printTemplateID, String _factorColumnID, String _aliasName, int _printPriority, Boolean _showSum, Boolean _showCount, reportFilesEnum _reportID, Boolean _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE ReportColumns SET printTemplateID=@printTemplateID,factorColumnID=@factorColumnID,aliasName=@aliasName,printPriority=@printPriority,showSum=@showSum,showCount=@showCount,reportID=@reportID WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                    sql = sql + " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@factorColumnID", _factorColumnID);
                cmd.Parameters.AddWithValue("@aliasName", _aliasName);
                cmd.Parameters.AddWithValue("@printPriority", _printPriority);
                cmd.Parameters.AddWithValue("@showSum", _showSum);
                cmd.Parameters.AddWithValue("@showCount", _showCount);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);
                 

                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.updateWithUniqueColumn, thrownException);
                throw thrownException;
            }
            finally 
            { 
                closeConnection(); 
            }
        }

        /// <summary>
        /// Sets one named column on the row with the given id and returns the number of rows
        /// affected, or -1 when the name matches no ReportColumnsEnum member. Unlike isValidColumn,
        /// this check does not trim, so " id" gives -1. A null columnName throws inside the lambda
        /// and goes through the catch.
        /// </summary>
        public int updateColumn(int _id, String columnName, Object value, Boolean _disableTrigger = false)
        {
            try
            {
                int res;
                //check for existance of the corresponding column
                if (Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) != null)
                {
                    String sql = "UPDATE ReportColumns SET " + columnName + "=@cn WHERE id=@id;";
                    if (_disableTrigger == true)
                    {
                        sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                        sql = sql + " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                    }
                    SqlCommand cmd = new SqlCommand(sql, con);

                    cmd.Parameters.AddWithValue("@id", _id);
                    // The value is passed through unchanged, and DBNull is not substituted here as
                    // it is in updateColumnRelateToColumn.
                    cmd.Parameters.AddWithValue("@cn", value);

                    openConnection();

                    int r = cmd.ExecuteNonQuery();
                    res = r;

                }
                else
                    res = -1;
                 

                return res;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.updateColumn, thrownException);
                throw thrownException;
            }
            finally 
            {
                // This also runs on the -1 path, where openConnection was never called.
                closeConnection(); 
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue on every row where whereColumnName equals whereValue,
        /// after both names pass the enum check, and returns rows affected or -1 for an unknown
        /// name.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue, Boolean _disableTrigger = false)
        {
            try
            {
                int res;
                //check for existance of the corresponding column
                if (Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) != null
                    && Enum.GetNames(typeof(ReportColumnsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) != null)
                {
                    String sql = "UPDATE ReportColumns SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";
                    if (_disableTrigger == true)
                    {
                        sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;");
                        sql = sql + " ENABLE TRIGGER ReportColumns_update_syncID ON ReportColumns;";
                    }
                    SqlCommand cmd = new SqlCommand(sql, con);

                    cmd.Parameters.AddWithValue("@s", (setValue != null ? setValue : DBNull.Value));
                    // Null values are sent as DBNull. Under standard SQL comparison, "column =
                    // NULL" is true for no row, so a null whereValue updates nothing.
                    cmd.Parameters.AddWithValue("@w", (whereValue != null ? whereValue : DBNull.Value));

                    openConnection();

                    int r = cmd.ExecuteNonQuery();
                    res = r;

                }
                else
                    res = -1;
                 

                return res;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.updateColumnRelateToColumn, thrownException);
                throw thrownException;
            }
            finally 
            {
                closeConnection(); 
            }
        }

        /// <summary>
        /// Returns true when at least one row with the given id was deleted and false when none
        /// matched.
        /// </summary>
        public Boolean delete(int _id, Boolean _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM ReportColumns WHERE id=@id;";
                if (_disableTrigger == true)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    sql = sql + " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.deleteWithUniqueCloumn, thrownException);
                throw thrownException;
            }
            finally 
            { 
                closeConnection(); 
            }
        }

        /// <summary>
        /// Removes every column row belonging to one report and print template pair and returns
        /// false only when no row matched.
        /// </summary>
        public Boolean deleteByReportIDTemplateID(reportFilesEnum _reportID, int _printTemplateID, Boolean _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM ReportColumns WHERE  printTemplateID=@printTemplateID AND reportID=@reportID;";
                if (_disableTrigger == true)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    sql = sql + " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@printTemplateID", _printTemplateID);
                cmd.Parameters.AddWithValue("@reportID", (int)_reportID);


                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.deleteByReportIDTemplateID, thrownException);
                throw thrownException;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes all rows where the named column equals value. An invalid name raises
        /// ArgumentException inside the try block, so it is logged like any other failure before
        /// being rethrown.
        /// </summary>
        public Boolean deleteRelToColumn1(String columnName, Object value, Boolean _disableTrigger = false)
        {
            try
            {
                if (!isValidColumn(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");
                string sql = "DELETE FROM ReportColumns WHERE " + columnName + "=@cn;";
                if (_disableTrigger == true)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;");
                    sql = sql + " ENABLE TRIGGER ReportColumns_delete_syncID ON ReportColumns;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception thrownException)
            {
                errorHandler.writeError(classEnum.ReportColumnsClass, subErrors.deleteRelToColumn, thrownException);
                throw thrownException;
            }
            finally 
            {
                closeConnection(); 
            }
        }

        /// <summary>
        /// The properties read and write the fields directly without validation, so setting them
        /// changes only this object until update or insert is called.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        public int PRINT_TEMPLATE_ID { get { return printTemplateID; } set { printTemplateID = value; } }
        public String FACTOR_COLUMN_ID { get { return factorColumnID; } set { factorColumnID = value; } }
        public String ALIAS_NAME { get { return aliasName; } set { aliasName = value; } }
        public int PRINT_PRIORITY { get { return printPriority; } set { printPriority = value; } }
        public Boolean SHOW_SUM { get { return showSum; } set { showSum = value; } }
        public Boolean SHOW_COUNT { get { return showCount; } set { showCount = value; } }
        public reportFilesEnum REPORT_ID { get { return reportID; } set { reportID = value; } }
    }
}
