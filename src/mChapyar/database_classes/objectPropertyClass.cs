/*
 * Maps rows of the objectProperty table to objectPropertyClass instances and runs that table's SQL
 * through the command and connection helpers inherited from mainDataBase. Reads execute a query
 * and pass the reader to InitializeVariables for one row or to getList for every row. Writes build
 * a parameterized statement, which can be wrapped in DISABLE/ENABLE TRIGGER for the table's sync
 * triggers, then open the connection, execute, and close it in a finally block. Column names that
 * have to be concatenated into SQL are first checked against objectPropertyEnum. An instance holds
 * the values of the last row loaded, can copy them into another instance or a typed dataset row,
 * and compares with others by id or name.
 */
using System.Data;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT;
using WelsaNex.IValueObjectNS;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Data class for one row of the objectProperty table. It can be serialized and compared
    /// through IEquatable.
    /// </summary>
    [Serializable]
    public class objectPropertyClass : mainDataBase, IEquatable<objectPropertyClass>
    {        
        /// <summary>
        /// -1 means "no row loaded". The parameterless constructor and a lookup that finds nothing
        /// both set it, and Equals compares by id only when it is positive.
        /// </summary>
        private int id;
        private String name;
        /// <summary>
        /// Read from the database as Int32 and cast. A lookup that finds nothing resets it to
        /// ObjectTypeEnum.unKnown.
        /// </summary>
        private ObjectTypeEnum objectType;
        private int numberOfFloatingNumbers;
        private string stringOfWords;
        /// <summary>
        /// Held as a string here, but the dataset-row overload of init writes it out as UTF-8
        /// bytes.
        /// </summary>
        private string defaultValue;
        private DateTime entryDate;
        private string description;
        private bool canDelete;
        /// <summary>
        /// insert always stores false for new rows, and update leaves this column alone. In this
        /// class, only updateColumn or updateColumnRelateToColumn can change it.
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// Ties the row to a ChapyarPropertyEnum member. selectByEnumID looks rows up by this
        /// column, and an empty lookup resets it to Initiator.
        /// </summary>
        private ChapyarPropertyEnum enumID;
        
        //---------------------------------------------------------------- constructor -----------------------------------------------------        
        public objectPropertyClass() { id = -1; }

        //----------------------------------------------------- Initialize Methods ---------------------------------------------------------
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // True means the reader still sits before its first row, as it does right
                    // after ExecuteReader in select. getList passes false because its while loop
                    // has already called Read.
                    if (isSingle) sdr.Read();
                    // Each value is fetched through dataBaseUtils.return_Sdr_value by a column
                    // name taken from an objectPropertyEnum member name, so those member names
                    // have to match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.id.ToString());
                    name = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.name.ToString());
                    // The stored int is cast to the enum. A C# cast succeeds even for an int that
                    // matches no member, so an unexpected value is kept as it is.
                    objectType = (ObjectTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.objectType.ToString());
                    numberOfFloatingNumbers = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.numberOfFloatingNumbers.ToString());
                    stringOfWords = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.stringOfWords.ToString());
                    defaultValue = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.defaultValue.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, objectPropertyEnum.entryDate.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.description.ToString());
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, objectPropertyEnum.canDelete.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, objectPropertyEnum.isDelete.ToString());
                    // Read as Int32 and cast, just like objectType.
                    enumID = (ChapyarPropertyEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.enumID.ToString());
                    return true;
                }
                else
                {
                    // Every field is reset so a lookup that found nothing keeps no values from an
                    // earlier row. The id goes back to -1, the same marker the parameterless
                    // constructor sets.
                    id = -1;
                    name = null;
                    objectType = ObjectTypeEnum.unKnown;
                    numberOfFloatingNumbers = 0;
                    stringOfWords = null;
                    defaultValue = null;
                    entryDate = new DateTime();
                    description = null;
                    canDelete = false;
                    isDelete = false;
                    enumID = ChapyarPropertyEnum.Initiator;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with this class and step, then rethrown, so callers still
                // see the failure.
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Fills every field from the arguments with no database access. No query runs, and the id
        /// is taken as given.
        /// </summary>
        public objectPropertyClass(int _id,String _name,ObjectTypeEnum _objectType,int _numberOfFloatingNumbers,string _stringOfWords,string _defaultValue,DateTime _entryDate,string _description,bool _canDelete,bool _isDelete,ChapyarPropertyEnum _enumID)
        {
            id = _id;
            name = _name;
            objectType = _objectType;
            numberOfFloatingNumbers = _numberOfFloatingNumbers;
            stringOfWords = _stringOfWords;
            defaultValue = _defaultValue;
            entryDate = _entryDate;
            description = _description;
            canDelete = _canDelete;
            isDelete = _isDelete;
            enumID = _enumID;
        }
        /// <summary>
        /// Builds one objectPropertyClass per remaining row. Returns an empty list when there are
        /// none, and leaves the reader open.
        /// </summary>
        public List<objectPropertyClass> getList(SqlDataReader sdr)
        {
            List<objectPropertyClass> tmp = new List<objectPropertyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets a fresh instance, so the items in the list share no field
                        // state with this instance or with each other.
                        objectPropertyClass objectPropertyC = new objectPropertyClass();
                        // False because the loop's Read call has already moved the reader onto
                        // this row.
                        objectPropertyC.InitializeVariables(sdr, false);
                        tmp.Add(objectPropertyC);
                    }
                }
                return tmp;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass,subErrors.getList,ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all field values, including id, from another instance into this one.
        /// </summary>
        public void init(objectPropertyClass objectPropertyC)
        {
            id = objectPropertyC.id;
            name = objectPropertyC.name;
            objectType = objectPropertyC.objectType;
            numberOfFloatingNumbers = objectPropertyC.numberOfFloatingNumbers;
            stringOfWords = objectPropertyC.stringOfWords;
            defaultValue = objectPropertyC.defaultValue;
            entryDate = objectPropertyC.entryDate;
            description = objectPropertyC.description;
            canDelete = objectPropertyC.canDelete;
            isDelete = objectPropertyC.isDelete;
            enumID = objectPropertyC.enumID;
        }
        /// <summary>
        /// Writes into the dataset row opr, not into this instance. The id is not copied, so the
        /// row keeps its own key. Enum values are stored as their int values.
        /// </summary>
        public void init(objectPropertyClass objectPropertyC, chapYarDataSet.objectPropertyRow opr)
        {
            opr.name = objectPropertyC.name;
            // The dataset row stores enums as their underlying int values.
            opr.objectType = (int)objectPropertyC.objectType;
            opr.numberOfFloatingNumbers = objectPropertyC.numberOfFloatingNumbers;
            opr.stringOfWords = objectPropertyC.stringOfWords;
            // A null default stays null. Otherwise the string is encoded as UTF-8, so "ab" becomes
            // the two bytes 0x61 and 0x62.
            opr.defaultValue = objectPropertyC.defaultValue == null ? null : System.Text.Encoding.UTF8.GetBytes(objectPropertyC.defaultValue);
            opr.entryDate = objectPropertyC.entryDate;
            opr.description = objectPropertyC.description;
            opr.canDelete = objectPropertyC.canDelete;
            opr.isDelete = objectPropertyC.isDelete;
            opr.enumID = (int)objectPropertyC.enumID;
        }
        //---------------------------------------------- select methods ---------------------------------------------------
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                // The id is passed as a parameter, so nothing from the caller is concatenated into
                // the text.
                String commandText = "SELECT * FROM objectProperty WHERE id=@id";
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id",_id);
                openConnection();
                // The using block disposes the reader once InitializeVariables has read the row,
                // which happens before the finally block may close the connection.
                using (SqlDataReader sdr = command.ExecuteReader())
                {
                    return InitializeVariables(sdr);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally 
            {
                // With _dontClose true the connection stays open after the method returns, and
                // closing it is left to the caller.
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// Loads the row whose enumID column matches. Returns false and resets the fields when
        /// there is none.
        /// </summary>
        public bool selectByEnumID(ChapyarPropertyEnum _enumID, bool _dontClose = false)
        {
            try
            {
                String commandText = "SELECT * FROM objectProperty WHERE enumID=@enumID";
                SqlCommand command = GetSqlCommand(commandText);
                // The type is given explicitly so the enum is sent as an int, not inferred from
                // the enum type.
                command.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                // InitializeVariables reads the first row itself because isSingle defaults to
                // true. If several rows share this enumID, only the first one returned is loaded.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.selectByEnumID, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }
        /// <summary>
        /// if columName,value,orderByColumn,groupByColumn equals empty so result is all columns
        /// this function is select all rows
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "", Object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                // Column names cannot be sent as SQL parameters, so all three are checked against
                // objectPropertyEnum before concatenation. Any unknown name aborts with
                // ArgumentException.
                if (!isValidColumnList(columnName) || !isValidColumnList(orderByColumn) || !isValidColumnList(groupByColumn))
                    throw new ArgumentException("Invalid column name");
                // Example: columnName "name" with orderByColumn "id DESC" gives "SELECT * FROM
                // objectProperty WHERE 1=1  AND name=@cn  ORDER BY id DESC ". A non-empty
                // groupByColumn replaces * as well, so only the grouped columns come back.
                String commandText = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM objectProperty WHERE 1=1 "
                + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand command = GetSqlCommand(commandText);
               
                // The parameter is added only when the text refers to @cn. With no filter, value
                // is ignored.
                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                // This method opens the connection but never closes it. The open reader is
                // returned, and the caller owns both the reader and the connection behind it.
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }
        
        //------------------------------------------- insert methods ------------------------------------------------
        public int insert(String _name, ObjectTypeEnum _objectType, int _numberOfFloatingNumbers, string _stringOfWords, string _defaultValue, string _description, bool _canDelete, ChapyarPropertyEnum _enumID, bool _disableTrigger = false)
        {
            try
            {
                // SCOPE_IDENTITY returns the identity generated in this batch's own scope and
                // ignores values produced in other scopes such as triggers. The CAST to INT lets
                // the scalar convert straight to int.
                String commandText = "INSERT INTO objectProperty (name,objectType,numberOfFloatingNumbers,stringOfWords,defaultValue,entryDate,description,canDelete,isDelete,enumID) VALUES (@name,@objectType,@numberOfFloatingNumbers,@stringOfWords,@defaultValue,@entryDate,@description,@canDelete,@isDelete,@enumID); SELECT CAST(SCOPE_IDENTITY() AS INT);";
                // The trigger is disabled and re-enabled within the same batch, around the INSERT.
                if (_disableTrigger)
                {
                    // Disabling and re-enabling the trigger are part of the same batch, so the
                    // sync trigger stays off only for this statement.
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_insert_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_insert_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@objectType", (int)_objectType);
                command.Parameters.AddWithValue("@numberOfFloatingNumbers", _numberOfFloatingNumbers);
                command.Parameters.AddWithValue("@stringOfWords", _stringOfWords);
                command.Parameters.AddWithValue("@defaultValue", _defaultValue);
                // The entry date comes from dataBaseUtils.get_server_current_dateTime, not from
                // the caller, and update does not rewrite it.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(""));
                command.Parameters.AddWithValue("@description", _description);
                // The SQL types are set explicitly so the bools go as bit and the enum goes as an
                // int, rather than being inferred.
                command.Parameters.Add("@canDelete", SqlDbType.Bit).Value = _canDelete;
                // New rows always start with isDelete false, whatever the caller has.
                command.Parameters.Add("@isDelete", SqlDbType.Bit).Value = false;
                command.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;
                openConnection();
                // The DISABLE and ENABLE statements return no result set, so ExecuteScalar yields
                // the id selected after the INSERT.
                object result = command.ExecuteScalar();
                // A DBNull scalar is reported as -1.
                int insertID = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return insertID;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        //--------------------------------------------- update methods -----------------------------------------------------
        public int update(int _id,String _name,ObjectTypeEnum _objectType,int _numberOfFloatingNumbers,string _stringOfWords,string _defaultValue,string _description,bool _disableTrigger = false)
        {
            try
            {
                // Only these six columns change. The entryDate, canDelete, isDelete and enumID
                // columns keep their stored values.
                string commandText = "UPDATE objectProperty SET name=@name,objectType=@objectType,numberOfFloatingNumbers=@numberOfFloatingNumbers,stringOfWords=@stringOfWords,defaultValue=@defaultValue,description=@description WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@objectType", (int)_objectType);
                command.Parameters.AddWithValue("@numberOfFloatingNumbers", _numberOfFloatingNumbers);
                command.Parameters.AddWithValue("@stringOfWords", _stringOfWords);
                command.Parameters.AddWithValue("@defaultValue", _defaultValue);
                command.Parameters.AddWithValue("@description", _description);
                openConnection();
                int result = command.ExecuteNonQuery();
                // Returns the affected-row count reported by ExecuteNonQuery for the whole batch.
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// The column name must match an objectPropertyEnum member, ignoring case, or -1 is
        /// returned before any database access. Unlike the news version, exceptions are logged and
        /// rethrown.
        /// </summary>
        public int updateColumn(int _id, String columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                // The check compares names ignoring case and returns -1 before any database access
                // when nothing matches.
                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                // The name is concatenated exactly as passed, and only after it has passed the
                // enum check above.
                string commandText = "UPDATE objectProperty SET " + columnName + "=@cn WHERE id=@id;";
                // This uses the same update sync trigger as update, wrapped around this single
                // statement.
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Both names are checked against objectPropertyEnum. Null values are sent as DBNull, and a
        /// DBNull where-value matches no rows under the default ANSI_NULLS setting.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Both names are checked before anything is built, and either one failing returns
                // -1.
                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;
                // Example: setColumnName "isDelete" with whereColumnName "enumID" gives "UPDATE
                // objectProperty SET isDelete=@s WHERE enumID=@w;". Every row matching @w changes,
                // not just one.
                string commandText = "UPDATE objectProperty SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int result = command.ExecuteNonQuery();
                // The count can be any number, from 0 up to every row matching the where value.
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        //------------------------------------------- delete methods ------------------------------------------------
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string commandText = "DELETE FROM objectProperty WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_delete_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_delete_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True when at least one row was removed, and false when no row has this id.
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// An invalid column name returns false without touching the database.
        /// </summary>
        public bool deleteRelToColumn(String columnName, Object value, bool _disableTrigger = false)
        {
            try
            {
                // An invalid name returns false without touching the database, so false also
                // covers the case where nothing was deleted.
                if (!isValidColumnList(columnName)) return false;
                String commandText = "DELETE FROM objectProperty WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER objectProperty_delete_syncID ON objectProperty;");
                    commandText = commandText + " ENABLE TRIGGER objectProperty_delete_syncID ON objectProperty;";
                }
                SqlCommand command = GetSqlCommand(commandText);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                // Every row whose column equals the value is deleted. The result is true if one or
                // more rows went.
                return command.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.objectPropertyClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Same rule as in newsClass, checked against objectPropertyEnum. Null or empty counts as
        /// valid, and each item may carry ASC or DESC.
        /// </summary>
        private static bool isValidColumnList(String columns)
        {
            if (String.IsNullOrEmpty(columns)) return true;
            // Items are split on commas and checked one at a time. The first bad item rejects the
            // whole list.
            foreach (String part in columns.Split(','))
            {
                String[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Example: "name, " splits into "name" and an empty item, and the empty item fails
                // here. "id name asc" fails for having three words.
                if (words.Length == 0 || words.Length > 2) return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC") return false;
                // The name is matched ignoring case, so "NAME desc" passes.
                if (!Enum.GetNames(typeof(objectPropertyEnum)).Any(f => f.ToLower() == words[0].ToLower())) return false;
            }
            return true;
        }
        //----------------------------------------------------- Properties Methods ---------------------------------------------------------
        public static string[] GetSet(string input)
        {
            // Splits on '-' and keeps empty items. "a--b" gives ["a", "", "b"], an empty input
            // gives one empty string, and a null input throws NullReferenceException.
            return input.Split(new[] { '-' });
        }
        /// <summary>
        /// Shallow copy. Every reference field is shared with the original, including those
        /// inherited from mainDataBase.
        /// </summary>
        internal objectPropertyClass Clone()
        {
            // MemberwiseClone copies every field bit for bit. Ints, bools, enums and the DateTime
            // become independent in the copy, while strings and other references point to the same
            // objects.
            objectPropertyClass retVal = this.MemberwiseClone() as objectPropertyClass;
            return retVal;
        }
        //-------------------------------------------------------------------------
        public int ID
        {
            // The setters only change the in-memory field. Nothing reaches the database until
            // insert, update or updateColumn is called.
            set { id = value; }
            get { return id; }
        }
        public string NAME
        {
            set { name = value; }
            get { return name; }
        }
        public ObjectTypeEnum OBJECT_TYPE
        {
            set { objectType = value; }
            get { return objectType; }
        }
        public int NUMBER_OF_FLOATING_NUMBERS
        {
            set { numberOfFloatingNumbers = value; }
            get { return numberOfFloatingNumbers; }
        }
        public string STRING_OF_WORDS
        {
            set { stringOfWords = value; }
            get { return stringOfWords; }
        }
        public string DEFAULT_VALUE
        {
            set { defaultValue = value; }
            get { return defaultValue; }
        }
        public DateTime ENTRY_DATE
        {
            set { entryDate = value; }
            get { return entryDate; }
        }
        public string DESCRIPTION
        {
            set { description = value; }
            get { return description; }
        }
        /// <summary>
        /// Setting this only changes the field. No update method here writes enumID except
        /// updateColumn or updateColumnRelateToColumn.
        /// </summary>
        public ChapyarPropertyEnum ENUM_ID
        {
            set { enumID = value; }
            get { return enumID; }
        }
        /// <summary>
        /// Compares by ID only when both IDs are positive. Otherwise it compares NAME with
        /// case-sensitive ordinal equality. Example: an unsaved instance (ID -1) named "x" equals a
        /// saved one with ID 5 named "x".
        /// </summary>
        public bool Equals(objectPropertyClass other)
        {
            // When both IDs are positive, the IDs alone decide, so ID 3 "x" equals ID 3 "y". If
            // either ID is 0 or -1, the names decide, using ordinal string equality.
            if (this.ID > 0 && other.ID > 0)
                return this.ID == other.ID;
            else
                return this.NAME == other.NAME;
        }
    }
}
