/*
 * Maps rows of the kala table to kalaClass objects and writes them back. Select and search methods
 * build SQL from GetTableColumns and pass the reader to InitializeVariables, or to getList for
 * many rows. With details on, each item also loads its raste, group, paper size, user and paper
 * through their own selects on the same connection object. Some readers open the connection
 * themselves and some need the caller to open it first. Writes can disable the sync triggers
 * within the same batch, and the multi-step ones run in a TransactionScope. CalculateLat and
 * CalculateRectangles are static layout helpers that tile an area or pack pieces onto sheets.
 */
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using Dapper;
using DapperExtensions;
using Newtonsoft.Json;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Transactions;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each instance owns the con connection inherited from mainDataBase. Items built by getList,
    /// and the related objects loaded in InitializeVariables and init, are handed that same
    /// connection object, so opening or closing it through one of them affects them all. Most
    /// property setters raise PropertyChanged for binding. InitializeVariables mostly writes the
    /// fields directly, which raises nothing, except for the few values it sets through properties.
    /// </summary>
    [Serializable]
    public class kalaClass : mainDataBase, IStoreStuff, ICloneable, INotifyPropertyChanged, IPriorityItem
    {
        private int id;
        private string name;
        private int raste;
        private int groupID;
        private int paperID;
        private string description;
        /// <summary>
        /// vahedType, vahedID and vahedName are stored as separate columns. VAHED_TYPE_STRING
        /// derives a display name from vahedType, and VAHED_NAME_WITH_AMOUNT joins vahedName with
        /// amountInVahed.
        /// </summary>
        private vahedTypeEnum vahedType;
        private int vahedID;
        private string vahedName;
        private int defaultMetraj;
        private int defaultPaperSizeID;
        private decimal defaultWidth;
        private decimal defaultHeight;
        private decimal defaultQty;
        private int deliveryDelay;
        private priceCalcTypeEnum priceCalcType;
        private priceCalcTypeEnum partnerPriceCalcType;
        private decimal pass;
        private string weightPasvand;
        private bool isPaper;
        private string formula;
        private bool isDeleted;
        private int priority;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// userID is written at insert from mainDataBase.GlobalUserID, not from any parameter, and
        /// update leaves the column unchanged.
        /// </summary>
        private int userID;
        private decimal pass3Time;
        private string timeFormula;
        private kalaOrServiceTypeEnum kalaType;
        private bool isEstelam;
        private bool customSize;
        private bool haveToLogStore;
        private vahedPriceCalcTypeForFormulaEnum vahedPriceClacTypeForFormula;
        /// <summary>
        /// This field name starts with a capital letter, like IsShown below, and matches both the
        /// kalaEnum member and the column name used in insert. It is written by insert but is not
        /// part of update.
        /// </summary>
        private bool AddCombinationAfterOrderAdded;
        private bool isPriceShow;
        private int defaultFlow;
        private decimal min_width;
        private decimal max_width;
        private decimal min_height;
        private decimal max_height;
        private decimal min_qty;
        private decimal max_qty;
        private string image_path;
        /// <summary>
        /// imageBytes is derived from kalaImage in InitializeVariables when an image was read, and
        /// copied by reference in init. Setting KalaImage later does not refresh it.
        /// </summary>
        private byte[] imageBytes;
        private Image kalaImage;
        private dimensionGroupType dimension_group_type;

        private bool isLatBased;
        private decimal baseWidth;
        private decimal baseHeight;
        /// <summary>
        /// dimensionThresholdPercent is an int while resolutionThresholdPercent is a decimal.
        /// InitializeVariables reads both with 0 passed as the extra argument to return_Sdr_value.
        /// </summary>
        private int dimensionThresholdPercent;
        private decimal resolutionThresholdPercent;

        private decimal dimensionThresholdValue;
        private decimal resolutionThresholdValue;
        private decimal defaultBaseResolution;
        private ImageColorModeEnum colorMode;
        private bool customQty;
        /// <summary>
        /// cutTemplate holds a decoded Image, while insert and update take the template as a byte
        /// array. Nothing in this class converts one into the other.
        /// </summary>
        private Image cutTemplate;
        private bool showArbitraryFile;
        private bool showSize;
        private bool showQty;
        private bool qtyAllowFloatingPoint;
        private ServiceShowTypeEnum serviceShowType;

        /// <summary>
        /// LatType starts as DimensionBased and is replaced by the latType column in
        /// InitializeVariables. The attribute keeps the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LatTypeEnum LatType { get; set; } = LatTypeEnum.DimensionBased;


        /// <summary>
        /// The related objects start as empty instances, so name properties such as GROUP_NAME have
        /// an object to read before any details are loaded. InitializeVariables fills them in place
        /// through select calls, while init replaces group, paper and user with the source item's
        /// objects.
        /// </summary>
        private groupsClass group = new groupsClass();
        [JsonIgnore]
        private paperClass paper = new paperClass();
        private decimal amountInVahed = 0;
        private defaultPaperSizeClass defaultPaperSize = new defaultPaperSizeClass();
        private decimal weight = 0;
        private usersClass user = new usersClass();
        private bool isCombinedOf = false;
        /// <summary>
        /// IsShown starts true. insert writes the literal 1 into the column instead of binding a
        /// parameter, so every new row is shown.
        /// </summary>
        private bool IsShown = true;
        private rasteTableClass rasteTable = new rasteTableClass();

        /// <summary>
        /// defaultVatPercent is the item's own stored percentage. DefaultVatPercent may return the
        /// global setting instead, so code in this class that needs the item's value reads this
        /// field.
        /// </summary>
        private decimal defaultVatPercent;

        //Constructor

        #region General methods

        public kalaClass() { }
        /// <summary>
        /// Only the connection string is set here; the connection object itself comes from
        /// mainDataBase.
        /// </summary>
        public kalaClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }
        #endregion

        /// <summary>
        /// Fills this instance from the reader. With isSingle, it reads the first row itself.
        /// Otherwise the caller must already have positioned the reader on a row, as getList does.
        /// A reader with no rows leaves the fields untouched, sets a placeholder name and returns
        /// false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                // HasRows is checked before Read, so an empty reader goes to the else branch
                // without the reader being moved.
                if (sdr.HasRows)
                {
                    // When isSingle is false the Read is skipped, because getList has already
                    // advanced the reader in its while loop. Reading again here would skip a row.
                    if (isSingle) sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.name.ToString());
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.groupID.ToString());
                    paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.paperID.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.description.ToString());
                    // The extra 999 argument is passed only for vahedType, priceCalcType and
                    // partnerPriceCalcType. The remaining enum columns, such as kalaType and
                    // colorMode, are read without it.
                    vahedType = (vahedTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.vahedType.ToString(), 999);
                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.vahedID.ToString());
                    vahedName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.vahedName.ToString());
                    amountInVahed = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.amountInVahed.ToString());
                    defaultMetraj = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.defaultMetraj.ToString());
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.defaultPaperSizeID.ToString());
                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.defaultWidth.ToString());
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.defaultHeight.ToString());
                    defaultQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.defaultQty.ToString());
                    deliveryDelay = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.deliveryDelay.ToString());
                    priceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.priceCalcType.ToString(), 999);
                    partnerPriceCalcType = (priceCalcTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.partnerPriceCalcType.ToString(), 999);
                    pass = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.pass.ToString());
                    weight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.weight.ToString());
                    weightPasvand = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.weightPasvand.ToString());
                    isPaper = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isPaper.ToString());
                    formula = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.formula.ToString());
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isDeleted.ToString());
                    // priority is read with 0 passed as the extra argument. insert later adds one
                    // to this value after selectMaxPriority has filled it.
                    priority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.priority.ToString(), 0);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, kalaEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, kalaEnum.modifyDate.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.userID.ToString());
                    pass3Time = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.pass3Time.ToString());
                    timeFormula = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.timeFormula.ToString());
                    isCombinedOf = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isCombinedOf.ToString());
                    kalaType = (kalaOrServiceTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.kalaType.ToString());
                    isEstelam = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isEstelam.ToString());
                    customSize = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.customSize.ToString());
                    haveToLogStore = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.haveToLogStore.ToString());
                    vahedPriceClacTypeForFormula = (vahedPriceCalcTypeForFormulaEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.vahedPriceClacTypeForFormula.ToString());
                    AddCombinationAfterOrderAdded = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.AddCombinationAfterOrderAdded.ToString());
                    isPriceShow = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isPriceShow.ToString());
                    IsShown = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.IsShown.ToString());
                    // The column is default_flow, while the field and the DEFAULTFLOW property
                    // have no underscore. UpdateDefaultFlowByRaste writes the same column for a
                    // whole raste.
                    defaultFlow = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.default_flow.ToString());

                    min_width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.min_width.ToString());
                    max_width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.max_width.ToString());
                    min_height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.min_height.ToString());
                    max_height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.max_height.ToString());

                    min_qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.min_qty.ToString());
                    max_qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.max_qty.ToString());
                    dimension_group_type = (dimensionGroupType)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.dimension_group_type.ToString());

                    image_path = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.image_path.ToString());

                    // Image columns are present only when the query asked for binary columns (see
                    // GetTableColumns); otherwise the image stays null and imageBytes is not
                    // refreshed.
                    kalaImage = (System.Drawing.Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, kalaEnum.imageBytes.ToString());

                    // From here on several values go through properties, such as IsLatBased,
                    // DimensionThresholdValue, ShowArbitraryFile and ShowQty. Each of these raises
                    // PropertyChanged, while the fields assigned above do not.
                    IsLatBased = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.isLatBased.ToString());

                    showSize = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.showSize.ToString());

                    baseWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.baseWidth.ToString(), 0);
                    baseHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.baseHeight.ToString(), 0);
                    resolutionThresholdPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.resolutionThresholdPercent.ToString(), 0);
                    dimensionThresholdPercent = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.dimensionThresholdPercent.ToString(), 0);

                    DimensionThresholdValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.dimensionThresholdValue.ToString(), 0);
                    ResolutionThresholdValue = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.resolutionThresholdValue.ToString(), 0);
                    DefaultBaseResolution = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.defaultBaseResolution.ToString(), 0);

                    colorMode = (ImageColorModeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.colorMode.ToString());

                    customQty = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.customQty.ToString());
                    ShowArbitraryFile = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.showArbitraryFile.ToString());
                    cutTemplate = (System.Drawing.Image)dataBaseUtils.return_Sdr_value(TypeCode.Byte, sdr, kalaEnum.cutTemplate.ToString());
                    serviceShowType = (ServiceShowTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.serviceShowType.ToString());
                    ShowQty = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.showQty.ToString());
                    QtyAllowFloatingPoint = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, kalaEnum.QtyAllowFloatingPoint.ToString());
                    // Summary has an internal setter. The value read is turned into text with
                    // ToString before it is stored.
                    Summary = dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.Summary.ToString()).ToString();
                    LatType = (LatTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.latType.ToString());
                    RoundDimensionToInCM = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaEnum.roundDimensionToInCM.ToString(), 0);
                    // These three columns are named by string literals instead of kalaEnum
                    // members.
                    OfficialStuffId = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, "OfficialStuffId");
                    UseVatPercentInSettings = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, "UseVatPercentInSettings");
                    // The boxed value is unboxed as int and widened to decimal, so a stored 9
                    // becomes 9m. The field is set directly, so DefaultVatPercent shows it only
                    // when UseVatPercentInSettings is false.
                    defaultVatPercent = (decimal)(int)dataBaseUtils.return_Sdr_value(TypeCode.Int16, sdr, "defaultVatPercent", 0);

                    // The byte array is rebuilt from the decoded image rather than read from the
                    // column, and only when an image came back.
                    if (kalaImage != null)
                        imageBytes = tools.ConvertImageToByteArray(kalaImage);
                    // Related objects are each loaded with their own query on this instance's
                    // connection. The paper is loaded only for paper items, so PAPER_NAME refers
                    // to an empty paper object for other items.
                    if (initDetail)
                    {
                        rasteTable.con = con;
                        rasteTable.select(raste);
                        group.con = con;
                        group.select(groupID, true, false);
                        defaultPaperSize.con = con;
                        defaultPaperSize.select(defaultPaperSizeID);
                        user.con = con;
                        user.select(userID);
                        if (isPaper)
                        {
                            paper.con = con;
                            paper.select(paperID);
                        }
                    }

                    return true;
                }
                else
                {
                    // The placeholder name is written while every other field keeps its earlier
                    // value. The priority step in insert depends on this: with no rows found,
                    // priority stays what it was.
                    name = "نامعین";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the kala_InitializeVariables code and rethrown. getList
                // and the select methods then log the same failure again under their own codes.
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_InitializeVariables, ex);
                throw ex;
            }
        }
        #region select

        /// <summary>
        /// Loads only id and name for each item in a group, so every other field keeps its default
        /// and no related objects are loaded. The connection is opened here and closed after the
        /// reader, and the query sets no ORDER BY.
        /// </summary>
        public List<kalaClass> GetListForDropDown(int groupID)
        {
            List<kalaClass> returnObjects = new List<kalaClass>();
            string command = string.Format("SELECT id,name  FROM kala WHERE groupID = {0}", groupID);
            SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
            openConnection();
            SqlDataReader sdr = sqlCommand.ExecuteReader();
            while (sdr.Read())
            {
                kalaClass kc = new kalaClass();
                kc.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaEnum.id.ToString());
                kc.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaEnum.name.ToString());

                returnObjects.Add(kc);
            }
            // The reader is closed before closeConnection. Nothing in this method catches or logs
            // errors, unlike the other selects.
            sdr.Close();
            closeConnection();
            return returnObjects;

        }

        /// <summary>
        /// Reads every remaining row into a new item that shares this connection. The cancellation
        /// token is checked before each row. A null or empty reader gives an empty list.
        /// </summary>
        public List<kalaClass> getList(SqlDataReader sdr, bool initDetail = true, CancellationToken cancellation = default(CancellationToken))
        {
            List<kalaClass> objects = new List<kalaClass>();
            try
            {
                // A null reader is accepted, which covers the search methods that return null
                // after an error.
                if (sdr != null && sdr.HasRows)
                {
                    int index = 0;
                    while (sdr.Read())
                    {
                        // Cancellation is checked after Read has moved to the next row and before
                        // that row is copied. A cancelled call throws OperationCanceledException,
                        // which the catch below logs and rethrows.
                        cancellation.ThrowIfCancellationRequested();
                        index++;
                        kalaClass obj = new kalaClass();
                        // Each item shares this connection. With initDetail true,
                        // InitializeVariables then makes four more select calls per row, or five
                        // for paper items, so passing false keeps a large list to the single
                        // query.
                        obj.con = con;
                        obj.InitializeVariables(sdr, false, initDetail);
                        objects.Add(obj);
                    }
                }
                return objects;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Works like getList with no cancellation token. A failure is logged twice: once inside
        /// getList and once here under kala_getList2.
        /// </summary>
        public List<kalaClass> GetList(SqlDataReader sdr, bool initDetail = true)
        {
            try
            {
                return getList(sdr, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_getList2, ex);
                throw ex;
            }
        }

        /// <summary>
        /// An IStoreStuff that is not a kalaClass becomes null through the as cast. The overload
        /// below then throws when it reads the null item's fields, and the error is logged here and
        /// rethrown.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            try
            {
                init(iss as kalaClass);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_init, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies the fields of kalaC, sharing its related objects, and then reloads the raste
        /// table and group from the database for the copied ids.
        /// </summary>
        public void init(kalaClass kalaC)
        {
            // Each assignment goes through a property setter, so every copied value raises
            // PropertyChanged. Some fields are not assigned here and keep their current values,
            // among them isLatBased, baseWidth, baseHeight, colorMode, the threshold values,
            // showSize, showQty, showArbitraryFile and useVatPercentInSettings.
            ID = kalaC.id;
            NAME = kalaC.name;
            RASTE = kalaC.raste;
            GROUP_ID = kalaC.groupID;
            PAPER_ID = kalaC.paperID;
            DESCRIPTION = kalaC.description;
            VAHED_TYPE = kalaC.vahedType;
            VAHED_ID = kalaC.vahedID;
            VAHED_NAME = kalaC.vahedName;
            AMOUNT_IN_VAHED = kalaC.amountInVahed;
            DEFAULT_METRAJ = kalaC.defaultMetraj;
            DEFAULT_PAPER_SIZE_ID = kalaC.defaultPaperSizeID;
            DEFAULT_WIDTH = kalaC.defaultWidth;
            DEFAULT_HEIGHT = kalaC.defaultHeight;
            DEFAULT_QTY = kalaC.defaultQty;
            DELIVERY_DELAY = kalaC.deliveryDelay;
            PRICE_CALC_TYPE = kalaC.priceCalcType;
            PARTNER_PRICE_CALC_TYPE = kalaC.partnerPriceCalcType;
            PASS = kalaC.pass;
            WEIGHT = kalaC.weight;
            IS_PAPER = kalaC.isPaper;
            FORMULA = kalaC.formula;
            IS_DELETED = kalaC.isDeleted;
            PRIORITY = kalaC.priority;
            ENTRY_DATE = kalaC.entryDate;
            MODIFY_DATE = kalaC.modifyDate;
            USER_ID = kalaC.userID;
            // GROUP, PAPER and USER take the source item's objects by reference, so later changes
            // made through either item show in both.
            GROUP = kalaC.group;
            PAPER = kalaC.paper;
            USER = kalaC.user;
            WEIGHT_PASVAND = kalaC.weightPasvand;
            PASS3_TIME = kalaC.pass3Time;
            TIME_FORMULA = kalaC.timeFormula;
            IS_COMBINED_OF = kalaC.isCombinedOf;
            KALA_TYPE = kalaC.kalaType;
            IS_ESTELAM = kalaC.isEstelam;
            CUSTOM_SIZE = kalaC.customSize;
            HAVE_TO_LOG_STORE = kalaC.haveToLogStore;
            VAHED_PRICE_CALC_TYPE_FOR_FORMULA = kalaC.vahedPriceClacTypeForFormula;
            ADD_COMBINATION_AFTER_ORDER_ADDED = kalaC.AddCombinationAfterOrderAdded;
            IS_PRICE_SHOW = kalaC.isPriceShow;
            IS_SHOWN = kalaC.IsShown;
            DEFAULTFLOW = kalaC.defaultFlow;
            Min_width = kalaC.min_width;
            Max_width = kalaC.max_width;
            Min_height = kalaC.min_height;
            Max_height = kalaC.max_height;
            Min_qty = kalaC.min_qty;
            Max_qty = kalaC.max_qty;
            Dimension_group_type = kalaC.dimension_group_type;
            imageBytes = kalaC.imageBytes;
            image_path = kalaC.image_path;
            customQty = kalaC.customQty;
            cutTemplate = kalaC.cutTemplate;

            ServiceShowType = kalaC.ServiceShowType;
            Summary = kalaC.Summary;
            LatType = kalaC.LatType;
            RoundDimensionToInCM = kalaC.RoundDimensionToInCM;

            // RASTE_TABLE is not copied from the source but reloaded on this instance's
            // connection. Because group now refers to the source item's object, setting its con
            // and reselecting it also changes the object the source item holds.
            RASTE_TABLE.con = con;
            RASTE_TABLE.select(RASTE, false);
            group.con = con;
            group.select(groupID, false, false);
        }

        /// <summary>
        /// Loads one item by id, optionally also requiring columnName to equal columnValue and
        /// isDeleted to equal _isDelete (-1 skips that filter). The connection stays open when
        /// _dontClose is set.
        /// </summary>
        public bool selectByID_Column(int _id, bool initDetail = true, bool _dontClose = false, string columnName = "", object columnValue = null, int _isDelete = -1, bool has_binary_columns = false)
        {
            // The reader is closed before the finally block runs. With _dontClose the connection
            // stays open, so the caller can reuse it.
            try
            {
                // With the defaults, the text is SELECT with the column list FROM kala WHERE
                // id=@id. columnName is appended as given. When _isDelete is not -1, its value is
                // written into the text as a number.
                string command = "SELECT " + GetTableColumns(has_binary_columns) + " FROM kala WHERE id=@id " +
                    (columnName != "" ? " AND " + columnName + "=@cv " : "") +
                    (_isDelete != -1 ? " AND isDeleted = " + _isDelete.ToString() : "");

                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                if (columnName != "")
                {
                    sqlCommand.Parameters.AddWithValue("@cv", columnValue);
                }
                openConnection();
                SqlDataReader sdr = sqlCommand.ExecuteReader();
                // isSingle is true, so InitializeVariables reads the first row itself. Any further
                // rows matched by the filter are ignored.
                bool StateRes = InitializeVariables(sdr, true, initDetail);
                sdr.Close();
                return StateRes;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_select, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }

        /// <summary>
        /// Plain select leaves the binary columns out, so KalaImage and CutTemplate come back
        /// empty. selectWithBinaryColumn loads them, which matters before calling update, because
        /// update clears the stored image when it is given null bytes.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                return selectByID_Column(_id, initDetail, _dontClose, "", null, -1, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_select2, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Errors here are logged with the general writeError overload, without a class or
        /// sub-error code.
        /// </summary>
        public bool selectWithBinaryColumn(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {


                return selectByID_Column(_id, initDetail, _dontClose, "", null, -1, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Does not open the connection; the caller must open it and close the reader, as
        /// GetListAll does. Rows come back in priority order.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                // An _isDelete of -1 returns deleted and live rows alike. Any other value is
                // written in as the isDeleted filter; for example, 0 gives live rows only.
                string command = "SELECT " + GetTableColumns(false) + " FROM kala WHERE 1=1 " +
                    (_isDelete != -1 ? " AND isDeleted=" + _isDelete.ToString() : "") +
                    " ORDER BY " + kalaEnum.priority.ToString();

                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                return sqlCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectAll, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the connection before selectAll, which does not open it, and closes it in finally
        /// after getList has read every row. With _initDetails true, the related selects run on the
        /// same open connection.
        /// </summary>
        public List<kalaClass> GetListAll(int _isDelete = -1, bool _initDetails = true)
        {
            try
            {
                openConnection();
                List<kalaClass> list = getList(selectAll(_isDelete), _initDetails);
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectAll2, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Matches the search text against "name - description", with null parts treated as empty.
        /// The connection must already be open, and any error gives null instead of a reader.
        /// </summary>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {
            try
            {
                // A row named A with a NULL description is matched as "A - ". The separator is
                // part of the compared text, so a pattern can span the end of the name and the
                // start of the description.
                string command = "SELECT " + GetTableColumns(false) + " FROM kala WHERE CONCAT(ISNULL(" + kalaEnum.name.ToString() + ",''),' - ',ISNULL(" + kalaEnum.description.ToString() + ",'')) LIKE @search " +
                    (_isDelete != -1 ? " AND isDeleted=" + _isDelete.ToString() : "") +
                    " ORDER BY " + kalaEnum.priority.ToString();

                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@search", (_search.replaceACharWithPercent(true)));
                return sqlCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_search, ex);
                // Returning null instead of throwing means a caller that passes the result to
                // getList gets an empty list, since getList treats a null reader as having no
                // rows.
                return null;
            }
        }

        /// <summary>
        /// Runs the Kala_Search procedure; -1 in PropertyID, Raste or Group is passed through as
        /// given.
        /// </summary>
        public DataTable searchWithObjectProperty(string _search, int SearchID, KalaStateEnum _kalaState, int PropertyID = -1, int Raste = -1, int Group = -1, kalaOrServiceTypeEnum KalaType = kalaOrServiceTypeEnum.Initiator)
        {

            // If the command's connection is closed, SqlDataAdapter.Fill opens it and closes it
            // again afterwards. This method itself calls neither openConnection nor
            // closeConnection.
            try
            {


                SqlCommand sqlCommand = GetSqlCommand("Kala_Search", CommandType.Text);
                // GetSqlCommand is called with Text and the type is switched to StoredProcedure
                // afterwards, so Kala_Search runs as a procedure name.
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@SearchTxt", (_search.replaceACharWithPercent(true)));
                sqlCommand.Parameters.AddWithValue("@SearchID", SearchID);
                sqlCommand.Parameters.AddWithValue("@Status", _kalaState);
                sqlCommand.Parameters.AddWithValue("@PropertyID", PropertyID);
                sqlCommand.Parameters.AddWithValue("@Raste", Raste);
                sqlCommand.Parameters.AddWithValue("@Group", Group);
                sqlCommand.Parameters.AddWithValue("@KalaType", KalaType);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);

                return dataTable;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_searchWithObjectProperty, ex);
                throw ex;
            }
        }

        /// <summary>
        /// UnKnown means items that are both not deleted and shown; All applies no state filter.
        /// </summary>
        public SqlDataReader search(string _search, KalaStateEnum _kalaState)
        {
            try
            {
                string command = "SELECT " + GetTableColumns(false) + " FROM kala WHERE CONCAT(ISNULL(" + kalaEnum.name.ToString() + ",''),' - ',ISNULL(" + kalaEnum.description.ToString() + ",'')) LIKE @search ";
                // A value matched by none of the cases adds no filter, the same as All.
                switch (_kalaState)
                {
                    case KalaStateEnum.UnKnown:
                        // This case tests both flags, while JustDeleted and JustNotShow each test
                        // only one. A deleted but shown item therefore appears under JustDeleted
                        // and not here.
                        command += " AND isDeleted = 0 AND IsShown = 1 ";
                        break;
                    case KalaStateEnum.JustDeleted:
                        command += " AND isDeleted=1 ";
                        break;
                    case KalaStateEnum.JustNotShow:
                        command += " AND IsShown=0 ";
                        break;
                    case KalaStateEnum.All:
                        break;
                }
                // Results are sorted by priority ascending, like selectAll and the other search
                // overload.
                command += " ORDER BY " + kalaEnum.priority.ToString();
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@search", (_search.replaceACharWithPercent(true)));
                return sqlCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_searchWithObjectProperty, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the non-deleted item with the highest priority. It returns false when there is
        /// none or on error.
        /// </summary>
        public bool selectMaxPriority(bool _initDetail = true)
        {
            // InitializeVariables overwrites every field of this instance, including id and name,
            // with the top item's values. insert calls this on itself and then reads priority.
            try
            {
                // The highest priority is the largest number, since the order is DESC. Top(1)
                // keeps one row, and deleted items are excluded.
                string command = "SELECT Top(1) " + GetTableColumns(false) + " FROM kala WHERE " + kalaEnum.isDeleted.ToString() + "=0 ORDER BY priority DESC";
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                openConnection();
                SqlDataReader sdr = sqlCommand.ExecuteReader();
                bool StateRes = InitializeVariables(sdr, true, _initDetail);
                return StateRes;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectMaxPriority, ex);
                // Errors are logged and give false, which is also the result for an empty table.
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns 0 when the id is not found or on error.
        /// </summary>
        public int selectPriority(int id)
        {
            try
            {
                string command = $"SELECT Priority FROM kala WHERE id={id}";
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                openConnection();
                object scalar = sqlCommand.ExecuteScalar();
                // A NULL priority comes back as DBNull rather than null, so the int cast throws,
                // and the catch turns that case into 0 as well.
                return scalar != null ? (int)scalar : 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectMaxPriority, ex);
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns 0 for an empty table and 1 on error.
        /// </summary>
        public int selectMaxID()
        {
            try
            {
                // isnull turns the MAX of an empty table into 0.
                string command = "SELECT isnull(max(id),0)  FROM kala ";
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                openConnection();
                var res = sqlCommand.ExecuteScalar();
                return res.ToInt();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectMaxID, ex);
                // The error result is 1 rather than 0, so it differs from the empty-table result.
                return 1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Unlike selectAll, this opens the connection itself and leaves it open for the returned
        /// reader; the caller closes both. The clauses are added in WHERE, GROUP BY, ORDER BY
        /// order, and an error gives null.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string command = "SELECT " + GetTableColumns(false) + " FROM kala WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                if (columnName != "") sqlCommand.Parameters.AddWithValue("@cn", value);
                openConnection();
                return sqlCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_selectRelToColumn, ex);
                return null;
            }
        }

        #endregion
        #region manipuldate
        /// <summary>
        /// The id is supplied by the caller and written into the id column. baseHeight comes before
        /// baseWidth in this parameter list, the reverse of the column list, so callers pass height
        /// first.
        /// </summary>
        public int insert(
            int _id, string _name, int _raste, int _groupID, int _paperID, string _description, vahedTypeEnum _vahedType, int _vahedID,
            string _vahedName, decimal _amountInVahed, int _defaultMetraj, int _defaultPaperSizeID, decimal _defaultWidth,
            decimal _defaultHeight, decimal _defaultQty, int _deliveryDelay, priceCalcTypeEnum _priceCalcType,
            priceCalcTypeEnum _partnerPriceCalcType, decimal _pass, decimal _weight, string _weightPasvand, bool _isPaper,
            string _formula, decimal _pass3Time, string _timeFormula,
            bool _isCombinedOf, kalaOrServiceTypeEnum _kalaType, bool _isEstelam, bool _customSize, bool _customQty, bool _haveToLogStore,
            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, bool _AddCombinationAfterOrderAdded,
            bool _isPriceShow, decimal min_width, decimal max_width, decimal min_height, decimal max_height, decimal min_qty, decimal max_qty
            , dimensionGroupType dimension_group_type, string image_path, byte[] imageBytes, bool isLatBase, float baseHeight, float baseWidth,
            int _dimensionThresholdPercent, decimal _resolutionThresholdPercent, ImageColorModeEnum _colorMode, byte[] _cutTemplate,
            bool _showArbitraryFile, bool _showSize, bool _showQty, ServiceShowTypeEnum _serviceShowType, decimal _defaultBaseResolution, decimal _resolutionThresholdvalue, decimal _dimensionThresholdvalue, bool _qtyAllowFloatingPoint
            , string summary, LatTypeEnum latType, decimal roundDimensionToInCM, string officialStuffId, bool useVatPercentInSettings, decimal defaultVatPercent, bool _disableTrigger = false)
        {
            try
            {
                // isDeleted is bound to the constant 0 and IsShown is the literal 1. priority,
                // entryDate, modifyDate and userID are computed in this method rather than passed
                // in.
                string command =
                $"INSERT INTO kala (id,name,raste,groupID,paperID,description,vahedType,vahedID,vahedName,amountInVahed,defaultMetraj,defaultPaperSizeID,defaultWidth,defaultHeight,defaultQty,deliveryDelay," +
                $"priceCalcType,partnerPriceCalcType,pass,weight,weightPasvand,isPaper,formula,isDeleted,priority,entryDate,modifyDate,userID,pass3Time,timeFormula,isCombinedOf,kalaType," +
                $"isEstelam,customSize,haveToLogStore,vahedPriceClacTypeForFormula,AddCombinationAfterOrderAdded,isPriceShow,IsShown,min_width,max_width,min_height,max_height,min_qty,max_qty," +
                $"dimension_group_type,image_path,imageBytes, isLatBased,baseWidth, baseHeight,DimensionThresholdPercent, ColorMode, ResolutionThresholdPercent,customQty,cutTemplate," +
                $"showArbitraryFile,ShowSize,ServiceShowType,resolutionThresholdvalue ,defaultBaseResolution , dimensionThresholdvalue,showQty,qtyAllowFloatingPoint, summary, latType, roundDimensionToInCM, officialStuffId, useVatPercentInSettings, defaultVatPercent) VALUES " +
                $"(@id,@name,@raste,@groupID,@paperID,@description,@vahedType,@vahedID,@vahedName,@amountInVahed,@defaultMetraj,@defaultPaperSizeID,@defaultWidth,@defaultHeight,@defaultQty,@deliveryDelay,@priceCalcType,@partnerPriceCalcType,@pass,@weight,@weightPasvand,@isPaper,@formula,@isDeleted,@priority,@entryDate,@modifyDate,@userID,@pass3Time,@timeFormula,@isCombinedOf,@kalaType,@isEstelam,@customSize,@haveToLogStore,@vahedPriceClacTypeForFormula,@AddCombinationAfterOrderAdded,@isPriceShow,1,@min_width,@max_width,@min_height,@max_height,@min_qty,@max_qty,@dimension_group_type,@image_path,@imageBytes, @isLatBased,@baseWidth, @baseHeight, @dimensionThresholdPercent, @colorMode, @resolutionThresholdPercent,@customQty,@cutTemplate, @showArbitraryFile,@ShowSize,@ServiceShowType,@resolutionThresholdvalue ,@defaultBaseResolution , @dimensionThresholdvalue,@showQty,@qtyAllowFloatingPoint, @summary, @latType, @roundDimensionToInCM, @officialStuffId, @useVatPercentInSettings, @defaultVatPercent);";


                // The sync trigger is switched off and on again within the same batch, so only
                // this statement runs without it.
                if (_disableTrigger)
                {
                    // The sync trigger is switched off and on again within the same batch, so only
                    // this statement runs without it.
                    command = command.Insert(0, " DISABLE TRIGGER kala_insert_syncID ON kala;");
                    command += " ENABLE TRIGGER kala_insert_syncID ON kala;";
                }

                // Parameters are matched by name, so their order need not follow the column list.
                // Every @name in the text still needs exactly one Add, or the server rejects the
                // batch.
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@dimensionThresholdPercent", _dimensionThresholdPercent);
                sqlCommand.Parameters.AddWithValue("@colorMode", _colorMode);
                sqlCommand.Parameters.AddWithValue("@resolutionThresholdPercent", _resolutionThresholdPercent);

                sqlCommand.Parameters.AddWithValue("@raste", _raste);
                sqlCommand.Parameters.AddWithValue("@groupID", _groupID);
                sqlCommand.Parameters.AddWithValue("@paperID", _paperID);
                sqlCommand.Parameters.AddWithValue("@description", _description);
                // vahedType and the two price calculation types are cast to int before binding.
                sqlCommand.Parameters.AddWithValue("@vahedType", (int)_vahedType);
                sqlCommand.Parameters.AddWithValue("@vahedID", _vahedID);
                sqlCommand.Parameters.AddWithValue("@vahedName", _vahedName);
                sqlCommand.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                sqlCommand.Parameters.AddWithValue("@defaultMetraj", _defaultMetraj);
                sqlCommand.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                sqlCommand.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                sqlCommand.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                sqlCommand.Parameters.AddWithValue("@defaultQty", _defaultQty);
                sqlCommand.Parameters.AddWithValue("@deliveryDelay", _deliveryDelay);
                sqlCommand.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                sqlCommand.Parameters.AddWithValue("@partnerPriceCalcType", (int)_partnerPriceCalcType);
                sqlCommand.Parameters.AddWithValue("@pass", _pass);
                sqlCommand.Parameters.AddWithValue("@weight", _weight);
                sqlCommand.Parameters.AddWithValue("@weightPasvand", _weightPasvand);
                sqlCommand.Parameters.AddWithValue("@isPaper", _isPaper);
                sqlCommand.Parameters.AddWithValue("@formula", _formula);
                sqlCommand.Parameters.AddWithValue("@isDeleted", 0);
                sqlCommand.Parameters.AddWithValue("@ShowSize", _showSize);
                sqlCommand.Parameters.AddWithValue("@ServiceShowType", _serviceShowType);
                sqlCommand.Parameters.AddWithValue("@resolutionThresholdvalue", _resolutionThresholdvalue);
                sqlCommand.Parameters.AddWithValue("@defaultBaseResolution", _defaultBaseResolution);
                sqlCommand.Parameters.AddWithValue("@dimensionThresholdvalue", _dimensionThresholdvalue);
                sqlCommand.Parameters.AddWithValue("@showQty", _showQty);
                sqlCommand.Parameters.AddWithValue("@qtyAllowFloatingPoint", _qtyAllowFloatingPoint);
                sqlCommand.Parameters.AddWithValue("@summary", summary);

                // Without image bytes, the path is stored as empty, so a path is never kept
                // without its image.
                if (imageBytes != null)
                {
                    sqlCommand.Parameters.AddWithValue("@image_path", image_path);
                    sqlCommand.Parameters.AddWithValue("@imageBytes", imageBytes);
                }
                else
                {
                    sqlCommand.Parameters.AddWithValue("@image_path", "");
                    sqlCommand.Parameters.Add("@imageBytes", SqlDbType.VarBinary).Value = DBNull.Value;

                }
                // Loads the highest priority among non-deleted items into this instance's fields;
                // the new item is placed one above it. With no such items, priority keeps its
                // current value.
                selectMaxPriority(false);
                // For example, if the highest live priority is 12, the new item gets 13. On an
                // empty table a fresh instance still holds 0, so the new item gets 1. A reused
                // instance that was already loaded starts from that item's priority instead.
                sqlCommand.Parameters.AddWithValue("@priority", priority + 1);
                // Entry and modify dates come from the server clock, not the client clock, so the
                // two always match at insert.
                DateTime serverDateTime = dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30);
                sqlCommand.Parameters.AddWithValue("@entryDate", serverDateTime);
                sqlCommand.Parameters.AddWithValue("@modifyDate", serverDateTime);
                // userID comes from the static GlobalUserID, not from a parameter.
                sqlCommand.Parameters.AddWithValue("@userID", mainDataBase.GlobalUserID);
                sqlCommand.Parameters.AddWithValue("@pass3Time", _pass3Time);
                sqlCommand.Parameters.AddWithValue("@timeFormula", _timeFormula);
                sqlCommand.Parameters.AddWithValue("@isCombinedOf", _isCombinedOf);
                sqlCommand.Parameters.AddWithValue("@kalaType", _kalaType);
                sqlCommand.Parameters.AddWithValue("@isEstelam", _isEstelam);
                sqlCommand.Parameters.AddWithValue("@customSize", _customSize);
                sqlCommand.Parameters.AddWithValue("@haveToLogStore", _haveToLogStore);
                sqlCommand.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                sqlCommand.Parameters.AddWithValue("@AddCombinationAfterOrderAdded", _AddCombinationAfterOrderAdded);
                sqlCommand.Parameters.AddWithValue("@isPriceShow", _isPriceShow);

                sqlCommand.Parameters.AddWithValue("@min_width", min_width);
                sqlCommand.Parameters.AddWithValue("@max_width", max_width);
                sqlCommand.Parameters.AddWithValue("@min_height", min_height);
                sqlCommand.Parameters.AddWithValue("@max_height", max_height);

                sqlCommand.Parameters.AddWithValue("@min_qty", min_qty);
                sqlCommand.Parameters.AddWithValue("@max_qty", max_qty);
                sqlCommand.Parameters.AddWithValue("@dimension_group_type", dimension_group_type);

                sqlCommand.Parameters.AddWithValue("@isLatBased", isLatBase);
                sqlCommand.Parameters.AddWithValue("@baseWidth", baseWidth);
                sqlCommand.Parameters.AddWithValue("@baseHeight", baseHeight);
                sqlCommand.Parameters.AddWithValue("@customQty", _customQty);

                sqlCommand.Parameters.AddWithValue("@showArbitraryFile", _showArbitraryFile);
                // latType is cast to int, which matches how InitializeVariables reads it back as
                // Int32.
                sqlCommand.Parameters.AddWithValue("@latType", (int)latType);

                //اصلاح ابعاد
                sqlCommand.Parameters.AddWithValue("@roundDimensionToInCM", roundDimensionToInCM);

                sqlCommand.Parameters.AddWithValue("@officialStuffId", officialStuffId);


                sqlCommand.Parameters.AddWithValue("@useVatPercentInSettings", useVatPercentInSettings);
                sqlCommand.Parameters.AddWithValue("@defaultVatPercent", defaultVatPercent);

                // A null template is bound as a VarBinary parameter set to DBNull, so the column
                // receives NULL.
                if (_cutTemplate != null)
                {
                    sqlCommand.Parameters.AddWithValue("@cutTemplate", _cutTemplate);
                }
                else
                {
                    sqlCommand.Parameters.Add("@cutTemplate", SqlDbType.VarBinary).Value = DBNull.Value;
                }

                // selectMaxPriority closed the connection in its finally block, so it is opened
                // again here before the insert runs.
                openConnection();
                // A DBNull result maps to -1.
                object objAutoId = sqlCommand.ExecuteScalar();
                int _autoId = objAutoId == DBNull.Value ? -1 : Convert.ToInt32(objAutoId);

                return _autoId;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// isCombinedOf and AddCombinationAfterOrderAdded are not parameters here, so they are left
        /// unchanged along with the columns listed below. baseHeight again precedes baseWidth in
        /// the signature.
        /// </summary>
        public int update(
            int _id, string _name, int _raste, int _groupID, int _paperID, string _description, vahedTypeEnum _vahedType, int _vahedID,
            string _vahedName, decimal _amountInVahed, int _defaultMetraj, int _defaultPaperSizeID, decimal _defaultWidth,
            decimal _defaultHeight, decimal _defaultQty, int _deliveryDelay, priceCalcTypeEnum _priceCalcType,
            priceCalcTypeEnum _partnerPriceCalcType, decimal _pass, decimal _weight, string _weightPasvand, bool _isPaper,
            string _formula, decimal _pass3Time, string _timeFormula,
            kalaOrServiceTypeEnum _kalaType, bool _isEstelam, bool _customSize, bool _customQty, bool _haveToLogStore,
            vahedPriceCalcTypeForFormulaEnum _vahedPriceClacTypeForFormula, bool _isPriceShow, decimal min_width,
            decimal max_width, decimal min_height, decimal max_height, decimal min_qty, decimal max_qty
            , dimensionGroupType dimension_group_type, string image_path, byte[] imageBytes, bool isLatBased, float baseHeight, float baseWidth,
            int _dimensionThresholdPercent, decimal _resolutionThresholdPercent, ImageColorModeEnum _colorMode, byte[] _cutTemplate,
            bool _showArbitraryFile, bool _showSize, bool _showQty, ServiceShowTypeEnum _serviceShowType, decimal _defaultBaseResolution, decimal _resolutionThresholdvalue, decimal _dimensionThresholdvalue, bool _qtyAllowFloatingPoint,
            string summary,
            LatTypeEnum latType, decimal roundDimensionToInCM, string officialStuffId, bool useVatPercentInSettings,
            decimal defaultVatPercent,
            bool _disableTrigger = false)
        {
            try
            {
                // id, entryDate, userID, isDeleted, priority and IsShown are not changed here.
                // Priority and visibility are changed only through updatePriority and
                // updateColumn.
                string command = $@"
                    UPDATE kala SET 
                        name=@name,
                        raste=@raste,
                        groupID=@groupID,
                        paperID=@paperID,
                        description=@description,
                        vahedType=@vahedType,
                        vahedID=@vahedID,
                        vahedName=@vahedName,
                        amountInVahed=@amountInVahed, 
                        defaultMetraj=@defaultMetraj,
                        defaultPaperSizeID=@defaultPaperSizeID,
                        defaultWidth=@defaultWidth, 
                        defaultHeight=@defaultHeight,
                        defaultQty=@defaultQty,
                        deliveryDelay=@deliveryDelay,
                        priceCalcType=@priceCalcType, 
                        partnerPriceCalcType=@partnerPriceCalcType, 
                        pass=@pass,
                        weight=@weight,
                        weightPasvand=@weightPasvand,
                        isPaper=@isPaper,
                        formula=@formula,
                        modifyDate=@modifyDate, 
                        pass3Time=@pass3Time,
                        timeFormula=@timeFormula,
                        kalaType=@kalaType,
                        isEstelam=@isEstelam,
                        customSize=@customSize, 
                        haveToLogStore=@haveToLogStore,
                        vahedPriceClacTypeForFormula=@vahedPriceClacTypeForFormula,
                        isPriceShow=@isPriceShow, 
                        min_width=@min_width,
                        max_width=@max_width,
                        min_height=@min_height,
                        max_height=@max_height,
                        min_qty=@min_qty,
                        max_qty=@max_qty, 
                        dimension_group_type=@dimension_group_type , 
                        image_path =@image_path , 
                        imageBytes=@imageBytes, 
                        isLatBased=@isLatBased,  
                        baseWidth=@baseWidth,
                        baseHeight=@baseHeight,
                        dimensionThresholdPercent=@dimensionThresholdPercent,
                        resolutionThresholdPercent=@resolutionThresholdPercent,
                        colorMode=@colorMode,
                        customQty=@customQty,
                        cutTemplate=@cutTemplate,
                        showArbitraryFile=@showArbitraryFile,
                        ShowSize=@ShowSize,
                        ServiceShowType=@ServiceShowType,
                        [resolutionThresholdvalue]=@resolutionThresholdvalue, 
                        [defaultBaseResolution]=@defaultBaseResolution ,
                        [dimensionThresholdvalue]=@dimensionThresholdvalue,
                        showQty= @showQty,
                        qtyAllowFloatingPoint=@qtyAllowFloatingPoint ,
                        summary = @summary,
                        latType = @latType,
                        roundDimensionToInCM = @roundDimensionToInCM,
                        officialStuffId = @officialStuffId,
                        useVatPercentInSettings = @useVatPercentInSettings,
                        defaultVatPercent = @defaultVatPercent

                      WHERE id=@id;";

                // Uses the same trigger wrapping as insert, here with kala_update_syncID, which
                // updateColumn and UpdateDefaultFlowByRaste also switch off.
                if (_disableTrigger)
                {
                    command = command.Insert(0, " DISABLE TRIGGER kala_update_syncID ON kala;");
                    command += " ENABLE TRIGGER kala_update_syncID ON kala;";
                }

                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@dimensionThresholdPercent", _dimensionThresholdPercent);
                sqlCommand.Parameters.AddWithValue("@resolutionThresholdPercent", _resolutionThresholdPercent);
                sqlCommand.Parameters.AddWithValue("@colorMode", _colorMode);
                sqlCommand.Parameters.AddWithValue("@raste", _raste);
                sqlCommand.Parameters.AddWithValue("@groupID", _groupID);
                sqlCommand.Parameters.AddWithValue("@paperID", _paperID);
                sqlCommand.Parameters.AddWithValue("@description", _description);
                sqlCommand.Parameters.AddWithValue("@vahedType", (int)_vahedType);
                sqlCommand.Parameters.AddWithValue("@vahedID", _vahedID);
                sqlCommand.Parameters.AddWithValue("@vahedName", _vahedName);
                sqlCommand.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                sqlCommand.Parameters.AddWithValue("@defaultMetraj", _defaultMetraj);
                sqlCommand.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                sqlCommand.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                sqlCommand.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                sqlCommand.Parameters.AddWithValue("@defaultQty", _defaultQty);
                sqlCommand.Parameters.AddWithValue("@deliveryDelay", _deliveryDelay);
                sqlCommand.Parameters.AddWithValue("@priceCalcType", (int)_priceCalcType);
                sqlCommand.Parameters.AddWithValue("@partnerPriceCalcType", (int)_partnerPriceCalcType);
                sqlCommand.Parameters.AddWithValue("@pass", _pass);
                sqlCommand.Parameters.AddWithValue("@weight", _weight);
                sqlCommand.Parameters.AddWithValue("@weightPasvand", _weightPasvand);
                sqlCommand.Parameters.AddWithValue("@isPaper", _isPaper);
                sqlCommand.Parameters.AddWithValue("@formula", _formula);
                // modifyDate takes the server clock. entryDate is not in the SET list, so it keeps
                // its insert value.
                sqlCommand.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                sqlCommand.Parameters.AddWithValue("@pass3Time", _pass3Time);
                sqlCommand.Parameters.AddWithValue("@timeFormula", _timeFormula);
                sqlCommand.Parameters.AddWithValue("@kalaType", _kalaType);
                sqlCommand.Parameters.AddWithValue("@isEstelam", _isEstelam);
                sqlCommand.Parameters.AddWithValue("@customSize", _customSize);
                sqlCommand.Parameters.AddWithValue("@haveToLogStore", _haveToLogStore);
                sqlCommand.Parameters.AddWithValue("@vahedPriceClacTypeForFormula", _vahedPriceClacTypeForFormula);
                sqlCommand.Parameters.AddWithValue("@isPriceShow", _isPriceShow);
                sqlCommand.Parameters.AddWithValue("@min_width", min_width);
                sqlCommand.Parameters.AddWithValue("@max_width", max_width);
                sqlCommand.Parameters.AddWithValue("@min_height", min_height);
                sqlCommand.Parameters.AddWithValue("@max_height", max_height);
                sqlCommand.Parameters.AddWithValue("@min_qty", min_qty);
                sqlCommand.Parameters.AddWithValue("@max_qty", max_qty);

                sqlCommand.Parameters.AddWithValue("@dimension_group_type", dimension_group_type);
                sqlCommand.Parameters.AddWithValue("@baseHeight", baseHeight);
                sqlCommand.Parameters.AddWithValue("@baseWidth", baseWidth);
                sqlCommand.Parameters.AddWithValue("@isLatBased", isLatBased);
                sqlCommand.Parameters.AddWithValue("@customQty", _customQty);

                sqlCommand.Parameters.AddWithValue("@showArbitraryFile", _showArbitraryFile);
                sqlCommand.Parameters.AddWithValue("@ShowSize", _showSize);
                sqlCommand.Parameters.AddWithValue("@showQty", _showQty);
                sqlCommand.Parameters.AddWithValue("@qtyAllowFloatingPoint", _qtyAllowFloatingPoint);

                sqlCommand.Parameters.AddWithValue("@ServiceShowType", (int)_serviceShowType);
                sqlCommand.Parameters.AddWithValue("@resolutionThresholdvalue", _resolutionThresholdvalue);
                sqlCommand.Parameters.AddWithValue("@defaultBaseResolution", _defaultBaseResolution);
                sqlCommand.Parameters.AddWithValue("@dimensionThresholdvalue", _dimensionThresholdvalue);
                sqlCommand.Parameters.AddWithValue("@summary", summary);

                sqlCommand.Parameters.AddWithValue("@latType", (int)latType);
                sqlCommand.Parameters.AddWithValue("@roundDimensionToInCM", roundDimensionToInCM);

                sqlCommand.Parameters.AddWithValue("@officialStuffId", officialStuffId);

                sqlCommand.Parameters.AddWithValue("@useVatPercentInSettings", useVatPercentInSettings);
                sqlCommand.Parameters.AddWithValue("@defaultVatPercent", defaultVatPercent);

                // Likewise, a null cut template clears the stored one.
                if (_cutTemplate != null)
                {
                    sqlCommand.Parameters.AddWithValue("@cutTemplate", _cutTemplate);
                }
                else
                {
                    sqlCommand.Parameters.Add("@cutTemplate", SqlDbType.VarBinary).Value = DBNull.Value;
                }

                // Passing null image bytes clears the stored image and path. Callers that only
                // edit other fields must pass the current bytes to keep the image.
                if (imageBytes != null)
                {
                    sqlCommand.Parameters.AddWithValue("@image_path", image_path);
                    sqlCommand.Parameters.AddWithValue("@imageBytes", imageBytes);
                }
                else
                {
                    sqlCommand.Parameters.AddWithValue("@image_path", "");
                    sqlCommand.Parameters.Add("@imageBytes", SqlDbType.VarBinary).Value = DBNull.Value;

                }
                openConnection();
                // The count is 0 when no row has this id, and the method does not treat that as an
                // error.
                int _count = sqlCommand.ExecuteNonQuery();
                return _count;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column on one item. The column name must match a kalaEnum name, ignoring
        /// case; otherwise nothing runs and -1 is returned. A null value is stored as -1. When the
        /// column is isDeleted, the linked logs, combinations and price groups are changed inside
        /// the same transaction, so a failure rolls all of them back.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            // The scope covers the linked cleanup and the final UPDATE. An early return or an
            // exception disposes it without Complete, so the scope is not marked complete.
            using (TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                int res = -1;
                try
                {
                    // The case-insensitive lookup only acts as a gate. The UPDATE text uses
                    // columnName as the caller spelled it.
                    string column = Enum.GetNames(typeof(kalaEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower());
                    if (column == null)
                    {
                        // Returning from inside the using block skips Complete, but no command has
                        // run yet, and finally still calls closeConnection.
                        return -1;
                    }
                    string command = "UPDATE kala SET " + columnName + "=@cn WHERE id=@id;";
                    if (_disableTrigger)
                    {
                        command = command.Insert(0, " DISABLE TRIGGER kala_update_syncID ON kala;");
                        command += " ENABLE TRIGGER kala_update_syncID ON kala;";
                    }
                    SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                    sqlCommand.Parameters.AddWithValue("@id", _id);
                    // A null value is stored as -1 rather than as SQL NULL.
                    if (value == null) value = -1;
                    // Because null became -1 above, a null value for isDeleted converts to true in
                    // Convert.ToBoolean and takes the delete path. false or 0 takes the restore
                    // path.
                    sqlCommand.Parameters.AddWithValue("@cn", value);
                    // This exact-case comparison is what triggers the cascade. A differently cased
                    // "isdeleted" passes the name check above but skips the cascade.
                    if (columnName == kalaEnum.isDeleted.ToString())
                    {
                        //اگر حذف می شود
                        if (Convert.ToBoolean(value))
                        {
                            //log های مرتبط به این کالا حذف می شوند
                            using (kalaLogClass kl = new kalaLogClass())
                            {
                                //ابتدا کالا لاگ های حذف می شوند که اگر کالای مرکبی در حلا حذف شدن است مشکل پیش نیایند
                                kl.deleteRelToColumn(kalaLogEnum.kalaID.ToString(), _id, true);
                                // kalaLogClass and kalaCombinationClass are built with their
                                // parameterless constructors and are not handed this instance's
                                // connection, unlike priceGroupClass below.
                                using (kalaCombinationClass kc = new kalaCombinationClass())
                                {
                                    #region remove IsCombinedOf
                                    // Clears isCombinedOf on each main item whose only component
                                    // is the item being deleted. This must run before the
                                    // combination rows are deleted below, because the query reads
                                    // those rows to find the main items.
                                    string FindCombinedMainKala = @";With cte as (
    SELECT mainKalaID
    FROM kalaCombination
    GROUP BY mainKalaID
    HAVING 
        SUM(CASE WHEN combinedOfKalaID = @id THEN 1 ELSE 0 END) > 0  -- to ensure has a relation with removing kala
        AND COUNT(DISTINCT combinedOfKalaID) = 1)
UPDATE kala set isCombinedOf = 0 WHERE id in (select mainKalaID from cte)
";
                                    SqlCommand sqlCommand_FindCombinedMainKala = GetSqlCommand(FindCombinedMainKala, CommandType.Text);
                                    // For example, main item 7 whose only component is item 5 has
                                    // its isCombinedOf cleared when 5 is deleted. Main item 8
                                    // built from items 5 and 6 has two distinct components and
                                    // keeps the flag.
                                    sqlCommand_FindCombinedMainKala.Parameters.AddWithValue("@id", _id);
                                    openConnection();
                                    sqlCommand_FindCombinedMainKala.ExecuteNonQuery();
                                    #endregion
                                    // Removes only the rows in which the deleted item is a
                                    // component. Rows in which it is the main item stay.
                                    kc.deleteRelToColumn("combinedOfKalaID", _id);
                                }
                            }
                        }
                        // Price groups with ref type 1 for this item follow the flag both ways:
                        // they are hidden on delete and restored on undelete.
                        priceGroupClass pgc = new priceGroupClass();
                        // The price group helper is given this instance's connection object, so
                        // its update uses the same connection as the final UPDATE.
                        pgc.con = con;
                        pgc.updateISDeleteByRefIDrefType(1, _id, Convert.ToBoolean(value), false);
                    }
                    // The column update itself runs last, after the linked cleanup, inside the
                    // same scope.
                    openConnection();
                    res = sqlCommand.ExecuteNonQuery();
                    // Complete is reached only after the column update succeeds. An exception
                    // jumps to the catch, and the scope is disposed uncompleted.
                    transaction.Complete();
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.BUS, subErrors.kala_updateColumn, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
                // This is reached only after a successful UPDATE, so res is that statement's row
                // count, which is 0 when no row has the id.
                return res;
            }
        }

        /// <summary>
        /// Sets default_flow for every item in the given raste and returns the number of rows
        /// changed.
        /// </summary>
        public int UpdateDefaultFlowByRaste(int _Raste, int _FlowID, bool _disableTrigger = false)
        {
            try
            {
                // Every item with the given raste gets the same flow, and items in other rastes
                // are untouched. With no matching rows the result is 0.
                string command = "UPDATE kala SET default_flow = @FlowID  WHERE raste = @raste ";
                if (_disableTrigger)
                {
                    command = command.Insert(0, " DISABLE TRIGGER kala_update_syncID ON kala;");
                    command += " ENABLE TRIGGER kala_update_syncID ON kala;";
                }
                SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@raste", _Raste);
                sqlCommand.Parameters.AddWithValue("@FlowID", _FlowID);
                openConnection();
                return sqlCommand.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Static, with no database access, and only DimensionBased and QuantityBased produce
        /// rectangles. Coordinates start at 0,0 and use whatever length unit the caller passes, so
        /// base and input sizes have to be in the same unit; a base of 100 and an input of 250 are
        /// compared as they stand.
        /// </summary>
        public static Tuple<List<RectangleF>, List<RectangleF>> CalculateLat(LatTypeEnum latType, decimal baseWidth, decimal baseHeight, decimal inputWidth, decimal inputHeight, decimal inputQty)
        {
            List<RectangleF> newMontage = new List<RectangleF>();
            List<RectangleF> newMontageCuts = new List<RectangleF>();
            if (latType == LatTypeEnum.DimensionBased)
            {
                // DimensionBased passes the item's base size as the tile and the input size as the
                // area to cover, with a quantity of 1, so one covering pass is made. Item1 holds
                // the tiles and Item2 holds the single covered area.
                return CalculateRectangles(baseWidth, baseHeight, inputWidth, inputHeight, 1, latType);
            }
            else if (latType == LatTypeEnum.QuantityBased)
            {
                // QuantityBased swaps the roles: the input print becomes the piece and the base
                // size becomes the sheet. The returned tuple is flipped so that Item1 still holds
                // the base-sized rectangles (sheets) and Item2 holds the input-sized rectangles
                // (pieces), the same meaning as in DimensionBased.
                var res = CalculateRectangles(inputWidth, inputHeight, baseWidth, baseHeight, inputQty, latType);
                // For example, 30x20 pieces on a 100x70 sheet with quantity 25 come back as three
                // 70x100 sheets in Item1 and 25 pieces in Item2.
                return new Tuple<List<RectangleF>, List<RectangleF>>(res.Item2, res.Item1);
            }
            // Any other LatType yields two empty lists.
            return new Tuple<List<RectangleF>, List<RectangleF>>(newMontage, newMontageCuts);
        }

        /// <summary>
        /// Lays out rectangles for one of two jobs. In DimensionBased, the first pair is the tile
        /// size and the second pair is the print; it counts the tiles needed to cover the print. In
        /// QuantityBased, the first pair is the print and the second pair is the sheet; it packs
        /// prints onto sheets until inputQty pieces are placed. Any zero dimension returns two
        /// empty lists.
        /// </summary>
        private static Tuple<List<RectangleF>, List<RectangleF>> CalculateRectangles(decimal baseWidth, decimal baseHeight, decimal inputWidth, decimal inputHeight, decimal inputQty, LatTypeEnum latType)
        {
            List<RectangleF> newMontage = new List<RectangleF>();
            List<RectangleF> newMontageCuts = new List<RectangleF>();
            // A zero size would make the decimal divisions below throw DivideByZeroException, so
            // two empty lists are returned first.
            if (baseWidth == 0 || baseHeight == 0 || inputWidth == 0 || inputHeight == 0)
                return new Tuple<List<RectangleF>, List<RectangleF>>(newMontage, newMontageCuts);

            // kalaActualWidth and kalaActualHeight start as the size of the area or sheet and are
            // swapped if the rotated option wins. They set the size of each cut rectangle.
            decimal kalaActualWidth = inputWidth;
            decimal kalaActualHeight = inputHeight;

            //Rectangels based on width and height direct
            decimal optionOne_xRectangles = 0;
            decimal optionOne_yRectangles = 0;

            // DimensionBased rounds up because a partly covered column still needs a whole tile.
            // For example, a 250x120 area with 100x50 tiles gives ceil(2.5)=3 by ceil(2.4)=3,
            // which is 9 tiles.
            if (latType == LatTypeEnum.DimensionBased)
            {
                optionOne_xRectangles = Math.Ceiling(inputWidth / baseWidth);
                optionOne_yRectangles = Math.Ceiling(inputHeight / baseHeight);
            }
            else if (latType == LatTypeEnum.QuantityBased)
            {
                // Floor drops leftover strips that cannot hold a whole piece. With 30x20 pieces on
                // a 100x70 sheet, floor(100/30)=3 by floor(70/20)=3 gives 9 pieces per sheet.
                optionOne_xRectangles = Math.Floor(inputWidth / baseWidth);
                optionOne_yRectangles = Math.Floor(inputHeight / baseHeight);
            }
            decimal optionOne_Rectangles = optionOne_xRectangles * optionOne_yRectangles;

            // Rectangles based on width and base height and base width and height

            decimal optionTwo_xRectangles = 0;
            decimal optionTwo_yRectangles = 0;

            // The second option rotates the area by 90 degrees against the same tile. In the
            // 250x120 example, ceil(120/100)=2 by ceil(250/50)=5 gives 10, so the first option (9)
            // is kept.
            if (latType == LatTypeEnum.DimensionBased)
            {
                optionTwo_xRectangles = Math.Ceiling(inputHeight / baseWidth);
                optionTwo_yRectangles = Math.Ceiling(inputWidth / baseHeight);
            }
            else if (latType == LatTypeEnum.QuantityBased)
            {
                // In the same example, turning the sheet gives floor(70/30)=2 by floor(100/20)=5,
                // which is 10. That beats 9, so the sheet is used as 70x100; this is the 25-piece
                // case traced in the loop below.
                optionTwo_xRectangles = Math.Floor(inputHeight / baseWidth);
                optionTwo_yRectangles = Math.Floor(inputWidth / baseHeight);
            }
            decimal optionTwo_Rectangles = optionTwo_xRectangles * optionTwo_yRectangles;

            // Select the option that produces more rectangles
            if (optionOne_Rectangles == 0) optionOne_Rectangles = latType == LatTypeEnum.DimensionBased ? decimal.MaxValue : decimal.MinValue;
            if (optionTwo_Rectangles == 0) optionTwo_Rectangles = latType == LatTypeEnum.DimensionBased ? decimal.MaxValue : decimal.MinValue;
            // DimensionBased keeps the orientation needing fewer tiles. QuantityBased keeps the
            // one fitting more pieces per sheet. When the rotated option wins, the width and
            // height of the covered area or sheet are swapped so the cut rectangles match the
            // chosen counts.
            if ((latType == LatTypeEnum.DimensionBased && optionTwo_Rectangles < optionOne_Rectangles)
                || (latType == LatTypeEnum.QuantityBased && optionTwo_Rectangles > optionOne_Rectangles))
            {
                // baseWidth and baseHeight themselves are not swapped; the rotation is expressed
                // only by swapping the width and height of the area or sheet.
                optionOne_Rectangles = optionTwo_Rectangles;
                var temp = kalaActualHeight;
                kalaActualHeight = kalaActualWidth;
                kalaActualWidth = temp;
                optionOne_xRectangles = optionTwo_xRectangles;
                optionOne_yRectangles = optionTwo_yRectangles;
            }

            // In QuantityBased, a piece larger than the sheet in both orientations leaves a zero
            // count here. Returning at this point is what keeps the loop below from running
            // forever, since it would never add a piece.
            if (optionOne_yRectangles == 0 || optionOne_xRectangles == 0)
                return new Tuple<List<RectangleF>, List<RectangleF>>(newMontage, newMontageCuts);

            // Calculate the total number of rectangles based on the selected option
            decimal rectanglesNeeded = 0;
            // i counts the cuts made so far and sets each cut's X offset. In QuantityBased, a
            // quantity of 0 or less skips the loop and returns empty lists, while a fractional
            // quantity such as 2.5 places 3 pieces.
            int i = 0;
            decimal actWidthCut = 0;
            // Each pass adds one cut, which is one whole sheet or area, placed to the right of the
            // previous one at X = i * width. It then fills that cut row by row. In the 25-piece
            // example with the rotated 70x100 sheet (2 columns by 5 rows), three sheets are made
            // at X = 0, 70 and 140, and the last sheet holds only 5 pieces.
            while (rectanglesNeeded < inputQty)
            {
                //برش
                actWidthCut = (decimal)i * kalaActualWidth;
                newMontageCuts.Add(new RectangleF() { X = (float)actWidthCut, Y = 0, Width = (float)kalaActualWidth, Height = (float)kalaActualHeight });


                // Rows advance in Y by the tile or piece height, and columns advance in X by its
                // width, offset by the cut's X. Every cut starts at Y = 0.
                for (int rowIndex = 0; rowIndex < optionOne_yRectangles; rowIndex++)
                {
                    for (int colIndex = 0; colIndex < optionOne_xRectangles; colIndex++)
                    {
                        // With positive sizes, DimensionBased reaches the full grid of at least
                        // one tile in the first pass, so the loop ends after one cut. In the
                        // 250x120 example that is 9 tiles of 100x50, spanning 300 by 150 inside a
                        // cut of 250x120.
                        rectanglesNeeded++;

                        newMontage.Add(new RectangleF() { X = (float)actWidthCut + (float)(colIndex * baseWidth), Y = (float)(rowIndex * baseHeight), Width = (float)baseWidth, Height = (float)baseHeight });
                        // Only QuantityBased stops mid-sheet once enough pieces are placed.
                        // DimensionBased always fills the whole grid, so a single pass covers the
                        // area.
                        if (latType == LatTypeEnum.QuantityBased && rectanglesNeeded >= inputQty) break;
                    }
                    // The outer test repeats the inner one, so a break from the inner loop ends
                    // the whole sheet. rectanglesNeeded then fails the while condition, and no
                    // further cut is made.
                    if (latType == LatTypeEnum.QuantityBased && rectanglesNeeded >= inputQty) break;
                }
                i++;
            }
            return new Tuple<List<RectangleF>, List<RectangleF>>(newMontage, newMontageCuts);
        }


        /// <summary>
        /// Moves one item from oldPriority to newPriority and shifts the items in between by one,
        /// so the order stays gap-free. The moving row is first parked at -1 so it is not caught by
        /// the shift. For example, moving 5 to 2 turns priorities 2, 3 and 4 into 3, 4 and 5, and
        /// then the parked row takes 2. All of this runs in one transaction.
        /// </summary>
        public void updatePriority(int oldPriority, int newPriority)
        {
            // If no row holds oldPriority, nothing is parked, yet the rows in between are still
            // shifted. If several rows share it, all of them are parked and all end at
            // newPriority. When the two values are equal, the ELSE branch matches no row, so
            // nothing moves.
            using (TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                try
                {
                    string query = @"UPDATE dbo.kala SET dbo.kala.priority = -1 WHERE dbo.kala.priority = @oldPriority
                                IF @newPriority < @oldPriority
                                    UPDATE dbo.kala SET dbo.kala.priority = dbo.kala.priority + 1 WHERE dbo.kala.priority >= @newPriority AND dbo.kala.priority < @oldPriority
                                ELSE
                                    UPDATE dbo.kala SET dbo.kala.priority = dbo.kala.priority - 1 WHERE dbo.kala.priority > @oldPriority AND dbo.kala.priority <= @newPriority
                                UPDATE dbo.kala SET dbo.kala.priority = @newPriority WHERE dbo.kala.priority = -1";
                    SqlCommand sqlCommand = GetSqlCommand(query, CommandType.Text);
                    sqlCommand.Parameters.Add("@oldPriority", SqlDbType.Int).Value = oldPriority;
                    sqlCommand.Parameters.Add("@newPriority", SqlDbType.Int).Value = newPriority;
                    openConnection();
                    sqlCommand.ExecuteNonQuery();
                    transaction.Complete();
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.BUS, subErrors.kala_updatePriority, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Runs the copy procedure with a 1000-second timeout. Property pricing is always copied.
        /// Any error returns 0 instead of throwing.
        /// </summary>
        public int KalaInsertRelatedStuff(int kalaId, bool copyMode, int userId, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, int copyFromKalaId, System.Boolean CopyProperties = true, System.Boolean copyIntervalPricing = true, System.Boolean CopyFiles = true, System.Boolean CopyCombinedPricing = true, System.Boolean CopyMapingProperty = true)
        {
            try
            {
                // Values are formatted into an exec batch as integers and as 1 or 0 flags. {5} is
                // copyIntervalPricing, {6} CopyProperties goes to @CopytableProperty, {7}
                // CopyFiles to @CopyStuffRelatedFiles, {8} CopyMapingProperty and {9}
                // CopyCombinedPricing. This order differs from the method's parameter order.
                SqlCommand cmd = new SqlCommand(String.Format(@"
exec KalaInsertRelatedStuff 
            @kalaID = {0}, 
            @copyMode = {1}, 
            @userID = {2}, 
            @refType = {3}, 
            @copyFromKalaId = {4}  ,
            @CopyIntervalPricing= {5}  ,
            @CopyPropertyPricing =1,
            @CopytableProperty ={6},
            @CopyStuffRelatedFiles ={7},
            @CopyMapingProperty ={8},
            @CopyCombinedPricing ={9} ",
                                     kalaId,
                                     copyMode ? 1 : 0,
                                     userId,
                                     (int)refType,
                                     copyFromKalaId, copyIntervalPricing ? 1 : 0, CopyProperties ? 1 : 0, CopyFiles ? 1 : 0, CopyMapingProperty ? 1 : 0, CopyCombinedPricing ? 1 : 0));
                // The command is built directly instead of through GetSqlCommand, so the
                // connection is attached here by hand. The 1000-second timeout replaces the
                // SqlCommand default of 30 seconds.
                cmd.Connection = con;
                cmd.CommandTimeout = 1000;
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The exception is neither logged nor rethrown, so a failed copy and a batch
                // reporting no affected rows both return 0.
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Raised by nearly every property setter through NotifyPropertyChanged, and by IS_SHOWN
        /// also through OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This virtual overload is reached only from the private OnPropertyChanged(string), which
        /// only IS_SHOWN calls. NotifyPropertyChanged invokes the event directly, so an override
        /// here does not see the other properties' changes.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Gets the last price up to the default date, using incoming records for buys and outgoing
        /// records for other order types.
        /// </summary>
        public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
        {
            // kl is disposed at the end of the using block. The -1 and new DateTime() arguments
            // are passed to getPriceAkherDore as they stand, and any order type other than buy
            // selects outgoing records.
            try
            {
                using (kalaLogClass kl = new kalaLogClass())
                {
                    decimal price = kl.getPriceAkherDore(
                        _id,
                        -1,
                        new DateTime(),
                        LastOrAvgPriceTypeEnum.Last,
                        _orderType == orderTypeEnum.buy ? VoroodKhoroojEnum.voroodOnly : VoroodKhoroojEnum.KhoroojOnly
                        );
                    return price;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BUS, subErrors.kala_InitializeVariables2, ex);
                throw ex;
            }
        }

        /// <summary>
        /// CallerMemberName would supply the calling property's name, but every setter here passes
        /// the name explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The binary columns are appended only on request, to keep list queries light.
        /// </summary>
        private string GetTableColumns(bool has_binary_columns)
        {
            // Every select that loads whole items takes its column list from here, so a column
            // newly read in InitializeVariables has to be added here as well. Some listed columns,
            // such as defaultAvarezPercent, IsOpening and allowedResolution, are not read by
            // InitializeVariables.
            return @"
[id]
,[name]
,[raste]
,[groupID]
,[paperID]
,[description]
,[vahedType]
,[vahedID]
,[vahedName]
,[amountInVahed]
,[defaultMetraj]
,[defaultPaperSizeID]
,[defaultWidth]
,[defaultHeight]
,[defaultQty]
,[deliveryDelay]
,[priceCalcType]
,[partnerPriceCalcType]
,[pass]
,[weight]
,[weightPasvand]
,[isPaper]
,[formula]
,[isDeleted]
,[priority]
,[entryDate]
,[modifyDate]
,[userID]
,[pass3Time]
,[timeFormula]
,[kalaType]
,[isEstelam]
,[isCombinedOf]
,[customSize]
,[haveToLogStore]
,[vahedPriceClacTypeForFormula]
,[defaultVatPercent]
,[defaultAvarezPercent]
,[defaultConsiderBuyTaxAsHazine]
,[AddCombinationAfterOrderAdded]
,[isPriceShow]
,[IsShown]
,[IsOpening]
,[EstimatedReorderTime]
,[default_flow]
,[image_path]
,[allowedResolution]
,[min_width]
,[min_height]
,[max_width]
,[max_height]
,[min_qty]
,[max_qty]
,[dimension_group_type]
,[limitInRelatedFile]
,[customQty]
,[baseHeight]
,[baseWidth]
,[isLatBased]
,[DimensionThresholdPercent]
,[ColorMode]
,[ResolutionThresholdPercent]
,[ShowArbitraryFile]
,ShowSize
,[serviceShowType]
,resolutionThresholdvalue
,defaultBaseResolution
,dimensionThresholdvalue
,showQty
,qtyAllowFloatingPoint
,summary
,latType
,roundDimensionToInCM
,officialStuffId
,useVatPercentInSettings
" + (has_binary_columns ? @"
,[cutTemplate]
,[imageBytes]
" : "");
        }

        /// <summary>
        /// The input is multiplied by 10 before formatting, so 1.5 is formatted as 15.
        /// </summary>
        public static string GetHumanReadableRoundDimensionTo(decimal input)
        {
            // The formatted length is placed twice inside the brackets, once on each side of the
            // equals sign, after a fixed prefix.
            var humanInput = tools.GetHumanReadableLength((double)(double)input * 10);
            return "[زیر " + humanInput + " = " + humanInput + "]";
        }

        /// <summary>
        /// Rounding applies only when the person allows it and the item has a positive rounding
        /// size.
        /// </summary>
        public static bool GetRoundDimensionToStatus(bool personRoundDimenstion, decimal kalaRoundDimension)
        {
            // For example, true with 0.5 gives true, true with 0 or a negative size gives false,
            // and false gives false whatever the size.
            if (!personRoundDimenstion) return false;




            return kalaRoundDimension > (decimal)0;
        }
        #endregion

        /// <summary>
        /// Deletes the item's price groups (ref type 1) first and then the row itself, in one
        /// transaction. It returns true only when a row was removed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            // The price groups are removed before the kala row. When no kala row matches, the
            // result is false, but the scope still completes, so the price-group delete stands.
            using (TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                bool StateRes = false;
                try
                {
                    string command = "DELETE FROM kala WHERE id=@id;";

                    if (_disableTrigger)
                    {
                        command = command.Insert(0, " DISABLE TRIGGER kala_delete_syncID ON kala;");
                        command += " ENABLE TRIGGER kala_delete_syncID ON kala;";
                    }

                    SqlCommand sqlCommand = GetSqlCommand(command, CommandType.Text);
                    sqlCommand.Parameters.AddWithValue("@id", _id);
                    priceGroupClass pgc = new priceGroupClass();
                    // priceGroupClass is given this instance's connection object, and
                    // deleteWithRef runs before openConnection is called here.
                    pgc.con = con;
                    pgc.deleteWithRef(1, _id);
                    openConnection();
                    StateRes = sqlCommand.ExecuteNonQuery() > 0;
                    transaction.Complete();
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.BUS, subErrors.kala_delete, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
                return StateRes;
            }
        }

        #region properties

        #region Core Properties
        /// <summary>
        /// ID and the other core setters assign the field first and then raise PropertyChanged with
        /// the property's own name.
        /// </summary>
        public int ID { get => id; set { id = value; NotifyPropertyChanged("ID"); } }

        public string NAME { get => name; set { name = value; NotifyPropertyChanged("NAME"); } }

        public int RASTE { get => raste; set { raste = value; NotifyPropertyChanged("RASTE"); } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public rasteTableClass RASTE_TABLE { get => rasteTable; set { rasteTable = value; NotifyPropertyChanged("RASTE_TABLE"); } }

        /// <summary>
        /// RASTE_STRING, GROUP_NAME, DEFAULT_PAPER_SIZE_NAME and USER_NAME read from the related
        /// objects. These are filled when InitializeVariables runs with initDetail true; after a
        /// load with initDetail false, they read from objects on which select was not called.
        /// </summary>
        public string RASTE_STRING { get { return RASTE_TABLE.NAME; } }

        public int GROUP_ID { get => groupID; set { groupID = value; NotifyPropertyChanged("GROUP_ID"); } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public groupsClass GROUP { get => group; set { group = value; NotifyPropertyChanged("GROUP"); } }

        public string GROUP_NAME
        {
            get { return group.NAME; }
        }

        public int PAPER_ID { get => paperID; set { paperID = value; NotifyPropertyChanged("PAPER_ID"); } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public paperClass PAPER { get => paper; set { paper = value; NotifyPropertyChanged("PAPER"); } }

        public string PAPER_NAME
        {
            get { return paper.NAME; }
        }

        public string DESCRIPTION { get => description; set { description = value; NotifyPropertyChanged("DESCRIPTION"); } }

        public vahedTypeEnum VAHED_TYPE { get => vahedType; set { vahedType = value; NotifyPropertyChanged("VAHED_TYPE"); } }

        /// <summary>
        /// A new vahedTypeEnumManager and its list are built on each read, and getName looks
        /// VAHED_TYPE up in that list.
        /// </summary>
        public string VAHED_TYPE_STRING
        {
            get
            {
                vahedTypeEnumManager vtem = new vahedTypeEnumManager();
                return vtem.getName(VAHED_TYPE, vtem.getList());
            }
        }

        public int VAHED_ID { get => vahedID; set { vahedID = value; NotifyPropertyChanged("VAHED_ID"); } }

        public string VAHED_NAME { get => vahedName; set { vahedName = value; NotifyPropertyChanged("VAHED_NAME"); } }

        /// <summary>
        /// DefaultVahedName is a read-only alias of VAHED_NAME and raises no change notification of
        /// its own.
        /// </summary>
        public string DefaultVahedName
        {
            get => VAHED_NAME;
        }

        public decimal AMOUNT_IN_VAHED { get => amountInVahed; set { amountInVahed = value; NotifyPropertyChanged("AMOUNT_IN_VAHED"); } }

        public int DEFAULT_METRAJ { get => defaultMetraj; set { defaultMetraj = value; NotifyPropertyChanged("DEFAULT_METRAJ"); } }

        /// <summary>
        /// A value of 1 is shown as metres; any other value is shown as centimetres.
        /// </summary>
        public string DEFAULT_METRAJ_STRING { get { if (DEFAULT_METRAJ == 1) return "متر"; else return "سانتی‌متر"; } }

        public int DEFAULT_PAPER_SIZE_ID { get => defaultPaperSizeID; set { defaultPaperSizeID = value; NotifyPropertyChanged("DEFAULT_PAPER_SIZE_ID"); } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public defaultPaperSizeClass DEFAULT_PAPER_SIZE { get => defaultPaperSize; set { defaultPaperSize = value; NotifyPropertyChanged("DEFAULT_PAPER_SIZE"); } }

        public string DEFAULT_PAPER_SIZE_NAME
        {
            get { return DEFAULT_PAPER_SIZE.NAME; }
        }

        public decimal DEFAULT_WIDTH { get => defaultWidth; set { defaultWidth = value; NotifyPropertyChanged("DEFAULT_WIDTH"); } }

        public decimal DEFAULT_HEIGHT { get => defaultHeight; set { defaultHeight = value; NotifyPropertyChanged("DEFAULT_HEIGHT"); } }

        public decimal DEFAULT_QTY { get => defaultQty; set { defaultQty = value; NotifyPropertyChanged("DEFAULT_QTY"); } }

        public int DELIVERY_DELAY { get => deliveryDelay; set { deliveryDelay = value; NotifyPropertyChanged("DELIVERY_DELAY"); } }

        public priceCalcTypeEnum PRICE_CALC_TYPE { get => priceCalcType; set { priceCalcType = value; NotifyPropertyChanged("PRICE_CALC_TYPE"); } }

        public priceCalcTypeEnum PARTNER_PRICE_CALC_TYPE { get => partnerPriceCalcType; set { partnerPriceCalcType = value; NotifyPropertyChanged("PARTNER_PRICE_CALC_TYPE"); } }

        /// <summary>
        /// Both this and the partner version look their value up in getFrmKalaList, built anew on
        /// each read.
        /// </summary>
        public string PRICE_CALC_TYPE_STRING
        {
            get
            {
                priceCalcTypeEnumManager pctem = new priceCalcTypeEnumManager();
                return pctem.getName(PRICE_CALC_TYPE, pctem.getFrmKalaList());
            }
        }

        public string PARTNET_PRICE_CALC_TYPE_STRING
        {
            get
            {
                priceCalcTypeEnumManager pctem = new priceCalcTypeEnumManager();
                return pctem.getName(PARTNER_PRICE_CALC_TYPE, pctem.getFrmKalaList());
            }
        }

        public decimal PASS { get => pass; set { pass = value; NotifyPropertyChanged("PASS"); } }

        public decimal WEIGHT { get => weight; set { weight = value; NotifyPropertyChanged("WEIGHT"); } }

        public string WEIGHT_PASVAND { get => weightPasvand; set { weightPasvand = value; NotifyPropertyChanged("WEIGHT_PASVAND"); } }

        public bool IS_PAPER { get => isPaper; set { isPaper = value; NotifyPropertyChanged("IS_PAPER"); } }

        public string FORMULA { get => formula; set { formula = value; NotifyPropertyChanged("FORMULA"); } }

        /// <summary>
        /// Setting IS_DELETED changes only this object. The cascade to logs, combinations and price
        /// groups happens in updateColumn with the isDeleted column.
        /// </summary>
        public bool IS_DELETED { get => isDeleted; set { isDeleted = value; NotifyPropertyChanged("IS_DELETED"); } }

        /// <summary>
        /// Setting PRIORITY changes only this object; updatePriority is what reorders the stored
        /// rows.
        /// </summary>
        public int PRIORITY { get => priority; set { priority = value; NotifyPropertyChanged("PRIORITY"); } }

        public DateTime ENTRY_DATE { get => entryDate; set { entryDate = value; NotifyPropertyChanged("ENTRY_DATE"); } }

        /// <summary>
        /// ENTRY_DATE_PERSIAN and MODIFY_DATE_PERSIAN are computed on each read from the DateTime
        /// fields and raise no notification of their own.
        /// </summary>
        public string ENTRY_DATE_PERSIAN { get { return tools.miladiToShamsiString(entryDate, false, true); } }

        public DateTime MODIFY_DATE { get => modifyDate; set { modifyDate = value; NotifyPropertyChanged("MODIFY_DATE"); } }

        public string MODIFY_DATE_PERSIAN { get { return tools.miladiToShamsiString(modifyDate, false, true); } }

        public int USER_ID { get => userID; set { userID = value; NotifyPropertyChanged("USER_ID"); } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public usersClass USER { get => user; set { user = value; NotifyPropertyChanged("USER"); } }

        public string USER_NAME
        {
            get { return USER.NAME; }
        }

        /// <summary>
        /// For example, VAHED_NAME "box" with AMOUNT_IN_VAHED 12 gives "box (12)". The amount is
        /// formatted with decimal.ToString under the current culture.
        /// </summary>
        public string VAHED_NAME_WITH_AMOUNT { get { return VAHED_NAME + " (" + AMOUNT_IN_VAHED.ToString() + ")"; } }

        public decimal PASS3_TIME { get => pass3Time; set { pass3Time = value; NotifyPropertyChanged("PASS3_TIME"); } }

        public string TIME_FORMULA { get => timeFormula; set { timeFormula = value; NotifyPropertyChanged("TIME_FORMULA"); } }

        /// <summary>
        /// The delete cascade in updateColumn can clear this flag in the database for a main item
        /// left without another component. Objects already loaded keep their old value until they
        /// are reloaded.
        /// </summary>
        public bool IS_COMBINED_OF { get => isCombinedOf; set { isCombinedOf = value; NotifyPropertyChanged("IS_COMBINED_OF"); } }

        public kalaOrServiceTypeEnum KALA_TYPE { get => kalaType; set { kalaType = value; NotifyPropertyChanged("KALA_TYPE"); } }

        public bool IS_ESTELAM { get => isEstelam; set { isEstelam = value; NotifyPropertyChanged("IS_ESTELAM"); } }

        public bool CUSTOM_SIZE { get => customSize; set { customSize = value; NotifyPropertyChanged("CUSTOM_SIZE"); } }

        public bool HAVE_TO_LOG_STORE { get => haveToLogStore; set { haveToLogStore = value; NotifyPropertyChanged("HAVE_TO_LOG_STORE"); } }

        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get => vahedPriceClacTypeForFormula; set { vahedPriceClacTypeForFormula = value; NotifyPropertyChanged("VAHED_PRICE_CALC_TYPE_FOR_FORMULA"); } }

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED { get => AddCombinationAfterOrderAdded; set { AddCombinationAfterOrderAdded = value; NotifyPropertyChanged("ADD_COMBINATION_AFTER_ORDER_ADDED"); } }

        public bool IS_PRICE_SHOW { get => isPriceShow; set { isPriceShow = value; NotifyPropertyChanged("IS_PRICE_SHOW"); } }

        /// <summary>
        /// Setting false always gives Initiator, even if the type was something else before.
        /// </summary>
        public bool IS_ONLINE { get => KALA_TYPE == kalaOrServiceTypeEnum.online; set { KALA_TYPE = value == true ? (kalaOrServiceTypeEnum.online) : (kalaOrServiceTypeEnum.Initiator); NotifyPropertyChanged("IS_ONLINE"); } }

        /// <summary>
        /// The getter compares defaultMetraj with one MetrajTypeCmEnum member, and the setter
        /// writes one of two members, so a stored value that is neither reads as false.
        /// DEFAULT_METRAJ_STRING, BaseWidthCM and BaseHeightCM test the same field against the
        /// numbers 1 and 2 instead.
        /// </summary>
        public bool DefaultIsCM { get { return defaultMetraj == (int)MetrajTypeCmEnum.میلی_متر; } set { defaultMetraj = value ? (int)MetrajTypeCmEnum.میلی_متر : (int)MetrajTypeCmEnum.متر; NotifyPropertyChanged("DefaultIsCM"); } }
        #endregion

        #region Redundant Properties
        /// <summary>
        /// Setting DEFAULT_SIZE_ID goes through DEFAULT_PAPER_SIZE_ID, so two notifications are
        /// raised, one for each name.
        /// </summary>
        public int DEFAULT_SIZE_ID { get => DEFAULT_PAPER_SIZE_ID; set { DEFAULT_PAPER_SIZE_ID = value; NotifyPropertyChanged("DEFAULT_SIZE_ID"); } }
        /// <summary>
        /// KalaID is a read-only alias of ID.
        /// </summary>
        public int KalaID => ID;
        /// <summary>
        /// This always returns -1 and does not reflect PAPER_ID.
        /// </summary>
        public int PaperID => -1;
        /// <summary>
        /// This raises PropertyChanged twice for IS_SHOWN.
        /// </summary>
        public bool IS_SHOWN { get => IsShown; set { IsShown = value; OnPropertyChanged("IS_SHOWN"); NotifyPropertyChanged("IS_SHOWN"); } }

        public int DEFAULTFLOW { get => defaultFlow; set { defaultFlow = value; NotifyPropertyChanged("DEFAULTFLOW"); } }

        public decimal Min_width { get => min_width; set { min_width = value; NotifyPropertyChanged("Min_width"); } }
        public decimal Max_width { get => max_width; set { max_width = value; NotifyPropertyChanged("Max_width"); } }
        public decimal Min_height { get => min_height; set { min_height = value; NotifyPropertyChanged("Min_height"); } }
        public decimal Max_height { get => max_height; set { max_height = value; NotifyPropertyChanged("Max_height"); } }

        public decimal Min_qty { get => min_qty; set { min_qty = value; NotifyPropertyChanged("Min_qty"); } }
        public decimal Max_qty { get => max_qty; set { max_qty = value; NotifyPropertyChanged("Max_qty"); } }


        public String Image_path { get => image_path; set { image_path = value; NotifyPropertyChanged("Image_path"); } }
        public byte[] ImageBytes { get => imageBytes; set { imageBytes = value; NotifyPropertyChanged("ImageBytes"); } }

        /// <summary>
        /// Setting KalaImage does not refresh ImageBytes. Only InitializeVariables derives the
        /// bytes from the image, so the two can differ after this setter runs.
        /// </summary>
        public Image KalaImage { get => kalaImage; set { kalaImage = value; NotifyPropertyChanged("KalaImage"); } }

        /// <summary>
        /// مساحت لت فعال است هغر نه
        /// </summary>
        public bool IsLatBased { get => isLatBased; set { isLatBased = value; NotifyPropertyChanged("IsLatBased"); } }
        public decimal BaseWidth { get => baseWidth; set { baseWidth = value; NotifyPropertyChanged("BaseWidth"); } }

        /// <summary>
        /// DEFAULT_METRAJ 2 means the base size is already in cm; otherwise it is scaled by 100.
        /// For example, 1.5 becomes 150.
        /// </summary>
        public decimal BaseWidthCM => DEFAULT_METRAJ == 2 ? BaseWidth : BaseWidth * 100;
        /// <summary>
        /// BaseHeightCM follows the same rule as BaseWidthCM: with DEFAULT_METRAJ 1, a base height
        /// of 0.7 gives 70.
        /// </summary>
        public decimal BaseHeightCM => DEFAULT_METRAJ == 2 ? BaseHeight : BaseHeight * 100;


        public decimal BaseHeight { get => baseHeight; set { baseHeight = value; NotifyPropertyChanged("BaseHeight"); } }

        /// <summary>
        /// Each threshold property stores its own field and raises its own notification.
        /// InitializeVariables sets the two Value properties and DefaultBaseResolution through
        /// these setters, but writes the two percent fields directly.
        /// </summary>
        public int DimensionThresholdPercent { get { return dimensionThresholdPercent; } set { dimensionThresholdPercent = value; NotifyPropertyChanged("DimensionThresholdPercent"); } }
        public decimal DimensionThresholdValue { get { return dimensionThresholdValue; } set { dimensionThresholdValue = value; NotifyPropertyChanged("DimensionThresholdValue"); } }
        public decimal ResolutionThresholdPercent { get { return resolutionThresholdPercent; } set { resolutionThresholdPercent = value; NotifyPropertyChanged("ResolutionThresholdPercent"); } }
        public decimal ResolutionThresholdValue { get { return resolutionThresholdValue; } set { resolutionThresholdValue = value; NotifyPropertyChanged("ResolutionThresholdValue"); } }
        public decimal DefaultBaseResolution { get { return defaultBaseResolution; } set { defaultBaseResolution = value; NotifyPropertyChanged("DefaultBaseResolution"); } }
        public ImageColorModeEnum ColorMode { get { return colorMode; } set { colorMode = value; NotifyPropertyChanged("ColorMode"); } }



        public dimensionGroupType Dimension_group_type { get => dimension_group_type; set { dimension_group_type = value; NotifyPropertyChanged("Dimension_group_type"); } }
        /// <summary>
        /// Counts whole tiles needed without rotation. For example, 250x130 with 100x100 tiles
        /// gives 3 by 2, which is 6.
        /// </summary>
        public int CalcLatNeeded(float bWidth, float bHeight, float width, float height)
        {
            // Unlike CalculateRectangles, this tries no rotated layout and returns only the count.
            return (int)(Math.Ceiling(width / bWidth) * Math.Ceiling(height / bHeight));
        }

        public bool CustomQty
        {
            get
            {
                return customQty;
            }

            set
            {
                customQty = value;
                NotifyPropertyChanged("CustomQty");
            }
        }

        public Image CutTemplate { get => cutTemplate; set { cutTemplate = value; NotifyPropertyChanged("CutTemplate"); } }
        public bool ShowArbitraryFile
        {
            get
            {
                return showArbitraryFile;
            }
            set
            {
                showArbitraryFile = value;
                NotifyPropertyChanged("ShowArbitraryFile");
            }
        }

        public bool ShowSize
        {
            get => showSize;

            set
            {
                showSize = value;
                NotifyPropertyChanged("ShowSize");
            }
        }

        public bool ShowQty
        {
            get => showQty;

            set
            {
                showQty = value;
                NotifyPropertyChanged("ShowQty");
            }
        }

        public bool QtyAllowFloatingPoint
        {
            get => qtyAllowFloatingPoint;

            set
            {
                qtyAllowFloatingPoint = value;
                NotifyPropertyChanged("QtyAllowFloatingPoint");
            }
        }

        public ServiceShowTypeEnum ServiceShowType
        {
            get => serviceShowType;

            set
            {
                serviceShowType = value;
                NotifyPropertyChanged("ServiceShowType");
            }
        }

        /// <summary>
        /// A new ServiceShowTypeEnumManager is built on each read.
        /// </summary>
        public string ServiceShowTypeString => new ServiceShowTypeEnumManager().GetName (serviceShowType);
        /// <summary>
        /// Only code in the same assembly can set Summary; InitializeVariables and init do so.
        /// </summary>
        public string Summary { get; internal set; }
        /// <summary>
        /// RoundDimensionToInCM is a plain auto-property with no notification.
        /// GetRoundDimensionToStatus treats a positive value as rounding enabled.
        /// </summary>
        public decimal RoundDimensionToInCM { get; set; }
        public string OfficialStuffId { get; set; }

        /// <summary>
        /// DefaultVatPercent reads this flag on every get, so changing it changes what VatPercent
        /// returns right away.
        /// </summary>
        public bool UseVatPercentInSettings { get; set; }
        /// <summary>
        /// When UseVatPercentInSettings is set, reads return the global setting, while writes still
        /// change the stored value.
        /// </summary>
        public decimal DefaultVatPercent { get => UseVatPercentInSettings ? ConfigWrapper.Instance.DefaultNewVatPercent : defaultVatPercent; set => defaultVatPercent = value; }
        /// <summary>
        /// For example, with UseVatPercentInSettings true, setting VatPercent to 9 stores 9 in
        /// defaultVatPercent, yet VatPercent still returns the global default until the flag is
        /// cleared.
        /// </summary>
        public decimal VatPercent { get => DefaultVatPercent; set => DefaultVatPercent = value; }
        /// <summary>
        /// Priority forwards to PRIORITY, so setting it raises the PRIORITY notification rather
        /// than one named Priority.
        /// </summary>
        public int Priority { get => PRIORITY; set => PRIORITY = value; }
        #endregion

        #endregion
        /// <summary>
        /// The related objects are cloned so edits to the copy do not reach the original. Arrays
        /// and images stay shared, since MemberwiseClone copies only references.
        /// </summary>
        public object Clone()
        {
            kalaClass res = MemberwiseClone() as kalaClass;
            res.group = group.Clone();
            res.paper = paper.Clone();
            // group, paper, user and rasteTable are cloned without a null check. defaultPaperSize
            // uses ?. and stays null in the copy when it is null here.
            res.defaultPaperSize = defaultPaperSize?.Clone() as defaultPaperSizeClass;
            res.user = user.Clone();
            res.rasteTable = rasteTable.Clone();
            return res;
        }
    }
}
