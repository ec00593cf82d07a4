/*
 * Stores, loads and changes rows of the userGridColumnAccess table, where each row says whether
 * one column of one grid on one form is visible for one access group. Each query opens the shared
 * connection, runs a parameterised command and closes it again, except selectRelToColumn, which
 * hands its open reader to the caller. Rows read from a reader are copied into the private fields
 * by InitializeVariables, which also loads the related access group over the same connection.
 * createAllAccessFromXML merges a list of forms, grids and columns from an XML file with the
 * stored visibility, using this instance as a scratch record for each lookup.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data.SqlClient;
using System.Windows.Forms;

using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class userGridColumnAccessClass : mainDataBase
    {
        /// <summary>
        /// Values of the current row. Only InitializeVariables, the field-setting constructor, init
        /// and the property setters write them.
        /// </summary>
        private int id;
        private int accessGroupID;
        private string form;
        private string grid;
        private string columnName;
        private bool isVisible;

        /// <summary>
        /// The related access group. InitializeVariables reloads it on every row read, so
        /// ACCESS_GROUP_NAME only holds a value after such a load or an explicit select on it.
        /// </summary>
        accessGroupClass accessGroup = new accessGroupClass();

        public userGridColumnAccessClass()
        {

        }

        /// <summary>
        /// Copies one row into the fields and returns true, or returns false when the reader has no
        /// rows. With isSingle true the method advances the reader to its first row itself. getList
        /// passes false because its own Read loop has already moved to the row. On an empty result
        /// only isVisible is reset to false, and the other fields keep their old values. Errors are
        /// logged and rethrown, unlike the query methods, which log them and return a failure
        /// value.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userGridColumnAccessEnum.id.ToString(), -1);
                    accessGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userGridColumnAccessEnum.accessGroupID.ToString(), -1);
                    form = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.form.ToString(), -1);
                    grid = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.grid.ToString(), -1);
                    columnName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.columnName.ToString(), -1);
                    isVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, userGridColumnAccessEnum.isVisible.ToString(), -1);

                    // The group must use this object's connection before its select runs, so the
                    // nested query shares the same connection.
                    accessGroup.con = con;
                    accessGroup.select(accessGroupID, true);

                    return true;
                }

                isVisible = false;
                return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }

        }

        /// <summary>
        /// Builds a record in memory only. con is not set here, so the database methods and
        /// ACCESS_GROUP rely on whatever the base class gives by default.
        /// </summary>
        public userGridColumnAccessClass(int _id, int _accessGroupID, string _form, string _grid, string _columnName,
            bool _isVisible)
        {
            id = _id;
            accessGroupID = _accessGroupID;
            form = _form;
            grid = _grid;
            columnName = _columnName;
            isVisible = _isVisible;
        }

        /// <summary>
        /// Turns every remaining row of the reader into a new instance, each given this object's
        /// connection. If any row throws, the error is logged and the rows built so far are
        /// returned, so a short list can mean a partial read.
        /// </summary>
        public List<userGridColumnAccessClass> getList(SqlDataReader sdr)
        {
            List<userGridColumnAccessClass> returnList = new List<userGridColumnAccessClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        userGridColumnAccessClass currItem = new userGridColumnAccessClass();

                        currItem.con = con;
                        currItem.InitializeVariables(sdr, false);

                        returnList.Add(currItem);
                    }
                }
                return returnList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.getList, ex);
                return returnList;
            }
        }

        /// <summary>
        /// Copies only the six table fields. The access group object and the FA_* names of the
        /// source are not copied.
        /// </summary>
        public void init(userGridColumnAccessClass userGridColumnAccessC)
        {
            id = userGridColumnAccessC.id;
            accessGroupID = userGridColumnAccessC.accessGroupID;
            form = userGridColumnAccessC.form;
            grid = userGridColumnAccessC.grid;
            columnName = userGridColumnAccessC.columnName;
            isVisible = userGridColumnAccessC.isVisible;
        }

        /// <summary>
        /// Loads the row with this id into this instance. It returns false when no row matches or
        /// an error occurs, and in both cases the connection is closed by the finally block.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string selQ = "SELECT * FROM userGridColumnAccess WHERE id=@id";

                SqlCommand selCom = GetSqlCommand(selQ);
                selCom.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = selCom.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Looks up the row for one group, form, grid and column, and loads it into this instance
        /// if found. createAllAccessFromXML relies on this, so calling it overwrites this object's
        /// fields as a side effect.
        /// </summary>
        public bool select(int _accessGroupID, string en_formName, string en_gridName, string en_columnName)
        {
            try
            {
                string selQ = "SELECT * FROM userGridColumnAccess WHERE accessGroupID=@agID AND form=@form AND grid=@grid AND columnName=@cn";

                SqlCommand selCom = GetSqlCommand(selQ);
                selCom.Parameters.AddWithValue("@agID", _accessGroupID);
                selCom.Parameters.AddWithValue("@form", en_formName);
                selCom.Parameters.AddWithValue("@grid", en_gridName);
                selCom.Parameters.AddWithValue("@cn", en_columnName);

                openConnection();
                SqlDataReader sdr = selCom.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over the table, optionally filtered by one column equal to value,
        /// or null on a rejected name or an error. No finally block closes the connection here,
        /// because the caller still has to read through the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                // columnName is concatenated into the SQL, so it is accepted only when it matches
                // a userGridColumnAccessEnum name, ignoring case. For example "FORM" passes and
                // becomes "AND FORM=@cn".
                if (columnName != "" &&
                    Enum.GetNames(typeof(userGridColumnAccessEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return null;

                // "WHERE 1=1" lets the optional filter always start with AND. With no arguments
                // the query reduces to selecting every row.
                string selQ = "SELECT * FROM userGridColumnAccess WHERE 1=1 " +
                              (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                              (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                              (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand selCom = GetSqlCommand(selQ);

                if (columnName != "")
                    selCom.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = selCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the new row's id, which the OUTPUT INSERTED.id clause sends back as a scalar. It
        /// returns -1 when no value comes back or any error is logged.
        /// </summary>
        public int insert(int _accessGroupID, string _form, string _grid, string _columnName, bool _isVisible)
        {
            try
            {
                string insQ = @"INSERT INTO userGridColumnAccess (accessGroupID,form,grid,columnName,isVisible) OUTPUT INSERTED.id VALUES (@accessGroupID,@form,@grid,@columnName,@isVisible)";

                SqlCommand insCom = GetSqlCommand(insQ);

                insCom.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                insCom.Parameters.AddWithValue("@form", _form);
                insCom.Parameters.AddWithValue("@grid", _grid);
                insCom.Parameters.AddWithValue("@columnName", _columnName);
                insCom.Parameters.AddWithValue("@isVisible", _isVisible);

                openConnection();

                object result = insCom.ExecuteScalar();
                int rowAff = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

                return rowAff;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every stored field of the row with this id and returns the affected row
        /// count. A count of 0 means no such id, and -1 means an error was logged.
        /// </summary>
        public int update(int _id, int _accessGroupID, string _form, string _grid, string _columnName, bool _isVisible)
        {
            try
            {
                string updQ = "UPDATE userGridColumnAccess SET accessGroupID=@accessGroupID,form=@form,grid=@grid,columnName=@columnName,isVisible=@isVisible WHERE id=@id";

                SqlCommand updCom = GetSqlCommand(updQ);

                updCom.Parameters.AddWithValue("@id", _id);
                updCom.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                updCom.Parameters.AddWithValue("@form", _form);
                updCom.Parameters.AddWithValue("@grid", _grid);
                updCom.Parameters.AddWithValue("@columnName", _columnName);
                updCom.Parameters.AddWithValue("@isVisible", _isVisible);

                openConnection();

                int rowAff = updCom.ExecuteNonQuery();

                return rowAff;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column of one row. The column name goes into the SQL text, so it must
        /// match an enum name, otherwise -1 is returned without touching the database.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(userGridColumnAccessEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) ==
                    null)
                    return -1;

                string updQ = "UPDATE userGridColumnAccess SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand updCom = GetSqlCommand(updQ);

                updCom.Parameters.AddWithValue("@id", _id);
                updCom.Parameters.AddWithValue("@cn", value);

                openConnection();

                int rowAff = updCom.ExecuteNonQuery();

                return rowAff;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row was removed, so a missing id and an error both
        /// give false.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string delQ = "DELETE FROM userGridColumnAccess WHERE id=@id";

                SqlCommand delCom = GetSqlCommand(delQ);
                delCom.Parameters.AddWithValue("@id", _id);

                openConnection();
                bool returnBool = delCom.ExecuteNonQuery() > 0;
                return returnBool;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose given column equals value, which can be many rows, for example
        /// all rows of one accessGroupID. The name is checked against the enum the same way as in
        /// updateColumn.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(userGridColumnAccessEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) ==
                    null)
                    return false;

                string delQ = "DELETE FROM userGridColumnAccess WHERE " + columnName + "=@cn";

                SqlCommand delCom = GetSqlCommand(delQ);
                delCom.Parameters.AddWithValue("@cn", value);

                openConnection();
                bool returnBool = delCom.ExecuteNonQuery() > 0;
                return returnBool;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Builds one record per column listed in the XML for group _agID, with visibility taken
        /// from the database where a row exists and false otherwise. The XML nesting must be form
        /// elements, then grid children, then column children, and every one of them needs en_name
        /// and fa_name attributes. A missing attribute or a child node without attributes throws,
        /// and the whole result is then replaced by an empty list.
        /// </summary>
        public List<userGridColumnAccessClass> createAllAccessFromXML(int _agID, string xmlPath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, loading the file does not fetch any external entities or
                // DTDs it refers to.
                doc.XmlResolver = null;
                doc.Load(xmlPath);

                XmlNodeList formList = doc.SelectNodes("//form");

                // These ids only number the records in this list, 1, 2, 3 and so on in document
                // order. They are not table ids, so these records must not be passed to update or
                // delete by ID.
                int id = 1;
                List<userGridColumnAccessClass> returnList = new List<userGridColumnAccessClass>();
                foreach (XmlNode form in formList)
                {
                    string en_formName = form.Attributes["en_name"].Value;
                    string fa_formName = form.Attributes["fa_name"].Value;

                    foreach (XmlNode grid in form.ChildNodes)
                    {
                        string en_gridName = grid.Attributes["en_name"].Value;
                        string fa_gridName = grid.Attributes["fa_name"].Value;

                        foreach (XmlNode column in grid.ChildNodes)
                        {
                            string en_columnName = column.Attributes["en_name"].Value;
                            string fa_columnName = column.Attributes["fa_name"].Value;

                            userGridColumnAccessClass currItem = new userGridColumnAccessClass(id++,
                                _agID, en_formName, en_gridName, en_columnName, false);
                            currItem.ACCESS_GROUP.select(_agID, false);
                            currItem.FA_COLUMN_NAME = fa_columnName;
                            currItem.FA_FORM_NAME = fa_formName;
                            currItem.FA_GRID_NAME = fa_gridName;

                            // This select call loads a matching row into this instance, not into
                            // currItem, so the stored visibility is read back from
                            // this.IS_VISIBLE. After the loop, this object holds the last matched
                            // row, or an unchanged state with isVisible false if the last lookup
                            // found nothing.
                            if (select(currItem.ACCESS_GROUP_ID, currItem.FORM, currItem.GRID, currItem.COLUMN_NAME))
                            {
                                currItem.IS_VISIBLE = this.IS_VISIBLE;
                            }

                            returnList.Add(currItem);
                        }
                    }
                }

                return returnList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.userGridColumnAccessClass, subErrors.createAllAccessFromXML, ex);

                return new List<userGridColumnAccessClass>();
            }
        }

        public int ID
        {
            set { id = value; }
            get { return id; }
        }

        public int ACCESS_GROUP_ID
        {
            get { return accessGroupID; }
            set { accessGroupID = value; }
        }

        public accessGroupClass ACCESS_GROUP
        {
            get { return accessGroup; }
            set { accessGroup = value; }
        }

        /// <summary>
        /// Reads NAME from the loaded access group. It reflects whatever was last selected into
        /// that object.
        /// </summary>
        public string ACCESS_GROUP_NAME
        {
            get { return ACCESS_GROUP.NAME; }
        }

        public string FORM
        {
            get { return form; }
            set { form = value; }
        }

        /// <summary>
        /// The FA_* names are only filled by createAllAccessFromXML. None of the shown queries read
        /// or write them.
        /// </summary>
        public string FA_FORM_NAME { get; set; }

        public string GRID
        {
            get { return grid; }
            set { grid = value; }
        }

        public string FA_GRID_NAME { get; set; }

        public string COLUMN_NAME
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public string FA_COLUMN_NAME { get; set; }

        /// <summary>
        /// Visibility flag. A missing row reads back as false through InitializeVariables, so
        /// absent rows count as hidden.
        /// </summary>
        public bool IS_VISIBLE
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }
}
