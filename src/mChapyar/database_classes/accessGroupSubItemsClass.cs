/*
 * Reads and writes rows of accessGroupSubItems, each holding the rights flags of one group on one
 * permission, through the connection handling inherited from mainDataBase. Single-row reads fill
 * this instance's own fields through InitializeVariables. Multi-row queries return an open reader,
 * and getList turns that reader into a list of instances that share this object's connection. The
 * write methods open the connection and close it in finally. insertOrUpdate is the entry point for
 * assigning rights: it stores the flags on one permission through insertOrUpdateSingle, which
 * chooses between delete, update and insert, and then walks down the permission tree through
 * insertOrUpdateCircular.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Maps one row of accessGroupSubItems: the rights one group has on one permission. The pair
    /// (accessGroupID, permissionID) identifies the row.
    /// </summary>
    public class accessGroupSubItemsClass:mainDataBase
    {
        /// <summary>
        /// The two key fields are 0 on a fresh instance and -1 after InitializeVariables meets an
        /// empty result, so -1 marks "no row loaded".
        /// </summary>
        int  accessGroupID;
        int  permissionID;
        /// <summary>
        /// The six flags mirror table columns of the same names. insertOrUpdateSingle keeps a row
        /// only while at least one of them is true.
        /// </summary>
        bool allowUse;
        bool allowInsert;
        bool allowEdit;
        bool allowDelete;
        bool allowPrint;
        bool askPassword;

        /// <summary>
        /// getList creates instances with this constructor, then gives each one this object's
        /// connection and fills it from the reader.
        /// </summary>
        public accessGroupSubItemsClass() 
        {
        }

        /// <summary>
        /// Returns true when the result set has rows, after copying every column into the fields.
        /// With isSingle true it moves the reader to the first row itself; with false the caller
        /// must already have called Read, as getList does. Each column is read by the name of its
        /// accessGroupSubItemsEnum member through dataBaseUtils.return_Sdr_value.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true) 
        {
            try 
            {
                // Resets to -1 and false first, so an empty result does not leave values from an
                // earlier row.
                accessGroupID=
                permissionID=-1;
                allowUse=
                allowInsert=
                allowEdit=
                allowDelete=
                allowPrint=
                askPassword=false;
                // HasRows describes the whole result set, not the current row, so with isSingle
                // false the reads below rely on the caller's Read.
                if (sdr.HasRows) 
                {
                    if (isSingle) sdr.Read();
                    // The column names come from the enum member names, so renaming a member
                    // changes which column is read.
                    accessGroupID =(int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupSubItemsEnum.accessGroupID.ToString(), -1);
                    permissionID =(int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupSubItemsEnum.permissionID.ToString(), -1);
                    allowUse =(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowUse.ToString(), -1);
                    allowInsert =(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowInsert.ToString(), -1);
                    allowEdit =(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowEdit.ToString(), -1);
                    allowDelete =(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowDelete.ToString(), -1);
                    allowPrint=(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowPrint.ToString(), -1);
                    askPassword=(bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.askPassword.ToString(), -1);
                    return true;
                } 
                return false;
            } 
            catch (Exception ex) 
            {
                // The error is logged and then thrown again. select and getList catch it and turn
                // it into false or a partial list.
                errorHandler.writeError(classEnum.accessGroupSubItemsClass,subErrors.initializeVariables, ex, false); 
                throw ex;
            }
        }
        /// <summary>
        /// Builds an instance in memory only. Nothing reaches the database until insert or update
        /// is called with these values.
        /// </summary>
        public accessGroupSubItemsClass 
                    (
                        int  _accessGroupID,
                        int  _permissionID,
                        bool _allowUse,
                        bool _allowInsert,
                        bool _allowEdit,
                        bool _allowDelete,
                        bool _allowPrint,
                        bool _askPassword
                    )
        {
            accessGroupID = _accessGroupID;
            permissionID = _permissionID;
            allowUse = _allowUse;
            allowInsert = _allowInsert;
            allowEdit = _allowEdit;
            allowDelete = _allowDelete;
            allowPrint = _allowPrint;
            askPassword = _askPassword;
        }

        /// <summary>
        /// Reads the reader to its end, one new instance per row, and returns the rows read so far
        /// if an exception occurs. A null reader, such as selectRelToColumn returns on a rejected
        /// column, fails at HasRows inside the try and yields an empty list.
        /// </summary>
        public List<accessGroupSubItemsClass> getList(SqlDataReader sdr)
        {
            List<accessGroupSubItemsClass> lst = new List<accessGroupSubItemsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        accessGroupSubItemsClass ac= new accessGroupSubItemsClass();
                        // Each item shares this object's connection, so it can run its own
                        // commands on it.
                        ac.con = con;
                        ac.InitializeVariables(sdr, false);
                        lst.Add(ac);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.getList, ex);
                 return lst;
            }
        }
        /// <summary>
        /// Copies all eight fields from another instance; the connection is left as it is.
        /// </summary>
        public void init(accessGroupSubItemsClass accessGroupSubItemsC)
        {
            this.accessGroupID = accessGroupSubItemsC.accessGroupID;
            this.permissionID = accessGroupSubItemsC.permissionID; 
            this.allowUse = accessGroupSubItemsC.allowUse;
            this.allowInsert = accessGroupSubItemsC.allowInsert;
            this.allowEdit = accessGroupSubItemsC.allowEdit;
            this.allowDelete = accessGroupSubItemsC.allowDelete;
            this.allowPrint = accessGroupSubItemsC.allowPrint;
            this.askPassword = accessGroupSubItemsC.askPassword;
        }

        /// <summary>
        /// Unlike the group class, errors here are logged and reported as false, so a failed query
        /// looks the same to the caller as a missing row.
        /// </summary>
        public bool select(int _accessGroupID, int _permissionID,bool _dontClose=false)
        {
            try
            {
                string s = "SELECT * FROM accessGroupSubItems WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID"; 
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@accessGroupID",_accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID",_permissionID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Reads only the first row. The pair of keys is meant to match one row, and any
                // further rows are ignored.
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally 
            {
                // With _dontClose true the connection stays open and the caller must close it.
                if (!_dontClose) closeConnection();
            }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                // Column names are spliced into the SQL text, so only names found in
                // accessGroupSubItemsEnum get through. The compared value always travels as the
                // parameter @cn.
                if ((columnName != "" && !isValidColumn(columnName)) ||
                    (orderByColumn != "" && !isValidColumn(orderByColumn)) ||
                    (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    return null;
                string s = "SELECT * FROM accessGroupSubItems WHERE 1=1 " +
                           (columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
                           (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") +
                           (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");
                SqlCommand cmd = GetSqlCommand(s);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the group id from OUTPUT INSERTED, not a new key. A non-negative result
        /// therefore means the insert succeeded, not which row was created.
        /// </summary>
        public int insert(int _accessGroupID,int _permissionID,bool _allowUse,bool _allowInsert,bool _allowEdit
            ,bool _allowDelete,bool _allowPrint,bool _askPassword)
        {
            try
            {
                string s = 
                    "INSERT INTO accessGroupSubItems (accessGroupID,permissionID,allowUse,allowInsert,allowEdit,allowDelete,allowPrint,askPassword) "+
                    "OUTPUT INSERTED.accessGroupID VALUES (@accessGroupID,@permissionID,@allowUse,@allowInsert,@allowEdit,@allowDelete,@allowPrint,@askPassword)";

                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@accessGroupID",_accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID",_permissionID);
                cmd.Parameters.AddWithValue("@allowUse",_allowUse);
                cmd.Parameters.AddWithValue("@allowInsert",_allowInsert);
                cmd.Parameters.AddWithValue("@allowEdit",_allowEdit);
                cmd.Parameters.AddWithValue("@allowDelete",_allowDelete);
                cmd.Parameters.AddWithValue("@allowPrint",_allowPrint);
                cmd.Parameters.AddWithValue("@askPassword",_askPassword);
                openConnection();
                object retVal = cmd.ExecuteScalar();
                // ExecuteScalar yields the accessGroupID written by OUTPUT INSERTED. DBNull
                // becomes -1, the same value the catch returns.
                int retInt = retVal == DBNull.Value ? -1 : Convert.ToInt32(retVal);
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                // The connection is always closed here, whatever an earlier select with _dontClose
                // left open.
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites all six flags of an existing pair. Returns 0 when the pair has no row, and
        /// does not insert one.
        /// </summary>
        public int update(int _accessGroupID,int _permissionID,bool _allowUse,bool _allowInsert,bool _allowEdit
            ,bool _allowDelete,bool _allowPrint,bool _askPassword)
        {
            try
            { 
                // The WHERE clause uses both keys, so only that one group and permission pair
                // changes.
                string s = "UPDATE accessGroupSubItems SET "+
                                 "allowUse=@allowUse,allowInsert=@allowInsert,allowEdit=@allowEdit,allowDelete=@allowDelete,allowPrint=@allowPrint,askPassword=@askPassword "+
                                 "WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@accessGroupID",_accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID",_permissionID);
                cmd.Parameters.AddWithValue("@allowUse",_allowUse);
                cmd.Parameters.AddWithValue("@allowInsert",_allowInsert);
                cmd.Parameters.AddWithValue("@allowEdit",_allowEdit);
                cmd.Parameters.AddWithValue("@allowDelete",_allowDelete);
                cmd.Parameters.AddWithValue("@allowPrint",_allowPrint);
                cmd.Parameters.AddWithValue("@askPassword",_askPassword);
                openConnection();
                // ExecuteNonQuery gives the affected row count, 1 for an existing pair and 0 for a
                // missing one.
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Unlike update, this builds its WHERE and SET on id and modifyDate, columns that no other
        /// statement in this class uses for this table.
        /// </summary>
        public int updateColumn(int _id,string columnName,object value)
        {
            try
            {
                // The name must equal an accessGroupSubItemsEnum member, ignoring case, or -1 is
                // returned before anything runs. The same -1 also comes back from the catch.
                if (
                 Enum.GetNames(typeof(accessGroupSubItemsEnum))
                 .FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1; 
                string s = "UPDATE accessGroupSubItems SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the one row of the pair and returns true only when a row was actually deleted.
        /// </summary>
        public bool delete(int _accessGroupID, int _permissionID)
        {
            try
            { 
                string s = "DELETE FROM accessGroupSubItems WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@accessGroupID",_accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID",_permissionID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally 
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose column equals value. For example, ("accessGroupID", 3) removes
        /// all rights of group 3. An unknown column name returns false before anything runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                if (!isValidColumn(columnName)) return false;
                string s = "DELETE FROM accessGroupSubItems WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(s);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Trims the name, drops a trailing ASC or DESC, and matches what remains against the enum
        /// names, ignoring case. Example: " permissionID ASC " becomes "permissionID", which
        /// matches.
        /// </summary>
        bool isValidColumn(string columnName)
        {
            string c = columnName.Trim();
            if (c.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || c.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase))
                c = c.Substring(0, c.LastIndexOf(' ')).Trim();
            return Enum.GetNames(typeof(accessGroupSubItemsEnum)).Any(f => f.ToLower() == c.ToLower());
        }

        /// <summary>
        /// Applies the rights to the given permission and then to every permission below it,
        /// following parentID. A right given to a parent therefore overwrites whatever its
        /// descendants had before.
        /// </summary>
        public bool insertOrUpdate(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                // The result is ignored, so all-false flags delete the row here and are still
                // pushed down to every child.
                insertOrUpdateSingle( _accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword);

                permissionsClass p = new permissionsClass();
                // The child list is read and the connection closed before any recursion. Each
                // level then runs its own insert, update and delete without a reader still holding
                // the connection.
                p.openConnection();
                // Reads the direct children, meaning permissions whose parentID equals this one.
                // If the query returns null, getList returns an empty list and there is no
                // descent.
                List<permissionsClass> pLst = p.getList(p.selectRelToColumn(permissionsEnum.parentID.ToString(), _permissionID));
                p.closeConnection();
                foreach (var item in pLst)
                {
                    _permissionID = item.ID;
                    // The walk is depth first. For example, with children 2 and 3 under permission
                    // 1 and child 4 under 3, the rows are written in the order 1, 2, 3, 4.
                    insertOrUpdateCircular(_accessGroupID,item.ID, _allowUse, _insert, _edit, _delete, _print, _askPassword);
                }
                // Returns true even when a child call returned false. Those failures were already
                // logged inside the child call.
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insertOrUpdate, ex);
                return false;
            }
        }
        /// <summary>
        /// Called recursively for each child. The recursion ends at permissions with no children. A
        /// parentID cycle in the permissions table would make it recurse without end.
        /// </summary>
        public bool insertOrUpdateCircular(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                // Writes the flags on this permission before visiting its children, so each parent
                // is always updated before its descendants.
                insertOrUpdateSingle( _accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword);

                permissionsClass p = new permissionsClass();
                p.openConnection();
                // Opens, reads and closes at each level, so no reader is open on the connection
                // during the recursive calls.
                List<permissionsClass> pLst = p.getList(p.selectRelToColumn(permissionsEnum.parentID.ToString(), _permissionID));
                p.closeConnection();
                foreach (var item in pLst)
                {
                    _permissionID = item.ID;
                    // The recursion goes as deep as the permission tree, with one call per
                    // descendant.
                    insertOrUpdateCircular(_accessGroupID, item.ID, _allowUse, _insert, _edit, _delete, _print, _askPassword);
                }
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insertOrUpdateCircular, ex);
                return false;
            }
        }
        /// <summary>
        /// Keeps at most one row per group and permission. When all six flags are false the row is
        /// deleted instead of stored as all-false, so having no row means no rights.
        /// </summary>
        public bool insertOrUpdateSingle(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                // Returns false after a delete, even a successful one, so false here means "now
                // has no rights" and does not always mean an error.
                if (!_allowUse && !_insert && !_delete && !_edit && !_askPassword && !_print)
                {
                    // The result of delete is ignored, so a pair that had no row also ends here
                    // with false.
                    delete(_accessGroupID, _permissionID);
                    return false;
                }
                // select changes this object's fields, so after this call the instance holds the
                // row found, or -1 and false values.
                if (select(_accessGroupID, _permissionID))
                {
                    // update gives -1 only from its catch. A result of 0 affected rows still
                    // counts as success here.
                    if (update(_accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword) == -1)
                        return false;
                }
                else
                {
                    // The pair has no row yet, or select failed; both paths lead to an insert.
                    // insert returns -1 on DBNull or error.
                    if (insert(_accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword) == -1)
                        return false;
                }
                // True means a row now holds exactly the given flags.
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insertOrUpdateSingle, ex);
                return false;
            }
        }

        #region properties
        /// <summary>
        /// The setters change only the in-memory values. The database changes only when these
        /// values are passed to insert, update or insertOrUpdate.
        /// </summary>
        public int ACCESS_GROUP_ID { get { return accessGroupID; } set { accessGroupID = value; } }
        public int PERMISSION_ID { get { return permissionID; } set { permissionID = value; } }
        public bool ALLOW_USE { get { return allowUse; } set { allowUse = value; } }
        public bool ALLOW_INSERT { get { return allowInsert; } set { allowInsert = value; } }
        public bool ALLOW_EDIT { get { return allowEdit; } set { allowEdit = value; } }
        public bool ALLOW_DELETE { get { return allowDelete; } set { allowDelete = value; } }
        public bool ALLOW_PRINT { get { return allowPrint; } set { allowPrint = value; } }
        public bool ASK_PASSWORD { get { return askPassword; } set { askPassword = value; } }
        #endregion
    }
} 
