/*
 * Maps rows of the Zink table to and from ZinkClass objects and runs the table's SQL commands over
 * the connection inherited from mainDataBase. InitializeVariables copies one reader row into the
 * private fields: select calls it for a single row, and getList calls it once per row. With
 * details on, it also loads the machine type, color type and person lookups over the same
 * connection. initRowByClass and initClassByRow move values between an object and an
 * OffsetDataSet.ZinkRow, and the lookup names only ever flow into the row. The write methods can
 * wrap their SQL in statements that disable and then re-enable a sync trigger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using System.Drawing;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Inherits con, openConnection and closeConnection from mainDataBase. The single-row select
    /// and every write method open the connection just before executing and close it in a finally
    /// block. The two methods that return a SqlDataReader leave the connection as they found it.
    /// </summary>
    public class ZinkClass : mainDataBase
    {
        #region variables
        /// <summary>
        /// The key from the table's id column. The no-row branch of InitializeVariables sets it to
        /// 0, so 0 here means nothing was loaded.
        /// </summary>
        private int id;
        private String ZinkName;
        private String ZinkSubName;
        private String ZinkCode;
        private int MachineType;
        private int PersonID;
        private decimal width;
        private decimal height;
        private String Location;
        private int NumberOfZink;
        private int ColorType;
        private String description;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Starts as an empty string, but InitializeVariables sets it to null when the reader has
        /// no rows. Code that reads it should handle both values.
        /// </summary>
        private String filePath = "";
        /// <summary>
        /// Held as an Image in memory and converted to and from a byte array at each boundary: the
        /// database parameters, the dataset row, and Clone.
        /// </summary>
        private Image fileThumbnail = null;

        /// <summary>
        /// The three lookup objects are filled only when InitializeVariables runs with _initDetails
        /// true. initRowByClass reads their NAME and NAME_COMPANY. They are not reset when the
        /// reader has no rows, and init does not copy them.
        /// </summary>
        private idNameTableClass MachineTypeClass = new idNameTableClass();
        private idNameTableClass ColorTypeClass = new idNameTableClass();
        private personClass person = new personClass();
        #endregion
        public ZinkClass()
        { }
        /// <summary>
        /// With isSingle true this method calls Read itself and so consumes the first row. getList
        /// passes false because its while loop has already moved the reader onto the current row.
        /// Returns true when a row was mapped. Returns false, after resetting every scalar field,
        /// when the reader has no rows at all.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // The four integer columns that point at other rows (id, MachineType,
                    // PersonID, ColorType) are read with an extra -1 argument. NumberOfZink is
                    // read without it.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.id.ToString(), -1);
                    ZinkName = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkName.ToString());
                    ZinkSubName = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkSubName.ToString());
                    ZinkCode = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkCode.ToString());
                    MachineType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.MachineType.ToString(), -1);
                    PersonID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.PersonID.ToString(), -1);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, ZinkEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, ZinkEnum.height.ToString());
                    Location = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.Location.ToString());
                    NumberOfZink = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.NumberOfZink.ToString());
                    ColorType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.ColorType.ToString(), -1);
                    description = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.description.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ZinkEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ZinkEnum.modifyDate.ToString());
                    filePath = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.filePath.ToString());
                    // The thumbnail is read with TypeCode.Byte plus a row of extra flags, and the
                    // result is cast straight to Image. The helper therefore has to return an
                    // Image, or null, for this column.
                    fileThumbnail = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, ZinkEnum.fileThumbnail.ToString(), -1, "", false , false, false, false, false );
                    
                    // Each lookup borrows this object's con before its select runs, so all three
                    // queries go over the same connection as the reader. The lookups run in a
                    // fixed order (machine type, color type, person), and each one issues its own
                    // query per mapped row.
                    if (_initDetails)
                    {
                        MachineTypeClass.con = con;
                        MachineTypeClass.select(MachineType, true);
                        ColorTypeClass.con = con;
                        ColorTypeClass.select(ColorType, true);
                        person.con = con;
                        person.select(PersonID, false, true);
                    }
                    return true;
                }
                // Only reached when HasRows is false. Clearing the fields here stops values from
                // an earlier load from surviving a failed lookup. For example, select(99) with no
                // such id leaves ID at 0 and returns false.
                id = 0;
                ZinkName = null;
                ZinkSubName = null;
                ZinkCode = null;
                MachineType = 0;
                PersonID= 0;
                width = 0;
                height= 0;
                Location = null;
                NumberOfZink = 0;
                ColorType = 0;
                description = null;
                entryDate = new DateTime();
                modifyDate = new DateTime();
                filePath = null;
                fileThumbnail = null;
                return false;
            }
            catch (Exception error)
            {
                // The exception is logged under this class and method, then thrown again. Callers
                // still see the failure and must handle it.
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.InitializeVariables, error);
                throw error;
            }
        }

        /// <summary>
        /// Sets only the scalar fields. The lookup objects remain as the field initializers created
        /// them, so initRowByClass on such an object writes whatever names those fresh lookups
        /// hold.
        /// </summary>
        public ZinkClass(int _id, String _ZinkName, String _ZinkSubName, String _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, String _Location, int _NumberOfZink, int _ColorType, String _description, DateTime _entryDate, DateTime _modifyDate, String _filePath, Image _fileThumbnail)
        {
            id = _id;
            ZinkName = _ZinkName;
            ZinkSubName = _ZinkSubName;
            ZinkCode = _ZinkCode;
            MachineType = _MachineType;
            PersonID = _PersonID;
            width = _width;
            height = _height;
            Location = _Location;
            NumberOfZink = _NumberOfZink;
            ColorType = _ColorType;
            description = _description;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            filePath = _filePath;
            fileThumbnail = _fileThumbnail;
        }

        /// <summary>
        /// Creates a new ZinkClass for each row and leaves the instance it is called on untouched.
        /// An empty reader gives an empty list. The caller owns the reader and must keep its
        /// connection open until this returns.
        /// </summary>
        public List<ZinkClass> getList(SqlDataReader sdr)
        {
            List<ZinkClass> list = new List<ZinkClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        ZinkClass Zink = new ZinkClass();
                        // _initDetails keeps its default of true, so every row in the list also
                        // triggers the three lookup queries.
                        Zink.InitializeVariables(sdr, false);
                        list.Add(Zink);
                    }
                }
                return list;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.getList, error);
                throw error;
            }
        }

        /// <summary>
        /// Copies the scalar fields from ZinkC. The lookup objects stay as they were, and the Image
        /// reference is shared, so both objects then point at the same Image instance.
        /// </summary>
        public void init(ZinkClass ZinkC)
        {
            id = ZinkC.id;
            ZinkName = ZinkC.ZinkName;
            ZinkSubName = ZinkC.ZinkSubName;
            ZinkCode = ZinkC.ZinkCode;
            MachineType = ZinkC.MachineType;
            PersonID = ZinkC.PersonID;
            width = ZinkC.width;
            height = ZinkC.height;
            Location = ZinkC.Location;
            NumberOfZink = ZinkC.NumberOfZink;
            ColorType = ZinkC.ColorType;
            description = ZinkC.description;
            entryDate = ZinkC.entryDate;
            modifyDate = ZinkC.modifyDate;
            filePath = ZinkC.filePath;
            fileThumbnail = ZinkC.fileThumbnail;
        }

        /// <summary>
        /// Fills a dataset row from ZinkC, not from this instance. The lookup names come from
        /// ZinkC's lookup objects, so they are populated only if ZinkC was loaded with details.
        /// </summary>
        public void initRowByClass(OffsetDataSet.ZinkRow zr, ZinkClass ZinkC)
        {
            zr.id = ZinkC.id;
            zr.ZinkName = ZinkC.ZinkName;
            zr.ZinkSubName = ZinkC.ZinkSubName;
            zr.ZinkCode = ZinkC.ZinkCode;
            zr.MachineType = ZinkC.MachineType;
            zr.PersonID = ZinkC.PersonID;
            // The decimal-to-float cast keeps only about seven significant digits. For example,
            // 123.456789 decimal becomes roughly 123.4568 in the row, and initClassByRow does not
            // recover the lost digits.
            zr.width = (float)ZinkC.width;
            zr.height = (float)ZinkC.height;
            zr.Location = ZinkC.Location;
            zr.NumberOfZink = ZinkC.NumberOfZink;
            zr.ColorType = ZinkC.ColorType;
            zr.description = ZinkC.description;
            zr.entryDate = ZinkC.entryDate;
            zr.modifyDate = ZinkC.modifyDate;

            zr.MachineTypeName = ZinkC.MachineTypeClass.NAME;
            zr.ColorTypeName = ZinkC.ColorTypeClass.NAME;
            zr.PersonName = ZinkC.person.NAME_COMPANY;
            zr.filePath = ZinkC.filePath;
            zr.fileThumbnail = toolsSpace.tools.ConvertImageToByteArray(ZinkC.fileThumbnail);
        }

        /// <summary>
        /// Writes into the passed ZinkC rather than into this instance. The row's MachineTypeName,
        /// ColorTypeName and PersonName are not copied back, so ZinkC's lookup objects keep their
        /// earlier contents.
        /// </summary>
        public void initClassByRow(ZinkClass ZinkC, OffsetDataSet.ZinkRow zr)
        {
            ZinkC.id = zr.id;
            ZinkC.ZinkName = zr.ZinkName;
            ZinkC.ZinkSubName = zr.ZinkSubName;
            ZinkC.ZinkCode = zr.ZinkCode;
            ZinkC.MachineType = zr.MachineType;
            ZinkC.PersonID = zr.PersonID;
            ZinkC.width = (decimal)zr.width;
            ZinkC.height = (decimal)zr.height;
            ZinkC.Location = zr.Location;
            ZinkC.NumberOfZink = zr.NumberOfZink;
            ZinkC.ColorType = zr.ColorType;
            ZinkC.description = zr.description;
            ZinkC.entryDate = zr.entryDate;
            ZinkC.modifyDate = zr.modifyDate;
            ZinkC.filePath = zr.filePath;
            // The byte array from the row is turned back into an Image, so ZinkC gets a new Image
            // object rather than the one the row was built from.
            ZinkC.fileThumbnail = toolsSpace.tools.ConvertByteArrayToImage(zr.fileThumbnail);
        }

        //selection
        public bool select(int _id)
        {
            // A single-row lookup by key: it fills this instance and returns InitializeVariables'
            // result. The id goes in as a parameter, so no value reaches the SQL text.
            try
            {
                const string commandText = "SELECT * FROM Zink WHERE id=@id";
                var command = new SqlCommand(commandText, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = command.ExecuteReader();
                // InitializeVariables must finish reading, including its detail lookups, before
                // the finally block closes the connection. The reader is not used after that
                // point.
                return InitializeVariables(sdr);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.select, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader without opening or closing con. The caller must open the
        /// connection first, read the rows, and then close the reader and connection. With all
        /// arguments at their defaults, the command is SELECT * FROM Zink WHERE 1=1, which returns
        /// every row.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // columnName, orderByColumn and groupByColumn are checked against the ZinkEnum
                // names, case-insensitively, because they are joined into the SQL text and cannot
                // be sent as parameters. An empty columnName returns every row.
                if (columnName != "" && Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", "columnName");
                if (orderByColumn != "" && Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == orderByColumn.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", "orderByColumn");
                if (groupByColumn != "" && Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == groupByColumn.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", "groupByColumn");

                // "WHERE 1=1" lets the optional column filter always start with AND. The name
                // written into the SQL is the caller's own string, already matched against
                // ZinkEnum, so only its casing can differ from the enum name.
                string commandText = "SELECT * FROM Zink WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand command = new SqlCommand(commandText, con);
                // @cn is added only when a column filter exists, because the SQL text refers to
                // @cn only in that case.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn",value);
                return command.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.selectRelToColumn, error);
                throw error;
            }
        }
        /// <summary>
        /// Like selectRelToColumn, this returns an open reader and expects the caller to manage
        /// con. Its rows carry the link table's columns too, so mapping them through
        /// InitializeVariables picks out the Zink columns by name.
        /// </summary>
        public SqlDataReader SelectByOrderItemLithographyID(int _orderItemLithographyID, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Filtering on oilz.orderItemLithographyID drops the unmatched rows the LEFT OUTER
                // JOIN would add, so only plates linked to the given order item come back. "select
                // *" also returns the link table's columns next to the plate columns. orderByColumn
                // and groupByColumn are joined into the SQL text, so they must be ZinkEnum names.
                if (orderByColumn != "" && Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == orderByColumn.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", "orderByColumn");
                if (groupByColumn != "" && Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == groupByColumn.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", "groupByColumn");
                string commandText = "select * from zink AS z LEFT OUTER JOIN OrderItemLithographyZink AS oilz " +
"                       ON (z.id = oilz.zinkID) " +
"               WHERE oilz.orderItemLithographyID = @orderItemLithographyID " +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand command = new SqlCommand(commandText, con);
                // Unlike the other parameters in this class, this one is given an explicit
                // SqlDbType.Int rather than a type inferred by AddWithValue.
                command.Parameters.Add("@orderItemLithographyID", SqlDbType.Int).Value = _orderItemLithographyID;
                return command.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.SelectByOrderItemLithographyID, error);
                throw error;
            }
        }

        //insert
        public int insert(String _ZinkName, String _ZinkSubName, String _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, String _Location, int _NumberOfZink, int _ColorType, String _description, String _filePath, Image _fileThumbnail, bool _disableTrigger = false)
        {
            try
            {
                // The batch ends with SELECT SCOPE_IDENTITY(), so the new key returns in the same
                // round trip. SCOPE_IDENTITY reports only the identity created in this scope, so
                // an identity created inside a trigger does not change it.
                string commandText =
                        "INSERT INTO Zink (ZinkName,ZinkSubName,ZinkCode,MachineType,PersonID,width,height,Location,NumberOfZink,ColorType,description,entryDate,modifyDate,filePath,fileThumbnail)" +
                        " VALUES (@ZinkName,@ZinkSubName,@ZinkCode,@MachineType,@PersonID,@width,@height,@Location,@NumberOfZink,@ColorType,@description,@entryDate,@modifyDate,@filePath,@fileThumbnail); SELECT SCOPE_IDENTITY();";

                // Prepending DISABLE and appending ENABLE runs the INSERT with Zink_insert_syncID
                // turned off, all within this one batch. When _disableTrigger is false, the
                // trigger fires as usual.
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_insert_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_insert_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);

                command.Parameters.AddWithValue("@ZinkName", _ZinkName);
                command.Parameters.AddWithValue("@ZinkSubName", _ZinkSubName);
                command.Parameters.AddWithValue("@ZinkCode", _ZinkCode);
                command.Parameters.AddWithValue("@MachineType", _MachineType);
                command.Parameters.AddWithValue("@PersonID",_PersonID);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@Location", _Location);
                command.Parameters.AddWithValue("@NumberOfZink", _NumberOfZink);
                command.Parameters.AddWithValue("@ColorType",_ColorType);
                command.Parameters.AddWithValue("@description", _description);
                // Both dates come from the server clock, not from the client. Each comes from its
                // own call to get_server_current_dateTime.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@filePath", _filePath);
                command.Parameters.AddWithValue("@fileThumbnail", toolsSpace.tools.ConvertImageToByteArray(_fileThumbnail));

                openConnection();
                // ExecuteScalar returns the first column of the first row in the batch's results,
                // which is the SELECT of SCOPE_IDENTITY after the INSERT. DBNull becomes -1.
                object value = command.ExecuteScalar(); 
                // SCOPE_IDENTITY comes back as a numeric value, boxed as a decimal, so
                // Convert.ToInt32 is used instead of a cast. For example, a new row with id 57
                // returns the decimal 57, which becomes the int 57.
                return value == DBNull.Value ? -1 : Convert.ToInt32(value);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.insert, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        //update
        public int update(int _id,String _ZinkName, String _ZinkSubName, String _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, String _Location, int _NumberOfZink, int _ColorType, String _description, String _filePath, Image _fileThumbnail, bool _disableTrigger = false)
        {
            try
            {
                // Rewrites every editable column of one row and sets modifyDate from the server
                // clock. entryDate is not in the SET list, so the original entry time is kept.
                string commandText =
                        "UPDATE Zink SET ZinkName=@ZinkName,ZinkSubName=@ZinkSubName,ZinkCode=@ZinkCode,MachineType=@MachineType,PersonID=@PersonID,width=@width,height=@height,Location=@Location,NumberOfZink=@NumberOfZink,ColorType=@ColorType,description=@description,modifyDate=@modifyDate,filePath=@filePath,fileThumbnail=@fileThumbnail" +
                        " WHERE id=@id;";
                
                // Same wrapping as insert, but for Zink_update_syncID. updateColumn and
                // updateColumnRelateToColumn use the same trigger.
                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@ZinkName", _ZinkName);
                command.Parameters.AddWithValue("@ZinkSubName", _ZinkSubName);
                command.Parameters.AddWithValue("@ZinkCode", _ZinkCode);
                command.Parameters.AddWithValue("@MachineType", _MachineType);
                command.Parameters.AddWithValue("@PersonID", _PersonID);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@Location", _Location);
                command.Parameters.AddWithValue("@NumberOfZink", _NumberOfZink);
                command.Parameters.AddWithValue("@ColorType", _ColorType);
                command.Parameters.AddWithValue("@description",_description);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                command.Parameters.AddWithValue("@filePath", _filePath);
                command.Parameters.AddWithValue("@fileThumbnail", toolsSpace.tools.ConvertImageToByteArray(_fileThumbnail));
                
                openConnection();
                // Returns the number of rows affected: 1 when the id exists and 0 when it does
                // not. An unknown id does not throw.
                return command.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.update, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 without touching the database when columnName is not a ZinkEnum name.
        /// Otherwise it returns the rows affected, which are 0 or 1 because the filter is on id.
        /// modifyDate is refreshed along with the chosen column.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The check has to come first because columnName goes straight into the SQL text.
                // Only the value travels as the @cn parameter.
                if (Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string commandText =
                        "UPDATE Zink SET " + columnName + "=@cn, modifyDate=@modifyDate" +
                        " WHERE id=@id;";

                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.updateColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Both column names are checked against ZinkEnum, and -1 means one of them was unknown.
        /// The WHERE can match any number of rows, so the return value can be larger than 1. Every
        /// matched row gets the same value and a new modifyDate.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string commandText =
                        "UPDATE Zink SET " + setColumnName + "=@s, modifyDate=@modifyDate" +
                        " WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);
                // A null value becomes DBNull.Value, so a C# null is sent to the server as SQL
                // NULL.
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.updateColumnRelateToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        //delete
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                String commandText = "DELETE FROM Zink WHERE id=@id;";

                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_delete_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_delete_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.delete, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        //delete
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(ZinkEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;

                String commandText = "DELETE FROM Zink WHERE " + columnName + "=@cn;";

                if (_disableTrigger)
                {
                    commandText = commandText.Insert(0, " DISABLE TRIGGER Zink_delete_syncID ON Zink;");
                    commandText += " ENABLE TRIGGER Zink_delete_syncID ON Zink;";
                }

                SqlCommand command = new SqlCommand(commandText, con);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ZinkClass, subErrors.deleteRelToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// MemberwiseClone copies every field. Strings and value types are then independent. The
        /// lookup objects and the Image are reference fields, so they are replaced with their own
        /// copies, and a change to the clone's thumbnail or lookups does not reach the original.
        /// </summary>
        internal ZinkClass Clone()
        {
            ZinkClass _clone = this.MemberwiseClone() as ZinkClass;

            _clone.MachineTypeClass =  MachineTypeClass.Clone();
            _clone.ColorTypeClass = ColorTypeClass.Clone();
            _clone.person = person.Clone();

            // A null thumbnail stays null. Calling Clone on it would throw.
            _clone.fileThumbnail = this.fileThumbnail == null ? null : this.fileThumbnail.Clone() as Image;
            
            return _clone;
        }
        //variables access
        public int ID { get { return this.id; } set { this.id = value; } }
        /// <summary>
        /// These properties read and write the fields directly, with no database work. The changes
        /// reach the table only when the values are passed to insert, update or updateColumn.
        /// </summary>
        public String ZINK_NAME { get { return this.ZinkName; } set { this.ZinkName = value; } }
        public String ZINK_SUB_NAME { get { return this.ZinkSubName; } set { this.ZinkSubName = value; } }
        public String ZINK_CODE { get { return this.ZinkCode; } set { this.ZinkCode = value; } }
        /// <summary>
        /// Setting MACHINE_TYPE, PERSON_ID or COLOR_TYPE does not reload the matching lookup
        /// object. The names that initRowByClass writes stay stale until InitializeVariables runs
        /// again with details on.
        /// </summary>
        public int MACHINE_TYPE { get { return this.MachineType; } set { this.MachineType = value; } }
        public int PERSON_ID { get { return this.PersonID; } set { this.PersonID = value; } }
        public decimal WIDTH { get { return this.width; } set { this.width = value; } }
        public decimal HEIGHT { get { return this.height; } set { this.height = value; } }
        public String LOCATION { get { return this.Location; } set { this.Location = value; } }
        public int NUMBER_OF_ZINK { get { return this.NumberOfZink; } set { this.NumberOfZink = value; } }
        public int COLOR_TYPE { get { return this.ColorType; } set { this.ColorType = value; } }
        public String DESCRIPTION { get { return this.description; } set { this.description = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
        public DateTime MODIFY_DATE { get { return this.modifyDate; } set { this.modifyDate = value; } }
        /// <summary>
        /// The path is saved to the database as a plain string. This class does not check that the
        /// path exists.
        /// </summary>
        public String FILE_PATH { get { return this.filePath; } set { this.filePath = value; } }
        /// <summary>
        /// Replacing the image here replaces the reference only. Objects that got this Image
        /// through init still point at the old instance.
        /// </summary>
        public Image FILE_THUMBNAIL { get { return this.fileThumbnail; } set { this.fileThumbnail = value; } }
      
    }
}
