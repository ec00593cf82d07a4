/*
 * Maps rows of the defaultKalaSize table to one object and runs the table's SQL through the
 * connection inherited from mainDataBase. Reads fill the eleven fields through
 * InitializeVariables, either for one row (select) or row by row into new objects that share this
 * object's connection (getList over a reader from selectRelToColumn or selectByIDType). Writes
 * take their values as arguments instead of reading the fields, and insert, update and delete can
 * wrap their statement in DISABLE/ENABLE TRIGGER for the table's sync triggers. Column names
 * passed as strings are checked against defaultKalaSizeEnum names before they are placed in SQL
 * text. Every catch block logs through ErrorHandler; some methods then rethrow, others return
 * null, -1 or a partial list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    public class defaultKalaSizeClass : mainDataBase
    {
        private long id;
        private long kalaID;
        private decimal width;
        private decimal height;
        private bool isCM;
        private decimal qty;
        private DateTime entryDate;
        private string name;
        /// <summary>
        /// When no row is found, type, refID and refType are reset to Unknow, -1 and
        /// (refTypeEnum)999, the same -1 and 999 the value constructor uses as its defaults.
        /// </summary>
        private defaultKalaSizeTypeEnum type;
        private int refID;
        private refTypeEnum refType;

        public defaultKalaSizeClass() { }

        /// <summary>
        /// Sets the connection string on the inherited con; the parameterless constructor leaves
        /// con as the base class made it, which is why getList copies con into each item it builds.
        /// </summary>
        public defaultKalaSizeClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Loads the current reader row into the fields by column name, each value fetched by
        /// dataBaseUtils.return_Sdr_value for the given TypeCode and then cast. With isSingle true
        /// it calls Read for the first row itself; getList passes false because its own loop has
        /// already advanced the reader. Returns true when the reader has rows, otherwise resets
        /// every field and returns false. Exceptions, such as a failed cast, are logged and
        /// rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                   
                    id = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, defaultKalaSizeEnum.id.ToString());
                    kalaID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, defaultKalaSizeEnum.kalaID.ToString());
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.height.ToString());
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, defaultKalaSizeEnum.isCM.ToString());
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.qty.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultKalaSizeEnum.entryDate.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultKalaSizeEnum.name.ToString());
                    // type and refType are read as Int32 and cast to their enums, so a stored
                    // number with no named member still loads.
                    type = (defaultKalaSizeTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultKalaSizeEnum.type.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultKalaSizeEnum.refID.ToString());
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultKalaSizeEnum.refType.ToString());
                   


                    return true;
                }
                else
                {
                  
                    // With no row, every field goes back to a default, so values from an earlier
                    // load don't stay behind.
                    id = 0;
                    kalaID = 0;
                    width = new decimal();
                    height = new decimal();
                    isCM = new bool();
                    qty = new decimal();
                    entryDate = new DateTime();
                    name = null;
                    type = defaultKalaSizeTypeEnum.Unknow;
                    refID = -1;
                    refType = (refTypeEnum)999;

                    return false;
                }
                
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.InitializeVariables, ex);
                throw ex;
            }

        }

        /// <summary>
        /// constructor with values for this class
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_kalaID"></param>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        /// <param name="_isCM"></param>
        /// <param name="_qty"></param>
        /// <param name="_entryDate"></param>
        /// <param name="_name"></param>
        /// <param name="_type"></param>
        public defaultKalaSizeClass(long _id, long _kalaID, decimal _width, decimal _height, bool _isCM, decimal _qty, DateTime _entryDate, string _name, defaultKalaSizeTypeEnum _type = defaultKalaSizeTypeEnum.Dimension, int _refID = -1, refTypeEnum _refType = (refTypeEnum)999)
        {
            id = _id;
            kalaID = _kalaID;
            width = _width;
            height = _height;
            isCM = _isCM;
            qty = _qty;
            entryDate = _entryDate;
            name = _name;
            type = _type;
            refID = _refID;
            refType = _refType;
        }

        /// <summary>
        /// Builds one new object per row, each sharing this object's con, by calling
        /// InitializeVariables with isSingle false after this loop's own Read. The reader is read
        /// to its end but not closed here. An empty reader gives an empty list; on an exception the
        /// error is logged and the items built so far are returned, so a failure part-way yields a
        /// shorter list instead of an exception.
        /// </summary>
        public List<defaultKalaSizeClass> getList(SqlDataReader sdr)
        {
            List<defaultKalaSizeClass> outList = new List<defaultKalaSizeClass>();

            try
            {
                if (sdr.HasRows)
                {

                    while (sdr.Read())
                    {
                        defaultKalaSizeClass defaultKalaSiz = new defaultKalaSizeClass();
                        defaultKalaSiz.con = con;
                        defaultKalaSiz.InitializeVariables(sdr, false);
                        outList.Add(defaultKalaSiz);
                    }
                   
                }
              
                return outList;

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.getList, ex);
                return outList;
            }

        }

        /// <summary>
        /// Copies all eleven data fields from another instance; con is not copied, so this object
        /// keeps its own connection.
        /// </summary>
        public void init(defaultKalaSizeClass defaultKalaSizeC)
        {
            id = defaultKalaSizeC.id;
            kalaID = defaultKalaSizeC.kalaID;
            width = defaultKalaSizeC.width;
            height = defaultKalaSizeC.height;
            isCM = defaultKalaSizeC.isCM;
            qty = defaultKalaSizeC.qty;
            entryDate = defaultKalaSizeC.entryDate;
            name = defaultKalaSizeC.name;
            type = defaultKalaSizeC.type;
            refID = defaultKalaSizeC.refID;
            refType = defaultKalaSizeC.refType;

        }


        /// <summary>
        /// this function selects default kala size by id
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id)
        {
            try
            {
                // Loads the row with this id into the fields and returns whether one was found;
                // the connection is closed in finally once InitializeVariables has read the row,
                // and any error is logged and rethrown.
                string sqlCmd = "SELECT * FROM defaultKalaSize WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// select relevant to a certain column
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <param name="orderByColumn"></param>
        /// <param name="groupByColumn"></param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // Returns a reader over defaultKalaSize, optionally filtered on one column equal to
            // value, grouped and ordered. Unlike select it doesn't call openConnection, so the
            // caller opens con first and consumes the reader while it stays open. Null means an
            // unknown column, a bad order or group list, or an SQL error. Example: columnName
            // "kalaID", value 5, orderByColumn "width DESC" gives SELECT * FROM defaultKalaSize
            // WHERE 1=1 AND kalaID=@cn ORDER BY width DESC, with @cn bound to 5.
            try
            {
                //columnName validation
                if (columnName != "" && !Enum.GetNames(typeof(defaultKalaSizeEnum)).Any(f => f.ToLower() == columnName.ToLower())) return null;
                // Order and group lists go into the SQL text as typed, so each must pass
                // isColumnList; an empty string means that clause is left out.
                if ((orderByColumn != "" && !isColumnList(orderByColumn, true)) || (groupByColumn != "" && !isColumnList(groupByColumn, false))) return null;

                // "WHERE 1=1" lets the optional AND clause be appended without a separate case.
                // When grouping, only the grouped columns are selected, and GROUP BY comes before
                // ORDER BY.
                string sqlCmd = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM defaultKalaSize WHERE 1=1 " + ((columnName != "") ? " AND " + columnName + "=@cn " : "")
                 + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);

                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// select By kalaID and type
        /// </summary>
        /// <param name="_idValue"></param>
        /// <param name="_typeValue"></param>
        /// <param name="orderByColumn"></param>
        /// <param name="groupByColumn"></param>
        /// <returns></returns>
        public SqlDataReader selectByIDType(int _idValue = -1, defaultKalaSizeTypeEnum _typeValue = defaultKalaSizeTypeEnum.Unknow, string orderByColumn = "", string groupByColumn = "")
        {
            // Like selectRelToColumn but always filters on both kalaID and type, so the defaults
            // -1 and Unknow only match rows stored with those values. The caller opens con and
            // consumes the returned reader; null means a bad column list or an SQL error.
            try
            {
                if ((orderByColumn != "" && !isColumnList(orderByColumn, true)) || (groupByColumn != "" && !isColumnList(groupByColumn, false))) return null;
                string sqlCmd = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM defaultKalaSize WHERE 1=1 AND kalaID=@ic AND type=@tc " 
                 + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@ic", _idValue);
                command.Parameters.AddWithValue("@tc", _typeValue);

                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// gets specific values of a defaultKalaSize object and try to insert it
        /// it returns the new inserted ID if it's successfull and -1 if not
        /// </summary>
        /// <param name="_kalaID"></param>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        /// <param name="_isCM"></param>
        /// <param name="_qty"></param>
        /// <param name="_entryDate"></param>
        /// <param name="_name"></param>
        /// <param name="_deKalaType"></param>
        /// <returns></returns>
        public int insert(
            long _kalaID, decimal _width, decimal _height, bool _isCM, decimal _qty, DateTime _entryDate, string _name, defaultKalaSizeTypeEnum _deKalaType
            ,int _refID, refTypeEnum _refType, long _id = -1, bool _disableTrigger = false
)
        {
            // Builds one batch: the INSERT followed by SELECT SCOPE_IDENTITY(). When _id is not -1
            // the id is written into the text as a number and IDENTITY_INSERT is switched on
            // around the batch. The trigger wrap is added second, so it ends up outermost. Example
            // with _id 42 and _disableTrigger true: DISABLE TRIGGER; SET IDENTITY_INSERT ON;
            // INSERT ... (id,kalaID,...) VALUES (42,@kalaID,...); SELECT SCOPE_IDENTITY(); SET
            // IDENTITY_INSERT OFF; ENABLE TRIGGER.
            try
            {
                string outputResult = "INSERT INTO defaultKalaSize (" + ((_id != -1) ? "id," : "") + "kalaID,width,height,isCM,qty,entryDate,name,type,refID,refType) VALUES ("+ ((_id != -1) ? _id + "," : "") + "@kalaID,@width,@height,@isCM,@qty,@entryDate,@name,@type,@refID,@refType); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    outputResult = outputResult.Insert(0, " SET IDENTITY_INSERT defaultKalaSize ON;");
                    outputResult += " SET IDENTITY_INSERT defaultKalaSize OFF;";
                }
               

                if (_disableTrigger)
                {
                    outputResult = outputResult.Insert(0, " DISABLE TRIGGER defaultKalaSize_insert_syncID ON defaultKalaSize;");
                    outputResult += " ENABLE TRIGGER defaultKalaSize_insert_syncID ON defaultKalaSize;";
                }


                SqlCommand command = GetSqlCommand(outputResult, CommandType.Text);
                command.Parameters.AddWithValue("@kalaID", _kalaID);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@isCM", _isCM);
                command.Parameters.AddWithValue("@qty", _qty);
                command.Parameters.AddWithValue("@entryDate", _entryDate);
                command.Parameters.AddWithValue("@name", _name);
                // type and refType are stored as their int values.
                command.Parameters.AddWithValue("@type", (int)_deKalaType);
                command.Parameters.AddWithValue("@refID", _refID);
                command.Parameters.AddWithValue("@refType", (int)_refType);



                openConnection();
                // The batch ends with SELECT SCOPE_IDENTITY(), so the scalar is the new id.
                object scalarResult = command.ExecuteScalar();
                // A NULL scalar becomes -1; errors are logged and rethrown instead of being turned
                // into -1, and the connection is closed in finally either way.
                return (scalarResult == DBNull.Value ? -1 : Convert.ToInt32(scalarResult));
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();

            }
        }


        /// <summary>
        /// gets specific values of a defaultKalaSize object and try to update it.
        /// it returns number of rows that have affected. if it returns -1 it means
        /// that a problem occured
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_kalaID"></param>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        /// <param name="_isCM"></param>
        /// <param name="_qty"></param>
        /// <param name="_entryDate"></param>
        /// <param name="_name"></param>
        /// <param name="_deKalaType"></param>
        /// <returns></returns>
        public int update(long _id, long _kalaID, decimal _width, decimal _height, bool _isCM, decimal _qty, DateTime _entryDate, 
            string _name, defaultKalaSizeTypeEnum _deKalaType, bool _disableTrigger = false)
        {
            // Overwrites every column of the row with _id except refID and refType, which keep
            // their stored values, and returns the affected row count, 0 when no row has that id.
            // With _disableTrigger the statement is wrapped in DISABLE/ENABLE of the update sync
            // trigger. Errors are logged and rethrown.
            try
            {
                string sqlCmd = "UPDATE defaultKalaSize SET kalaID=@kalaID,width=@width,height=@height,isCM=@isCM,qty=@qty,entryDate=@entryDate,name=@name,type=@type WHERE id=@id;";

                if(_disableTrigger)
                {
                    sqlCmd = sqlCmd.Insert(0, " DISABLE TRIGGER defaultKalaSize_update_syncID ON defaultKalaSize;");
                    sqlCmd += " ENABLE TRIGGER defaultKalaSize_update_syncID ON defaultKalaSize;";
                }
                
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id",_id);
                command.Parameters.AddWithValue("@kalaID",_kalaID);
                command.Parameters.AddWithValue("@width",_width);
                command.Parameters.AddWithValue("@height",_height);
                command.Parameters.AddWithValue("@isCM",_isCM);
                command.Parameters.AddWithValue("@qty",_qty);
                command.Parameters.AddWithValue("@entryDate",_entryDate);
                command.Parameters.AddWithValue("@name",_name);
                command.Parameters.AddWithValue("@type",(int)_deKalaType);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();

            }
        }

        /// <summary>
        /// updates just one column from database
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            // Sets one column of the row with _id to value and returns the affected row count. The
            // column name is placed in the SQL text, so it is first matched case-insensitively
            // against defaultKalaSizeEnum names; an unmatched name makes First throw, and the
            // catch turns that into -1 like any other failure.
            try
            {
                //columnName validation
                if (Enum.GetNames(typeof(defaultKalaSizeEnum)).First(f => f.ToLower() == columnName.ToLower()) == null) return -1;


                string sqlCmd = "UPDATE defaultKalaSize SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue and
        /// returns the affected row count, or -1 after logging any failure. Both names go into the
        /// SQL text after the same case-insensitive check against defaultKalaSizeEnum names that
        /// updateColumn uses.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                //setColumnName validation
                if (Enum.GetNames(typeof(defaultKalaSizeEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                //whereColumnName validation
                if (Enum.GetNames(typeof(defaultKalaSizeEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                string sqlCmd = "UPDATE defaultKalaSize SET " + setColumnName + "=@s WHERE "+whereColumnName+"=@w";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                // A null argument is bound as DBNull.Value, so the parameter is sent as SQL NULL.
                command.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// delete defaultKalaSize object from respective datatable
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool delete(long _id, bool _disableTrigger = false)
        {
            try
            {
                // Returns true when at least one row was removed and false when no row has this
                // id. With _disableTrigger the DELETE is wrapped in DISABLE/ENABLE of the delete
                // sync trigger. Errors are logged and rethrown.
                string sqlCmd = "DELETE FROM defaultKalaSize WHERE id=@id;";


                if (_disableTrigger)
                {
                    sqlCmd = sqlCmd.Insert(0, " DISABLE TRIGGER defaultKalaSize_delete_syncID ON defaultKalaSize;");
                    sqlCmd += " ENABLE TRIGGER defaultKalaSize_delete_syncID ON defaultKalaSize;";
                }

                
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
              
                openConnection();

                return command.ExecuteNonQuery()>0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value, bool haveType = false, defaultKalaSizeTypeEnum type = defaultKalaSizeTypeEnum.Unknow)
        {
            // Deletes every row whose columnName equals value and, when haveType is true, whose
            // type also equals type. An unknown column name returns false before any SQL runs;
            // true means at least one row was deleted; errors are logged and rethrown.
            try
            {
                //columnName validation
                if (!Enum.GetNames(typeof(defaultKalaSizeEnum)).Any(f => f.ToLower() == columnName.ToLower())) return false;

                string sqlCmd = "DELETE FROM defaultKalaSize WHERE " + columnName + "=@cn " + (haveType ? " AND type=@type" : "");
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@type", type);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Order and group columns are spliced into the SQL text, so each name in the list must be a
        /// defaultKalaSizeEnum name; an order list may carry ASC or DESC after each name.
        /// </summary>
        private static bool isColumnList(string columns, bool allowDirection)
        {
            // Each comma-separated part must be one column name, or, with allowDirection, one name
            // followed by ASC or DESC, all compared case-insensitively. Example: "width DESC, id"
            // passes as an order list but fails as a group list; "width,,id" fails on its empty
            // middle part.
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !Enum.GetNames(typeof(defaultKalaSizeEnum)).Any(f => f.ToLower() == words[0].ToLower())) return false;
                if (words.Length == 2 && !(allowDirection && (words[1].ToUpper() == "ASC" || words[1].ToUpper() == "DESC"))) return false;
            }
            return true;
        }

        #region get & set
        /// <summary>
        /// These accessors change only the object in memory, since insert, update and delete take
        /// their values as arguments.
        /// </summary>
        public long ID
        {
            get { return id; }
            set { id = value; }
        }
         
        public long KALA_ID
        {
            get { return kalaID; }
            set { kalaID = value; }
        }
         
        public decimal WIDTH
        {
            get { return width; }
            set { width = value; }
        }
         
        public decimal HEIGHT
        {
            get { return height; }
            set { height = value; }
        }
         
        public bool IS_CM
        {
            get { return isCM; }
            set { isCM = value; }
        }
         
        public decimal QTY
        {
            get { return qty; }
            set { qty = value; }
        }
         
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
         
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
         
        public defaultKalaSizeTypeEnum Type
        {
            get { return type; }
            set { type = value; }
        }
         
        /// <summary>
        /// RefID and RefType are written by insert but left as stored by update.
        /// </summary>
        public int RefID { get => refID; set => refID = value; }
        public refTypeEnum RefType { get => refType; set => refType = value; }
        #endregion
    }
}
