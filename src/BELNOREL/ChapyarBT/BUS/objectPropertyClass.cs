/*
 * Maps rows of the objectProperty table to an in-memory property object and runs its select,
 * insert, update and delete statements through the base class's command and connection helpers.
 * Rows come in through a SqlDataReader: InitializeVariables fills one instance from the current
 * row, and getList builds one instance per row. Most write methods open the connection and close
 * it in a finally block, while several select overloads hand back a live reader, so the caller
 * decides when the connection is released. For LIST properties, the SetList entries go to a stored
 * procedure as a table-valued parameter. The same entries are also turned into a display string
 * for a typed data-set row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;
using BELNOREL.ExceptionHandling;
using System.Linq;
using Ionic.Zip;
using WelsaNex.Business.BusinessObject;
using toolsSpace;
using WelsaNex.IValueObjectNS;
using BELNOREL.IChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;
using System.ComponentModel;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Equality is by positive ID when both sides have one and by NAME otherwise. Default values
    /// are stored as bytes and converted by OBJECT_TYPE on demand.
    /// </summary>
    [Serializable]
    public class objectPropertyClass : mainDataBase, IEquatable<objectPropertyClass>, IObjectProperty
    {
        #region Properties
        /// <summary>
        /// -1 marks an instance that has not been loaded or saved; Equals and BuildSetListString
        /// treat only values above zero as real IDs.
        /// </summary>
        private int id;
        public int ID { get { return id; } set { id = value; } }

        private int priority;
        public int Priority { get { return priority; } set { priority = value; } }

        private string name = "";
        public string NAME { get { return name; } set { name = value; } }

        /// <summary>
        /// Picks how DEFAULT_VALUE is decoded in GetValueByType and whether UpdateInsert sends
        /// SetList rows.
        /// </summary>
        private ObjectTypeEnum objectType = ObjectTypeEnum.NULL;
        public ObjectTypeEnum OBJECT_TYPE { get { return objectType; } set { objectType = value; } }

        private int numberOfFloatingNumbers;
        public int NUMBER_OF_FLOATING_NUMBERS { get { return numberOfFloatingNumbers; } set { numberOfFloatingNumbers = value; } }

        private string stringOfWords = "";
        public string STRING_OF_WORDS { get { return stringOfWords; } set { stringOfWords = value; } }

        /// <summary>
        /// Raw stored bytes; DefaultValueByType converts them on each read, and Clone gives the
        /// copy its own array.
        /// </summary>
        private byte[] defaultValue;
        public byte[] DEFAULT_VALUE { get { return defaultValue; } set { defaultValue = value; } }

        private DateTime entryDate;
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }

        private string description = "";
        public string DESCRIPTION { get { return description; } set { description = value; } }

        /// <summary>
        /// These two flags have no public accessors; they are filled from the row, copied by init
        /// and written into the data-set row.
        /// </summary>
        private bool canDelete;
        private bool isDelete;

        private ChapyarPropertyEnum enumID = ChapyarPropertyEnum.NULL;
        public ChapyarPropertyEnum ENUM_ID { get { return enumID; } set { enumID = value; } }
        #endregion

        /// <summary>
        /// Entries of a LIST property; they are only sent to the database when OBJECT_TYPE is LIST.
        /// </summary>
        public BindingList<IObjectProperty_SetListVO> SetList { get; set; } = new BindingList<IObjectProperty_SetListVO>();

        /// <summary>
        /// Marks the instance as unsaved with id -1; all other fields keep their field
        /// initializers.
        /// </summary>
        public objectPropertyClass()
        {
            this.id = -1;
            this.SetList = new BindingList<IObjectProperty_SetListVO>();
        }

        /// <summary>
        /// Fills this instance from the reader and returns true, or resets every field and returns
        /// false when the reader has no rows. With isSingle true it reads the first row itself;
        /// getList passes false because it has already advanced the reader with Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is consumed, so callers such as select(int) ignore any
                    // further rows.
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the name of the matching objectPropertyEnum
                    // member, so those member names must match the table's column names.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.id.ToString(), -1);
                    this.priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.priority.ToString(), -1);
                    this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.name.ToString());
                    this.objectType = (ObjectTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.objectType.ToString(), -1);
                    this.numberOfFloatingNumbers = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.numberOfFloatingNumbers.ToString(), -1);
                    this.stringOfWords = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.stringOfWords.ToString());
                    this.defaultValue = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, objectPropertyEnum.defaultValue.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, objectPropertyEnum.entryDate.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, objectPropertyEnum.description.ToString());
                    this.canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, objectPropertyEnum.canDelete.ToString());
                    this.isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, objectPropertyEnum.isDelete.ToString());
                    this.enumID = (ChapyarPropertyEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.enumID.ToString(), -1);
                    // set_type is loaded here but has no constructor argument, so instances built
                    // with the parameterized constructor keep NULL until SetType is assigned.
                    this.set_type = (ObjectTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, objectPropertyEnum.set_type.ToString(), -1);
                    return true;
                }
                else
                {
                    // On an empty reader, the string fields become null rather than the empty
                    // strings the field initializers give, and numberOfFloatingNumbers becomes 0
                    // rather than -1.
                    this.id = -1;
                    this.priority = -1;
                    this.name = null;
                    this.objectType = ObjectTypeEnum.NULL;
                    this.numberOfFloatingNumbers = 0;
                    this.stringOfWords = null;
                    this.defaultValue = null;
                    this.entryDate = new DateTime();
                    this.description = null;
                    this.canDelete = false;
                    this.isDelete = false;
                    this.enumID = ChapyarPropertyEnum.NULL;
                    this.set_type = ObjectTypeEnum.NULL;
                    return false;
                }
            }
            catch (Exception exc)
            {
                // The error is logged under this class and the ErrorInSetVariables sub-error
                // before it is rethrown to the caller.
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSetVariables, exc, "");
                throw exc;
            }
        }

        /// <summary>
        /// Sets every persisted field except set_type, and leaves SetList as the empty list from
        /// the property initializer.
        /// </summary>
        public objectPropertyClass(int _id,
                string _name,
                ObjectTypeEnum _objectType,
                int _numberOfFloatingNumbers,
                string _stringOfWords,
                byte[] _defaultValue,
                DateTime _entryDate,
                string _description,
                bool _canDelete,
                bool _isDelete,
                ChapyarPropertyEnum _enumID,
                int _priority)
        {
            this.id = _id;
            this.name = _name;
            this.objectType = _objectType;
            this.numberOfFloatingNumbers = _numberOfFloatingNumbers;
            this.stringOfWords = _stringOfWords;
            this.defaultValue = _defaultValue;
            this.entryDate = _entryDate;
            this.description = _description;
            this.canDelete = _canDelete;
            this.isDelete = _isDelete;
            this.enumID = _enumID;
            this.priority = _priority;
        }

        /// <summary>
        /// Builds one new instance per row; an empty reader yields an empty list, not null.
        /// </summary>
        public List<objectPropertyClass> getList(SqlDataReader sdr)
        {
            List<objectPropertyClass> targetL = new List<objectPropertyClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        objectPropertyClass tmp = new objectPropertyClass();

                        // false here keeps InitializeVariables from calling Read a second time,
                        // which would skip every other row.
                        tmp.InitializeVariables(sdr, false);

                        targetL.Add(tmp);
                    }
                }

                return targetL;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInGetList, exc, "");
                throw exc;
            }
        }

        /// <summary>
        /// Copies the persisted fields from another instance by reference; priority, set_type,
        /// SetList and Tag are not copied and keep this instance's values.
        /// </summary>
        public void init(objectPropertyClass objectPropertyC)
        {
            this.id = objectPropertyC.id;
            this.name = objectPropertyC.name;
            this.objectType = objectPropertyC.objectType;
            this.numberOfFloatingNumbers = objectPropertyC.numberOfFloatingNumbers;
            this.stringOfWords = objectPropertyC.stringOfWords;
            this.defaultValue = objectPropertyC.defaultValue;
            this.entryDate = objectPropertyC.entryDate;
            this.description = objectPropertyC.description;
            this.canDelete = objectPropertyC.canDelete;
            this.isDelete = objectPropertyC.isDelete;
            this.enumID = objectPropertyC.enumID;
        }

        /// <summary>
        /// Writes the argument's fields into a typed data-set row; the values come from
        /// objectPropertyC, not from this instance.
        /// </summary>
        public void init(objectPropertyClass objectPropertyC, chapYarDataSet.objectPropertyRow opr)
        {
            opr.id = objectPropertyC.id;
            opr.name = objectPropertyC.name;
            opr.objectType = (int)objectPropertyC.objectType;
            opr.numberOfFloatingNumbers = objectPropertyC.numberOfFloatingNumbers;
            opr.stringOfWords = objectPropertyC.stringOfWords;
            opr.defaultValue = objectPropertyC.defaultValue;
            opr.entryDate = objectPropertyC.entryDate;
            opr.description = objectPropertyC.description;
            opr.canDelete = objectPropertyC.canDelete;
            opr.isDelete = objectPropertyC.isDelete;
            opr.enumID = (int)objectPropertyC.enumID;

            // LIST and IMAGE values get an empty display string because their converted value is a
            // nested set value or an image, not a printable scalar; a null converted value also
            // gives "".
            if (objectPropertyC.objectType != ObjectTypeEnum.LIST && objectPropertyC.objectType != ObjectTypeEnum.IMAGE && objectPropertyC.DefaultValueByType != null)
                opr.defaultValueString = objectPropertyC.DefaultValueByType.ToString();
            else
                opr.defaultValueString = "";

            // Temporarily lift read-only on the SetListString column to assign it, then restore its previous state
            System.Data.DataColumn dataSetListStringColumn = opr.Table.Columns["SetListString"];
            // If the table has no SetListString column, this step is skipped and the row's set
            // list text is left unchanged.
            if (dataSetListStringColumn != null)
            {
                // The finally block below puts back this saved flag even if BuildSetListString
                // throws, for example from its database fallback.
                bool wasReadOnly = dataSetListStringColumn.ReadOnly;
                dataSetListStringColumn.ReadOnly = false;
                try
                {
                    opr.SetListString = BuildSetListString(objectPropertyC);
                }
                finally
                {
                    dataSetListStringColumn.ReadOnly = wasReadOnly;
                }
            }
        }

        /// <summary>
        /// Builds a display string from the property's SetList entries.
        /// Falls back to loading SetList from DB if not already populated.
        /// </summary>
        public static string BuildSetListString(objectPropertyClass objectPropertyC)
        {
            // A null argument gives a null sequence here, and the method returns "" without
            // touching the database.
            IEnumerable<IObjectProperty_SetListVO> setEntries = objectPropertyC?.SetList;
            // The database is only queried when the in-memory list is missing or empty and the
            // property already has a saved ID; an unsaved property with no entries returns "".
            if ((setEntries == null || !setEntries.Any()) && objectPropertyC != null && objectPropertyC.ID > 0)
            {
                ObjectProperty_SetListBus bus = new ObjectProperty_SetListBus();
                setEntries = bus.GetByPropertyID(objectPropertyC.ID);
            }

            if (setEntries == null || !setEntries.Any())
                return "";

            // IMAGE entries show their description, and other entries show their decoded SetValue;
            // null or empty texts are dropped. Example: entries TEXT "a", IMAGE described "logo",
            // and one with a null SetValue give "{ a , logo }".
            var parts = setEntries
                .Select(item =>
                    item.ObjectType == ObjectTypeEnum.IMAGE
                        ? (item.Description ?? "")
                        : (item.SetValue != null ? item.SetValue.GetUnicodeString() : ""))
                .Where(p => !string.IsNullOrEmpty(p));

            // If every entry was filtered out, the joined text is empty and the method returns ""
            // instead of "{  }".
            var joined = string.Join(" , ", parts);
            return string.IsNullOrEmpty(joined) ? "" : "{ " + joined + " }";
        }

        /// <summary>
        /// Loads one row by id into this instance and returns whether it was found.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string sqlCommand = "SELECT * FROM objectProperty WHERE id=@id";

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectWithParam, exc, "");
                throw exc;
            }
            finally
            {
                // Pass _dontClose true to keep the connection open for further calls on the same
                // object.
                if (!_dontClose)
                    this.closeConnection();
            }
        }

        /// <summary>
        /// Returns a reader over the rows whose ids are in the array; the ids are integers written
        /// straight into the IN list.
        /// </summary>
        public SqlDataReader select(int[] _ids, bool _dontClose = false)
        {
            try
            {
                // Example: ids {3, 8} produce "... WHERE id IN (3,8)".
                string sqlCommand = "SELECT * FROM objectProperty WHERE id IN (" + String.Join(",", _ids.Select(x => x.ToString()).ToArray()) + ")";

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                this.openConnection();

                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectWithParam, exc, "");
                throw exc;
            }
            finally
            {
                // This finally block runs before the caller reads the returned reader, so the
                // caller must pass _dontClose true to read it on an open connection.
                if (!_dontClose)
                    this.closeConnection();
            }
        }

        /// <summary>
        /// Returns a reader over either the deleted rows or the rows not deleted; the same
        /// _dontClose rule as the array overload applies to reading it.
        /// </summary>
        public SqlDataReader select(bool isDeleted = false, bool _dontClose = false)
        {
            try
            {
                string sqlCommand = "SELECT * FROM objectProperty WHERE isDelete=" + (isDeleted ? "1" : "0");

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                this.openConnection();

                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectWithParam, exc, "");
                throw exc;
            }
            finally
            {
                if (!_dontClose)
                    this.closeConnection();
            }
        }

        /// <summary>
        /// Starts from a memberwise copy, then gives the copy its own SetList with cloned entries
        /// and its own byte array, so editing either object's list or default bytes leaves the
        /// other alone. Tag and the strings stay shared.
        /// </summary>
        public IObjectProperty Clone()
        {
            // The cast succeeds because this class implements IObjectProperty.
            IObjectProperty cloneResult = this.MemberwiseClone() as IObjectProperty;

            if (SetList != null)
            {
                cloneResult.SetList = new BindingList<IObjectProperty_SetListVO>();
                foreach (IObjectProperty_SetListVO item in SetList)
                {
                    cloneResult.SetList.Add(item.Clone());
                }
            }

            // With a null defaultValue, the copy keeps the null from the memberwise copy.
            if (defaultValue != null)
                cloneResult.DEFAULT_VALUE = defaultValue.Clone() as byte[];

            return cloneResult;
        }

        /// <summary>
        /// Loads the first row whose enumID matches, through the same path as select(int).
        /// </summary>
        public bool selectByEnumID(ChapyarPropertyEnum _enumID, bool _dontClose = false)
        {
            try
            {
                string sqlCommand = "SELECT * FROM objectProperty WHERE enumID=@enumID";

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;

                this.openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectByEnumID, exc, "");
                throw exc;
            }
            finally
            {
                if (!_dontClose)
                    this.closeConnection();
            }
        }

        /// <summary>
        /// No connection is opened here, so the connection must already be open when this is
        /// called. An empty columnName means no filter. GROUP BY is emitted before ORDER BY.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            // @cn is only added when a filter column is given, so the statement and its parameters
            // stay in step.
            try
            {
                // "WHERE 1=1" lets the optional filter start with AND in every case. Example:
                // columnName "enumID" and orderByColumn "priority" give "SELECT * FROM
                // objectProperty WHERE 1=1  AND enumID=@cn  ORDER BY priority ".
                string sqlCommand = "SELECT * FROM objectProperty WHERE 1=1 "
                    + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectRelToColumn, exc, "");
                throw exc;
            }
        }

        /// <summary>
        /// Returns properties linked in tableProperty to the given refType; like selectRelToColumn,
        /// it neither opens nor closes the connection.
        /// </summary>
        public SqlDataReader selectOfRefType(refTypeEnum refType)
        {
            try
            {
                // The enum is written as its integer value.
                string sqlCommand =
                    "select * from objectProperty where id in " +
                        "(select propertyID from tableProperty where " +
                            "refType = " + Convert.ToInt32(refType).ToString() + ")";

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectRelToColumn, exc, "");
                throw exc;
            }
        }

        /// <summary>
        /// Single-table form of selectOfRefTypeTableIDS, wrapping refID in a one-item list.
        /// </summary>
        public SqlDataReader selectOfRefTypeRefID(refTypeEnum refType, int refID)
        {
            return selectOfRefTypeTableIDS(refType, new List<int> { refID });
        }

        /// <summary>
        /// Returns the properties linked to any of the given tables for one refType, ordered by
        /// their link priority. The connection is opened here but not closed, so the caller closes
        /// it after reading.
        /// </summary>
        public SqlDataReader selectOfRefTypeTableIDS(refTypeEnum refType, IEnumerable<int> tableIDS)
        {
            try
            {
                // Example: table ids {4, 7} join to "4,7" and become "tableID in (4,7)".
                string tableIDSJoined = String.Join(",", tableIDS);

                // DISTINCT applies to op.* together with tp.priority, so a property linked to
                // several of the tables with different priorities comes back once for each
                // priority.
                string sqlCommand =
                    "select \r\n" +
                        "distinct op.*, \r\n" +
                        "tp.priority \r\n" +
                    "from objectProperty op\r\n" +
                    "inner join tableProperty tp on op.id = tp.propertyID " +
                        "and tp.refType = " + Convert.ToInt32(refType).ToString() + " " +
                        "and tableID in (" + tableIDSJoined + ") \r\n" +
                        "order by tp.priority ";

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                this.openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInSelectRelToColumn, exc, "");
                throw exc;
            }
        }

        /// <summary>
        /// Inserts a new row and returns its identity, or -1 if SCOPE_IDENTITY yields NULL.
        /// </summary>
        public int insert(
            string _name,
            ObjectTypeEnum _objectType,
            int _numberOfFloatingNumbers,
            string _stringOfWords,
            byte[] _defaultValue,
            string _description,
            bool _canDelete,
            ChapyarPropertyEnum _enumID,
            bool _disableTrigger = false)
        {
            try
            {
                string sqlCommand = "INSERT INTO objectProperty " +
                    "(name,objectType,numberOfFloatingNumbers,stringOfWords,defaultValue,entryDate,description,canDelete,isDelete,enumID) VALUES " +
                    "(@name,@objectType,@numberOfFloatingNumbers,@stringOfWords,@defaultValue,@entryDate,@description,@canDelete,@isDelete,@enumID);" +
                    " SELECT CAST(SCOPE_IDENTITY() AS int);";

                // The trigger is disabled before the INSERT and enabled after it within the same
                // command batch, so the insert runs without objectProperty_insert_syncID firing.
                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_insert_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_insert_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@objectType", (int)_objectType);
                cmd.Parameters.AddWithValue("@numberOfFloatingNumbers", _numberOfFloatingNumbers);
                cmd.Parameters.AddWithValue("@stringOfWords", _stringOfWords);
                cmd.Parameters.Add("@defaultValue", SqlDbType.Binary).Value = _defaultValue;
                // The entry date comes from the server's clock through dataBaseUtils, not from the
                // caller, and new rows always start with isDelete false.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.Add("@canDelete", SqlDbType.Bit).Value = _canDelete;
                cmd.Parameters.Add("@isDelete", SqlDbType.Bit).Value = false;
                cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;

                this.openConnection();

                // inserted
                object inserted = cmd.ExecuteScalar();
                // The trailing SELECT makes ExecuteScalar return the new id from SCOPE_IDENTITY.
                return inserted == System.DBNull.Value ? -1 : Convert.ToInt32(inserted);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInInsert, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the editable columns of one row and returns the number of rows affected, 0
        /// when the id does not exist; entryDate, canDelete, isDelete and enumID are left
        /// unchanged.
        /// </summary>
        public int update(int _id, string _name, ObjectTypeEnum _objectType, int _numberOfFloatingNumbers, string _stringOfWords, string _defaultValue, string _description, bool _disableTrigger = false)
        {
            try
            {
                string sqlCommand = "UPDATE objectProperty SET " +
                            "name=@name,objectType=@objectType,numberOfFloatingNumbers=@numberOfFloatingNumbers,stringOfWords=@stringOfWords," +
                            "defaultValue=@defaultValue,description=@description WHERE id=@id;";

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@objectType", (int)_objectType);
                cmd.Parameters.AddWithValue("@numberOfFloatingNumbers", _numberOfFloatingNumbers);
                cmd.Parameters.AddWithValue("@stringOfWords", _stringOfWords);
                // Unlike insert, the default value arrives here as a string and is bound with
                // AddWithValue, which infers a string type.
                cmd.Parameters.AddWithValue("@defaultValue", _defaultValue);
                cmd.Parameters.AddWithValue("@description", _description);

                this.openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInUpdate, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Sends the whole property, with its set entries, to the objectProperty_InsertUpdate
        /// stored procedure and returns the scalar it produces; canDelete and enumID come from the
        /// arguments, not from value.
        /// </summary>
        public int UpdateInsert(
            objectPropertyClass value,
            bool _canDelete,
            ChapyarPropertyEnum _enumID
            )
        {
            try
            {
                string sqlCommand = "objectProperty_InsertUpdate";

                SqlCommand cmd = GetSqlCommand(sqlCommand, CommandType.StoredProcedure);
                
                cmd.Parameters.AddWithValue("@id", value.id);
                cmd.Parameters.AddWithValue("@name", value.name);
                cmd.Parameters.AddWithValue("@objectType", (int)value.objectType);
                cmd.Parameters.AddWithValue("@set_Type", (int)value.SetType);
                // The set element type is sent as @set_Type, read from SetType.
                cmd.Parameters.AddWithValue("@numberOfFloatingNumbers", value.numberOfFloatingNumbers);
                cmd.Parameters.AddWithValue("@stringOfWords", value.stringOfWords);
                cmd.Parameters.Add("@defaultValue", SqlDbType.Binary).Value = value.defaultValue;
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@description", value.description);
                cmd.Parameters.Add("@canDelete", SqlDbType.Bit).Value = _canDelete;
                cmd.Parameters.Add("@isDelete", SqlDbType.Bit).Value = false;
                cmd.Parameters.Add("@enumID", SqlDbType.Int).Value = (int)_enumID;
                // The table's columns must match the dbo.Table_ObjectProperty_SetList table type
                // in order and type for the structured parameter to be accepted.
                using (var dt = new System.Data.DataTable())
                {
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("propertyID", typeof(int));
                    dt.Columns.Add("objectType", typeof(int));
                    dt.Columns.Add("setValue", typeof(byte[]));
                    dt.Columns.Add("description", typeof(string));
                    dt.Columns.Add("priority", typeof(int));

                    // Non-LIST properties send an empty table, so the procedure gets no set
                    // entries for them.
                    if (value.objectType == ObjectTypeEnum.LIST)
                    {
                        foreach (IObjectProperty_SetListVO item in value.SetList)
                        {
                            var row = dt.NewRow();
                            // DataRow lookup by name falls back to a case-insensitive match, so
                            // "Id", "PropertyID" and "Priority" find the lower-case columns added
                            // above.
                            row["Id"] = item.Id;
                            row["PropertyID"] = item.PropertyID;
                            row["objectType"] = item.ObjectType;
                            row["setValue"] = item.SetValue;
                            row["description"] = item.Description;
                            row["Priority"] = item.Priority;
                            dt.Rows.Add(row);
                        }
                    }

                    // A structured parameter carries the whole DataTable in one round trip.
                    var tvpParam = new System.Data.SqlClient.SqlParameter("@SetList", System.Data.SqlDbType.Structured);
                    tvpParam.TypeName = "dbo.Table_ObjectProperty_SetList";
                    tvpParam.Value = dt;
                    cmd.Parameters.Add(tvpParam);
                }

                openConnection();

                // Allows up to 300 seconds, longer than the 30-second default for SqlCommand.
                cmd.CommandTimeout = 300;

                // inserted
                object inserted = cmd.ExecuteScalar();
                // A DBNull result becomes -1; a null result from ExecuteScalar, when no row comes
                // back, becomes 0 through Convert.ToInt32.
                return inserted == System.DBNull.Value ? -1 : Convert.ToInt32(inserted);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInInsert, exc, "");
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one row and returns the rows affected, or -1 when columnName is not a
        /// column name listed in objectPropertyEnum.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The comparison ignores case, so "Description" matches the member "description";
                // only names that pass this check are placed into the SQL text.
                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string sqlCommand = "UPDATE objectProperty SET " + columnName + "=@cn WHERE id=@id;";

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, so the column is set to NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                this.openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInUpdateColumn, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row matching a value in another column and returns the count;
        /// either name that fails the objectPropertyEnum check returns -1 before any SQL runs.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Each name is checked without regard to case, as in updateColumn.
                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(objectPropertyEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                // Example: setColumnName "priority" and whereColumnName "enumID" give "UPDATE
                // objectProperty SET priority=@s WHERE enumID=@w;".
                string sqlCommand = "UPDATE objectProperty SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_update_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_update_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@s", setValue == null ? System.DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? System.DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                this.openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInUpdateColumnRelateToColumn, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes the row physically, not by setting isDelete, and returns true only if a row was
        /// deleted.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sqlCommand = "DELETE FROM objectProperty WHERE id=@id;";

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_delete_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_delete_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                // 0 affected rows, for an unknown id, gives false rather than an error.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInDelete, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose column equals value and returns true if at least one was
        /// removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                string sqlCommand = "DELETE FROM objectProperty WHERE " + columnName + "=@cn;";

                if (_disableTrigger)
                {
                    sqlCommand = sqlCommand.Insert(0, " DISABLE TRIGGER objectProperty_delete_syncID ON objectProperty;");
                    sqlCommand = sqlCommand + " ENABLE TRIGGER objectProperty_delete_syncID ON objectProperty;";
                }

                SqlCommand cmd = this.GetSqlCommand(sqlCommand, CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.objectPropertyBUS, subErrors.ErrorInDeleteRelToColumn, exc, "");
                throw exc;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Splits on '-' and keeps empty parts: "a-b-c" gives three items and "a--b" gives "a", ""
        /// and "b". input must not be null.
        /// </summary>
        public static string[] GetSetStatic(string input)
        {
            return input.Split('-');
        }

        /// <summary>
        /// Instance wrapper so the split is reachable through an object.
        /// </summary>
        public string[] GetSet(string input)
        {
            return GetSetStatic(input);
        }

        /// <summary>
        /// Holds any caller-supplied object; Clone shares it with the copy.
        /// </summary>
        object _Tag;
        public object Tag
        {
            get => _Tag;
            set => _Tag = value;
        }

        /// <summary>
        /// Two saved properties are equal only by ID. If either ID is zero or below, NAME decides
        /// instead, so ID 5 against ID -1 compares names. other must not be null.
        /// </summary>
        public bool Equals(objectPropertyClass other)
        {
            if (this.ID > 0 && other.ID > 0)
                return this.ID == other.ID;
            else
                return this.NAME == other.NAME;
        }

        /// <summary>
        /// Turns stored bytes into a typed value. Null bytes give the type's GetDefaultValue, and
        /// any other bytes are decoded to text with GetUnicodeString and then converted by type.
        /// </summary>
        private object GetValueByType(byte[] _defaultValue, ObjectTypeEnum _objectType)
        {
            string defaultValue;
            // Checked first so that null bytes never reach the text decoding or the conversions
            // below.
            if (_defaultValue == null)
            {
                return _objectType.GetDefaultValue();
            }
            else
            {
                defaultValue = _defaultValue.GetUnicodeString();
            }

            object convertedValue;

            try
            {
                // INT text "42" gives 42. Decimal text is parsed with the current culture, while
                // dates use the invariant culture. LIST converts this instance's bytes again using
                // SetType as the element type, and IMAGE converts DEFAULT_VALUE directly.
                convertedValue = _objectType switch
                {
                    ObjectTypeEnum.NULL => null,
                    ObjectTypeEnum.INT => Convert.ToInt32(defaultValue),
                    ObjectTypeEnum.DECIMAL => Convert.ToDecimal(defaultValue),
                    ObjectTypeEnum.LIST => GetValueByType(this.defaultValue, SetType),
                    ObjectTypeEnum.TEXT => defaultValue,
                    ObjectTypeEnum.DATE => Convert.ToDateTime(defaultValue, CultureInfo.InvariantCulture.DateTimeFormat),
                    ObjectTypeEnum.IMAGE => this.DEFAULT_VALUE.ConvertByteArrayToImage(),
                    _ => null,
                };
            }
            catch (Exception e)
            {
                // A conversion failure, such as "4.5" for INT, is logged and gives null instead of
                // throwing.
                ErrorHandler.writeError(e, "");
                convertedValue = null;
            }

            return convertedValue;
        }
        /// <summary>
        /// Element type for LIST properties; NULL until loaded from the set_type column or
        /// assigned.
        /// </summary>
        private ObjectTypeEnum set_type = ObjectTypeEnum.NULL;
        /// <summary>
        /// Computed anew on every read, so changes to DEFAULT_VALUE, OBJECT_TYPE or SetType show up
        /// at once.
        /// </summary>
        public object DefaultValueByType { get { return GetValueByType(this.DEFAULT_VALUE, this.OBJECT_TYPE); } }
        public ObjectTypeEnum SetType { get { return set_type; } set { set_type = value; } }
    }
}
