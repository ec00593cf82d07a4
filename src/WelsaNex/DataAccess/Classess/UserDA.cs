  /*
   * Reads and writes the users table through plain ADO.NET commands. Each method builds SQL text,
   * takes a command from GetSqlCommand, calls openConnection, runs it, and calls closeConnection
   * in finally. Select and SelectByUsername skip closing when dontClose is true, so a caller can
   * keep the connection open across several calls. Column, table and trigger names come from the
   * ToString of usersEnum, tableNamesEnum and triggerNamesEnum. Column names supplied by a caller
   * are checked against the usersEnum member names before they are put into SQL. In the filter
   * methods, -1 means no filter.
   */
  using BELNOREL.ChapyarBT.BUS;
  using BELNOREL.ChapyarBT.DataAccess;
  using BELNOREL.ChapyarBT;
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using toolsSpace;

  namespace WelsaNex.DataAccess.Classess
  {
    public class UserDA: mainDataBase
      {
        /// <summary>
        /// Returns a table with zero or one row for the given id. Passing dontClose true leaves the
        /// connection open for the caller to close later.
        /// </summary>
        public DataTable Select(int _id, bool dontClose = false, bool _initDetail = false)
          {
              try
              {
              string q = "SELECT * FROM users WHERE " + usersEnum.id + "=@id";
              DataTable dt = new DataTable();
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      // The parameter name is "@" plus the enum member name, so it matches the
                      // "=@id" text built from the same member.
                      cmd.Parameters.Add("@" + usersEnum.id, SqlDbType.Int).Value = _id;

                      openConnection();
                       
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          dt.Load(reader);
                      }
                  }
                 
              return dt;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  if (!dontClose)
                      closeConnection();
              }
          }

        /// <summary>
        /// Same pattern as Select, but matches on userName and keeps the same dontClose behaviour.
        /// </summary>
        public DataTable SelectByUsername(string username, bool dontClose = false, bool _initDetail = false)
        {
           
          try
          {
            string q = "SELECT * FROM users WHERE userName=@username";
            DataTable dt = new DataTable();
            using (SqlCommand cmd = GetSqlCommand(q))
            {
              cmd.Parameters.Add("@username", SqlDbType.NVarChar,100).Value = username;

              openConnection();

              using (SqlDataReader reader = cmd.ExecuteReader())
              {
                dt.Load(reader);
              }
            }

            return dt;
          }
          catch (Exception ex)
          {
            throw ex;
          }
          finally
          {
            if (!dontClose)
              closeConnection();
          }
        }
    
        //Method to authorize user based on entered username and password
        public DataTable SelectRelToUserPass(string _userName, string _pass)
          {
              // A row matches only when userName and pass both equal the given values and isDelete
              // is 0. A failed match returns an empty table, never null.
              string q = "SELECT * FROM users WHERE userName=@u AND pass=@p AND " + usersEnum.isDelete + "=0";
              DataTable dt = new DataTable();
              try
              {
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.Add("@u", SqlDbType.NVarChar, 100).Value = _userName;
                      cmd.Parameters.Add("@p", SqlDbType.NVarChar, 100).Value = _pass;

                      openConnection();
                       
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          dt.Load(reader);
                      }
                      return dt;
                  }
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  // Unlike Select, this method always closes the connection.
                  closeConnection();
              }
          }

        /// <summary>
        /// Each filter is appended only when its argument is not -1. Example: _isDelete 0 and a
        /// userType whose int value is 2 give "SELECT * FROM users WHERE 1=1  AND isDelete=0 AND
        /// userType=2". WHERE 1=1 lets every filter start with AND.
        /// </summary>
        public DataTable SelectAll(int _isDelete = -1, userTypeEnum _userType = userTypeEnum.unKnown, bool byNonDescript = false)
        {
          string q = string.Empty;
              try
              {
                  // Puts one synthetic row with id -1, a fixed placeholder name, empty strings and
                  // nulls ahead of the real rows. It is produced by TOP 1 over users, so it
                  // appears only when the table has at least one row. The UNION ALL second half
                  // names its columns explicitly, and their order must match the synthetic row's
                  // aliases column for column.
                  if (byNonDescript)
                  {
                    q =
                      "SELECT top 1 -1 as [id] , 'نامعین' [name], '' [userName],'' [pass],null [defaultSandoogh],null [changeSandoogh], null [entryDate],null [userType],null [description],null [isDelete],null [accessGroupID],null [defaultAccountID],null [pricesBeZero] FROM users " +
                      "union all "+
                      "select id, name, userName, pass, defaultSandoogh, changeSandoogh, entryDate, userType, description, isDelete, accessGroupID, defaultAccountID, pricesBeZero " +
                      "FROM users WHERE 1 =1 " +
              (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") + ((int)_userType != -1 ? " AND " + usersEnum.userType + "=" + (int)_userType : "");
                  }
                  else
                  {
                   q = "SELECT * FROM users WHERE 1=1 " +
           (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") + ((int)_userType != -1 ? " AND " + usersEnum.userType + "=" + (int)_userType : "");
                  
                  }

                  DataTable dt = new DataTable();
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      openConnection();
                       
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          dt.Load(reader);
                      }
                      return dt;
                  }
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  closeConnection();
              }
          }

        /// <summary>
        /// Matches against one combined string: name, description and userName joined with " - ",
        /// each null replaced by an empty string. A row with name X, null description and userName
        /// y is matched as "X -  - y". The LIKE pattern is whatever tools.replaceACharWithPercent
        /// builds from _search. The isDelete and userType filters follow the same -1 rule as
        /// SelectAll.
        /// </summary>
        public DataTable Search(string _search, int _isDelete = -1, userTypeEnum _userType = userTypeEnum.unKnown)
        {
              try
              {
                  string q = "SELECT * FROM users WHERE CONCAT(ISNULL(" + usersEnum.name + ",''),' - ',ISNULL(" + usersEnum.description + ",''),' - ',ISNULL(" + usersEnum.userName + ",'')) LIKE @search " +
           (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") + ((int)_userType != -1 ? " AND " + usersEnum.userType + "=" + (int)_userType : "");
                  DataTable dt = new DataTable();
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true));
                      openConnection();
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          dt.Load(reader);
                      }
                  }
                  return dt;
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  closeConnection();
              }
          }

        public DataTable SelectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn="")
        {
              try
              {
                  if (!IsKnownColumnList(columnName) || !IsKnownColumnList(orderByColumn) || !IsKnownColumnList(groupByColumn))
                      throw new ArgumentException("Unknown column name");

                  string q = "SELECT * FROM users WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                             (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                             (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                  DataTable dt = new DataTable();
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      if (columnName != "")
                          cmd.Parameters.AddWithValue("@cn", value);

                      openConnection();

                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          dt.Load(reader);
                      }
                  }
                  return dt;
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  closeConnection();
              }
          }

        //accepts only users columns, optionally followed by asc/desc, separated by commas
        private static bool IsKnownColumnList(string columns)
        {
              if (string.IsNullOrEmpty(columns))
                  return true;

              string[] names = Enum.GetNames(typeof(usersEnum));
              foreach (string part in columns.Split(','))
              {
                  string[] tokens = part.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                  if (tokens.Length == 0 || tokens.Length > 2)
                      return false;
                  if (!names.Any(n => string.Equals(n, tokens[0], StringComparison.OrdinalIgnoreCase)))
                      return false;
                  if (tokens.Length == 2 && !string.Equals(tokens[1], "asc", StringComparison.OrdinalIgnoreCase) && !string.Equals(tokens[1], "desc", StringComparison.OrdinalIgnoreCase))
                      return false;
              }
              return true;
        }

        /// <summary>
        /// Inserts one user and returns the new id from SCOPE_IDENTITY, or -1 when that value comes
        /// back as DBNull. An _id other than -1 is written literally into the id column.
        /// _disableTrigger wraps the batch in DISABLE and ENABLE statements for the
        /// users_insert_syncID trigger.
        /// </summary>
        public int Insert(string _name, string _userName, string _pass, int _defaultSandoogh, bool _changeSandoogh, userTypeEnum _userType, string _description, bool _isDelete, int _accessGroupID, int _defaultAccountID, bool _pricesBeZero, int _id = -1, bool _disableTrigger = false)
          {
              try
              {
                  string q = "INSERT INTO users (" + (_id != -1 ? usersEnum.id + "," : "") + usersEnum.name + "," + usersEnum.userName + "," + usersEnum.pass + "," + usersEnum.defaultSandoogh + "," + usersEnum.changeSandoogh + "," + usersEnum.entryDate + "," + usersEnum.userType + "," + usersEnum.description+ "," + usersEnum.isDelete+ "," + usersEnum.accessGroupID+ "," + usersEnum.defaultAccountID + "," + usersEnum.pricesBeZero + ")  VALUES (" + (_id != -1 ? _id + "," : "")+"@" + usersEnum.name + ",@" + usersEnum.userName + ",@" + usersEnum.pass + ",@" + usersEnum.defaultSandoogh + ",@" + usersEnum.changeSandoogh +
                             ",@" + usersEnum.entryDate + ",@" + usersEnum.userType + ",@" + usersEnum.description + ",@" + usersEnum.isDelete + ",@" + usersEnum.accessGroupID + ",@" + usersEnum.defaultAccountID + ",@" + usersEnum.pricesBeZero + "); SELECT SCOPE_IDENTITY();";
                  // An explicit id can only be written into the identity column while
                  // IDENTITY_INSERT is ON. The batch turns it off again right after the insert.
                  if (_id != -1)
                  {
                      q = q.Insert(0, " SET IDENTITY_INSERT " + tableNamesEnum.users + " ON;");
                      q += " SET IDENTITY_INSERT " + tableNamesEnum.users + " OFF;";
                  }

                  // This wrapping is applied after the IDENTITY_INSERT wrapping, so the trigger
                  // statements end up outermost in the batch.
                  if (_disableTrigger)
                  {
                      q = q.Insert(0, " DISABLE TRIGGER " + triggerNamesEnum.users_insert_syncID + " ON " + tableNamesEnum.users + ";");
                      q += " ENABLE TRIGGER " + triggerNamesEnum.users_insert_syncID + " ON " + tableNamesEnum.users + ";";
                  }

                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.Add("@" + usersEnum.name, SqlDbType.NVarChar, 100).Value = _name;
                      cmd.Parameters.Add("@" + usersEnum.userName, SqlDbType.NVarChar, 100).Value = _userName;
                      cmd.Parameters.Add("@" + usersEnum.pass, SqlDbType.NVarChar, 100).Value = _pass;
                      cmd.Parameters.Add("@" + usersEnum.defaultSandoogh, SqlDbType.Int).Value = _defaultSandoogh;
                      cmd.Parameters.Add("@" + usersEnum.changeSandoogh, SqlDbType.Bit).Value = _changeSandoogh;
                      // entryDate is never supplied by the caller. It comes from
                      // dataBaseUtils.get_server_current_dateTime, using this object's connection
                      // string.
                      cmd.Parameters.Add("@" + usersEnum.entryDate, SqlDbType.SmallDateTime).Value = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                      cmd.Parameters.Add("@" + usersEnum.userType, SqlDbType.Int).Value = (int)_userType;
                      cmd.Parameters.Add("@" + usersEnum.description, SqlDbType.NVarChar, 500).Value = _description;
                      cmd.Parameters.Add("@" + usersEnum.isDelete, SqlDbType.Bit).Value = _isDelete;
                      cmd.Parameters.Add("@" + usersEnum.accessGroupID, SqlDbType.Int).Value = _accessGroupID;
                      cmd.Parameters.Add("@" + usersEnum.defaultAccountID, SqlDbType.Int).Value = _defaultAccountID;
                      cmd.Parameters.Add("@" + usersEnum.pricesBeZero, SqlDbType.Bit).Value = _pricesBeZero;

                      openConnection();
                       
                      // ExecuteScalar returns the first column of the first row, which here is the
                      // SCOPE_IDENTITY select.
                      object obj = cmd.ExecuteScalar();
                      return obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
                  }
              }
              catch (SqlException ex)
              {
                  throw ex;
              }
              finally
              {
                  closeConnection();
              }
          }

        /// <summary>
        /// Overwrites every column except id and entryDate for the row with _id. Returns the
        /// affected-row count: 1 when the id exists, 0 when it does not. _disableTrigger brackets
        /// the update with DISABLE and ENABLE statements for the users_update_syncID trigger.
        /// </summary>
        public int Update(int _id, string _name, string _userName, string _pass, int _defaultSandoogh, bool _changeSandoogh, userTypeEnum _userType, string _description, bool _isDelete, int _accessGroupID, int _defaultAccountID, bool _pricesBeZero, bool _disableTrigger = false)
          {
              try
              {
                  string q = "UPDATE users SET " + usersEnum.name + "=@" + usersEnum.name + "," + usersEnum.userName + "=@" + usersEnum.userName + "," + usersEnum.pass + "=@" + usersEnum.pass + "," + usersEnum.defaultSandoogh + "=@" + usersEnum.defaultSandoogh + "," + usersEnum.changeSandoogh + "=@" + usersEnum.changeSandoogh + "," + 
                  usersEnum.userType + "=@" + usersEnum.userType + "," + usersEnum.description + "=@" + usersEnum.description + "," + usersEnum.isDelete + "=@" + usersEnum.isDelete + "," + usersEnum.accessGroupID + "=@" + usersEnum.accessGroupID + "," + usersEnum.defaultAccountID + "=@" + usersEnum.defaultAccountID + "," + usersEnum.pricesBeZero + "=@" + usersEnum.pricesBeZero + " WHERE id=@id;";

                  if (_disableTrigger)
                  {
                      q = q.Insert(0, " DISABLE TRIGGER " + triggerNamesEnum.users_update_syncID + " ON " + tableNamesEnum.users + ";");
                      q += " ENABLE TRIGGER " + triggerNamesEnum.users_update_syncID + " ON " + tableNamesEnum.users + ";";
                  }

                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.Add("@id", SqlDbType.Int).Value = _id;
                      cmd.Parameters.Add("@" + usersEnum.name, SqlDbType.NVarChar, 100).Value = _name;
                      cmd.Parameters.Add("@" + usersEnum.userName, SqlDbType.NVarChar, 100).Value = _userName;
                      cmd.Parameters.Add("@" + usersEnum.pass, SqlDbType.NVarChar, 100).Value = _pass;
                      cmd.Parameters.Add("@" + usersEnum.defaultSandoogh, SqlDbType.Int).Value = _defaultSandoogh;
                      cmd.Parameters.Add("@" + usersEnum.changeSandoogh, SqlDbType.Bit).Value = _changeSandoogh;
                      cmd.Parameters.Add("@" + usersEnum.userType, SqlDbType.Int).Value = (int)_userType;
                      cmd.Parameters.Add("@" + usersEnum.description, SqlDbType.NVarChar, 500).Value = _description;
                      cmd.Parameters.Add("@" + usersEnum.isDelete, SqlDbType.Bit).Value = _isDelete;
                      cmd.Parameters.Add("@" + usersEnum.accessGroupID, SqlDbType.Int).Value = _accessGroupID;
                      cmd.Parameters.Add("@" + usersEnum.defaultAccountID, SqlDbType.Int).Value = _defaultAccountID;
                      cmd.Parameters.Add("@" + usersEnum.pricesBeZero, SqlDbType.Bit).Value = _pricesBeZero;

                      openConnection();
                       
                      return cmd.ExecuteNonQuery();
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  closeConnection();
              }
          }

        /// <summary>
        /// Changes one column of one row. Returns -1 without running SQL when columnName is not a
        /// usersEnum member name. Otherwise it returns the affected-row count. A null columnName
        /// throws on ToLower and is rethrown.
        /// </summary>
        public int UpdateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
          {
              try
              {
              
               //try to find usersEnum value equals to above column name
              //to prevent from clone query command
              bool colExists =Enum.GetNames(typeof(usersEnum)).Where(f=>f.ToLower() == columnName.ToLower()).FirstOrDefault() != null;
              // The name check ignores case, so "UserName" and "username" are both accepted and go
              // into the SQL exactly as passed.
              if (!colExists)
                  return -1;

              string q = "UPDATE users SET " + columnName + "=@cn WHERE id=@id;";

                  if (_disableTrigger)
                  {
                      q = q.Insert(0, " DISABLE TRIGGER " + triggerNamesEnum.users_update_syncID + " ON " + tableNamesEnum.users + ";");
                      q += " ENABLE TRIGGER " + triggerNamesEnum.users_update_syncID + " ON " + tableNamesEnum.users + ";";
                  }

                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.AddWithValue("@id", _id);
                      cmd.Parameters.AddWithValue("@cn", value);

                      openConnection();
                       
                      return cmd.ExecuteNonQuery();
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  closeConnection();
              }
          }

        /// <summary>
        /// Returns true when at least one row was removed, and false for an id that does not exist.
        /// _disableTrigger brackets the delete with DISABLE and ENABLE statements for the
        /// users_delete_syncID trigger.
        /// </summary>
        public bool Delete(int _id, bool _disableTrigger = false)
          {
              try
              {
                  string q = "DELETE FROM users WHERE id=@id;";

                  if (_disableTrigger)
                  {
                      q = q.Insert(0, " DISABLE TRIGGER " + triggerNamesEnum.users_delete_syncID+ " ON " + tableNamesEnum.users + ";");
                      q += " ENABLE TRIGGER " + triggerNamesEnum.users_delete_syncID+ " ON " + tableNamesEnum.users + ";";
                  }
                  using (SqlCommand cmd = GetSqlCommand(q))
                  {
                      cmd.Parameters.AddWithValue("@id", _id);

                      openConnection();
                       
                      int i = cmd.ExecuteNonQuery();
                      return i > 0;
                  }
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              finally
              {
                  closeConnection();
              }
          }
    }
}
