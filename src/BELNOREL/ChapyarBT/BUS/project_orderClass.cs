/*
 * Maps rows of the project_order table, each holding a projectID and an orderID, onto
 * project_orderClass instances and runs SQL for them through commands from GetSqlCommand and
 * mainDataBase's openConnection and closeConnection. A row is identified by both ids together:
 * select and delete take the pair, while selectRelToColumn, updateColumnRelateToColumn and
 * deleteRelToColumn work on one named column checked against project_orderEnum. Errors are logged
 * through ErrorHandler and returned as false, null or -1, except in InitializeVariables, which
 * logs and then throws again.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class project_orderClass : mainDataBase
    {
        #region Initialize
        /// <summary>
        /// The two fields hold one row; together they form the pair that select and delete match
        /// on.
        /// </summary>
        private int projectID;
        private int orderID;
        /// <summary>
        /// Leaves both ids at 0; getList creates one per row before filling it.
        /// </summary>
        public project_orderClass() { }

        /// <summary>
        /// initialize variables from database
        /// </summary>
        /// <param name="sdr">sqlDataReader></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // An empty reader skips all reads, resets the fields and returns false.
                if (sdr.HasRows)
                {
                    // isSingle true moves to the first row here, as select needs; getList passes
                    // false because its loop has already called Read.
                    if (isSingle)
                        sdr.Read();

                    // Each column is found by its project_orderEnum member name and the returned
                    // object is cast to int.
                    projectID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, project_orderEnum.projectID.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, project_orderEnum.orderID.ToString(), -1);

                    return true;
                }
                else
                {
                    // No rows: both ids are cleared so that no earlier row's values remain.
                    projectID = 0;
                    orderID = 0;

                    return false;
                }


            }
            catch (Exception ex)
            {
                // Unlike the other methods, the exception is logged and then thrown again, so the
                // caller's catch handles it next; select and getList both log it once more with
                // their own subErrors code.
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.InitializeVariables,
                    ex);

                throw ex;
            }

        }

        /// <summary>
        /// Sets both ids from the arguments without any database access.
        /// </summary>
        public project_orderClass(int _projectID, int _orderID)
        {

            projectID = _projectID;

            orderID = _orderID;

        }

        public List<project_orderClass> getList(SqlDataReader sdr)
        {
            // Builds one instance per remaining row of the reader; the reader itself is not closed
            // here.
            List<project_orderClass> project_orderCList = new List<project_orderClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        project_orderClass project_orderC = new project_orderClass();
                        // Each new instance gets this instance's con reference, so it can run its
                        // own commands on the same connection.
                        project_orderC.con = con;
                        // false, because the while loop has already advanced to this row.
                        project_orderC.InitializeVariables(sdr, false);

                        project_orderCList.Add(project_orderC);
                    }
                }
                return project_orderCList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.getList,
                    ex);

                // After an exception the list holds the rows converted before the failure.
                return project_orderCList;
            }
        }

        /// <summary>
        /// initialize variables from another instance
        /// </summary>

        public void init(project_orderClass project_orderC)
        {
            // Copies both ids from the other instance.
            projectID = project_orderC.projectID;
            orderID = project_orderC.orderID;
        }

        #endregion
        #region CRUD
        /// <summary>
        /// by using inputs in database it looks for records and in case of exsisting them initialize variables in this class
        /// </summary>
        /// <param name="_projectID"></param>
        /// <param name="_orderID"></param>
        /// <returns></returns>
        public bool select(int _projectID, int _orderID)
        {
            try
            {
                // Matches on both ids, so true means this exact projectID and orderID pair exists.
                string qry = "SELECT * FROM project_order WHERE projectID=@pID AND orderID=@oID";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                cmd.Parameters.AddWithValue("@pID", _projectID);
                cmd.Parameters.AddWithValue("@oID", _orderID);

                // The connection must be open before ExecuteReader; finally closes it again after
                // InitializeVariables has read the row.
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                // true when the pair was found and read; false when it was not, or when an
                // exception was logged here.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.select,
                    ex);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        ///  return an sqlDataReader that contains records whose are related to columnName
        /// </summary>
        /// <param name="columnName">(message contenct,...)</param> choose "" for withoutcolumn that means you want records independently  of what value is in the specifyc field
        /// <param name="value">value of the specifyc field of record</param>
        /// <param name="orderByColumn">you can use it for ordering records based on what column you want</param> leave "" for ignoring order by
        /// <param name="groupByColumn">you can use it for grouping records based on what column you want</param> leave "" for ignoring
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Column names cannot be SQL parameters, so each name spliced into the query is
                // checked first; an unknown one returns null without running anything, and an
                // empty string omits that clause.
                if (columnName != "" && !isColumnName(columnName))
                {

                    return null;
                }

                if (orderByColumn != "" && !isOrderByClause(orderByColumn))
                {

                    return null;
                }

                if (groupByColumn != "" && !isColumnName(groupByColumn))
                {

                    return null;
                }

                // "WHERE 1=1" lets the optional column filter always begin with AND. When grouping,
                // only the grouping column is selected, and GROUP BY is placed before ORDER BY.
                string qry = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM project_order WHERE 1=1 " +
                                        (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                        (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                        (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                // With groupByColumn "projectID" and orderByColumn "projectID" the text is SELECT
                // projectID FROM project_order WHERE 1=1 GROUP BY projectID ORDER BY projectID,
                // which returns each distinct projectID once.
                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No openConnection call is made here, so con must already be open; the reader is
                // returned unread and left to the caller.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.selectRelToColumn,
                    ex);
                return null;
            }

        }

        /// <summary>
        /// insert a new record in database
        /// </summary>
        /// <param name="_projectID"></param>
        /// <param name="_orderID"></param>
        /// <returns></returns>
        public int insert(int _projectID, int _orderID)
        {
            try
            {
                // The OUTPUT clause captures INSERTED.projectID, so the value returned is the
                // projectID passed in rather than a generated key; the @output_t column is named
                // id but holds that projectID.
                string qry = "BEGIN TRANSACTION; " +
                                  "DECLARE @output_t TABLE (id int); " +
                                  "INSERT INTO project_order (projectID,orderID) " +
                                  "OUTPUT INSERTED.projectID INTO @output_t " +
                                  "VALUES (@projectID,@orderID); " +
                                  "SELECT * FROM @output_t; " +
                                  "COMMIT;";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                cmd.Parameters.AddWithValue("@projectID", _projectID);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                openConnection();

                // ExecuteScalar reads the first column of the first row, the projectID selected
                // from @output_t.
                object lastId = cmd.ExecuteScalar();
                // A DBNull result and an exception both give -1.
                return (lastId == DBNull.Value) ? -1 : Convert.ToInt32(lastId);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.insert,
                    ex);
                return -1;
            }
            finally
            {
                closeConnection();

            }

        }
        /// <summary>
        /// updates a record in database
        /// </summary>
        /// <param name="setColumnName"></param>
        /// <param name="whereColumnName"></param>
        /// <param name="setValue"></param>
        /// <param name="whereValue"></param>
        /// <returns></returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {

                // Both names must be project_orderEnum members before they are concatenated into
                // the UPDATE.
                if (!isColumnName(setColumnName))
                {

                    return -1;
                }

                if (!isColumnName(whereColumnName))
                {

                    return -1;
                }

                // For setColumnName "orderID" and whereColumnName "projectID" this sets orderID on
                // every row of that project and returns how many rows changed.
                string qry = "UPDATE project_order SET " +
                    setColumnName + "=@s" + " WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // Null values are sent as DBNull, so a null setValue stores NULL.
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.updateColumnRelateToColumn,
                    ex);
                return -1;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// delete records in database  that follow the input conditions
        /// </summary>
        /// <param name="_projectID"></param>
        /// <param name="_orderID"></param>
        public bool delete(int _projectID, int _orderID)
        {
            try
            {
                // Removes only the row holding exactly this projectID and orderID pair.
                string qry = "DELETE FROM project_order WHERE projectID=@pID AND orderID=@oID";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                cmd.Parameters.AddWithValue("@pID", _projectID);
                cmd.Parameters.AddWithValue("@oID", _orderID);
                openConnection();

                int sqlres = cmd.ExecuteNonQuery();

                // true when a row was removed; false when the pair was not found or an exception
                // was logged.
                return sqlres > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.delete,
                    ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// delete records in database
        /// </summary>
        /// <param name="columnName">لازم</param>
        /// <param name="value">لازم</param>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // Removes every row whose named column equals value; for "orderID" that is every
                // project's link to that order.
                if (!isColumnName(columnName))
                {

                    return false;
                }

                string qry = "DELETE FROM project_order WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                // value is added as given, without the DBNull substitution the update method
                // applies.
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                int sqlres = cmd.ExecuteNonQuery();
                return sqlres > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.project_order,
                    (int)subErrors.deleteRelToColumn,
                    ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Compares case-insensitively against each project_orderEnum member name; null is rejected
        /// before ToLower could be called on it.
        /// </summary>
        private static bool isColumnName(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(project_orderEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }

        /// <summary>
        /// Accepts one column name, optionally followed by ASC or DESC in any case: "orderID asc"
        /// passes, "orderID up" fails, and a blank string gives zero parts and fails before
        /// parts[0] is read.
        /// </summary>
        private static bool isOrderByClause(string orderBy)
        {
            if (orderBy == null)
                return false;
            string[] parts = orderBy.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return (parts.Length == 1 || (parts.Length == 2 && (parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC")))
                && isColumnName(parts[0]);
        }

        #endregion
        #region props

        /// <summary>
        /// The properties read and write the fields with no checks; setting them changes only this
        /// instance, not the stored row.
        /// </summary>
        public int PROJECT_ID
        {
            get
            {
                return projectID;
            }

            set
            {
                projectID = value;
            }
        }

        public int ORDER_ID
        {
            get
            {
                return orderID;
            }

            set
            {
                orderID = value;
            }
        }
        #endregion
    }
}
