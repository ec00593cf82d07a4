/*
 * Holds one rasteTable row in private fields and runs the SQL Server reads and writes for that
 * table over the connection `con` inherited from mainDataBase. The select methods run a
 * parameterized query and pass the reader to InitializeVariables, which fills the fields by
 * rasteTableEnum column names; getList builds one new object per row instead. The insert, update
 * and delete methods take their values as arguments and never read the instance fields. Most
 * methods call openConnection and close in a finally block; selectRelToColumn, and select with
 * `_dontClose`, leave the connection open for the caller. Each database method logs failures
 * through ErrorHandler under its own sub-error and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using System.Drawing;
using toolsSpace;
using System.Drawing.Imaging;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class rasteTableClass : mainDataBase
    {
        /// <summary>
        /// Backing fields for one row; each maps to the rasteTable column named by the matching
        /// rasteTableEnum member.
        /// </summary>
        private int id, enumID, priority, defaultFlowID;
        private string name, description;
        private bool canDelete, isDelete, isShown, isOnline, showInSiteMenu;
        private Image picture;

		/// <summary>
		/// Unlike the other values, Summary is set only by InitializeVariables on a row or through
		/// this property. The no-row reset, both init overloads and the full constructor leave it
		/// alone.
		/// </summary>
		public string Summary { get; set; }

        public rasteTableClass()
            : base()
        {
           
        }

        /// <summary>
        /// Only the connection string of the inherited `con` is set here; the base class's
        /// parameterless constructor still runs implicitly first.
        /// </summary>
        public rasteTableClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// With isSingle true this method advances the reader to its first row itself and ignores
        /// any later rows. getList passes false because its own loop has already called Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is fetched by the text of a rasteTableEnum member, so the enum
                    // names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.id.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, rasteTableEnum.name.ToString(), -1);
                    enumID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.enumID.ToString(), -1);
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.canDelete.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isDelete.ToString(), -1);
                    isShown = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isShown.ToString(), -1);
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isOnline.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, rasteTableEnum.description.ToString(), -1);
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.priority.ToString(), -1);
                    // DefaultFlowID and ShowInSiteMenu are set through their properties, which
                    // only assign the same backing fields.
                    DefaultFlowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.defaultFlowID.ToString(), -1);
                    ShowInSiteMenu = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.ShowInSiteMenu.ToString(), -1);
                    // The picture column is requested with TypeCode.Byte and the result is cast
                    // straight to Image.
                    picture = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, rasteTableEnum.picture.ToString(), -1);
					Summary = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, rasteTableEnum.Summary.ToString(), -1);

                    return true;

                }

                // An empty reader resets the fields to defaults and returns false, so a previously
                // loaded row never survives a failed lookup.
                id = 0;
                name = null;
                enumID = 0;
                canDelete = false;
                isDelete = false;
                isShown = false;
                isOnline = false;
                description = null;
                priority = 0;
                picture = null;
                DefaultFlowID = 0;
                ShowInSiteMenu = false;
                return false;

            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.initializingBusiness, E);
                throw E;
            }
        }       

        /// <summary>
        /// Sets every field except Summary. The priority given here only lives on the object, since
        /// insert computes its own priority.
        /// </summary>
        public rasteTableClass(int _id, string _name, int _enumID, bool _canDelete,
        bool _isDelete, bool _isShown, bool _isOnline, string _description, int _priority, Image _picture
            , int _defaultFlowID, bool _showInSiteMenu)
        {
            this.id = _id;
            this.name = _name;
            this.enumID = _enumID;
            this.canDelete = _canDelete;
            this.isDelete = _isDelete;
            this.isShown = _isShown;
            this.isOnline = _isOnline;
            this.description = _description;
            this.priority = _priority;
            this.picture = _picture;
            this.defaultFlowID = _defaultFlowID;
            this.showInSiteMenu = _showInSiteMenu;
        }

        /// <summary>
        /// Builds a fresh object for every row rather than loading into this instance. An empty
        /// reader yields an empty list, not null. The new objects come from the parameterless
        /// constructor, so no connection string is set on them here.
        /// </summary>
        public List<rasteTableClass> getList(SqlDataReader sdr)
        {
          List<rasteTableClass> retrunSelectersList=new List<rasteTableClass>();
          try
          { 
             if (sdr.HasRows)
                  {
                      while (sdr.Read())
                      {
                          rasteTableClass rasteTableClass = new rasteTableClass();
                          // false tells InitializeVariables not to call Read again; the while loop
                          // has already moved to this row.
                          rasteTableClass.InitializeVariables(sdr, false);
                          retrunSelectersList.Add(rasteTableClass);
                      }
              }

              return retrunSelectersList;
          }
          catch (Exception E)
          {
              ErrorHandler.writeError(classEnum.rasteTableClass,
                  subErrors.getListFromReader, E);
              throw E;
          }
        }

        /// <summary>
        /// Shallow copy of all fields except Summary. The picture reference is shared with the
        /// source, unlike Clone, which copies the image.
        /// </summary>
        public void init(rasteTableClass rasteTableC)
        {
            this.id = rasteTableC.id;
            this.name = rasteTableC.name;
            this.enumID = rasteTableC.enumID;
            this.canDelete = rasteTableC.canDelete;
            this.isDelete = rasteTableC.isDelete;
            this.isShown = rasteTableC.isShown;
            this.isOnline = rasteTableC.isOnline;
            this.description = rasteTableC.description;
            this.priority = rasteTableC.priority;
            this.picture = rasteTableC.picture;
            this.defaultFlowID = rasteTableC.defaultFlowID;
            this.showInSiteMenu = rasteTableC.showInSiteMenu;
        }

        /// <summary>
        /// Copies from the argument, not from this instance, into the typed DataSet row. id,
        /// defaultFlowID, showInSiteMenu and Summary are not written. The picture is stored as PNG
        /// bytes.
        /// </summary>
        public void init(rasteTableClass rasteTableC, chapYarDataSet.rasteTableRow rtr)
        {
          
            rtr.name = rasteTableC.name;
            rtr.enumID = rasteTableC.enumID;
            rtr.canDelete = rasteTableC.canDelete;
            rtr.isDelete = rasteTableC.isDelete;
            rtr.isShown = rasteTableC.isShown;
            rtr.isOnline = rasteTableC.isOnline;
            rtr.description = rasteTableC.description;
            rtr.priority = rasteTableC.priority;
            rtr.picture = tools.ConvertImageToByteArray(rasteTableC.picture, ImageFormat.Png);
        }

        /// <summary>
        /// Returns false and resets the fields when no row has this id. With _dontClose true the
        /// connection stays open and the caller must close it.
        /// </summary>
        public bool select(int _id, bool _dontClose=false)
        {
            try
            {
                string stringQuery =
                @"SELECT * FROM rasteTable WHERE id=@id";
                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = sqlCmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.selecting, E);
                throw E;
            }
            finally
            {
                if(!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Only the first row returned is loaded when several rows share this priority.
        /// </summary>
        public bool selectWithPriority(int _Priority)
        {
            try
            {
                string stringQuery =
                @"SELECT * FROM rasteTable WHERE priority=@priority";
                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@priority", _Priority);

                openConnection();
                SqlDataReader sdr = sqlCmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.selectWithPriority, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }
       
        /// <summary>
        /// The default _priority of -1 gives the overall MAX (or MIN) over all rows, hidden and
        /// deleted ones included. With _priority 5 and _direction 1 the query is MAX(priority) over
        /// shown, non-deleted rows below 5, which is the next lower priority. Any other direction
        /// uses MIN with &gt; and finds the next higher one. No matching row returns 0.
        /// </summary>
        public int SelectMaxMinPriority(int _priority = -1, int _direction = 1)
        {
            try
            {
                // WHERE 1=1 lets the optional filter be appended as a plain AND clause.
                string stringQuery =
                @"SELECT " + (_direction == 1 ? "MAX" : "MIN") + "(priority) FROM rasteTable WHERE 1=1 " +
                    (_priority == -1 ? "" : " AND isShown = 1 AND isDelete = 0 AND priority " + (_direction == 1 ? "<" : ">") + " @priority");
                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);

                // The parameter is added only when the filter text containing @priority was
                // appended.
                if (stringQuery.Contains("@priority"))
                    sqlCmd.Parameters.AddWithValue("@priority", _priority);

                openConnection();
                object obj = sqlCmd.ExecuteScalar();

                // MAX or MIN over no rows yields SQL NULL, which arrives as DBNull and is mapped
                // to 0.
                return obj == DBNull.Value ? 0 : (int)obj;

            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.SelectMaxPriority, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Checks a name that is later concatenated into SQL. For example, "priority DESC" with
        /// allowDirection becomes "priority", which matches the enum case-insensitively. A list
        /// like "name, id" fails because the whole string must equal one enum name.
        /// </summary>
        private static bool isColumnOrEmpty(string n, bool allowDirection = false)
        {
            // An order column may end in ASC or DESC.
            if (allowDirection && (n.EndsWith(" asc", StringComparison.OrdinalIgnoreCase) || n.EndsWith(" desc", StringComparison.OrdinalIgnoreCase)))
                n = n.Substring(0, n.LastIndexOf(' ')).Trim();
            return n == "" || Enum.GetNames(typeof(rasteTableEnum)).Any(f => string.Equals(f, n, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns a still-open reader and leaves the connection open. The caller must read the
        /// rows, dispose the reader and call closeConnection.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "") {
            try
            {
                // Column names go into the SQL text, so each must be empty or a rasteTableEnum name;
                // otherwise null is returned without touching the database.
                if (!isColumnOrEmpty(columnName) || !isColumnOrEmpty(orderByColumn, true) || !isColumnOrEmpty(groupByColumn))
                    return null;
                // For example, groupByColumn "enumID" with the other arguments empty builds
                // "SELECT enumID FROM rasteTable WHERE 1=1 GROUP BY enumID". With a group column,
                // only that column is selected.
                string stringQuery =
                    "SELECT " + (groupByColumn == "" ? "*" : groupByColumn) + " FROM rasteTable WHERE 1=1 " + (columnName == "" ? "" : " AND " + columnName + "=@cn ") +
                    (groupByColumn == "" ? "" : " GROUP BY " + groupByColumn + " ") + (orderByColumn == "" ? "" : " ORDER BY " + orderByColumn + " ");
                 SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                // @cn is bound only when a filter column was given; otherwise value is ignored.
                if(columnName != "")
                    sqlCmd.Parameters.AddWithValue("@cn", value);

                 openConnection();
                 return sqlCmd.ExecuteReader();

            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.selecting, E);
                throw E;
            }
        }

        /// <summary>
        /// The priority of the new row is never taken from the caller. It is one above the current
        /// maximum: with a maximum of 7 the row gets 8, and on an empty table it gets 1.
        /// </summary>
        public int insert(string _name, int _enumID, bool _canDelete,
    bool _isDelete, bool _isShown, bool _isOnline, string _description, Image _picture
            , int _defaultFlowID, bool _ShowInSiteMenu, string Summary, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // A supplied _id is written into the SQL text as a number, and the id column is
                // listed only in that case. Otherwise the table generates the id.
                string stringQuery =
                @"INSERT INTO rasteTable (" + (_id != -1 ? "id," : "") + 
                    @"name,enumID,canDelete,isDelete,isShown,isOnline,description,priority
                    ,picture,defaultFlowID,showInSiteMenu, Summary) VALUES (" + 
                    (_id != -1 ? _id + "," : "") + 
                    @"@name,@enumID,@canDelete,@isDelete,@isShown,@isOnline,@description,@priority,
                    @picture,@defaultFlowID,@ShowInSiteMenu,@Summary);";

                if(_id != -1)
                {
                    // Explicit values for the identity id column are accepted only between
                    // IDENTITY_INSERT ON and OFF.
                    stringQuery = stringQuery.Insert(0, " SET IDENTITY_INSERT rasteTable ON;");
                    stringQuery += " SET IDENTITY_INSERT rasteTable OFF;";
                }

                if (_disableTrigger)
                {
                    // This wrap is added after the identity wrap, so it encloses it: DISABLE
                    // TRIGGER, IDENTITY_INSERT ON, INSERT, IDENTITY_INSERT OFF, ENABLE TRIGGER,
                    // all in one batch.
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER rasteTable_insert_syncID ON rasteTable;");
                    stringQuery += " ENABLE TRIGGER rasteTable_insert_syncID ON rasteTable;";
                }

                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);

                sqlCmd.Parameters.AddWithValue("@name", _name);
                sqlCmd.Parameters.AddWithValue("@enumID", _enumID);
                sqlCmd.Parameters.AddWithValue("@canDelete", _canDelete);
                sqlCmd.Parameters.AddWithValue("@isDelete", _isDelete);
                sqlCmd.Parameters.AddWithValue("@isShown", _isShown);
                sqlCmd.Parameters.AddWithValue("@isOnline", _isOnline);
                sqlCmd.Parameters.AddWithValue("@description", _description);
                sqlCmd.Parameters.AddWithValue("@defaultFlowID", _defaultFlowID);
                sqlCmd.Parameters.AddWithValue("@ShowInSiteMenu", _ShowInSiteMenu);
				sqlCmd.Parameters.AddWithValue("@Summary", Summary);

                // SelectMaxMinPriority opens and closes the shared connection on its own. It
                // therefore has to run before this method's openConnection, or its finally block
                // would close the connection this insert needs.
                sqlCmd.Parameters.AddWithValue("@priority", SelectMaxMinPriority() + 1);

                // Typed as VarBinary with size -1, meaning varbinary(max), so a DBNull value still
                // has a known SQL type.
                sqlCmd.Parameters.Add("@picture", System.Data.SqlDbType.VarBinary, -1);

                if (_picture == null)
                    sqlCmd.Parameters["@picture"].Value = System.DBNull.Value;
                else
                    sqlCmd.Parameters["@picture"].Value = tools.ConvertImageToByteArray(_picture, ImageFormat.Png);
                openConnection();
                object obj = sqlCmd.ExecuteScalar();

                // ExecuteScalar gives the first value of the first result set. DBNull maps to -1,
                // while a null result (no result set) becomes 0 through Convert.ToInt32.
                return obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.insert, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of one row. enumID, canDelete, isDelete and priority are
        /// left unchanged. Returns the affected-row count from ExecuteNonQuery, which is 0 when no
        /// row has the id.
        /// </summary>
        public int update(int _id, string _name,
        bool _isShown, bool _isOnline, string _description, Image _picture, int _defaultFlowID, bool _ShowInSiteMenu, string Summary, bool _disableTrigger = false)
        {
            try
            {
                string stringQuery =
                @"UPDATE rasteTable SET name=@name,isShown=@isShown,isOnline=@isOnline,description=@description,picture=@picture
                    ,defaultFlowID=@defaultFlowID, showInSiteMenu = @ShowInSiteMenu 
                 , Summary = @Summary WHERE id=@id;";

                // Disables rasteTable_update_syncID around this statement in the same batch and
                // re-enables it afterwards.
                if (_disableTrigger)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER rasteTable_update_syncID ON rasteTable;");
                    stringQuery += " ENABLE TRIGGER rasteTable_update_syncID ON rasteTable;";
                }

                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@id", _id);
                sqlCmd.Parameters.AddWithValue("@name", _name);
                sqlCmd.Parameters.AddWithValue("@isShown", _isShown);
                sqlCmd.Parameters.AddWithValue("@isOnline", _isOnline);
                sqlCmd.Parameters.AddWithValue("@defaultFlowID", _defaultFlowID);
                sqlCmd.Parameters.AddWithValue("@description", _description);
                sqlCmd.Parameters.AddWithValue("@showInSiteMenu", _ShowInSiteMenu);
				sqlCmd.Parameters.AddWithValue("@Summary", Summary);

                sqlCmd.Parameters.Add("@picture", System.Data.SqlDbType.VarBinary, -1);

                if (_picture == null)
                    sqlCmd.Parameters["@picture"].Value = System.DBNull.Value;
                else
                    sqlCmd.Parameters["@picture"].Value = tools.ConvertImageToByteArray(_picture, ImageFormat.Png);
				openConnection();

                return sqlCmd.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.update, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column of one row. An unknown column name returns -1 without touching the
        /// database. A null columnName throws inside the check, and the exception is logged and
        /// rethrown.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The match ignores case, and the caller's spelling is the one placed into the
                // SQL.
                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                
                string stringQuery =
                @"UPDATE rasteTable SET " + columnName + @"=@cn WHERE id=@id;";

                if (_disableTrigger)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER rasteTable_update_syncID ON rasteTable;");
                    stringQuery += " ENABLE TRIGGER rasteTable_update_syncID ON rasteTable;";
                }


                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@id", _id);

                // value is bound as given; unlike updateColumnRelateToColumn, null is not mapped
                // to DBNull.
                sqlCmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return sqlCmd.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.updateColumn, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates every row whose whereColumnName equals whereValue, not just one row. Both names
        /// must match rasteTableEnum, otherwise -1 is returned. modifyDate is set on each changed
        /// row as well.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, 
            object setValue,object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string stringQuery =
                @"UPDATE rasteTable SET " + setColumnName + @"=@s, modifyDate=@modifyDate WHERE " + whereColumnName + @"=@w";

                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
              
                // AddWithValue with a null value would leave the parameter unsupplied, so null is
                // sent as DBNull to store SQL NULL. In the WHERE clause, `= NULL` matches no row
                // when ANSI_NULLS is on.
                sqlCmd.Parameters.AddWithValue("@s", setValue ?? System.DBNull.Value);

                sqlCmd.Parameters.AddWithValue("@w", whereValue ?? System.DBNull.Value);

                // The timestamp comes from dataBaseUtils.get_server_current_dateTime, not from the
                // local clock.
                sqlCmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return sqlCmd.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.updateColumnRelateToColumn, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row with this id was removed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string stringQuery =
                @"DELETE FROM rasteTable WHERE id=@id;";

                if (_disableTrigger)
                {
                    stringQuery = stringQuery.Insert(0, " DISABLE TRIGGER rasteTable_delete_syncID ON rasteTable;");
                    stringQuery += " ENABLE TRIGGER rasteTable_delete_syncID ON rasteTable;";
                }


                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                return sqlCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.delete, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose column equals value. An unknown column name and a filter that
        /// matches nothing both return false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(rasteTableEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
                    return false;

                string stringQuery =
                @"DELETE FROM rasteTable WHERE " + columnName + @"=@cn";

                SqlCommand sqlCmd = new SqlCommand(stringQuery, con);
                sqlCmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                return sqlCmd.ExecuteNonQuery() > 0;
            }
            catch (Exception E)
            {
                ErrorHandler.writeError(classEnum.rasteTableClass,
                    subErrors.deleteRelToColumn, E);
                throw E;
            }
            finally
            {
                closeConnection();
            }
        }

         /// <summary>
         /// MemberwiseClone copies every field, including inherited ones such as `con`, by
         /// reference. The picture is then replaced with its own Image.Clone, so disposing one
         /// object's image does not affect the other.
         /// </summary>
         internal rasteTableClass Clone()
        {
            rasteTableClass clone = MemberwiseClone() as rasteTableClass;
            if (picture != null) clone.picture = picture.Clone() as Image;
            return clone;
        }

        // Properties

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

        public int ENUM_ID
        {
            get { return enumID; }
            set { enumID = value; }
        }

        public bool CAN_DELETE
        {
            get { return canDelete; }
            set { canDelete = value; }
        }

        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        public bool IS_SHOWN
        {
            get { return isShown; }
            set { isShown = value; }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public int PRIORITY
        {
            get { return priority; }
            set { priority = value; }
        }

        /// <summary>
        /// XmlSerializer skips the image; binary serialization through [Serializable] still
        /// includes the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Image PICTURE
        {
            get { return picture; }
            set { picture = value; }
        }

        public bool IS_ONLINE
        {
            get { return isOnline; }
            set { isOnline = value; }
        }

        public int DefaultFlowID
        {
            get { return defaultFlowID; }
            set { defaultFlowID = value; }
        }

        public bool ShowInSiteMenu
        {
            get { return showInSiteMenu; }
            set { showInSiteMenu = value; }
        }

        /// <summary>
        /// Returns null when no row has been loaded or a lookup found nothing.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
