/*
 * Maps rows of the orderItems table to an in-memory item and back, using ADO.NET commands on the
 * con connection. Loading goes through InitializeVariables(SqlDataReader): select and getList
 * position the reader. That method copies the columns, then loads the linked store, device, stuff,
 * partner, unit, property values, pricing lists and parent order over the same connection, plus
 * files, services and designs when details are requested. Writes go through insert, update and the
 * single-column updaters, which stamp server time and can wrap their SQL in DISABLE/ENABLE
 * TRIGGER; the column updaters also write order log entries when the process or status changes.
 * Most methods open con and close it in finally, but those returning a SqlDataReader leave it open
 * for the caller. ProcessFormulaChanges recalculates the item price through the order and then
 * applies it through ApplyFormulaChanges or leaves it pending.
 */
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using toolsSpace;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.FileProcessing;
using Newtonsoft.Json;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Holds one item's column values in private fields and exposes them through upper-case
    /// properties, with the VAT fields coming from VatSpecificationBase. There are two ways to copy
    /// an instance. Clone starts from a shallow MemberwiseClone and then replaces most referenced
    /// objects. init copies field by field into an existing instance and builds new sub-objects
    /// through their own init methods.
    /// </summary>
    [Serializable]
    public class orderItemsClass : VatSpecificationBase, IDataAccess, IEvaluableFormula
    {
        public bool QtyOutputExpired { get; set; }
        #region Data Objects

        /// <summary>
        /// Row identity; InitializeVariables(sdr) sets it to -1 when the reader has no rows, so -1
        /// after a read means nothing was loaded.
        /// </summary>
        int id;
        int orderID;
        public int RADIF { get; set; }
        /// <summary>
        /// Decides sell versus buy pricing: IsSell treats only sell and bargashtBuy as selling, and
        /// PriceTypeByOrderType maps the four known types to sell or buy prices.
        /// </summary>
        orderTypeEnum orderType;
        int storeID;
        int deviceID;
        int raste;
        int groupID;
        /// <summary>
        /// kalaID starts at -1, and KALA_ID also reports a stored 0 as -1, so both mean "no stuff
        /// selected". The offset-aware properties, such as KALA_NAME_ExtendedForOffset and
        /// OVERALL_PRICE_ForPercentPricing_Services, test KALA_ID for that case.
        /// </summary>
        int kalaID = -1, catID, itemPriority;
        /// <summary>
        /// The concrete type depends on STUFF_TYPE and is chosen by StoreStuffHelper.GetStoreStuff
        /// each time data is loaded; while this field is null the KALA getter hands out an
        /// EmptyStuffClass instead.
        /// </summary>
        IStoreStuff kala = null;
        string caption;
        /// <summary>
        /// qty feeds TotalMetraj, METRAJ_MORABA_REAL, GetQtyByLat and the formula price. Writing it
        /// through QTY raises OnChangeObservedValues, while assigning the field directly, as the
        /// loaders do, raises nothing.
        /// </summary>
        decimal qty, tiraj, qtyInSanad;
        int defaultPaperSizeID;
        /// <summary>
        /// width and height are in centimetres when isCM is true and in metres otherwise;
        /// METRAJ_MORABA_REAL divides them by 100 in the first case. overallPropertyAddedPrice
        /// counts in OverallPriceBeforeVat and in the total built by ApplyFormulaChanges.
        /// </summary>
        decimal width, height, metrajMoraba, overallPropertyAddedPrice;
        bool isCM;
        /// <summary>
        /// The value-based InitializeVariables keeps the current roo when -1 is passed, so -1 there
        /// means "leave unchanged" rather than a stored value.
        /// </summary>
        int roo, goosheha, ghateKalaID, relatedDesigner;
        bool relateToJeld;
        /// <summary>
        /// Starts as "" rather than null; the value-based InitializeVariables keeps the current
        /// text when "" is passed, while ResetValues sets it to null.
        /// </summary>
        string description = "";
        DateTime deliveryDate;
        /// <summary>
        /// Price components of the item. ApplyFormulaChanges rebuilds overallPrice as
        /// overallKalaPrice plus VAT, design, services and property-added prices. vahedPrice is the
        /// per-unit base to which ProcessFormulaChanges adds the item-level property prices.
        /// </summary>
        decimal vahedPrice, overallKalaPrice, overallServicesPrice, overallDesignPrice, overallPrice;
        /// <summary>
        /// Both value-based initializers reset it to unKnown; only the reader, init and the STATUS
        /// setter give it any other value.
        /// </summary>
        orderStatusEnum status;
        /// <summary>
        /// False for new instances; InitializeVariables(sdr) sets it to true for every row read
        /// from the database, and init does not copy it.
        /// </summary>
        bool removable = false;
        bool roundToOneMeter;
        int relatedPartnerID;
        /// <summary>
        /// discountAmount is subtracted from the recalculated price in ProcessFormulaChanges and
        /// added back to the stored price for comparison. havePartner makes getOrderItemBalance sum
        /// overallBuyPrice. An empty formNumber passed to the value-based InitializeVariables keeps
        /// the current one.
        /// </summary>
        string formNumber = ""; decimal discountPercent = 0, discountAmount=0; bool havePartner = false;
        /// <summary>
        /// decimal.MinusOne passed to the value-based InitializeVariables leaves buyPrice and
        /// overallBuyPrice unchanged, so -1 cannot be stored through that path.
        /// </summary>
        decimal buyPrice = 0, overallBuyPrice = 0; bool isOnline = false;
        /// <summary>
        /// Filled only by the reader and by init; insert and update send server time for modifyDate
        /// and never read these fields.
        /// </summary>
        DateTime entryDate, modifyDate;
        /// <summary>
        /// Changing lastProcessID through updateColumn or updateColumnRelateToColumn also writes an
        /// order log entry unless _disableAutoLog is set.
        /// </summary>
        int userID, lastProcessID;
        bool haveUsingMaterials = false;
        /// <summary>
        /// Reset to 0 when a read finds no row, together with id, kalaID and stuffType.
        /// </summary>
        decimal overallOffsetPrice = 0;
        /// <summary>
        /// Chooses which IStoreStuff implementation holds the item's stuff. Every loader assigns it
        /// before calling GetStoreStuff, and that order matters: the stuff object is built from the
        /// value already in this field.
        /// </summary>
        StuffTypeEnum stuffType;
        /// <summary>
        /// Id of the chosen unit. Each loader selects SelectedVahed again from it, init included,
        /// which reads the unit from the database instead of copying the source's unit object.
        /// </summary>
        int SelectedVahedID;
        int lastFlowID;
        /// <summary>
        /// Combined with qty by GetQtyByLat according to the stuff's LatType; the reader stores it
        /// as an int.
        /// </summary>
        int latValue;
        bool isEstelam;
        /// <summary>
        /// These start as empty objects so that getters such as RELATED_PARTNER_NAME and
        /// DEVICE_NAME have an object to read before any load. The string constructor replaces most
        /// of them with instances bound to its connection string.
        /// </summary>
        vahedClass SelectedVahed = new vahedClass();
        personClass relatedPartner = new personClass();
        WelsaNex.ValueObject.DeviceVO device = new WelsaNex.ValueObject.DeviceVO();
        storeClass store = new storeClass();
        /// <summary>
        /// The order starts as a placeholder built with id 0. InitializeVariables(sdr) and init()
        /// replace it with real data. Callers that read ORDER before that see the placeholder.
        /// </summary>
        orderClass order = new orderClass(0);
        /// <summary>
        /// Filled only when InitializeVariables(sdr) runs with initDetails true, or copied by init
        /// and Clone; the matching have* flag becomes true when a loaded list is non-empty.
        /// </summary>
        List<orderItemFilesClass> orderItemFiles = new List<orderItemFilesClass>();
        List<orderItemServicesClass> orderItemServices = new List<orderItemServicesClass>();
        List<orderItemDesignClass> orderItemDesigns = new List<orderItemDesignClass>();
        /// <summary>
        /// The loaders only ever set these flags to true and never clear them. haveProperties
        /// follows PropertyValueList.Count in the reader path, and init does not copy it.
        /// </summary>
        bool haveFiles = false, haveDesign = false, haveServices = false, haveProperties = false;
        /// <summary>
        /// Read from the printPriority column. insert computes that column in SQL from the order's
        /// existing items, so the value set here is never sent on insert or update.
        /// </summary>
        public int PRINT_PRIORITY { get; set; }
        /// <summary>
        /// Both handlers are constructed in the parameterless constructor with this instance as
        /// argument. Clone copies these references unchanged, so a clone's handlers are the
        /// original's objects.
        /// </summary>
        OrderItemHandler _OveralPriceChangeHandler;
        OrderItemHandler _KalaSizeChangeHandler;
        /// <summary>
        /// Defaults to the global connection string. The string constructor overrides it, and the
        /// loaders pass it to every detail object they create.
        /// </summary>
        string connectionString = dataBaseInfo.ConnectionString;
        /// <summary>
        /// InitializeVariables(sdr) replaces it with a freshly loaded object. Its PAPER_ID of -1 is
        /// read as "no offset paper" by StuffName, QtyOrMetrajString and the other offset-aware
        /// properties.
        /// </summary>
        OrderItemOffsetParameterClass _orderItemOffsetParameters = new OrderItemOffsetParameterClass();
        /// <summary>
        /// Backs PriceGroupID; the loading and pricing code here works out its group in locals and
        /// does not read or write this field.
        /// </summary>
        int _PriceGroupID;
        /// <summary>
        /// Backs FormulaOutputExpired: true means a recalculated price is waiting in
        /// FormulaUpdateOutput and has not been applied.
        /// </summary>
        bool _IsNeedToSyncFormula;
        int _OwnerPropertyRefID;

        /// <summary>
        /// QTY, WIDTH and HEIGHT raise it on every set, even with the same value, while
        /// OVERALL_PRICE raises it only when the value changes. Only the new value is passed, not
        /// which property changed.
        /// </summary>
        public event ChapyarHelper.ChapyarSystem.Enums.OnChangedValueDelegate OnChangeObservedValues;
        #endregion

        #region Constructor
        /// <summary>
        /// Every other constructor chains here through this(), so the two price handlers exist
        /// before any field is assigned.
        /// </summary>
        public orderItemsClass()
        {
            InitAndBindOrderItemPrice();
        }
        /// <summary>
        /// Clears the scalar fields in place to zero, false, null or unKnown. Collections, order,
        /// store, device, partner and offset parameters keep their contents. kalaID becomes 0,
        /// which KALA_ID reports as -1. With KALA and SelectedVahed null, the KALA getter returns
        /// an empty object and SELECTED_VAHED_NAME returns "". Clone and both value-based
        /// initializers use SelectedVahed without a null check, so it needs a new object before
        /// they run.
        /// </summary>
        public void ResetValues()
        {
            id = 0;
            orderID = 0;
            orderType = orderTypeEnum.sell;
            storeID = 0;
            deviceID = 0;
            raste = 0;
            groupID = 0;
            stuffType = default(StuffTypeEnum);
            kalaID = 0;
            caption = null;
            qty = 0;
            tiraj = 0;
            qtyInSanad = 0;
            defaultPaperSizeID = 0;
            width = 0;
            height = 0;
            metrajMoraba = 0;
            isCM = false;
            roo = 0;
            goosheha = 0;
            ghateKalaID = 0;
            RELATED_DESIGNER = 0;
            relateToJeld = false;
            description = null;
            DELIVERY_DATE = new DateTime();
            VAHED_PRICE = 0;
            overallKalaPrice = 0;
            OVERALL_PROPERTY_ADDED_PRICE = 0;
            overallServicesPrice = 0;
            overallDesignPrice = 0;
            OVERALL_PRICE = 0;
            status = orderStatusEnum.unKnown;
            removable = false;
            roundToOneMeter = false;
            relatedPartnerID = 0;
            formNumber = null;
            discountAmount = 0;
            discountPercent = 0;
            HAVE_PARTNER = false;
            BUY_PRICE = 0;
            overallBuyPrice = 0;
            userID = 0;
            isOnline = false;
            overallOffsetPrice = 0;
            SelectedVahedID = 0;
            KALA = null;
            SelectedVahed = null;
            lastFlowID = 0;
            latValue = 0;

        }
        /// <summary>
        /// Sets the connection string on both this object and con, then rebuilds the order, store,
        /// stuff, partner and unit objects from the same string, so their later select calls run
        /// against the same database. kala starts as a kalaClass whatever the stuff type is, until
        /// a loader replaces it.
        /// </summary>
        public orderItemsClass(string _connectionString)
            : this()
        {
            connectionString = con.ConnectionString = _connectionString;
            order = new orderClass(_connectionString);
            store = new storeClass(_connectionString);
            device = new WelsaNex.ValueObject.DeviceVO();
            kala = new kalaClass(_connectionString);
            relatedPartner = new personClass(_connectionString);
            SelectedVahed = new vahedClass(_connectionString);
        }
        /// <summary>
        /// Builds an item from explicit values through InitializeVariables, which also selects the
        /// stuff and unit from the database, so constructing one performs database reads and throws
        /// if they fail.
        /// </summary>
        public orderItemsClass(
            int _id, int _orderID, orderTypeEnum _orderType, int _storeID, int _deviceID, int _raste, int _groupID, int _kalaID,
            string _caption, decimal _qty, decimal _tiraj, decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width, decimal _height,
            decimal _metrajMoraba, bool _isCM, int _roo, int _goosheha, int _ghateKalaID, int _relatedDesigner, bool _relateToJeld,
            string _description, DateTime _deliveryDate, decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice,
            decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter,
            decimal _roundDimensionToInCm, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner,
            decimal _buyPrice, decimal _overallBuyPrice, int _userID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType,
            int _SelectedVahedID, int _latValue, decimal _overallPropertyAddedPrice, decimal vatPercent, decimal vatPrice
            )
            : this()
        {
            InitializeVariables(_id, _orderID, _orderType, _storeID, _deviceID, _raste, _groupID, _kalaID, _caption, _qty, _tiraj,
                _qtyInSanad, _defaultPaperSizeID, _width, _height, _metrajMoraba, _isCM, _roo, _goosheha, _ghateKalaID,
                _relatedDesigner, _relateToJeld, _description, _deliveryDate, _vahedPrice, _overallKalaPrice, _overallServicesPrice,
                _overallDesignPrice, _overallPrice, _removable, _roundToOneMeter, _roundDimensionToInCm,
                _relatedPartnerID, _formNumber, _discountPercent, _discountAmount, _havePartner, _buyPrice, _overallBuyPrice, _userID, _isOnline, _overallOffsetPrice, _stuffType, _SelectedVahedID, _latValue, _overallPropertyAddedPrice, vatPercent, vatPrice);
        }
        /// <summary>
        /// Assigns each passed value, but a few sentinels keep the current field instead. Those are
        /// -1 for roo, "" for description and formNumber, DateTime.MinValue for the delivery date,
        /// and decimal.MinusOne for buyPrice and overallBuyPrice. Status is always reset to
        /// unKnown. The method then builds a stuff object for STUFF_TYPE and loads it, along with
        /// the selected unit, over con. Any exception is logged and thrown again.
        /// </summary>
        public void InitializeVariables(
            int _id, int _orderID, orderTypeEnum _orderType, int _storeID, int _deviceID, int _raste, int _groupID, int _kalaID, string _caption, decimal _qty, decimal _tiraj,
            decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width, decimal _height, decimal _metrajMoraba, bool _isCM, int _roo, int _goosheha, int _ghateKalaID,
            int _relatedDesigner, bool _relateToJeld, string _description, DateTime _deliveryDate, decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice,
            decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter, decimal _roundDimensionToInCM,
            int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice,
            int _userID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID, int _latValue, decimal _overallPropertyAddedPrice, decimal vatPercent, decimal vatPrice)
        {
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
                // For example, passing -1 to an item whose roo is 2 leaves it at 2, while passing
                // 0 stores 0.
                if (_roo != -1) roo = _roo;
                goosheha = _goosheha;
                ghateKalaID = _ghateKalaID;
                RELATED_DESIGNER = _relatedDesigner;
                relateToJeld = _relateToJeld;
                if (_description != "") description = _description;
                // The delivery date goes through DELIVERY_DATE, so the default DateTime keeps
                // whatever date the item already had.
                if (_deliveryDate != DateTime.MinValue) DELIVERY_DATE = _deliveryDate;
                VAHED_PRICE = _vahedPrice;
                OVERALL_KALA_PRICE = _overallKalaPrice;
                overallServicesPrice = _overallServicesPrice;
                overallDesignPrice = _overallDesignPrice;
                OVERALL_PRICE = _overallPrice;
                status = orderStatusEnum.unKnown;
                removable = _removable;
                roundToOneMeter = _roundToOneMeter;
                RoundDimensionToInCM = _roundDimensionToInCM;
                relatedPartnerID = _relatedPartnerID;
                OVERALL_PROPERTY_ADDED_PRICE = _overallPropertyAddedPrice;
                if (_formNumber != "") formNumber = _formNumber;
                discountAmount = _discountAmount;
                discountPercent = _discountPercent;
                HAVE_PARTNER = _havePartner;
                if (_buyPrice != decimal.MinusOne) BUY_PRICE = _buyPrice;
                if (_overallBuyPrice != decimal.MinusOne) overallBuyPrice = _overallBuyPrice;
                userID = _userID;
                isOnline = _isOnline;
                overallOffsetPrice = _overallOffsetPrice;
                SelectedVahedID = _SelectedVahedID;
                // stuffType was assigned from the arguments above, so GetStoreStuff picks the
                // implementation for this item's stuff type before the object is selected by
                // kalaID.
                KALA = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
                KALA.con = con;
                KALA.select(kalaID, true);
                // The existing unit object is reused, not recreated; it must not be null here,
                // which is the state ResetValues leaves behind.
                SelectedVahed.con = con;
                SelectedVahed.select(SelectedVahedID);
                LatValue = _latValue;
                VatPercent = vatPercent;
                VatPrice = vatPrice;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.InitializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Applies the editable values without any sentinel checks, so "", -1 and MinValue are
        /// stored as given. id, orderID, orderType, userID, isOnline, latValue,
        /// RoundDimensionToInCM and the VAT values are left as they are. Status is reset to
        /// unKnown, and the stuff and unit are loaded again as in InitializeVariables.
        /// </summary>
        public void InitializeModifiableVariables(
            int _storeID, int _deviceID, int _raste, int _groupID, int _kalaID, string _caption, decimal _qty, decimal _tiraj,
            decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width, decimal _height, decimal _metrajMoraba, bool _isCM, int _roo, int _goosheha, int _ghateKalaID,
            int _relatedDesigner, bool _relateToJeld, string _description, DateTime _deliveryDate, decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice,
             decimal _overallDesignPrice, decimal _overallPrice, bool _removable, bool _roundToOneMeter,
            int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice, decimal _overallBuyPrice,
            decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID, bool _isEstelam, decimal _overallPropertyAddedPrice)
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
            roo = _roo;
            goosheha = _goosheha;
            ghateKalaID = _ghateKalaID;
            RELATED_DESIGNER = _relatedDesigner;
            relateToJeld = _relateToJeld;
            description = _description;
            DELIVERY_DATE = _deliveryDate;
            VAHED_PRICE = _vahedPrice;
            OVERALL_KALA_PRICE = _overallKalaPrice;
            OVERALL_PROPERTY_ADDED_PRICE = _overallPropertyAddedPrice;
            overallServicesPrice = _overallServicesPrice;
            overallDesignPrice = _overallDesignPrice;
            OVERALL_PRICE = _overallPrice;
            status = orderStatusEnum.unKnown;
            removable = _removable;
            roundToOneMeter = _roundToOneMeter;
            relatedPartnerID = _relatedPartnerID;
            formNumber = _formNumber;
            discountAmount = _discountAmount;
            discountPercent = _discountPercent;
            HAVE_PARTNER = _havePartner;
            BUY_PRICE = _buyPrice;
            overallBuyPrice = _overallBuyPrice;
            overallOffsetPrice = _overallOffsetPrice;
            SelectedVahedID = _SelectedVahedID;
            // The field is assigned directly rather than through KALA; stuffType was set above, so
            // the implementation matches the new stuff type.
            kala = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
            kala.con = con;
            kala.select(kalaID, true);
            SelectedVahed.con = con;
            SelectedVahed.select(SelectedVahedID);
        }
        /// <summary>
        /// Fills the item from the current row of sdr and then loads everything linked to it over
        /// the same con. With isSingle true it calls Read itself, as select does; getList passes
        /// false because it has already advanced the reader. With initDetails false, files,
        /// services and designs are not queried, but the order, stuff, unit and pricing lists still
        /// are. Returns false when the reader has no rows; exceptions are logged and thrown again.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true,bool initDetails=true)
        {
            try
            {
                // HasRows tells whether the result has any row at all, not whether the current
                // position holds one, so in the getList path it stays true for every row.
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    // Each cast must agree with the TypeCode passed, because the returned object
                    // is unboxed, not converted; a mismatch such as casting a boxed int to decimal
                    // throws.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.id.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.orderID.ToString(), -1);
                    // The enum is cast straight from the stored int, so a number outside
                    // orderTypeEnum's members is kept as is rather than rejected.
                    orderType = (orderTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.orderType.ToString(), 999);
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.storeID.ToString(), -1);
                    deviceID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.deviceID.ToString(), -1);
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.raste.ToString(), -1);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.groupID.ToString(), -1);
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.kalaID.ToString(), -1);
                    caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.caption.ToString(), -1);
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.qty.ToString(), -1);
                    tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.tiraj.ToString(), -1);
                    qtyInSanad = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.qtyInSanad.ToString(), -1);
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.defaultPaperSizeID.ToString(), -1);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.width.ToString(), -1);
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.height.ToString(), -1);
                    metrajMoraba = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.metrajMoraba.ToString(), -1);
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isCM.ToString(), -1);
                    roo = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.roo.ToString(), -1);
                    goosheha = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.goosheha.ToString(), -1);
                    ghateKalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.ghateKalaID.ToString(), -1);
                    RELATED_DESIGNER = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.relatedDesigner.ToString(), -1);
                    relateToJeld = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.relateToJeld.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.description.ToString(), -1);
                    DELIVERY_DATE = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.deliveryDate.ToString(), -1);
                    VAHED_PRICE = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.vahedPrice.ToString(), -1);
                    OVERALL_KALA_PRICE = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallKalaPrice.ToString(), 0);
                    OVERALL_PROPERTY_ADDED_PRICE = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallPropertyAddedPrice.ToString(), 0);
                    overallServicesPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallServicesPrice.ToString(), -1);
                    overallDesignPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallDesignPrice.ToString(), -1);
                    OVERALL_PRICE = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallPrice.ToString(), -1);
                    status = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.status.ToString(), 999);
                    // Every row read from the database is marked removable, whatever any stored
                    // data says.
                    removable = true;
                    roundToOneMeter = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.roundToOneMeter.ToString(), -1);
                    relatedPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.relatedPartnerID.ToString(), -1);
                    formNumber = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemsEnum.formNumber.ToString(), -1);
                    discountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.discountPercent.ToString(), -1);
                    discountAmount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.discountAmount.ToString(), 0);
                    HAVE_PARTNER = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.havePartner.ToString(), -1);
                    BUY_PRICE = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.buyPrice.ToString(), -1);
                    overallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallBuyPrice.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemsEnum.modifyDate.ToString(), -1);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.userID.ToString(), -1);
                    lastProcessID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.lastProcessID.ToString(), -1);
                    isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isOnline.ToString(), -1);
                    haveUsingMaterials = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.haveUsingMaterials.ToString(), -1);
                    overallOffsetPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.overallOffsetPrice.ToString(), -1);
                    // stuffType must be read before the stuff object is built further down,
                    // because GetStoreStuff chooses the implementation from it.
                    stuffType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.stuffType.ToString(), -1);
                    SelectedVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.SelectedVahedID.ToString(), -1);
                    isEstelam = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemsEnum.isEstelam.ToString(), -1);
                    lastFlowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.LastFlowID.ToString(), -1);
                    latValue = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.latValue.ToString(), -1);
                    CatID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.CatID.ToString(), -1);
                    ItemPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.ItemPriority.ToString(), -1);
                    RoundDimensionToInCM = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemsEnum.roundDimensionToInCM.ToString(), 0);
                    PRINT_PRIORITY = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.printPriority.ToString(), -1);
                    // VatPercent and VatPrice are looked up by literal column names instead of
                    // orderItemsEnum members, so renaming those columns needs a change here.
                    VatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "VatPercent", 0);
                    VatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "VatPrice", 0);

                    // A new offset parameter object replaces the old one before loading, so
                    // nothing from an earlier row carries over; it is found by this item's id in
                    // its orderItemID column.
                    _orderItemOffsetParameters = new OrderItemOffsetParameterClass();
                    _orderItemOffsetParameters.con = con;
                    _orderItemOffsetParameters.InitializeVariables(_orderItemOffsetParameters.selectRelToColumn(OrderItemOffsetParameterEnum.orderItemID.ToString(), id), true);
                    store.con = con;
                    store.select(storeID);
                    device = DeviceStore.GetEntity(deviceID, con);
                    // The stuff object is rebuilt for this row's stuffType and selected with an
                    // extra true argument that the value-based initializers do not pass.
                    kala = StoreStuffHelper.GetStoreStuff(STUFF_TYPE);
                    kala.con = con;
                    kala.select(kalaID, true, true);
                    relatedPartner.con = con;
                    relatedPartner.select(relatedPartnerID);
                    SelectedVahed.con = con;
                    SelectedVahed.select(SelectedVahedID,true);
                    // Property values are read by this item's id with refType orderItems;
                    // HAVE_PROPERTIES below is derived from their count.
                    var propertyBUS = new tableRefIDPropertyClass(connectionString);
                    propertyBUS.con = con;
                    this.PropertyValueList = propertyBUS.selectByrefIDrefTypePropertyID(this.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems);

                    // IntervalList is replaced only when the pricing call returns entries;
                    // otherwise it keeps whatever it held before this load.
                    var intervalPriceBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
                    var intervalPriceTuple = intervalPriceBus.GetList(this.ID, (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, con);
                    if (intervalPriceTuple != null && intervalPriceTuple.Any())
                        this.IntervalList = intervalPriceTuple.Select(p => p).ToList();


                    HAVE_PROPERTIES = PropertyValueList.Count > 0;
                    var combinedPropertyPricing = new WelsaNex.Business.BusinessObject.combinedPropertyPricingBus();
                    // The price group comes from the order's customer. Any non-positive value
                    // falls back to the configured default group. The parent order is loaded
                    // here, without its own details, so that its customer is known and loading an
                    // item does not recurse back into all of the order's items.
                    order.con = con;
                    order.select(orderID, false, true);
                    int groupId = ORDER.PERSON.PRICE_GROUP_ID;
                    if (!(groupId > 0)) groupId = configurationClass.SingletonInstance.DEFAULTPRICEGROUPID;


                    // Combined property prices are fetched for this item in the price group
                    // resolved above; GetPropertyPricesForAddToItem and
                    // GetPropertyPricesForAddToOrder later sum them.
                    CombinedPricingList = combinedPropertyPricing.GetSaveDetailByGroupInterface(id, (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, groupId, con);
                    // Each detail object gets this item's con and opens it before querying, and
                    // the lists are replaced outright rather than merged.
                    if (initDetails)
                    {
                        orderItemFilesClass orderItemFilesBus = new orderItemFilesClass(connectionString);
                        orderItemFilesBus.con = con;
                        orderItemFilesBus.openConnection();
                        orderItemFiles = orderItemFilesBus.getList(orderItemFilesBus.selectRelToOrderItemID(id), true);
                        if (orderItemFiles.Count > 0) haveFiles = true;

                        orderItemServicesClass orderItemServicesBus = new orderItemServicesClass(connectionString);
                        orderItemServicesBus.con = con;
                        orderItemServicesBus.openConnection();
                        orderItemServices = orderItemServicesBus.getList(orderItemServicesBus.selectRelToOrderItemID(id, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems), true);
                        if (orderItemServices.Count > 0) haveServices = true;

                        orderItemDesignClass orderItemDesignsBus = new orderItemDesignClass(connectionString);
                        orderItemDesignsBus.con = con;
                        orderItemDesignsBus.openConnection();
                        orderItemDesigns = orderItemDesignsBus.getList(orderItemDesignsBus.selectRelToOrderItemID(id));
                        if (orderItemDesigns.Count > 0) haveDesign = true;
                    }
                    return true;
                }
                else { id = -1; kalaID = -1;overallOffsetPrice=0;stuffType=StuffTypeEnum.Initiator; return false; }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.InitializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds one fully loaded item per row, sharing this object's con and connection string
        /// with each. _loadNumber caps how many rows become items and -1 removes the cap.
        /// _dontClose keeps the connection open for the caller in every case. Exceptions are logged
        /// and thrown again.
        /// </summary>
        public List<orderItemsClass> getList(SqlDataReader sdr, bool initDetail = true, int _loadNumber = int.MaxValue, bool _dontClose = false)
        {
            // Runs one ahead of the number of items added, so the check after each add breaks
            // exactly when _loadNumber items exist.
            int _c = 1;
            var lstItem = new List<orderItemsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        orderItemsClass obj = new orderItemsClass(connectionString);
                        obj.con = con;
                        obj.InitializeVariables(sdr, false,initDetail);// pass false for no read() in InitializeVariables
                        lstItem.Add(obj);

                        // With _loadNumber 3, _c becomes 2, 3 and then 4 after the third item, so
                        // the loop stops holding three items; with -1 the second test keeps it
                        // reading to the end.
                        if ((++_c) > _loadNumber && _loadNumber != -1)
                        {
                            break;
                        }
                    }
                    // The connection is closed when there is no cap or fewer rows than the cap were read. When
                    // the cap was reached, the reader may still hold rows, and the connection is
                    // left open for the caller.
                    if (!sdr.HasRows || lstItem.Count < _loadNumber || _loadNumber == -1)
                    {
                        if (!_dontClose) this.closeConnection();
                    }
                }
                else
                {
                    // An empty reader closes the connection at once, unless _dontClose is set.
                    if (!_dontClose) this.closeConnection();
                }
                return lstItem;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.getList, ex);
                throw;
            }
        }
        /// <summary>
        /// Copies another item into this one. Files, services, designs, property values, pricing
        /// lists, order, store, device, stuff and partner each become new instances, filled through
        /// their own init or Clone. removable, RADIF, PRINT_PRIORITY, CatID, ItemPriority, OLD_ID
        /// and haveProperties are not copied.
        /// </summary>
        public void init(orderItemsClass orderItemsC)
        {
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
            RELATED_DESIGNER = orderItemsC.RELATED_DESIGNER;
            relateToJeld = orderItemsC.relateToJeld;
            description = orderItemsC.description;
            DELIVERY_DATE = orderItemsC.deliveryDate;
            VAHED_PRICE = orderItemsC.VAHED_PRICE;
            OVERALL_KALA_PRICE = orderItemsC.overallKalaPrice;
            OVERALL_PROPERTY_ADDED_PRICE = orderItemsC.OVERALL_PROPERTY_ADDED_PRICE;
            overallServicesPrice = orderItemsC.overallServicesPrice;
            overallDesignPrice = orderItemsC.overallDesignPrice;
            OVERALL_PRICE = orderItemsC.overallPrice;
            status = orderItemsC.status;
            roundToOneMeter = orderItemsC.roundToOneMeter;
            relatedPartnerID = orderItemsC.relatedPartnerID;
            isOnline = orderItemsC.isOnline;
            formNumber = orderItemsC.formNumber;
            discountPercent = orderItemsC.discountPercent;
            discountAmount = orderItemsC.discountAmount;
            BUY_PRICE = orderItemsC.buyPrice;
            overallBuyPrice = orderItemsC.overallBuyPrice;
            HAVE_PARTNER = orderItemsC.havePartner;
            modifyDate = orderItemsC.modifyDate;
            entryDate = orderItemsC.entryDate;
            userID = orderItemsC.userID;
            lastProcessID = orderItemsC.lastProcessID;
            haveUsingMaterials = orderItemsC.haveUsingMaterials;
            overallOffsetPrice = orderItemsC.overallOffsetPrice;
            stuffType = orderItemsC.stuffType;
            SelectedVahedID = orderItemsC.SelectedVahedID;
            isEstelam = orderItemsC.isEstelam;
            lastFlowID = orderItemsC.lastFlowID;
            latValue = orderItemsC.latValue;
            RoundDimensionToInCM = orderItemsC.RoundDimensionToInCM;
            VatPercent = orderItemsC.VatPercent;
            VatPrice = orderItemsC.VatPrice;
            // The source's file, service and design lists are enumerated without a null check, so
            // they must be non-null; each copy is built with this item's connection string.
            orderItemFiles = new List<orderItemFilesClass>();
            foreach (orderItemFilesClass obj in orderItemsC.ORDER_ITEM_FILES)
            {
                orderItemFilesClass tmp = new orderItemFilesClass(connectionString);
                tmp.init(obj);
                orderItemFiles.Add(tmp);
            }
            if (orderItemFiles.Count > 0) haveFiles = true;

            orderItemServices = new List<orderItemServicesClass>();
            foreach (orderItemServicesClass obj in orderItemsC.ORDER_ITEM_SERVICES)
            {
                orderItemServicesClass tmp = new orderItemServicesClass(connectionString);
                tmp.init(obj);
                orderItemServices.Add(tmp);
            }
            if (orderItemServices.Count > 0) haveServices = true;

            orderItemDesigns = new List<orderItemDesignClass>();
            foreach (orderItemDesignClass obj in orderItemsC.ORDER_ITEM_DESIGNS)
            {
                orderItemDesignClass tmp = new orderItemDesignClass(connectionString);
                tmp.init(obj);
                orderItemDesigns.Add(tmp);
            }

            // Always ends as a new list, empty when the source has none; each tuple gets a new
            // objectPropertyClass initialised from the source's, paired with the same property
            // value.
            PropertyValueList = new List<PropertyTuple>();
            if (orderItemsC.PropertyValueList != null)
            {
                foreach (var item in orderItemsC.PropertyValueList)
                {
                    var props = new objectPropertyClass();
                    props.init(item.PropertyClass as objectPropertyClass);
                    var propTuple = new PropertyTuple(props, item.PropertyValue);
                    PropertyValueList.Add(propTuple);
                }
            }

            // Each pricing entry is copied through Clone, so edits to this item's entries do not
            // reach the source's.
            CombinedPricingList = new List<WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO>();
            if (orderItemsC.CombinedPricingList != null)
            {
                foreach (var x in orderItemsC.CombinedPricingList)
                {
                    CombinedPricingList.Add(x.Clone() as WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO);
                }
            }

            // IntervalList is assigned a new list just before the test, so the test in effect
            // guards only the source's list.
            IntervalList = new List<WelsaNex.IValueObjectNS.ItableRefIDAvcPricingVO>();
            if (this.IntervalList != null && orderItemsC.IntervalList != null)
            {
                foreach (var x in orderItemsC.IntervalList)
                {
                    this.IntervalList.Add(x.Clone());
                }
            }
            if (orderItemDesigns.Count > 0) haveDesign = true;

            // The parent order is copied with initFast into a new object built with id 0.
            order = new orderClass(0);
            order.initFast(orderItemsC.ORDER);
            store = new storeClass();
            store.init(orderItemsC.store);
            device = new WelsaNex.ValueObject.DeviceVO();
            device.init(orderItemsC.DEVICE);
            // Built for this item's stuffType, already copied above, so the implementation matches
            // the source's before its data is copied in.
            kala = StoreStuffHelper.GetStoreStuff(stuffType);
            kala.init(orderItemsC.KALA);
            relatedPartner = new personClass();
            relatedPartner.init(orderItemsC.RELATED_PARTNER);
            // Unlike the other sub-objects, the unit is not copied: a new vahedClass from the
            // parameterless constructor selects it by id, with no con assigned here.
            SelectedVahed = new vahedClass();
            SelectedVahed.select(orderItemsC.SelectedVahedID);
        }
        #endregion

        #region Custom Methods
        /// <summary>
        /// Loads one item by id with a parameterised query and returns whether a row was found. The
        /// connection is closed in finally unless _dontClose is set; with initDetails false the
        /// files, services and designs are skipped.
        /// </summary>
        public bool select(int _id, bool initDetails = true, bool _dontClose = false)
        {
            try
            {
                string strSQL = "SELECT * FROM orderItems WHERE id=@id";
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = sqlComm.ExecuteReader();
                return this.InitializeVariables(sdr, true,initDetails);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    this.closeConnection();
            }
        }
        /// <summary>
        /// Runs the selectOrderItemsByOrderID stored procedure and returns its rows in a detached
        /// DataTable, so the connection is closed before returning. Exceptions are thrown again
        /// without being logged.
        /// </summary>
        public DataTable selectOrderItemsByOrderID(int orderID, int designerID, bool nc_designerID)
        {
            DataTable dt;
            using (SqlCommand sqlComm = this.GetSqlCommand("selectOrderItemsByOrderID", CommandType.StoredProcedure))
            {
                sqlComm.Parameters.AddWithValue("@orderID", orderID);
                sqlComm.Parameters.AddWithValue("@designerID", designerID);
                sqlComm.Parameters.AddWithValue("@nc_designerID", nc_designerID);
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = sqlComm.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdr);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            return dt;
        }
        /// <summary>
        /// Runs OrderItems_SelectByDelivertID with the delivery id and a table-valued parameter of
        /// type dbo.Table_ID_Param holding the given item ids. A null list sends an empty table,
        /// and every id row carries priority 0. The result is returned as a detached DataTable,
        /// with the connection closed in finally.
        /// </summary>
        public DataTable selectOrderItemsByDeliverRequestID(int DeliveryRequestID = -1,List<int> lstOrderItemID=null)
        {
            DataTable dt;
            const string query = "OrderItems_SelectByDelivertID";
            using (SqlCommand sqlComm = this.GetSqlCommand(query, CommandType.StoredProcedure))
            {
                sqlComm.Parameters.AddWithValue("@DeliveryID", DeliveryRequestID);
                using (var table = new DataTable())
                {
                    table.Columns.Add("id", typeof(int));
                    table.Columns.Add("priority", typeof(int));
                    if (lstOrderItemID!=null)
                    {
                        foreach (int ID in lstOrderItemID)
                        {
                            DataRow newRow = table.NewRow();
                            // "Id" finds the column named "id" because DataTable column lookup by
                            // name falls back to a case-insensitive match.
                            newRow["Id"] = ID;
                            table.Rows.Add(newRow);
                            // priority is set after the row is added; the row object is the one
                            // held by the table, so the value still lands there.
                            newRow["priority"] = 0;
                        }
                    }

                    var pList = new SqlParameter("@IDParams", SqlDbType.Structured);
                    pList.TypeName = "dbo.Table_ID_Param";
                    pList.Value = table;
                    sqlComm.Parameters.Add(pList);
                }
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = sqlComm.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdr);

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            return dt;
        }
        /// <summary>
        /// Reads LastFlowID, lastProcessID, catID, id, itemPriority and status for the given
        /// values, which are matched against orderItems.id, and returns one light item per row. A
        /// null argument returns null; every other field keeps the defaults of the parameterless
        /// constructor.
        /// </summary>
        public List<orderItemsClass> selectOrderItemsForCheckRefresh(IEnumerable<int> orderIDS)
        {
            var result = new List<orderItemsClass>();
            if (orderIDS == null)
                return null;
            // The ids are joined into the IN list as text; an empty sequence produces an empty IN
            // list, which SQL Server rejects, so the call throws.
            using (SqlCommand sqlComm = this.GetSqlCommand("select  LastFlowID , lastProcessID , catID , id , itemPriority  , status  from orderItems where id in (" + string.Join(",", orderIDS.ToArray()) + ")", System.Data.CommandType.Text))
            {
                try
                {
                    openConnection();
                    SqlDataReader sdr = sqlComm.ExecuteReader();
                    if (sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            // Each object comes from the parameterless constructor, so it uses the
                            // global connection string and holds default sub-objects, not loaded
                            // ones.
                            orderItemsClass obj = new orderItemsClass();
                            obj.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.id.ToString(), -1);
                            obj.lastFlowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.LastFlowID.ToString(), -1);
                            obj.latValue = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.latValue.ToString(), -1);
                            obj.STATUS = (orderStatusEnum)(int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.status.ToString(), -1);
                            obj.CatID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.CatID.ToString(), -1);
                            obj.ItemPriority = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.ItemPriority.ToString(), -1);
                            obj.lastProcessID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemsEnum.lastProcessID.ToString(), -1);
                            result.Add(obj);
                        }
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }
        /// <summary>
        /// Returns an open reader over full rows for the given ids, or null for a null argument.
        /// The connection stays open, and the caller owns the reader; getList can consume a reader
        /// of this shape and closes the connection when done. Disposing the command at the end of
        /// the using does not close the returned reader.
        /// </summary>
        public SqlDataReader selectOrderItems(IEnumerable<int> orderIDS)
        {
            if (orderIDS == null)
                return null;
            using (SqlCommand sqlComm = this.GetSqlCommand("select * from orderItems where id in (" + string.Join(",", orderIDS.ToArray()) + ")", System.Data.CommandType.Text))
            {
                try
                {
                    openConnection();
                    return sqlComm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Loads the OrderItemsSelectWeekDelivery result into a DataTable and adds a writable
        /// DayName column, filled after the connection has been closed. The result must include a
        /// DayOfWeek column readable by int.Parse; Enum.ToObject maps 0 to Sunday, 1 to Monday and
        /// so on, and tools.toStringDay renders that day.
        /// </summary>
        public DataTable SelectOrderItemsWeekDelivery()
        {
            DataTable dt;
            using (SqlCommand sqlComm = this.GetSqlCommand("OrderItemsSelectWeekDelivery", CommandType.StoredProcedure))
            {
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = sqlComm.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdr);
                        dt.Columns.Add(new DataColumn("DayName") { ReadOnly = false });

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                // A null DayOfWeek cell makes ToString return "", which int.Parse rejects, so
                // every row needs a value.
                row["DayName"] = toolsSpace.tools.toStringDay((DayOfWeek)Enum.ToObject(typeof(DayOfWeek), int.Parse(row["DayOfWeek"].ToString())));
            }
            return dt;
        }
        /// <summary>
        /// Same shape as SelectOrderItemsWeekDelivery but fed by SelectOrderItemsNearDeadLine; the
        /// same DayOfWeek column requirement applies before DayName is filled.
        /// </summary>
        public DataTable SelectOrderItemsNearDeadLine()
        {
            DataTable dt;
            using (SqlCommand sqlComm = this.GetSqlCommand("SelectOrderItemsNearDeadLine", CommandType.StoredProcedure))
            {
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = sqlComm.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdr);
                        dt.Columns.Add(new DataColumn("DayName") { ReadOnly = false });

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                row["DayName"] = toolsSpace.tools.toStringDay((DayOfWeek)Enum.ToObject(typeof(DayOfWeek), int.Parse(row["DayOfWeek"].ToString())));
            }
            return dt;
        }
        /// <summary>
        /// Returns an open reader over the items of one order, optionally narrowed by status,
        /// designer and device; Initiator and -1 mean "no filter". The connection is left open for
        /// the caller. The designer filter keeps three kinds of item: those assigned to that
        /// designer, those with a design row by that designer, and those whose relatedDesigner is
        /// -1.
        /// </summary>
        public SqlDataReader selectRelToOrderID(int _orderID, orderStatusEnum _status = orderStatusEnum.Initiator, int _designerID = -1, int _deviceID = -1)
        {
            try
            {
                string strSQL = "SELECT * FROM orderItems WHERE " + orderItemsEnum.orderID.ToString() + "=@oid "
                    + (_status != orderStatusEnum.Initiator ? " AND status=" + ((int)_status).ToString() : "")
                    + (_designerID != -1 ? " AND (relatedDesigner=" + _designerID + " OR id IN (SELECT orderItemID FROM orderItemDesign WHERE relatedDesigner=" + _designerID + ") OR relatedDesigner=-1) " : "")
                    + (_deviceID != -1 ? " AND (deviceID=" + _deviceID + ")" : "");
                // Example: order 10 with designer 4 and no other filters gives WHERE orderID=@oid
                // AND (relatedDesigner=4 OR id IN (SELECT orderItemID FROM orderItemDesign WHERE
                // relatedDesigner=4) OR relatedDesigner=-1).
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@oid", _orderID);
                openConnection();
                return sqlComm.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.select, ex);
                throw ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Reads only the listed columns for one id; the enum names are joined to form the column
        /// list. The reader goes to InitializeVariables with detail loading off, which still loads
        /// store, stuff, partner, unit, pricing and order. The connection is closed in finally.
        /// </summary>
        public bool SelectColumns(int _id, params orderItemsEnum[] _columns)
        {
            try
            {
                string strSQL = "SELECT " + String.Join(",", _columns) + " FROM orderItems WHERE id=@id";
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.Add("@id", SqlDbType.Int).Value = _id;
                openConnection();
                SqlDataReader sdr = sqlComm.ExecuteReader();
                return this.InitializeVariables(sdr,true,false);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.orderItemServicesClass, BELNOREL.ExceptionHandling.subErrors.SelectColumns, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }
        /// <summary>
        /// Builds a search over items joined to their order and that order's person. One AND clause
        /// is added per filter that differs from its "unset" value: Initiator for the enums, the
        /// default DateTime for dates, -1 for ids and flags, 0 for numeric ranges and factor
        /// numbers, and "" for the keyword. Returns an open reader. On any exception it logs and
        /// returns null instead of throwing, so callers must check for null.
        /// </summary>
        public SqlDataReader advancedSearch(
            orderTypeEnum SellOrBuy = orderTypeEnum.Initiator, orderStatusEnum _orderStatus = orderStatusEnum.Initiator,
            DateTime entry_fromDate = new DateTime(), DateTime entry_toDate = new DateTime(), DateTime factor_fromDate = new DateTime(), DateTime factor_toDate = new DateTime(),
            DateTime delivery_fromDate = new DateTime(), DateTime delivery_toDate = new DateTime(), int _personID = -1,
            int factorNo_from = 0, int factorNo_to = 0, int isPishFactor = -1, string keyWord = "",
            BELNOREL.ChapyarBT.Utils.rasteEnum _raste = BELNOREL.ChapyarBT.Utils.rasteEnum.Initiator, int _groupID = -1,
            int _kalaID = -1, int _serviceID = -1, int _deviceID = -1,
            int _relateDesignerID = -1, string textSearchString = "", int isCM = -1, decimal width_from = 0,
            decimal width_to = 0, decimal height_from = 0, decimal height_to = 0, decimal metrajMoraba_from = 0,
            decimal metrajMoraba_to = 0, decimal qty_from = 0, decimal qty_to = 0,
            int isYekRoo = -1, int relateToJeld = -1, int haveDesign = -1)
        {
            try
            {
                //معمولا اول شرطی که میچسبانن ضربدر اول رو حذف می کنند که مشکلی پیش نیاید ولی اشتباه است
                string strSQL = "SELECT oi.* FROM factorOrder AS o "
                + "INNER JOIN orderItems AS oi ON (o.id = oi.orderID) "
                + "INNER JOIN person AS p ON (o.personID=p.id) "
                + "WHERE 1=1 "
                + (SellOrBuy != orderTypeEnum.Initiator ? " AND o.orderType=" + ((int)SellOrBuy).ToString() : "")
                + (_orderStatus != orderStatusEnum.Initiator ? " AND o.status=" + ((int)_orderStatus).ToString() : "")
                + (entry_fromDate != new DateTime() ? " AND o.entryDate >= @entry_fromDate " : "")
                + (entry_toDate != new DateTime() ? " AND o.entryDate <= @entry_toDate " : "")
                + (factor_fromDate != new DateTime() ? " AND o.factorDate >= @factor_fromDate " : "")
                + (factor_toDate != new DateTime() ? " AND o.factorDate <= @factor_toDate " : "")
                + (delivery_fromDate != new DateTime() ? " AND o.overallDeliveryDate >= @delivery_fromDate " : "")
                + (delivery_toDate != new DateTime() ? " AND o.overallDeliveryDate <= @delivery_toDate " : "")
                + (_personID != -1 ? " AND o.personID=" + _personID.ToString() : "")
                + (factorNo_from != 0 ? " AND cast(o.factorID as int) >= @factorNo_from " : "")
                + (factorNo_to != 0 ? " AND cast(o.factorID as int) <= @factorNo_to " : "")
                + (isPishFactor != -1 ? " AND o.isPishFactor=" + isPishFactor : "")
                + (keyWord != "" ? " AND @keyWord IN (select keyWord from orderKeyWord WHERE orderID = o.id)" : "")
                + (_raste != BELNOREL.ChapyarBT.Utils.rasteEnum.Initiator ? " AND oi.raste=" + (int)_raste : "")
                + (_groupID != -1 ? " AND oi.groupID=" + _groupID.ToString() : "")
                + (_kalaID != -1 ? " AND oi.kalaID=" + _kalaID : "")
                + (_serviceID != -1 ? " AND " + _serviceID + " IN (select id from orderItemServices WHERE refID = oi.id and refType=" + (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems + ") " : "")
                + (_deviceID != -1 ? " AND oi.deviceID=" + _deviceID : "")
                + (_relateDesignerID != -1 ? " AND relatedDesigner=" + _relateDesignerID : "")
                + (isCM != -1 ? " AND isCM=" + isCM : "")
                + (width_from != 0 ? " AND oi.width>=" + width_from : "")
                + (width_to != 0 ? " AND oi.width<=" + width_to : "")
                + (height_from != 0 ? " AND oi.height>=" + height_from : "")
                + (height_to != 0 ? " AND oi.height<=" + height_to : "")
                + (metrajMoraba_from != 0 ? " AND oi.metrajMoraba>=" + metrajMoraba_from : "")
                + (metrajMoraba_to != 0 ? " AND oi.metrajMoraba<=" + metrajMoraba_to : "")
                + (qty_from != 0 ? " AND oi.qty>=" + qty_from : "")
                + (qty_to != 0 ? " AND oi.qty<=" + qty_to : "")
                + (isYekRoo != -1 ? " AND roo=" + isYekRoo : "")
                + (relateToJeld != -1 ? " AND relateToJeld=" + relateToJeld : "")
                + (haveDesign != -1 ? " AND (SELECT count(*) from orderItemDesign WHERE orderItemID = oi.id) " + (haveDesign == 1 ? "<> 0 " : "= 0 ") : "");
                // WHERE 1=1 lets every filter begin with AND. haveDesign 1 keeps items with at
                // least one design row; any other value except -1 keeps items with none.
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                // Date, factor-number and keyword values go in as parameters under the same
                // conditions that added their clauses, so each placeholder has a parameter; a
                // change to one condition must be made in both places.
                if (entry_fromDate != new DateTime()) sqlComm.Parameters.AddWithValue("@entry_fromDate", entry_fromDate);
                if (entry_toDate != new DateTime()) sqlComm.Parameters.AddWithValue("@entry_toDate", entry_toDate);
                if (factor_fromDate != new DateTime()) sqlComm.Parameters.AddWithValue("@factor_fromDate", factor_fromDate);
                if (factor_toDate != new DateTime()) sqlComm.Parameters.AddWithValue("@factor_toDate", factor_toDate);
                if (delivery_fromDate != new DateTime()) sqlComm.Parameters.AddWithValue("@delivery_fromDate", delivery_fromDate);
                if (delivery_toDate != new DateTime()) sqlComm.Parameters.AddWithValue("@delivery_toDate", delivery_toDate);
                if (factorNo_from != 0) sqlComm.Parameters.AddWithValue("@factorNo_from", factorNo_from);
                if (factorNo_to != 0) sqlComm.Parameters.AddWithValue("@factorNo_to", factorNo_to);
                // A null keyWord passes the != "" test, so the clause is added and the parameter
                // falls back to "".
                if (keyWord != "") sqlComm.Parameters.AddWithValue("@keyWord", keyWord ?? "");
                return sqlComm.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.advancedSearch, ex);
                return null;
            }
        }
        /// <summary>
        /// Null or empty counts as valid and means "no column". Otherwise the name must equal an
        /// orderItemsEnum member name, ignoring case: "status" and "STATUS" pass, while a name with
        /// extra characters does not. selectCountRelToColumn uses it to vet the names it puts into
        /// SQL text.
        /// </summary>
        private static bool IsOrderItemsColumn(string name)
        {
            return string.IsNullOrEmpty(name) || Enum.GetNames(typeof(orderItemsEnum)).Any(f => f.ToLower() == name.ToLower());
        }
        public int selectCountRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (!IsOrderItemsColumn(columnName) || !IsOrderItemsColumn(orderByColumn) || !IsOrderItemsColumn(groupByColumn)) return 0;
                string strSQL = "SELECT count(*) FROM orderItems WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                if (columnName != "") sqlComm.Parameters.AddWithValue("@cn", value);
                openConnection();
                object _result = sqlComm.ExecuteScalar();
                return _result == DBNull.Value ? 0 : Convert.ToInt32(_result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.selectCountRelToColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Runs from the parameterless constructor, which every other constructor chains to, so
        /// each instance starts with its own pair of handlers.
        /// </summary>
        private void InitAndBindOrderItemPrice()
        {
            this.OveralPriceChangeHandler = new OrderItemHandler(this);
            this.KalaSizeChangeHandler = new OrderItemHandler(this);
        }


        /// <summary>
        /// Sums the display price of every combined-pricing entry added per item: the sell price
        /// for selling orders, the buy price otherwise. A null list gives 0. Example: on a sell
        /// order, entries ForItem 10, ForOrder 5 and ForItem 7 give 17.
        /// </summary>
        public decimal GetPropertyPricesForAddToItem()
        {
            bool isSell = this.IsSell;
            decimal itemPropertyDisplayPriceSum = this.CombinedPricingList?.Sum(x => x.AddType == ChapyarHelper.ChapyarSystem.Enums.CombinedPropertyCalculationType.ForItem ? (isSell ? x.DisplaySellPrice : x.DisplayBuyPrice) : 0) ?? 0;
            return itemPropertyDisplayPriceSum;
        }

        /// <summary>
        /// Counterpart of GetPropertyPricesForAddToItem for entries added per order; with the same
        /// three entries it returns 5.
        /// </summary>
        public decimal GetPropertyPricesForAddToOrder()
        {
            bool isSell = this.IsSell;
            decimal orderPropertyDisplayPriceSum = this.CombinedPricingList?.Sum(x => x.AddType == ChapyarHelper.ChapyarSystem.Enums.CombinedPropertyCalculationType.ForOrder ? (isSell ? x.DisplaySellPrice : x.DisplayBuyPrice) : 0) ?? 0;
            return orderPropertyDisplayPriceSum;
        }

        /// <summary>
        /// Only sell and bargashtBuy count as selling; every other order type, unknown ones
        /// included, picks buy prices in the property sums.
        /// </summary>
        public bool IsSell
        {
            get { return this.ORDER_TYPE == orderTypeEnum.sell || this.ORDER_TYPE == orderTypeEnum.bargashtBuy; }
        }


        /// <summary>
        /// Inserts one item and returns the ExecuteScalar result, the new id that the batch selects
        /// back with SCOPE_IDENTITY(). DBNull gives -1.
        /// Passing _id other than -1 inserts that explicit identity value. _disableTrigger wraps
        /// the insert so the insert sync trigger does not run for it.
        /// </summary>
        public int insert(
            int _orderID, orderTypeEnum _orderType, int _storeID, int _deviceID, int _raste, int _groupID, int _kalaID, string _caption,
            decimal _qty, decimal _tiraj, decimal _qtyInSanad, int _defaultPaperSizeID, decimal _width, decimal _height, decimal _metrajMoraba,
            bool _isCM, int _roo, int _goosheha, int _ghateKalaID, int _relatedDesigner, bool _relateToJeld, string _description,
            DateTime _deliveryDate, decimal _vahedPrice, decimal _overallKalaPrice, decimal _overallServicesPrice,
            decimal _overallDesignPrice, decimal _overallPrice, orderStatusEnum _status, bool _roundToOneMeter,
            int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice,
            decimal _overallBuyPrice, int _userID, int _lastProcessID, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID,
            int _latValue, decimal _overallPropertyAddedPrice, decimal _roundDimensionToInCM, decimal vatPercent, decimal vatPrice, DateTime _entryDate = new DateTime(),
            int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order. isEstelam is
                // always inserted as 0 and haveUsingMaterials as false. printPriority is computed
                // in SQL as the order's highest printPriority plus 100, so an order's first item
                // gets 100 and, if that is still the highest, the next one gets 200.
                string strSQL = "INSERT INTO orderItems ("
                        + (_id != -1 ? "id," : "")
                        + "orderID,orderType,storeID,deviceID,raste,groupID,kalaID,caption,qty,tiraj,qtyInSanad,defaultPaperSizeID,"
                        + "width,height,metrajMoraba,isCM,roo,goosheha,ghateKalaID,relatedDesigner,relateToJeld,description,deliveryDate,"
                        + "vahedPrice,overallKalaPrice,overallServicesPrice,overallDesignPrice,overallPrice,status,roundToOneMeter,"
                        + "relatedPartnerID,formNumber,discountPercent,discountAmount,havePartner,buyPrice,overallBuyPrice,entryDate,modifyDate,userID,lastProcessID,isOnline,haveUsingMaterials,overallOffsetPrice,stuffType,SelectedVahedID,latValue,isEstelam,overallPropertyAddedPrice,roundDimensionToInCM, printPriority, vatPercent, vatPrice) VALUES ("
                        + (_id != -1 ? _id + "," : "")
                        + "@orderID,@orderType,@storeID,@deviceID,@raste,@groupID,@kalaID,@caption,@qty,@tiraj,@qtyInSanad,@defaultPaperSizeID,"
                        + "@width,@height,@metrajMoraba,@isCM,@roo,@goosheha,@ghateKalaID,@relatedDesigner,@relateToJeld,@description,@deliveryDate,"
                        + "@vahedPrice,@overallKalaPrice,@overallServicesPrice,@overallDesignPrice,@overallPrice,@status,@roundToOneMeter,"
                        + "@relatedPartnerID,@formNumber,@discountPercent,@discountAmount,@havePartner,@buyPrice,@overallBuyPrice,@entryDate,@modifyDate,@userID,@lastProcessID,@isOnline,@haveUsingMaterials,@overallOffsetPrice,@stuffType,@SelectedVahedID,@latValue,0,@overallPropertyAddedPrice,@roundDimensionToInCM, (SELECT ISNULL(MAX(printPriority), 0) + 100 FROM orderItems WHERE orderId = @orderID),@vatPercent, @vatPrice); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    // This is prepended first, so when _disableTrigger is also set the trigger
                    // statement ends up before it. The batch then runs DISABLE TRIGGER,
                    // IDENTITY_INSERT ON, the insert and SCOPE_IDENTITY, IDENTITY_INSERT OFF and
                    // finally ENABLE TRIGGER.
                    strSQL = strSQL.Insert(0, "SET IDENTITY_INSERT orderItems ON;");
                    strSQL += "SET IDENTITY_INSERT orderItems OFF;";
                }
                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_insert_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_insert_syncID ON orderItems;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@orderID", _orderID);
                sqlComm.Parameters.AddWithValue("@orderType", (int)_orderType);
                sqlComm.Parameters.AddWithValue("@storeID", _storeID);
                sqlComm.Parameters.AddWithValue("@deviceID", _deviceID);
                sqlComm.Parameters.AddWithValue("@raste", _raste);
                sqlComm.Parameters.AddWithValue("@groupID", _groupID);
                sqlComm.Parameters.AddWithValue("@kalaID", _kalaID);
                sqlComm.Parameters.AddWithValue("@caption", _caption);
                sqlComm.Parameters.AddWithValue("@qty", _qty);
                sqlComm.Parameters.AddWithValue("@tiraj", _tiraj);
                sqlComm.Parameters.AddWithValue("@qtyInSanad", _qtyInSanad);
                sqlComm.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                sqlComm.Parameters.AddWithValue("@width", _width);
                sqlComm.Parameters.AddWithValue("@height", _height);
                sqlComm.Parameters.AddWithValue("@metrajMoraba", _metrajMoraba);
                sqlComm.Parameters.AddWithValue("@isCM", _isCM);
                sqlComm.Parameters.AddWithValue("@roo", _roo);
                sqlComm.Parameters.AddWithValue("@goosheha", _goosheha);
                sqlComm.Parameters.AddWithValue("@ghateKalaID", _ghateKalaID);
                sqlComm.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                sqlComm.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                sqlComm.Parameters.AddWithValue("@description", _description);
                sqlComm.Parameters.AddWithValue("@deliveryDate", _deliveryDate);
                sqlComm.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                sqlComm.Parameters.AddWithValue("@overallKalaPrice", _overallKalaPrice);
                sqlComm.Parameters.AddWithValue("@overallServicesPrice", _overallServicesPrice);
                sqlComm.Parameters.AddWithValue("@overallDesignPrice", _overallDesignPrice);
                sqlComm.Parameters.AddWithValue("@overallPrice", _overallPrice);
                sqlComm.Parameters.AddWithValue("@status", (int)_status);
                sqlComm.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                sqlComm.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                sqlComm.Parameters.AddWithValue("@formNumber", _formNumber);
                sqlComm.Parameters.AddWithValue("@discountPercent", _discountPercent);
                sqlComm.Parameters.AddWithValue("@discountAmount", _discountAmount);
                sqlComm.Parameters.AddWithValue("@havePartner", _havePartner);
                sqlComm.Parameters.AddWithValue("@buyPrice", _buyPrice);
                sqlComm.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                // The default DateTime equals DateTime.MinValue, so an omitted entry date becomes
                // the server's current time; modifyDate always takes server time.
                sqlComm.Parameters.AddWithValue("@entryDate", (_entryDate == DateTime.MinValue ? dataBaseUtils.get_server_current_dateTime(con.ConnectionString) : _entryDate));
                sqlComm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                sqlComm.Parameters.AddWithValue("@userID", _userID);
                sqlComm.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
                sqlComm.Parameters.AddWithValue("@isOnline", _isOnline);
                sqlComm.Parameters.AddWithValue("@haveUsingMaterials", false);
                sqlComm.Parameters.AddWithValue("@overallOffsetPrice", _overallOffsetPrice);
                sqlComm.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                sqlComm.Parameters.AddWithValue("@SelectedVahedID", _SelectedVahedID);
                sqlComm.Parameters.AddWithValue("@latValue", _latValue);
                sqlComm.Parameters.AddWithValue("@overallPropertyAddedPrice", _overallPropertyAddedPrice);
                sqlComm.Parameters.AddWithValue("@roundDimensionToInCM", _roundDimensionToInCM);
                sqlComm.Parameters.AddWithValue("@vatPercent", vatPercent);
                sqlComm.Parameters.AddWithValue("@vatPrice", vatPrice);

                openConnection();
                object _result = sqlComm.ExecuteScalar();
                // Convert.ToInt32 narrows the numeric value that SCOPE_IDENTITY returns.
                return _result == DBNull.Value ? -1 : Convert.ToInt32(_result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.insert, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }
        /// <summary>
        /// Overwrites every editable column of row _id and stamps modifyDate with server time.
        /// status, entryDate, userID, lastProcessID, haveUsingMaterials, isEstelam and
        /// printPriority are not in the SET list and keep their stored values. Returns the affected
        /// row count, which is 0 when no row has that id. _disableTrigger wraps the statement in
        /// DISABLE/ENABLE of orderItems_update_syncID.
        /// </summary>
        public int update(int _id, int _orderID, orderTypeEnum _orderType, int _storeID, int _deviceID,
            int _raste, int _groupID, int _kalaID, string _caption, decimal _qty, decimal _tiraj, decimal _qtyInSanad,
            int _defaultPaperSizeID, decimal _width, decimal _height, decimal _metrajMoraba, bool _isCM, int _roo, int _goosheha,
            int _ghateKalaID, int _relatedDesigner, bool _relateToJeld, string _description, DateTime _deliveryDate, decimal _vahedPrice, decimal _overallKalaPrice,
            decimal _overallServicesPrice, decimal _overallDesignPrice, decimal _overallPrice,
            bool _roundToOneMeter, int _relatedPartnerID, string _formNumber, decimal _discountPercent, decimal _discountAmount, bool _havePartner, decimal _buyPrice,
            decimal _overallBuyPrice, bool _isOnline, decimal _overallOffsetPrice, StuffTypeEnum _stuffType, int _SelectedVahedID,
            int _latValue, decimal _overallPropertyAddedPrice, decimal _roundDimensionToInCM, decimal vatPercent, decimal vatPrice,
            bool _disableTrigger = false)
        {
            try
            {
                string strSQL = "UPDATE orderItems SET orderID=@orderID,orderType=@orderType,storeID=@storeID,deviceID=@deviceID,"
                        + "raste=@raste,groupID=@groupID,kalaID=@kalaID,caption=@caption,qty=@qty,tiraj=@tiraj,"
                        + "qtyInSanad=@qtyInSanad,defaultPaperSizeID=@defaultPaperSizeID,width=@width,height=@height,"
                        + "metrajMoraba=@metrajMoraba,isCM=@isCM,roo=@roo,goosheha=@goosheha,ghateKalaID=@ghateKalaID,"
                        + "relatedDesigner=@relatedDesigner,relateToJeld=@relateToJeld,description=@description,"
                        + "deliveryDate=@deliveryDate,vahedPrice=@vahedPrice,overallKalaPrice=@overallKalaPrice,overallServicesPrice=@overallServicesPrice,"
                        + "overallDesignPrice=@overallDesignPrice,overallPrice=@overallPrice,"
                        + "roundToOneMeter=@roundToOneMeter,relatedPartnerID=@relatedPartnerID,formNumber=@formNumber,discountPercent=@discountPercent,"
                        + "discountAmount=@discountAmount,havePartner=@havePartner,buyPrice=@buyPrice,overallBuyPrice=@overallBuyPrice,modifyDate=@modifyDate,isOnline=@isOnline"
                        + $",overallOffsetPrice=@overallOffsetPrice,stuffType=@stuffType,SelectedVahedID=@SelectedVahedID, latValue = @latValue , overallPropertyAddedPrice = @overallPropertyAddedPrice"
                        + $",roundDimensionToInCM=@roundDimensionToInCM, vatPercent = @vatPercent, vatPrice = @vatPrice WHERE id=@id;";

                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                sqlComm.Parameters.AddWithValue("@orderID", _orderID);
                sqlComm.Parameters.AddWithValue("@orderType", (int)_orderType);
                sqlComm.Parameters.AddWithValue("@storeID", _storeID);
                sqlComm.Parameters.AddWithValue("@deviceID", _deviceID);
                sqlComm.Parameters.AddWithValue("@raste", _raste);
                sqlComm.Parameters.AddWithValue("@groupID", _groupID);
                sqlComm.Parameters.AddWithValue("@kalaID", _kalaID);
                sqlComm.Parameters.AddWithValue("@caption", _caption);
                sqlComm.Parameters.AddWithValue("@qty", _qty);
                sqlComm.Parameters.AddWithValue("@tiraj", _tiraj);
                sqlComm.Parameters.AddWithValue("@qtyInSanad", _qtyInSanad);
                sqlComm.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                sqlComm.Parameters.AddWithValue("@width", _width);
                sqlComm.Parameters.AddWithValue("@height", _height);
                sqlComm.Parameters.AddWithValue("@metrajMoraba", _metrajMoraba);
                sqlComm.Parameters.AddWithValue("@isCM", _isCM);
                sqlComm.Parameters.AddWithValue("@roo", _roo);
                sqlComm.Parameters.AddWithValue("@goosheha", _goosheha);
                sqlComm.Parameters.AddWithValue("@ghateKalaID", _ghateKalaID);
                sqlComm.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                sqlComm.Parameters.AddWithValue("@relateToJeld", _relateToJeld);
                sqlComm.Parameters.AddWithValue("@description", _description);
                sqlComm.Parameters.AddWithValue("@deliveryDate", _deliveryDate);
                sqlComm.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                sqlComm.Parameters.AddWithValue("@overallKalaPrice", _overallKalaPrice);
                sqlComm.Parameters.AddWithValue("@overallServicesPrice", _overallServicesPrice);
                sqlComm.Parameters.AddWithValue("@overallDesignPrice", _overallDesignPrice);
                sqlComm.Parameters.AddWithValue("@overallPrice", _overallPrice);
                sqlComm.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                sqlComm.Parameters.AddWithValue("@relatedPartnerID", _relatedPartnerID);
                sqlComm.Parameters.AddWithValue("@formNumber", _formNumber);
                sqlComm.Parameters.AddWithValue("@discountPercent", _discountPercent);
                sqlComm.Parameters.AddWithValue("@discountAmount", _discountAmount);
                sqlComm.Parameters.AddWithValue("@havePartner", _havePartner);
                sqlComm.Parameters.AddWithValue("@buyPrice", _buyPrice);
                sqlComm.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
                sqlComm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                sqlComm.Parameters.AddWithValue("@isOnline", _isOnline);
                sqlComm.Parameters.AddWithValue("@overallOffsetPrice", _overallOffsetPrice);
                sqlComm.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                sqlComm.Parameters.AddWithValue("@SelectedVahedID", _SelectedVahedID);
                sqlComm.Parameters.AddWithValue("@latValue", _latValue);
                sqlComm.Parameters.AddWithValue("@overallPropertyAddedPrice", _overallPropertyAddedPrice);
                sqlComm.Parameters.AddWithValue("@roundDimensionToInCM", _roundDimensionToInCM);
                sqlComm.Parameters.AddWithValue("@vatPercent", vatPercent);
                sqlComm.Parameters.AddWithValue("@vatPrice", vatPrice);
                openConnection();
                return sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Calls orderItems_UpdatePriority with the priority and the process and flow ids. On any
        /// error it logs and returns false instead of throwing.
        /// </summary>
        public bool UpdatePriority(int id, int priority,int LastProcessID,int LastFlowID)
        {
            try
            {
                SqlCommand sqlComm = this.GetSqlCommand("orderItems_UpdatePriority", CommandType.StoredProcedure);
                sqlComm.Parameters.AddWithValue("@id", id);
                sqlComm.Parameters.AddWithValue("@itemPriority", priority);
                sqlComm.Parameters.AddWithValue("@lastProcessID", LastProcessID);
                sqlComm.Parameters.AddWithValue("@LastFlowID", LastFlowID);
                openConnection();
                sqlComm.ExecuteNonQuery();
                closeConnection();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.update, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }


        /// <summary>
        /// Sets catID on every listed item, to NULL when CatID is null, and also LastFlowID and
        /// LastProcessID when those arguments are given. The ids and the two optional values are
        /// written into the statement text; only catID is a parameter. Returns false after logging
        /// on any error, including an empty id list, which leaves the IN list empty.
        /// </summary>
        public bool UpdateCateogry(IEnumerable<int> OrderItemIDList, int? CatID = null, int? LastFlowID = null, int? LastProcessID = null)
        {
            try
            {
                var IDList = string.Join(",", OrderItemIDList);
                var strSQL = "";
                if (LastFlowID != null)
                    strSQL += $" , LastFlowID = {LastFlowID}";
                if (LastProcessID != null)
                    strSQL += $" , LastProcessID = {LastProcessID}";
                // Example: ids {4, 9}, CatID 2 and LastFlowID 5 give "Update orderItems set catID
                // =@catID  , LastFlowID = 5 where ID in (4,9)" with @catID = 2.
                SqlCommand sqlComm = this.GetSqlCommand("Update orderItems set catID =@catID " + strSQL + " where ID in (" + IDList + ")", CommandType.Text);
                if (CatID == null)
                    sqlComm.Parameters.AddWithValue("@catID", DBNull.Value);
                else
                    sqlComm.Parameters.AddWithValue("@catID", CatID);
                openConnection();
                sqlComm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.update, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Lets orderItems_UpdateSetDefaultFlowProcessPriority choose and store defaults for one
        /// item, returning them through three output parameters. On any error it logs, sets all
        /// three to -1 and returns false. That includes an output left NULL, because the (int)
        /// unboxing of DBNull throws.
        /// </summary>
        public bool UpdateSetDefaultFlowProcessPriority(int id, out int processID, out int flowID, out int priority)
        {
            try
            {
                SqlCommand sqlComm = this.GetSqlCommand("orderItems_UpdateSetDefaultFlowProcessPriority", CommandType.StoredProcedure);
                sqlComm.Parameters.AddWithValue("@orderitemID", id);
                sqlComm.Parameters.Add("@processID", SqlDbType.Int).Direction = ParameterDirection.Output;
                sqlComm.Parameters.Add("@flowID", SqlDbType.Int).Direction = ParameterDirection.Output;
                sqlComm.Parameters.Add("@priority", SqlDbType.Int).Direction = ParameterDirection.Output;
                openConnection();
                sqlComm.ExecuteNonQuery();
                processID = (int)sqlComm.Parameters["@processID"].Value;
                flowID = (int)sqlComm.Parameters["@flowID"].Value;
                priority = (int)sqlComm.Parameters["@priority"].Value;

                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.update, ex);
                processID = -1;
                flowID = -1;
                priority = -1;
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Writes only the status column. Unlike updateColumn it neither stamps modifyDate nor
        /// writes an order log entry, and it returns -1 instead of throwing on error.
        /// </summary>
        public int updateStatus(int _id, orderStatusEnum _status, bool _disableTrigger = false)
        {
            try
            {
                string strSQL = "UPDATE orderItems SET status=@status WHERE id=@id;";
                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                sqlComm.Parameters.AddWithValue("@status", (int)_status);
                openConnection();
                return sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.updateStatus, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue, and
        /// stamps modifyDate. Both names must match orderItemsEnum members ignoring case, or -1 is
        /// returned before any database work. Null values are sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableAutoLog = false, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemsEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(orderItemsEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;
                string strSQL = "UPDATE orderItems SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                sqlComm.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                sqlComm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int result = sqlComm.ExecuteNonQuery();
                // The connection is closed before logging; the log step then goes through
                // orderLogClass and processesClass on the same con.
                this.closeConnection();
                if (!_disableAutoLog)
                {
                    // The log branches compare the column name with exact casing, while the check
                    // above ignores case, so "LASTPROCESSID" updates the rows but writes no log.
                    // whereValue is unboxed with (int) for the log, so it must be a boxed int when
                    // logging runs.
                    if (setColumnName == orderItemsEnum.lastProcessID.ToString())
                    {
                        var orderlog = new orderLogClass();
                        orderlog.con = con;
                        var process = new processesClass();
                        process.con = con;
                        // The process is loaded only to put its name into the log text. A process
                        // that is not found (ID -1) is logged with status Initiator, any other
                        // with InWorking.
                        process.select(Convert.ToInt32(setValue), false);
                        orderlog.insert((int)whereValue, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, (process.ID == -1 ? orderStatusEnum.Initiator : orderStatusEnum.InWorking), Convert.ToInt32(setValue), "تغییر مرحله آیتم به «" + process.NAME + "»");
                    }
                    else if (setColumnName == orderItemsEnum.status.ToString())
                    {
                        orderLogClass.insertOrderLog((int)whereValue, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, (orderStatusEnum)Convert.ToInt32(setValue));
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Single-row form of updateColumnRelateToColumn, keyed by id: the same name check
        /// returning -1, the modifyDate stamp, the trigger option and the log entries. It builds
        /// the SqlCommand directly on con rather than through GetSqlCommand.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableAutoLog = false, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderItemsEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;
                string strSQL = "UPDATE orderItems SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_update_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_update_syncID ON orderItems;";
                }
                SqlCommand sqlComm = new SqlCommand(strSQL, con);
                sqlComm.Parameters.AddWithValue("@id", _id);
                // Unlike updateColumnRelateToColumn, value is not turned into DBNull here, so a
                // caller storing NULL must pass DBNull.Value itself.
                sqlComm.Parameters.AddWithValue("@cn", value);
                sqlComm.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int result = sqlComm.ExecuteNonQuery();
                this.closeConnection();
                if (!_disableAutoLog)
                {
                    if (columnName == orderItemsEnum.lastProcessID.ToString())
                    {
                        var orderlog = new orderLogClass();
                        orderlog.con = con;
                        var process = new processesClass();
                        process.con = con;
                        process.select(Convert.ToInt32(value), false);
                        orderlog.insert(_id, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, (process.ID == -1 ? orderStatusEnum.Initiator : orderStatusEnum.InWorking), Convert.ToInt32(value), "تغییر مرحله آیتم به «" + process.NAME + "»");
                    }
                    else if (columnName == orderItemsEnum.status.ToString())
                    {
                        orderLogClass.insertOrderLog(_id, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, (orderStatusEnum)Convert.ToInt32(value));
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Deletes the item's dependent rows first, unless _deleteDependancy is false, and then the
        /// item row, as separate commands. Returns true when the item row was removed; errors are
        /// logged and thrown again, with the connection closed in finally.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false, bool _deleteDependancy = true)
        {
            try
            {
                if (_deleteDependancy) this.deleteDependancy(_id);
                string strSQL = "DELETE FROM orderItems WHERE id=@id;";
                if (_disableTrigger)
                {
                    strSQL = strSQL.Insert(0, " DISABLE TRIGGER orderItems_delete_syncID ON orderItems;");
                    strSQL += " ENABLE TRIGGER orderItems_delete_syncID ON orderItems;";
                }
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (sqlComm.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Removes the item's files, services, designs and property values in one batch through
        /// mainDataBase on the same con. The id is formatted into the text as an integer, and the
        /// services and property deletes also filter on a fixed refType. It does not close the
        /// connection; delete's finally does that.
        /// </summary>
        public bool deleteDependancy(int _id)
        {
            try
            {
                mainDataBase mDB = new mainDataBase();
                mDB.con = con;
                mDB.RunNonQuery(string.Format(@"delete from orderItemFiles where orderItemID = {0};
delete from orderItemServices where refID = {1} AND refType = 9;
delete from orderItemDesign where orderItemID = {2};
delete from tableRefIDProperty where refID = {3} and refType = 9;
", _id, _id, _id, _id));
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.deleteDependancy, ex);
                throw ex;
            }

        }
        public void updateOrderItemsSANDPBasedOnOrderSANDP(int _orderID)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.updateOrderItemsSANDPBasedOnOrderSANDP, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Sums item prices for one order type while excluding orders whose status is deleted.
        /// Optional filters cover stuff, store, entry dates, partner items, haveUsingMaterials and
        /// isPishFactor. Returns 0 when the SUM is NULL, for example when nothing matches. The
        /// parameters are added under exactly the conditions kr uses to add their clauses, so a
        /// change to one must be made in the other.
        /// </summary>
        public decimal getOrderItemBalance(orderTypeEnum type, int kalaID, int storeID, DateTime fromDate, DateTime toDate, bool havePartner = false, int haveUsingMaterial = -1, int isPishFactor = -1)
        {
            try
            {
                string strSQL = kr(kalaID, storeID, fromDate, toDate, havePartner, haveUsingMaterial, isPishFactor);
                SqlCommand sqlComm = this.GetSqlCommand(strSQL, CommandType.Text);
                sqlComm.Parameters.AddWithValue("@orderType", (int)type);
                sqlComm.Parameters.AddWithValue("@status", (int)orderStatusEnum.deleted);
                if (storeID != -1) sqlComm.Parameters.AddWithValue("@storeID", storeID);
                if (kalaID != -1) sqlComm.Parameters.AddWithValue("@kalaID", kalaID);
                if (haveUsingMaterial != -1) sqlComm.Parameters.AddWithValue("@haveUsingMaterial", haveUsingMaterial);
                if (isPishFactor != -1) sqlComm.Parameters.AddWithValue("@isPishFactor", isPishFactor);
                if (fromDate != DateTime.MinValue) sqlComm.Parameters.AddWithValue("@fromDate", fromDate);
                if (toDate != DateTime.MinValue) sqlComm.Parameters.AddWithValue("@toDate", toDate);
                openConnection();
                object _result = sqlComm.ExecuteScalar();
                return _result == DBNull.Value ? 0 : Convert.ToDecimal(_result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.orderItemsClass, subErrors.getOrderItemBalance, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        internal static string kr(int kalaID, int storeID, DateTime fromDate, DateTime toDate, bool havePartner, int haveUsingMaterial, int isPishFactor)
        {
            return string.Join(" "
                , "SELECT",
                havePartner ? "SUM(oi.overallBuyPrice)" : "SUM(oi.overallKalaPrice)",
                "FROM factorOrder AS o LEFT OUTER JOIN orderItems AS oi ON (o.id = oi.orderID) WHERE o.orderType = @orderType",
                kalaID != -1 ? "AND oi.kalaID = @kalaID" : "",
                storeID != -1 ? "AND oi.storeID = @storeID" : "",
                "AND o.status<> @status",
                fromDate != DateTime.MinValue ? "AND o.entryDate >= @fromDate " : "",
                toDate != DateTime.MinValue ? "AND o.entryDate <= @toDate" : "",
                havePartner ? "AND oi.havePartner = 1" : "",
                haveUsingMaterial != -1 ? "AND haveUsingMaterials = @haveUsingMaterial" : "",
                isPishFactor != -1 ? "AND o.isPishFactor = @isPishFactor" : ""
            );
        }

        /// <summary>
        /// Starts from a shallow MemberwiseClone, so scalars, kala, both handlers and the event
        /// subscribers are shared with the original. Unit, partner, store, order, offset parameters
        /// and the detail lists are replaced with clones. SelectedVahed, relatedPartner, store,
        /// order and the offset parameters are used without null checks; only device is
        /// null-guarded. IntervalList always becomes a new list, while null property and pricing
        /// lists stay null.
        /// </summary>
        public orderItemsClass Clone()
        {
            var result = this.MemberwiseClone() as orderItemsClass;
            result.SelectedVahed = SelectedVahed.Clone();
            result.relatedPartner = relatedPartner.Clone();
            result.device = device?.Clone();
            result.store = store.Clone();
            result.order = order.Clone(false);
            result.orderItemFiles = new List<orderItemFilesClass>();
            foreach (var item in orderItemFiles)
            {
                result.orderItemFiles.Add(item.Clone());
            }
            result.orderItemServices = new List<orderItemServicesClass>();
            foreach (var item in orderItemServices)
            {
                result.orderItemServices.Add(item.Clone());
            }
            result.orderItemDesigns = new List<orderItemDesignClass>();
            foreach (var item in orderItemDesigns)
            {
                result.orderItemDesigns.Add(item.Clone());
            }
            result._orderItemOffsetParameters = _orderItemOffsetParameters.Clone();
            result.IntervalList = new List<WelsaNex.IValueObjectNS.ItableRefIDAvcPricingVO>();
            if (IntervalList != null)
            {
                foreach (var item in IntervalList)
                {
                    result.IntervalList.Add(item.Clone());
                }
            }
            if (this.PropertyValueList != null)
            {
                result.PropertyValueList = new List<PropertyTuple>();
                foreach (var item in this.PropertyValueList)
                {
                    result.PropertyValueList.Add(item.Clone());
                }
            }
            if (this.CombinedPricingList != null)
            {
                result.CombinedPricingList = new List<WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO>();
                foreach (var item in this.CombinedPricingList)
                {
                    result.CombinedPricingList.Add(item.Clone() as WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO);
                }
            }
            return result;
        }

        public OrderItemHandler OveralPriceChangeHandler { get { return this._OveralPriceChangeHandler; } set { this._OveralPriceChangeHandler = value; } }
        public OrderItemHandler KalaSizeChangeHandler { get { return this._KalaSizeChangeHandler; } set { this._KalaSizeChangeHandler = value; } }

        public int LastFlowID
        {
            get
            {
                return lastFlowID;
            }

            set
            {
                lastFlowID = value;
            }
        }

        public int LatValue
        {
            get
            {
                return latValue;
            }

            set
            {
                latValue = value;
            }
        }

        public int PriceGroupID { get => _PriceGroupID; set => _PriceGroupID = value; }
        public int OwnerPropertyRefID { get => _OwnerPropertyRefID; set => _OwnerPropertyRefID = value; }

        public bool WaitForFinishUpdateInOtherThread { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// True when ProcessFormulaChanges found a different price but left it unapplied; that
        /// method sets it to false when prices agree or when it applies the change at once.
        /// </summary>
        public bool FormulaOutputExpired
        {
            get { return _IsNeedToSyncFormula; }
            set { _IsNeedToSyncFormula = value; }
        }
        /// <summary>
        /// Recalculated price minus discount, set by ProcessFormulaChanges and written into
        /// OVERALL_KALA_PRICE by ApplyFormulaChanges.
        /// </summary>
        public decimal FormulaUpdateOutput { get; set; }
        public decimal UpdatedQty { get; set; }
        /// <summary>
        /// Base for VAT: the kala price plus the property-added price; design and service prices
        /// are not included.
        /// </summary>
        public override decimal OverallPriceBeforeVat => this.OVERALL_KALA_PRICE + OVERALL_PROPERTY_ADDED_PRICE;
        public orderItemServicesClass.PolicyForSyncFormulaEnum PolicyForSyncFormula { get; set; }
        /// <summary>
        /// Recalculates the item price through the given order and compares it with the stored one.
        /// Returns true only when they differ and the change was left pending. SaveInitValue
        /// returns false straight away and leaves the flags and outputs untouched.
        /// </summary>
        public bool ProcessFormulaChanges(orderClass order)
        {
            if (PolicyForSyncFormula == orderItemServicesClass.PolicyForSyncFormulaEnum.SaveInitValue)
            {
                return false;
            }
            // These locals shadow the fields of the same names and are filled from the properties
            // below; metraj stays 0 and is passed as such.
            bool isCM = false;
            decimal width = 0;
            decimal height = 0;
            bool roundToOne = false;
            decimal metraj = 0;
            decimal qty = 0;
            decimal currentItemPrice = 0;
            decimal currentSize = 0;
            decimal currentServicePrice = 0;
            decimal currentPricePercentPricing = 0;
            decimal calculatedPrice = 0;
            decimal currentDesignPrice = 0;
            decimal calculatedOrderPrice = 0;
            decimal totalPropPricePerQty = 0;
            isCM = IS_CM;
            width = WIDTH;
            height = HEIGHT;
            roundToOne = ROUND_TO_ONE_METER;
            metraj = 0;
            qty = QTY;
            currentItemPrice = OVERALL_KALA_PRICE;
            currentServicePrice = OVERALL_SERVICES_PRICE;
            currentPricePercentPricing = OVERALL_PRICE_ForPercentPricing_Services;
            currentSize = OVERALL_PRICE;
            currentDesignPrice = OVERALL_DESIGN_PRICE;
            // The order parameter is used, not this item's ORDER field, so the price is computed
            // against whatever order state the caller passes.
            calculatedOrderPrice = order.OVERALL_PRICE;

            decimal propPricesPerItem = GetPropertyPricesForAddToItem();
            // The unit price for the formula is the stored per-unit price plus the item-level
            // property prices, e.g. 200 + 17 = 217.
            totalPropPricePerQty = VAHED_PRICE + propPricesPerItem;
            var priceGroupTemp = new priceGroupClass();
            // The sell percent comes from the price group for this stuff and the order customer's
            // group as stored, with no fallback to the default group as in
            // InitializeVariables(sdr). The final argument to getOverallPrice is true for buy and
            // bargashtSell orders.
            priceGroupTemp.selectByRefIDRefTypeGroupID(kala.ID, StuffTypeEnum.Kala, order.PERSON.PRICE_GROUP_ID);
            decimal calculatedTotalPrice = order.getOverallPrice(
                KALA_ID, StuffTypeEnum.Kala, totalPropPricePerQty, isCM,
                width, height, roundToOne, RoundDimensionToInCM, qty, priceGroupTemp.SELL_PERCENT, currentItemPrice,
                currentServicePrice, currentDesignPrice, currentSize
                , calculatedOrderPrice,
                VatPrice,
                VatPercent,
                order.EZAFAT_PRICE, order.ROUNDTO_PRICE, 0, 0, QTY, metraj, currentPricePercentPricing, QTY, configurationClass.SingletonInstance, null, kala, true, order.ORDER_TYPE == orderTypeEnum.buy || order.ORDER_TYPE == orderTypeEnum.bargashtSell);

            // ApplyFormulaChanges stores the recalculated price minus discount, so adding
            // DISCOUNT_AMOUNT back makes the stored price comparable. Example: stored 900 with
            // discount 100 gives 1000. A recalculated 1100 differs, so FormulaUpdateOutput becomes
            // 1000.
            var visibleItemPrice = this.OVERALL_KALA_PRICE + this.DISCOUNT_AMOUNT;

            var propTupleString = CombinedPricingList == null ? "<null>" : String.Join(" | ", CombinedPricingList.Select(x => $"cp={x.CombinedPropertyID},add={x.AddType},sell={x.SellPrice},displaySell={x.DisplaySellPrice},buy={x.BuyPrice},displayBuy={x.DisplayBuyPrice}"));

            // Writes one diagnostic log line on every call, holding the inputs, both prices, the
            // policy and each combined-pricing entry.
            BELNOREL.GlobalLogHelper.AddLog($"[QuickOrderDiag] OrderItemProcessFormulaChanges: itemID={this.ID},kalaID={this.KALA_ID},qty={this.QTY},tiraj={this.TIRAJ},storedVahed={this.VAHED_PRICE},propertyItem={propPricesPerItem},formulaVahed={totalPropPricePerQty},sellPercent={priceGroupTemp.SELL_PERCENT},storedFormulaValue={visibleItemPrice},recalculated={calculatedTotalPrice},discount={this.DISCOUNT_AMOUNT},policy={this.PolicyForSyncFormula},combined={propTupleString}");
            if (calculatedTotalPrice != visibleItemPrice)
            {
                this.FormulaUpdateOutput = (calculatedTotalPrice - DISCOUNT_AMOUNT);
                this.UpdatedQty = QTY;
                // EvaluateEveryChange applies the new price at once and updates the order's sums
                // through FormulaChangeHelper; any other policy leaves it pending in
                // FormulaUpdateOutput.
                if (PolicyForSyncFormula == orderItemServicesClass.PolicyForSyncFormulaEnum.EvaluateEveryChange)
                {
                    this.ApplyFormulaChanges();
                    FormulaChangeHelper.UpdateSumPrices(order, this);
                    this.FormulaOutputExpired = false;
                }
                else
                    this.FormulaOutputExpired = true;
            }
            else
            {
                this.FormulaOutputExpired = false;
            }

            return this.FormulaOutputExpired;
        }
        /// <summary>
        /// Passed with the dimensions into order.getOverallPrice; the reader gives it 0 when its
        /// column yields no value.
        /// </summary>
        public decimal RoundDimensionToInCM { get; set; }
        #endregion

        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public int ORDER_ID
        {
            get
            {
                return orderID;
            }

            set
            {
                orderID = value;
            }
        }


        public orderClass ORDER { get => order; set => order = value; }
        public string ORDER_PERSON_NAME
        {
            get
            {
                return ORDER.PERSON_NAME;
            }
        }
        public string ORDER_ENTRY_DATE
        {
            get
            {
                return ORDER.FARSI_ENTRY_DATE;
            }
        }
        public string ORDER_FACTOR_DATE
        {
            get
            {
                return ORDER.FARSI_FACTOR_DATE;
            }
        }
        public string ORDER_DELIVERY_DATE
        {
            get
            {
                return ORDER.FA_OVERALL_DELIVERY_DATE;
            }
        }
        public string ORDER_FACTOR_ID
        {
            get
            {
                return ORDER.FACTOR_ID;
            }
        }
        public string ORDER_USER_NAME
        {
            get
            {
                return ORDER.USER_NAME;
            }
        }
        public string ORDER_STATUS
        {
            get
            {
                return ORDER.ORDER_STATUS_STRING;
            }
        }
        public orderTypeEnum ORDER_TYPE
        {
            get
            {
                return orderType;
            }

            set
            {
                orderType = value;
            }
        }
        public string ORDER_TYPE_STRING
        {
            get { return orderTypeEnumManager.GetOrderTypeTitle(ORDER_TYPE); }
        }
        /// <summary>
        /// Any order type other than these four gives UnKnown, whereas IsSell simply treats such
        /// types as not selling.
        /// </summary>
        public PriceTypeEnum PriceTypeByOrderType
        {
            get
            {
                if (ORDER_TYPE == orderTypeEnum.buy || ORDER_TYPE == orderTypeEnum.bargashtSell)
                    return PriceTypeEnum.BuyPrice;
                else if (ORDER_TYPE == orderTypeEnum.sell || ORDER_TYPE == orderTypeEnum.bargashtBuy)
                    return PriceTypeEnum.SellPrice;
                else return PriceTypeEnum.UnKnown;
            }
        }
        public int STORE_ID
        {
            get
            {
                return storeID;
            }

            set
            {
                storeID = value;
            }
        }
        public storeClass STORE
        {
            get
            {
                return store;
            }

            set
            {
                store = value;
            }
        }
        /// <summary>
        /// Loads the store lazily when the field is null or has ID 0, replacing the field. The new
        /// storeClass comes from the parameterless constructor and is not given this item's con.
        /// </summary>
        public string STORE_NAME
        {
            get
            {
                if (store == null || store?.ID == 0)
                {
                    store = new storeClass();
                    store.select(STORE_ID);
                }
                return STORE.NAME;
            }
        }
        public int DEVICE_ID
        {
            get
            {
                return deviceID;
            }

            set
            {
                deviceID = value;
            }
        }
        public WelsaNex.ValueObject.DeviceVO DEVICE
        {
            get
            {
                return device;
            }

            set
            {
                device = value;
            }
        }
        public string DEVICE_NAME
        {
            get
            {
                return DEVICE?.Name ?? "";
            }
        }
        /// <summary>
        /// Comes from the stuff object, not from the raste field loaded from the row; with no stuff
        /// loaded, the KALA getter's empty object answers.
        /// </summary>
        public int RASTE
        {
            get
            {
                return this.KALA.RASTE;
            }
        }
        public string RASTE_STRING
        {
            get
            {
                if (kala != null)
                {
                    return kala.RASTE_STRING;
                }
                else return "";
            }
        }

        /// <summary>
        /// When no stuff is selected (KALA_ID -1, which covers a stored 0), the offset paper's
        /// value is shown instead.
        /// </summary>
        public string RASTE_STRING_ExtendedForOffset
        {
            get
            {
                return KALA_ID != -1 ? kala.RASTE_STRING : OrderItemOffsetParameter.Paper.RASTE_STRING;
            }
        }

        /// <summary>
        /// Like RASTE, this reads the stuff object, not the groupID field stored with the row.
        /// </summary>
        public int GROUP_ID
        {
            get
            {
                return this.KALA.GROUP_ID;
            }
        }
        public string GROUP_NAME
        {
            get
            {
                return this.KALA.GROUP_NAME;
            }
        }
        public string GROUP_NAME_ExtendedForOffset
        {
            get
            {
                return KALA_ID != -1 ? this.KALA.GROUP_NAME : OrderItemOffsetParameter.Paper.GROUP_NAME;
            }
        }
        /// <summary>
        /// A stored 0 is reported as -1 so that both mean "no stuff"; the setter stores the value
        /// unchanged, so writing 0 reads back as -1.
        /// </summary>
        public int KALA_ID
        {
            get
            {
                return kalaID == 0 ? -1 : kalaID;
            }

            set
            {
                kalaID = value;
            }
        }
        /// <summary>
        /// When the field is null, the getter returns a new EmptyStuffClass on every call and does
        /// not store it, so changes made through that object are lost.
        /// </summary>
        public IStoreStuff KALA
        {
            get
            {
                if (kala != null)
                    return kala;
                else
                {
                    IStoreStuff empStuff = new EmptyStuffClass();
                    return empStuff;
                }
            }

            set
            {
                kala = value;
            }
        }
        /// <summary>
        /// Reads the field directly, so a null stuff gives "" here rather than the empty object's
        /// name.
        /// </summary>
        public string KALA_NAME
        {
            get
            {
                return kala == null ? "" : this.kala.NAME;
            }
        }
        public string KALA_NAME_ExtendedForOffset
        {
            get
            {
                return KALA_ID != -1 ? this.kala.NAME : OrderItemOffsetParameter.Paper.NAME;
            }
        }

        public string CAPTION
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// The event fires on every set, even when the value is the same, so subscribers may see
        /// repeated values.
        /// </summary>
        public decimal QTY
        {
            get
            {
                return qty;
            }

            set
            {
                qty = value;
                if (this.OnChangeObservedValues != null)
                {
                    this.OnChangeObservedValues(this.QTY);
                }
            }
        }

        public decimal TIRAJ
        {
            get
            {
                return tiraj;
            }

            set
            {
                tiraj = value;
            }
        }

        public decimal QTY_IN_SANAD
        {
            get
            {
                return qtyInSanad;
            }

            set
            {
                qtyInSanad = value;
            }
        }

        public int DEFAULT_PAPER_SIZE_ID
        {
            get
            {
                return defaultPaperSizeID;
            }

            set
            {
                defaultPaperSizeID = value;
            }
        }

        public decimal WIDTH
        {
            get
            {
                return width;
            }

            set
            {
                width = value;
                if (this.OnChangeObservedValues != null)
                {
                    this.OnChangeObservedValues(this.WIDTH);
                }
            }
        }

        public decimal HEIGHT
        {
            get
            {
                return height;
            }

            set
            {
                height = value;
                if (this.OnChangeObservedValues != null)
                {
                    this.OnChangeObservedValues(this.HEIGHT);
                }
            }
        }

        public decimal METRAJ_MORABA
        {
            get
            {
                return metrajMoraba;
            }

            set
            {
                metrajMoraba = value;
            }
        }

        /// <summary>
        /// Without ROUND_TO_ONE_METER this is TotalMetraj. With it, the mode read from
        /// configuration sets the minimum: mode 1 raises each side to 1 m, mode 2 raises each
        /// piece's area to 1, and mode 3 raises the total area to 1. Any other mode computes the
        /// plain area with no minimum.
        /// </summary>
        public decimal METRAJ_MORABA_REAL
        {
            get
            {
                decimal result = this.TotalMetraj;
                if (ROUND_TO_ONE_METER)
                {
                    // The mode is read from the database on every get, through a new
                    // configurationClass.
                    configurationClass conf = new configurationClass();
                    conf.YEK_METRE_MORABA_MODE = Convert.ToInt32(conf.selectColumn(configurationEnum.yekMetrMorabaMode.ToString(), TypeCode.Int32));
                    decimal _width = (isCM ? WIDTH / 100 : WIDTH);
                    if (conf.YEK_METRE_MORABA_MODE == 1)
                    {
                        if (ROUND_TO_ONE_METER && _width < 1)
                        {
                            _width = 1;
                        }
                    }
                    decimal _height = (isCM ? HEIGHT / 100 : HEIGHT);
                    if (conf.YEK_METRE_MORABA_MODE == 1)
                    {
                        if (ROUND_TO_ONE_METER && _height < 1)
                        {
                            _height = 1;
                        }
                    }
                    decimal _qty = QTY;
                    // Example: isCM with 50 × 40 and qty 3 gives sides 0.5 and 0.4 m. Mode 1 makes
                    // both 1, giving 3; mode 2 lifts the 0.2 piece area to 1, also giving 3; mode
                    // 3 lifts the 0.6 total to 1.
                    decimal _eachRealMetraj = _width * _height;

                    decimal combined = _qty * _eachRealMetraj;

                    // Mode 2 recomputes combined only when the piece area was raised; otherwise
                    // the earlier product stands.
                    if (conf.YEK_METRE_MORABA_MODE == 2)
                    {
                        if (ROUND_TO_ONE_METER && _eachRealMetraj < 1)
                        {
                            _eachRealMetraj = 1;
                            combined = _qty * _eachRealMetraj;
                        }
                    }
                    else if (conf.YEK_METRE_MORABA_MODE == 3)
                    {
                        // Mode 3 applies the minimum to the whole quantity, so many small pieces
                        // that together reach 1 m² are left unchanged.
                        if (ROUND_TO_ONE_METER && combined < 1)
                        {
                            combined = 1;
                        }
                    }

                    result = combined;
                }
                return result;
            }
        }

        public bool IS_CM
        {
            get
            {
                return isCM;
            }

            set
            {
                isCM = value;
            }
        }

        public int ROO
        {
            get
            {
                return roo;
            }

            set
            {
                roo = value;
            }
        }

        public int GOOSHEHA
        {
            get
            {
                return goosheha;
            }

            set
            {
                goosheha = value;
            }
        }

        public int GHATE_KALA_ID
        {
            get
            {
                return ghateKalaID;
            }

            set
            {
                ghateKalaID = value;
            }
        }

        public int RELATED_DESIGNER
        {
            get
            {
                return relatedDesigner;
            }

            set
            {
                relatedDesigner = value;
            }
        }

        public bool RELATE_TO_JELD
        {
            get
            {
                return relateToJeld;
            }

            set
            {
                relateToJeld = value;
            }
        }

        public string DESCRIPTION
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public DateTime DELIVERY_DATE
        {
            get
            {
                return deliveryDate;
            }

            set
            {
                deliveryDate = value;
            }
        }

        public decimal VAHED_PRICE
        {
            get
            {
                return vahedPrice;
            }

            set
            {
                vahedPrice = value;
            }
        }

        public decimal OVERALL_KALA_PRICE
        {
            get
            {
                return overallKalaPrice;
            }

            set
            {
                overallKalaPrice = value;
            }
        }

        public decimal OVERALL_PROPERTY_ADDED_PRICE
        {
            get
            {
                return overallPropertyAddedPrice;
            }

            set
            {
                overallPropertyAddedPrice = value;
            }
        }

        public decimal OVERALL_SERVICES_PRICE
        {
            get
            {
                return overallServicesPrice;
            }

            set
            {
                overallServicesPrice = value;
            }
        }

        public decimal OVERALL_DESIGN_PRICE
        {
            get
            {
                return overallDesignPrice;
            }

            set
            {
                overallDesignPrice = value;
            }
        }

        /// <summary>
        /// Raises OnChangeObservedValues only when the value actually changes, unlike QTY, WIDTH
        /// and HEIGHT.
        /// </summary>
        public override decimal OVERALL_PRICE
        {
            get
            {
                return overallPrice;
            }

            set
            {
                if (this.overallPrice != value)
                {
                    overallPrice = value;
                    if (this.OnChangeObservedValues != null) this.OnChangeObservedValues(this.OVERALL_PRICE);
                }
            }
        }

        /// <summary>
        /// Offset paper wins whenever PAPER_ID is set, whatever the stuff selection is.
        /// </summary>
        public decimal OVERALL_PRICE_ExtendedForOffset
        {
            get
            {
                return OrderItemOffsetParameter.PAPER_ID != -1 ? this.OrderItemOffsetParameter.OVERALL_OFFSET_PRICE : this.OVERALL_PRICE;
            }
        }

        /// <summary>
        /// For stuff items the base is the kala plus design price. Without stuff it is the design
        /// price plus the offset paper, zinc and print prices.
        /// </summary>
        public decimal OVERALL_PRICE_ForPercentPricing_Services
        {
            get
            {
                if (KALA_ID != -1)
                {
                    return OVERALL_KALA_PRICE + OVERALL_DESIGN_PRICE;
                }
                else
                {
                    return OVERALL_DESIGN_PRICE + OrderItemOffsetParameter.OVERALL_PAPER_PRICE + OrderItemOffsetParameter.OVERALL_ZINK_PRICE + OrderItemOffsetParameter.OVERALL_PRINT_PRICE;
                }
            }
        }

        public orderStatusEnum STATUS
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public List<orderItemFilesClass> ORDER_ITEM_FILES
        {
            get { return orderItemFiles; }
            set { orderItemFiles = value; }
        }

        public List<orderItemServicesClass> ORDER_ITEM_SERVICES
        {
            get { return orderItemServices; }
            set { orderItemServices = value; }
        }

        public List<orderItemDesignClass> ORDER_ITEM_DESIGNS
        {
            get { return orderItemDesigns; }
            set { orderItemDesigns = value; }
        }

        public bool REMOVABLE
        {
            get
            {
                return removable;
            }

            set
            {
                removable = value;
            }
        }

        public bool NEED_INSERT { get; set; }
        public bool NEED_UPDATE { get; set; }

        public bool ROUND_TO_ONE_METER
        {
            get
            {
                return roundToOneMeter;
            }

            set
            {
                roundToOneMeter = value;
            }
        }

        public int RELATED_PARTNER_ID
        {
            get
            {
                return relatedPartnerID;
            }

            set
            {
                relatedPartnerID = value;
            }
        }

        public personClass RELATED_PARTNER
        {
            get
            {
                return relatedPartner;
            }

            set
            {
                relatedPartner = value;
            }
        }
        /// <summary>
        /// Reads through RELATED_PARTNER without a null check, so the partner object must be set.
        /// </summary>
        public string RELATED_PARTNER_NAME
        {
            get
            {
                return RELATED_PARTNER.NAME_COMPANY_TEL;
            }
        }

        public string FORM_NUMBER
        {
            get
            {
                return formNumber;
            }

            set
            {
                formNumber = value;
            }
        }

        public decimal DISCOUNT_PERCENT
        {
            get
            {
                return discountPercent;
            }

            set
            {
                discountPercent = value;
            }
        }

        public decimal DISCOUNT_AMOUNT
        {
            get
            {
                return discountAmount;
            }

            set
            {
                discountAmount = value;
            }
        }

        public bool HAVE_PARTNER
        {
            get
            {
                return havePartner;
            }

            set
            {
                havePartner = value;
            }
        }

        public decimal BUY_PRICE
        {
            get
            {
                return buyPrice;
            }

            set
            {
                buyPrice = value;
            }
        }

        public decimal OVERALL_BUY_PRICE
        {
            get
            {
                return overallBuyPrice;
            }

            set
            {
                overallBuyPrice = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
            }
        }

        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }

            set
            {
                modifyDate = value;
            }
        }

        public int USER_ID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
            }
        }

        public int LAST_PROCESS_ID
        {
            get
            {
                return lastProcessID;
            }

            set
            {
                lastProcessID = value;
            }
        }

        public bool HAVE_FILES
        {
            get
            {
                return haveFiles;
            }

            set
            {
                haveFiles = value;
            }
        }

        public bool HAVE_DESIGN
        {
            get
            {
                return haveDesign;
            }

            set
            {
                haveDesign = value;
            }
        }

        public bool HAVE_SERVICES
        {
            get
            {
                return haveServices;
            }

            set
            {
                haveServices = value;
            }
        }

        public bool HAVE_PROPERTIES
        {
            get
            {
                return haveProperties;
            }

            set
            {
                haveProperties = value;
            }
        }

        public int CatID
        {
            get
            {
                return catID;
            }

            set
            {
                catID = value;
            }
        }

        public int ItemPriority
        {
            get
            {
                return itemPriority;
            }

            set
            {
                itemPriority = value;
            }
        }

        public bool IS_ONLINE
        {
            get
            {
                return isOnline;
            }

            set
            {
                isOnline = value;
            }
        }

        int oldID = -1;

        public int OLD_ID
        {
            get
            {
                return oldID;
            }

            set
            {
                oldID = value;
            }
        }

        /// <summary>
        /// Builds a display line from width, height, the unit text chosen by IS_CM, quantity and
        /// the stuff's unit name, with numbers formatted by GetOptionalDecimalFormat(2).
        /// </summary>
        public string SizeDetail
        {
            get
            {
                return "اندازه: ("
                    + WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " در "
                    + HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " "
                    + (this.IS_CM ? "سانتی متر" : "متر") + ") // تعداد: ("
                    + QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " "
                    + this.KALA.VAHED_NAME + ")";
            }
        }
        /// <summary>
        /// Area in square metres times quantity, using the metre conversions below. For example, if
        /// they yield 2 and 1.5 m, qty 2 gives 6.
        /// </summary>
        public decimal TotalMetraj
        {
            get
            {
                return WIDTH_M * HEIGHT_M * QTY;
            }
        }
        public decimal WIDTH_M => UnitConverter.ConvertToMeters(IS_CM, WIDTH);
        public decimal HEIGHT_M => UnitConverter.ConvertToMeters(IS_CM, HEIGHT);
        /// <summary>
        /// Display text combining the item id, order and item captions, stuff name, size and
        /// quantity; it reads ORDER, so it shows the order loaded with the item.
        /// </summary>
        public string SummaryInfo
        {
            get
            {
                return "شناسه آیتم: " + ID + " " + ORDER.CAPTION + " " + CAPTION + "\r\n" +
                    "کالا - " + KALA_NAME + "\r\n" +
                    WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " در "
                    + HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + "\r\n"
                    + "تعداد: " + QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
            }
        }

        public bool HAVE_USING_MATERIAL { get { return this.haveUsingMaterials; } set { this.haveUsingMaterials = value; } }

        [Newtonsoft.Json.JsonIgnore]
        public OrderItemOffsetParameterClass OrderItemOffsetParameter { get { return this._orderItemOffsetParameters; } set { this._orderItemOffsetParameters = value; } }

        public int PaperID { get { return this.OrderItemOffsetParameter.PAPER_ID; } }
        /// <summary>
        /// For Paper stuff the stuff's own name is used; for any other type the offset paper's name
        /// is used.
        /// </summary>
        public string PaperName { get { return this.STUFF_TYPE == StuffTypeEnum.Paper ? this.KALA.NAME : this.OrderItemOffsetParameter.Paper.NAME; } }
        /// <summary>
        /// The offset paper wins whenever PAPER_ID is set. Otherwise Kala and Paper stuff types use
        /// their names, and any other type gets a fixed text.
        /// </summary>
        public string StuffName
        {
            get
            {
                if (OrderItemOffsetParameter.PAPER_ID != -1)
                {
                    return OrderItemOffsetParameter.Paper.NAME;
                }
                else
                {
                    if (this.STUFF_TYPE == StuffTypeEnum.Kala) return this.KALA_NAME;
                    else if (STUFF_TYPE == StuffTypeEnum.Paper) return PaperName;
                    else return "--نامعین--";
                }
            }
        }
        /// <summary>
        /// Kala stuff gives the total area for metric units and the plain quantity otherwise. Every
        /// other stuff type gives the offset paper count. Errors are logged and thrown again.
        /// </summary>
        public decimal QtyOrMetraj
        {
            get
            {
                try
                {
                    if (STUFF_TYPE == StuffTypeEnum.Kala)
                    {
                        if (KALA != null)
                        {
                            if (KALA.VAHED_TYPE == vahedTypeEnum.metric_based)
                            {
                                return this.TotalMetraj;
                            }
                            else
                                return this.QTY;
                        }
                        return 0;
                    }
                    else
                        return OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.orderItemsClass, BELNOREL.ExceptionHandling.subErrors.get_QtyOrMetraj, ex);
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Checks offset paper first, whereas QtyOrMetraj checks STUFF_TYPE first; numbers use the
        /// current culture's ToString.
        /// </summary>
        public string QtyOrMetrajString
        {
            get
            {
                try
                {
                    if (OrderItemOffsetParameter.PAPER_ID != -1)
                    {
                        return OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT.ToString() + " " + this.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_NAME;
                    }
                    if (KALA != null)
                    {
                        if (KALA.VAHED_TYPE == vahedTypeEnum.metric_based)
                        {
                            return this.TotalMetraj.ToString() + " متر مربع";
                        }
                        else
                            return this.QTY.ToString() + " " + this.SELECTED_VAHED_NAME;
                    }
                    return "";
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.orderItemsClass, BELNOREL.ExceptionHandling.subErrors.get_QtyOrMetraj, ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// With offset paper, joins the offset item caption and print parameters with ", ";
        /// otherwise returns the item caption.
        /// </summary>
        public string OrderItemCaption_Plus_PrintParameter
        {
            get
            {
                try
                {
                    if (OrderItemOffsetParameter.PAPER_ID != -1)
                    {
                        var print = string.Join(", ", new[] { OrderItemOffsetParameter.ORDER_ITEM_CAPTION, OrderItemOffsetParameter.PrintParameter_String });



                        return print;
                    }
                    else return this.CAPTION;
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.orderItemsClass, BELNOREL.ExceptionHandling.subErrors.get_QtyOrMetraj, ex);
                    throw ex;
                }
            }
        }

        public decimal OVERALL_OFFSET_PRICE
        {
            get
            {
                return this.overallOffsetPrice;
            }

            set
            {
                this.overallOffsetPrice = value;
            }
        }
        /// <summary>
        /// Stuff takes precedence over offset paper here, the reverse of
        /// OVERALL_PRICE_ExtendedForOffset; with neither selected the result is 0.
        /// </summary>
        public decimal OverallPrice_OffsetOrNonOffset
        {
            get
            {
                if (this.KALA_ID != -1)
                {
                    return OVERALL_PRICE;
                }
                else if (PaperID != -1)
                {
                    return this.OrderItemOffsetParameter.OVERALL_OFFSET_PRICE;
                }
                else return 0;
            }
        }


        public StuffTypeEnum STUFF_TYPE
        {
            get
            {
                return stuffType;
            }

            set
            {
                stuffType = value;
            }
        }

        public int SELECTED_VAHED_ID
        {
            get
            {
                return SelectedVahedID;
            }

            set
            {
                SelectedVahedID = value;
            }
        }

        public vahedClass SELECTED_VAHED
        {
            get
            {
                return SelectedVahed;
            }

            set
            {
                SelectedVahed = value;
            }
        }

        public string SELECTED_VAHED_NAME
        {
            get
            {
                return SELECTED_VAHED?.NAME??"";
            }
        }

        /// <summary>
        /// Only the first design is described; any further designs are not reflected in the text.
        /// </summary>
        public string DesignDetails_String
        {
            get
            {
                if (this.ORDER_ITEM_DESIGNS.Count > 0)
                {
                    var design = this.ORDER_ITEM_DESIGNS[0];
                    var strList = StringExtension.Join(", ", "طراحی دارد", design.CAPTION);
                    return strList;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Joins each service's ServiceDetail_String with ", ".
        /// </summary>
        public string ServiceDetails_String
        {
            get
            {
                var strList = StringExtension.Join(", ", orderItemServices.Select(x => x.ServiceDetail_String).ToList());
                return strList;
            }
        }

        public int OffsetPaperRadif { get; set; }
        public int OffsetZinkRadif { get; set; }
        public int OffsetPrintRadif { get; set; }
        public bool IS_ESTELAM
        {
            get
            {
                return isEstelam;
            }

            set
            {
                isEstelam = value;
            }
        }

        #region not thread safe
        /// <summary>
        /// Plain lists that the loaders, init and Clone replace or fill. They may be null before a
        /// load, and GetPropertyPricesForAddToItem, init and Clone check for that.
        /// </summary>
        public List<WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO> CombinedPricingList { get; set; }
        public List<PropertyTuple> PropertyValueList { get; set; }
        public List<WelsaNex.IValueObjectNS.ItableRefIDAvcPricingVO> IntervalList { get; set; }
        #endregion

        /// <summary>
        /// The getter goes through KALA and so gets the empty-object fallback. The setter writes to
        /// the field directly and needs a non-null stuff object.
        /// </summary>
        public override string OfficialStuffId { get => KALA.OfficialStuffId; set => kala.OfficialStuffId = value; }
        #region "CT-6e91h579v931"
        /// <summary>
        /// True for done or deleted items, the two statuses treated as finished here.
        /// </summary>
        public bool ShouldBeDeleteFromAutumation()
        {
            return STATUS == orderStatusEnum.done || STATUS == orderStatusEnum.deleted;
        }
        /// <summary>
        /// Json.NET calls ShouldSerialize followed by a property name before writing that property,
        /// so returning false keeps the con connection out of serialized output.
        /// </summary>
        public bool ShouldSerializecon()
        {
            return false;
        }
        #endregion
        /// <summary>
        /// DimensionBased multiplies quantity by latValue, e.g. qty 3 and lat 4 give 12.
        /// QuantityBased returns latValue alone. Any other LatType throws ArgumentException.
        /// </summary>
        public decimal GetQtyByLat()
        {
            if (KALA.LatType == LatTypeEnum.DimensionBased)
            {
                return qty * latValue;
            }else if (KALA.LatType == LatTypeEnum.QuantityBased)
            {
                return latValue;
            }

            throw new ArgumentException("LatType is not correctly defined.");
        }

        /// <summary>
        /// در تغییرات اعداد فرمول 
        /// اشتباه است VatPrice محاسبه که استفاده از  
        /// درصد و مقدار 
        /// بر قیمت آخر اعمال می شود و نه قیمت اولیه قبل تغییرات
        /// </summary>
        public void ApplyFormulaChanges()
        {
            // The pending recalculated price becomes the kala price, and VAT is then computed from
            // that new value. The total is kala plus VAT, design, services and property-added
            // prices; for example, kala 1000, VAT 90, design 50, services 30 and property 20 give
            // 1190. Setting OVERALL_PRICE raises OnChangeObservedValues only if the total changed.
            OVERALL_KALA_PRICE = FormulaUpdateOutput;
            this.VatPrice = this.GetVatPriceOf(this.OVERALL_KALA_PRICE);
            OVERALL_PRICE = OVERALL_KALA_PRICE + VatPrice + OVERALL_DESIGN_PRICE + OVERALL_SERVICES_PRICE + OVERALL_PROPERTY_ADDED_PRICE;
        }
    }
}
