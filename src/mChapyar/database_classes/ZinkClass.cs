/*
 * Maps rows of the Zink table in SQL Server to an object with one field per stored column, and
 * runs the select, insert, update and delete commands for that table. Reads pass a SqlDataReader
 * to InitializeVariables, which copies the columns by their ZinkEnum names and can also load the
 * related machine type, color type and person records. Write methods build parameterized SQL, open
 * the inherited connection, execute, and close it in a finally block. Where a column name is
 * spliced into SQL, it is first matched case-insensitively against the ZinkEnum names.
 * initRowByClass and initClassByRow copy values to and from an OffsetDataSet.ZinkRow, and caught
 * exceptions are logged through errorHandler and rethrown.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using mChapyar.utils_class;
using System.Windows.Forms;
using System.Transactions;
using System.Linq;

using System.Drawing;
using toolsSpace;


namespace mChapyar.database_classes
{
    /// <summary>
    /// Uses the con connection and the openConnection and closeConnection calls of its mainDataBase
    /// base; each private field below holds one Zink column, read under the ZinkEnum member of the
    /// same name.
    /// </summary>
    public class ZinkClass : mainDataBase
    {
        private int id;
		private string ZinkName;
		private string ZinkSubName;
		private string ZinkCode;
		private int MachineType;
		private int PersonID;
		private decimal width;
		private decimal height;
		private string Location;
		private int NumberOfZink;
		private int ColorType;
		private string description;
		private System.DateTime entryDate;
		private System.DateTime modifyDate;
		/// <summary>
		/// filePath starts as "" on a new object, but a read that finds no rows sets it to null, so
		/// the two empty states differ.
		/// </summary>
		private string filePath = "";
		private Image fileThumbnail = null;
		/// <summary>
		/// These three lookup objects are filled only when InitializeVariables runs with
		/// _initDetails, and a read that finds no rows does not reset them; initRowByClass reads
		/// their names.
		/// </summary>
		private idNameTableClass MachineTypeClass = new idNameTableClass();
		private idNameTableClass ColorTypeClass = new idNameTableClass();
		private personClass person = new personClass();
	
        public ZinkClass() { }

        /// <summary>
        /// Returns true and fills the fields when the reader has rows, false after clearing them
        /// otherwise. With isSingle true it calls Read itself and takes only the first row; getList
        /// passes false because its loop has already moved the reader.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each value is looked up by the ZinkEnum member name, so those names must
                    // match the column names in the query result.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.id.ToString());
					ZinkName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkName.ToString());
					ZinkSubName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkSubName.ToString());
					ZinkCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.ZinkCode.ToString());
					MachineType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.MachineType.ToString());
					PersonID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.PersonID.ToString());
					width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, ZinkEnum.width.ToString());
					height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, ZinkEnum.height.ToString());
					Location = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.Location.ToString());
					NumberOfZink = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.NumberOfZink.ToString());
					ColorType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, ZinkEnum.ColorType.ToString());
					description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.description.ToString());
					entryDate = (System.DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ZinkEnum.entryDate.ToString());
					modifyDate = (System.DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, ZinkEnum.modifyDate.ToString());
					filePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, ZinkEnum.filePath.ToString());
					fileThumbnail = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, ZinkEnum.fileThumbnail.ToString());
					// Each lookup gets this object's connection before its select, so all three
					// query the same database as the Zink read.
					if (_initDetails)
					{
						MachineTypeClass.con = con;
						MachineTypeClass.select(MachineType , true);
						ColorTypeClass.con = con;
						ColorTypeClass.select(ColorType , true);
						person.con = con;
						person.select(PersonID , false, true);
					}
                    return true;
                }
                else
                {
                    // Clears every stored column so values from an earlier record do not survive a
                    // failed read.
                    id = 0;
					ZinkName = null;
					ZinkSubName = null;
					ZinkCode = null;
					MachineType = 0;
					PersonID = 0;
					width = 0;
					height = 0;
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
            }
            catch (Exception ex)
            {
                // Logs the failure under the initializeVariables tag, then rethrows to the caller;
                // every method below handles errors the same way, each with its own tag.
                errorHandler.writeError(classEnum.ZinkClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sets only the stored columns; the lookup objects keep their fresh defaults until a read
        /// with details fills them.
        /// </summary>
        public ZinkClass(int _id, string _ZinkName, string _ZinkSubName, string _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, string _Location, int _NumberOfZink, int _ColorType, string _description, DateTime _entryDate, DateTime _modifyDate, string _filePath, Image _fileThumbnail)
        {
            this.id = _id;
			this.ZinkName = _ZinkName;
			this.ZinkSubName = _ZinkSubName;
			this.ZinkCode = _ZinkCode;
			this.MachineType = _MachineType;
			this.PersonID = _PersonID;
			this.width = _width;
			this.height = _height;
			this.Location = _Location;
			this.NumberOfZink = _NumberOfZink;
			this.ColorType = _ColorType;
			this.description = _description;
			this.entryDate = _entryDate;
			this.modifyDate = _modifyDate;
			this.filePath = _filePath;
			this.fileThumbnail = _fileThumbnail;
        }

        /// <summary>
        /// Builds one new ZinkClass per remaining reader row and returns an empty list when there
        /// are none; the reader is not closed here. Details are on, so each row also runs three
        /// lookup selects: for example, 3 rows give 3 items and 9 lookups.
        /// </summary>
        public List<ZinkClass> getList( SqlDataReader sdr)
        {
            List<ZinkClass> items = new List<ZinkClass>();

            try
            {
                if (sdr.HasRows )
                {
                    while (sdr.Read())
                    {
                        ZinkClass item = new ZinkClass();
                         item.InitializeVariables(sdr, false ,true );
                        items.Add(item);
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the stored columns from ZinkC; the lookup objects are not copied, and the
        /// Image reference is shared rather than cloned.
        /// </summary>
        public void init( ZinkClass ZinkC)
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
        /// width and height are narrowed from decimal to float here, so a value such as 0.1m
        /// becomes the nearest float. The three name columns come from ZinkC's lookup objects, and
        /// the thumbnail is turned into a byte array.
        /// </summary>
        public void initRowByClass( OffsetDataSet.ZinkRow zr,  ZinkClass ZinkC)
        {
            zr.id = ZinkC.id;
			zr.ZinkName = ZinkC.ZinkName;
			zr.ZinkSubName = ZinkC.ZinkSubName;
			zr.ZinkCode = ZinkC.ZinkCode;
			zr.MachineType = ZinkC.MachineType;
			zr.PersonID = ZinkC.PersonID;
			zr.width = (float)ZinkC.width;
			zr.height = (float)ZinkC.height;
			zr.Location = ZinkC.Location;
			zr.NumberOfZink = ZinkC.NumberOfZink;
			zr.ColorType = ZinkC.ColorType;
			zr.description = ZinkC.description;
			zr.entryDate = ZinkC.entryDate;
			zr.modifyDate = ZinkC.modifyDate;
			zr.MachineTypeName = ZinkC.MachineTypeClass.NAME ;
			zr.ColorTypeName = ZinkC.ColorTypeClass.NAME ;
			zr.PersonName = ZinkC.person.NAME_COMPANY ;
			zr.filePath = ZinkC.filePath;
			zr.fileThumbnail = toolsSpace.tools.ConvertImageToByteArray(ZinkC.fileThumbnail);
        }

        /// <summary>
        /// Reverse of initRowByClass: floats widen back to decimal, and the byte array becomes an
        /// Image. The name columns have no field to go into, so they are not copied back.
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
			ZinkC.fileThumbnail = toolsSpace.tools.ConvertByteArrayToImage(zr.fileThumbnail);
        }

        /// <summary>
        /// Opens the connection, reads at most the first row with that id together with its
        /// details, and returns whether one was found; the finally block closes the connection only
        /// after InitializeVariables and its lookups have finished.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string sql = "SELECT * FROM Zink WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true ,true);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// With all defaults it returns every Zink row. An empty columnName means no filter, while
        /// null or an unknown name throws ArgumentException. This method does not call
        /// openConnection, so con must already be open, and the reader it returns stays open for
        /// the caller to read and close.
        /// </summary>
        public SqlDataReader selectRelToColumn(
            string columnName = "",
            object value = null,
            string orderByColumn = "",
            string groupByColumn = ""
            )
        {
            try
            {
                // Example: columnName "ZinkCode", value "A1" and orderByColumn "id" build "SELECT
                // * FROM Zink WHERE 1=1  AND ZinkCode=@cn  ORDER BY id ". orderByColumn and
                // groupByColumn are not checked and go into the text as given.
                if (columnName != "" && (columnName == null || Array.Find(Enum.GetNames(typeof(ZinkEnum)), r => r.ToLower() == columnName.ToLower()) == null))
                    throw new ArgumentException("Unknown column name.", "columnName");

                // WHERE 1=1 lets the column filter be appended with AND, or left off, without
                // changing the rest of the text.
                string sql = "SELECT * FROM Zink WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(sql, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }


        /// <summary>
        /// The WHERE on the oilz column drops the join rows with no match, so only zinks linked to
        /// the given lithography item come back, with the columns of both tables. As with
        /// selectRelToColumn, con must already be open and the caller owns the returned reader.
        /// </summary>
        public SqlDataReader SelectByOrderItemLithographyID(
            int _orderItemLithographyID,
            string orderByColumn = "",
            string groupByColumn = ""
            )
        {
            try
            {
                string sql = "select * from zink AS z LEFT OUTER JOIN OrderItemLithographyZink AS oilz ON (z.id = oilz.zinkID) WHERE oilz.orderItemLithographyID = @orderItemLithographyID " + 
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.Add("@orderItemLithographyID", SqlDbType.Int).Value = _orderItemLithographyID;

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.SelectByOrderItemLithographyID, ex);
                throw ex;
            }
        }


        /// <summary>
        /// Returns the new row's id, or -1 when SCOPE_IDENTITY yields DBNull. entryDate and
        /// modifyDate both take the server's current time, from two separate calls, and the
        /// thumbnail is stored as bytes.
        /// </summary>
        public int insert(string _ZinkName, string _ZinkSubName, string _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, string _Location, int _NumberOfZink, int _ColorType, string _description, string _filePath, Image _fileThumbnail, bool _disableTrigger = false)
        {
            try
            {
                string sql = "INSERT INTO Zink" +
                    " (ZinkName,ZinkSubName,ZinkCode,MachineType,PersonID,width,height,Location,NumberOfZink,ColorType,description,entryDate,modifyDate,filePath,fileThumbnail)" +
                    " VALUES" +
                    " (@ZinkName,@ZinkSubName,@ZinkCode,@MachineType,@PersonID,@width,@height,@Location,@NumberOfZink,@ColorType,@description,@entryDate,@modifyDate,@filePath,@fileThumbnail);" +
                    " SELECT CAST(SCOPE_IDENTITY() AS int);";

                // Prepending DISABLE and appending ENABLE puts all the statements in one batch, so
                // this insert runs without the Zink_insert_syncID trigger firing. The identity
                // SELECT still comes before the ENABLE, so ExecuteScalar reads it.
                if(_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_insert_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_insert_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);
				cmd.Parameters.AddWithValue("@ZinkName",_ZinkName);
				cmd.Parameters.AddWithValue("@ZinkSubName",_ZinkSubName);
				cmd.Parameters.AddWithValue("@ZinkCode",_ZinkCode);
				cmd.Parameters.AddWithValue("@MachineType",_MachineType);
				cmd.Parameters.AddWithValue("@PersonID",_PersonID);
				cmd.Parameters.AddWithValue("@width",_width);
				cmd.Parameters.AddWithValue("@height",_height);
				cmd.Parameters.AddWithValue("@Location",_Location);
				cmd.Parameters.AddWithValue("@NumberOfZink",_NumberOfZink);
				cmd.Parameters.AddWithValue("@ColorType",_ColorType);
				cmd.Parameters.AddWithValue("@description",_description);
				cmd.Parameters.AddWithValue("@entryDate",dataBaseUtils.get_server_current_dateTime());
				cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());
				cmd.Parameters.AddWithValue("@filePath",_filePath);
				cmd.Parameters.AddWithValue("@fileThumbnail",toolsSpace.tools.ConvertImageToByteArray(_fileThumbnail));

                openConnection();
                // ExecuteScalar returns the first column of the first result set, which is the
                // SELECT of SCOPE_IDENTITY after the INSERT; a DBNull value is mapped to -1.
                object id = cmd.ExecuteScalar();
                int result = id == DBNull.Value ? -1 : Convert.ToInt32(id);

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every stored column except entryDate, stamps modifyDate with server time, and
        /// returns the value ExecuteNonQuery reports, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, string _ZinkName, string _ZinkSubName, string _ZinkCode, int _MachineType, int _PersonID, decimal _width, decimal _height, string _Location, int _NumberOfZink, int _ColorType, string _description, string _filePath, Image _fileThumbnail, bool _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE Zink SET"+
                    " ZinkName=@ZinkName,ZinkSubName=@ZinkSubName,ZinkCode=@ZinkCode,MachineType=@MachineType,PersonID=@PersonID,width=@width,height=@height,Location=@Location,NumberOfZink=@NumberOfZink,ColorType=@ColorType,description=@description,modifyDate=@modifyDate,filePath=@filePath,fileThumbnail=@fileThumbnail WHERE id=@id;";

                if(_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@ZinkName",_ZinkName);
				cmd.Parameters.AddWithValue("@ZinkSubName",_ZinkSubName);
				cmd.Parameters.AddWithValue("@ZinkCode",_ZinkCode);
				cmd.Parameters.AddWithValue("@MachineType",_MachineType);
				cmd.Parameters.AddWithValue("@PersonID",_PersonID);
				cmd.Parameters.AddWithValue("@width",_width);
				cmd.Parameters.AddWithValue("@height",_height);
				cmd.Parameters.AddWithValue("@Location",_Location);
				cmd.Parameters.AddWithValue("@NumberOfZink",_NumberOfZink);
				cmd.Parameters.AddWithValue("@ColorType",_ColorType);
				cmd.Parameters.AddWithValue("@description",_description);
				cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());
				cmd.Parameters.AddWithValue("@filePath",_filePath);
				cmd.Parameters.AddWithValue("@fileThumbnail",toolsSpace.tools.ConvertImageToByteArray(_fileThumbnail));

                openConnection();

                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 without touching the database when columnName matches no ZinkEnum name; a
        /// null columnName throws from ToLower, and that exception is logged and rethrown. On
        /// success it sets that column plus modifyDate on the row with _id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Array.Find(Enum.GetNames(typeof(ZinkEnum)), r => r.ToLower() == columnName.ToLower()) == null)
                    return -1;
                
                string sql = "UPDATE Zink SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";

                if(_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 if either name is unknown. Otherwise it updates every row whose
        /// whereColumnName equals whereValue: for example, setting Location to "B2" where
        /// MachineType is 3 moves all such rows and returns their count. A null is sent as
        /// DBNull.Value, and in SQL "= NULL" matches no rows.
        /// </summary>
        public int updateColumnRelateToColumn(
            string setColumnName,
            string whereColumnName,
            object setValue,
            object whereValue,
            bool _disableTrigger = false
            )
        {
            try
            {
                if (Array.Find(Enum.GetNames(typeof(ZinkEnum)), r => r.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Array.Find(Enum.GetNames(typeof(ZinkEnum)), r => r.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string sql = "UPDATE Zink SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_update_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_update_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row with that id was removed, and false when none
        /// matched.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = "DELETE FROM Zink WHERE id=@id;";
                if(_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_delete_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_delete_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns false without querying when columnName is null or unknown; otherwise it deletes
        /// every row whose column equals value and reports whether any went.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (columnName == null || Array.Find(Enum.GetNames(typeof(ZinkEnum)), r => r.ToLower() == columnName.ToLower()) == null)
                    return false;

                string sql = "DELETE FROM Zink WHERE " + columnName + "=@cn;";
                if(_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER Zink_delete_syncID ON Zink;");
                    sql += " ENABLE TRIGGER Zink_delete_syncID ON Zink;";
                }

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ZinkClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, then the three lookup objects and the thumbnail are
        /// swapped for their own clones, so changing them on the copy leaves this object as it was.
        /// A null thumbnail stays null.
        /// </summary>
        internal ZinkClass Clone()
        {
            ZinkClass newObj = this.MemberwiseClone() as ZinkClass;

			newObj.MachineTypeClass = MachineTypeClass.Clone();
			newObj.ColorTypeClass = ColorTypeClass.Clone();
			newObj.person = person.Clone();
			newObj.fileThumbnail = fileThumbnail == null ? null : fileThumbnail.Clone() as Image;

            return newObj;
        }
		/// <summary>
		/// Plain get and set over the private fields with no checks; setting ID alone changes no
		/// row until update or another write is called with it.
		/// </summary>
		public int ID { get { return id; } set { id = value; } }
		public string ZINK_NAME { get { return ZinkName; } set { ZinkName = value; } }
		public string ZINK_SUB_NAME { get { return ZinkSubName; } set { ZinkSubName = value; } }
		public string ZINK_CODE { get { return ZinkCode; } set { ZinkCode = value; } }
		public int MACHINE_TYPE { get { return MachineType; } set { MachineType = value; } }
		public int PERSON_ID { get { return PersonID; } set { PersonID = value; } }
		public decimal WIDTH { get { return width; } set { width = value; } }
		public decimal HEIGHT { get { return height; } set { height = value; } }
		public string LOCATION { get { return Location; } set { Location = value; } }
		public int NUMBER_OF_ZINK { get { return NumberOfZink; } set { NumberOfZink = value; } }
		public int COLOR_TYPE { get { return ColorType; } set { ColorType = value; } }
		public string DESCRIPTION { get { return description; } set { description = value; } }
		public System.DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
		public System.DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }
		public string FILE_PATH { get { return filePath; } set { filePath = value; } }
		public System.Drawing.Image FILE_THUMBNAIL { get { return fileThumbnail; } set { fileThumbnail = value; } }
    }
}
