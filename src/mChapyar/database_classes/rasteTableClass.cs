/*
 * Maps rows of the SQL Server table rasteTable to in-memory objects and runs that table's read,
 * insert, update and delete statements. Each query method builds a SqlCommand on the inherited
 * connection, opens it, executes it, and usually closes it in a finally block; select can leave
 * the connection open on request, and selectRelToColumn returns a live reader, so its caller
 * closes both. Readers feed InitializeVariables, which copies one row's columns into the private
 * fields behind the properties, and getList repeats this for each row. Column names passed as
 * strings are checked against the rasteTableEnum names before being spliced into SQL, while values
 * always travel as parameters. Failures inside the database methods are logged through
 * errorHandler and then rethrown.
 */
using mChapyar.utils_class;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace mChapyar.database_classes
{
    [Serializable]
    public class rasteTableClass : mainDataBase
    {
        #region variable
        /// <summary>
        /// Each field mirrors a rasteTable column of the same name, and InitializeVariables fills
        /// them by passing these names as strings. The picture column is held as an Image in memory
        /// and as PNG bytes in the database.
        /// </summary>
        int id;
        string name;
        int enumID;
        bool canDelete;
        bool isDelete;
        bool isShown;
        bool isOnline;
        string description;
        int priority;
        Image picture;
        #endregion variable

        #region class options
        public rasteTableClass() { }

        /// <summary>
        /// Sets the connection string on the inherited connection, which every query method in this
        /// class uses.
        /// </summary>
        public rasteTableClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Loads one row into this object. With isSingle true it advances the reader to the first
        /// row itself. With false the caller must already have called Read, as getList does,
        /// because calling it here would skip a row. Returns false and resets every field to its
        /// default when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr , bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.id.ToString()); //-1
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, rasteTableEnum.name.ToString()); //-1
                    enumID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.enumID.ToString()); //-1
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.canDelete.ToString()); //-1
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isDelete.ToString()); //-1
                    isShown = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isShown.ToString()); //-1
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, rasteTableEnum.isOnline.ToString()); //-1
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, rasteTableEnum.description.ToString()); //-1
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, rasteTableEnum.priority.ToString()); //-1
                    // The value is read with TypeCode.Byte and cast straight to Image, so whatever
                    // return_Sdr_value hands back for this column must already be an Image or
                    // null.
                    picture = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, rasteTableEnum.picture.ToString()); //-1
                    return true;
                }
                else
                {
                    // The empty-result branch resets all the fields, so an object reused for a
                    // failed lookup does not keep the values of the previous row.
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
                    return false;
                }
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// Builds an object from values in memory without touching the database. No connection
        /// string is set here.
        /// </summary>
        public rasteTableClass(int _id , string _name , int _enumID , bool _canDelete , bool _isDelete , bool _isShown , bool _isOnline , string _description , int _priority , Image _picture)
        {
            id = _id;
            name = _name;
            enumID = _enumID;
            canDelete = _canDelete;
            isDelete = _isDelete;
            isShown = _isShown;
            isOnline = _isOnline;
            description = _description;
            priority = _priority;
            picture = _picture;

        }

        /// <summary>
        /// Builds one new object for each row, reading forward only. An empty reader yields an
        /// empty list rather than null. The reader is not closed here, so its owner must close it.
        /// </summary>
        public List<rasteTableClass> getList(SqlDataReader sdr)
        {
            List<rasteTableClass> list = new List<rasteTableClass>();
            try
            {
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        rasteTableClass rasteTableC = new rasteTableClass();
                        rasteTableC.InitializeVariables(sdr, false);
                        list.Add(rasteTableC);
                    }
                return list;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.getList, e);
                throw e;
            }
        }

        /// <summary>
        /// Copies every field from another instance. The picture is shared by reference, so both
        /// objects point at the same Image afterwards; use Clone when an independent copy is
        /// needed.
        /// </summary>
        public void init(rasteTableClass rasteTableC)
        {
            id = rasteTableC.id;
            name = rasteTableC.name;
            enumID = rasteTableC.enumID;
            canDelete = rasteTableC.canDelete;
            isDelete = rasteTableC.isDelete;
            isShown = rasteTableC.isShown;
            isOnline = rasteTableC.isOnline;
            description = rasteTableC.description;
            priority = rasteTableC.priority;
            picture = rasteTableC.picture;
           
        }
       

        /// <summary>
        /// Writes the source object's fields into a typed dataset row. The id is left alone, so the
        /// row keeps its own key. The picture is stored as PNG bytes.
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
        /// Looks up a row by id and loads it into this object. Pass _dontClose true to keep the
        /// connection open for further calls, and close it yourself later.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string Q = "SELECT * FROM rasteTable WHERE id=@id";

                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                // Only the first matching row is read. The reader is closed before returning.
                using (SqlDataReader sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.selectWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                // With _dontClose false the connection is closed even when the lookup throws.
                if(!_dontClose)
                    closeConnection();
            }

        }

        /// <summary>
        /// Loads the first row whose priority equals the given value and returns false when none
        /// exists. If several rows share that priority, only the first one the server returns is
        /// loaded.
        /// </summary>
        public bool selectWithPriority( int _Priority)
        {
            try
            {
                string Q = "SELECT * FROM rasteTable WHERE priority=@priority";

                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@priority",_Priority);
                openConnection();
               
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.selectWithPriority, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// With the defaults it returns the table-wide MAX(priority). With a priority given, only
        /// shown, undeleted rows count. Direction 1 returns the largest priority below it, and any
        /// other direction returns the smallest one above it. For example, priority 5 with
        /// direction 1 yields MAX(priority) WHERE priority &lt; 5, the next visible row upward.
        /// </summary>
        public int SelectMaxMinPriority( int _priority = -1 , int _direction = 1)
        {
            try
            {
                string Q = "SELECT "+ (_direction == 1 ? "MAX" : "MIN") + "(priority) FROM rasteTable WHERE 1=1 " + (_priority != -1 ? " AND isShown = 1 AND isDelete = 0 AND priority " + (_direction == 1 ? "<" : ">") + " @priority" : "");

                SqlCommand cmd = new SqlCommand(Q, con);
                // The parameter is added only when the filter branch was built. A stray parameter
                // does no harm, but this keeps the command in step with the SQL text.
                if (Q.Contains("@priority"))
                    cmd.Parameters.AddWithValue("@priority", _priority);
                openConnection();
                var obj = cmd.ExecuteScalar();
                // MAX or MIN over no rows gives NULL, which becomes 0. So on an empty table insert
                // computes 0 + 1 and gives the first row priority 1.
                int max = obj == DBNull.Value ? 0 : (int) obj;
                return max;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.SelectMaxMinPriority, e);
                throw e;
            }
            finally
            {
                // The connection is closed here even when this method is called from insert, so
                // insert must open it again afterwards.
                closeConnection();
            }
           
        }

        /// <summary>
        /// Compares case-insensitively after trimming, so " Name " matches the enum name. A null
        /// name is rejected instead of throwing.
        /// </summary>
        static bool isColumnName(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(rasteTableEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Accepts a comma list of "column" or "column ASC|DESC" items. For example, "priority
        /// DESC, name" passes, while "name," fails because its empty second part splits into zero
        /// words. The argument must not be null, which the caller checks first.
        /// </summary>
        static bool isOrderByClause(string orderBy)
        {
            foreach (string part in orderBy.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns an open reader while the connection stays open. The caller must read it and then
        /// close both the reader and the connection. Empty strings switch off the filter, the
        /// ordering and the grouping.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null , string orderByColumn = "" , string groupByColumn = "")
        {
            try
            {
                // Every identifier that will be concatenated into the SQL is checked first. Any
                // bad name throws ArgumentException, which the catch below logs and rethrows like
                // other failures.
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && (orderByColumn == null || !isOrderByClause(orderByColumn))) || (groupByColumn != "" && !isColumnName(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");
                // A group-by column replaces * in the select list, so grouped results contain only
                // that one column.
                string Q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM rasteTable WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY "+ orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(Q, con);
                // A null value is passed to AddWithValue as it is, not converted to DBNull as
                // updateColumnRelateToColumn does.
                if(columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.selectRelToColumn, e);
                throw e;
            }

        }

        /// <summary>
        /// Inserts a row whose priority is one above the current table maximum, so new rows sort
        /// last. Passing _id other than -1 writes that exact identity value, and _disableTrigger
        /// turns off the insert trigger for the duration of this batch.
        /// </summary>
        public int insert(string _name,int _enumID,bool _canDelete, bool _isDelete,bool _isShown,bool _isOnline,string _description, Image _picture, int _id = -1 , bool _disableTrigger = false)
        {
            try
            {
                // The explicit id is an int, so it is written into the text as a number rather
                // than as a parameter.
                string Q = "INSERT INTO rasteTable (" + (_id != -1 ? "id," : "") + "name,enumID,canDelete,isDelete,isShown,isOnline,description,priority,picture) VALUES ("+(_id != -1 ? _id + "," : "") + "@name,@enumID,@canDelete,@isDelete,@isShown,@isOnline,@description,@priority,@picture);";
                if (_id != -1)
                {
                    // IDENTITY_INSERT wraps the INSERT so that an explicit value can go into the
                    // identity column. It is turned off again at the end of the same batch.
                    Q = Q.Insert(0, " SET IDENTITY_INSERT rasteTable ON;");
                    Q += " SET IDENTITY_INSERT rasteTable OFF;";
                }
                if (_disableTrigger)
                {
                    // This is added after the identity wrapping, so the trigger is disabled before
                    // anything else runs and re-enabled last.
                    Q = Q.Insert(0, " DISABLE TRIGGER rasteTable_insert_syncID ON rasteTable;");
                    Q += " ENABLE TRIGGER rasteTable_insert_syncID ON rasteTable;";
                }
                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@enumID", _enumID);
                cmd.Parameters.AddWithValue("@canDelete", _canDelete);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);
                cmd.Parameters.AddWithValue("@isShown", _isShown);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                cmd.Parameters.AddWithValue("@description", _description);
                // The priority is computed here, while parameters are being built.
                // SelectMaxMinPriority opens and closes the shared connection itself, so
                // openConnection below must come after this line.
                cmd.Parameters.AddWithValue("@priority", SelectMaxMinPriority() + 1);
                // Size -1 declares varbinary(max), so image bytes of any length fit.
                cmd.Parameters.Add("@picture", SqlDbType.VarBinary, -1);
                if (_picture == null)
                    cmd.Parameters["@picture"].Value = DBNull.Value;
                else
                    cmd.Parameters["@picture"].Value = tools.ConvertImageToByteArray(_picture, ImageFormat.Png);
                openConnection();
                // The new id is taken as the first column of the first result set the batch
                // yields, because the INSERT statement itself returns no rows. DBNull maps to -1.
                var obj = cmd.ExecuteScalar();
                int lastID = obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
                return lastID;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.ordinaryInsert, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
    
        /// <summary>
        /// Overwrites only name, isShown, isOnline, description and picture. enumID, canDelete,
        /// isDelete and priority stay unchanged. Returns the number of rows affected, which is 0
        /// when the id does not exist.
        /// </summary>
        public int update(int _id, string _name, bool _isShown, bool _isOnline , string _description, Image _picture , bool _disableTrigger = false)
        {
            try
            {
                string Q = "UPDATE rasteTable SET name=@name,isShown=@isShown,isOnline=@isOnline,description=@description,picture=@picture WHERE id=@id;";
                if (_disableTrigger)
                {
                    Q = Q.Insert(0, " DISABLE TRIGGER rasteTable_update_syncID ON rasteTable;");
                    Q += " ENABLE TRIGGER rasteTable_update_syncID ON rasteTable;";
                }
                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@isShown", _isShown);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                cmd.Parameters.AddWithValue("@description", _description);
                // A null picture clears the column to NULL rather than leaving the stored image
                // unchanged.
                cmd.Parameters.Add("@picture", SqlDbType.VarBinary, -1);
                if (_picture == null)
                    cmd.Parameters["@picture"].Value = DBNull.Value;
                else
                    cmd.Parameters["@picture"].Value = tools.ConvertImageToByteArray(_picture, ImageFormat.Png);

                openConnection();
                int i = cmd.ExecuteNonQuery();
                return i;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.updateWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
    
        /// <summary>
        /// Sets one column by name for one id. Returns -1 without touching the database when the
        /// name is not a rasteTableEnum name, and otherwise returns the number of rows affected.
        /// </summary>
        public int updateColumn(int _id,string columnName,object value , bool _disableTrigger = false)
        {
            try
            {
                // Unlike isColumnName, this check does not trim, so a name with surrounding spaces
                // is rejected here.
                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string Q = "UPDATE rasteTable SET " + columnName + "=@cn WHERE id=@id;";
                if (_disableTrigger)
                {
                    Q = Q.Insert(0, " DISABLE TRIGGER rasteTable_update_syncID ON rasteTable;");
                    Q += " ENABLE TRIGGER rasteTable_update_syncID ON rasteTable;";
                }
                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int i = cmd.ExecuteNonQuery();
                return i;
            }

            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.updateColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
    
        /// <summary>
        /// Sets one column on every row matching a condition on another column and stamps
        /// modifyDate with the server's time. Returns -1 if either name is not a rasteTableEnum
        /// name.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName , string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(rasteTableEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string Q = "UPDATE rasteTable SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(Q, con);
                // Null values become DBNull so the parameter carries SQL NULL. Note that "column =
                // NULL" in the WHERE clause matches no rows.
                cmd.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int i = cmd.ExecuteNonQuery();
                return i;
            }
            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.updateColumnRelateToColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was removed, and false for an id that does not exist.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string Q = "DELETE FROM rasteTable WHERE id=@id;";
                if (_disableTrigger)
                {
                    Q = Q.Insert(0, " DISABLE TRIGGER rasteTable_delete_syncID ON rasteTable;");
                    Q += " ENABLE TRIGGER rasteTable_delete_syncID ON rasteTable;";
                }
                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }

            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.deleteWithUniqueCloumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
    
        /// <summary>
        /// Returns false without running any SQL when the column name is unknown. Otherwise it
        /// deletes every row whose column equals the value, and returns true if any were removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                string Q = "DELETE FROM rasteTable WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(Q, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;

            }

            catch (Exception e)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.rasteTableClass, subErrors.deleteRelToColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Copies the object and gives the copy its own copy of the picture, so disposing or
        /// editing one image does not affect the other. The other fields are plain values or
        /// immutable strings.
        /// </summary>
        internal rasteTableClass Clone()
        {
            rasteTableClass cloned = this.MemberwiseClone() as rasteTableClass; // it will fail if the object is more complex
            if(this.picture != null)
                cloned.picture = this.picture.Clone() as Image;
            return cloned;
        }
        #endregion

        #region properties


        /// <summary>
        /// Each property reads or writes its backing field directly, with no validation and no
        /// database access. Changes reach the table only through update, updateColumn or init with
        /// a dataset row.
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
        /// This returns the in-memory Image itself, not a copy, so changes made through it show up
        /// in this object.
        /// </summary>
        public Image PICTURE
        {
            get { return picture; }
            set { picture = value; }
        }

        /// <summary>
        /// Like the other properties, setting this does not save anything; pass the value to update
        /// to store it.
        /// </summary>
        public bool IS_ONLINE
        {
            get { return isOnline; }
            set { isOnline = value; }
        }
        #endregion properties
    }
}
