/*
 * Maps rows of the accessGroupSubItems table to objects and writes them back; each row is keyed by
 * an access group ID plus a permission ID and carries six boolean flags. Reads go through
 * InitializeVariables, which copies one reader row into the fields: getList calls it once per row
 * to build a list, and select runs a keyed query before calling it. insertOrUpdateSingle chooses
 * between delete, update and insert for one key pair. insertOrUpdateCircular applies that choice
 * to a permission and then recurses into each child permission found through permissionsClass.
 * Each method that runs a write command opens the inherited connection and closes it in a finally
 * block, so no open connection is kept between those calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One accessGroupSubItems row held in memory. The connection members it uses (con,
    /// GetSqlCommand, openConnection, closeConnection) come from mainDataBase rather than from this
    /// class.
    /// </summary>
    public class accessGroupSubItemsClass:mainDataBase
    {
        #region defines
        /// <summary>
        /// The two key columns. InitializeVariables sets both to -1 before reading, so -1 after a
        /// read means no row was found.
        /// </summary>
        private int accessGroupID;
        private int permissionID;

        /// <summary>
        /// The permission flags. They are all false by default and after a read that finds no row.
        /// </summary>
        private bool allowUse;
        private bool allowInsert;
        private bool allowEdit;
        private bool allowDelete;
        private bool allowPrint;
        private bool askPassword;
        #endregion
        #region construtors
        /// <summary>
        /// Leaves the fields at the language defaults of 0 and false; they become -1 only through
        /// InitializeVariables. getList assigns con after this constructor runs.
        /// </summary>
        public accessGroupSubItemsClass()
        { 

        }
        /// <summary>
        /// sqlDataReader is sended to the object.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // Resetting first means a reader with no rows leaves the object at -1/false
                // instead of keeping values from an earlier read of the same instance.
                accessGroupID = permissionID =
                -1;
                allowUse = allowInsert = allowEdit = allowDelete = allowPrint = askPassword = false; //default values

                // An empty result returns false with the defaults above in place.
                if (sdr.HasRows)
                {
                    // With isSingle true this method moves the reader to its first row itself.
                    // getList passes false because its own while loop has already called Read, and
                    // a second Read here would skip a row.
                    if (isSingle) sdr.Read();

                                // Each column is looked up by the matching accessGroupSubItemsEnum
                                // member name, so the enum names must stay equal to the table's
                                // column names.
                                accessGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupSubItemsEnum.accessGroupID.ToString(), -1);
                                permissionID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accessGroupSubItemsEnum.permissionID.ToString(), -1);
                                allowUse = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowUse.ToString(), -1);
                                allowInsert = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowInsert.ToString(), -1);
                                allowEdit = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowEdit.ToString(), -1);
                                allowDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowDelete.ToString(), -1);
                                allowPrint = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.allowPrint.ToString(), -1);
                                askPassword = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accessGroupSubItemsEnum.askPassword.ToString(), -1);
                                // Only the current row is copied and the reader is not closed
                                // here; the caller still owns it.
                                return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so it reaches the caller's own catch
                // block; select and getList both catch it and log it a second time.
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.initialize_variables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an instance from values in memory only; no database call is made and con stays
        /// unset.
        /// </summary>
        public accessGroupSubItemsClass(int _accessGroupID, int _permissionID, bool _allowUse, bool _allowInsert, bool _allowEdit, bool _allowDelete, bool _allowPrint, bool _askPassword)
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
        #endregion

        #region methods
        /// <summary>
        /// Makes a new object for each row and returns the whole list. An empty reader gives an
        /// empty list. A null reader makes HasRows throw, which the catch turns into an empty list,
        /// so getList(selectRelToColumn(...)) also gives an empty list when the column name is
        /// rejected. After any other error, the list holds the rows read before the failure.
        /// </summary>
        public List<accessGroupSubItemsClass> getList(SqlDataReader sdr)
        {
            List<accessGroupSubItemsClass> abc = new List<accessGroupSubItemsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        accessGroupSubItemsClass c = new accessGroupSubItemsClass();
                        // Each item shares this object's connection so it can run its own commands
                        // later.
                        c.con = this.con;
                        c.InitializeVariables(sdr, false);

                        abc.Add(c);
                    }
                }
                return abc;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.getList, ex);
                return abc;
            }
        }

        /// <summary>
        /// Copies all eight column values from another instance but not its connection.
        /// </summary>
        public void init(accessGroupSubItemsClass accessGroupSubItemsC)
        {
            accessGroupID = accessGroupSubItemsC.accessGroupID;
            permissionID = accessGroupSubItemsC.permissionID;
            allowUse = accessGroupSubItemsC.allowUse;
            allowInsert = accessGroupSubItemsC.allowInsert;
            allowEdit = accessGroupSubItemsC.allowEdit;
            allowDelete = accessGroupSubItemsC.allowDelete;
            allowPrint = accessGroupSubItemsC.allowPrint;
            askPassword = accessGroupSubItemsC.askPassword;
        }

        /// <summary>
        /// Verilen ID'li veriyi ceker.
        /// </summary>
        public bool select(int _accessGroupID, int _permissionID, bool _dontClose = false)
        {
            try
            {
                // Finds the single row for one group/permission pair.
                string commandText = "SELECT * FROM accessGroupSubItems WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID", _permissionID);

                // The connection is opened before ExecuteReader and is closed in finally only
                // after InitializeVariables has read the row.
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                // Returns true when the pair exists. For example, select(3, 7) with no such row
                // returns false and leaves both keys at -1.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.select, ex);
            
                return false;
            }
            finally
            {
                // With _dontClose true the connection stays open for the caller.
                // insertOrUpdateSingle uses the default, so its following update or insert opens
                // the connection again.
                if(!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Verilen kolon degerine gore veriyi ceker.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // A filter column must match an enum name, ignoring case, or null is returned. For
                // example, "AllowUse" matches allowUse. An empty columnName means no filter at
                // all.
                if (columnName != "" && !Enum.GetNames(typeof(accessGroupSubItemsEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;

                // The always-true "WHERE 1=1" lets the optional filter begin with AND. With
                // columnName "permissionID" and nothing else, the text becomes "SELECT * FROM
                // accessGroupSubItems WHERE 1=1  AND permissionID=@cn ".
                string commandText = "SELECT * FROM accessGroupSubItems WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn +" " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                // The @cn parameter is added only when a filter column was given, so it matches
                // the text built above.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                // This method never calls openConnection, so the connection has to be open
                // already. The returned reader is left for the caller to read and close.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.selectRelToColumn, ex);

                return null;
            }
        }


        /// <summary>
        /// Verilen ID'li veriyi ceker.
        /// </summary>
        public SqlDataReader selectByAccessGroupID(int accessGroupID)
        {
            // Returns every permission row for one group.
            try
            {
                string commandText = "SELECT * FROM accessGroupSubItems WHERE accessGroupID=@accessGroupID";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                cmd.Parameters.AddWithValue("@accessGroupID", accessGroupID);
            
                // The connection is opened but not closed, because the returned reader needs it
                // open; closing it is left to the caller.
                openConnection();

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.selectRelToColumn, ex);

                return null;
            }
        }


        /// <summary>
        /// Yeni bir veri kaydi yapar.
        /// </summary>
        public int insert(int _accessGroupID, int _permissionID, bool _allowUse, bool _allowInsert, bool _allowEdit, bool _allowDelete, bool _allowPrint, bool _askPassword)
        {
            try
            {
                // Runs as one batch inside a transaction. OUTPUT copies the inserted accessGroupID
                // into the table variable, and the final SELECT returns it as the scalar result.
                // The returned number is therefore the group ID that was passed in, not a new key:
                // insert(5, 12, ...) returns 5.
                string commandText = "BEGIN TRANSACTION; " +
                                     "DECLARE @output_t TABLE (id int); " +
                                     "INSERT INTO accessGroupSubItems (accessGroupID,permissionID,allowUse,allowInsert,allowEdit,allowDelete,allowPrint,askPassword) " +
                                     "OUTPUT INSERTED.accessGroupID INTO @output_t " +
                                     "VALUES (@accessGroupID,@permissionID,@allowUse,@allowInsert,@allowEdit,@allowDelete,@allowPrint,@askPassword); " +
                                     "SELECT * FROM @output_t; " +
                                     "COMMIT;";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                //burada degiskenler
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID", _permissionID);
                cmd.Parameters.AddWithValue("@allowUse", _allowUse);
                cmd.Parameters.AddWithValue("@allowInsert", _allowInsert);
                cmd.Parameters.AddWithValue("@allowEdit", _allowEdit);
                cmd.Parameters.AddWithValue("@allowDelete", _allowDelete);
                cmd.Parameters.AddWithValue("@allowPrint", _allowPrint);
                cmd.Parameters.AddWithValue("@askPassword", _askPassword);

                openConnection();

                object objOut = cmd.ExecuteScalar();
                // A DBNull result maps to -1. An exception also yields -1, and
                // insertOrUpdateSingle treats -1 as failure.
                int idOut = objOut == DBNull.Value ? -1 : Convert.ToInt32(objOut);

		        return idOut;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insert, ex);


                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Verilen ID'li veriyi Gunceller.
        /// </summary>
        public int update(int _accessGroupID, int _permissionID, bool _allowUse, bool _allowInsert, bool _allowEdit, bool _allowDelete, bool _allowPrint, bool _askPassword)
        {
            try
            {
                // Changes only the six flags; the key pair selects the row and is never rewritten.
                string commandText = "UPDATE accessGroupSubItems SET allowUse=@allowUse,allowInsert=@allowInsert,allowEdit=@allowEdit,allowDelete=@allowDelete,allowPrint=@allowPrint,askPassword=@askPassword WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID", _permissionID);
                cmd.Parameters.AddWithValue("@allowUse", _allowUse);
                cmd.Parameters.AddWithValue("@allowInsert", _allowInsert);
                cmd.Parameters.AddWithValue("@allowEdit", _allowEdit);
                cmd.Parameters.AddWithValue("@allowDelete", _allowDelete);
                cmd.Parameters.AddWithValue("@allowPrint", _allowPrint);
                cmd.Parameters.AddWithValue("@askPassword", _askPassword);

                openConnection();
                
                // Returns the affected row count: 0 when the pair does not exist, and -1 from the
                // catch on error.
                int countInt = cmd.ExecuteNonQuery();
                
                return countInt;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.update, ex);

                
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Verilen ID'li veriyi Gunceller.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // When no enum name matches, First throws; the catch logs the exception and the
                // method returns -1.
                if (Enum.GetNames(typeof(accessGroupSubItemsEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string commandText = "UPDATE accessGroupSubItems SET " + columnName +"=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                // The modify date comes from the database server's clock through dataBaseUtils,
                // which is given the connection string.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                
                int countInt = cmd.ExecuteNonQuery();
                
                return countInt;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.updateColumn, ex);

                
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Verilen ID'li veriyi siler.
        /// </summary>
        public bool delete(int _accessGroupID, int _permissionID)
        {
            try
            {
                // Removes one group/permission pair.
                string commandText = "DELETE FROM accessGroupSubItems WHERE accessGroupID=@accessGroupID AND permissionID=@permissionID";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);
                
                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID", _permissionID);

                openConnection();
                
                // Returns true only when at least one row was removed, so a pair that is already
                // absent gives false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.delete, ex);

                
                return false;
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
                // The column must match an enum name, ignoring case, or nothing is deleted. The
                // delete can remove many rows: deleteRelToColumn("accessGroupID", 4) removes every
                // permission row of group 4.
                if (!Enum.GetNames(typeof(accessGroupSubItemsEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;

                string commandText = "DELETE FROM accessGroupSubItems WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.deleteRelToColumn, ex);


                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        
        #region permission management
        /// <summary>
        /// Hands the whole upsert to the stored procedure permissionInsertUpdate, passing the same
        /// parameter names the inline SQL uses. The result is whatever row count ExecuteNonQuery
        /// reports for the procedure. ADO.NET also reports -1 when a procedure sends no row counts,
        /// so -1 here does not by itself prove the catch ran.
        /// </summary>
        public int insertOrUpdate(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                string commandText = "permissionInsertUpdate";
                SqlCommand cmd = GetSqlCommand(commandText, CommandType.StoredProcedure);

                cmd.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                cmd.Parameters.AddWithValue("@permissionID", _permissionID);
                cmd.Parameters.AddWithValue("@allowUse", _allowUse);
                cmd.Parameters.AddWithValue("@allowInsert", _insert);
                cmd.Parameters.AddWithValue("@allowEdit", _edit);
                cmd.Parameters.AddWithValue("@allowDelete", _delete);
                cmd.Parameters.AddWithValue("@allowPrint", _print);
                cmd.Parameters.AddWithValue("@askPassword", _askPassword);

                openConnection();

                int countInt = cmd.ExecuteNonQuery();

                return countInt;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.update, ex);


                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Adding the permission to an accessgroup CIRCULARLY. Add every child's. 
        /// </summary>
        public bool insertOrUpdateCircular(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                // The parent permission is written first. Its boolean result is not checked, so
                // the recursion continues even if this write failed.
                insertOrUpdateSingle(_accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword);
                
                // A separate permissionsClass opens its own connection around the query, because
                // selectRelToColumn does not open one. getList reads all child rows before that
                // connection is closed.
                permissionsClass p = new permissionsClass();
                p.openConnection();
                // The children are the permissions whose parentID equals the current permission
                // ID.
                var permissions_ = p.getList(p.selectRelToColumn(permissionsEnum.parentID.ToString(), _permissionID));
                p.closeConnection();

                // Recursion is depth-first. With permission 10 having children 11 and 12, and 11
                // having child 13, the writes happen in the order 10, 11, 13, 12. It stops only at
                // permissions with no children, so the parentID links must form a tree. A false
                // result from a child call is not passed up; only an exception in this frame makes
                // the method return false.
                foreach (var item in permissions_)
                {
                    _permissionID = item.ID;
                    insertOrUpdateCircular(_accessGroupID, item.ID, _allowUse, _insert, _edit, _delete, _print, _askPassword);
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insertOrUpdateCircular, ex);


                return false;
            }
        }

        /// <summary>
        /// Adding the permission to an accessgroup SIMPLY.
        /// </summary>
        public bool insertOrUpdateSingle(int _accessGroupID, int _permissionID, bool _allowUse, bool _insert, bool _edit, bool _delete, bool _print, bool _askPassword)
        {
            try
            {
                // When all six flags are false, the row is deleted instead of stored. The method
                // then returns false even if the delete succeeded: for example,
                // insertOrUpdateSingle(2, 9, false, false, false, false, false, false) removes
                // pair (2, 9) and returns false.
                if (!_allowUse && !_insert && !_delete && !_edit && !_askPassword && !_print)
                {
                    delete(_accessGroupID, _permissionID);
                    return false;
                }
                else if (select(_accessGroupID, _permissionID))
                {
                    // select has already loaded the existing row into this instance's fields, and
                    // update now overwrites the database copy.
                    if (update(_accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword) == -1)
                        return false;
                }
                else
                {
                    // The pair was not found by select, so it is inserted, and the -1 failure
                    // value from insert is passed on as false.
                    if (insert(_accessGroupID, _permissionID, _allowUse, _insert, _edit, _delete, _print, _askPassword) == -1)
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.accessGroupSubItemsClass, subErrors.insertOrUpdateSingle, ex);


                return false;
            }
        }

        #endregion
        #endregion
        #region properties
        /// <summary>
        /// These properties read and write the fields directly. Setting them changes only this
        /// object; nothing reaches the database until update, insert or one of the insertOrUpdate
        /// methods is called with the values.
        /// </summary>
        public int ACCESS_GROUP_ID
        {
            get
            {
                return accessGroupID;
            }
            set
            {
                accessGroupID = value;
            }
        }

        public int PERMISSION_ID
        {
            get
            {
                return permissionID;
            }
            set
            {
                permissionID = value;
            }
        }

        public bool ALLOW_USE
        {
            get
            {
                return allowUse;
            }
            set
            {
                allowUse = value;
            }
        }

        public bool ALLOW_INSERT
        {
            get
            {
                return allowInsert;
            }
            set
            {
                allowInsert = value;
            }
        }

        public bool ALLOW_EDIT
        {
            get
            {
                return allowEdit;
            }
            set
            {
                allowEdit = value;
            }
        }

        public bool ALLOW_DELETE
        {
            get
            {
                return allowDelete;
            }
            set
            {
                allowDelete = value;
            }
        }

        public bool ALLOW_PRINT
        {
            get
            {
                return allowPrint;
            }
            set
            {
                allowPrint = value;
            }
        }

        public bool ASK_PASSWORD
        {
            get
            {
                return askPassword;
            }
            set
            {
                askPassword = value;
            }
        }
        #endregion
    }
}
