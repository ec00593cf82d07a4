/*
 * Maps rows of the groups table to objects and runs that table's SQL through the connection and
 * command helpers inherited from mainDataBase. The select methods run a query and pass the reader
 * to InitializeVariables, which fills the fields and loads the related raste row into rasteTable.
 * getList builds one object per row of a reader the caller already holds. The list and search
 * methods return an open SqlDataReader, and selectAll, search and selectRelToColumn run on
 * whatever connection state the caller has set up. The insert, update and delete methods open the
 * connection and close it when they finish, whether or not the command succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance holds one groups row: the column fields, the rasteTable row its raste field
    /// points to, and two values that are not columns (Level and Tag).
    /// </summary>
    [Serializable]
    public class groupsClass : mainDataBase
    {
        int id;
        string name;
        groupTypeEnum groupType;
        string description;
        int raste;
        int inheriFromID;
        bool isDelete;
        ChapyarGroupEnum enumID;
        bool canDelete;

        /// <summary>
        /// Starts empty and is filled only by InitializeVariables. It is swapped out by Clone and
        /// the RASTE_TABLE setter, and init leaves it as it was.
        /// </summary>
        rasteTableClass rasteTable = new rasteTableClass();

        #region Constructor

        public groupsClass()
        {
        }
        public groupsClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Fills the fields from the reader's current row and returns true, or returns false and
        /// leaves every field as it was when the reader has no rows. Pass isSingle true when
        /// nothing has read the reader yet, so this method moves to the first row itself. getList
        /// passes false because its own while loop has already called Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    // The number and empty string passed with each column are forwarded to
                    // return_Sdr_value unchanged; id and raste, for example, pass -1 and 999.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupsEnum.id.ToString(), -1, "");
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, groupsEnum.name.ToString(), -1, "");
                    groupType = (groupTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupsEnum.groupType.ToString(), 999, "");
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, groupsEnum.description.ToString(), -1, "");
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupsEnum.raste.ToString(), 999, "");
                    inheriFromID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupsEnum.inheriFromID.ToString(), -1, "");
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, groupsEnum.isDelete.ToString(), -1, "");
                    enumID = (ChapyarGroupEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, serviceEnum.enumID.ToString(), -1, "");
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, serviceEnum.canDelete.ToString(), -1, "");
                    IsOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, groupsEnum.IsOnline.ToString(), -1, "");
                    Color = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, groupsEnum.color.ToString(), -1, "");
                    // The raste lookup gets this object's connection, so it queries the same
                    // database the group row came from.
                    rasteTable.con = con;
                    rasteTable.select(raste, true);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.initializeVariables, ex);
                // Every failure is logged and then rethrown, so callers still see the exception.
                throw ex;
            }
        }

        /// <summary>
        /// Reads every remaining row into a new object and returns the list, which is empty when
        /// the reader has no rows. The caller keeps ownership of the reader.
        /// </summary>
        public List<groupsClass> getList(SqlDataReader sdr)
        {
            List<groupsClass> gcs = new List<groupsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        groupsClass gc = new groupsClass();
                        // Each item needs the connection before InitializeVariables runs, because
                        // that call uses it to load the item's raste row.
                        gc.con = this.con;
                        gc.InitializeVariables(sdr, false);
                        gcs.Add(gc);
                    }
                }
                return gcs;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies the column values and IsOnline and Color from groupsC. It does not copy
        /// rasteTable, Level or Tag, so RASTE_STRING still reads this object's own raste row.
        /// </summary>
        public void init(groupsClass groupsC)
        {
            id = groupsC.id;
            name = groupsC.name;
            groupType = groupsC.groupType;
            description = groupsC.description;
            raste = groupsC.raste;
            inheriFromID = groupsC.inheriFromID;
            isDelete = groupsC.isDelete;
            enumID = groupsC.enumID;
            canDelete = groupsC.canDelete;
            IsOnline = groupsC.IsOnline;
            Color = groupsC.Color;
        }

        /// <summary>
        /// Same as the three-argument select with _initDetail set to true.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            return select(_id, true, _dontClose);
        }

        /// <summary>
        /// A group row has no detail objects to load, so _initDetail changes nothing.
        /// </summary>
        public bool select(int _id, bool _initDetail, bool _dontClose)
        {
            try
            {
                string query = "SELECT * FROM groups WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                // Callers pass _dontClose true to keep the connection open after the call, for
                // example while they still read from it. Otherwise it is closed even when the
                // query throws.
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Loads the group whose enumID column equals the given enum value, cast to int. The return
        /// value and the _dontClose handling match select.
        /// </summary>
        public bool selectByEnumID(ChapyarGroupEnum _enumID, bool _dontClose = false)
        {
            try
            {
                string query = "SELECT * FROM groups WHERE enumID=@enumID";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.selectByEnumID, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns a reader over all groups on a connection the caller has already opened, because
        /// this method does not open one. With _isDelete 0 the query ends " AND isDelete=0", and
        /// with -1 there is no filter. On error it logs and returns null instead of throwing.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string query = "SELECT * FROM groups WHERE 1=1 " + ((_isDelete != -1) ? " AND isDelete=" + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(query);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.selectAll, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Matches _search against the text "description - name", built per row. ISNULL turns a
        /// null column into an empty string first. Each filter is added only when its argument
        /// holds a real value. Like selectAll, it uses the caller's open connection and returns
        /// null on error.
        /// </summary>
        public SqlDataReader search(string _search, groupTypeEnum _group, int _raste, int _isDelete = -1)
        {
            try
            {
                // Filter example: _group unKnown or Initiator adds no groupType condition, _raste
                // 999 or -1 adds no raste condition, and _raste 3 adds " AND raste=3".
                string query = "SELECT * FROM groups"
                + " WHERE CONCAT(ISNULL(" + groupsEnum.description.ToString() + ",''),' - ',ISNULL(" + groupsEnum.name.ToString() + ",'')) LIKE @search "
                + (!(_group == groupTypeEnum.unKnown || _group == groupTypeEnum.Initiator) ? " AND groupType=" + (int)_group : "")
                + ((!(_raste == 999 || _raste == -1)) ? " AND raste=" + _raste : "")
                + ((_isDelete != -1) ? " AND isDelete=" + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(query);
                // The search text reaches SQL only through this parameter, after
                // tools.replaceACharWithPercent has processed it with '*' and true.
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true, '*'));
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.search, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Returns only rows not marked deleted for one group type, sorted by name ascending. A
        /// non-empty _searchSTR adds a LIKE condition on name. The connection stays open after the
        /// method returns, and the caller closes it once the reader is finished.
        /// </summary>
        public SqlDataReader selectRelToGroupType(groupTypeEnum _groupType, string _searchSTR = "")
        {
            try
            {
                string query = "SELECT * FROM groups WHERE isDelete=0 AND " + groupsEnum.groupType + "=@gt "
                    + ((_searchSTR != "") ? " AND name LIKE @searchStr " : "")
                    + " ORDER BY " + groupsEnum.name + " ASC";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@gt", (int)_groupType);
                if (_searchSTR != "")
                    cmd.Parameters.AddWithValue("@searchStr", tools.replaceACharWithPercent(_searchSTR, true, '*'));
                // Its callers read the list straight from here, so the connection is opened here.
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.selectRelToGroupType, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Each non-empty argument adds one clause. columnName, orderByColumn and groupByColumn are
        /// placed into the SQL text as given, and only value is sent as a parameter. It runs on the
        /// caller's open connection and returns null on error.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string query = "SELECT * FROM groups WHERE 1=1 " + ((columnName != "") ? " AND " + columnName + "=@cn " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(query);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.selectRelToColumn, ex, "", true);
                return null;
            }
        }

        /// <summary>
        /// Adds a row whose isDelete is always 0. With _id -1 the database chooses the id. Any
        /// other _id is written into the id column. The return value is the first column of the
        /// first row the batch produces, or -1 when that value is DBNull.
        /// </summary>
        public int insert(string _name, groupTypeEnum _groupType, string _description, int _raste, int _inheriFromID = -1, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                string query = "INSERT INTO groups (" + ((_id != -1) ? "id," : "")
                    + groupsEnum.name + ","
                    + groupsEnum.groupType + ","
                    + groupsEnum.description + ","
                    + groupsEnum.raste + ","
                    + groupsEnum.inheriFromID + ","
                    + groupsEnum.isDelete + ") "
                    + "VALUES (" + ((_id != -1) ? _id + "," : "")
                    + "@name,"
                    + "@groupType,"
                    + "@description,"
                    + "@raste,"
                    + "@inheriFromID,"
                    + "@isDelete);";

                // SQL Server rejects an explicit value for an identity column unless
                // IDENTITY_INSERT is on, so the statement is wrapped to turn it on and then back
                // off.
                if (_id != -1)
                {
                    query = query.Insert(0, "SET IDENTITY_INSERT groups ON;");
                    query += "SET IDENTITY_INSERT groups OFF;";
                }

                // The trigger statements are added after the identity statements and so end up
                // outermost. For _id 5 with _disableTrigger true the batch runs: disable trigger,
                // identity on, INSERT with VALUES (5, ...), identity off, enable trigger.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER groups_insert_syncID ON groups;");
                    query += " ENABLE TRIGGER groups_insert_syncID ON groups;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@groupType", (int)_groupType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@inheriFromID", _inheriFromID);
                cmd.Parameters.AddWithValue("@isDelete", 0);
                cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = -1;
                cmd.Parameters.Add("@canDelete", SqlDbType.Int).Value = true;

                openConnection();
                object ret = cmd.ExecuteScalar();
                return ((ret == DBNull.Value) ? -1 : Convert.ToInt32(ret));
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                // The connection is closed here on success and on failure. Unlike select, this
                // method has no option to keep it open.
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts the group as the other insert does, then stores its IsOnline flag on the row
        /// (the given id, or the new one).
        /// </summary>
        public int insert(string _name, groupTypeEnum _groupType, string _description, int _raste, int _inheriFromID, bool _isOnline, int _id)
        {
            // The call passes six arguments, so the sync trigger stays enabled. The flag is
            // written by a second, separate command after the insert has finished.
            int result = insert(_name, _groupType, _description, _raste, _inheriFromID, _id);
            updateColumn(_id != -1 ? _id : result, groupsEnum.IsOnline.ToString(), _isOnline);
            return result;
        }

        /// <summary>
        /// Inserts with an explicit id and discards the returned value. With _id -1 it behaves as
        /// an ordinary insert.
        /// </summary>
        public void IdentityInsert(string _name, groupTypeEnum _groupType, string _description, int _raste, int _inheriFromID, int _id)
        {
            insert(_name, _groupType, _description, _raste, _inheriFromID, _id);
        }

        /// <summary>
        /// Overwrites name, groupType, description, raste and inheriFromID for the row with id _id.
        /// isDelete, enumID, canDelete, IsOnline and color are left unchanged. Returns the
        /// affected-row count from ExecuteNonQuery, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, string _name, groupTypeEnum _groupType, string _description, int _raste, int _inheritFromID, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE groups SET "
                    + groupsEnum.name + "=@name,"
                    + groupsEnum.groupType + "=@groupType,"
                    + groupsEnum.description + "=@description,"
                    + groupsEnum.raste + "=@raste,"
                    + groupsEnum.inheriFromID + "=@inheriFromID "
                    + " WHERE " + groupsEnum.id + "=@id;";

                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER groups_update_syncID ON groups;");
                    query += " ENABLE TRIGGER groups_update_syncID ON groups;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@groupType", (int)_groupType);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@inheriFromID", _inheritFromID);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of the row with id _id to value. Returns the affected-row count, or -1
        /// when no groupsEnum name matches columnName.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The comparison ignores case, so "isonline" matches IsOnline. This check is the
                // only thing limiting the text that goes into the SET clause. The early return
                // happens inside the try block, so the finally block still closes the connection.
                if (Enum.GetNames(typeof(groupsEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE groups SET " + columnName + "=@cn WHERE "
                    + groupsEnum.id + "=@id;";

                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER groups_update_syncID ON groups;");
                    query += " ENABLE TRIGGER groups_update_syncID ON groups;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row from the table and returns true only if at least one row was deleted. It
        /// does not touch isDelete. When _disableTrigger is true, the delete sync trigger is
        /// switched off just around the DELETE statement.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger)
        {
            try
            {
                string query = "DELETE FROM groups WHERE id=@id;";

                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER groups_delete_syncID ON groups;");
                    query += " ENABLE TRIGGER groups_delete_syncID ON groups;";
                }

                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose columnName equals value. columnName goes into the SQL as given.
        /// Errors are logged and reported by returning false rather than by an exception.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string query = "DELETE FROM groups WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.groupsClass, subErrors.deleteRelToColumn, ex, "", true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region Clone

        /// <summary>
        /// MemberwiseClone copies the fields and references, including Tag and the connection
        /// object. rasteTable is replaced with its own Clone so the copy does not share that row
        /// object with the original.
        /// </summary>
        public groupsClass Clone()
        {
            groupsClass r = (this.MemberwiseClone() as groupsClass);
            r.rasteTable = this.rasteTable.Clone();
            return r;
        }

        #endregion

        #region Properties

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        
        public groupTypeEnum GROUP_TYPE
        {
            get
            {
                return groupType;
            }
            set
            {
                groupType = value;
            }
        }

        /// <summary>
        /// Each read creates a new groupTypes object and looks up the current groupType in the list
        /// its groups() returns.
        /// </summary>
        public string GROUP_TYPE_STRING
        {
            get
            {
                groupTypes gtcs = new groupTypes();
                return gtcs.getName(groupType, gtcs.groups());
            }
        }
        
        public string DESCRIPTION
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        
        public int RASTE
        {
            get
            {
                return raste;
            }
            set
            {
                raste = value;
            }
        }

        public rasteTableClass RASTE_TABLE
        {
            get
            {
                return rasteTable;
            }
            set
            {
                rasteTable = value;
            }
        }

        /// <summary>
        /// Shows the name of the raste row that InitializeVariables loaded. Setting RASTE alone
        /// does not change it.
        /// </summary>
        public string RASTE_STRING
        {
            get
            {
                return RASTE_TABLE.NAME;
            }
        }

        public int INHERI_FROM_ID
        {
            get
            {
                return inheriFromID;
            }
            set
            {
                inheriFromID = value;
            }
        }

        public bool IS_DELETE
        {
            get
            {
                return isDelete;
            }
            set
            {
                isDelete = value;
            }
        }

        /// <summary>
        /// Read from the enumID column in InitializeVariables. selectByEnumID looks a group up by
        /// this value.
        /// </summary>
        public ChapyarGroupEnum ENUM_ID
        {
            get
            {
                return enumID;
            }
            set
            {
                enumID = value;
            }
        }

        /// <summary>
        /// Filled from the IsOnline column. The seven-argument insert and updateColumn are the only
        /// methods here that write it.
        /// </summary>
        public bool IsOnline { get; set; }

        /// <summary>
        /// The group's HTML colour, as the color column holds it.
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Not a column: the group's depth in the tree that shows it.
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Not a column: the tree node that shows the group.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Read from the canDelete column in InitializeVariables. None of the update methods here
        /// change that column, except updateColumn when it is given that name.
        /// </summary>
        public bool CAN_DELETE
        {
            get
            {
                return canDelete;
            }
            set
            {
                canDelete = value;
            }
        }

        #endregion
    }

}
