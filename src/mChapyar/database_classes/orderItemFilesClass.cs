/*
 * Maps rows of the orderItemFiles table to objects and back: each instance holds one row's columns
 * and the related order item, which it loads right after reading its own columns. select fills the
 * current instance. selectRelToOrderItemID, selectAll and search return a reader, and getList
 * turns that reader into new instances that share this instance's connection. insert, update,
 * updateColumnRelateToColumn and delete build parameterized SQL and can wrap it in DISABLE/ENABLE
 * TRIGGER statements. The class also writes watermarked JPEG copies into the Telegram temp folder
 * and derives thumbnails and print sizes in centimetres from the stored pixel and resolution
 * values.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Xml.Serialization;
using toolsSpace;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;
using BELNOREL.FileProcessing;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One row of orderItemFiles plus its loaded order item; IDisposable is implemented only to
    /// release the thumbnail image.
    /// </summary>
    [Serializable]
    public class orderItemFilesClass : mainDataBase, IDisposable
    {
        #region member
        /// <summary>
        /// Identity value set by the database; insert returns it through SCOPE_IDENTITY and update
        /// and delete select the row by it.
        /// </summary>
        private int id;
        private int orderItemID;
        /// <summary>
        /// Filled from the fileName column with a different set of return_Sdr_value flags than most
        /// other columns; filePath is read the same way.
        /// </summary>
        private string fileName;
        private string filePath;
        private bool IsChapOne;
        private bool IsSendFromEmail;
        private string fileFormat;
        /// <summary>
        /// Pixel sizes, which WIDTH_CM and HEIGHT_CM divide by the matching resolution fields to
        /// get centimetres.
        /// </summary>
        private decimal imageWidth;
        private decimal imageHeight;
        private decimal imageHorizontalResolution;
        private decimal imageVerticalResolution;
        private string imageMode;
        /// <summary>
        /// A reference type, so the copy constructor, init and Clone all share one Image object
        /// with their source, and Dispose on any copy disposes it for all of them.
        /// </summary>
        private System.Drawing.Image thumbnail;
        private string allSpecification;
        private bool isOnline;
        private string description;
        /// <summary>
        /// Stored in the TelegramStatus column as an Int32 and cast back to the enum when read.
        /// </summary>
        private TelegramStatusEnum TelegramStatus;

        /// <summary>
        /// Defaults to dataBaseInfo.ConnectionString; only the one-argument constructor replaces
        /// it, and getList passes it on to each new instance.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;
        /// <summary>
        /// Filled by InitializeVariables from orderItemID; ORDER_ITEM_CAPTION and ORDER_CAPTION
        /// read through it, so they reflect the last row loaded.
        /// </summary>
        private orderItemsClass orderItem = new orderItemsClass();
        #endregion

        #region ctor && init
        /// <summary>
        /// Leaves every column field at its default and keeps the default connection string and an
        /// empty order item.
        /// </summary>
        public orderItemFilesClass() { }

        public orderItemFilesClass(string _connectionString)
        {
            // Sets both the stored string and the inherited con's connection string, so later
            // commands from this instance and its order item use the given database.
            this.connectionString = con.ConnectionString = _connectionString;
            this.orderItem = new orderItemsClass(_connectionString);
        }

        /// <summary>
        /// Builds an instance from values without touching the database; orderItem stays empty
        /// until a later load, and config must be non-null because it is read to decide the path
        /// form.
        /// </summary>
        public orderItemFilesClass(int _id, int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode, string _allSpecification, bool _isOnline, string _description, System.Drawing.Image _thumbnail, configurationClass config, TelegramStatusEnum _TelegramStatus)
        {
            try
            {
                this.id = _id;
                this.orderItemID = _orderItemID;
                this.fileName = _fileName;
                // When SAVE_PATH_IN_NETWORK_MODE is set, the path goes through
                // tools.getNetworkPath; otherwise it is stored exactly as passed.
                this.filePath = config.SAVE_PATH_IN_NETWORK_MODE ? tools.getNetworkPath(_filePath) : _filePath;
                this.IsChapOne = _IsChapOne;
                this.IsSendFromEmail = _IsSendFromEmail;
                this.fileFormat = _fileFormat;
                this.imageWidth = _imageWidth;
                this.imageHeight = _imageHeight;
                this.imageHorizontalResolution = _imageHorizontalResolution;
                this.imageVerticalResolution = _imageVerticalResolution;
                this.imageMode = _imageMode;
                this.thumbnail = _thumbnail;
                this.allSpecification = _allSpecification;
                this.isOnline = _isOnline;
                this.description = _description;
                this.TelegramStatus = _TelegramStatus;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies only the column fields; connectionString and orderItem get fresh defaults, and
        /// CHOOSED, xLocation and yLocation are not carried over.
        /// </summary>
        public orderItemFilesClass(orderItemFilesClass oifc)
        {
            this.id = oifc.id;
            this.orderItemID = oifc.orderItemID;
            this.fileName = oifc.fileName;
            this.filePath = oifc.filePath;
            this.IsChapOne = oifc.IsChapOne;
            this.IsSendFromEmail = oifc.IsSendFromEmail;
            this.fileFormat = oifc.fileFormat;
            this.imageWidth = oifc.imageWidth;
            this.imageHeight = oifc.imageHeight;
            this.imageHorizontalResolution = oifc.imageHorizontalResolution;
            this.imageVerticalResolution = oifc.imageVerticalResolution;
            this.imageMode = oifc.imageMode;
            this.thumbnail = oifc.thumbnail;
            this.allSpecification = oifc.allSpecification;
            this.isOnline = oifc.isOnline;
            this.description = oifc.description;
            this.TelegramStatus = oifc.TelegramStatus;
        }

        /// <summary>
        /// Fills this instance from the reader's current row. With isSingle true the reader is
        /// advanced to its first row here; with false the caller must already have called Read, as
        /// getList does. Returns false and changes nothing when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked first, so an empty result returns false instead of reading a
                // missing row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Column names come from the orderItemFilesEnum member names, so each enum
                    // member must match a column name in the result set.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.id.ToString());
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    fileName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.fileName.ToString(), -1, "", false, false, false, false, true);
                    filePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.filePath.ToString(), -1, "", false, false, false, false, true);
                    IsChapOne = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.IsChapOne.ToString(), -1, "", false, false, false, false, false);
                    IsSendFromEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.IsSendFromEmail.ToString(), -1, "", false, false, false, false, false);
                    fileFormat = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.fileFormat.ToString(), -1, "", false, false, false, false, false);
                    imageWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageWidth.ToString(), -1, "", false, false, false, false, false);
                    imageHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageHeight.ToString(), -1, "", false, false, false, false, false);
                    imageHorizontalResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageHorizontalResolution.ToString(), -1, "", false, false, false, false, false);
                    imageVerticalResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageVerticalResolution.ToString(), -1, "", false, false, false, false, false);
                    imageMode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.imageMode.ToString(), -1, "", false, false, false, false, false);
                    allSpecification = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.allSpecification.ToString(), -1, "", false, false, false, false, false);
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.isOnline.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.description.ToString(), -1, "", false, false, false, false, false);
                    TelegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.TelegramStatus.ToString(), -1, "", false, false, false, false, false);

                    // A failure while reading the thumbnail column is ignored and leaves the
                    // previous thumbnail, which is null on a new instance, so THUMBNAIL then falls
                    // back to the resource image.
                    try
                    {
                        thumbnail = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString(), -1, "", false, false, false, false, false);
                    }
                    catch (Exception) { }

                    // The order item reuses this instance's connection object, so it loads on the
                    // same connection that produced the row.
                    this.orderItem.con = this.con;
                    this.orderItem.select(this.orderItemID, false, true);
                    // Reached only after the related order item has been loaded, so a caller that
                    // gets true can use ORDER_ITEM_CAPTION at once.
                    return true;
                }
                return false;
            }
            catch (Exception y)
            {
                // Errors are logged and rethrown, so callers such as select see the exception
                // rather than a false result.
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.initializeVariables, y, false);
                throw y;
            }
        }

        /// <summary>
        /// Reads each remaining row into a new instance that shares this connection string and con,
        /// and passes isSingle false because the while loop has already advanced the reader. On
        /// error it logs the failure and returns the rows built so far; the reader is left for the
        /// caller to close.
        /// </summary>
        public List<orderItemFilesClass> getList(SqlDataReader sdr)
        {
            List<orderItemFilesClass> orderItemFilesC = new List<orderItemFilesClass>();

            try
            {
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        orderItemFilesClass oic = new orderItemFilesClass(connectionString);
                        oic.con = this.con;
                        oic.InitializeVariables(sdr, false);
                        orderItemFilesC.Add(oic);
                    }
                return orderItemFilesC;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.getList, e, true);
                return orderItemFilesC;
            }
        }

        /// <summary>
        /// Copies the same column fields as the copy constructor into this existing instance;
        /// connection settings and orderItem are left as they were.
        /// </summary>
        public void init(orderItemFilesClass orderItemFilesC)
        {
            this.id = orderItemFilesC.id;
            this.orderItemID = orderItemFilesC.orderItemID;
            this.fileName = orderItemFilesC.fileName;
            this.filePath = orderItemFilesC.filePath;
            this.IsChapOne = orderItemFilesC.IsChapOne;
            this.IsSendFromEmail = orderItemFilesC.IsSendFromEmail;
            this.fileFormat = orderItemFilesC.fileFormat;
            this.imageWidth = orderItemFilesC.imageWidth;
            this.imageHeight = orderItemFilesC.imageHeight;
            this.imageHorizontalResolution = orderItemFilesC.imageHorizontalResolution;
            this.imageVerticalResolution = orderItemFilesC.imageVerticalResolution;
            this.imageMode = orderItemFilesC.imageMode;
            this.thumbnail = orderItemFilesC.thumbnail;
            this.allSpecification = orderItemFilesC.allSpecification;
            this.isOnline = orderItemFilesC.isOnline;
            this.description = orderItemFilesC.description;
            this.TelegramStatus = orderItemFilesC.TelegramStatus;
        }
        #endregion

        #region SELECT
        /// <summary>
        /// Loads the row with the given id into this instance and returns false when no row has
        /// that id.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String qry = "SELECT * FROM orderItemFiles WHERE id=@id";
                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = sqlc.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.selectWithUniqueColumn, y, false);
                throw y;
            }
            finally
            {
                // The connection closes in finally only after InitializeVariables, and with it the
                // order item load, has finished with the reader.
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the open reader to the caller, usually for getList. Unlike select, it makes no
        /// openConnection or closeConnection call. On failure it logs the error and returns null,
        /// so callers must check for null before reading.
        /// </summary>
        public SqlDataReader selectRelToOrderItemID(int _OrderItemID)
        {
            try
            {
                string qry = "SELECT * FROM orderItemFiles WHERE " + orderItemFilesEnum.orderItemID.ToString() + "=@oiid";

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@oiid", _OrderItemID);
                SqlDataReader sdr = sqlc.ExecuteReader();
                return sdr;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.selectRelToOrderItemID, y, true);
                return null;
            }
        }

        public SqlDataReader selectAll()
        {
            try
            {
                // Returns at most the 30 rows with the highest ids, newest first.
                string qry = "SELECT TOP(30) * FROM orderItemFiles ORDER BY id DESC";

                SqlCommand sqlc = GetSqlCommand(qry);
                SqlDataReader sdr = sqlc.ExecuteReader();
                return sdr;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.selectAll, y, true);
                return null;
            }
        }

        //جستجو
        public SqlDataReader search(string _search)
        {
            // Joins each file row to its order item and matches the search text against the order
            // item's caption and description.
            try
            {
                // ISNULL turns a missing caption or description into an empty string before
                // joining. For example, caption "Card" with no description is matched as "Card -
                // ".
                string qry = "SELECT * from orderItemFiles AS oif INNER JOIN orderItems AS oi ON (oif.orderItemID=oi.id)" +
                    " WHERE CONCAT(ISNULL(oi." + orderItemsEnum.caption.ToString() + ",''),' - ',ISNULL(oi." + orderItemsEnum.description.ToString() + ",'')) LIKE @search";

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));
                SqlDataReader sdr = sqlc.ExecuteReader();
                return sdr;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.search, y, true);
                return null;
            }
        }
        #endregion

        #region INSERT
        /// <summary>
        /// Inserts one row and returns the new id from SCOPE_IDENTITY, or -1 when the scalar comes
        /// back as DBNull. Errors are logged and rethrown.
        /// </summary>
        public int insert(int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode, System.Drawing.Image _thumbnail, string _allSpecification, bool _isOnline, string _description, TelegramStatusEnum _TelegramStatus, bool _disableTrigger = false)
        {
            try
            {
                // Enum members concatenated into the string render as their names, so the column
                // list matches orderItemFilesEnum exactly.
                string qry = "INSERT INTO orderItemFiles (" + orderItemFilesEnum.orderItemID + "," + orderItemFilesEnum.fileName + "," + orderItemFilesEnum.filePath + "," + orderItemFilesEnum.IsChapOne + "," + orderItemFilesEnum.IsSendFromEmail + "," + orderItemFilesEnum.fileFormat + "," + orderItemFilesEnum.imageWidth + "," + orderItemFilesEnum.imageHeight + "," + orderItemFilesEnum.imageHorizontalResolution + "," + orderItemFilesEnum.imageVerticalResolution + "," + orderItemFilesEnum.imageMode + "," + orderItemFilesEnum.thumbnail + "," + orderItemFilesEnum.allSpecification + "," + orderItemFilesEnum.isOnline + "," + orderItemFilesEnum.description + "," + orderItemFilesEnum.TelegramStatus + ") VALUES (@orderItemID,@fileName,@filePath,@IsChapOne,@IsSendFromEmail,@fileFormat,@imageWidth,@imageHeight,@imageHorizontalResolution,@imageVerticalResolution,@imageMode,@thumbnail,@allSpecification,@isOnline,@description,@TelegramStatus); SELECT SCOPE_IDENTITY();";

                // With _disableTrigger, the INSERT is wrapped between DISABLE and ENABLE
                // statements for the insert sync trigger in the same batch. Those statements
                // return no result set, so ExecuteScalar still yields the SCOPE_IDENTITY value.
                if (_disableTrigger)
                {
                    qry = qry.Insert(0, " DISABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_insert_syncID) + " ON orderItemFiles;");
                    qry += " ENABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_insert_syncID) + " ON orderItemFiles;";
                }

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@orderItemID", _orderItemID);
                sqlc.Parameters.AddWithValue("@fileName", _fileName);
                sqlc.Parameters.AddWithValue("@filePath", _filePath);
                sqlc.Parameters.AddWithValue("@IsChapOne", _IsChapOne);
                sqlc.Parameters.AddWithValue("@IsSendFromEmail", _IsSendFromEmail);
                sqlc.Parameters.AddWithValue("@fileFormat", _fileFormat);
                sqlc.Parameters.AddWithValue("@imageWidth", _imageWidth);
                sqlc.Parameters.AddWithValue("@imageHeight", _imageHeight);
                sqlc.Parameters.AddWithValue("@imageHorizontalResolution", _imageHorizontalResolution);
                sqlc.Parameters.AddWithValue("@imageVerticalResolution", _imageVerticalResolution);
                sqlc.Parameters.AddWithValue("@imageMode", _imageMode);
                sqlc.Parameters.AddWithValue("@isOnline", _isOnline);

                // For a path ending in ".pdf" (any case, through ToLower), the thumbnail is
                // encoded as PNG; every other path gets JPEG. For example, "scan.PDF" gets PNG and
                // "photo.tif" gets JPEG.
                if (_thumbnail != null)
                {
                    try
                    {
                        MemoryStream m_stream = new MemoryStream();
                        _thumbnail.Save(m_stream, Path.GetExtension(_filePath).ToLower()==".pdf" ? ImageFormat.Png : ImageFormat.Jpeg);
                        byte[] thumb_data = m_stream.GetBuffer();
                        sqlc.Parameters.AddWithValue("@thumbnail", thumb_data);
                    }
                    catch (Exception)
                    {
                        sqlc.Parameters.AddWithValue("@thumbnail", mChapyar.Properties.Resources.new_file_md);
                    }
                }
                else
                {
                    // A null thumbnail is stored as a one-byte array rather than as NULL; update,
                    // by contrast, writes NULL.
                    byte[] thumb_data = new byte[1];
                    sqlc.Parameters.AddWithValue("@thumbnail", thumb_data);
                }
                sqlc.Parameters.AddWithValue("@allSpecification", _allSpecification);
                sqlc.Parameters.AddWithValue("@description", _description);
                sqlc.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
                openConnection();
                object retObj = sqlc.ExecuteScalar();
                // ExecuteScalar returns the first column of the first result set, which is the
                // SELECT SCOPE_IDENTITY() at the end of the batch.
                int ret = (retObj == DBNull.Value) ? -1 : Convert.ToInt32(retObj);
                return ret;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.ordinaryInsert, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Overwrites every column of the row with the given id, including orderItemID, and returns
        /// the number of rows affected, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode, System.Drawing.Image _picture, string _allSpecification, bool _isOnline, string _description, TelegramStatusEnum _TelegramStatus, bool _disableTrigger = false)
        {
            try
            {
                string qry = "UPDATE orderItemFiles SET " + orderItemFilesEnum.orderItemID + "=@orderItemID," + orderItemFilesEnum.fileName + "=@fileName," + orderItemFilesEnum.filePath + "=@filePath," + orderItemFilesEnum.IsChapOne + "=@IsChapOne," + orderItemFilesEnum.IsSendFromEmail + "=@IsSendFromEmail," + orderItemFilesEnum.fileFormat + "=@fileFormat," + orderItemFilesEnum.imageWidth + "=@imageWidth," + orderItemFilesEnum.imageHeight + "=@imageHeight," + orderItemFilesEnum.imageHorizontalResolution + "=@imageHorizontalResolution," + orderItemFilesEnum.imageVerticalResolution + "=@imageVerticalResolution," + orderItemFilesEnum.imageMode + "=@imageMode," + orderItemFilesEnum.thumbnail + "=@thumbnail," + orderItemFilesEnum.allSpecification + "=@allSpecification," + orderItemFilesEnum.isOnline + "=@isOnline," + orderItemFilesEnum.description + "=@description," + orderItemFilesEnum.TelegramStatus + "=@TelegramStatus WHERE id=@id;";

                // Same DISABLE/ENABLE wrapping as insert, but for the update sync trigger.
                if (_disableTrigger)
                {
                    qry = qry.Insert(0, " DISABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_update_syncID) + " ON orderItemFiles;");
                    qry += " ENABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_update_syncID) + " ON orderItemFiles;";
                }

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@id", _id);
                sqlc.Parameters.AddWithValue("@orderItemID", _orderItemID);
                sqlc.Parameters.AddWithValue("@fileName", _fileName);
                sqlc.Parameters.AddWithValue("@filePath", _filePath);
                sqlc.Parameters.AddWithValue("@IsChapOne", _IsChapOne);
                sqlc.Parameters.AddWithValue("@IsSendFromEmail", _IsSendFromEmail);
                sqlc.Parameters.AddWithValue("@fileFormat", _fileFormat);
                sqlc.Parameters.AddWithValue("@imageWidth", _imageWidth);
                sqlc.Parameters.AddWithValue("@imageHeight", _imageHeight);
                sqlc.Parameters.AddWithValue("@imageHorizontalResolution", _imageHorizontalResolution);
                sqlc.Parameters.AddWithValue("@imageVerticalResolution", _imageVerticalResolution);
                sqlc.Parameters.AddWithValue("@imageMode", _imageMode);
                sqlc.Parameters.AddWithValue("@isOnline", _isOnline);
                // This branch reads the _picture argument. The thumbnail is always
                // encoded as JPEG here, whatever the file type.
                if (_picture != null)
                {
                    MemoryStream m_stream = new MemoryStream();
                    _picture.Save(m_stream, ImageFormat.Jpeg);
                    byte[] thumb_data = m_stream.GetBuffer();
                    sqlc.Parameters.AddWithValue("@thumbnail", thumb_data);
                }
                else
                    sqlc.Parameters.Add("@thumbnail", SqlDbType.Image).Value = DBNull.Value;
                sqlc.Parameters.AddWithValue("@allSpecification", _allSpecification);
                sqlc.Parameters.AddWithValue("@description", _description);
                sqlc.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
                openConnection();
                int ret = sqlc.ExecuteNonQuery();
                return ret;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.updateWithUniqueColumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region UPDATE Utils
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue. Both
        /// names are compared case-insensitively with the orderItemFilesEnum names, and -1 is
        /// returned without running any SQL if either is not one of them.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemFilesEnum)).FirstOrDefault(cn => cn.ToLower() == setColumnName.ToLower())==null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(orderItemFilesEnum)).FirstOrDefault(cn => cn.ToLower() == whereColumnName.ToLower())==null)
                {
                    return -1;
                }
                // The checked names are placed into the SQL text while the values go in as
                // parameters. For example, ("isOnline", "orderItemID", true, 7) sets isOnline to 1
                // on all files of order item 7 and returns that row count.
                string qry = "UPDATE orderItemFiles SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w;";

                if (_disableTrigger)
                {
                    qry = qry.Insert(0, " DISABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_update_syncID) + " ON orderItemFiles;");
                    qry += " ENABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_update_syncID) + " ON orderItemFiles;";
                }

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes "column=NULL", which under the default ANSI_NULLS
                // setting matches no row and returns 0.
                sqlc.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int ret = sqlc.ExecuteNonQuery();
                return ret;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.updateColumnRelateToColumn, y, false);
                throw y;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region DELETE
        /// <summary>
        /// Deletes the row with the given id and returns true only when at least one row was
        /// removed; _disableTrigger wraps the delete sync trigger.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string qry = "DELETE FROM orderItemFiles WHERE id=@id;";

                if (_disableTrigger)
                {
                    qry = qry.Insert(0, " DISABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_delete_syncID) + " ON orderItemFiles;");
                    qry += " ENABLE TRIGGER " + Enum.GetName(typeof(triggerEnum), triggerEnum.orderItemFiles_delete_syncID) + " ON orderItemFiles;";
                }

                SqlCommand sqlc = GetSqlCommand(qry);
                sqlc.Parameters.AddWithValue("@id", _id);
                openConnection();
                return sqlc.ExecuteNonQuery() > 0;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.deleteWithUniqueCloumn, y, false);
                throw y;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Writes two files into config.DEFAULT_TELEGRAM_TEMP_PATH and returns the path of the
        /// second. For "D:\a\photo.png" it first writes photo_watermarkTemp.jpg through
        /// ImageProcessing.SaveJpeg, then writes photo_watermark.jpg as a watermarked version of
        /// that temp file.
        /// </summary>
        public string CreateWatermarkImage(string imagePath, string watermarkText, configurationClass config)
        {
            try
            {
                string outImagePath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermark.jpg");
                string tempPath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermarkTemp.jpg");

                #region -> For Prevent Image.Dispose()
                // The using blocks dispose both loaded images even though the return happens
                // inside them, which releases the file locks that Image.FromFile holds.
                using (Image pic = Image.FromFile(imagePath))
                {
                    ImageProcessing.SaveJpeg(tempPath, pic, 50);
                    using (Image bmp = Image.FromFile(tempPath))
                    {
                        ImageProcessing.waterMarkImage(bmp, watermarkText, outImagePath);
                        return (outImagePath);
                    }
                }
                #endregion
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.CreateWatermarkImage, x, false);
                throw x;
            }
        }
        /// <summary>
        /// Watermarks an image that is already loaded and skips the temp copy. imagePath is used
        /// only to name the output, and pic is not disposed here, so the caller keeps ownership of
        /// it.
        /// </summary>
        public string CreateWatermarkImage(Image pic, string imagePath, string watermarkText, configurationClass config)
        {
            try
            {
                string outImagePath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermark.jpg");

                ImageProcessing.waterMarkImage(pic, watermarkText, outImagePath);

                return (outImagePath);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.CreateWatermarkImage_Image, x, false);
                throw x;
            }
        }
        /// <summary>
        /// MemberwiseClone copies every field, including con, the thumbnail reference and the
        /// unsaved properties. orderItem is then replaced by its own Clone so the two objects do
        /// not share one order item.
        /// </summary>
        internal orderItemFilesClass Clone()
        {
            orderItemFilesClass newObj = this.MemberwiseClone() as orderItemFilesClass;
            newObj.orderItem = this.orderItem.Clone();
            return newObj;
        }
        #endregion

        #region get set
        /// <summary>
        /// Selection flag that is never read from or written to the database.
        /// </summary>
        public bool CHOOSED { set; get; }
        public int ID { get { return id; } set { id = value; } }
        public int ORDER_ITEM_ID { get { return orderItemID; } set { orderItemID = value; } }
        public orderItemsClass ORDER_ITEM { get { return orderItem; } set { orderItem = value; } }
        public string ORDER_ITEM_CAPTION { get { return orderItem.CAPTION; } }
        /// <summary>
        /// Goes through orderItem.ORDER, so it depends on the order item having been loaded with
        /// its order.
        /// </summary>
        public string ORDER_CAPTION {get{return orderItem.ORDER.CAPTION;}}
        public string FILE_NAME { get { return fileName; } set { fileName = value; } }
        public string FILE_PATH { get { return filePath; } set { filePath = value; } }
        public bool IS_CHAP_ONE { get { return IsChapOne; } set { IsChapOne = value; } }
        public bool IS_SEND_FROM_EMAIL { get { return IsSendFromEmail; } set { IsSendFromEmail = value; } }
        public string FILE_FORMAT { get { return fileFormat; } set { fileFormat = value; } }
        public decimal IMAGE_WIDTH { get { return imageWidth; } set { imageWidth = value; } }
        public decimal IMAGE_HEIGHT { get { return imageHeight; } set { imageHeight = value; } }
        public decimal IMAGE_HORIZONTAL_RESOLUTION { get { return imageHorizontalResolution; } set { imageHorizontalResolution = value; } }
        public decimal IMAGE_VERTICAL_RESOLUTION { get { return imageVerticalResolution; } set { imageVerticalResolution = value; } }
        public string IMAGE_MODE { get { return imageMode; } set { imageMode = value; } }
        /// <summary>
        /// Returns the new_file_md resource when no thumbnail is stored, so it is not null whenever
        /// that resource exists.
        /// </summary>
        public System.Drawing.Image THUMBNAIL { get { if (thumbnail != null)return thumbnail; else return mChapyar.Properties.Resources.new_file_md; } set { thumbnail = value; } }
        /// <summary>
        /// Calls getThumbnailImage on each access, creating a new 50-size image every time instead
        /// of caching one; THUMBNAIL_100 does the same at 100.
        /// </summary>
        public System.Drawing.Image THUMBNAIL_50 { get { if(THUMBNAIL!=null)return toolsSpace.tools.getThumbnailImage(THUMBNAIL, 50); else return mChapyar.Properties.Resources.new_file_md; } }
        public System.Drawing.Image THUMBNAIL_100 { get { if (THUMBNAIL != null)return toolsSpace.tools.getThumbnailImage(THUMBNAIL, 100); else return mChapyar.Properties.Resources.new_file_md; } }
        public string ALL_SPECIFICATION { get { return allSpecification; } set { allSpecification = value; } }
        /// <summary>
        /// Position values that are used only in memory and are not part of any SQL here.
        /// </summary>
        public int xLocation { get; set; }
        public int yLocation { get; set; }
        /// <summary>
        /// Pixels divided by pixels per inch give inches, and multiplying by 2.54 gives
        /// centimetres. For example, 3000 px at 300 gives 10 in, which is 25.4 cm. A resolution of
        /// 0 returns 0 instead of dividing by zero.
        /// </summary>
        public decimal WIDTH_CM { get { return this.IMAGE_HORIZONTAL_RESOLUTION != 0 ? (this.imageWidth / this.IMAGE_HORIZONTAL_RESOLUTION) * (decimal)(2.54) : 0; } }
        public decimal HEIGHT_CM { get { return this.IMAGE_VERTICAL_RESOLUTION != 0 ? (this.imageHeight / this.IMAGE_VERTICAL_RESOLUTION) * (decimal)(2.54) : 0; } }
        public bool IS_ONLINE { get { return isOnline; } set { isOnline = value; } }
        public string DESCRIPTION { get { return description; } set { description = value; } }
        public TelegramStatusEnum TELEGRAM_STATUS { get { return TelegramStatus; } set { TelegramStatus = value; } }
        #endregion

        /// <summary>
        /// Disposes only the stored thumbnail. The fallback resource is returned by THUMBNAIL but
        /// never stored in the field, so it is never disposed here, and orderItem is not disposed
        /// either.
        /// </summary>
        public void Dispose()
        {
            if (thumbnail != null)
                this.thumbnail.Dispose();
        }
    }
}
