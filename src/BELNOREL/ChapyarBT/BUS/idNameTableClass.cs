/*
 * Reads and writes rows of the idNameTable database table, where each row is an id, a name and a
 * tableID, and one instance serves either as a row or as the object that runs the commands.
 * Commands are built through GetSqlCommand on the inherited connection. The write methods and
 * select(int) close the connection in finally, while selectByTableID and selectRelToColumn return
 * live readers and leave the connection open. getList turns a reader into row objects, and
 * SingletonInstance uses selectRelToColumn and getList once to cache every row plus a fixed -1
 * entry until ClearSignleton drops it. The data methods log each caught exception through
 * ErrorHandler with a sub-error code and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BELNOREL.ExceptionHandling;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class idNameTableClass : mainDataBase
    {
        /// <summary>
        /// Shared cache behind SingletonInstance; null means the next read reloads everything from
        /// the database.
        /// </summary>
        static idNameTableClass _singletonInstance = null;

        int id;
        string name;
        int tableID;

        public idNameTableClass()
        {
        }

        /// <summary>
        /// Sets the string on the inherited connection, so this instance's commands run against
        /// that database.
        /// </summary>
        public idNameTableClass(string _connectionString) { con.ConnectionString=_connectionString; }

        public idNameTableClass(int _id, string _name,int _tableID)
        {
            this.id = _id;
            this.name = _name;
            tableID = _tableID;
        }
        
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public int TABLEID
        {
            get { return tableID; }
            set { tableID = value; }
        }

        #region singleTone Instance List

        /// <summary>
        /// Filled only on the cached singleton; a row object built by getList keeps this as an
        /// empty list.
        /// </summary>
        public List<idNameTableClass> IDNameTables { get; set; } = new List<idNameTableClass>();

        public static idNameTableClass SingletonInstance
        {
            get
            {
                // The first access loads every row with no filter, using selectRelToColumn's
                // default arguments.
                if (_singletonInstance == null)
                {
                    idNameTableClass instance = new idNameTableClass();

                    // The connection is closed even when loading throws; on failure the exception
                    // escapes and no instance is cached, so the next call tries loading again.
                    try
                    {
                        instance.openConnection();
                        instance.IDNameTables = instance.getList(
                            instance.selectRelToColumn());
                    }
                    finally { instance.closeConnection(); }

                    // Added after the load, so the -1 entry sits after the loaded rows and is
                    // present even when the table is empty.
                    instance.IDNameTables.Add(new idNameTableClass(-1, "[نامعین]",-1));
                    _singletonInstance = instance;
                }

                return _singletonInstance;
            }
        }
        #endregion

        /// <summary>
        /// Passes null or empty unchanged and otherwise allows only word characters, dots and
        /// square brackets, plus spaces and commas when allowList is set for column lists.
        /// "dbo.[name]" passes, "name, id" passes only with allowList, and anything containing a
        /// quote or semicolon throws ArgumentException.
        /// </summary>
        static string checkSqlName(string sqlName, bool allowList = false)
        {
            if (string.IsNullOrEmpty(sqlName)) return sqlName;
            string pattern = allowList ? @"^[\w\s,\.\[\]]+$" : @"^[\w\.\[\]]+$";
            if (!Regex.IsMatch(sqlName, pattern))
                throw new ArgumentException("Invalid column name: " + sqlName);
            return sqlName;
        }

        /// <summary>
        /// With isSingle the method moves the reader to its first row itself; getList passes false
        /// because its loop has already called Read. It returns false and leaves the fields
        /// untouched when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, idNameTableEnum.id.ToString(), -1,"",false,false,false,false,false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, idNameTableEnum.name.ToString(), -1, "");
                    tableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, idNameTableEnum.tableID.ToString(),-1,"", false, false, false, false, false);
                   
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.initializingInstanceFields, ex);
                throw ex;
            }
        }

        public void init(idNameTableClass idNameTableC)
        {
            this.id = idNameTableC.id;
            this.name = idNameTableC.name;
            this.tableID = idNameTableC.tableID;
        }
        
        /// <summary>
        /// Loads the matching row into this instance and reports whether one was found; _dontClose
        /// keeps the connection open for a caller that runs further commands on it.
        /// </summary>
        public bool select(int _id,bool _dontClose=false)
        {
            try
            {
                string strQuery = "SELECT * FROM idNameTable WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.selectFailed, ex);
                throw ex;
            }
            finally
            {
                if(!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns rows whose id is listed as IDNameTableDetail under the given master in
        /// idNameTableDetails. This method never closes the connection the reader depends on, so
        /// the caller must read it and then close the connection.
        /// </summary>
        public SqlDataReader selectByTableID(tablesEnum tableID)
        {
            try
            {
                string strQuery = "SELECT * FROM idNameTable WHERE  id in(select IDNameTableDetail from idNameTableDetails where IDNameTableMaster = @tableID)";
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@tableID", tableID);

                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.selectWithColumnNameAndValue, ex);
                throw ex;
            }
            
        }

        /// <summary>
        /// Builds a query filtered on at most one column, with optional ordering and grouping. An
        /// empty string means the clause is omitted. GROUP BY is placed before ORDER BY. The
        /// connection must already be open, and the reader is returned without closing it.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName="",object value=null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                // The constant 1=1 condition lets the optional filter always begin with AND. With
                // columnName "tableID" and orderByColumn "name", the text becomes "... WHERE 1=1
                // AND tableID=@cn  ORDER BY name ".
                string strQuery = "SELECT * FROM idNameTable WHERE 1=1 " +
                    (columnName != "" ? " AND " + checkSqlName(columnName) + "=@cn " : "") +
                    (groupByColumn!=""?" GROUP BY " + checkSqlName(groupByColumn, true)+" ":"") +
                    (orderByColumn != ""?" ORDER BY " + checkSqlName(orderByColumn, true) + " ":"");

                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                // @cn is added only when the filter clause is in the text, so the parameter list
                // matches the query.
                if(columnName!="")
                cmd.Parameters.AddWithValue("@cn", value);
                
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.selectWithColumnNameAndValue, ex);
                throw ex;
            }
        }

        /// <summary>
        /// With _id left at -1 the database assigns the identity. Any other value is written as the
        /// id between IDENTITY_INSERT ON and OFF; because it is an int, concatenating it adds only
        /// digits and a sign.
        /// </summary>
        public int insert(string _name,int _tableID,int _id=-1,bool _disableTrigger=false)
        {
            try
            {
                string strQuery = "INSERT INTO idNameTable (" +
                    (_id != -1 ? "id," : "") + 
                    "name,tableID) VALUES (" +

                    (_id != -1 ? _id.ToString()+"," : "") + 
                    "@name,@tableID);";

                if (_id != -1)
                {
                    strQuery = strQuery.Insert(0," SET IDENTITY_INSERT idNameTable ON;");
                    strQuery += " SET IDENTITY_INSERT idNameTable OFF;";
                }

                // This is prepended after the identity wrap. For _id 5 the batch therefore runs
                // DISABLE TRIGGER, IDENTITY_INSERT ON, the INSERT, IDENTITY_INSERT OFF and then
                // ENABLE TRIGGER.
                if (_disableTrigger)
                {
                    strQuery = strQuery.Insert(0, " DISABLE TRIGGER idNameTable_insert_syncID ON idNameTable;");
                    strQuery+= " ENABLE TRIGGER idNameTable_insert_syncID ON idNameTable;";
                }
                
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tableID", _tableID);

                openConnection();
                // ExecuteScalar yields the first column of the first result set the batch
                // produces. DBNull maps to -1, while no result set gives null, which
                // Convert.ToInt32 turns into 0.
                Object obj=cmd.ExecuteScalar();
                return (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.insertFailed, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        
        /// <summary>
        /// Overwrites both name and tableID and returns the affected row count, so 0 means no row
        /// had that id.
        /// </summary>
        public int update(int _id, string _name, int _tableID,bool _disableTrigger=false)
        {
            try
            {
                string strQuery = "UPDATE idNameTable SET " +
                    "name=@name," +
                    "tableID=@tableID " +
                    "WHERE id=@id;";
                if (_disableTrigger)
                {
                    strQuery = strQuery.Insert(0, " DISABLE TRIGGER idNameTable_update_syncID ON idNameTable;");
                    strQuery += " ENABLE TRIGGER idNameTable_update_syncID ON idNameTable;";
                }
                
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tableID", _tableID);

                openConnection();
                int updatedRowsCount = cmd.ExecuteNonQuery();
                return updatedRowsCount;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.updateFailed, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }

        public int updateColumn(int _id, string columnName,object value, bool _disableTrigger = false)
        {
            try
            {
                // The column must match a member name of idNameTableEnum, ignoring case; otherwise
                // -1 comes back without contacting the database. A null columnName throws on
                // ToLower and goes through the catch.
                if(Enum.GetNames(typeof(idNameTableEnum)).FirstOrDefault(f=>f.ToLower() == columnName.ToLower())==null)
                {
                    return -1;
                }

                string strQuery = "UPDATE idNameTable SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    strQuery = strQuery.Insert(0, " DISABLE TRIGGER idNameTable_update_syncID ON idNameTable;");
                    strQuery += " ENABLE TRIGGER idNameTable_update_syncID ON idNameTable;";
                }
                
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, so the column is set to SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                // modifyDate is taken from the database server's clock through dataBaseUtils,
                // using this instance's connection string.
                cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime(con.ConnectionString,30));

                openConnection();
                int updatedRowsCount = cmd.ExecuteNonQuery();
                return updatedRowsCount;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.updatedColumnFailed, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }

       
        
        public bool delete(int _id,bool _disableTrigger=false)
        {
            try
            {
                string strQuery = "DELETE FROM idNameTable WHERE id=@id;";
                if (_disableTrigger)
                {
                    strQuery = strQuery.Insert(0, " DISABLE TRIGGER idNameTable_delete_syncID ON idNameTable;");
                    strQuery += " ENABLE TRIGGER idNameTable_delete_syncID ON idNameTable;";
                }

                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                // True when at least one row was removed; a missing id gives false rather than an
                // error.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.deleteFailed, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }

        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // Only the column name is checked, in single-name form. Every row whose column
                // equals value is deleted, and the result is true if any were.
                string strQuery = "DELETE FROM idNameTable WHERE " + checkSqlName(columnName) + "=@cn;";

                if (_disableTrigger)
                {
                    strQuery = strQuery.Insert(0, " DISABLE TRIGGER idNameTable_delete_syncID ON idNameTable;");
                    strQuery += " ENABLE TRIGGER idNameTable_delete_syncID ON idNameTable;";
                }
                
                SqlCommand cmd = GetSqlCommand(strQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.deleteRelToColumnFialed, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        
        /// <summary>
        /// Each item shares this instance's connection object, and an empty reader yields an empty
        /// list. The reader stays open for the caller to close.
        /// </summary>
        public List<idNameTableClass> getList(SqlDataReader sdr)
        {
            List<idNameTableClass> list = new List<idNameTableClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        idNameTableClass i = new idNameTableClass();
                        i.con = con;
                        i.InitializeVariables(sdr, false);

                        list.Add(i);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.idNameTable, subErrors.listFillFailed, ex);
                throw ex;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the connection and the IDNameTables list
        /// with this instance.
        /// </summary>
        internal idNameTableClass Clone()
        {
            var fClone = this.MemberwiseClone() as idNameTableClass;

            return fClone;
        }

        /// <summary>
        /// The next SingletonInstance read reloads the list from the database.
        /// </summary>
        public static void ClearSignleton()
        {
            _singletonInstance = null;
        }
    }
}
