/*
 * Maps rows of the orderItems table to orderItemsClass objects and writes them back, sharing the
 * con connection with the related objects it selects. A row is read by select, or by getList over
 * a reader from selectRelToOrderID or advancedSearch. The reader-based InitializeVariables copies
 * the columns and loads the store, device, the IStoreStuff object chosen by stuffType, the
 * partner, the unit and the offset parameters. It also loads files, services, designs and the
 * parent order when initDetails is set. insert, update, updateStatus, the two updateColumn methods
 * and delete each send one batch, which can be wrapped in statements that disable and re-enable a
 * sync trigger. The properties derive areas, prices and display text, and fall back to the offset
 * parameters when there is no kala.
 */
using BELNOREL.TypeExtension;
using BELNOREL;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Each instance holds one item plus the objects it refers to. The query methods open and close
    /// the con connection inherited from mainDataBase. The related objects selected in the
    /// initializers are handed this same con first, so swapping con on the item redirects all of
    /// their loads. Clone starts from MemberwiseClone and then replaces the related objects and
    /// lists. Any reference-type field added later must also be replaced there, or the clone and
    /// the source will share it.
    /// </summary>
    [Serializable]
    public class orderItemsClass : mainDataBase
    {
        #region member vars

        /// <summary>
        /// Row identity. A reader with no rows sets it to -1, which is how select callers detect
        /// that no item was found.
        /// </summary>
        private int id;

        private int orderID;

        /// <summary>
        /// Parent order. The reader-based InitializeVariables loads it only when initDetails is
        /// true. With initDetails false, the ORDER_* display properties read an order object that
        /// was never selected.
        /// </summary>
        private orderClass order = new orderClass();

        private orderTypeEnum orderType;

        private int storeID;

        private storeClass store = new storeClass();

        private int deviceID;

        private deviceClass device = new deviceClass();

        /// <summary>
        /// Stored raste column. insert and update write it, but the RASTE property ignores it and
        /// returns KALA.RASTE.
        /// </summary>
        private int raste;

        private int groupID;

        /// <summary>
        /// Starts at -1, the no-kala value. KALA_ID and the ExtendedForOffset properties test it
        /// before choosing between the kala and the offset paper.
        /// </summary>
        private int kalaID = -1;

        /// <summary>
        /// Null until an initializer or init builds it with StoreStuffHelper.GetStoreStuff, whose
        /// concrete type follows stuffType. Code that needs a non-null object goes through KALA,
        /// which substitutes an EmptyStuffClass.
        /// </summary>
        private IStoreStuff kala = null;

        private string caption;

        private decimal qty;

        private decimal tiraj;

        private decimal qtyInSanad;

        private int defaultPaperSizeID;

        private decimal width;

        private decimal height;

        /// <summary>
        /// Stored area value, loaded and saved as given. METRAJ_MORABA_REAL and TotalMetraj compute
        /// their areas from width, height and qty instead of reading it.
        /// </summary>
        private decimal metrajMoraba;

        /// <summary>
        /// When true, width and height hold centimetres, and WIDTH_M, HEIGHT_M and
        /// METRAJ_MORABA_REAL divide them by 100 to get metres.
        /// </summary>
        private bool isCM;

        private int roo;

        private int goosheha;

        private int ghateKalaID;

        private int relatedDesigner;

        private bool relateToJeld;

        /// <summary>
        /// Starts as an empty string. The argument-based InitializeVariables treats an empty
        /// argument as keep the current text, so it cannot clear a description.
        /// InitializeModifiableVariables writes the argument as given.
        /// </summary>
        private string description = "";

        /// <summary>
        /// Passing a default DateTime to the argument-based InitializeVariables keeps the current
        /// delivery date.
        /// </summary>
        private DateTime deliveryDate;

        private decimal vahedPrice;

        private decimal overallKalaPrice;

        private decimal overallServicesPrice;

        private decimal overallDesignPrice;

        /// <summary>
        /// Price of a kala item. OverallPrice_OffsetOrNonOffset returns it only when KALA_ID is not
        /// -1. OVERALL_PRICE_ExtendedForOffset returns it only when there is no offset paper.
        /// </summary>
        private decimal overallPrice;

        /// <summary>
        /// Both argument-based initializers reset this to unKnown. Only the reader-based
        /// InitializeVariables and init carry a real status. update does not write it, so status
        /// changes go through updateStatus or the updateColumn methods.
        /// </summary>
        private orderStatusEnum status;

        /// <summary>
        /// Files, services and designs of this item. The reader-based InitializeVariables fills
        /// them only when initDetails is true. init and Clone rebuild them from fresh objects
        /// instead of sharing the source's lists.
        /// </summary>
        private List<orderItemFilesClass> orderItemFiles = new List<orderItemFilesClass>();

        private List<orderItemServicesClass> orderItemServices = new List<orderItemServicesClass>();

        private List<orderItemDesignClass> orderItemDesigns = new List<orderItemDesignClass>();

        /// <summary>
        /// False on a new instance. Every row loaded by the reader-based InitializeVariables sets
        /// it to true. init does not copy it, so a copy keeps its own value.
        /// </summary>
        private bool removable = false;

        private bool roundToOneMeter;

        private personClass relatedPartner = new personClass();

        private int relatedPartnerID;

        private string formNumber = "";

        private decimal discountPercent = 0;

        private decimal discountAmount = 0;

        private bool havePartner = false;

        /// <summary>
        /// Passing -1 for _buyPrice or _overallBuyPrice to the argument-based InitializeVariables
        /// keeps the current buy prices.
        /// </summary>
        private decimal buyPrice = 0;

        private decimal overallBuyPrice = 0;

        private DateTime entryDate;

        private DateTime modifyDate;

        private int userID;

        /// <summary>
        /// Not a parameter of either argument-based initializer or of update. Its value comes from
        /// the database or from init. It is changed through updateColumn or
        /// updateColumnRelateToColumn, which log the stage change.
        /// </summary>
        private int lastProcessID;

        private bool isOnline = false;

        /// <summary>
        /// insert always writes false for this column and update does not write it. Its value here
        /// therefore comes only from a loaded row, from init or from HAVE_USING_MATERIAL.
        /// </summary>
        private bool haveUsingMaterials = false;

        /// <summary>
        /// The item's own overallOffsetPrice column. The price properties read the offset price
        /// from OrderItemOffsetParameter instead.
        /// </summary>
        private decimal overallOffsetPrice = 0;

        /// <summary>
        /// Chooses the concrete IStoreStuff type that StoreStuffHelper.GetStoreStuff builds for
        /// kala, so every initializer assigns it before rebuilding kala. A reader with no rows
        /// resets it to Initiator.
        /// </summary>
        private StuffTypeEnum stuffType;

        /// <summary>
        /// Id of the unit row loaded into SelectedVahed. Changing it through SELECTED_VAHED_ID does
        /// not reload SelectedVahed.
        /// </summary>
        private int SelectedVahedID;

        private vahedClass SelectedVahed = new vahedClass();

        /// <summary>
        /// Loaded from the database and copied by init. insert always writes 0 for this column, and
        /// update does not write it.
        /// </summary>
        private bool isEstelam;

        /// <summary>
        /// These three flags are switched on when a load or init finds at least one file, design or
        /// service. No method here switches them back off.
        /// </summary>
        private bool haveFiles = false;

        private bool haveDesign = false;

        private bool haveServices = false;

        /// <summary>
        /// Offset printing parameters, found through their orderItemID column. The reader-based
        /// InitializeVariables replaces this object on every successful load, whatever initDetails
        /// is.
        /// </summary>
        private OrderItemOffsetParameterClass _orderItemOffsetParameters =
            new OrderItemOffsetParameterClass();

        /// <summary>
        /// Defaults to dataBaseInfo.ConnectionString. Child helpers and the row objects built by
        /// getList, init and the reader-based InitializeVariables are created with this string
        /// before con is assigned to them.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;
        /// <summary>
        /// Starts at -1 and is changed only through OLD_ID. No load, write or init here touches it.
        /// </summary>
        private int oldID = -1;

        #endregion member vars

        #region constructors

        /// <summary>
        /// Leaves connectionString at its default and kala null. Until an initializer or init runs,
        /// the kala-dependent properties see only EmptyStuffClass values through KALA.
        /// </summary>
        public orderItemsClass()
        {
        }

        /// <summary>
        /// getList builds every row object through this overload, so each row's related objects
        /// start out on the same database as the list owner.
        /// </summary>
        public orderItemsClass(string _connectionString)
        {
            // Points this instance and its shared connection object at the given database. Related
            // objects are created against the same string.
            connectionString = con.ConnectionString = _connectionString;
            order = new orderClass(_connectionString);
            store = new storeClass(_connectionString);
            device = new deviceClass(_connectionString);
            // kala starts as a kalaClass here, but each initializer replaces it with the type
            // StoreStuffHelper picks for stuffType.
            kala = new kalaClass(_connectionString);
            relatedPartner = new personClass(_connectionString);
            SelectedVahed =
                new vahedClass(_connectionString);
        }

        /// <summary>
        /// Building an item this way touches the database, because InitializeVariables selects the
        /// kala and unit rows on con before returning.
        /// </summary>
        public orderItemsClass(int _id, int _orderID, orderTypeEnum _orderType
            , int _storeID, int _deviceID, int _raste, int _groupID
            , int _kalaID, string _caption, decimal _qty, decimal _tiraj
            , decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width
            , decimal _height, decimal _metrajMoraba, bool _isCM, int _roo
            , int _goosheha, int _ghateKalaID, int _relatedDesigner
            , bool _relateToJeld, string _description, DateTime _deliveryDate
            , decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice
            , decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, int _userID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID)
        {
            InitializeVariables(_id, _orderID, _orderType
                , _storeID, _deviceID, _raste, _groupID
                , _kalaID, _caption, _qty, _tiraj
                , _qtyInSanad, _defaultPaperSizeID, _width
                , _height, _metrajMoraba, _isCM, _roo
                , _goosheha, _ghateKalaID, _relatedDesigner
                , _relateToJeld, _description, _deliveryDate
                , _vahedPrice, _overallKalaPrice, _overallServicesPrice
                , _overallDesignPrice, _overallPrice, _removable, _roundToOneMeter, _relatedPartnerID, _formNumber, _discountPercent, _discountAmount, _havePartner, _buyPrice, _overallBuyPrice, _userID, _isOnline, _overallOffsetPrice, _stuffType, _SelectedVahedID);
        }

        /// <summary>
        /// The fields with no parameter here keep their current values: lastProcessID, entryDate,
        /// modifyDate, haveUsingMaterials and isEstelam. After the assignments the kala object is
        /// rebuilt, and both it and SelectedVahed are reselected on con, so the call needs a
        /// reachable database.
        /// </summary>
        public void InitializeVariables(int _id, int _orderID
            , orderTypeEnum _orderType
            , int _storeID, int _deviceID, int _raste, int _groupID
            , int _kalaID, string _caption, decimal _qty, decimal _tiraj
            , decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width
            , decimal _height, decimal _metrajMoraba, bool _isCM, int _roo
            , int _goosheha, int _ghateKalaID, int _relatedDesigner
            , bool _relateToJeld, string _description, DateTime _deliveryDate
            , decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice
            , decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, int _userID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID)
        {
            // Any failure, including one from the kala or unit select, is logged under
            // initializeVariables and rethrown to the caller.
            try
            {
                id = _id;
                orderID = _orderID;
                orderType = _orderType;
                storeID = _storeID;
                deviceID = _deviceID;
                raste = _raste;
                groupID = _groupID;
                stuffType = _stuffType;
                kalaID = _kalaID;
                caption = _caption;
                qty = _qty;
                tiraj = _tiraj;
                qtyInSanad = _qtyInSanad;
                defaultPaperSizeID = _defaultPaperSizeID;
                width = _width;
                height = _height;
                metrajMoraba = _metrajMoraba;
                isCM = _isCM;
                // A value of -1 (and an empty string or a default date below) means "keep the
                // current value". Only these fields have that sentinel.
                // InitializeModifiableVariables overwrites everything.
                if (_roo != -1)
                    roo = _roo;

                goosheha = _goosheha;
                ghateKalaID = _ghateKalaID;
                relatedDesigner = _relatedDesigner;

                relateToJeld = _relateToJeld;

                if (_description != "")
                    description = _description;

                if (_deliveryDate != new DateTime())
                    deliveryDate = _deliveryDate;

                vahedPrice = _vahedPrice;
                overallKalaPrice = _overallKalaPrice;
                overallServicesPrice = _overallServicesPrice;
                overallDesignPrice = _overallDesignPrice;
                overallPrice = _overallPrice;
                // Status is not a parameter here. It is set to unKnown on every call, so the item
                // no longer reflects the stored status until it is reloaded.
                status = orderStatusEnum.unKnown;
                removable = _removable;
                roundToOneMeter = _roundToOneMeter;
                relatedPartnerID = _relatedPartnerID;
                if (_formNumber != "")
                    formNumber = _formNumber;
                discountAmount = _discountAmount;
                discountPercent = _discountPercent;
                havePartner = _havePartner;
                if (_buyPrice != -1)
                    buyPrice = _buyPrice;
                if (_overallBuyPrice != -1)
                    overallBuyPrice = _overallBuyPrice;
                userID = _userID;

                isOnline = _isOnline;
                overallOffsetPrice = _overallOffsetPrice;
                SelectedVahedID = _SelectedVahedID;
                // The stuff object is rebuilt from STUFF_TYPE, so stuffType must already be
                // assigned above. This line also reloads kala from the database.
                KALA = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
                // The KALA setter stores into kala, and the getter returns that same non-null
                // object. The next two lines therefore work on the newly built instance.
                KALA.con = con;
                KALA.select(kalaID, true, false);
                // SelectedVahed receives con before its select, so the unit lookup runs against
                // this item's connection.
                SelectedVahed.con = con;
                SelectedVahed.select(SelectedVahedID, false);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.initializeVariables, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Sets only the fields that are not keys. It has no id, orderID, orderType, userID or
        /// isOnline parameters, so those keep their values. It applies none of the
        /// keep-the-current-value rules that InitializeVariables uses for -1, empty or default-date
        /// arguments.
        /// </summary>
        public void InitializeModifiableVariables(int _storeID, int _deviceID, int _raste, int _groupID
            , int _kalaID, string _caption, decimal _qty, decimal _tiraj
            , decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width
            , decimal _height, decimal _metrajMoraba, bool _isCM, int _roo
            , int _goosheha, int _ghateKalaID, int _relatedDesigner
            , bool _relateToJeld, string _description, DateTime _deliveryDate
            , decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice
            , decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID, bool _isEstelam)
        {
            storeID = _storeID;
            deviceID = _deviceID;
            raste = _raste;
            groupID = _groupID;
            stuffType = _stuffType;
            kalaID = _kalaID;
            caption = _caption;
            qty = _qty;
            tiraj = _tiraj;
            qtyInSanad = _qtyInSanad;
            defaultPaperSizeID = _defaultPaperSizeID;
            width = _width;
            height = _height;
            metrajMoraba = _metrajMoraba;
            isCM = _isCM;
            // Here -1, an empty description or formNumber, and a default delivery date are all
            // written as given, unlike in InitializeVariables.
            roo = _roo;
            goosheha = _goosheha;
            ghateKalaID = _ghateKalaID;
            relatedDesigner = _relatedDesigner;
            relateToJeld = _relateToJeld;
            description = _description;
            deliveryDate = _deliveryDate;
            vahedPrice = _vahedPrice;
            overallKalaPrice = _overallKalaPrice;
            overallServicesPrice = _overallServicesPrice;
            overallDesignPrice = _overallDesignPrice;
            overallPrice = _overallPrice;
            status = orderStatusEnum.unKnown;
            removable = _removable;
            roundToOneMeter = _roundToOneMeter;
            relatedPartnerID = _relatedPartnerID;
            formNumber = _formNumber;
            discountAmount = _discountAmount;
            discountPercent = _discountPercent;
            havePartner = _havePartner;
            buyPrice = _buyPrice;
            overallBuyPrice = _overallBuyPrice;
            overallOffsetPrice = _overallOffsetPrice;
            SelectedVahedID = _SelectedVahedID;
            // Same kala rebuild as in InitializeVariables, but there is no try block, so a failing
            // select propagates without being logged under this class.
            kala = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
            kala.con = con;
            kala.select(kalaID, true, false);
            SelectedVahed.con = con;
            SelectedVahed.select(SelectedVahedID, false);
        }

        /// <summary>
        /// Loads one row. When isSingle is true the reader is advanced here. Otherwise the caller
        /// has already called Read. Returns false and resets ids to -1 when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = true)
        {
            try
            {
                // HasRows is tested once, before any read. With isSingle false it only confirms
                // that the reader held rows, not that a current row exists.
                if (sdr.HasRows)
                {
                    // With isSingle false, getList's while loop has already advanced the reader,
                    // so reading again here would skip a row.
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by its orderItemsEnum name. The direct casts
                    // require return_Sdr_value to return a boxed value of exactly the type given
                    // by the TypeCode.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.id.ToString());
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.orderID.ToString());
                    orderType = (orderTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.orderType.ToString(), 999);
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.storeID.ToString());
                    deviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.deviceID.ToString());
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.raste.ToString());
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.groupID.ToString());
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.kalaID.ToString());
                    caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.caption.ToString());
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.qty.ToString());
                    tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.tiraj.ToString());
                    qtyInSanad = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.qtyInSanad.ToString());
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.defaultPaperSizeID.ToString());
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.height.ToString());
                    metrajMoraba = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.metrajMoraba.ToString());
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isCM.ToString());
                    roo = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.roo.ToString());
                    goosheha = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.goosheha.ToString());
                    ghateKalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.ghateKalaID.ToString());
                    relatedDesigner = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.relatedDesigner.ToString());
                    relateToJeld = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.relateToJeld.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.description.ToString());
                    deliveryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.deliveryDate.ToString());
                    vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.vahedPrice.ToString());
                    overallKalaPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallKalaPrice.ToString());
                    overallServicesPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallServicesPrice.ToString());
                    overallDesignPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallDesignPrice.ToString());
                    overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallPrice.ToString());
                    status = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.status.ToString(), 999);
                    // Any row loaded from the database is treated as removable, whatever the
                    // stored state.
                    removable = true;
                    roundToOneMeter = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.roundToOneMeter.ToString());
                    relatedPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.relatedPartnerID.ToString());
                    formNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.formNumber.ToString());
                    discountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.discountPercent.ToString());
                    discountAmount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.discountAmount.ToString());
                    havePartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.havePartner.ToString());
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.buyPrice.ToString());
                    overallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallBuyPrice.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.modifyDate.ToString());
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.userID.ToString());
                    lastProcessID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.lastProcessID.ToString());
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isOnline.ToString());
                    haveUsingMaterials = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.haveUsingMaterials.ToString());
                    overallOffsetPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallOffsetPrice.ToString());
                    // stuffType is read here so that STUFF_TYPE below picks the right IStoreStuff
                    // type for this row's kalaID.
                    stuffType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.stuffType.ToString());
                    SelectedVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.SelectedVahedID.ToString());
                    isEstelam = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isEstelam.ToString());

                    // Files, services, designs and the parent order are loaded only on request.
                    // Offset parameters, store, device, stuff, partner and unit are always loaded.
                    if (initDetails)
                    {
                        // Each child helper is created on connectionString, then handed con and
                        // opened, so its query runs on this item's connection.
                        orderItemFilesClass orderItemFilesC = new orderItemFilesClass(connectionString);
                        orderItemFilesC.con = con;
                        orderItemFilesC.openConnection();
                        // selectRelToOrderItemID returns a reader that the helper's getList
                        // consumes. haveFiles is set only when at least one file row came back.
                        orderItemFiles = orderItemFilesC.getList(orderItemFilesC.selectRelToOrderItemID(id));
                        if (orderItemFiles.Count > 0)
                            haveFiles = true;

                        orderItemServicesClass orderItemServicesC = new orderItemServicesClass(connectionString);
                        orderItemServicesC.con = con;
                        orderItemServicesC.openConnection();
                        // Services are matched by refID together with refType (deleteDependancy
                        // deletes them the same way), so refTypeEnum.orderItems is passed along
                        // with the id.
                        orderItemServices = orderItemServicesC.getList(orderItemServicesC.selectRelToOrderItemID(id, refTypeEnum.orderItems), true);
                        if (orderItemServices.Count > 0)
                            haveServices = true;

                        orderItemDesignClass orderItemDesignC = new orderItemDesignClass(connectionString);
                        orderItemDesignC.con = con;
                        orderItemDesignC.openConnection();
                        orderItemDesigns = orderItemDesignC.getList(orderItemDesignC.selectRelToOrderItemID(id));
                        if (orderItemDesigns.Count > 0)
                            haveDesign = true;

                        // The parent order is reselected by orderID on the shared connection.
                        order.con = con;
                        order.select(orderID, false, true);
                    }
                    // A new parameters object is created on every load. A parameters object that a
                    // caller kept from an earlier load is no longer the one this item uses.
                    _orderItemOffsetParameters = new OrderItemOffsetParameterClass();
                    _orderItemOffsetParameters.con = con;
                    // The parameters row is found through selectRelToColumn, matching the
                    // orderItemID column to this item's id.
                    _orderItemOffsetParameters.InitializeVariables(_orderItemOffsetParameters.selectRelToColumn(OrderItemOffsetParameterEnum.orderItemID.ToString(),
                    id), true);

                    store.con = con;
                    store.select(storeID);

                    device.con = con;
                    device.select(deviceID);

                    // Same rebuild as in the argument-based initializers. stuffType was read a few
                    // lines up, so the object type matches the stored row.
                    kala = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
                    kala.con = con;
                    kala.select(kalaID, true, true);

                    relatedPartner.con = con;
                    relatedPartner.select(relatedPartnerID, false, true);

                    SelectedVahed.con = con;
                    SelectedVahed.select(SelectedVahedID);

                    return true;
                }

                // On an empty result the id and kalaID are set to -1 so callers can detect "not
                // found". The other fields keep their previous values.
                id = -1;
                kalaID = -1;
                // overallOffsetPrice and stuffType are reset as well, to 0 and Initiator. A failed
                // load therefore does not leave behind an offset price or an IStoreStuff type from
                // an earlier row.
                overallOffsetPrice = 0;
                stuffType = StuffTypeEnum.Initiator;
                return false;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.initializeVariables, exc);
                throw exc;
            }
        }

        #endregion constructors

        #region other functions

        /// <summary>
        /// Builds up to _loadNumber items from an already open reader. When the limit is reached
        /// the connection is left open so the caller can keep reading, unless _dontClose is set.
        /// </summary>
        public List<orderItemsClass> getList(SqlDataReader sdr, bool initDetail = true, int _loadNumber = int.MaxValue, bool _dontClose = false)
        {
            // Worked example with _loadNumber 2. After the first row, numberProduced becomes 2,
            // which is not above 2. After the second row it becomes 3, so the loop stops with two
            // items.
            int numberProduced = 1;
            List<orderItemsClass> list = new List<orderItemsClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Every row gets its own instance on the list owner's connectionString and
                        // con. InitializeVariables is called with isSingle false because the while
                        // loop has already advanced the reader.
                        orderItemsClass tempC = new orderItemsClass(connectionString);
                        tempC.con = con;
                        tempC.InitializeVariables(sdr, false, initDetail);
                        list.Add(tempC);
                        // numberProduced starts at 1, so the loop stops after exactly _loadNumber
                        // items. A value of -1 disables the limit.
                        if (++numberProduced > _loadNumber && _loadNumber != -1)
                        {
                            break;
                        }
                    }

                    // The connection is closed when fewer than _loadNumber items were read,
                    // meaning the reader ran out, or when the limit is -1. With the default
                    // int.MaxValue the count is below the limit, so the connection closes. With
                    // _loadNumber 10 and exactly 10 items read, it stays open for the next batch.
                    if (!sdr.HasRows || list.Count < _loadNumber || _loadNumber == -1)
                    {
                        if (!_dontClose)
                            closeConnection();
                    }
                }
                else
                {
                    // An empty reader also closes the connection unless _dontClose is set, and an
                    // empty list is returned.
                    if (!_dontClose)
                        closeConnection();
                }
                return list;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.getList, exc);
                throw;
            }
        }

        /// <summary>
        /// Deep-copies another item. Child lists are rebuilt from fresh objects, so edits on the
        /// copy do not touch the source's lists. The unit is reloaded from the database instead of
        /// being copied.
        /// </summary>
        public void init(orderItemsClass orderItemsC)
        {
            // removable, connectionString, con, oldID and the offset parameters are not copied, so
            // the target keeps its own values for those.
            id = orderItemsC.id;
            orderID = orderItemsC.orderID;
            orderType = orderItemsC.orderType;
            storeID = orderItemsC.storeID;
            deviceID = orderItemsC.deviceID;
            raste = orderItemsC.raste;
            groupID = orderItemsC.groupID;
            kalaID = orderItemsC.kalaID;
            caption = orderItemsC.caption;
            qty = orderItemsC.qty;
            tiraj = orderItemsC.tiraj;
            qtyInSanad = orderItemsC.qtyInSanad;
            defaultPaperSizeID = orderItemsC.defaultPaperSizeID;
            width = orderItemsC.width;
            height = orderItemsC.height;
            metrajMoraba = orderItemsC.metrajMoraba;
            isCM = orderItemsC.isCM;
            roo = orderItemsC.roo;
            goosheha = orderItemsC.goosheha;
            ghateKalaID = orderItemsC.ghateKalaID;
            relatedDesigner = orderItemsC.relatedDesigner;
            relateToJeld = orderItemsC.relateToJeld;
            description = orderItemsC.description;
            deliveryDate = orderItemsC.deliveryDate;
            vahedPrice = orderItemsC.vahedPrice;
            overallKalaPrice = orderItemsC.overallKalaPrice;
            overallServicesPrice = orderItemsC.overallServicesPrice;
            overallDesignPrice = orderItemsC.overallDesignPrice;
            overallPrice = orderItemsC.overallPrice;
            status = orderItemsC.status;
            roundToOneMeter = orderItemsC.roundToOneMeter;
            relatedPartnerID = orderItemsC.relatedPartnerID;
            isOnline = orderItemsC.isOnline;
            formNumber = orderItemsC.formNumber;
            discountPercent = orderItemsC.discountPercent;
            discountAmount = orderItemsC.discountAmount;
            buyPrice = orderItemsC.buyPrice;
            overallBuyPrice = orderItemsC.overallBuyPrice;
            havePartner = orderItemsC.havePartner;
            modifyDate = orderItemsC.modifyDate;
            entryDate = orderItemsC.entryDate;
            userID = orderItemsC.userID;
            lastProcessID = orderItemsC.lastProcessID;

            haveUsingMaterials = orderItemsC.haveUsingMaterials;
            overallOffsetPrice = orderItemsC.overallOffsetPrice;
            stuffType = orderItemsC.stuffType;
            SelectedVahedID = orderItemsC.SelectedVahedID;

            isEstelam = orderItemsC.isEstelam;
            // Each list is replaced before copying. A have flag is set to true only when the
            // source list is non-empty, so a target that already had the flag on keeps it.
            orderItemFiles = new List<orderItemFilesClass>();
            foreach (orderItemFilesClass item in orderItemsC.ORDER_ITEM_FILES)
            {
                orderItemFilesClass tempOiFC = new orderItemFilesClass(connectionString);
                tempOiFC.init(item);
                orderItemFiles.Add(tempOiFC);
            }
            if (orderItemFiles.Count > 0)
                haveFiles = true;
            orderItemServices = new List<orderItemServicesClass>();
            foreach (orderItemServicesClass item in orderItemsC.ORDER_ITEM_SERVICES)
            {
                orderItemServicesClass tempOiSC = new orderItemServicesClass(connectionString);
                tempOiSC.init(item);
                orderItemServices.Add(tempOiSC);
            }

            if (orderItemServices.Count > 0)
                haveServices = true;
            orderItemDesigns = new List<orderItemDesignClass>();
            foreach (orderItemDesignClass item in orderItemsC.ORDER_ITEM_DESIGNS)
            {
                orderItemDesignClass tempOiDC = new orderItemDesignClass(connectionString);
                tempOiDC.init(item);
                orderItemDesigns.Add(tempOiDC);
            }
            if (orderItemDesigns.Count > 0)
                haveDesign = true;

            // order, store, device and relatedPartner are recreated through their parameterless
            // constructors. They are filled from the source objects rather than reselected.
            order = new orderClass();
            order.initFast(orderItemsC.ORDER);
            store = new storeClass();
            store.init(orderItemsC.STORE);
            device = new deviceClass();
            device.init(orderItemsC.DEVICE);
            // The stuff object is created from stuffType, which was copied above, so the types
            // match before init.
            kala = StoreStuffHelper.GetStoreStuff(stuffType);
            kala.init(orderItemsC.KALA);
            relatedPartner = new personClass();
            relatedPartner.init(orderItemsC.RELATED_PARTNER);

            // Unlike the other related objects, the unit is selected from the database by id. The
            // select runs on a new vahedClass whose con is not assigned here.
            SelectedVahed = new vahedClass();
            SelectedVahed.select(orderItemsC.SelectedVahedID, false);
        }

        /// <summary>
        /// Opens con, reads the row with isSingle true, and closes con in finally unless _dontClose
        /// is set. Returns false when no row has that id, which leaves ID at -1.
        /// </summary>
        public bool select(int _id, bool initDetails = true, bool _dontClose = false)
        {
            try
            {
                // SELECT * returns every column, and the reader-based InitializeVariables looks up
                // each one by its orderItemsEnum name.
                string command = "SELECT * FROM orderItems WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(command);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, initDetails);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.selectWithUniqueColumn, exc);
                throw exc;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        public SqlDataReader selectRelToOrderID(int _orderID, orderStatusEnum _status = orderStatusEnum.Initiator, int _designerID = -1, int _deviceID = -1)
        {
            try
            {
                // The status, designer and device filters are added only when they differ from
                // their "no filter" defaults. The designer filter also keeps items with no
                // designer (-1) and items whose designs name that designer.
                string command = "SELECT * FROM orderItems WHERE " + orderItemsEnum.orderID.ToString() + "=@oid " +
                    (_status != orderStatusEnum.Initiator ? " AND status=" + (int)_status : "") +
                    (_designerID != -1 ? " AND (relatedDesigner=" + _designerID + " OR id IN (SELECT orderItemID FROM orderItemDesign WHERE relatedDesigner=" + _designerID + ") OR relatedDesigner=-1) " : "") +
                    (_deviceID != -1 ? " AND (deviceID=" + _deviceID + ")" : "");

                SqlCommand cmd = GetSqlCommand(command);
                // Only the order id is sent as a parameter. The status, designer and device values
                // are written into the SQL text as numbers.
                cmd.Parameters.AddWithValue("@oid", _orderID);

                // The connection must already be open. The caller owns and closes the returned
                // reader.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.selectWithUniqueColumn, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Every filter at its default value (Initiator, -1, 0, empty string or default DateTime)
        /// is left out of the query. On error it logs and returns null, not throwing.
        /// </summary>
        public SqlDataReader advancedSearch(
            orderTypeEnum SellOrBuy = orderTypeEnum.Initiator
            , orderStatusEnum _orderStatus = orderStatusEnum.Initiator
            , DateTime entry_fromDate = new DateTime(), DateTime entry_toDate = new DateTime()
            , DateTime factor_fromDate = new DateTime(), DateTime factor_toDate = new DateTime()
            , DateTime delivery_fromDate = new DateTime(), DateTime delivery_toDate = new DateTime()
            , int _personID = -1
            , int factorNo_from = 0, int factorNo_to = 0, int isPishFactor = -1
            , string keyWord = ""
            , rasteEnum _raste = rasteEnum.Initiator
            , int _groupID = -1
            , int _kalaID = -1
            , int _serviceID = -1
            , int _deviceID = -1
            , int _relateDesignerID = -1
            , string textSearchString = "", int isCM = -1
            , decimal width_from = 0, decimal width_to = 0, decimal height_from = 0, decimal height_to = 0
            , decimal metrajMoraba_from = 0, decimal metrajMoraba_to = 0, decimal qty_from = 0, decimal qty_to = 0
            , int isYekRoo = -1, int relateToJeld = -1
            , int haveDesign = -1
            )
        {
            try
            {
                // The joins to factorOrder and person return an item only when its order and that
                // order's person row both exist. WHERE 1=1 lets every optional filter start with
                // AND. Order filters use the o. prefix and item filters oi.. haveDesign 1 requires
                // at least one orderItemDesign row and 0 requires none. keyWord must equal one of
                // the order's orderKeyWord values exactly.
                string command = "SELECT oi.* FROM factorOrder AS o INNER JOIN orderItems AS oi ON (o.id = oi.orderID) INNER JOIN person AS p ON (o.personID=p.id) WHERE 1=1 " +

                    (SellOrBuy != orderTypeEnum.Initiator ? (" AND o.orderType=" + (int)SellOrBuy) : "") +
                    (_orderStatus != orderStatusEnum.Initiator ? (" AND o.status=" + (int)_orderStatus) : "") +
                    (entry_fromDate != new DateTime() ? " AND o.entryDate >= @entry_fromDate " : "") +
                    (entry_toDate != new DateTime() ? " AND o.entryDate <= @entry_toDate " : "") +

                    (factor_fromDate != new DateTime() ? " AND o.factorDate >= @factor_fromDate " : "") +
                    (factor_toDate != new DateTime() ? " AND o.factorDate <= @factor_toDate " : "") +
                    (delivery_fromDate != new DateTime() ? " AND o.overallDeliveryDate >= @delivery_fromDate " : "") +
                    (delivery_toDate != new DateTime() ? " AND o.overallDeliveryDate <= @delivery_toDate " : "") +
                    (_personID != -1 ? " AND o.personID=" + _personID : "") +
                    (factorNo_from != 0 ? " AND cast(o.factorID as int) >= @factorNo_from " : "") +
                    (factorNo_to != 0 ? " AND cast(o.factorID as int) <= @factorNo_to " : "") +
                    (isPishFactor != -1 ? " AND o.isPishFactor=" + isPishFactor : "") +

                    (keyWord != "" ? " AND @keyWord IN (select keyWord from orderKeyWord WHERE orderID = o.id)" : "") +

                    (_raste != rasteEnum.Initiator ? " AND oi.raste=" + (int)_raste : "") +
                    (_groupID != -1 ? " AND oi.groupID=" + _groupID : "") +
                    (_kalaID != -1 ? " AND oi.kalaID=" + _kalaID : "") +
                    (_serviceID != -1 ? " AND " + _serviceID + " IN (select id from orderItemServices WHERE refID = oi.id and refType=" + (int)refTypeEnum.orderItems + ") " : "") +

                    (_deviceID != -1 ? " AND oi.deviceID=" + _deviceID : "") +
                    (_relateDesignerID != -1 ? " AND relatedDesigner=" + _relateDesignerID : "") +
                    (isCM != -1 ? " AND isCM=" + isCM : "") +

                    (width_from != 0 ? " AND oi.width>=" + width_from : "") +
                    (width_to != 0 ? " AND oi.width<=" + width_to : "") +
                    (height_from != 0 ? " AND oi.height>=" + height_from : "") +
                    (height_to != 0 ? " AND oi.height<=" + height_to : "") +

                    (metrajMoraba_from != 0 ? " AND oi.metrajMoraba>=" + metrajMoraba_from : "") +
                    (metrajMoraba_to != 0 ? " AND oi.metrajMoraba<=" + metrajMoraba_to : "") +

                    (qty_from != 0 ? " AND oi.qty>=" + qty_from : "") +
                    (qty_to != 0 ? " AND oi.qty<=" + qty_to : "") +

                    (isYekRoo != -1 ? " AND roo=" + isYekRoo : "") +
                    (relateToJeld != -1 ? " AND relateToJeld=" + relateToJeld : "") +
                    (haveDesign != -1 ? " AND (SELECT count(*) from orderItemDesign WHERE orderItemID = oi.id) " + (haveDesign == 1 ? "<> 0 " : "= 0 ") : "")
                    ;

                SqlCommand cmd = GetSqlCommand(command);

                // Each date or factor-number parameter is added under the same condition that put
                // its placeholder into the SQL. Every placeholder therefore gets a value and no
                // unused parameter is sent.
                if (entry_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@entry_fromDate", entry_fromDate);
                if (entry_toDate != new DateTime()) cmd.Parameters.AddWithValue("@entry_toDate", entry_toDate);

                if (factor_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@factor_fromDate", factor_fromDate);
                if (factor_toDate != new DateTime()) cmd.Parameters.AddWithValue("@factor_toDate", factor_toDate);
                if (delivery_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@delivery_fromDate", delivery_fromDate);
                if (delivery_toDate != new DateTime()) cmd.Parameters.AddWithValue("@delivery_toDate", delivery_toDate);
                // factorID is cast to int in the SQL, so factor numbers are compared numerically.
                // For example, 9 sorts below 10, which a text comparison would not give.
                if (factorNo_from != 0) cmd.Parameters.AddWithValue("@factorNo_from", factorNo_from);
                if (factorNo_to != 0) cmd.Parameters.AddWithValue("@factorNo_to", factorNo_to);
                if (keyWord != "") cmd.Parameters.AddWithValue("@keyWord", keyWord ?? "");

                // There is no openConnection here. con must already be open, and the caller reads
                // and closes the returned reader, as getList does.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception exc)
            {
                // Failures return null instead of throwing. A caller must check the result before
                // passing it to getList, which reads sdr.HasRows at once.
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.advancedSearch, exc, true);
                return null;
            }
        }

        /// <summary>
        /// Counts orderItems rows, optionally only those where columnName equals value. With all
        /// defaults it counts the whole table. columnName, orderByColumn and groupByColumn go into
        /// the SQL text as written.
        /// </summary>
        public int selectCountRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // ORDER BY placed before GROUP BY is not valid SQL, so passing both makes the
                // query fail.
                string command = @"SELECT count(*) FROM orderItems WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(command);

                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                object obj = cmd.ExecuteScalar();
                // A DB null from ExecuteScalar becomes 0. With groupByColumn set, ExecuteScalar
                // returns only the count of the first group.
                int numberOfRecords = obj == DBNull.Value ? 0 : Convert.ToInt32(obj);

                return numberOfRecords;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.selectCountRelToColumn, exc);
                throw exc;
            }
            finally
            {
                // The connection is closed whether or not the query succeeds; this method has no
                // _dontClose option.
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the new id read through SELECT SCOPE_IDENTITY(), or -1 on a DB null. The insert
        /// also writes _status, _userID and _lastProcessID, which update never writes. isEstelam
        /// and haveUsingMaterials start as 0 and false.
        /// </summary>
        public int insert(int _orderID, orderTypeEnum _orderType
            , int _storeID, int _deviceID, int _raste, int _groupID
            , int _kalaID, string _caption, decimal _qty, decimal _tiraj
            , decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width
            , decimal _height, decimal _metrajMoraba, bool _isCM, int _roo
            , int _goosheha, int _ghateKalaID, int _relatedDesigner
            , bool _relateToJeld, string _description, DateTime _deliveryDate
            , decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice
            , decimal _overallDesignPrice, decimal _overallPrice
            , orderStatusEnum _status, bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, int _userID, int _lastProcessID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID, DateTime _entryDate = new DateTime(), int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // When _id is given, that value goes into the identity column directly. isEstelam
                // is always inserted as 0.
                string commandString = @"INSERT INTO orderItems (" + (_id != -1 ? "id," : "") + @"orderID,orderType,storeID,deviceID,raste,groupID,kalaID,caption,qty,tiraj,qtyInSanad,defaultPaperSizeID,width,height,metrajMoraba,isCM,roo,goosheha,ghateKalaID,relatedDesigner,relateToJeld,description,deliveryDate,vahedPrice,overallKalaPrice,overallServicesPrice,overallDesignPrice,overallPrice,status,roundToOneMeter,relatedPartnerID,formNumber,discountPercent,discountAmount,havePartner,buyPrice,overallBuyPrice,entryDate,modifyDate,userID,lastProcessID,isOnline,haveUsingMaterials,overallOffsetPrice,stuffType,SelectedVahedID,isEstelam) 
                                 VALUES (" + (_id != -1 ? (_id + ",") : "") + @"@orderID,@orderType,@storeID,@deviceID,@raste,@groupID,@kalaID,@caption,@qty,@tiraj,@qtyInSanad,@defaultPaperSizeID,@width,@height,@metrajMoraba,@isCM,@roo,@goosheha,@ghateKalaID,@relatedDesigner,@relateToJeld,@description,@deliveryDate,@vahedPrice,@overallKalaPrice,@overallServicesPrice,@overallDesignPrice,@overallPrice,@status,@roundToOneMeter,@relatedPartnerID,@formNumber,@discountPercent,@discountAmount,@havePartner,@buyPrice,@overallBuyPrice,@entryDate,@modifyDate,@userID,@lastProcessID,@isOnline,@haveUsingMaterials,@overallOffsetPrice,@stuffType,@SelectedVahedID,0); SELECT SCOPE_IDENTITY();";

                // When _id is given, it is written into the id column as a number in the SQL text,
                // and SCOPE_IDENTITY then returns that same value.
                if (_id != -1)
                {
                    // Identity insert is switched on only around this one statement and switched
                    // back off afterwards.
                    commandString = commandString.Insert(0, "SET IDENTITY_INSERT orderItems ON;"); //for turn on manual setting of identity
                    commandString += "SET IDENTITY_INSERT orderItems OFF;";
                }

                // Trace with both options set: the batch becomes DISABLE TRIGGER, SET
                // IDENTITY_INSERT ON, the INSERT, SELECT SCOPE_IDENTITY(), SET IDENTITY_INSERT
                // OFF, ENABLE TRIGGER. Each prefix is inserted at position 0 and each suffix is
                // appended after the earlier one.
                if (_disableTrigger)
                {
                    // The sync trigger is disabled only for this batch and enabled again at the
                    // end.
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_insert_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_insert_syncID ON orderItems;";
                }

                SqlCommand command = GetSqlCommand(commandString);

                // Parameter names must match the placeholders in commandString one for one. Enums
                // are sent as their int values.
                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@orderType", (int)_orderType);
                command.Parameters.AddWithValue("@storeID", _storeID);
                command.Parameters.AddWithValue("@deviceID", _deviceID);
                command.Parameters.AddWithValue("@raste", _raste);
                command.Parameters.AddWithValue("@groupID", _groupID);
                command.Parameters.AddWithValue("@kalaID", _kalaID);
                command.Parameters.AddWithValue("@caption", _caption);
                command.Parameters.AddWithValue("@qty", _qty);
                command.Parameters.AddWithValue("@tiraj", _tiraj);
                command.Parameters.AddWithValue("@qtyInSanad", _qtyInSanad);
                command.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@metrajMoraba", _metrajMoraba);
                command.Parameters.AddWithValue("@isCM", _isCM);
                command.Parameters.AddWithValue("@roo", _roo);
                command.Parameters.AddWithValue("@goosheha", _goosheha);
                command.Parameters.AddWithValue("@ghateKalaID", _ghateKalaID);
                command.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                command.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@deliveryDate", _deliveryDate);
                command.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                // Overall prices are floored to whole units on insert. update writes them
                // unrounded.
                command.Parameters.AddWithValue("@overallKalaPrice", Math.Floor(_overallKalaPrice));
                // For example, 1234.75 is stored as 1234. Math.Floor rounds negatives downward, so
                // -0.5 becomes -1. vahedPrice, buyPrice and overallOffsetPrice are not floored.
                command.Parameters.AddWithValue("@overallServicesPrice", Math.Floor(_overallServicesPrice));
                command.Parameters.AddWithValue("@overallDesignPrice", Math.Floor(_overallDesignPrice));
                command.Parameters.AddWithValue("@overallPrice", Math.Floor(_overallPrice));
                command.Parameters.AddWithValue("@status", (int)_status);
                command.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                command.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                command.Parameters.AddWithValue("@formNumber", _formNumber);
                command.Parameters.AddWithValue("@discountPercent", _discountPercent);
                command.Parameters.AddWithValue("@discountAmount", _discountAmount);
                command.Parameters.AddWithValue("@havePartner", _havePartner);
                command.Parameters.AddWithValue("@buyPrice", _buyPrice);
                command.Parameters.AddWithValue("@overallBuyPrice", Math.Floor(_overallBuyPrice));
                // A default entry date falls back to the server's current time. modifyDate is
                // always the server time.
                command.Parameters.AddWithValue("@entryDate", _entryDate != new DateTime() ? _entryDate : dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // The server time is fetched separately for entryDate and modifyDate, so the two
                // can differ slightly even when no entry date is given.
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                command.Parameters.AddWithValue("@userID", _userID);
                command.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
                command.Parameters.AddWithValue("@isOnline", _isOnline);
                command.Parameters.AddWithValue("@haveUsingMaterials", false);
                command.Parameters.AddWithValue("@overallOffsetPrice", _overallOffsetPrice);
                command.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                command.Parameters.AddWithValue("@SelectedVahedID", _SelectedVahedID);

                openConnection();
                // The returned id comes from ExecuteScalar. It is -1 when the batch yields a DB
                // null.
                object obj = command.ExecuteScalar();
                int newPerson_id = (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));

                return newPerson_id;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.ordinaryInsert, exc);
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes every column except status, entryDate, userID, lastProcessID, haveUsingMaterials
        /// and isEstelam, and refreshes modifyDate from the server. Returns the number of rows
        /// affected, which is 0 when no row has _id.
        /// </summary>
        public int update(int _id, int _orderID, orderTypeEnum _orderType
            , int _storeID, int _deviceID, int _raste, int _groupID
            , int _kalaID, string _caption, decimal _qty, decimal _tiraj
            , decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width
            , decimal _height, decimal _metrajMoraba, bool _isCM, int _roo
            , int _goosheha, int _ghateKalaID, int _relatedDesigner
            , bool _relateToJeld, string _description, DateTime _deliveryDate
            , decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice
            , decimal _overallDesignPrice, decimal _overallPrice
            , bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID, bool _disableTrigger = false)
        {
            try
            {
                string commandString = @"UPDATE orderItems SET orderID=@orderID,orderType=@orderType,storeID=@storeID,deviceID=@deviceID,raste=@raste,groupID=@groupID,kalaID=@kalaID,caption=@caption,qty=@qty,
                                    tiraj=@tiraj,qtyInSanad=@qtyInSanad,defaultPaperSizeID=@defaultPaperSizeID,
                                    width=@width,height=@height,metrajMoraba=@metrajMoraba,isCM=@isCM,roo=@roo,goosheha=@goosheha,ghateKalaID=@ghateKalaID,
                                    relatedDesigner=@relatedDesigner,relateToJeld=@relateToJeld,description=@description,deliveryDate=@deliveryDate,
                                    vahedPrice=@vahedPrice,overallKalaPrice=@overallKalaPrice,overallServicesPrice=@overallServicesPrice,
                                    overallDesignPrice=@overallDesignPrice,overallPrice=@overallPrice,roundToOneMeter=@roundToOneMeter,
                                    relatedPartnerID=@relatedPartnerID,formNumber=@formNumber,discountPercent=@discountPercent,discountAmount=@discountAmount,havePartner=@havePartner,buyPrice=@buyPrice,overallBuyPrice=@overallBuyPrice,modifyDate=@modifyDate,isOnline=@isOnline,overallOffsetPrice=@overallOffsetPrice,stuffType=@stuffType,SelectedVahedID=@SelectedVahedID WHERE id=@id;";

                // Same wrap as in insert, but around the update trigger: it is disabled at the
                // start of the batch and re-enabled at the end.
                if (_disableTrigger)
                {
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }

                SqlCommand command = GetSqlCommand(commandString);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@orderType", (int)_orderType);
                command.Parameters.AddWithValue("@storeID", _storeID);
                command.Parameters.AddWithValue("@deviceID", _deviceID);
                command.Parameters.AddWithValue("@raste", _raste);
                command.Parameters.AddWithValue("@groupID", _groupID);
                command.Parameters.AddWithValue("@kalaID", _kalaID);
                command.Parameters.AddWithValue("@caption", _caption);
                command.Parameters.AddWithValue("@qty", _qty);
                command.Parameters.AddWithValue("@tiraj", _tiraj);
                command.Parameters.AddWithValue("@qtyInSanad", _qtyInSanad);
                command.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@metrajMoraba", _metrajMoraba);
                command.Parameters.AddWithValue("@isCM", _isCM);
                command.Parameters.AddWithValue("@roo", _roo);
                command.Parameters.AddWithValue("@goosheha", _goosheha);
                command.Parameters.AddWithValue("@ghateKalaID", _ghateKalaID);
                command.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                command.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@deliveryDate", _deliveryDate);
                command.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                command.Parameters.AddWithValue("@overallKalaPrice", _overallKalaPrice);
                command.Parameters.AddWithValue("@overallServicesPrice", _overallServicesPrice);
                command.Parameters.AddWithValue("@overallDesignPrice", _overallDesignPrice);
                command.Parameters.AddWithValue("@overallPrice", _overallPrice);
                command.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                command.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                command.Parameters.AddWithValue("@formNumber", _formNumber);
                command.Parameters.AddWithValue("@discountPercent", _discountPercent);
                command.Parameters.AddWithValue("@discountAmount", _discountAmount);
                command.Parameters.AddWithValue("@havePartner", _havePartner);
                command.Parameters.AddWithValue("@buyPrice", _buyPrice);
                command.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                command.Parameters.AddWithValue("@isOnline", _isOnline);
                command.Parameters.AddWithValue("@overallOffsetPrice", _overallOffsetPrice);
                command.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                command.Parameters.AddWithValue("@SelectedVahedID", _SelectedVahedID);

                openConnection();
                int i = command.ExecuteNonQuery();

                return i;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.updateWithUniqueColumn, exc);
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes only status, with no modifyDate and no order log entry, unlike updateColumn.
        /// Errors are logged and returned as -1 instead of an exception.
        /// </summary>
        public int updateStatus(int _id, orderStatusEnum _status, bool _disableTrigger = false)
        {
            try
            {
                string commandString = "UPDATE orderItems SET status=@status WHERE id=@id;";

                if (_disableTrigger)
                {
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }

                SqlCommand command = GetSqlCommand(commandString);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@status", (int)_status);

                openConnection();

                int i = command.ExecuteNonQuery();

                return i;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.updateStatus, exc, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose whereColumnName equals whereValue, so a non-unique
        /// where column updates many rows at once. modifyDate is refreshed alongside. Returns the
        /// number of rows affected, or -1 for an unknown column name.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableAutoLog = false, bool _disableTrigger = false)
        {
            try
            {
                // The column names are checked against orderItemsEnum, case-insensitively, before
                // they are concatenated into the SQL. Unknown names return -1 with nothing
                // written.
                if (Enum.GetNames(typeof(orderItemsEnum)).FirstOrDefault(x => x.ToLower() == setColumnName.ToLower()) == null
                    || Enum.GetNames(typeof(orderItemsEnum)).FirstOrDefault(x => x.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                string commandString = "UPDATE orderItems SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }

                SqlCommand command = GetSqlCommand(commandString);
                // Null values are sent as DBNull.Value, because an SqlParameter whose Value is
                // null counts as not supplied.
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                int i = command.ExecuteNonQuery();
                // The connection is closed before the log writes below, which reuse con through
                // the log and process objects.
                closeConnection();

                // Changes to lastProcessID or status are written to the order log unless
                // _disableAutoLog is set. A stage with no matching process is logged as unchecked.
                if (!_disableAutoLog)
                {
                    // This comparison is exact, while the name check above ignores case. For
                    // example, 'LastProcessID' passes the check and updates the row but writes no
                    // log.
                    if (setColumnName == orderItemsEnum.lastProcessID.ToString())
                    {
                        // orderLogC and processC get this item's con, so the stage lookup and the
                        // log insert run on the same database.
                        orderLogClass orderLogC = new orderLogClass();
                        orderLogC.con = con;

                        processesClass processC = new processesClass();
                        processC.con = con;
                        processC.select(Convert.ToInt32(setValue), false);
                        // whereValue must be a boxed int here, or the cast throws.
                        orderLogC.insert((int)whereValue, refTypeEnum.orderItems, processC.ID == -1 ? orderStatusEnum.unchecked_ : orderStatusEnum.checked_, Convert.ToInt32(setValue), "تغییر مرحله آیتم به «" + processC.NAME + "»", Properties.Settings.Default.userID);
                    }
                    else if (setColumnName == orderItemsEnum.status.ToString())
                    {
                        // setValue goes through Convert.ToInt32, so either an orderStatusEnum
                        // value or an int works. whereValue must again be a boxed int.
                        orderLogClass.insertOrderLog((int)whereValue, refTypeEnum.orderItems, (orderStatusEnum)Convert.ToInt32(setValue));
                    }
                }

                return i;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.updateColumnRelateToColumn, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Same as updateColumnRelateToColumn, but keyed by id. The SqlCommand is built directly on
        /// con, and the connection is also closed in finally. value is sent as given, with no
        /// DBNull substitution.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableAutoLog = false, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemsEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                string commandString = "UPDATE orderItems SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";

                if (_disableTrigger)
                {
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }

                SqlCommand command = new SqlCommand(commandString, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                openConnection();
                int i = command.ExecuteNonQuery();
                closeConnection();

                if (!_disableAutoLog)
                {
                    if (columnName == orderItemsEnum.lastProcessID.ToString())
                    {
                        orderLogClass orderLogC = new orderLogClass();
                        orderLogC.con = con;

                        processesClass processC = new processesClass();
                        processC.con = con;
                        processC.select(Convert.ToInt32(value), false);
                        // _id is already an int, so no cast of whereValue is needed here as there
                        // is in updateColumnRelateToColumn.
                        orderLogC.insert(_id, refTypeEnum.orderItems, processC.ID == -1 ? orderStatusEnum.unchecked_ : orderStatusEnum.checked_, Convert.ToInt32(value), "تغییر مرحله آیتم به «" + processC.NAME + "»", Properties.Settings.Default.userID);
                    }
                    else if (columnName == orderItemsEnum.status.ToString())
                    {
                        orderLogClass.insertOrderLog(_id, refTypeEnum.orderItems, (orderStatusEnum)Convert.ToInt32(value));
                    }
                }

                return i;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.updateColumn, exc);
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when a row with _id existed and was deleted. With _deleteDependancy false
        /// only the item row is removed; its files, services, designs and partner documents stay.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false, bool _deleteDependancy = true)
        {
            try
            {
                // Dependent rows and partner transactions are deleted before the item row itself.
                if (_deleteDependancy)
                    deleteDependancy(_id);

                string commandString = "DELETE FROM orderItems WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandString = commandString.Insert(0, " DISABLE TRIGGER orderItems_delete_syncID ON orderItems;");
                    commandString += " ENABLE TRIGGER orderItems_delete_syncID ON orderItems;";
                }

                SqlCommand command = GetSqlCommand(commandString);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.deleteWithUniqueCloumn, exc);
                throw exc;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteDependancy(int _id)
        {
            try
            {
                // Partner transactions go first because DeleteOrderItemPartnerTransactions looks
                // up the item's services to find their documents. Once the orderItemServices rows
                // are deleted below, those documents could no longer be found this way.
                DeleteOrderItemPartnerTransactions(_id);

                mainDataBase clsC = new mainDataBase();
                clsC.con = con;

                // One batch removes files and designs by orderItemID, and services by refID with
                // refType orderItems. _id is an int, so it is written into the SQL as a number.
                clsC.RunNonQuery(
                    @"delete from orderItemFiles where orderItemID = " + _id + @";
delete from orderItemServices where refID = " + _id + " AND refType = " + (int)refTypeEnum.orderItems + @";
delete from orderItemDesign where orderItemID = " + _id + @";"
                    );

                return true;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.deleteDependancy, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Removes accounting documents tied to the item or its services, but only those with a
        /// line whose sarfasl code contains the purchase code. The lines are deleted before their
        /// headers.
        /// </summary>
        public void DeleteOrderItemPartnerTransactions(int _orderItemID)
        {
            mainDataBase clsC = new mainDataBase();
            clsC.con = con;

            // The purchase sarfasl code is looked up once. It is used as the LIKE parameter for
            // the item and for each of its services.
            string kharidServicesSarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.kharid);
            // The #ids temp table fixes the set of headers before either delete, so lines and
            // headers are removed for the same documents. The LIKE has % on both sides, so a code
            // of 12 also matches 3120. A null code is sent as DBNull; under SQL Server's default
            // null concatenation N'%' plus NULL is NULL, so nothing matches.
            clsC.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _orderItemID + " AND refType=" + (int)refTypeEnum.orderItems + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @sarfaslCode + N'%'); " +
                "DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); " +
                "DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;",
                new[] { new SqlParameter("@sarfaslCode", (object)kharidServicesSarfaslCode ?? DBNull.Value) });

            // The services are read and the connection is closed before the loop. clsC shares the
            // same con for the deletes.
            orderItemServicesClass orderServicesC = new orderItemServicesClass();
            orderServicesC.con = con;
            orderServicesC.openConnection();
            List<orderItemServicesClass> servicesList = orderServicesC.getList(orderServicesC.selectRelToOrderItemID(_orderItemID, refTypeEnum.orderItems), false);
            orderServicesC.closeConnection();

            foreach (orderItemServicesClass item in servicesList)
            {
                // The same statement runs for each service, with refType orderItemServices. #ids
                // is dropped at the end of each batch so the next iteration can create it again.
                clsC.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + item.ID + " AND refType=" + (int)refTypeEnum.orderItemServices + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @sarfaslCode + N'%'); " +
                "DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); " +
                "DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;",
                new[] { new SqlParameter("@sarfaslCode", (object)kharidServicesSarfaslCode ?? DBNull.Value) });
            }
        }

        /// <summary>
        /// Copies the order's status and stage onto each of its items. Only values that differ are
        /// written, and each write is logged.
        /// </summary>
        public void updateOrderItemsSANDPBasedOnOrderSANDP(int _orderID)
        {
            try
            {
                orderClass orderC = new orderClass();
                // The loop depends on this select filling orderC.ORDER_ITEMS. Each item then
                // writes through its own updateColumnRelateToColumn with logging left on.
                orderC.select(_orderID, true, false);

                foreach (orderItemsClass item in orderC.ORDER_ITEMS)
                {
                    if (item.STATUS != orderC.STATUS)
                    {
                        // Status is compared and written first, then the stage. An item that
                        // differs in both gets two updates and two log entries.
                        item.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(),
                            orderC.STATUS, item.ID);
                    }

                    if (item.lastProcessID != orderC.LAST_PROCESS_ID)
                    {
                        item.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(),
                            orderItemsEnum.id.ToString(),
                            orderC.LAST_PROCESS_ID, item.ID);
                    }
                }
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.updateOrderItemsSANDPBasedOnOrderSANDP, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Sums over orders of type _type, excluding canceled ones. _kalaID -1, default dates and
        /// -1 flags switch off their filters. The LEFT OUTER JOIN lets orders without items join to
        /// NULL item columns, which SUM skips.
        /// </summary>
        public decimal getOrderItemBalance(orderTypeEnum _type
            , int _kalaID
            , DateTime _fromDate, DateTime _toDate
            , bool _havePartner = false
            , int _haveUsingMaterial = -1
            , int _isPishFactor = -1
            )
        {
            try
            {
                // Sums the buy price of partner items, or the stuff price otherwise. Canceled
                // orders are excluded. With no matching rows the sum is 0.
                string quertString = @"select " + (_havePartner ? " sum(oi.overallBuyPrice) " : "sum(oi.overallKalaPrice)") + @"
from factorOrder AS o LEFT OUTER JOIN orderItems AS oi ON (o.id=oi.orderID) where o.orderType = " + (int)_type
                + (_kalaID != -1 ? " AND oi.kalaID = " + _kalaID : "")
                + " AND o.status<>" + ((int)orderStatusEnum.canceled)
                + (_fromDate != new DateTime() ? " AND o.entryDate >= @fromDate " : "")
                + (_toDate != new DateTime() ? " AND o.entryDate <= @toDate " : "")
                + (_havePartner ? " AND oi.havePartner=1 " : "")
                + (_haveUsingMaterial != -1 ? " AND haveUsingMaterials=" + _haveUsingMaterial + " " : " ")
                + (_isPishFactor != -1 ? " AND o.isPishFactor = " + _isPishFactor + " " : " ");

                SqlCommand cmd = GetSqlCommand(quertString);
                if (_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime()) cmd.Parameters.AddWithValue("@toDate", _toDate);

                openConnection();
                // With _havePartner true, only rows with havePartner=1 count and their
                // overallBuyPrice is summed. For example, two such items at 300 and 450 give 750.
                object obj = cmd.ExecuteScalar();
                decimal sum = obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);

                return sum;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.orderItemsClass, subErrors.getOrderBalance, exc, true);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion other functions

        #region Clonable

        /// <summary>
        /// Shallow copy with related objects and child lists cloned, so the clone can be edited
        /// apart from the source. kala is still shared.
        /// </summary>
        public orderItemsClass Clone()
        {
            // MemberwiseClone copies every field, including references, so each reference below is
            // replaced to detach the clone.
            var newOrderItem = MemberwiseClone() as orderItemsClass;
            newOrderItem.SelectedVahed = SelectedVahed.Clone();
            newOrderItem.relatedPartner = relatedPartner.Clone();
            newOrderItem.device = device.Clone();
            newOrderItem.store = store.Clone();
            newOrderItem.order = order.Clone();
            // The lists are new and hold clones of each element, so adding or removing children on
            // the clone leaves the source unchanged.
            newOrderItem.orderItemFiles = new List<orderItemFilesClass>();
            foreach (var item in orderItemFiles)
            {
                newOrderItem.orderItemFiles.Add(item.Clone());
            }
            newOrderItem.orderItemServices = new List<orderItemServicesClass>();
            foreach (var item in orderItemServices)
            {
                newOrderItem.orderItemServices.Add(item.Clone());
            }
            newOrderItem.orderItemDesigns = new List<orderItemDesignClass>();
            foreach (var item in orderItemDesigns)
            {
                newOrderItem.orderItemDesigns.Add(item.Clone());
            }
            newOrderItem._orderItemOffsetParameters = _orderItemOffsetParameters.Clone();
            return newOrderItem;
        }

        #endregion Clonable

        #region get - set Functions

        /// <summary>
        /// Plain row-number holder that nothing here loads or saves.
        /// </summary>
        public int RADIF { get; set; }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int ORDER_ID
        {
            get { return orderID; }
            set { orderID = value; }
        }

        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// These ORDER_* values read the parent order object. They reflect a real order only after
        /// a load with initDetails true, or after an init from a loaded item.
        /// </summary>
        public string ORDER_PERSON_NAME
        {
            get { return ORDER.PERSON_NAME; }
        }

        public string ORDER_ENTRY_DATE
        {
            get { return ORDER.FARSI_ENTRY_DATE; }
        }

        public string ORDER_FACTOR_DATE
        {
            get { return ORDER.FARSI_FACTOR_DATE; }
        }

        public string ORDER_DELIVERY_DATE
        {
            get { return ORDER.FA_OVERALL_DELIVERY_DATE; }
        }

        public string ORDER_FACTOR_ID
        {
            get { return ORDER.FACTOR_ID; }
        }

        public string ORDER_USER_NAME
        {
            get { return ORDER.USER_NAME; }
        }

        public string ORDER_STATUS
        {
            get { return ORDER.ORDER_STATUS_STRING; }
        }

        /// <summary>
        /// نوع فاکتور: فروش یا خرید
        /// </summary>
        public orderTypeEnum ORDER_TYPE
        { get { return orderType; } set { orderType = value; } }

        /// <summary>
        /// نام نوع سفارش
        /// </summary>
        public string ORDER_TYPE_STRING
        {
            get
            {
                // A new orderTypeEnumManager and its list are built on every read.
                orderTypeEnumManager orderTypeManager = new orderTypeEnumManager();

                return orderTypeManager.getName(ORDER_TYPE, orderTypeManager.getList());
            }
        }

        public PriceTypeEnum PriceTypeByOrderType
        {
            get
            {
                // buy and bargashtSell map to BuyPrice, and sell and bargashtBuy map to SellPrice.
                // Every other order type, including Initiator, gives UnKnown.
                if (ORDER_TYPE == orderTypeEnum.buy
                    || ORDER_TYPE == orderTypeEnum.bargashtSell) return PriceTypeEnum.BuyPrice;
                else if (ORDER_TYPE == orderTypeEnum.sell
                    || ORDER_TYPE == orderTypeEnum.bargashtBuy) return PriceTypeEnum.SellPrice;

                return PriceTypeEnum.UnKnown;
            }

        }

        public int STORE_ID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        public storeClass STORE
        {
            get { return store; }
            set { store = value; }
        }

        /// <summary>
        /// Reads the name of the store object selected from storeID, not a stored column.
        /// </summary>
        public string STORE_NAME
        {
            get { return store.NAME; }
        }

        public int DEVICE_ID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        public deviceClass DEVICE
        {
            get { return device; }
            set { device = value; }
        }

        public string DEVICE_NAME
        {
            get { return DEVICE.NAME; }
        }

        public int RASTE
        {
            // Read from the loaded stuff, not from the raste field that is stored on this item.
            get { return KALA.RASTE; }
        }

        public string RASTE_STRING
        {
            get
            {
                // Checks kala for null itself and returns an empty string, unlike RASTE, which
                // goes through KALA and its EmptyStuffClass.
                if (kala != null)
                {
                    return kala.RASTE_STRING;
                }

                return "";
            }
        }

        public string RASTE_STRING_ExtendedForOffset
        {
            get
            {
                // When there is no stuff, the name comes from the offset paper instead. This
                // assumes OrderItemOffsetParameter.Paper is loaded.
                return KALA_ID != -1 ? kala.RASTE_STRING : OrderItemOffsetParameter.Paper.RASTE_STRING;
            }
        }

        /// <summary>
        /// Taken from the kala object, not from the groupID field that insert and update write.
        /// </summary>
        public int GROUP_ID
        {
            get { return KALA.GROUP_ID; }
        }

        public string GROUP_NAME
        {
            get { return KALA.GROUP_NAME; }
        }

        public string GROUP_NAME_ExtendedForOffset
        {
            get { return KALA_ID != -1 ? KALA.GROUP_NAME : OrderItemOffsetParameter.Paper.GROUP_NAME; }
        }

        /// <summary>
        /// A stored kalaID of 0 is reported as -1, so both 0 and -1 mean "no stuff". The offset
        /// fallbacks rely on this.
        /// </summary>
        public int KALA_ID
        {
            get { return kalaID == 0 ? -1 : kalaID; }
            set { kalaID = value; }
        }

        /// <summary>
        /// Never returns null. A missing stuff gives an EmptyStuffClass, so callers can read
        /// members without checking.
        /// </summary>
        public IStoreStuff KALA
        {
            get
            {
                if (kala != null)
                    return kala as IStoreStuff;

                return new EmptyStuffClass();
            }
            set { kala = value; }
        }

        public string KALA_NAME
        {
            // Reads kala directly and returns an empty string when it is null.
            get { return kala == null ? "" : kala.NAME; }
        }

        public string KALA_NAME_ExtendedForOffset
        {
            get { return KALA_ID != -1 ? kala.NAME : OrderItemOffsetParameter.Paper.NAME; }
        }

        public string CAPTION
        { get { return caption; } set { caption = value; } }

        public decimal QTY
        { get { return qty; } set { qty = value; } }

        public decimal TIRAJ
        { get { return tiraj; } set { tiraj = value; } }

        public decimal QTY_IN_SANAD
        { get { return qtyInSanad; } set { qtyInSanad = value; } }

        public int DEFAULT_PAPER_SIZE_ID
        { get { return defaultPaperSizeID; } set { defaultPaperSizeID = value; } }

        public decimal WIDTH
        { get { return width; } set { width = value; } }

        public decimal HEIGHT
        { get { return height; } set { height = value; } }

        /// <summary>
        /// METRAJ_MORABA returns the stored value. METRAJ_MORABA_REAL and TotalMetraj compute the
        /// area from the sizes.
        /// </summary>
        public decimal METRAJ_MORABA
        { get { return metrajMoraba; } set { metrajMoraba = value; } }

        /// <summary>
        /// With ROUND_TO_ONE_METER off this is TotalMetraj. When on, the rounding mode is read from
        /// configuration on every get, so each read costs a database query.
        /// </summary>
        public decimal METRAJ_MORABA_REAL
        {
            get
            {
                var result = TotalMetraj;

                if (ROUND_TO_ONE_METER)
                {
                    configurationClass config = new configurationClass();
                    config.YEK_METRE_MORABA_MODE = Convert.ToInt32(config.selectColumn(configurationEnum.yekMetrMorabaMode.ToString(), TypeCode.Int32));

                    // Centimetre sizes are divided by 100 to get metres, e.g. a width of 50 cm
                    // becomes 0.5.
                    decimal widthForCalc = isCM ? WIDTH / 100 : WIDTH;
                    // Widthwise mode raises each side below one metre up to one metre on its own.
                    // For example, 0.5 m by 0.8 m is counted as 1 by 1.
                    if (config.YEK_METRE_MORABA_MODE == (int)YekMetreMorabaModeEnum.Widthwise)
                    {
                        if (ROUND_TO_ONE_METER && widthForCalc < 1)
                        {
                            widthForCalc = 1;
                        }
                    }
                    decimal heightForCalc = isCM ? HEIGHT / 100 : HEIGHT;
                    if (config.YEK_METRE_MORABA_MODE == (int)YekMetreMorabaModeEnum.Widthwise)
                    {
                        if (ROUND_TO_ONE_METER && heightForCalc < 1)
                        {
                            heightForCalc = 1;
                        }
                    }

                    // Sides are multiplied after any widthwise raise. Under Widthwise the chain
                    // below changes nothing, so 50 by 80 cm with QTY 3 gives 1 × 1 × 3 = 3.
                    var qtyForCalc = QTY;
                    var eachMetraj = widthForCalc * heightForCalc;
                    var hagigiMetraj = qtyForCalc * eachMetraj;

                    // EachMetrajRounding raises each piece's area to at least one square metre
                    // before multiplying by QTY. For example, 0.5 by 0.8 gives 0.4, which is
                    // raised to 1, so 3 pieces give 3 m².
                    if (config.YEK_METRE_MORABA_MODE == (int)YekMetreMorabaModeEnum.EachMetrajRounding)
                    {
                        if (ROUND_TO_ONE_METER && eachMetraj < 1)
                        {
                            eachMetraj = 1;
                            hagigiMetraj = qtyForCalc * eachMetraj;
                        }
                    }
                    else if (config.YEK_METRE_MORABA_MODE == (int)YekMetreMorabaModeEnum.TotalMetrajRounding)
                    {
                        // TotalMetrajRounding raises only the total. For example, 0.5 by 0.8 with
                        // QTY 2 is 0.8 and is raised to 1, while QTY 3 gives 1.2, which is kept.
                        if (ROUND_TO_ONE_METER && hagigiMetraj < 1)
                        {
                            hagigiMetraj = 1;
                        }
                    }

                    result = hagigiMetraj;
                }

                return result;
            }
        }

        public bool IS_CM
        { get { return isCM; } set { isCM = value; } }

        /// <summary>
        /// A -1 given to the argument-based InitializeVariables keeps the current value of this
        /// field.
        /// </summary>
        public int ROO
        { get { return roo; } set { roo = value; } }

        public int GOOSHEHA
        { get { return goosheha; } set { goosheha = value; } }

        public int GHATE_KALA_ID
        { get { return ghateKalaID; } set { ghateKalaID = value; } }



        public int RELATED_DESIGNER
        { get { return relatedDesigner; } set { relatedDesigner = value; } }

        public bool RELATE_TO_JELD
        { get { return relateToJeld; } set { relateToJeld = value; } }

        public string DESCRIPTION
        { get { return description; } set { description = value; } }

        public DateTime DELIVERY_DATE
        { get { return deliveryDate; } set { deliveryDate = value; } }

        public decimal VAHED_PRICE
        { get { return vahedPrice; } set { vahedPrice = value; } }

        public decimal OVERALL_KALA_PRICE
        { get { return overallKalaPrice; } set { overallKalaPrice = value; } }

        public decimal OVERALL_SERVICES_PRICE
        { get { return overallServicesPrice; } set { overallServicesPrice = value; } }

        public decimal OVERALL_DESIGN_PRICE
        { get { return overallDesignPrice; } set { overallDesignPrice = value; } }

        public decimal OVERALL_PRICE
        { get { return overallPrice; } set { overallPrice = value; } }

        public decimal OVERALL_PRICE_ExtendedForOffset
        {
            get
            {
                // An item with an offset paper (PAPER_ID other than -1) takes its price from the
                // offset parameters, not from overallPrice.
                return OrderItemOffsetParameter.PAPER_ID != -1 ? OrderItemOffsetParameter.OVERALL_OFFSET_PRICE : overallPrice;
            }
        }

        public decimal OVERALL_PRICE_ForPercentPricing_Services
        {
            get
            {
                //فقط قیمت آیتمهای کالا و هزینه طراحی به عنوان مبنا در حساب کردن درصد خدمات در نظر گرفته می شوند
                if (KALA_ID != -1)
                {
                    // Example: a kala price of 1000 and a design price of 200 give a base of 1200.
                    // Services and discounts are not part of the base.
                    return OVERALL_KALA_PRICE + OVERALL_DESIGN_PRICE;
                }
                else
                {
                    // Offset items have no stuff price, so their base is design plus paper, zink
                    // and print costs.
                    return OVERALL_DESIGN_PRICE + OrderItemOffsetParameter.OVERALL_PAPER_PRICE + OrderItemOffsetParameter.OVERALL_ZINK_PRICE + OrderItemOffsetParameter.OVERALL_PRINT_PRICE;
                }
            }
        }

        public orderStatusEnum STATUS
        { get { return status; } set { status = value; } }

        public List<orderItemFilesClass> ORDER_ITEM_FILES
        { get { return orderItemFiles; } set { orderItemFiles = value; } }

        public List<orderItemServicesClass> ORDER_ITEM_SERVICES
        { get { return orderItemServices; } set { orderItemServices = value; } }

        public List<orderItemDesignClass> ORDER_ITEM_DESIGNS
        { get { return orderItemDesigns; } set { orderItemDesigns = value; } }

        /// <summary>
        /// Not loaded, saved or copied by init here.
        /// </summary>
        public int PRINT_PRIORITY { get; set; }

        /// <summary>
        /// حذف پذیر بودن درایه
        /// از طریق محیط کاربری امکان تغییر این گزینه وجود ندارد
        /// </summary>
        public bool REMOVABLE
        {
            get { return removable; }
            set { removable = value; }
        }

        /// <summary>
        /// NEED_INSERT and NEED_UPDATE are plain flags. insert and update here do not read them,
        /// and init does not copy them.
        /// </summary>
        public bool NEED_INSERT { get; set; }

        public bool NEED_UPDATE { get; set; }

        public bool ROUND_TO_ONE_METER
        {
            get { return roundToOneMeter; }
            set { roundToOneMeter = value; }
        }

        public int RELATED_PARTNER_ID
        {
            get { return relatedPartnerID; }
            set { relatedPartnerID = value; }
        }

        public personClass RELATED_PARTNER
        {
            get { return relatedPartner; }
            set { relatedPartner = value; }
        }

        public string RELATED_PARTNER_NAME
        {
            // Reads the NAME_COMPANY_TEL property of the partner object loaded from
            // relatedPartnerID.
            get { return RELATED_PARTNER.NAME_COMPANY_TEL; }
        }

        public string FORM_NUMBER
        {
            get { return formNumber; }
            set { formNumber = value; }
        }

        public decimal DISCOUNT_PERCENT
        {
            get { return discountPercent; }
            set { discountPercent = value; }
        }

        public decimal DISCOUNT_AMOUNT
        {
            get { return discountAmount; }
            set { discountAmount = value; }
        }

        public bool HAVE_PARTNER
        {
            get { return havePartner; }
            set { havePartner = value; }
        }

        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        public decimal OVERALL_BUY_PRICE
        {
            get { return overallBuyPrice; }
            set { overallBuyPrice = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }

        public int USER_ID
        {
            get { return userID; }
            set { userID = value; }
        }

        public int LAST_PROCESS_ID
        {
            get { return lastProcessID; }
            set { lastProcessID = value; }
        }

        /// <summary>
        /// HAVE_FILES, HAVE_DESIGN and HAVE_SERVICES can be set directly, independently of the
        /// child lists they describe.
        /// </summary>
        public bool HAVE_FILES
        {
            get { return haveFiles; }
            set { haveFiles = value; }
        }

        public bool HAVE_DESIGN
        {
            get { return haveDesign; }
            set { haveDesign = value; }
        }

        public bool HAVE_SERVICES
        {
            get { return haveServices; }
            set { haveServices = value; }
        }

        public bool IS_ONLINE
        {
            get { return isOnline; }
            set { isOnline = value; }
        }

        public int OLD_ID
        {
            get { return oldID; }
            set { oldID = value; }
        }

        /// <summary>
        /// Builds one label from WIDTH, HEIGHT, a unit word chosen by IS_CM, and QTY followed by
        /// KALA.VAHED_NAME. The sizes are shown as stored, not converted to metres.
        /// </summary>
        public string SizeDetail
        {
            get
            {
                return "اندازه: (" + WIDTH + " در " + HEIGHT + " " + (IS_CM ? "سانتی متر" : "متر") +
                       ") // تعداد: (" + (QTY + " " + KALA.VAHED_NAME) + ")";
            }
        }

        /// <summary>
        /// Area in square metres of all pieces without rounding. For example, 50 cm by 200 cm with
        /// QTY 3 gives 0.5 × 2 × 3 = 3.
        /// </summary>
        public decimal TotalMetraj
        {
            get
            {
                return WIDTH_M * HEIGHT_M * QTY;
            }
        }

        /// <summary>
        /// WIDTH_M and HEIGHT_M give metres. For example, a width of 150 becomes 1.5 with IS_CM
        /// true and stays 150 with IS_CM false.
        /// </summary>
        public decimal WIDTH_M
        {
            get
            {
                return IS_CM ? WIDTH / 100 : WIDTH;
            }
        }

        public decimal HEIGHT_M
        {
            get
            {
                return IS_CM ? HEIGHT / 100 : HEIGHT;
            }
        }

        /// <summary>
        /// Order's item's basic informations concatinates together.
        /// </summary>
        public string SummaryInfo
        {
            // Joins ID, the order caption, the item caption, KALA_NAME, the two sizes and QTY,
            // with \r\n between lines. The order caption reflects a real order only after the
            // order was loaded.
            get
            {
                return "ش ف: " + ID + " " + ORDER.CAPTION + " " + CAPTION + "\r\n" +
                       "کالا - " + KALA_NAME + "\r\n" +
                        WIDTH + " در " + HEIGHT + "\r\n" +
                        "تعداد: " + QTY;
            }
        }

        public bool HAVE_USING_MATERIAL
        {
            get
            {
                return haveUsingMaterials;
            }
            set
            {
                haveUsingMaterials = value;
            }
        }

        /// <summary>
        /// کلاسی که پارامترهای چاپی را نیز به همراه دارد
        /// </summary>
        public OrderItemOffsetParameterClass OrderItemOffsetParameter
        {
            get { return _orderItemOffsetParameters; }
            set { _orderItemOffsetParameters = value; }
        }

        /// <summary>
        /// -1 means the item has no offset paper. Several properties below test this before reading
        /// the offset parameters.
        /// </summary>
        public int PaperID
        {
            get
            {
                return OrderItemOffsetParameter.PAPER_ID;
            }
        }

        /// <summary>
        /// نام کاغذ به طور جداگانه بدون در نظر گرفتن کالا
        /// </summary>
        public string PaperName
        {
            get
            {
                // A Paper stuff type uses the kala object's name; every other type uses the offset
                // paper's name.
                return STUFF_TYPE == StuffTypeEnum.Paper ? KALA.NAME : OrderItemOffsetParameter.Paper.NAME;
            }
        }

        /// <summary>
        /// فقط نام کالا یا کاغذ و یا آفست
        /// </summary >
        public string StuffName
        {
            get
            {
                // An offset paper takes precedence. Otherwise a Kala type gives KALA_NAME, a Paper
                // type gives PaperName, and any other type gives a fixed placeholder. For example,
                // a Paper item with PAPER_ID -1 resolves through PaperName to KALA.NAME.
                return OrderItemOffsetParameter.PAPER_ID != -1
                    ? OrderItemOffsetParameter.Paper.NAME
                    : (STUFF_TYPE == StuffTypeEnum.Kala
                        ? KALA_NAME
                        : (STUFF_TYPE == StuffTypeEnum.Paper ? PaperName : "--نامعین--"));
            }
        }

        public decimal QtyOrMetraj
        {
            get
            {
                try
                {
                    // Kala items are counted in square metres when their unit is metric-based, and
                    // in pieces otherwise. All other stuff types use the offset paper plus perti
                    // count.
                    if (STUFF_TYPE == StuffTypeEnum.Kala)
                    {
                        if (KALA != null)
                        {
                            // Example: QTY 3 of 50 by 200 cm gives TotalMetraj 3 when the unit is
                            // metric_based, and QTY 3 otherwise.
                            if (KALA.VAHED_TYPE == vahedTypeEnum.metric_based)
                            {
                                return TotalMetraj;
                            }

                            return QTY;
                        }
                        return decimal.Zero;
                    }

                    // For non-Kala types the value is the offset paper plus perti count, meaning
                    // paper or offset.
                    return OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT; //منظور کاغذ یا آفست
                }
                catch (Exception exc)
                {
                    errorHandler.writeError(classEnum.orderItemsClass, subErrors.get_QtyOrMetraj, exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// اگر کالا برابر ناموجود باشد مربوط به کاغذ از کلاس پارامترهای آفست دریافت می شود
        /// </summary>
        public string QtyOrMetrajString
        {
            get
            {
                try
                {
                    // This branch tests PAPER_ID, while QtyOrMetraj tests STUFF_TYPE. A Kala item
                    // that also has an offset paper therefore shows the paper count here, but its
                    // QTY or area there.
                    if (OrderItemOffsetParameter.PAPER_ID != -1)
                    {
                        return OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT + " " +
                               OrderItemOffsetParameter.SELECTED_PAPER_VAHED_NAME;
                    }
                    else
                    {
                        if (KALA != null)
                        {
                            if (KALA.VAHED_TYPE == vahedTypeEnum.metric_based)
                            {
                                return TotalMetraj + " متر مربع";
                            }

                            // Uses SELECTED_VAHED_NAME, the unit picked for the item, whereas
                            // SizeDetail uses the kala's own VAHED_NAME.
                            return QTY + " " + SELECTED_VAHED_NAME;
                        }

                        return "";
                    }
                }
                catch (Exception exc)
                {
                    errorHandler.writeError(classEnum.orderItemsClass, subErrors.get_QtyOrMetraj, exc);
                    throw;
                }
            }
        }

        public string OrderItemCaption_Plus_PrintParameter
        {
            get
            {
                try
                {
                    // With an offset paper, the text is the offset item caption and the print
                    // parameters joined by ', '. Without one, it is the item's CAPTION alone.
                    if (OrderItemOffsetParameter.PAPER_ID != -1)
                    {
                        string companyCaption = string.Join(", ", new[] {
                        OrderItemOffsetParameter.ORDER_ITEM_CAPTION,
                        OrderItemOffsetParameter.PrintParameter_String
                       });
                        return companyCaption;
                    }
                    else
                    {
                        return CAPTION;
                    }
                }
                catch (Exception exc)
                {
                    errorHandler.writeError(classEnum.orderItemsClass, subErrors.get_OrderItemCaption_Plus_PrintParameter,
                        exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// هزینه کل در آیتمهای آفست
        /// کاغذ + زینک + چاپ + قیمت نهایی
        /// </summary>
        public decimal OVERALL_OFFSET_PRICE
        {
            // This is the item's own overallOffsetPrice column. OVERALL_PRICE_ExtendedForOffset
            // and OverallPrice_OffsetOrNonOffset read
            // OrderItemOffsetParameter.OVERALL_OFFSET_PRICE instead.
            get { return overallOffsetPrice; }
            set { overallOffsetPrice = value; }
        }

        /// <summary>
        /// قیمت نهایی تمام آیتم چه از نوع آیتم استاندارد یا آفست
        /// </summary>
        public decimal OverallPrice_OffsetOrNonOffset
        {
            // Stuff items take precedence over offset paper. An item with neither has a price of
            // zero.
            get
            {
                if (KALA_ID != -1)
                {
                    return overallPrice;
                }
                else if (PaperID != -1)
                {
                    // Example: KALA_ID 7 returns overallPrice even when PaperID is set. KALA_ID -1
                    // with PaperID 4 returns the offset total.
                    return OrderItemOffsetParameter.OVERALL_OFFSET_PRICE;
                }
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Setting it does not rebuild kala; the new type takes effect at the next initializer.
        /// </summary>
        public StuffTypeEnum STUFF_TYPE
        {
            get { return stuffType; }
            set
            {
                stuffType = value;
            }
        }

        /// <summary>
        /// تعیین واحد اندازه گیری کالا نهایی
        /// </summary>
        public int SELECTED_VAHED_ID
        {
            // Setting the id does not reselect SELECTED_VAHED, so SELECTED_VAHED_NAME keeps the
            // old unit until an initializer runs.
            get { return SelectedVahedID; }
            set
            {
                SelectedVahedID = value;
            }
        }

        public vahedClass SELECTED_VAHED
        {
            get { return SelectedVahed; }
            set { SelectedVahed = value; }
        }

        public string SELECTED_VAHED_NAME
        {
            get { return SELECTED_VAHED.NAME; }
        }

        public string DesignDetails_String
        {
            get
            {
                // Only the first design's caption is shown, after a fixed prefix. An item with no
                // designs gives an empty string.
                if (ORDER_ITEM_DESIGNS.Count > 0)
                {
                    var design = ORDER_ITEM_DESIGNS[0];

                    string designDetail = StringExtension.Join(", ", new object[] { "طراحی دارد", design.CAPTION });
                    return designDetail;
                }

                return "";
            }
        }

        public string ServiceDetails_String
        {
            get
            {
                // Joins the ServiceDetail_String of every service, in list order, with ', '.
                string servicesDetails = StringExtension.Join(", ",
                    orderItemServices.Select(x => x.ServiceDetail_String).ToList()
                    );

                return servicesDetails;
            }
        }


        /// <summary>
        /// Plain holders for the offset row numbers; nothing here loads or saves them.
        /// </summary>
        public int OffsetPaperRadif { get; set; }
        public int OffsetZinkRadif { get; set; }
        public int OffsetPrintRadif { get; set; }

        /// <summary>
        /// ایتمی که هنگام استعلام ثبت شده باشد به عنوان استلام در نظر گرفته می شود
        /// به عنوان مثال اطلاعات ایتم های سفارشهای مربوط به اسکن کاربرگ
        /// </summary>
        public bool IS_ESTELAM
        {
            // Loaded and copied by init, but insert writes 0 and update does not write the column,
            // so a value set here is not persisted by those methods.
            get { return isEstelam; }
            set { isEstelam = value; }
        }

        #endregion get - set Functions
    }
}
