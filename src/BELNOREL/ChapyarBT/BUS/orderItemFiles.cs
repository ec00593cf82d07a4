/*
 * Models one row of the orderItemFiles table, a file attached to an order item with its image
 * size, resolution, stored preview image and status flags, and moves it between the database, file
 * inspection and a list view. A record is built from a file on disk through FileProcessor and
 * FileDetails, read from a SqlDataReader by InitializeVariables or getList, or copied from another
 * instance. Each instance owns its thumbnail and two lazily built previews, and the THUMBNAIL
 * setter, the copy paths and Dispose hand that ownership over so that no image is freed twice or
 * used after being freed. The insert, update, delete and single-row select methods open the
 * connection and close it in finally, while the methods that return a SqlDataReader expect an open
 * connection and leave closing the reader to the caller.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.IO;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using toolsSpace;


    using BELNOREL.ExceptionHandling;
    using BELNOREL.FileProcessing;
    using System.Linq;
    using System.Drawing.Imaging;
    using Newtonsoft.Json;

    using Newtonsoft.Json.Linq;
    using Telerik.WinControls.UI;
    using System.Text;


    /// <summary>
    /// Member names double as column names. InitializeVariables reads each column by the member's
    /// text, and updateColumnRelateToColumn accepts only these names as SQL identifiers, so
    /// renaming a member changes the SQL it produces.
    /// </summary>
    public enum orderItemFilesEnum
    {
        id, orderItemID, fileName, filePath, IsChapOne, IsSendFromEmail, fileFormat, imageWidth, imageHeight, imageHorizontalResolution, imageVerticalResolution, imageMode, thumbnail, allSpecification, isOnline, description, placeholders, UseAsSizeOrigin,
        TelegramStatus
    };

    /// <summary>
    /// The cached previews and the two processing properties are marked NonSerialized, so after
    /// deserialization the previews are built again on first access and the processing properties
    /// hold their defaults.
    /// </summary>
    [Serializable]
    public class orderItemFilesClass : mainDataBase, IDisposable
    {
        #region variables

        /// <summary>
        /// Database identity. A record built from a file and not yet inserted holds -1, and the
        /// partial items from the thumbnail list methods hold only what their query returned.
        /// </summary>
        private int id;

        private int orderItemID;

        private string fileName;

        private string filePath;

        private bool IsChapOne;

        private bool IsSendFromEmail;

        private string fileFormat;

        /// <summary>
        /// Pixel width and height, with the dots-per-inch values below. WIDTH_CM and HEIGHT_CM
        /// convert them to centimetres, and HasUsableImageDimensions checks them.
        /// </summary>
        private decimal imageWidth;

        private decimal imageHeight;

        private decimal imageHorizontalResolution;

        private decimal imageVerticalResolution;

        private string imageMode;

        /// <summary>
        /// The owned full-size preview. Replace it only through THUMBNAIL, so that the old image
        /// and the cached sizes are disposed with it.
        /// </summary>
        private Image thumbnail;
        /// <summary>
        /// Previews built from thumbnail at 50 and 100 pixels by GetCachedThumbnail on first read,
        /// and cleared by DisposeThumbnailCache whenever thumbnail changes.
        /// </summary>
        [NonSerialized]
        private Image thumbnail50;
        [NonSerialized]
        private Image thumbnail100;

        private string allSpecification;

        private bool isOnline;

        private string description;

        /// <summary>
        /// The initializer takes the shared connection string from dataBaseInfo. The string
        /// constructor overrides it, and getList passes it on to each item it creates.
        /// </summary>
        string connectionString = dataBaseInfo.ConnectionString;

        /// <summary>
        /// Every instance starts with its own empty order item. InitializeVariables loads it when
        /// fillOrderItem is true, and ORDER_ITEM_CAPTION and ORDER_CAPTION read through it.
        /// </summary>
        orderItemsClass orderItem = new orderItemsClass();
        /// <summary>
        /// JSON text read from the placeholders column and parsed by getPlaceHolderValue. The
        /// insert and update statements in this class do not include this column.
        /// </summary>
        private string placeholders;
        private TelegramStatusEnum TelegramStatus;
        /// <summary>
        /// Read by InitializeVariables. Like placeholders, this column is not part of the insert or
        /// update statements here.
        /// </summary>
        private bool useAsSizeOrigin;
        #endregion

        #region constructors

        /// <summary>
        /// Keeps the dataBaseInfo connection string. The thumbnail list methods use it for items
        /// that receive only id, orderItemID and thumbnail.
        /// </summary>
        public orderItemFilesClass() { }
        public orderItemFilesClass(string _connectionString)
        {
            // The same string goes to this object's field and to the connection, and the order
            // item is built with it too, so queries on both objects use one database.
            this.connectionString = this.con.ConnectionString = _connectionString;
            this.orderItem = new orderItemsClass(_connectionString);
        }

        /// <summary>
        /// Copies inspection results from fi into value, which need not be this object. The size
        /// and resolutions are copied only when fi reports them usable, so otherwise the values
        /// already in value remain. THUMBNAIL takes fi's image as value's own, and the caller must
        /// then clear fi.THUMBNAIL so the image is not disposed twice, as
        /// InitializeInspectedAttachment does.
        /// </summary>
        public void FillFormFileDetails(orderItemFilesClass value, FileDetails fi)
        {
            //File Property

            if (fi.HasUsableDimensions)
            {
                value.imageHeight = fi.HEIGHT_PIXEL;
                value.imageWidth = fi.WIDTH_PIXEL;
                value.imageHorizontalResolution = fi.HORIZONTAL_RESOLUTION;
                value.imageVerticalResolution = fi.VERTICAL_RESOLUTION;
            }
            // A null colour mode is stored as an empty string, so later string comparisons do not
            // meet null.
            value.imageMode = fi.COLOR_MODE ?? "";
            value.ALL_SPECIFICATION = fi.ALL_SPECIFICATION;
            value.THUMBNAIL = fi.THUMBNAIL;
            value.fileFormat = fi.FILE_EXTENSION;
            // Both setters are private, and within this class these two properties are assigned
            // only here.
            value.ProcessingRequestId = fi.RequestId;
            value.PreviewProcessingFailed = fi.PreviewFailure;
        }
        /// <summary>
        /// Builds a record from explicit values, leaving placeholders null and the order item
        /// empty. config must not be null, because its network-path flag is read. The image passed
        /// as _thumbnail becomes owned by this object through THUMBNAIL, so the caller must not
        /// dispose it afterwards.
        /// </summary>
        public orderItemFilesClass(int _id, int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode, string _allSpecification, bool _isOnline, string _description, Image _thumbnail, configurationClass config,TelegramStatusEnum _TelegramStatus,bool _UseAsSizeOrigin=false)
        {
            try
            {
                this.id = _id;
                this.orderItemID = _orderItemID;
                this.fileName = _fileName;
                // In network mode the path is stored in its network form.
                this.filePath = config.SAVE_PATH_IN_NETWORK_MODE ? tools.getNetworkPath(_filePath) : _filePath;
                this.IsChapOne = _IsChapOne;
                this.IsSendFromEmail = _IsSendFromEmail;
                this.fileFormat = _fileFormat;
                this.imageWidth = _imageWidth;
                this.imageHeight = _imageHeight;
                this.imageHorizontalResolution = _imageHorizontalResolution;
                this.imageVerticalResolution = _imageVerticalResolution;
                this.imageMode = _imageMode;
                // From here on this object disposes the image, when it is replaced or when Dispose
                // runs.
                this.THUMBNAIL = _thumbnail;
                this.allSpecification = _allSpecification;
                this.isOnline = _isOnline;
                this.description = _description;
                this.useAsSizeOrigin = _UseAsSizeOrigin;
                this.TelegramStatus = _TelegramStatus;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Builds a list-view entry captioned "file name | description" with the 100-pixel preview
        /// above the text. For example, a 100 by 75 preview gives a 110 by 125 item. The entry
        /// refers to the cached preview itself, which this object disposes when its thumbnail
        /// changes or on Dispose, so the entry should not outlive that.
        /// </summary>
        public ListViewDataItem ToListViewDataItem()
        {
            ListViewDataItem orderItemFileStruct = new ListViewDataItem(FILE_NAME + " | " + this.DESCRIPTION);
            orderItemFileStruct.Image = this.THUMBNAIL_100;
            orderItemFileStruct.ImageAlignment = ContentAlignment.MiddleCenter;
            orderItemFileStruct.TextAlignment = ContentAlignment.MiddleCenter;
            orderItemFileStruct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // The item is 10 px wider than the preview and 50 px taller, which leaves room for the
            // caption below it.
            orderItemFileStruct.Size = new Size(this.THUMBNAIL_100.Size.Width + 10, this.THUMBNAIL_100.Size.Height + 50);
            // Tag carries the record id for lookups from the list.
            orderItemFileStruct.Tag = this.ID;
            return orderItemFileStruct;
        }
        /// <summary>
        /// Same as the three-argument constructor with no processing request id.
        /// </summary>
        public orderItemFilesClass(string fileName, int OrderItemID) : this(fileName, OrderItemID, null)
        {

        }

        /// <summary>
        /// Builds an unsaved record from a file on disk. ProcessWithExiff receives the path, the
        /// placeholder resource image, 500 and the request id, and whatever it returns is passed to
        /// InitializeInspectedAttachment. The path is then converted to its network form when the
        /// shared configuration asks for it.
        /// </summary>
        public orderItemFilesClass(string fileName, int OrderItemID, string processingRequestId)
            : this()
        {
            // Starts as an empty FileDetails, so that after a failed ProcessWithExiff the later
            // steps still have an object to read.
            FileDetails fi = new FileDetails();
            try
            {
                FileProcessor fp = new FileProcessor();
                try
                {
                    // A throw here is logged and does not stop construction; fi then keeps the
                    // empty object created above.
                    fi = fp.ProcessWithExiff(fileName, Properties.Resources.new_file_md, 500, processingRequestId);
                    if (fi.EXCPTN.Count > 0)
                    {
                        fi.EXCPTN.Reverse();
                        // Each exception the processor collected is logged under
                        // SharedFileReadException, and construction continues.
                        foreach (Exception e in fi.EXCPTN)
                        {
                            ErrorHandler.writeError(classEnum.orderItemFilesClass, subErrors.SharedFileReadException, e);
                        }

                    }
                }
                catch (Exception exp)
                {
                    ErrorHandler.writeError(classEnum.orderItemFilesClass, subErrors.SharedFileReadException, exp);
                }

                // Runs even when file processing failed, so the record is still built with the
                // name, the path and default flags.
                InitializeInspectedAttachment(fileName, OrderItemID, fi, path =>
                    configurationClass.SingletonInstance.SAVE_PATH_IN_NETWORK_MODE ? tools.getNetworkPath(path) : path);
            }
            catch (Exception)
            {
                // If building the record throws, any thumbnail this object already took over is
                // freed before the exception is passed on.
                Dispose();
                throw;
            }
            finally
            {
                // After InitializeInspectedAttachment the thumbnail reference is already null.
                // This only frees an image left behind when processing produced one but
                // initialisation did not take it.
                if (fi.THUMBNAIL != null)
                {
                    fi.THUMBNAIL.Dispose();
                    fi.THUMBNAIL = null;
                }
            }
        }

        /// <summary>
        /// بازسازی یک فایل منبع پیوست شده بر پایه نتیجه بررسی
        /// </summary>
        internal void InitializeInspectedAttachment(string sourcePath, int itemId, FileDetails details, Func<string, string> resolvePath)
        {
            // Resets this object to a new, unsaved record with id -1, default flags and status
            // Initiator. The name is the last segment of the path, so "D:\in\x.jpg" gives "x.jpg",
            // and the stored path is whatever resolvePath returns, so resolvePath must not be
            // null.
            try
            {
                id = -1;
                ORDER_ITEM_ID = itemId;
                fileName = Path.GetFileName(sourcePath);
                // The file-path constructor passes a function that returns the network form of the
                // path when SAVE_PATH_IN_NETWORK_MODE is on, and the path unchanged otherwise.
                filePath = resolvePath(sourcePath);
                IsChapOne = true;
                IsSendFromEmail = false;
                isOnline = false;
                description = "";
                useAsSizeOrigin = false;
                TelegramStatus = TelegramStatusEnum.Initiator;
                // FillFormFileDetails hands details.THUMBNAIL to this object. Clearing the
                // reference on the next line stops the finally block from disposing the image this
                // object now owns.
                FillFormFileDetails(this, details);
                details.THUMBNAIL = null;
            }
            catch
            {
                // این تنها تصویر در اختیار این کلاس است
                if (ReferenceEquals(details.THUMBNAIL, thumbnail)) details.THUMBNAIL = null;
                // When details still points at the image this object already owns, the reference
                // is cleared first, so Dispose frees that image here and the finally block does
                // not free it a second time.
                Dispose();
                throw;
            }
            finally
            {
                // Only an image that was never handed over is still referenced here. It is freed
                // so it does not leak.
                if (details.THUMBNAIL != null)
                {
                    details.THUMBNAIL.Dispose();
                    details.THUMBNAIL = null;
                }
            }
        }

        /// <summary>
        /// Copies every field except placeholders, the connection string, the order item, the
        /// cached previews and the processing properties. Those keep their initial values, so the
        /// copy gets a new, empty order item.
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
            // The copy gets its own image, because each instance disposes its thumbnail
            // independently.
            this.THUMBNAIL = CloneThumbnail(oifc.thumbnail);
            this.allSpecification = oifc.allSpecification;
            this.isOnline = oifc.isOnline;
            this.description = oifc.description;
            this.useAsSizeOrigin = oifc.useAsSizeOrigin;
            this.TelegramStatus = oifc.TelegramStatus;
        }

        #endregion

        #region functions
        /// <summary>
        /// With isSingle the first row is read here. Otherwise the caller must already have
        /// advanced the reader to the current row. Returns false when there are no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool fillOrderItem = true)
        {
            try
            {
                // An empty result leaves every field unchanged and returns false.
                if (sdr.HasRows)
                {
                    // With isSingle false the current row is used as it is, which is how getList
                    // calls this after its own Read.
                    if (isSingle) sdr.Read();
                    //table fields
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.id.ToString());
                    this.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    this.fileName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.fileName.ToString(), -1, "", false, false, false, false, true);
                    this.filePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.filePath.ToString(), -1, "", false, false, false, false, true);
                    this.IsChapOne = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.IsChapOne.ToString());
                    this.IsSendFromEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.IsSendFromEmail.ToString());
                    this.fileFormat = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.fileFormat.ToString());
                    this.imageWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageWidth.ToString());
                    this.imageHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageHeight.ToString());
                    this.imageHorizontalResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageHorizontalResolution.ToString());
                    this.imageVerticalResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemFilesEnum.imageVerticalResolution.ToString());
                    this.imageMode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.imageMode.ToString());
                    this.allSpecification = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.allSpecification.ToString());
                    this.isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.isOnline.ToString());
                    this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.description.ToString());
                    this.placeholders = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemFilesEnum.placeholders.ToString());
                    this.UseAsSizeOrigin = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemFilesEnum.UseAsSizeOrigin.ToString());
                    // The status is read as an Int32 and cast to the enum, so a number with no
                    // matching member is kept as it is.
                    this.TelegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.TelegramStatus.ToString());
                    try {
                        // An unreadable thumbnail is ignored, which leaves the previous image in
                        // place.
                        this.THUMBNAIL = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString());
                    }
                    catch (Exception) {
                    }
                    if (fillOrderItem) {
                        // The order item reuses this object's connection.
                        this.orderItem.con = con;
                        // Loads the related order item by the orderItemID just read, on the shared
                        // connection.
                        orderItem.select(orderItemID, false, true);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception exp)
            {
                // Failures are logged and then rethrown to the caller.
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.InitializeVariables, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Reads every remaining row into a new object, passing FillOrder on so that each item also
        /// loads its order item. An empty reader gives an empty list.
        /// </summary>
        public List<orderItemFilesClass> getList(SqlDataReader sdr, bool FillOrder = true)
        {
            List<orderItemFilesClass> orderItemFilesList = new List<orderItemFilesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each item shares this object's connection and is filled from the current
                        // row only.
                        orderItemFilesClass orderItemFiles = new orderItemFilesClass(connectionString);
                        orderItemFiles.con = con;
                        orderItemFiles.InitializeVariables(sdr, false, FillOrder);
                        orderItemFilesList.Add(orderItemFiles);
                    }

                }
                return orderItemFilesList;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.getList, exp);
                // On error, the rows read so far are returned instead of throwing.
                return orderItemFilesList;
            }
        }

        /// <summary>
        /// Overwrites this object with another's values in the same way as the copy constructor,
        /// but keeps its own order item, placeholders and connection. The THUMBNAIL setter disposes
        /// the old image when the clone replaces it.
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
            // The image is cloned for the same ownership reason as in the copy constructor.
            this.THUMBNAIL = CloneThumbnail(orderItemFilesC.thumbnail);
            this.allSpecification = orderItemFilesC.allSpecification;
            this.isOnline = orderItemFilesC.isOnline;
            this.description = orderItemFilesC.description;
            this.useAsSizeOrigin = orderItemFilesC.useAsSizeOrigin;
            this.TelegramStatus = orderItemFilesC.TelegramStatus;
        }

        /// <summary>
        /// Expects a JSON array of objects. Elements without the field are skipped. A parse error
        /// or a non-object element is logged, and the values gathered so far are returned.
        /// </summary>
        private List<string> getJsonItem(string fieldName, string jsonString)
        {
            // For example, '[{"a":1},{"b":2}]' with fieldName "a" returns ["1"], because
            // JToken.ToString gives a number's plain text.
            var values = new List<string>();
            try
            {
                if (string.IsNullOrWhiteSpace(jsonString))
                    return values;
                // JArray.Parse throws on text that is not a JSON array, such as a single object,
                // and the catch below logs it and returns an empty list.
                var jarray = JArray.Parse(jsonString);
                if (jarray == null || jarray.Count <= 0)
                    return values;
                foreach (var ja in jarray)
                {
                    var jo = (JObject)ja;
                    if (jo.ContainsKey(fieldName))
                        values.Add(jo[fieldName].ToString());
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp);
            }

            return values;
        }
        /// <summary>
        /// Each element becomes a (text, value) pair, and a missing key gives "". Blank or empty
        /// JSON yields an empty list.
        /// </summary>
        public List<Tuple<string, string>> getPlaceHolderValue()
        {
            // For example, '[{"text":"Name","value":"A"},{"value":"B"}]' gives ("Name","A") and
            // ("","B").
            var values = new List<Tuple<string, string>>();
            string fieldName = "value";
            var jsonString = placeholders;
            try
            {
                if (string.IsNullOrWhiteSpace(jsonString))
                    return values;
                var jarray = JArray.Parse(jsonString);
                if (jarray == null || jarray.Count <= 0)
                    return values;
                foreach (var ja in jarray)
                {
                    // An element that is not an object makes this cast throw. The error is logged,
                    // and the pairs added before it are returned.
                    var jo = (JObject)ja;
                    string text = "",value="";
                    if (jo.ContainsKey("value"))
                        value = jo["value"].ToString();
                    if (jo.ContainsKey("text"))
                        text = jo["text"].ToString();
                    values.Add(new Tuple<string, string>(text, value));
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp);
            }

            return values;
        }

        /// SELECT
        public bool select(int _id)
        {
            try
            {
                // Loads the row with this id into this object, together with its order item, and
                // returns false when no row matches.
                string cmdText = "SELECT * FROM orderItemFiles WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                // The connection is closed in the finally block, after the row has been read.
                return InitializeVariables(sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.statusSelect, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must close it. The connection must already be
        /// open, because this method does not open it.
        /// </summary>
        public SqlDataReader selectRelToOrderItemID(int _OrderItemID)
        {
            try
            {
                // The column name comes from the enum, and the id is sent as a parameter.
                string cmdText = "SELECT * FROM orderItemFiles WHERE " + orderItemFilesEnum.orderItemID.ToString() + "=@oiid";
                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                cmd.Parameters.AddWithValue("@oiid", _OrderItemID);

                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                // On failure the error is logged and null is returned, so callers must check for
                // null before reading.
                return null;
            }
        }

        /// <summary>
        /// Loads only id, orderItemID and thumbnail for every file of the given order items. The
        /// other fields keep their defaults, and each item's order item stays empty.
        /// </summary>
        public List<orderItemFilesClass> ListThumbnails(IEnumerable<int> OrderItemIDList)
        {
            // Null or empty input returns null, not an empty list.
            if (OrderItemIDList == null || !OrderItemIDList.Any())
                return null;
            try
            {
                // The IDs are integers, so the joined text holds only digits, minus signs and
                // commas. For example, {3, 7} becomes "in (3,7)".
                var ids = string.Join(@",", OrderItemIDList);
                string cmdText = @"SELECT id, orderItemID, thumbnail FROM orderItemFiles where orderItemID in (" + ids + ")";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                cmd.CommandType = System.Data.CommandType.Text;

                var itemsOrder = new List<orderItemFilesClass>();

                // This overload opens the connection itself and closes it in finally, unlike the
                // flow-based overloads.
                openConnection();
                // The using statement disposes the reader after the loop. Unlike
                // ListThumbnailsByOrderID, a thumbnail that cannot be read ends the whole call,
                // and the error is logged and rethrown.
                using (SqlDataReader sdr = cmd.ExecuteReader())
                while (sdr.Read())
                {
                    var itemOrder = new orderItemFilesClass();
                    itemOrder.ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.id.ToString());
                    itemOrder.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    itemOrder.THUMBNAIL = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString());
                    itemsOrder.Add(itemOrder);
                }

                return itemsOrder;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Runs a stored procedure for one flow and process and returns id, orderItemID and
        /// thumbnail for each row it yields.
        /// </summary>
        public List<orderItemFilesClass> ListThumbnails(int FlowID, int ProcessID)
        {
            try
            {
               
                string cmdText = "orderItemFiles_SelectThumbnailByFlowProcessID";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                // The command is built as text and then switched to StoredProcedure, so cmdText is
                // read as the procedure's name.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@FlowID", FlowID);
                cmd.Parameters.AddWithValue("@ProcessID", ProcessID);
                var itemsOrder = new List<orderItemFilesClass>();                              
                // The connection must already be open. No close is done here.
                using (SqlDataReader sdr = cmd.ExecuteReader())
                while (sdr.Read())
                {
                    var itemOrder = new orderItemFilesClass();
                    itemOrder.ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.id.ToString());
                    itemOrder.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    itemOrder.THUMBNAIL = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString());
                    itemsOrder.Add(itemOrder);
                }

                return itemsOrder;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                throw exp;
            }
        }
    
        /// <summary>
        /// Loads id, orderItemID and thumbnail for one order item. A row whose thumbnail cannot be
        /// read is still added, and its THUMBNAIL then returns the placeholder. Any other failure
        /// is logged and null is returned.
        /// </summary>
        public List<orderItemFilesClass> ListThumbnailsByOrderID(int OrderItemID)
        {
            try
            {
                string cmdText = "SELECT  ID , orderItemID , thumbnail " +
                                  "FROM orderItemFiles where orderItemID = @OrderItemID";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                cmd.Parameters.AddWithValue("@OrderItemID", OrderItemID);

                var itemsOrder = new List<orderItemFilesClass>(); 
                // Opens the connection here, and the finally block closes it on success and on
                // failure alike.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    var itemOrder = new orderItemFilesClass();
                    itemOrder.ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.id.ToString());
                    itemOrder.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    try
                    {
                        itemOrder.THUMBNAIL = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    itemsOrder.Add(itemOrder);
                }

                return itemsOrder;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                return null;
            }
            finally
            {

                closeConnection();
            }
        }
        /// <summary>
        /// Stored-procedure lookup by flow alone. Rows with an unreadable thumbnail are kept, and
        /// any other failure returns null rather than throwing.
        /// </summary>
        public List<orderItemFilesClass> ListThumbnails(int FlowID)
        {
            try
            {
                string cmdText = "orderItemFiles_SelectThumbnailByFlowID";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
               
                cmd.Parameters.AddWithValue("@FlowID", FlowID);
                var itemsOrder = new List<orderItemFilesClass>();
                // Only orderItemID and thumbnail are filled, so ID stays 0 on these items.
                using (SqlDataReader sdr = cmd.ExecuteReader())
                while (sdr.Read())
                {
                    var itemOrder = new orderItemFilesClass();
                    itemOrder.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemFilesEnum.orderItemID.ToString());
                    try
                    {
                        itemOrder.THUMBNAIL = (Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, orderItemFilesEnum.thumbnail.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    itemsOrder.Add(itemOrder);
                }

                return itemsOrder;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                return null;
            }            
        }

        /// <summary>
        /// Returns a reader over the stored procedure's full rows, which is what getList or
        /// InitializeVariables with isSingle false expect. The connection must already be open, the
        /// caller closes the reader, and null signals a logged failure.
        /// </summary>
        public SqlDataReader selectByFlowProcess(int FlowID, int ProcessID)
        {
            try
            {
                string cmdText = "orderItemFiles_SelectByFlowProcessID";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@FlowID", FlowID);
                cmd.Parameters.AddWithValue("@ProcessID", ProcessID);
                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                return null;
            } 
        }
        /// <summary>
        /// Same contract as selectByFlowProcess, filtered by flow alone.
        /// </summary>
        public SqlDataReader selectByFlow(int FlowID)
        {
            try
            {
                string cmdText = "orderItemFiles_SelectByFlowID";

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@FlowID", FlowID);
                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectRelToOrderItemID, exp);
                return null;
            }
        }

        /// <summary>
        /// The connection must already be open, and the caller closes the reader. Null means the
        /// failure was logged.
        /// </summary>
        public SqlDataReader selectAll()
        {
            try
            {
                // Returns only the 30 newest rows by id.
                string cmdText = "SELECT TOP(30) * FROM orderItemFiles ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.selectAll, exp);
                return null;
            }
        }

        /// <summary>
        /// Joins each file to its order item and matches the pattern against the joined text. For
        /// example, caption "Card" with a null description is matched as "Card - ". The connection
        /// must be open and the caller closes the reader.
        /// </summary>
        public SqlDataReader search(string _search)
        {
            try
            {
                // A null caption or description is treated as empty, so the pattern is matched
                // against "caption - description".
                string cmdTxt = @"SELECT * from orderItemFiles AS oif "
                    + "INNER JOIN orderItems AS oi ON (oif.orderItemID=oi.id) " +
                    "WHERE CONCAT(ISNULL(oi." + orderItemsEnum.caption.ToString() + ",''),' - ',ISNULL(oi." + orderItemsEnum.description.ToString() + ",'')) LIKE @search";

                SqlCommand cmd = GetSqlCommand(cmdTxt, CommandType.Text); 
                // '*' in the user's text is turned into SQL wildcards by the tool call.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true, '*'));

                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.statusSearch, exp);
                return null;
            }
        }

        /// INSERT
        public int InsertSelf()
        {
            // Inserts this object's current values with the sync trigger left on and returns the
            // new id. The id is not written back into ID, so a caller that needs it must assign
            // it.
            return insert(this.ORDER_ITEM_ID,
                this.FILE_NAME,
                this.FILE_PATH,
                this.IS_CHAP_ONE,
                this.IS_SEND_FROM_EMAIL,
                this.FILE_FORMAT,
                this.IMAGE_WIDTH,
                this.IMAGE_HEIGHT,
                this.IMAGE_HORIZONTAL_RESOLUTION,
                this.IMAGE_VERTICAL_RESOLUTION,
                this.IMAGE_MODE,
                
                this.THUMBNAIL,
                this.ALL_SPECIFICATION,
                this.IS_ONLINE,
                this.DESCRIPTION
                ,this.TELEGRAM_STATUS
                , false);
        }
        /// <summary>
        /// Inserts one row and returns its identity, or -1 when the batch returns no value.
        /// _allSpecification must not be null. Failures are logged and rethrown, and the connection
        /// is closed in every case.
        /// </summary>
        public int insert(int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode, Image _thumbnail, string _allSpecification, bool _isOnline,string _description,TelegramStatusEnum _TelegramStatus, bool _disableTrigger = false)
        {
            try
            {
                // SELECT CAST(SCOPE_IDENTITY() AS int) runs in the same batch, so it returns the
                // identity created by this INSERT in this scope, and triggers that insert
                // elsewhere do not change it.
                string cmdText = @"INSERT INTO orderItemFiles (orderItemID,fileName,filePath,IsChapOne,IsSendFromEmail,fileFormat,imageWidth,imageHeight,imageHorizontalResolution,imageVerticalResolution,imageMode,thumbnail,allSpecification,isOnline,description,TelegramStatus) VALUES (@orderItemID,@fileName,@filePath,@IsChapOne,@IsSendFromEmail,@fileFormat,@imageWidth,@imageHeight,@imageHorizontalResolution,@imageVerticalResolution,@imageMode,@thumbnail,@allSpecification,@isOnline,@description,@TelegramStatus); SELECT CAST(SCOPE_IDENTITY() AS int);";

                // The sync trigger is disabled before the statement and re-enabled after it,
                // within the same command batch.
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemFiles_insert_syncID ON orderItemFiles;");
                    cmdText += " ENABLE TRIGGER orderItemFiles_insert_syncID ON orderItemFiles;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@fileName", _fileName);
                cmd.Parameters.AddWithValue("@filePath", _filePath);
                cmd.Parameters.AddWithValue("@IsChapOne", _IsChapOne);
                cmd.Parameters.AddWithValue("@IsSendFromEmail", _IsSendFromEmail);
                cmd.Parameters.AddWithValue("@fileFormat", _fileFormat);
                cmd.Parameters.AddWithValue("@imageWidth", _imageWidth);
                cmd.Parameters.AddWithValue("@imageHeight", _imageHeight);
                cmd.Parameters.AddWithValue("@imageHorizontalResolution", _imageHorizontalResolution);
                cmd.Parameters.AddWithValue("@imageVerticalResolution", _imageVerticalResolution);
                cmd.Parameters.AddWithValue("@imageMode", _imageMode);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                if (_thumbnail != null)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream();
                        // A path ending in .pdf (in any letter case) stores the preview as PNG,
                        // and every other path stores it as JPEG.
                        _thumbnail.Save(ms, Path.GetExtension(_filePath).ToLower() == ".pdf" ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] data = ms.GetBuffer();
                        cmd.Parameters.AddWithValue("@thumbnail", data);
                    }
                    catch (Exception)
                    {
                        // If the image cannot be encoded, the built-in placeholder resource is
                        // stored instead and the insert goes ahead.
                        cmd.Parameters.AddWithValue("@thumbnail", Properties.Resources.new_file_md);
                    }
                }
                else
                {
                    // With no thumbnail, a single zero byte is stored rather than NULL.
                    var _thumbnailZeroBytes = new byte[1];
                    cmd.Parameters.AddWithValue("@thumbnail", _thumbnailZeroBytes);
                }
                // _allSpecification must not be null. Carriage returns are removed, then each line
                // is cut to 1000 characters plus " ...". For example, a 1500-character line is
                // stored as 1004 characters. AppendLine ends every line, including the last, with
                // Environment.NewLine.
                string allSpecificationWithoutCarriageReturn = _allSpecification.Replace("\r", "");
                var lines = allSpecificationWithoutCarriageReturn.Split('\n');
                var sb = new StringBuilder("");
                foreach (var l in lines)
                {
                    var newL = l;
                    if (newL.Length > 1000)
                        newL = newL.Substring(0, 1000) + " ...";
                    sb.AppendLine(newL);
                }
                cmd.Parameters.AddWithValue("@allSpecification", sb.ToString());
                cmd.Parameters.AddWithValue("@description", _description);
                // The enum value is passed as it is, and SqlParameter infers its type from the
                // enum's underlying integer type code.
                cmd.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
                openConnection();
                var idObject = cmd.ExecuteScalar();
                // Returns -1 when the batch yields no value or DBNull; otherwise the scalar is
                // converted to an int.
                var insertedId = idObject == null || idObject == DBNull.Value ? -1 : Convert.ToInt32(idObject);
                return insertedId;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.insert, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// UPDATE
        public int update(int _id, int _orderItemID, string _fileName, string _filePath, bool _IsChapOne, bool _IsSendFromEmail, string _fileFormat, decimal _imageWidth, decimal _imageHeight, decimal _imageHorizontalResolution, decimal _imageVerticalResolution, string _imageMode,Image _picture, string _allSpecification, bool _isOnline , string _description, TelegramStatusEnum _TelegramStatus, bool _disableTrigger = false)
        {
            // Overwrites every column of the row with this id except placeholders and
            // UseAsSizeOrigin. Returns the number of rows affected, which is 0 when no row has
            // that id.
            try
            {
                string cmdText = @"UPDATE orderItemFiles SET orderItemID=@orderItemID,fileName=@fileName,filePath=@filePath,IsChapOne=@IsChapOne,IsSendFromEmail=@IsSendFromEmail,fileFormat=@fileFormat,imageWidth=@imageWidth,imageHeight=@imageHeight,imageHorizontalResolution=@imageHorizontalResolution,imageVerticalResolution=@imageVerticalResolution,imageMode=@imageMode,thumbnail=@thumbnail,allSpecification=@allSpecification,isOnline=@isOnline,description=@description,TelegramStatus=@TelegramStatus WHERE id=@id;";

                // The same trigger wrapping as insert, here on the update sync trigger.
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemFiles_update_syncID ON orderItemFiles;");
                    cmdText += " ENABLE TRIGGER orderItemFiles_update_syncID ON orderItemFiles;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@fileName", _fileName);
                cmd.Parameters.AddWithValue("@filePath", _filePath);
                cmd.Parameters.AddWithValue("@IsChapOne", _IsChapOne);
                cmd.Parameters.AddWithValue("@IsSendFromEmail", _IsSendFromEmail);
                cmd.Parameters.AddWithValue("@fileFormat", _fileFormat);
                cmd.Parameters.AddWithValue("@imageWidth", _imageWidth);
                cmd.Parameters.AddWithValue("@imageHeight", _imageHeight);
                cmd.Parameters.AddWithValue("@imageHorizontalResolution", _imageHorizontalResolution);
                cmd.Parameters.AddWithValue("@imageVerticalResolution", _imageVerticalResolution);
                cmd.Parameters.AddWithValue("@imageMode", _imageMode);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                // The stored image comes from the _picture argument, saved as JPEG. With no
                // picture, the column is set to DBNull.
                if (_picture != null)
                {
                    MemoryStream ms = new MemoryStream();
                    // Unlike insert, the image is always encoded as JPEG, and an encoding error is
                    // not caught, so it aborts the update.
                    _picture.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Byte[] data = ms.GetBuffer();
                    cmd.Parameters.AddWithValue("@thumbnail", data);
                }
                else
                    cmd.Parameters.Add("@thumbnail", SqlDbType.Image).Value = DBNull.Value;
                // Unlike insert, the text is stored as given, with no line trimming and no
                // carriage-return removal.
                cmd.Parameters.AddWithValue("@allSpecification", _allSpecification);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
                openConnection();
                int j = cmd.ExecuteNonQuery();

                return j;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.update, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// بروزرسانی مقدار یک ستون به این شرط که ستون دیگر به فلان جزئیات باشد
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                // Column names are matched case-insensitively against orderItemFilesEnum. Only a
                // matched enum name is placed into the SQL text, and an unknown name returns -1
                // without touching the database.
                var setColumn = Enum.GetNames(typeof(orderItemFilesEnum)).FirstOrDefault(f => f.ToLower() == (setColumnName ?? "").ToLower());
                if (setColumn == null)
                    return -1;
                var whereColumn = Enum.GetNames(typeof(orderItemFilesEnum)).FirstOrDefault(f => f.ToLower() == (whereColumnName ?? "").ToLower());
                if (whereColumn == null)
                    return -1;
                // For example, ("isonline", "ORDERITEMID", true, 5) becomes "UPDATE orderItemFiles
                // SET isOnline=@s WHERE orderItemID=@w;" and returns the number of rows changed.
                var cmdText = "UPDATE orderItemFiles SET " + setColumn + "=@s WHERE " + whereColumn + "=@w;";

                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemFiles_update_syncID ON orderItemFiles;");
                    cmdText += " ENABLE TRIGGER orderItemFiles_update_syncID ON orderItemFiles;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);
                // A null value is sent as DBNull. Note that in SQL, "column = NULL" in the WHERE
                // clause matches no rows.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int j = cmd.ExecuteNonQuery();
                return j;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.updateColumnRelateToColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// DELETE
        public bool delete(int _id, bool _disableTrigger = false)
        {
            // Returns true when at least one row was removed, and false when no row had the id,
            // without throwing.
            try
            {
                string cmdText = "DELETE FROM orderItemFiles WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Disables the delete sync trigger in the same batch, and re-enables it after
                    // the statement.
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER orderItemFiles_delete_syncID ON orderItemFiles;");
                    cmdText += " ENABLE TRIGGER orderItemFiles_delete_syncID ON orderItemFiles;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.delete, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// other functions
        public string CreateWatermarkImage(string imagePath, string watermarkText, configurationClass config)
        {
            // Writes two files into DEFAULT_TELEGRAM_TEMP_PATH, the reduced copy and the
            // watermarked result, and returns only the result's path. Failures are logged and
            // rethrown.
            try
            {
                // Output names come from the source file name. For example, "a.tif" becomes
                // "a_watermark.jpg" in the messaging temp folder.
                string watermarkTempPath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermark.jpg");
                // Watermarkتصویر مقصد برای ذخیره تصویر حاوی
                string tempPath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermarkTemp.jpg");
                // با کیفیت نصف 
                using (Image im = Image.FromFile(imagePath))
                {
                    // The image is re-saved at JPEG quality 50 to a temp file, and the watermark
                    // is drawn on that reduced copy.
                    ImageProcessing.SaveJpeg(tempPath, im, 50);
                    // The reduced file is opened again, so the watermark is drawn on the
                    // recompressed pixels. Both using blocks release the file locks that
                    // Image.FromFile holds on the source and on the temp copy.
                    using (Image image = Image.FromFile(tempPath))
                    {
                        ImageProcessing.waterMarkImage(image, watermarkText, watermarkTempPath);

                        return watermarkTempPath;
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.CreateWatermarkImageByPath, exp);
                throw exp;
            }
        }

        /// <summary>
        /// pic stays owned by the caller and is not disposed here. Errors are logged and rethrown.
        /// </summary>
        public string CreateWatermarkImage(Image pic, string imagePath, string watermarkText, configurationClass config)
        {
            try
            {
                string watermarkTempPath = Path.Combine(config.DEFAULT_TELEGRAM_TEMP_PATH, Path.GetFileNameWithoutExtension(imagePath) + "_watermark.jpg");

                // Draws on the given image directly, with no quality reduction, and uses imagePath
                // only to name the output.
                ImageProcessing.waterMarkImage(pic, watermarkText, watermarkTempPath);
                return watermarkTempPath;

            }
            catch (Exception exp)
            {

                ErrorHandler.writeError(classEnum.clsOrderItemFiles, subErrors.CreateWatermarkImage, exp);
                throw exp;
            }
        }
        #endregion

        /// <summary>
        /// Returns a copy that can be edited on its own. Other references, such as the connection
        /// inherited from the base class and the strings, stay shared with the original.
        /// </summary>
        internal orderItemFilesClass Clone()
        {
            // MemberwiseClone shares every reference. The thumbnail is copied and the caches are
            // cleared so that disposing either object never frees an image the other still uses.
            var clone = this.MemberwiseClone() as orderItemFilesClass;
            clone.thumbnail = CloneThumbnail(this.thumbnail);
            clone.thumbnail50 = null;
            clone.thumbnail100 = null;
            // The order item is cloned too, so edits to the clone's order item do not reach the
            // original.
            clone.orderItem = this.orderItem.Clone();
            return clone;
        }

        /// <summary>
        /// Null stays null. Otherwise Image.Clone gives an independent copy that the new owner can
        /// dispose.
        /// </summary>
        private static Image CloneThumbnail(Image image) {
            return image == null ? null : (Image)image.Clone();
        }

        /// <summary>
        /// Called before the thumbnail changes and on Dispose, so a preview of an old image is
        /// never returned.
        /// </summary>
        private void DisposeThumbnailCache() {
            if (thumbnail50 != null) thumbnail50.Dispose();
            if (thumbnail100 != null) thumbnail100.Dispose();
            thumbnail50 = null;
            thumbnail100 = null;
        }

        /// <summary>
        /// Any size other than 50 uses the 100 cache. Cached images are built on first use and live
        /// until the thumbnail changes or the object is disposed. With no thumbnail, the shared
        /// resource image is returned instead of a cached one.
        /// </summary>
        private Image GetCachedThumbnail(int maxPixelSize) {
            // For example, reading THUMBNAIL_50 twice builds one 50-pixel image on the first read
            // and returns that same instance on the second. Callers must not dispose what is
            // returned, since this object or the resource still holds it.
            return thumbnail == null ? Properties.Resources.new_file_md :
                (maxPixelSize == 50 ? thumbnail50 ?? (thumbnail50 = tools.getThumbnailImage(thumbnail, 50)) :
                thumbnail100 ?? (thumbnail100 = tools.getThumbnailImage(thumbnail, 100)));
        }

        #region public properties
        /// <summary>
        /// Selection flag for the UI, with no database column.
        /// </summary>
        public bool CHOOSED { get; set; }
        public int ID { get { return this.id; } set { this.id = value; } }

        public int ORDER_ITEM_ID { get { return this.orderItemID; } set { this.orderItemID = value; } }

        public orderItemsClass ORDER_ITEM { get { return this.orderItem; } set { this.orderItem = value; } }
        /// <summary>
        /// Both captions read through orderItem, and ORDER_CAPTION also dereferences
        /// orderItem.ORDER, so that must be loaded first.
        /// </summary>
        public string ORDER_ITEM_CAPTION { get { return orderItem.CAPTION; } }
        public string ORDER_CAPTION { get { return orderItem.ORDER.CAPTION; } }
        public string FILE_NAME { get { return this.fileName; } set { this.fileName = value; } }

        public string FILE_PATH {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        public bool IS_CHAP_ONE { get { return this.IsChapOne; } set { this.IsChapOne = value; } }

        public bool IS_SEND_FROM_EMAIL { get { return this.IsSendFromEmail; } set { this.IsSendFromEmail = value; } }

        public string FILE_FORMAT { get { return this.fileFormat; } set { this.fileFormat = value; } }

        public decimal IMAGE_WIDTH { get { return this.imageWidth; } set { this.imageWidth = value; } }

        public decimal IMAGE_HEIGHT { get { return this.imageHeight; } set { this.imageHeight = value; } }

        public decimal IMAGE_HORIZONTAL_RESOLUTION { get { return this.imageHorizontalResolution; } set { this.imageHorizontalResolution = value; } }

        public decimal IMAGE_VERTICAL_RESOLUTION { get { return this.imageVerticalResolution; } set { this.imageVerticalResolution = value; } }

        public string IMAGE_MODE { get { return this.imageMode; } set { this.imageMode = value; } }

        /// <summary>
        /// The setter takes ownership of the new image and disposes the old one and both cached
        /// sizes. Assigning the same instance again is a no-op, so the current image is not
        /// disposed while still in use. The getter returns the owned image itself, not a copy, so
        /// callers must not dispose it.
        /// </summary>
        public Image THUMBNAIL {
            // Reading gives the owned image when there is one, and otherwise the shared
            // placeholder resource.
            get { return GetThumbnailResize(0); }
            set {
                if (ReferenceEquals(this.thumbnail, value)) return;
                DisposeThumbnailCache();
                if (this.thumbnail != null) this.thumbnail.Dispose();
                this.thumbnail = value;
            }
        }

        public Image THUMBNAIL_50 {
            get { return GetCachedThumbnail(50); }
        }

        public Image THUMBNAIL_100 {
            get { return GetCachedThumbnail(100); }
        }

        public string ALL_SPECIFICATION { get { return this.allSpecification; } set { this.allSpecification = value; } }
        /// <summary>
        /// Layout position with no database column.
        /// </summary>
        public int xLocation { get; set; }
        public int yLocation { get; set; }
        public decimal WIDTH_CM {
            // Centimetres are pixels divided by dots per inch, times 2.54. For example, 3000 px at
            // 300 dpi gives 25.4 cm. A resolution of zero yields 0 instead of dividing.
            get { return IMAGE_HORIZONTAL_RESOLUTION == 0 ? 0 : imageWidth / IMAGE_HORIZONTAL_RESOLUTION * (decimal)2.54; }
        }
        public decimal HEIGHT_CM {
            // The same conversion vertically. For example, 2400 px at 300 dpi gives 20.32 cm.
            get { return IMAGE_VERTICAL_RESOLUTION == 0 ? 0 : imageHeight / IMAGE_VERTICAL_RESOLUTION * (decimal)2.54; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool HasUsableImageDimensions {
            get {
                // Every value must be positive, and each side must be at most 1,000,000 cm. A
                // decimal overflow in the conversion counts as unusable.
                if (imageWidth <= 0 || imageHeight <= 0 || imageHorizontalResolution <= 0 || imageVerticalResolution <= 0) return false;
                try {
                    var width = WIDTH_CM;
                    var height = HEIGHT_CM;
                    // For example, 3000 by 2400 px at 300 dpi gives 25.4 by 20.32 cm and passes. A
                    // zero resolution already fails at the first check.
                    return width > 0 && height > 0 && width <= 1000000 && height <= 1000000 && width * height > 0;
                }
                catch (OverflowException) { return false; }
            }
        }

        /// <summary>
        /// Set from the inspection result's RequestId in FillFormFileDetails. It is neither stored
        /// in the database nor serialized.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [field: NonSerialized]
        public string ProcessingRequestId { get; private set; }

        /// <summary>
        /// Set from the inspection result's PreviewFailure, and likewise neither stored nor
        /// serialized.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [field: NonSerialized]
        public bool PreviewProcessingFailed { get; private set; }

        public bool IS_ONLINE { get { return this.isOnline; } set { this.isOnline = value; } }

        public string DESCRIPTION { get { return this.description; } set { this.description = value; } }


        public string PLACEHOLDERS { get { return this.placeholders; } set { this.placeholders = value; } }

        public bool UseAsSizeOrigin {
            get { return useAsSizeOrigin; }
            set { useAsSizeOrigin = value; }
        }

        /// <summary>
        /// File.Exists returns false rather than throwing for a null or empty path, a missing file,
        /// or a path the process cannot access. The path may be in its network form.
        /// </summary>
        public bool CheckFilePathExists()
        {
            return File.Exists(this.FILE_PATH);
        }

        public TelegramStatusEnum TELEGRAM_STATUS
        {
            get { return this.TelegramStatus; }
            set { this.TelegramStatus = value; }
        }
        #endregion
        #region IDispose members
        /// <summary>
        /// Frees the cached sizes and the owned thumbnail. The resource placeholder is never stored
        /// in these fields, so it is not disposed here.
        /// </summary>
        public void Dispose() {
            // A second call finds the fields already null and does nothing. Afterwards THUMBNAIL
            // returns the placeholder again.
            DisposeThumbnailCache();
            if (thumbnail != null) thumbnail.Dispose();
            thumbnail = null;
        }
        #endregion

        /// <summary>
        /// Size 0 returns the owned image itself. Any other size returns a new resized image that
        /// the caller must dispose.
        /// </summary>
        public System.Drawing.Image GetThumbnailResize(int maxPixelSize)
        {
            // For example, GetThumbnailResize(200) builds a new image on every call, unlike
            // THUMBNAIL_50 and THUMBNAIL_100, which reuse their cache.
            if (this.thumbnail != null)
                if (maxPixelSize == 0)
                    return this.thumbnail;
                else
                    return tools.getThumbnailImage(this.thumbnail, maxPixelSize);
            else return BELNOREL.ChapyarBT.Properties.Resources.new_file_md;
        }

    }
}
