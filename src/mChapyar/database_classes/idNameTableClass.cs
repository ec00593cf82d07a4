/*
 * Maps rows of the idNameTable table, holding id, name and tableID, to objects, and runs SQL
 * against that table through the `con` connection inherited from mainDataBase. Single-row reads go
 * through select, which opens the connection, runs the query and fills this instance through
 * InitializeVariables. Multi-row reads work differently: selectRelToColumn needs a connection that
 * is already open and returns a reader, which getList turns into one object per row, each sharing
 * this object's connection. Writes open the connection themselves and close it in finally, and can
 * disable a sync trigger around their statement. Every failure is logged through errorHandler with
 * a sub-error code and then rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
     /// <summary>
     /// Each instance holds one row. List items and clones share its `con` object, so opening or
     /// closing it from one of them affects the others.
     /// </summary>
     [Serializable]
     public class idNameTableClass:mainDataBase
     {
          #region var

          /// <summary>
          /// The table's key. Insert shows it is an identity column, since an explicit value needs
          /// IDENTITY_INSERT.
          /// </summary>
          private int         id;
          private string      name;
          /// <summary>
          /// Stored and written exactly as given. Nothing here checks it against another table.
          /// </summary>
          private int         tableID;

          #endregion

          #region constructors

          /// <summary>
          /// Leaves `con` as the base class set it. getList uses this constructor and then assigns
          /// its own connection.
          /// </summary>
          public idNameTableClass()
          {

          }

          /// <summary>
          /// Only the connection string is set. The three fields keep 0, null and 0 until select,
          /// init or InitializeVariables fills them.
          /// </summary>
          public idNameTableClass(string _connectionString)
          {
               this.con.ConnectionString = _connectionString;
          }
          ///<summary> 
          ///return true if any data exist
          ///</summary >
          public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
          {
               try
               {                    
                    // HasRows is checked before Read, so an empty result returns false and leaves
                    // all three fields with their previous values.
                    if (sdr.HasRows == true)
                    {
                         // With isSingle false the caller has already advanced the reader, as
                         // getList does. Reading again here would skip a row.
                         if (isSingle) sdr.Read();
                         // The final -1 is passed to return_Sdr_value for each column.
                         id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, idNameTableEnum.id.ToString(), -1);
                         name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, idNameTableEnum.name.ToString(), -1);
                         tableID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, idNameTableEnum.tableID.ToString(), -1);
                         return true;
                    }
                    return false;
               }
               catch (Exception ex)
               {
                    // The error is logged first and then rethrown, so callers still see the
                    // failure.
                    errorHandler.writeError(classEnum.idNameTableClass, subErrors.initializeVariables,ex);
                    throw ex;
               }
          }

          /// <summary>
          /// Builds an object in memory only. Nothing is written to the database and `con` keeps
          /// its base-class state.
          /// </summary>
          public idNameTableClass(int    _id,
                                  string _name,
                                  int    _tableID)
          {
               this.id              =          _id;
               this.name            =          _name;
               this.tableID        =          _tableID;
          }

          /// <summary>
          /// Consumes every remaining row of the reader but does not close it. An empty reader
          /// gives an empty list, not null.
          /// </summary>
          public List<idNameTableClass> getList(SqlDataReader sdr)
          {
               List<idNameTableClass> temp = new List<idNameTableClass>();
               try
               {
                    if (sdr.HasRows)
                    {
                         while (sdr.Read())
                         {
                              idNameTableClass o = new idNameTableClass();
                              // Each item shares this object's connection rather than getting its
                              // own.
                              o.con = this.con;
                              // false because while (sdr.Read()) has already moved onto the row
                              // being copied.
                              o.InitializeVariables(sdr, false);
                              temp.Add(o);
                         }
                    }
                    return temp;
               }
               catch (Exception ex)
               {
                    errorHandler.writeError(classEnum.idNameTableClass, subErrors.getList, ex);
                    throw ex;
               }
          }

          /// <summary>
          /// Copies the three values only, and the connection is left alone. A null argument throws
          /// NullReferenceException on the first field access.
          /// </summary>
          public void init(idNameTableClass idNameTableC)
          {
               this.id                  = idNameTableC.id;
               this.name                = idNameTableC.name;
               this.tableID            = idNameTableC.tableID;
          }
          #endregion

          #region basic methods
          /// <summary>
          /// _dontClose keeps the connection open after the row is read. The caller must then close
          /// it.
          /// </summary>
          public bool select(int _id, bool _dontClose=false)
          {
              
                  try
                  {
                      string query = "SELECT * FROM idNameTable WHERE id=@id";
                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@id", _id);
                      // Unlike selectRelToColumn, select opens the connection itself before
                      // executing.
                      this.openConnection();
                      SqlDataReader sdr = com.ExecuteReader();
                      // isSingle defaults to true, so InitializeVariables reads the first row. An
                      // id that does not exist returns false rather than throwing.
                      return InitializeVariables(sdr);
                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.selectWithUniqueColumn, ex);
                      throw ex;
                  }
                  finally
                  {
                      if (!_dontClose) this.closeConnection();
                  }
              
          }

          /// <summary>
          /// The connection is not opened here, so the caller must open it before calling. The
          /// returned reader must be closed by the caller.
          /// </summary>
          public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
          {
              
                  try
                  {
                      // Column names cannot be sent as parameters, so every name is checked
                      // against idNameTableEnum before it is put into the SQL text.
                      if ((columnName != "" && !isColumnName(columnName))
                          || (orderByColumn != "" && !isColumnList(orderByColumn))
                          || (groupByColumn != "" && !isColumnList(groupByColumn)))
                          throw new ArgumentException("Unknown column of idNameTable.");
                      // WHERE 1=1 lets each optional part start with AND. Example: columnName
                      // "name" with orderByColumn "id DESC" gives "SELECT * FROM idNameTable WHERE
                      // 1=1  AND name=@cn  ORDER BY id DESC ".
                      string query =
                          "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM idNameTable WHERE 1=1 "
                          + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                          + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "")
                          + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");
                      SqlCommand com = this.GetSqlCommand(query);
                      if (columnName != "") com.Parameters.AddWithValue("@cn", value);
                      SqlDataReader sdr = com.ExecuteReader();
                      return sdr;
                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.selectRelToColumn, ex);
                      throw ex;
                  }
              
          }

          public int insert(string _name,int _tableID,int _id= -1,bool _disableTrigger=false)
          {
              
                  try
                  {
                      // _id is an int, so writing it straight into the SQL text cannot change the
                      // statement. -1 means the identity column chooses the id.
                      string query =
                          "INSERT INTO idNameTable" +
                          " (" +
                          (_id != -1 ? "id," : "") +
                          "name,tableID) " +
                          "VALUES (" +
                          (_id != -1 ? _id + "," : "") +
                          "@name,@tableID);";

                      // Example: _id 7 gives " SET IDENTITY_INSERT idNameTable ON;INSERT INTO
                      // idNameTable (id,name,tableID) VALUES (7,@name,@tableID); SET
                      // IDENTITY_INSERT idNameTable OFF;".
                      if (_id != -1)
                      {
                          // An explicit id is only accepted while IDENTITY_INSERT is on. It is
                          // switched off again within the same batch.
                          query = query.Insert(0, " SET IDENTITY_INSERT idNameTable ON;");
                          query += " SET IDENTITY_INSERT idNameTable OFF;";
                      }
                      // This wrapping is applied after the IDENTITY_INSERT one, so the trigger
                      // statements end up outermost: disable, identity on, insert, identity off,
                      // enable.
                      if (_disableTrigger)
                      {
                          // The trigger is disabled only for this batch and re-enabled at its end.
                          // All of this runs on one connection and in one command.
                          query = query.Insert(0, " DISABLE TRIGGER idNameTable_insert_syncID ON idNameTable;");
                          query += " ENABLE TRIGGER idNameTable_insert_syncID ON idNameTable;";
                      }

                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@name", _name);
                      com.Parameters.AddWithValue("@tableID", _tableID);
                      this.openConnection();
                      object result = com.ExecuteScalar();
                      // The value is the first column of the first result set the batch or its
                      // trigger returns. DBNull maps to -1. No result set at all gives 0, because
                      // Convert.ToInt32(null) is 0.
                      int insertID = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                      return insertID;
                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.ordinaryInsert, ex);
                      throw ex;
                  }
                  finally { this.closeConnection(); }
              
          }

          /// <summary>
          /// ExecuteNonQuery also counts rows changed by triggers. The result is strictly 0 or 1
          /// only when no trigger changes rows.
          /// </summary>
          public int update(int _id, string _name, int _tableID, bool _disableTrigger = false)
          {
              
                  try
                  {
                      // id only selects the row. Only name and tableID really
                      // change.
                      string query = "UPDATE idNameTable " +
                          "SET name=@name,tableID=@tableID WHERE id=@id;";
                      // Each operation has its own trigger name. update and updateColumn both use
                      // the update trigger.
                      if (_disableTrigger)
                      {
                          query = query.Insert(0, " DISABLE TRIGGER idNameTable_update_syncID ON idNameTable;");
                          query += " ENABLE TRIGGER idNameTable_update_syncID ON idNameTable;";
                      }

                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@id", _id);
                      com.Parameters.AddWithValue("@name", _name);
                      com.Parameters.AddWithValue("@tableID", _tableID);
                      this.openConnection();
                      int r = com.ExecuteNonQuery();
                      return r;

                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.updateWithUniqueColumn, ex);
                      throw ex;
                  }
                  finally
                  {
                      this.closeConnection();
                  }
              
          }

          public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
          {
              
                  // A null columnName throws inside the check below, and that exception is logged
                  // and rethrown rather than turned into -1.
                  try
                  {
                      // An unknown column returns -1 before any SQL is run, so -1 is not a row
                      // count.
                      if (Enum.GetNames(typeof(idNameTableEnum))
                          .FirstOrDefault(f => f.ToLower()
                          == columnName.ToLower()) == null) return -1;
                      // Unlike isColumnName, the check above does not trim, so " name" returns -1
                      // here. Unlike update, this method also stamps modifyDate from the server
                      // clock.
                      string query = "UPDATE idNameTable " +
                          "SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                      if (_disableTrigger)
                      {
                          query = query.Insert(0, " DISABLE TRIGGER idNameTable_update_syncID ON idNameTable;");
                          query += " ENABLE TRIGGER idNameTable_update_syncID ON idNameTable;";
                      }

                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@id", _id);
                      com.Parameters.AddWithValue("@cn", value);
                      // The server time is fetched from the connection string before
                      // openConnection, and it is set whichever column is being changed.
                      com.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                      this.openConnection();
                      int r = com.ExecuteNonQuery();
                      return r;

                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.updateColumn, ex);
                      throw ex;
                  }
                  finally
                  {
                      this.closeConnection();
                  }
              
          }

          public bool delete(int _id, bool _disableTrigger = false)
          {
              
                  try
                  {
                      string query = "DELETE FROM idNameTable " +
                          "WHERE id=@id;";
                      if (_disableTrigger)
                      {
                          query = query.Insert(0, " DISABLE TRIGGER idNameTable_delete_syncID ON idNameTable;");
                          query += " ENABLE TRIGGER idNameTable_delete_syncID ON idNameTable;";
                      }

                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@id", _id);
                      this.openConnection();
                      // Returns true if at least one row was deleted. A missing id gives false,
                      // not an exception.
                      return com.ExecuteNonQuery() > 0;

                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.deleteWithUniqueCloumn, ex);
                      throw ex;
                  }
                  finally { this.closeConnection(); }
              
          }

          /// <summary>
          /// Removes every row whose column equals value, so a column that is not unique can delete
          /// several rows. Returns true when at least one row went.
          /// </summary>
          public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
          {
              
                  try
                  {
                      // An unknown or null column name returns false without touching the table.
                      if (!isColumnName(columnName)) return false;
                      // The name goes into the SQL text as typed, surrounding spaces included.
                      // isColumnName trims only for the comparison.
                      string query =
                          "DELETE FROM idNameTable WHERE " +
                          columnName + "=@cn;";

                      if (_disableTrigger)
                      {
                          query = query.Insert(0, " DISABLE TRIGGER idNameTable_delete_syncID ON idNameTable;");
                          query += " ENABLE TRIGGER idNameTable_delete_syncID ON idNameTable;";
                      }

                      SqlCommand com = this.GetSqlCommand(query);
                      com.Parameters.AddWithValue("@cn", value);
                      this.openConnection();
                      return com.ExecuteNonQuery() > 0;

                  }
                  catch (Exception ex)
                  {
                      errorHandler.writeError(classEnum.idNameTableClass,
                          subErrors.deleteRelToColumn, ex);
                      throw ex;
                  }
                  finally { this.closeConnection(); }
              
          }

          internal idNameTableClass Clone()
          {
              // This is a shallow copy, so the clone shares the same connection object.
              idNameTableClass clone = this.MemberwiseClone() as idNameTableClass;
              return clone;
          }

          /// <summary>
          /// Shared by selectRelToColumn, isColumnList and deleteRelToColumn to vet any name that
          /// will be placed into SQL text.
          /// </summary>
          private static bool isColumnName(string columnName)
          {
              // Matching ignores case and surrounding spaces. null is never a column name.
              return columnName != null && Enum.GetNames(typeof(idNameTableEnum))
                  .Any(f => f.ToLower() == columnName.Trim().ToLower());
          }

          private static bool isColumnList(string columns)
          {
              // Accepts lists such as "name DESC, id". Each part is a known column, optionally
              // followed by ASC or DESC. An empty part such as a trailing comma fails the check.
              foreach (string part in columns.Split(','))
              {
                  // RemoveEmptyEntries lets several spaces separate a column from its direction.
                  // Example: " name  desc" splits into ["name","desc"].
                  string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                  // "name DESC id" yields three words and fails, and so does an empty part such as
                  // the one after a trailing comma.
                  if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0])) return false;
                  // The direction is compared in upper case, so desc and Desc pass as well.
                  if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC") return false;
              }
              return true;
          }

          #endregion

          #region propeties
          /// <summary>
          /// None of the write methods read these fields, because they take their values as
          /// arguments. Setting a property changes nothing in the database.
          /// </summary>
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
          #endregion
     }

}
