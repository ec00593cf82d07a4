/*
 * Maps rows of the factorOrder table onto orderClass objects and writes them back. The select
 * methods run a query and pass the reader to InitializeVariables, which copies the row through
 * InitColumns and then loads the linked accept and delivery types, the remaining balance, the
 * person, the user, the process and, when asked, the items, keywords and order-level services over
 * the same connection. The insert, update and single-column update methods build SQL over the same
 * column set, and can wrap it in statements that switch the sync triggers off and on again;
 * updateColumn also logs status and process changes. Pricing helpers turn a unit price, size and
 * quantity into a line price, and aggregate helpers sum item, service and accounting amounts for
 * an order or a project. updateOrderPrices recomputes the order total and, when it has changed,
 * flags the earlier accounting rows and writes a new four-row transaction.
 */
using BELNOREL.TypeExtension;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.Properties;
using static mChapyar.utils_class.variable;
using BELNOREL;
using toolsSpace;
using mChapyar.utils_class;
using static mChapyar.utils_class.errorHandler;

namespace mChapyar.database_classes
{
    /// <summary>
    /// معرف سفارش
    /// </summary>
    [Serializable]
    public class orderClass : mainDataBase
    {
        #region ctor
        /// <summary>
        /// Keeps the connection string from dataBaseInfo.ConnectionString and the empty helper
        /// objects created by the field initializers. An instance made this way can be filled by
        /// initSlow, initFast or a select on the default database. An ID of 0 marks an order that
        /// has been neither read nor saved; a select that finds no row sets it to -1 instead.
        /// </summary>
        public orderClass()
        {
            ID = 0;
        }

        /// <summary>
        /// Points both the stored connection string and the inherited con at the given database. It
        /// then replaces the field-initialized person, user, process and lookup helpers with ones
        /// bound to the same string, so the related selects in InitializeVariables query the same
        /// database as the order itself. getList uses this constructor for every row it reads.
        /// </summary>
        public orderClass(string _connectionString)
        {
            connectionString = con.ConnectionString = _connectionString;

            person = new personClass(_connectionString);
            user = new usersClass(_connectionString);
            process = new processesClass(_connectionString);
            acceptTypeClass = new idNameTableClass(_connectionString);
            deliveryTypeClass = new idNameTableClass(_connectionString);

            ID = 0;
        }

        /// <summary>
        /// Builds an order entirely in memory from column values and never touches the database.
        /// status is always set to unKnown here instead of coming from an argument. Fields with no
        /// matching parameter, such as factorHandedOverToPerson, isAccept, TelegramStatus,
        /// isTelegram, isTemp and the settlement fields, keep their field defaults. The related
        /// person, user, process and detail lists stay as the empty instances from the field
        /// initializers.
        /// </summary>
        public orderClass(int _id, string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption,
                          DateTime _entryDate, DateTime _modifyDate, DateTime _factorDate, int _personID,
                          string _exhibitiveName, string _description, DateTime _overallDeliveryDate, string _deliveryAddress,
                          bool _transfeeItSelf, string _transfereeName, string _transfereeTel, string _transfereeDetails,
                          decimal _taxPercent, bool _isDeleted, int _userID, decimal _overallTaxPrice, decimal _ezafatPrice,
                          decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice,
                          decimal _overallDiscount, decimal _overallPrice, int _accYearID, int _priceRoundUntil,
                          int _lastProcessID, int _acceptType, int _deliveryType, decimal _discountPercent, int _printCount,
                          decimal _vatPercent, decimal _overallVATPrice, bool _isOnline, long _trackingCode,
                          decimal _newVatPercent, decimal _overallNewVatPrice, decimal _avarezPercent, decimal _overallAvarezPrice,
                          bool _considerBuyTaxAsHazine, string _orderPersonTel)
        {
            id = _id; factorID = _factorID; orderType = _orderType; this.IsPishFactor = _IsPishFactor;
            caption = _caption; entryDate = _entryDate; modifyDate = _modifyDate; factorDate = _factorDate;
            personID = _personID; exhibitiveName = _exhibitiveName; description = _description; overallDeliveryDate = _overallDeliveryDate;
            deliveryAddress = _deliveryAddress; transfeeItSelf = _transfeeItSelf; transfereeName = _transfereeName;
            transfereeTel = _transfereeTel; transfereeDetails = _transfereeDetails; taxPercent = _taxPercent; isDeleted = _isDeleted;
            userID = _userID; overallTaxPrice = _overallTaxPrice; ezafatPrice = _ezafatPrice; overallItemsPrices = _overallItemsPrices;
            roundToPrice = _roundToPrice; overallOrderServicesPrice = _overallOrderServicesPrice; overallDiscount = _overallDiscount;
            overallPrice = _overallPrice; this.status = orderStatusEnum.unKnown; accYearID = _accYearID; priceRoundUntil = _priceRoundUntil;
            lastProcessID = _lastProcessID; acceptType = _acceptType; deliveryType = _deliveryType; discountPercent = _discountPercent;
            printCount = _printCount; vatPercent = _vatPercent; overallVATPrice = _overallVATPrice; isOnline = _isOnline;
            trackingCode = _trackingCode; newVatPercent = _newVatPercent; overallNewVatPrice = _overallNewVatPrice; avarezPercent = _avarezPercent;
            overallAvarezPrice = _overallAvarezPrice; considerBuyTaxAsHazine = _considerBuyTaxAsHazine; orderPersonTel = _orderPersonTel;
        }
        #endregion

        #region global vars
        /// <summary>
        /// Primary key of the factorOrder row: 0 before any read, -1 after a select that found no
        /// row.
        /// </summary>
        private int id;
        /// <summary>
        /// selectMaxFactorID orders by convert(int, factorID), so that query needs every compared
        /// factorID to hold integer text.
        /// </summary>
        private string factorID = "";
        private orderTypeEnum orderType;
        private bool IsPishFactor;
        private string caption = "";
        private DateTime entryDate;
        private DateTime modifyDate;
        private DateTime factorDate;
        private int personID;
        /// <summary>
        /// Related rows loaded by InitializeVariables from personID, userID and lastProcessID. The
        /// field initializers make them non-null on every new instance, so PERSON_NAME, USER_NAME
        /// and LAST_PROCESS_NAME never dereference null before a select.
        /// </summary>
        private personClass person = new personClass();
        private string exhibitiveName = "";
        private string description = "";
        private DateTime overallDeliveryDate;
        private string deliveryAddress = "";
        private bool transfeeItSelf;
        private string transfereeName = "";
        private string transfereeTel = "";
        private string transfereeDetails = "";
        private decimal taxPercent;
        private bool isDeleted;
        private int userID;
        private usersClass user = new usersClass();
        /// <summary>
        /// Not a factorOrder column: it is set only through PERSON_REMAIN_ACCOUNT or copied by
        /// initFast, and initSlow and InitializeVariables leave it unchanged.
        /// </summary>
        private decimal personRemainAccount = 0;
        private decimal overallTaxPrice;
        private decimal ezafatPrice;
        private decimal overallItemsPrices;
        private decimal roundToPrice;
        private decimal overallOrderServicesPrice;
        private decimal overallDiscount;
        /// <summary>
        /// Stored order total. updateOrderPrices recomputes it with getOverallPrice(orderClass) and
        /// rewrites it only when the result differs.
        /// </summary>
        private decimal overallPrice;
        private orderStatusEnum status;
        private int accYearID;
        /// <summary>
        /// Detail lists, filled by InitializeVariables only when initDetail is true; otherwise they
        /// keep what they held, which is empty lists for a new instance.
        /// </summary>
        private List<orderItemsClass> orderItems = new List<orderItemsClass>();
        private List<orderKeyWordClass> orderKeyWords = new List<orderKeyWordClass>();
        private List<orderItemServicesClass> orderServices = new List<orderItemServicesClass>();
        /// <summary>
        /// Computed, not read from factorOrder: InitializeVariables fills it from
        /// transactionSanadClass.getOrderRemain for this order's ID.
        /// </summary>
        private decimal remainAccount;
        private int priceRoundUntil;
        private int lastProcessID;
        private processesClass process = new processesClass();
        private int acceptType;
        /// <summary>
        /// Lookup rows whose id is acceptType or deliveryType. InitializeVariables selects them,
        /// and ACCEPT_TYPE_NAME and DELIVERY_TYPE_NAME read their NAME.
        /// </summary>
        private idNameTableClass acceptTypeClass = new idNameTableClass();
        private int deliveryType;
        private idNameTableClass deliveryTypeClass = new idNameTableClass();
        private decimal discountPercent = 0;
        private int printCount = 0;
        private decimal vatPercent = 0;
        private decimal overallVATPrice = 0;
        private bool isOnline = false;
        private long trackingCode;
        private bool factorHandedOverToPerson;
        private bool isAccept;
        private decimal newVatPercent;
        private decimal overallNewVatPrice;
        private decimal avarezPercent;
        private decimal overallAvarezPrice;
        private bool considerBuyTaxAsHazine;
        private string orderPersonTel;
        /// <summary>
        /// Stays Initiator until a row that contains the TelegramStatus column is read.
        /// </summary>
        private TelegramStatusEnum TelegramStatus = TelegramStatusEnum.Initiator;
        private bool isTelegram;
        /// <summary>
        /// Defaults to true in memory; InitColumns overwrites it from the IsSync column.
        /// </summary>
        bool IsSync = true;
        /// <summary>
        /// Derived flag, not a column. initSlow and InitializeVariables set it to true when at
        /// least one order-level service was loaded, and neither of them resets it to false.
        /// </summary>
        private bool haveOverallServices = false;
        private bool isTemp;

        /// <summary>
        /// Default connection for instances built without a connection string. The string
        /// constructor overwrites it, and helpers created inside methods receive this value.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;
        /// <summary>
        /// Settlement state. A new insert writes tasvye 0 and tasvyeType -1, and UpdateTasvye
        /// switches the pair between settled (true, Circular) and unsettled (false, -1). The
        /// in-memory default None is what an unread instance holds.
        /// </summary>
        private bool tasvye = false;
        private TasvyeTypeEnum tasvyeType = TasvyeTypeEnum.None;
        #endregion

        #region functions

        /// <summary>
        /// Deep copy used by Clone. Scalar fields are copied, while person, user, process, both
        /// lookup rows and every item, keyword and service are recreated and filled through their
        /// own init methods, so later edits to the copy do not reach the source.
        /// personRemainAccount is not copied. The source's PERSON property is read, so its getter
        /// may first add the order phone to the source person's mobile list.
        /// </summary>
        public void initSlow(orderClass factorOrderC)
        {
            id = factorOrderC.id; factorID = factorOrderC.factorID; orderType = factorOrderC.orderType; IsPishFactor = factorOrderC.IsPishFactor;
            caption = factorOrderC.caption; entryDate = factorOrderC.entryDate; modifyDate = factorOrderC.modifyDate;
            factorDate = factorOrderC.factorDate; personID = factorOrderC.personID;
            description = factorOrderC.description;
            overallDeliveryDate = factorOrderC.overallDeliveryDate; deliveryAddress = factorOrderC.deliveryAddress;
            transfeeItSelf = factorOrderC.transfeeItSelf; transfereeName = factorOrderC.transfereeName; transfereeTel = factorOrderC.transfereeTel;
            transfereeDetails = factorOrderC.transfereeDetails; taxPercent = factorOrderC.taxPercent; isDeleted = factorOrderC.isDeleted; userID = factorOrderC.userID;
            overallTaxPrice = factorOrderC.overallTaxPrice; ezafatPrice = factorOrderC.ezafatPrice; overallItemsPrices = factorOrderC.overallItemsPrices;
            roundToPrice = factorOrderC.roundToPrice; overallOrderServicesPrice = factorOrderC.overallOrderServicesPrice; overallPrice = factorOrderC.overallPrice;
            status = factorOrderC.status; accYearID = factorOrderC.accYearID; overallDiscount = factorOrderC.overallDiscount;
            priceRoundUntil = factorOrderC.priceRoundUntil; lastProcessID = factorOrderC.lastProcessID; acceptType = factorOrderC.acceptType;
            deliveryType = factorOrderC.deliveryType; exhibitiveName = factorOrderC.exhibitiveName; isOnline = factorOrderC.isOnline;
            discountPercent = factorOrderC.discountPercent; printCount = factorOrderC.printCount; vatPercent = factorOrderC.vatPercent;
            overallVATPrice = factorOrderC.overallVATPrice; trackingCode = factorOrderC.trackingCode; factorHandedOverToPerson = factorOrderC.factorHandedOverToPerson;
            isAccept = factorOrderC.isAccept; newVatPercent = factorOrderC.newVatPercent; overallNewVatPrice = factorOrderC.overallNewVatPrice;
            avarezPercent = factorOrderC.avarezPercent; overallAvarezPrice = factorOrderC.overallAvarezPrice;
            considerBuyTaxAsHazine = factorOrderC.considerBuyTaxAsHazine; orderPersonTel = factorOrderC.orderPersonTel; TelegramStatus = factorOrderC.TelegramStatus;
            isTelegram = factorOrderC.isTelegram; IsSync = factorOrderC.IsSync; isTemp = factorOrderC.isTemp;
            tasvye = factorOrderC.tasvye; tasvyeType = factorOrderC.tasvyeType;

            // A new object is created before each init, so the copy never shares the source's
            // related objects.
            acceptTypeClass = new idNameTableClass();
            acceptTypeClass.init(factorOrderC.ACCEPT_TYPE_CLASS);
            deliveryTypeClass = new idNameTableClass();
            deliveryTypeClass.init(factorOrderC.DELIVERY_TYPE_CLASS);
            remainAccount = factorOrderC.remainAccount;
            person = new personClass(); person.init(factorOrderC.PERSON);
            user = new usersClass(); user.init(factorOrderC.USER);
            process = new processesClass(); process.init(factorOrderC.PROCESS);
            orderItems = new List<orderItemsClass>();
            // Each element is copied through its own init into a new list, keeping the source
            // order of items.
            foreach (var item in factorOrderC.ORDER_ITEMS)
            {
                orderItemsClass i = new orderItemsClass();
                i.init(item);
                orderItems.Add(i);
            }
            orderKeyWords = new List<orderKeyWordClass>();
            foreach (var item in factorOrderC.ORDER_KEY_WORDS)
            {
                orderKeyWordClass i = new orderKeyWordClass();
                i.init(item);
                orderKeyWords.Add(i);
            }
            orderServices = new List<orderItemServicesClass>();
            foreach (var item in factorOrderC.ORDER_SERVICES)
            {
                orderItemServicesClass i = new orderItemServicesClass();
                i.init(item);
                orderServices.Add(i);
            }

            // Derived again from the copied service list instead of copying the source flag.
            if (orderServices.Count > 0)
                haveOverallServices = true;
        }

        /// <summary>
        /// Fills this instance from the reader's current row, then loads its related data. isSingle
        /// true makes the method call Read itself, which the select methods rely on; getList passes
        /// false because its loop has already advanced the reader. Returns false, with id set to -1
        /// and orderType set to unKnown, when the reader has no rows. Any exception is logged and
        /// rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                // HasRows is tested before Read, so an empty result never reaches the column
                // reads.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Must run first, because acceptType, deliveryType, ID, personID, userID and
                    // lastProcessID used by the lookups below all come from this row.
                    InitColumns(sdr);

                    // Assigning con before each select makes the helper run on this order's
                    // connection instead of its own default one.
                    acceptTypeClass.con = con;
                    acceptTypeClass.select(acceptType);

                    deliveryTypeClass.con = con;
                    deliveryTypeClass.select(deliveryType);

                    transactionSanadClass tsc = new transactionSanadClass(connectionString);
                    tsc.con = con;
                    // Balance of the order taken from its accounting transactions for ID. It lives
                    // only in remainAccount and is not a factorOrder column.
                    remainAccount = tsc.getOrderRemain(ID);

                    person.con = con;
                    person.select(personID);

                    user.con = con;
                    user.select(userID, true, false);

                    transactionSanad_listClass tslc = new transactionSanad_listClass(connectionString);

                    process.con = con;
                    // Loads the process named by lastProcessID, which LAST_PROCESS_NAME then
                    // reads.
                    process.select(lastProcessID);

                    // With initDetail false only the header and its single related rows are
                    // loaded. This saves three list queries per order when many orders are read
                    // through getList.
                    if (initDetail)
                    {
                        // Items, keywords and services each get a helper bound to con and opened
                        // before it queries.
                        orderItemsClass oic = new orderItemsClass(connectionString);
                        oic.con = con;
                        oic.openConnection();
                        orderItems = oic.getList(oic.selectRelToOrderID(id), true, int.MaxValue, true);

                        orderKeyWordClass okwc = new orderKeyWordClass(connectionString);
                        okwc.con = con;
                        okwc.openConnection();
                        orderKeyWords = okwc.getList(okwc.selectRelToOrderID(id));

                        orderItemServicesClass oisc = new orderItemServicesClass(connectionString);
                        oisc.con = con;
                        oisc.openConnection();
                        // Only services attached to the order itself (refType factorOrder) are
                        // loaded here; services attached to individual items are not in this list.
                        orderServices = oisc.getList(oisc.selectRelToOrderItemID(id, utils_class.refTypeEnum.factorOrder));

                        if (orderServices.Count > 0)
                            haveOverallServices = true;
                    }

                    return true;
                }
                else
                {
                    // -1 lets callers tell an order that was not found from the 0 of a fresh
                    // instance.
                    id = -1;
                    orderType = orderTypeEnum.unKnown;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Logged and then rethrown, so callers of select, getList and the other readers
                // see the exception.
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// Copies columns from the current row. Each later read passes extra flags so that a column
        /// absent from a partial select, as in SelectColumns, does not fail; there a field whose
        /// column is not in the row keeps its value.
        /// </summary>
        private bool InitColumns(SqlDataReader sdr, bool _readSDR = false)
        {
            try
            {
                // With _readSDR false the caller must already have positioned the reader on a row,
                // and inRow is true for every column, so the row must contain every column listed
                // below, as a SELECT * row does.
                if (_readSDR)
                    sdr.Read();
                bool inRow(orderEnum column) => !_readSDR || dataBaseUtils.HasColumn(sdr, column.ToString());

                // The value after the column name differs per column: unKnown for orderType and
                // status, 0 for the VAT, new VAT and avarez amounts, and -1 elsewhere.
                if (inRow(orderEnum.id)) id = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.id.ToString(), -1);
                if (inRow(orderEnum.factorID)) factorID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.factorID.ToString(), -1);
                // The stored integer is cast straight to the enum, so a number with no named
                // member still becomes that numeric enum value.
                if (inRow(orderEnum.orderType)) orderType = (orderTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.orderType.ToString(), (Int32)orderTypeEnum.unKnown);
                if (inRow(orderEnum.IsPishFactor)) IsPishFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.IsPishFactor.ToString(), -1);
                if (inRow(orderEnum.caption)) caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.caption.ToString(), -1);
                if (inRow(orderEnum.entryDate)) entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.entryDate.ToString(), -1);
                if (inRow(orderEnum.modifyDate)) modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.modifyDate.ToString(), -1);
                if (inRow(orderEnum.factorDate)) factorDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.factorDate.ToString(), -1);
                if (inRow(orderEnum.personID)) personID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.personID.ToString(), -1);
                if (inRow(orderEnum.exhibitiveName)) exhibitiveName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.exhibitiveName.ToString(), -1);
                if (inRow(orderEnum.description)) description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.description.ToString(), -1);
                if (inRow(orderEnum.overallDeliveryDate)) overallDeliveryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.overallDeliveryDate.ToString(), -1);
                if (inRow(orderEnum.deliveryAddress)) deliveryAddress = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.deliveryAddress.ToString(), -1);
                if (inRow(orderEnum.transfeeItSelf)) transfeeItSelf = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.transfeeItSelf.ToString(), -1);
                if (inRow(orderEnum.transfereeName)) transfereeName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeName.ToString(), -1);
                if (inRow(orderEnum.transfereeTel)) transfereeTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeTel.ToString(), -1);
                if (inRow(orderEnum.transfereeDetails)) transfereeDetails = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeDetails.ToString(), -1);
                if (inRow(orderEnum.taxPercent)) taxPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.taxPercent.ToString(), -1);
                if (inRow(orderEnum.isDeleted)) isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isDeleted.ToString(), -1);
                if (inRow(orderEnum.userID)) userID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.userID.ToString(), -1);
                if (inRow(orderEnum.overallTaxPrice)) overallTaxPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallTaxPrice.ToString(), -1);
                if (inRow(orderEnum.ezafatPrice)) ezafatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.ezafatPrice.ToString(), -1);
                if (inRow(orderEnum.overallItemsPrices)) overallItemsPrices = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallItemsPrices.ToString(), -1);
                if (inRow(orderEnum.roundToPrice)) roundToPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.roundToPrice.ToString(), -1);
                if (inRow(orderEnum.overallOrderServicesPrice)) overallOrderServicesPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallOrderServicesPrice.ToString(), -1);
                if (inRow(orderEnum.overallDiscount)) overallDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallDiscount.ToString(), -1);
                if (inRow(orderEnum.overallPrice)) overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallPrice.ToString(), -1);
                if (inRow(orderEnum.status)) status = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.status.ToString(), (Int32)orderStatusEnum.unKnown);
                if (inRow(orderEnum.accYearID)) accYearID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.accYearID.ToString(), -1);
                if (inRow(orderEnum.priceRoundUntil)) priceRoundUntil = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.priceRoundUntil.ToString(), -1);
                if (inRow(orderEnum.lastProcessID)) lastProcessID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.lastProcessID.ToString(), -1);
                if (inRow(orderEnum.acceptType)) acceptType = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.acceptType.ToString(), -1);
                if (inRow(orderEnum.deliveryType)) deliveryType = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.deliveryType.ToString(), -1);
                if (inRow(orderEnum.discountPercent)) discountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.discountPercent.ToString(), -1);
                if (inRow(orderEnum.printCount)) printCount = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.printCount.ToString(), -1, "", false, false);
                if (inRow(orderEnum.vatPercent)) vatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.vatPercent.ToString(), 0, "", false, false);
                if (inRow(orderEnum.overallVATPrice)) overallVATPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallVATPrice.ToString(), 0, "", false, false);
                if (inRow(orderEnum.isOnline)) isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isOnline.ToString(), -1, "", false, false, false, false, false);
                if (inRow(orderEnum.trackingCode)) trackingCode = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, orderEnum.trackingCode.ToString(), -1, "", false, false);
                if (inRow(orderEnum.factorHandedOverToPerson)) factorHandedOverToPerson = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.factorHandedOverToPerson.ToString(), -1, "", false, false);
                if (inRow(orderEnum.isAccept)) isAccept = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isAccept.ToString(), -1, "", false, false);
                if (inRow(orderEnum.newVatPercent)) newVatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.newVatPercent.ToString(), 0, "", false, false);
                if (inRow(orderEnum.overallNewVatPrice)) overallNewVatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallNewVatPrice.ToString(), 0, "", false, false);
                if (inRow(orderEnum.avarezPercent)) avarezPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.avarezPercent.ToString(), 0, "", false, false);
                if (inRow(orderEnum.overallAvarezPrice)) overallAvarezPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallAvarezPrice.ToString(), 0, "", false, false);
                if (inRow(orderEnum.considerBuyTaxAsHazine)) considerBuyTaxAsHazine = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.considerBuyTaxAsHazine.ToString(), -1, "", false, false);
                if (inRow(orderEnum.orderPersonTel)) orderPersonTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.orderPersonTel.ToString(), -1, "", false, false);
                if (inRow(orderEnum.TelegramStatus)) TelegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.TelegramStatus.ToString(), -1, "", false, false);
                if (inRow(orderEnum.isTelegram)) isTelegram = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isTelegram.ToString(), -1, "", false, false);
                if (inRow(orderEnum.IsSync)) IsSync = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.IsSync.ToString(), -1, "", false, false);
                if (inRow(orderEnum.isTemp)) isTemp = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isTemp.ToString(), -1, "", false, false);
                if (inRow(orderEnum.tasvye)) tasvye = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.tasvye.ToString(), -1, "", false, false);
                if (inRow(orderEnum.tasvyeType)) tasvyeType = (TasvyeTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.tasvyeType.ToString(), -1, "", false, false);
                return true;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.InitColumns, e);
                throw e;
            }
        }

        /// <summary>
        /// Turns each remaining row of a reader into its own orderClass bound to this instance's
        /// connection string and con. rowCount starts at 1 and is incremented after each add, so
        /// with _loadNumber 3 the loop breaks after the third order, when rowCount becomes 4; -1
        /// removes the limit. Errors are logged, and the orders read so far are returned instead of
        /// an exception.
        /// </summary>
        public List<orderClass> getList(SqlDataReader sdr, bool initDetail = true, int _loadNumber = int.MaxValue, bool _dontClose = false)
        {
            int rowCount = 1;
            List<orderClass> listToReturn = new List<orderClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets a separate instance, so the returned orders share the
                        // connection but no fields.
                        orderClass i = new orderClass(connectionString);
                        i.con = con;

                        // isSingle is false because the while condition already moved the reader
                        // to this row. initDetail decides whether every order also runs its item,
                        // keyword and service queries.
                        i.InitializeVariables(sdr, false, initDetail);

                        listToReturn.Add(i);

                        if (++rowCount > _loadNumber && _loadNumber != -1)
                        {
                            break;
                        }
                    }
                    // The connection is closed only when fewer than _loadNumber orders were read,
                    // which means the reader ran out, and _dontClose is false. A full batch leaves
                    // it open so the same reader can yield more rows later. With the default
                    // int.MaxValue every real list counts as short, so the connection is closed.
                    if (!sdr.HasRows || listToReturn.Count < _loadNumber)
                    {
                        if (!_dontClose)
                            closeConnection();
                    }
                }

                // A reader with no rows skips the block above, so the empty list is returned and
                // the connection is left as it was.
                return listToReturn;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getList, e, true);
                return listToReturn;
            }
        }

        /// <summary>
        /// Shallow copy. Scalar fields are copied, but person, process and the three detail lists
        /// are the source's own objects, so changes made through either instance show in both.
        /// user, acceptTypeClass, deliveryTypeClass and haveOverallServices are not copied. Unlike
        /// initSlow, it does copy personRemainAccount.
        /// </summary>
        public void initFast(orderClass factorOrderC)
        {
            id = factorOrderC.id; factorID = factorOrderC.factorID; orderType = factorOrderC.orderType; IsPishFactor = factorOrderC.IsPishFactor;
            caption = factorOrderC.caption; entryDate = factorOrderC.entryDate; modifyDate = factorOrderC.modifyDate;
            factorDate = factorOrderC.factorDate; personID = factorOrderC.personID; exhibitiveName = factorOrderC.exhibitiveName; description = factorOrderC.description;
            overallDeliveryDate = factorOrderC.overallDeliveryDate; deliveryAddress = factorOrderC.deliveryAddress;
            transfeeItSelf = factorOrderC.transfeeItSelf; transfereeName = factorOrderC.transfereeName; transfereeTel = factorOrderC.transfereeTel;
            transfereeDetails = factorOrderC.transfereeDetails; taxPercent = factorOrderC.taxPercent; isDeleted = factorOrderC.isDeleted; userID = factorOrderC.userID;
            overallTaxPrice = factorOrderC.overallTaxPrice; ezafatPrice = factorOrderC.ezafatPrice; overallItemsPrices = factorOrderC.overallItemsPrices;
            roundToPrice = factorOrderC.roundToPrice; overallDiscount = factorOrderC.overallDiscount; overallPrice = factorOrderC.overallPrice;
            status = factorOrderC.status; accYearID = factorOrderC.accYearID; overallOrderServicesPrice = factorOrderC.overallOrderServicesPrice;
            remainAccount = factorOrderC.remainAccount; priceRoundUntil = factorOrderC.priceRoundUntil; personRemainAccount = factorOrderC.personRemainAccount;
            lastProcessID = factorOrderC.lastProcessID; acceptType = factorOrderC.acceptType; deliveryType = factorOrderC.deliveryType;
            discountPercent = factorOrderC.discountPercent; printCount = factorOrderC.printCount; vatPercent = factorOrderC.vatPercent;
            overallVATPrice = factorOrderC.overallVATPrice; isOnline = factorOrderC.isOnline; trackingCode = factorOrderC.trackingCode;
            factorHandedOverToPerson = factorOrderC.factorHandedOverToPerson; isAccept = factorOrderC.isAccept; newVatPercent = factorOrderC.newVatPercent;
            overallNewVatPrice = factorOrderC.overallNewVatPrice; avarezPercent = factorOrderC.avarezPercent; overallAvarezPrice = factorOrderC.overallAvarezPrice;
            considerBuyTaxAsHazine = factorOrderC.considerBuyTaxAsHazine; orderPersonTel = factorOrderC.orderPersonTel;
            TelegramStatus = factorOrderC.TelegramStatus; isTelegram = factorOrderC.isTelegram; IsSync = factorOrderC.IsSync;
            tasvye = factorOrderC.tasvye; tasvyeType = factorOrderC.tasvyeType;

            person = factorOrderC.person;
            orderItems = factorOrderC.orderItems;
            orderKeyWords = factorOrderC.orderKeyWords;
            orderServices = factorOrderC.orderServices;
            process = factorOrderC.process;
            isTemp = factorOrderC.isTemp;
        }

        /// <summary>
        /// Loads one order by primary key with its related rows, and with its details when
        /// initDetail is true. Returns false when no row has that id. _dontClose true leaves the
        /// connection open after the read; otherwise finally closes it, even when
        /// InitializeVariables throws.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                string stm = "SELECT * FROM factorOrder WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.selectWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Loads the order with the highest id, without details by default. Errors are logged and
        /// return false instead of throwing, and finally always closes the connection.
        /// </summary>
        public bool selectMaxID(bool _initDetail = false)
        {
            try
            {
                string stm = "SELECT TOP(1) * FROM factorOrder ORDER BY id DESC";

                SqlCommand cmd = GetSqlCommand(stm);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, _initDetail);
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.selectMaxID, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the order with the largest numeric factorID, limited to one order type unless
        /// Initiator is passed, which means any type. convert(int, factorID) makes the ordering
        /// numeric: between '9' and '10' it picks '10', where text ordering would pick '9'. Errors
        /// are logged and return false.
        /// </summary>
        public bool selectMaxFactorID(orderTypeEnum _orderType = orderTypeEnum.Initiator, bool _initDetail = false)
        {
            try
            {
                string stm = "SELECT TOP(1) * FROM factorOrder WHERE 1=1 " +
                              (_orderType != orderTypeEnum.Initiator ? " AND orderType=" + (int)_orderType : "") +
                              " ORDER BY convert(int, factorID) DESC";

                SqlCommand cmd = GetSqlCommand(stm);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, _initDetail);
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.selectMaxFactorID, e, true);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over factorOrder rows, newest id first. Each filter applies only
        /// when its argument differs from its "no filter" value: -1, Initiator or an empty string.
        /// The caller passes the reader to getList or reads and closes it itself; on error the
        /// method logs and returns null.
        /// </summary>
        public SqlDataReader selectAll(int _isDeleted = -1, orderStatusEnum _status = orderStatusEnum.Initiator,
                                       orderTypeEnum _type = orderTypeEnum.Initiator, int _processID = -1,
                                       bool checkProcess = false, int _designerID = -1, int _deviceID = -1,
                                       string _formNumber = "", int _projectID = -1)
        {
            try
            {
                // Runs on every call, even when checkProcess is false. The current user from
                // Settings.Default.userID gives the access group whose processes form processIDs.
                usersClass u = new usersClass();
                u.select(Settings.Default.userID, false);
                accessGroupProcessClass agpc = new accessGroupProcessClass();
                agpc.openConnection();
                // processIDs is the comma-joined PROCESS_ID of every accessGroupProcess row of
                // that group, for example '3,5'.
                string processIDs = string.Join(",", agpc.getList(agpc.selectRelToColumn(accessGroupProcessEnum.accessGroupID.ToString(), u.ACCESS_GROUP_ID)).Select(c => c.PROCESS_ID));
                agpc.closeConnection();

                // An explicit _processID overrides checkProcess. With checkProcess the list always
                // ends in -1, so '3,5' becomes 'in (3,5, -1)' and an empty list becomes 'in (-1)',
                // which still matches orders whose lastProcessID is -1. The designer filter
                // matches an order when any of its items names the designer directly or through an
                // orderItemDesign row.
                string stm = "SELECT * FROM factorOrder WHERE 1=1 " +
                             (_isDeleted != -1 ? (" AND isDeleted=" + _isDeleted + " ") : "") +
                             (_status != orderStatusEnum.Initiator ? (" AND status=" + (int)_status + " ") : "") +
                             (_type != orderTypeEnum.Initiator ? (" AND orderType=" + (int)_type + " ") : "") +
                             (_processID != -1 ? " AND lastProcessID=" + _processID :
                             (checkProcess ? " AND lastProcessID in (" + processIDs + (processIDs == "" ? "" : ", ") + "-1)" : "")) +
                             (_designerID != -1 ? " AND (id IN " +
                                                        "(SELECT orderID FROM orderItems WHERE relatedDesigner=" + _designerID + " ) " +
                                                                 "OR id IN (SELECT orderID FROM orderItems WHERE id in (SELECT orderItemID from orderItemDesign WHERE relatedDesigner=" + _designerID + " ))) "
                                                : "") +
                             (_deviceID != -1 ? (" AND (id IN (SELECT orderID FROM orderItems WHERE deviceID=" + _deviceID + "))") : "") +
                             (_formNumber != "" ? (" AND (id IN (SELECT orderID FROM orderItems WHERE formNumber LIKE @formNumber))") : "") +
                             (_projectID != -1 ? (" AND id in (SELECT orderID FROM project_order WHERE projectID="+_projectID+")") : "")+
                             " ORDER BY id DESC";

                SqlCommand cmd = GetSqlCommand(stm);
                // Only the form number is bound as a parameter, wrapped in % so that it matches
                // anywhere in formNumber: 'A12' becomes '%A12%'.
                if (_formNumber != "")
                    cmd.Parameters.AddWithValue("@formNumber", "%" + _formNumber + "%");
                // The reader is returned unread and still open; nothing in this method closes it
                // or its connection.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.selectAll, e, true);
                return null;
            }
        }

        public SqlDataReader search(string _search, int _isDelete = -1, orderStatusEnum _status = orderStatusEnum.Initiator,
                                    orderTypeEnum _type = orderTypeEnum.Initiator, int _processID = -1,
                                    bool checkPocess = false, int _designerID = -1, int _deviceID = -1,
                                    string _formNumber = "", int _projectID = -1)
        {
            try
            {
                usersClass u = new usersClass();
                u.select(Settings.Default.userID, false);
                accessGroupProcessClass agpc = new accessGroupProcessClass();
                agpc.openConnection();
                // Same access-group lookup as in selectAll, done on every call.
                string processIDs = string.Join(",", agpc.getList(agpc.selectRelToColumn(accessGroupProcessEnum.accessGroupID.ToString(), u.ACCESS_GROUP_ID)).Select(c => c.PROCESS_ID));
                agpc.closeConnection();

                string stm = "SELECT f.* from factorOrder AS f LEFT OUTER JOIN person AS p ON (f.personID = p.id) " +
                             "LEFT OUTER JOIN company AS c ON (c.id = p.companyID) " +
                             "WHERE (ISNULL(f." + orderEnum.caption.ToString() + ",'')+ISNULL(f." + orderEnum.exhibitiveName.ToString() + ",'')+' - '+ISNULL(f." + orderEnum.description.ToString() + ",'')+' - '+ISNULL(p." + personEnum.name.ToString() + ",'')+' - '+" +
                                    "cast(ISNULL(f." + orderEnum.id.ToString() + ",'') as nvarchar)+' - '+cast(ISNULL(f." + orderEnum.factorID.ToString() + ",'') as nvarchar)+' - '+" +
                                    "ISNULL(c." +companyEnum.name+ ",'')+' - '+" +
                                    "ISNULL(p." + personEnum.fixedTel + ",'')) LIKE @search " +
                             (_isDelete != -1 ? (" AND isDeleted=" + _isDelete) : "") +
                             (_status != orderStatusEnum.Initiator ? (" AND status=" + (int)_status + " ") : "") +
                             (_type != orderTypeEnum.Initiator ? (" AND orderType=" + (int)_type + " ") : "") +
                             (_processID != -1 ? " AND lastProcessID=" + _processID : (checkPocess ? " AND lastProcessID in (" + processIDs + (processIDs == "" ? "" : ", ") + "-1)" : "")) +
                             (_designerID != -1 ? " AND (f.id IN " +
                                                        "(SELECT orderID FROM orderItems WHERE relatedDesigner=" + _designerID + " OR relatedDesigner=-1) " +
                                                                 "OR f.id IN (SELECT orderID FROM orderItems WHERE id in (SELECT orderItemID from orderItemDesign WHERE relatedDesigner=" + _designerID + " OR relatedDesigner=-1))) "
                                                : "") +
                              (_deviceID != -1 ? (" AND (f.id IN (SELECT orderID FROM orderItems WHERE deviceID=" + _deviceID + "))") : "") +
                             (_formNumber != "" ? (" AND (f.id IN (SELECT orderID FROM orderItems WHERE formNumber LIKE @formNumber))") : "") +
                             (_projectID != -1 ? (" AND f.id in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")") : "") +
                             " ORDER BY id DESC";

                SqlCommand cmd = GetSqlCommand(stm);
                // The raw search text goes through tools.replaceACharWithPercent with '*' before
                // it is bound; the form number is wrapped in % as in selectAll.
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true, '*'));
                if (_formNumber != "")
                    cmd.Parameters.AddWithValue("@formNumber", "%" + _formNumber + "%");
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.search, e, true);
                return null;
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string stm = "SELECT * FROM factorOrder WHERE 1=1 " +
                             (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                             (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                             (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(stm);
                // @cn is added only when a column filter exists; without columnName the value
                // argument is ignored.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.selectRelToColumn, e, true);
                return null;
            }
        }

        /// <summary>
        /// Finds one order by its factor number within an order type, without details. factorID is
        /// bound as NVarChar with size 20, so longer text is cut to 20 characters when it is sent.
        /// Unlike the other selects, exceptions are rethrown without being logged; the connection
        /// is still closed in finally.
        /// </summary>
        public bool selectRelToFactorIDOrderType(string _factorID, orderTypeEnum _orderType)
        {
            try
            {
                string stm = "SELECT * FROM factorOrder WHERE factorID=@factorID AND orderType=@orderType";

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.Add("@factorID", System.Data.SqlDbType.NVarChar, 20).Value = _factorID;
                cmd.Parameters.Add("@orderType", System.Data.SqlDbType.Int).Value = (int)_orderType;
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, false);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Refreshes only the named columns of this instance. The enum names are joined into the
        /// select list, so id and status give 'SELECT id,status'. Related objects and detail lists
        /// are not reloaded, and the method returns true whenever InitColumns completes.
        /// </summary>
        public bool SelectColumns(int _id, params orderEnum[] _columns)
        {
            try
            {
                // string.Join on the enum array writes the member names, so each orderEnum name
                // must equal its column name.
                string stm = "SELECT " + string.Join(",", _columns) + " FROM factorOrder WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = _id;
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                // _readSDR true makes InitColumns call Read itself and skip every field whose
                // column was not selected.
                return InitColumns(sdr, true);
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.SelectColumns, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts a new order. Passing _id other than -1 writes that exact ID under
        /// IDENTITY_INSERT. Returns the new order's id, selected by SCOPE_IDENTITY() right after the
        /// insert, or -1 when it is DBNull.
        /// </summary>
        public int insert(string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption,
                             DateTime _entryDate, DateTime _factorDate, int _personID, string _exhibitiveName, string _description,
                             DateTime _overallDeliveryDate, string _deliveryAddress, bool _transfeeItSelf, string _transfereeName,
                             string _transfereeTel, string _transfereeDetails, decimal _taxPercent, bool _isDeleted, decimal _overallTaxPrice,
                             decimal _ezafatPrice, decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice,
                             decimal _overallDiscount, decimal _overallPrice, orderStatusEnum _status,  int _priceRoundUntil,
                             int _lastProcessID, int _acceptType, int _deliveryType, decimal _discountPercent, int _printCount,
                             decimal _vatPercent, decimal _overallVATPrice, bool _isOnline, decimal _newVatPercent,
                             decimal _overallNewVatPrice, decimal _avarezPercent, decimal _overallAvarezPrice, bool _considerBuyTaxAsHazine,
                             string _orderPersonTel, TelegramStatusEnum _TelegramStatus, bool _isTelegram, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // The column list and the value list must stay in the same order. isAccept,
                // isTemp, tasvye and tasvyeType are written as the literals 1, 0, 0 and -1.
                // userID, accYearID and modifyDate come from the application settings and the
                // server clock, not from arguments.
                string stm = "INSERT INTO factorOrder (" +
                                (_id != -1 ? "id," : "") +
                                "factorID,orderType,IsPishFactor,caption,entryDate,modifyDate,factorDate,personID,exhibitiveName,description,overallDeliveryDate,deliveryAddress" +
                                 ",transfeeItSelf,transfereeName,transfereeTel,transfereeDetails,taxPercent,isDeleted,userID,overallTaxPrice,ezafatPrice,overallItemsPrices" +
                                 ",roundToPrice,overallOrderServicesPrice,overallDiscount,overallPrice,status,accYearID,priceRoundUntil" +
                                 ",lastProcessID,acceptType,deliveryType,discountPercent,printCount,vatPercent,overallVATPrice,isOnline" +
                                 ",factorHandedOverToPerson,isAccept,newVatPercent,overallNewVatPrice,avarezPercent,overallAvarezPrice,considerBuyTaxAsHazine,orderPersonTel" +
                                 ",TelegramStatus,isTelegram,isTemp,tasvye,tasvyeType" +
                                 ") VALUES (" + 
                                (_id != -1 ? _id + "," : "") +
                                "@factorID,@orderType,@IsPishFactor,@caption,@entryDate,@modifyDate,@factorDate,@personID,@exhibitiveName,@description,@overallDeliveryDate,@deliveryAddress" +
                                ",@transfeeItSelf,@transfereeName,@transfereeTel,@transfereeDetails,@taxPercent,@isDeleted,@userID,@overallTaxPrice,@ezafatPrice,@overallItemsPrices" +
                                ",@roundToPrice,@overallOrderServicesPrice,@overallDiscount,@overallPrice,@status,@accYearID,@priceRoundUntil" +
                                ",@lastProcessID,@acceptType,@deliveryType,@discountPercent,@printCount,@vatPercent,@overallVATPrice,@isOnline" +
                                ",@factorHandedOverToPerson,1,@newVatPercent,@overallNewVatPrice,@avarezPercent,@overallAvarezPrice,@considerBuyTaxAsHazine,@orderPersonTel" +
                                ",@TelegramStatus,@isTelegram,0,0,-1); SELECT SCOPE_IDENTITY();";
                // IDENTITY_INSERT is switched on before the insert and off after it in the same
                // batch, so the explicit id is accepted only around this statement.
                if (_id != -1)
                {
                    stm = stm.Insert(0, " SET IDENTITY_INSERT factorOrder ON;");
                    stm += " SET IDENTITY_INSERT factorOrder OFF;";
                }
                // The trigger statements are prepended after the identity statement. The batch
                // therefore disables both insert sync triggers first, then runs identity insert,
                // the insert and SCOPE_IDENTITY, and re-enables the two triggers at the end.
                if (_disableTrigger)
                {
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_insert_syncID ON factorOrder;");
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_insertTrackingCode_syncID ON factorOrder;");
                    stm += " ENABLE TRIGGER factorOrder_insert_syncID ON factorOrder;";
                    stm += " ENABLE TRIGGER factorOrder_insertTrackingCode_syncID ON factorOrder;";
                }

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@factorID", _factorID);
                cmd.Parameters.AddWithValue("@orderType", (int)_orderType);
                cmd.Parameters.AddWithValue("@IsPishFactor", _IsPishFactor);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                // modifyDate takes the database server's current time, not the client clock;
                // update and updateColumn do the same.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@factorDate", _factorDate);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@exhibitiveName", _exhibitiveName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@overallDeliveryDate", _overallDeliveryDate);
                cmd.Parameters.AddWithValue("@deliveryAddress", _deliveryAddress);
                cmd.Parameters.AddWithValue("@transfeeItSelf", _transfeeItSelf);
                cmd.Parameters.AddWithValue("@transfereeName", _transfereeName);
                cmd.Parameters.AddWithValue("@transfereeTel", _transfereeTel);
                cmd.Parameters.AddWithValue("@transfereeDetails", _transfereeDetails);
                cmd.Parameters.AddWithValue("@taxPercent", _taxPercent);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@overallTaxPrice", _overallTaxPrice);
                cmd.Parameters.AddWithValue("@ezafatPrice", _ezafatPrice);
                cmd.Parameters.AddWithValue("@overallItemsPrices", _overallItemsPrices);
                cmd.Parameters.AddWithValue("@roundToPrice", _roundToPrice);
                cmd.Parameters.AddWithValue("@overallOrderServicesPrice", _overallOrderServicesPrice);
                cmd.Parameters.AddWithValue("@overallDiscount", _overallDiscount);
                cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
                cmd.Parameters.AddWithValue("@status", (int)_status);
                cmd.Parameters.AddWithValue("@accYearID", Properties.Settings.Default.accYearID);
                cmd.Parameters.AddWithValue("@priceRoundUntil", _priceRoundUntil);
                cmd.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
                cmd.Parameters.AddWithValue("@acceptType", _acceptType);
                cmd.Parameters.AddWithValue("@deliveryType", _deliveryType);
                cmd.Parameters.AddWithValue("@discountPercent", _discountPercent);
                cmd.Parameters.AddWithValue("@printCount", _printCount);
                cmd.Parameters.AddWithValue("@vatPercent", _vatPercent);
                cmd.Parameters.AddWithValue("@overallVATPrice", _overallVATPrice);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                // factorHandedOverToPerson always starts false for a new order.
                cmd.Parameters.AddWithValue("@factorHandedOverToPerson", false);
                cmd.Parameters.AddWithValue("@newVatPercent", _newVatPercent);
                cmd.Parameters.AddWithValue("@overallNewVatPrice", _overallNewVatPrice);
                cmd.Parameters.AddWithValue("@avarezPercent", _avarezPercent);
                cmd.Parameters.AddWithValue("@overallAvarezPrice", _overallAvarezPrice);
                cmd.Parameters.AddWithValue("@considerBuyTaxAsHazine", _considerBuyTaxAsHazine);
                cmd.Parameters.AddWithValue("@orderPersonTel", _orderPersonTel);
                cmd.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
                cmd.Parameters.AddWithValue("@isTelegram", _isTelegram);

                openConnection();
                // ExecuteScalar returns the first column of the first result set. That is the
                // SCOPE_IDENTITY select, because the SET and trigger statements return no rows.
                object identity = cmd.ExecuteScalar();
                int i = identity == DBNull.Value ? -1 : Convert.ToInt32(identity);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.ordinaryInsert, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of one order and stamps modifyDate with the server time.
        /// userID, accYearID, status, lastProcessID, trackingCode and the flags set at insert are
        /// not in the SET list, so they keep their stored values. entryDate is written only when a
        /// non-default date is passed; the default DateTime() means leave it. Returns the number of
        /// rows changed, 0 for an unknown id.
        /// </summary>
        public int update(int _id, string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption,
                            DateTime _factorDate, int _personID, string _exhibitiveName, string _description,
                            DateTime _overallDeliveryDate, string _deliveryAddress, bool _transfeeItSelf, string _transfereeName,
                            string _transfereeTel, string _transfereeDetails, decimal _taxPercent, bool _isDeleted, decimal _overallTaxPrice,
                            decimal _ezafatPrice, decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice,
                            decimal _overallDiscount, decimal _overallPrice, int _priceRoundUntil, int _acceptType, int _deliveryType,
                            decimal _discountPercent, int _printCount, decimal _vatPercent, decimal _overallVATPrice, bool _isOnline,
                            decimal _newVatPercent, decimal _overallNewVatPrice, decimal _avarezPercent, decimal _overallAvarezPrice,
                            bool _considerBuyTaxAsHazine, string _orderPersonTel, DateTime _entryDate = new DateTime(), bool _disableTrigger = false)
        {
            try
            {
                string stm = "UPDATE factorOrder SET " +
                                "factorID=@factorID,orderType=@orderType,IsPishFactor=@IsPishFactor,caption=@caption,modifyDate=@modifyDate" +
                                ",factorDate=@factorDate,personID=@personID,exhibitiveName=@exhibitiveName,description=@description,overallDeliveryDate=@overallDeliveryDate" +
                                ",deliveryAddress=@deliveryAddress,transfeeItSelf=@transfeeItSelf,transfereeName=@transfereeName,transfereeTel=@transfereeTel" +
                                ",transfereeDetails=@transfereeDetails,taxPercent=@taxPercent,isDeleted=@isDeleted,overallTaxPrice=@overallTaxPrice,ezafatPrice=@ezafatPrice" +
                                ",overallItemsPrices=@overallItemsPrices,roundToPrice=@roundToPrice,overallOrderServicesPrice=@overallOrderServicesPrice" +
                                ",overallPrice=@overallPrice,overallDiscount=@overallDiscount,priceRoundUntil=@priceRoundUntil" +
                                ",acceptType=@acceptType,deliveryType=@deliveryType,discountPercent=@discountPercent,printCount=@printCount,vatPercent=@vatPercent" +
                                ",overallVATPrice=@overallVATPrice,isOnline=@isOnline,newVatPercent=@newVatPercent,overallNewVatPrice=@overallNewVatPrice" +
                                ",avarezPercent=@avarezPercent,overallAvarezPrice=@overallAvarezPrice,considerBuyTaxAsHazine=@considerBuyTaxAsHazine" +
                                ",orderPersonTel = @orderPersonTel" +
                                (_entryDate == new DateTime() ? "" : ",entryDate=@entryDate") +
                             " WHERE id=@id;";
                // When asked, only the update sync trigger is switched off around the statement.
                if (_disableTrigger)
                {
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
                    stm += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
                }

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@factorID", _factorID);
                cmd.Parameters.AddWithValue("@orderType", (int)_orderType);
                cmd.Parameters.AddWithValue("@IsPishFactor", _IsPishFactor);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@factorDate", _factorDate);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@exhibitiveName", _exhibitiveName);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@overallDeliveryDate", _overallDeliveryDate);
                cmd.Parameters.AddWithValue("@deliveryAddress", _deliveryAddress);
                cmd.Parameters.AddWithValue("@transfeeItSelf", _transfeeItSelf);
                cmd.Parameters.AddWithValue("@transfereeName", _transfereeName);
                cmd.Parameters.AddWithValue("@transfereeTel", _transfereeTel);
                cmd.Parameters.AddWithValue("@transfereeDetails", _transfereeDetails);
                cmd.Parameters.AddWithValue("@taxPercent", _taxPercent);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                cmd.Parameters.AddWithValue("@overallTaxPrice", _overallTaxPrice);
                cmd.Parameters.AddWithValue("@ezafatPrice", _ezafatPrice);
                cmd.Parameters.AddWithValue("@overallItemsPrices", _overallItemsPrices);
                cmd.Parameters.AddWithValue("@roundToPrice", _roundToPrice);
                cmd.Parameters.AddWithValue("@overallDiscount", _overallDiscount);
                cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
                cmd.Parameters.AddWithValue("@overallOrderServicesPrice", _overallOrderServicesPrice);
                cmd.Parameters.AddWithValue("@priceRoundUntil", _priceRoundUntil);
                cmd.Parameters.AddWithValue("@acceptType", _acceptType);
                cmd.Parameters.AddWithValue("@deliveryType", _deliveryType);
                cmd.Parameters.AddWithValue("@discountPercent", _discountPercent);
                cmd.Parameters.AddWithValue("@printCount", _printCount);
                cmd.Parameters.AddWithValue("@vatPercent", _vatPercent);
                cmd.Parameters.AddWithValue("@overallVATPrice", _overallVATPrice);
                cmd.Parameters.AddWithValue("@isOnline", _isOnline);
                cmd.Parameters.AddWithValue("@newVatPercent", _newVatPercent);
                cmd.Parameters.AddWithValue("@overallNewVatPrice", _overallNewVatPrice);
                cmd.Parameters.AddWithValue("@avarezPercent", _avarezPercent);
                cmd.Parameters.AddWithValue("@overallAvarezPrice", _overallAvarezPrice);
                cmd.Parameters.AddWithValue("@considerBuyTaxAsHazine", _considerBuyTaxAsHazine);
                cmd.Parameters.AddWithValue("@orderPersonTel", _orderPersonTel);
                // The parameter is added only when the SET list above includes entryDate, so the
                // two conditions must stay in step.
                if (_entryDate != new DateTime())
                {
                    cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                }

                openConnection();
                int i = cmd.ExecuteNonQuery();

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Soft delete: sets only isDeleted and leaves modifyDate, items and accounting rows alone.
        /// Returns the rows changed, or -1 after a logged error.
        /// </summary>
        public int updateDelete(int _id, bool _isDeleted)
        {
            try
            {
                string stm = "UPDATE factorOrder SET isDeleted=@isDeleted WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                openConnection();
                int i = cmd.ExecuteNonQuery();

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateDelete, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes status alone. Unlike updateColumn with the status column, it does not stamp
        /// modifyDate, write an order log or update the items. Returns the rows changed, or -1
        /// after a logged error.
        /// </summary>
        public int updateStatus(int _id, orderStatusEnum _status, bool _disableTrigger = false)
        {
            try
            {
                string stm = "UPDATE factorOrder SET status=@status WHERE id=@id;";
                if (_disableTrigger)
                {
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
                    stm += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
                }

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@status", (int)_status);
                openConnection();
                int i = cmd.ExecuteNonQuery();

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateStatus, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value, bool _disableAutoLog = false, bool _disableTrigger = false, bool _disableItemChange = false)
        {
            try
            {
                if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                // modifyDate is always stamped with the server time together with the chosen
                // column.
                string stm = "UPDATE factorOrder SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
                    stm += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
                }

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                openConnection();
                int i = -1;
                // The inner finally closes the connection right after the update, before the log
                // and item updates below, which use their own helpers.
                try
                {
                    i = cmd.ExecuteNonQuery();
                }
                finally
                {
                    closeConnection();
                }

                if (!_disableAutoLog)
                {
                    // A process change is logged with the process name. The log's status argument
                    // is 0 when the process was not found (pc.ID -1) and 1 otherwise.
                    if (columnName == orderEnum.lastProcessID.ToString())
                    {
                        orderLogClass olc = new orderLogClass();
                        processesClass pc = new processesClass();
                        // The process is loaded only for its name and to see whether it exists.
                        pc.select(Convert.ToInt32(value), false);
                        olc.insert(_id, refTypeEnum.factorOrder, (orderStatusEnum)(pc.ID == -1 ? 0 : 1), Convert.ToInt32(value), "تغییر مرحله سفارش به «" + pc.NAME + "»", Properties.Settings.Default.userID, false);

                        // Unless _disableItemChange is true, the order's items are updated from
                        // the order's new values. updateOrderStatusAndProcessBasedOnItems passes
                        // true, because there the order values were derived from the items.
                        if (!_disableItemChange)
                        {
                            orderItemsClass oic = new orderItemsClass();
                            oic.updateOrderItemsSANDPBasedOnOrderSANDP(_id);
                        }
                    }
                    else if (columnName == orderEnum.status.ToString())
                    {
                        orderLogClass olc = new orderLogClass();
                        // A status change is logged through the static insertOrderLog with the new
                        // status value.
                        orderLogClass.insertOrderLog(_id, refTypeEnum.factorOrder, (orderStatusEnum)Convert.ToInt32(value));

                        // Same item update as for a process change, with the same switch.
                        if (!_disableItemChange)
                        {
                            orderItemsClass oic = new orderItemsClass();
                            oic.updateOrderItemsSANDPBasedOnOrderSANDP(_id);
                        }
                    }
                }

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateColumn, e);
                throw e;
            }
        }

        /// <summary>
        /// Bulk update of every row whose whereColumnName equals whereValue. Both names are checked
        /// against orderEnum and inserted into the SQL, both values are bound, and a null value
        /// becomes DBNull. No modifyDate, trigger switch or log is involved. Returns the rows
        /// changed, or -1 after a logged error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string stm = "UPDATE factorOrder SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int i = cmd.ExecuteNonQuery();

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateColumnRelateToColumn, e, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes an order, by default after removing its dependent rows through deleteDependancy.
        /// That method's result is not checked, so the order row is deleted even when it logged an
        /// error and returned false. Returns true when a factorOrder row was removed; errors are
        /// logged and rethrown.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false, bool _deleteDependancy = true)
        {
            try
            {
                if (_deleteDependancy)
                    deleteDependancy(_id);

                string stm = "DELETE FROM factorOrder WHERE id=@id;";
                // Only the delete sync trigger is switched off around the statement when asked.
                if (_disableTrigger)
                {
                    stm = stm.Insert(0, " DISABLE TRIGGER factorOrder_delete_syncID ON factorOrder;");
                    stm += " ENABLE TRIGGER factorOrder_delete_syncID ON factorOrder;";
                }

                SqlCommand cmd = GetSqlCommand(stm);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.deleteWithUniqueCloumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// The order of steps matters. Partner transactions go first, because they are found
        /// through the orderItemServices rows that the last statement deletes. Each item is deleted
        /// through its own class before the keyword, kalaLog and order-level service rows are
        /// removed with raw SQL. Errors are logged and return false instead of throwing.
        /// </summary>
        public bool deleteDependancy(int _id)
        {
            try
            {
                /// Delete serviceOrder partners transactions
                DeleteOrderServicesPartnerTransactions(_id);

                List<orderItemsClass> lstOIC = new List<orderItemsClass>();
                orderItemsClass oic = new orderItemsClass();
                {
                    oic.con = con;
                    oic.openConnection();
                    // All items of the order are loaded without details before any of them is
                    // deleted, so the deletes do not disturb the list being walked.
                    lstOIC = oic.getList(oic.selectRelToOrderID(_id, orderStatusEnum.Initiator, -1, -1), false, int.MaxValue, false);
                    oic.closeConnection();
                }

                foreach (orderItemsClass item in lstOIC)
                {
                    item.con = con;
                    // Each item is deleted on the order's connection with false as the second
                    // argument.
                    item.delete(item.ID, false);
                }

                mainDataBase mdtb = new mainDataBase();
                mdtb.con = con;
                // refType 0 is written as a literal here; kalaLog and orderItemServices rows of
                // other ref types with the same refID are kept.
                mdtb.RunNonQuery("delete from orderKeyWord where orderID = " + _id + ";\r\ndelete from kalaLog where refID = " + _id + " AND refType = 0;\r\ndelete from orderItemServices where refID = " + _id + " AND refType = 0;");
                return true;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.deleteDependancy, e, true);
                return false;
            }
        }

        /// <summary>
        /// حذف تراکنش‌های مالی سرویس‌های مربوط به سفارش
        /// </summary>
        public void DeleteOrderServicesPartnerTransactions(int _orderID)
        {
            // One mainDataBase bound to this order's connection runs the delete for every service.
            mainDataBase mdb = new mainDataBase();
            mdb.con = con;

            // Only transactions that contain a list row whose sarfaslCode contains this purchase
            // code are targeted. A null code is bound as an empty string.
            string cc_kharid = defaultSarfasl.sarfaslCode(sarfasls.kharid);

            List<orderItemServicesClass> services = new List<orderItemServicesClass>();
            orderItemServicesClass os = new orderItemServicesClass();
            os.con = con; os.openConnection();
            // Reads only the services attached to the order itself (refType factorOrder).
            services = os.getList(os.selectRelToOrderItemID(_orderID, refTypeEnum.factorOrder), false);
            os.closeConnection();

            foreach (var item in services)
            {
                item.RELATED_PARTNER.select(item.RELATED_PARTNER_ID, true, false);

                // A service's transactions are identified by refID equal to the service ID and
                // refType orderItemServices. The service id is concatenated into the SQL, and the
                // purchase code is bound as @kharidCode.
                mdb.RunNonQuery("DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM transactionSanad WHERE refID=" + item.ID + " AND refType=" + (int)refTypeEnum.orderItemServices + " AND EXISTS" +
                                                                                            "(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @kharidCode + N'%'));" +
                                "DELETE FROM transactionSanad WHERE refID=" + item.ID + " AND refType=" + (int)refTypeEnum.orderItemServices + " AND EXISTS" +
                                                                            "(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @kharidCode + N'%');",
                                new SqlParameter[] { new SqlParameter("@kharidCode", (object)cc_kharid ?? "") });
            }
        }

        /// <summary>
        /// Computes a line price from a unit price. It looks up the price calculation type and
        /// formula of the referenced kala or service, treats paper and lithography as quantity
        /// based, and divides width and height by 100 when isCM is true. When roundToOneMeter is
        /// true it applies the one-square-metre minimum chosen by config.YEK_METRE_MORABA_MODE,
        /// then prices by type and floors the result. Any other stuff type keeps the unknown type
        /// and yields 0.
        /// </summary>
        public decimal getOverallPrice(int _refID, StuffTypeEnum _priceGroupRefType, decimal vahedPrice, bool isCM, decimal _width, decimal _height,
                                       bool roundToOneMeter, decimal _qty_kala, decimal _percent, decimal overallKalaPrice,
                                       decimal overallServicesPrice, decimal overallDesignPrice, decimal overallItemPrice, decimal overallOrderPrice,
                                       decimal TaxPrice, decimal TaxPercent, decimal ezafat, decimal roundPrice, decimal pass3Time, decimal pass,
                                       decimal QTY_Service, decimal QTY_Design,
                                       decimal overallPriceForPercent, decimal mainQTY, configurationClass config, OrderItemOffsetParameterClass oiopc)
        {
            // Start values: an unknown type and an empty formula, which end in the 0 default case
            // below when no case replaces them.
            priceCalcTypeEnum _priceCalcType = priceCalcTypeEnum.unKnown;
            string _formula = "";
            decimal weight = 0;
            decimal _amount_in_vahed = 0;
            switch (_priceGroupRefType)
            {
                case StuffTypeEnum.Kala: // اگر فرمول محاسبه قیمت مربوط به نوع محصول باشد
                    // For a kala the weight and AMOUNT_IN_VAHED are taken as well; they reach only
                    // the formula calculation.
                    kalaClass kc = new kalaClass();
                    kc.select(_refID, true, false);
                    _priceCalcType = kc.PRICE_CALC_TYPE;
                    _formula = kc.FORMULA;
                    weight = kc.WEIGHT;
                    _amount_in_vahed = kc.AMOUNT_IN_VAHED;
                    break;
                case StuffTypeEnum.Service: // اگر فرمول محاسبه قیمت مربوط به نوع خدمت باشد
                    serviceClass sc = new serviceClass();
                    sc.select(_refID, true, false);
                    _priceCalcType = sc.PRICE_CALC_TYPE;
                    _formula = sc.FORMULA;
                    break;
                case StuffTypeEnum.Paper: // اگر فرمول محاسبه قیمت مربوط به نوع کاغد باشد
                    paperClass pc = new paperClass();
                    pc.select(_refID, false, false);
                    // Paper and lithography rows are read, but their rule is fixed to quantity
                    // based, so only mainQTY × vahedPrice applies.
                    _priceCalcType = priceCalcTypeEnum.quantity_based;
                    _formula = "";
                    break;
                case StuffTypeEnum.Lithography:
                case StuffTypeEnum.Lithography_print:
                    LithographyClass lc = new LithographyClass();
                    lc.select(_refID, true, false);
                    _priceCalcType = priceCalcTypeEnum.quantity_based;
                    _formula = "";
                    break;
                default:
                    break;
            }

            decimal resultPrice;
            // isCM true divides by 100, so 250 becomes 2.5.
            decimal width = isCM ? _width / 100 : _width;
            // Mode 1 raises each side to 1 on its own, mode 2 raises the area of one piece, and
            // mode 3 raises the area of all pieces. For 50 × 40 cm, mainQTY 3 and vahedPrice 1000
            // with roundToOneMeter set, mode 1 gives 1 × 1 per piece and 3000, mode 2 lifts 0.2 to
            // 1 and gives 3000, and mode 3 lifts 0.6 to 1 and gives 1000. Any other mode keeps 0.6
            // and gives 600.
            if (config.YEK_METRE_MORABA_MODE == 1)
            {
                if (roundToOneMeter && width < 1)
                {
                    width = 1;
                }
            }
            decimal height = isCM ? _height / 100 : _height;
            if (config.YEK_METRE_MORABA_MODE == 1)
            {
                if (roundToOneMeter && height < 1)
                {
                    height = 1;
                }
            }

            // mainQTY, not _qty_kala, is the quantity for the percent, metric and quantity rules;
            // _qty_kala only reaches calcFormula.
            decimal qty_mainQty = mainQTY;
            decimal mored = width * height;
            decimal moredQTY = qty_mainQty * mored;
            // mored is the area of one piece and moredQTY the area of all mainQTY pieces; modes 2
            // and 3 work on these after the sides are set.
            if (config.YEK_METRE_MORABA_MODE == 2)
            {
                if (roundToOneMeter && mored < 1)
                {
                    mored = 1;
                    moredQTY = qty_mainQty * mored;
                }
            }
            else if (config.YEK_METRE_MORABA_MODE == 3)
            {
                if (roundToOneMeter && moredQTY < 1)
                {
                    moredQTY = 1;
                }
            }

            switch (_priceCalcType)
            {
                case priceCalcTypeEnum.percent_based:
                    // 10 percent of 5000 for mainQTY 2 gives 10 / 100 × 5000 × 2 = 1000.
                    resultPrice = _percent / 100 * overallPriceForPercent * qty_mainQty;
                    break;
                case priceCalcTypeEnum.metric_based:
                    // Metric pricing uses moredQTY after the mode adjustment, so the one-metre
                    // minimum only affects this rule and the formula rule.
                    resultPrice = moredQTY * vahedPrice;
                    break;
                case priceCalcTypeEnum.quantity_based: // نوع بر اساس قیمت کالا
                    // Quantity pricing ignores width and height: 3 pieces at 1000 give 3000.
                    resultPrice = qty_mainQty * vahedPrice;
                    break;
                case priceCalcTypeEnum.formula_based:
                    // The stored formula is passed to calcFormula with every amount, the adjusted
                    // width and height, the weight, the service and design quantities and the item
                    // offset parameters.
                    resultPrice = calcFormula(_formula, roundToOneMeter, width, height, vahedPrice, _percent, _qty_kala, overallKalaPrice,
                                                overallServicesPrice, overallDesignPrice, overallItemPrice, overallOrderPrice, TaxPrice, TaxPercent,
                                                ezafat, roundPrice, pass3Time, pass, weight, QTY_Service, QTY_Design, _amount_in_vahed, oiopc);

                    break;
                default:
                    resultPrice = 0;
                    break;
            }

            // Math.Floor drops the fraction toward negative infinity: 1234.9 becomes 1234 and -0.5
            // becomes -1.
            return Math.Floor(resultPrice);
        }

        /// <summary>
        /// Prices a line from its price group. For an advanced group a quantity is derived from the
        /// stuff type and priced by interval or stair rules, with buy or sell prices chosen by
        /// _priceType. Otherwise the call falls back to getOverallPrice with the same arguments.
        /// Advanced results are not floored, unlike the fallback. Errors are logged and rethrown.
        /// </summary>
        public decimal GetOverallPrice_Advanced(int _refID, StuffTypeEnum _priceGroupRefType, decimal _vahedPrice, priceGroupClass priceGroup,
                                       bool isCM, decimal _width, decimal _height,
                                       bool roundToOneMeter, decimal _qty_kala, decimal _percent, decimal overallKalaPrice,
                                       decimal overallServicesPrice, decimal overallDesignPrice, decimal overallItemPrice, decimal overallOrderPrice,
                                       decimal TaxPrice, decimal TaxPercent, decimal ezafat, decimal roundPrice, decimal pass3Time, decimal pass,
                                       decimal QTY_Service, decimal QTY_Design,
                                       decimal overallPriceForPercent, decimal mainQTY, configurationClass config,
                                       PriceTypeEnum _priceType, OrderItemOffsetParameterClass oiopc)
        {
            try
            {
                // Width and height are divided by 100 for centimetres but, unlike in
                // getOverallPrice, never raised to one metre.
                decimal width = _width, height = _height;
                if (isCM)
                {
                    width = _width / 100;
                    height = _height / 100;
                }

                decimal resultPrice = 0;

                if (priceGroup.IS_ADVANCED)
                {
                    decimal QTY = 0;
                    kalaClass kc = new kalaClass();
                    serviceClass sc = new serviceClass();
                    paperClass pc = new paperClass();
                    // QTY stays 0 for services and for a kala whose VAHED_TYPE is neither quantity
                    // nor metric based, so interval pricing gives 0 for them.
                    switch (_priceGroupRefType)
                    {
                        case StuffTypeEnum.Kala: // اگر فرمول محاسبه قیمت مربوط به نوع محصول باشد
                            {
                                kc.select(_refID, true, false);
                                // A metric kala uses area times quantity: 200 × 50 cm with mainQTY
                                // 4 gives 2 × 0.5 × 4 = 4.
                                if (kc.VAHED_TYPE == vahedTypeEnum.quantity_based)
                                    QTY = mainQTY;
                                else if (kc.VAHED_TYPE == vahedTypeEnum.metric_based)
                                    QTY = width * height * mainQTY;
                            }
                            break;
                        case StuffTypeEnum.Lithography:
                        case StuffTypeEnum.Lithography_print:
                        case StuffTypeEnum.Paper: // اگر فرمول محاسبه قیمت مربوط به نوع کاغد باشد
                            QTY = mainQTY;
                            break;
                    }

                    // Interval pricing takes the unit price from the first interval with
                    // FROM_VALUE ≤ QTY < TO_VALUE and returns QTY × unit price. With intervals
                    // 0–100 at 10 and 100–1000 at 8, QTY 150 gives 150 × 8 = 1200. When no
                    // interval matches, or _priceType is neither buy nor sell, the _vahedPrice
                    // passed in is used.
                    if (priceGroup.DEFAULT_ADVANCED_PRICING_TYPE == BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum.IntervalPricing)
                    {
                        var lstIntervals = priceGroup.IntervalPricingList;
                        foreach (var item in lstIntervals)
                        {
                            if (QTY < item.TO_VALUE && QTY >= item.FROM_VALUE)
                            {
                                if (_priceType == PriceTypeEnum.BuyPrice)
                                    _vahedPrice = item.BUY_PRICE;
                                else if (_priceType == PriceTypeEnum.SellPrice)
                                    _vahedPrice = item.SELL_PRICE;
                                break;
                            }
                        }

                        resultPrice = QTY * _vahedPrice;
                    }
                    else if (priceGroup.DEFAULT_ADVANCED_PRICING_TYPE == BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum.StairPricing)
                    {
                        // Stair pricing charges whole tiers rather than units. Each tier adds its
                        // price once and takes STAIR_VOLUME off mainQTY, not off the area QTY, and
                        // the last tier repeats until the remainder is used up. With tiers of 10
                        // at 50, 10 at 40 and 5 at 30, a quantity of 23 adds 50 (13 left), then 40
                        // (3 left), then 30 once, for 120.
                        decimal finalPriceSum = 0;
                        var lstStairs = priceGroup.StairPricingList;
                        decimal tempResSum = mainQTY;
                        for (int i = 0; i < lstStairs.Count; i++)
                        {
                            var item = lstStairs[i];
                            if (i == lstStairs.Count -1) // the last stair
                            {
                                // The last tier is added once per STAIR_VOLUME still left: a
                                // remainder of 12 with a volume of 5 adds its price three times.
                                while (tempResSum > 0)
                                {
                                    if (_priceType == PriceTypeEnum.BuyPrice)
                                        finalPriceSum += item.BUY_PRICE;
                                    else if (_priceType == PriceTypeEnum.SellPrice)
                                        finalPriceSum += item.SELL_PRICE;
                                    tempResSum -= item.STAIR_VOLUME;
                                }
                            }
                            else
                            {
                                // A tier before the last is charged its full price even when the
                                // quantity is smaller than the tier volume; the tiers after the one
                                // that used the quantity up are not charged, so one unit gives 50.
                                if (i > 0 && tempResSum <= 0)
                                    break;
                                // With more than one tier the first one is charged even for a
                                // quantity of 0, because the check above starts at the second
                                // tier.
                                if (_priceType == PriceTypeEnum.BuyPrice)
                                    finalPriceSum += item.BUY_PRICE;
                                else if (_priceType == PriceTypeEnum.SellPrice)
                                    finalPriceSum += item.SELL_PRICE;
                                tempResSum -= item.STAIR_VOLUME;
                            }
                        }

                        resultPrice = finalPriceSum;
                    }
                    else
                        resultPrice = 0;
                }
                else
                {
                    // For a group that is not advanced, the group is ignored and the kala or
                    // service calculation type decides the price.
                    resultPrice = getOverallPrice(_refID, _priceGroupRefType, _vahedPrice,
                                       isCM, _width, _height,
                                       roundToOneMeter, _qty_kala, _percent, overallKalaPrice,
                                       overallServicesPrice, overallDesignPrice, overallItemPrice, overallOrderPrice,
                                       TaxPrice, TaxPercent, ezafat, roundPrice, pass3Time, pass,
                                       QTY_Service, QTY_Design,
                                       overallPriceForPercent, mainQTY, config, oiopc);
                }

                return resultPrice;
            }
            catch(Exception ex)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.GetOverallPrice_Advanced, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sums the kala and design totals of the order's items of the given type. SUM over no rows
        /// is NULL, which arrives as DBNull and is returned as 0; errors are logged and also return
        /// 0.
        /// </summary>
        public decimal getOverallOrderKalaPriceWithOrderID(int _orderID, orderTypeEnum _orderType)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT sum(overallKalaPrice)+sum(overallDesignPrice) FROM orderItems WHERE orderType=" + (int)_orderType + " AND orderID=" + _orderID);
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderKalaPriceWithOrderID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Adds the services attached to the order's items (refType orderItems, refID among the
        /// item ids) to the services attached to the order itself (refType factorOrder, refID the
        /// order id). Each part is wrapped in ISNULL(…, 0), so items whose services total 300 with
        /// no order-level services give 300 rather than NULL.
        /// </summary>
        public decimal getOverallOrderServicePriceWithOrderID(int _orderID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID = " + _orderID + ") AND refType=" +
                                                  (int)refTypeEnum.orderItems + "),0)" +
                                                 "+" +
                                                 "ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID=" + _orderID + " AND refType=" +
                                                  (int)refTypeEnum.factorOrder + "),0)"
                                                 );
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderServicePriceWithOrderID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Sums the purchase cost of the order's items. Unlike the sale-side kala sum, it has no
        /// orderType filter and no design amount.
        /// </summary>
        public decimal getOverallOrderKalaBuyPriceWithOrderID(int _orderID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT sum(overallBuyPrice) FROM orderItems WHERE orderID=" + _orderID);
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderKalaBuyPriceWithOrderID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Purchase-cost counterpart of getOverallOrderServicePriceWithOrderID: the same two parts,
        /// summed over overallBuyPrice.
        /// </summary>
        public decimal getOverallOrderServiceBuyPriceWithOrderID(int _orderID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID = " + _orderID + ") AND refType=" +
                                                  (int)refTypeEnum.orderItems + "),0)" +
                                                 "+" +
                                                 "ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID=" + _orderID + " AND refType=" +
                                                  (int)refTypeEnum.factorOrder + "),0)"
                                                 );
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderServiceBuyPriceWithOrderID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Same sum as the order-id version, but over every order that project_order links to the
        /// project; IN counts each order once even when it has several link rows.
        /// </summary>
        public decimal getOverallOrderKalaPriceWithProjectID(int _projectID, orderTypeEnum _orderType)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT sum(overallKalaPrice)+sum(overallDesignPrice) FROM orderItems WHERE orderType=" + (int)_orderType + " AND orderID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")");
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderKalaPriceWithProjectID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Project version of the service sum: item-level services of the linked orders plus
        /// order-level services whose refID is one of those orders.
        /// </summary>
        public decimal getOverallOrderServicePriceWithProjectID(int _projectID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")) AND refType=" +
                                                  (int)refTypeEnum.orderItems + "),0)" +
                                                 "+" +
                                                 "ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ") AND refType=" +
                                                  (int)refTypeEnum.factorOrder + "),0)"
                                                 );
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderServicePriceWithProjectID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Purchase cost of all items of the linked orders, with no orderType filter.
        /// </summary>
        public decimal getOverallOrderKalaBuyPriceWithProjectID(int _projectID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT sum(overallBuyPrice) FROM orderItems WHERE orderID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")");
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderKalaBuyPriceWithProjectID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Purchase cost of item-level and order-level services of the linked orders, each part
        /// defaulting to 0 through ISNULL.
        /// </summary>
        public decimal getOverallOrderServiceBuyPriceWithProjectID(int _projectID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")) AND refType=" +
                                                  (int)refTypeEnum.orderItems + "),0)" +
                                                 "+" +
                                                 "ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ") AND refType=" +
                                                  (int)refTypeEnum.factorOrder + "),0)"
                                                 );
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getOverallOrderServiceBuyPriceWithProjectID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Balance of the expense or income account tied to the order's projects. The hazine or
        /// daramad code column is taken from the markaz_hazine rows whose id is one of the order's
        /// project ids. bestankar − bedehkar is then summed over all transaction rows with those
        /// codes and returned as an absolute value, so bestankar 1000 and bedehkar 1300 give |−300|
        /// = 300.
        /// </summary>
        public decimal getRelatedHazineOrDaramadWithOrderID(bool hazine, int _orderID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                // The SELECT over sarfasl keeps only codes that also exist in the sarfasl table.
                object res = mdtb.RunScalarQuery("SELECT abs(sum(bestankar-bedehkar)) FROM transactionSanad_list WHERE sarfaslCode in (SELECT sarfaslCode FROM sarfasl "+
                                                            "WHERE sarfaslCode in (select "+(hazine ? markaz_hazineEnum.hazineSarfaslCode : markaz_hazineEnum.daramadSarfaslCode) + " FROM markaz_hazine "+
							                                "WHERE id in (SELECT projectID FROM project_order WHERE orderID="+ _orderID + ")))");
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getRelatedHazineOrDaramadWithOrderID, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Same computation for one project, whose id is used directly as the markaz_hazine id.
        /// </summary>
        public decimal getRelatedHazineOrDaramadWithProjectID(bool hazine, int _projectID)
        {
            try
            {
                mainDataBase mdtb = new mainDataBase();
                object res = mdtb.RunScalarQuery("SELECT abs(sum(bestankar-bedehkar)) FROM transactionSanad_list WHERE sarfaslCode in (SELECT sarfaslCode FROM sarfasl " +
                                                            "WHERE sarfaslCode in (select " + (hazine ? markaz_hazineEnum.hazineSarfaslCode : markaz_hazineEnum.daramadSarfaslCode) + " FROM markaz_hazine " +
                                                            "WHERE id=" + _projectID + "))");
                decimal i = res == DBNull.Value ? 0 : Convert.ToDecimal(res);

                return i;
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.getRelatedHazineOrDaramad, e, true);
                return 0;
            }
        }

        /// <summary>
        /// Makes the order follow its items. The order status becomes the lowest item status, and
        /// the order process becomes the item process with the lowest PRIORITY. Items with statuses
        /// 3, 1 and 2 give status 1; processes of priority 5 (id 12) and 2 (id 7) give
        /// lastProcessID 7, and on equal priority the earlier item wins because the comparison is
        /// strict. Errors are logged and not thrown, and the configuration is disposed in finally.
        /// </summary>
        public void updateOrderStatusAndProcessBasedOnItems(int _orderID, bool _sendSMS = true)
        {
            configurationClass cc = new configurationClass();
            try
            {
                orderClass oc = new orderClass();
                // The order is loaded with details on a new instance that uses the default
                // connection, which is closed after the read.
                oc.select(_orderID, true, false);
                // An order with no items has nothing to follow and is left as it is.
                if (oc.ORDER_ITEMS.Count == 0) return;
                // Each minimum starts at int.MaxValue so the first item always replaces it; the
                // early return above ensures there is at least one item.
                int minStatus = int.MaxValue, minPriority = int.MaxValue, minPriorityProcessID = int.MaxValue;
                foreach (var item in oc.ORDER_ITEMS)
                {
                    processesClass pc = new processesClass();
                    // Each item's last process is loaded only to read its PRIORITY.
                    pc.select(item.LAST_PROCESS_ID, false);
                    if ((int)item.STATUS < minStatus)
                        minStatus = (int)item.STATUS;
                    if (pc.PRIORITY < minPriority)
                    {
                        minPriority = pc.PRIORITY;
                        minPriorityProcessID = item.LAST_PROCESS_ID;
                    }
                }
                // The configuration is read after the loop and only decides whether an SMS is
                // sent.
                cc.select(false);
                if ((int)oc.status != minStatus)
                {
                    // true as the last argument stops updateColumn from pushing the order values
                    // back to the items, while the change is still logged.
                    oc.updateColumn(oc.ID, orderEnum.status.ToString(), minStatus, false, false, true);
                }
                processesClass process = new processesClass();
                process.select(oc.LAST_PROCESS_ID, false);
                // Priorities are compared, not ids, so a different process with the same priority
                // leaves lastProcessID unchanged.
                if (process.PRIORITY != minPriority)
                {
                    oc.updateColumn(oc.ID, orderEnum.lastProcessID.ToString(), minPriorityProcessID, false, false, true);
                    // An SMS is sent only after a process change, and only when the configuration
                    // sends SMS for orders, the caller allowed it and the new process has
                    // ACTIVE_SMS.
                    if (cc.SEND_SMS_JUST_TO_ORDERS && _sendSMS)
                    {
                        processesClass pc = new processesClass();
                        pc.select(minPriorityProcessID, false);
                        if (pc.ACTIVE_SMS)
                        {
                            smsMessageClass smsc = new smsMessageClass();
                            smsc.sendProcessSMS(oc.ID, refTypeEnum.factorOrder);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateOrderStatusAndProcessBasedOnItems, e, true);
            }
            finally
            {
                cc.Dispose();
            }
        }

        /// <summary>
        /// Moves the order's accounting rows to another customer with a batch of four statements.
        /// List rows of refType 2 get the new person id, rows with colCode '103' get the new
        /// person's moein and sarfasl codes, and every description has the old name replaced by the
        /// new one. Transaction headers with refID equal to the order and refType 0 get the new
        /// personID. Null codes and names are bound as empty strings; errors are logged and
        /// rethrown.
        /// </summary>
        public void updateTransactionSanadListForNewCustomer(int _oldPersonID, int _newPersonID, int _orderID)
        {
            try
            {
                personClass newP = new personClass();
                newP.select(_newPersonID, true);
                personClass oldP = new personClass();
                oldP.select(_oldPersonID);
                // Each list row is tied to the order through correlated subqueries on its
                // transactionID. REPLACE changes every occurrence of the old name, including
                // occurrences inside longer text.
                string stm = "update transactionSanad_list set refID = " + _newPersonID + " where refType=2 AND (select refID from transactionSanad where id = transactionID) = " + _orderID + " AND (select refType from transactionSanad where id = transactionID) = " + (int)refTypeEnum.factorOrder + ";\r\n" +
                             "update transactionSanad_list " +
                             "set moeinCode = @moeinCode, sarfaslCode=@sarfaslCode where colCode='103' AND (select refID from transactionSanad where id = transactionID) = " + _orderID + " AND (select refType from transactionSanad where id = transactionID) = " + (int)refTypeEnum.factorOrder + ";\r\n" +
                             "update transactionSanad_list set description = REPLACE(description, @oldName, @newName) " +
                             "where (select refID from transactionSanad where id = transactionID) = " + _orderID + " AND (select refType from transactionSanad where id = transactionID) = " + (int)refTypeEnum.factorOrder + ";\r\n" +
                             "update transactionSanad set personID = " + _newPersonID + " where refID=" + _orderID + " AND refType =0";

                mainDataBase mdtb = new mainDataBase();
                mdtb.RunNonQuery(stm, new SqlParameter[]
                {
                    new SqlParameter("@moeinCode", (object)newP.SARFASL.MOEIN_CODE ?? ""),
                    new SqlParameter("@sarfaslCode", (object)newP.SARFASL_CODE ?? ""),
                    new SqlParameter("@oldName", (object)oldP.NAME ?? ""),
                    new SqlParameter("@newName", (object)newP.NAME ?? "")
                });
            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.updateTransactionSanadListForNewCustomer, e);
                throw e;
            }
        }

        /// <summary>
        /// Order total rule: the sum of the item OVERALL_PRICE values plus ezafatPrice,
        /// overallTaxPrice and overallVATPrice, minus roundToPrice, plus overallOrderServicesPrice,
        /// minus overallDiscount. The non-item terms come from the fields of the instance the
        /// method runs on. Items of 1000 and 500, ezafat 100, tax 90, VAT 0, rounding 40, services
        /// 200 and discount 150 give 1700.
        /// </summary>
        public decimal getOverallPrice(orderClass oc)
        {
            return oc.orderItems.Sum(x => x.OVERALL_PRICE) + ezafatPrice + overallTaxPrice + overallVATPrice
                    - roundToPrice + overallOrderServicesPrice - overallDiscount;
        }

        /// <summary>
        /// Recomputes the total and sets it to 0 when there are no items. Only when the result
        /// differs from the stored OVERALL_PRICE does it write overallItemsPrices and overallPrice
        /// through updateColumn, mirror both in memory and record a new accounting transaction. An
        /// unchanged total writes nothing, not even a transaction.
        /// </summary>
        public void updateOrderPrices(orderClass order)
        {
            decimal currentOrderPrice = order.OVERALL_PRICE;
            decimal updatedOrderPrice = getOverallPrice(order);
            // With no items the total is 0, even when services or extras are set.
            if (order.orderItems.Count == 0)
                updatedOrderPrice = 0;
            if (currentOrderPrice != updatedOrderPrice)
            {
                // Neither column triggers an order log in updateColumn, but each of the two calls
                // stamps modifyDate.
                order.updateColumn(order.id, orderEnum.overallItemsPrices.ToString(), order.orderItems.Sum(x => x.OVERALL_PRICE));
                order.OVERALL_ITEMS_PPRICES = order.orderItems.Sum(x => x.OVERALL_PRICE);
                order.updateColumn(order.id, orderEnum.overallPrice.ToString(), updatedOrderPrice);
                order.overallPrice = updatedOrderPrice;
                insertOrderTransactions(order);
            }
        }

        /// <summary>
        /// Creates one transaction header for the order and four list rows: the account of the
        /// order type, the person's account, the rounding account and the discount account. For a
        /// sale with total 1700, rounding 40 and discount 150, the type account gets 0 and 1890,
        /// while the person row takes its pair swapped as 1700 and 0. Rounding gets 40 and 0 and
        /// the discount 150 and 0, so both amount columns total 1890. Returns the header id.
        /// </summary>
        private int insertOrderTransactions(orderClass order)
        {
            // isVirayeshi is always true, so every call flags the earlier list rows and appends
            // the suffix text to the header description.
            bool isVirayeshi = true;

            decimal bede = 0, best = 0,
                    bede2 = 0, best2 = 0, bede3 = 0, best3 = 0;
            // sell and bargashtBuy place a positive amount in the second column of the type
            // account row, while buy and bargashtSell place it in the first. For any other type
            // all six amounts stay 0.
            if (order.orderType == orderTypeEnum.sell)
            {
                // Math.Abs turns a negative sale total into a positive first-column amount, so
                // −300 gives 300 and 0.
                bede = order.overallPrice < 0 ? Math.Abs(order.overallPrice) : 0;
                best = order.overallPrice > 0 ? order.overallPrice : 0;
                bede2 = order.roundToPrice < 0 ? Math.Abs(order.roundToPrice) : 0;
                best2 = order.roundToPrice > 0 ? order.roundToPrice : 0;
                bede3 = order.overallDiscount < 0 ? Math.Abs(order.overallDiscount) : 0;
                best3 = order.overallDiscount > 0 ? order.overallDiscount : 0;
            }
            else if (order.orderType == orderTypeEnum.bargashtSell)
            {
                bede = order.overallPrice > 0 ? Math.Abs(order.overallPrice) : 0;
                best = order.overallPrice < 0 ? order.overallPrice : 0;
                bede2 = order.roundToPrice > 0 ? Math.Abs(order.roundToPrice) : 0;
                best2 = order.roundToPrice < 0 ? order.roundToPrice : 0;
                bede3 = order.overallDiscount > 0 ? Math.Abs(order.overallDiscount) : 0;
                best3 = order.overallDiscount < 0 ? order.overallDiscount : 0;
            }
            else if (order.orderType == orderTypeEnum.buy)
            {
                bede = order.overallPrice > 0 ? Math.Abs(order.overallPrice) : 0;
                best = order.overallPrice < 0 ? order.overallPrice : 0;
                bede2 = order.roundToPrice > 0 ? Math.Abs(order.roundToPrice) : 0;
                best2 = order.roundToPrice < 0 ? order.roundToPrice : 0;
                bede3 = order.overallDiscount > 0 ? Math.Abs(order.overallDiscount) : 0;
                best3 = order.overallDiscount < 0 ? order.overallDiscount : 0;
            }
            else if (order.orderType == orderTypeEnum.bargashtBuy)
            {
                bede = order.overallPrice < 0 ? Math.Abs(order.overallPrice) : 0;
                best = order.overallPrice > 0 ? order.overallPrice : 0;
                bede2 = order.roundToPrice < 0 ? Math.Abs(order.roundToPrice) : 0;
                best2 = order.roundToPrice > 0 ? order.roundToPrice : 0;
                bede3 = order.overallDiscount < 0 ? Math.Abs(order.overallDiscount) : 0;
                best3 = order.overallDiscount > 0 ? order.overallDiscount : 0;
            }

            // The person and the entry date of the passed order head the transaction.
            personClass person = order.person;
            DateTime date = order.entryDate;

            transactionSanadClass tsc = new transactionSanadClass();
            // The header's refID is this instance's ID. A returned header id of 0 stops the method
            // before any list row is written.
            int tID = tsc.insert(person.ID, ID, utils_class.refTypeEnum.factorOrder, "سفارش شماره " + ID.ToString() + " - " + (isVirayeshi ? "ویرایشی" : ""), date, 0, false);
            if (tID == 0)
                throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");

            #region sarfasl

            string s = "";
            switch (order.orderType)
            {
                case orderTypeEnum.sell: s = defaultSarfasl.sarfaslCode(sarfasls.foroosh); break;
                case orderTypeEnum.bargashtSell: s = defaultSarfasl.sarfaslCode(sarfasls.bargashtAzForoosh); break;
                case orderTypeEnum.buy: s = defaultSarfasl.sarfaslCode(sarfasls.kharid); break;
                case orderTypeEnum.bargashtBuy: s = defaultSarfasl.sarfaslCode(sarfasls.bargashtAzKharid); break;
            }
            string c_rond = defaultSarfasl.sarfaslCode(sarfasls.rond);
            // Discounts on sell and bargashtBuy orders go to takhfifat_hazine, and those on every
            // other type to takhfifat_daramad.
            string c_takhfifFactorForoosh = defaultSarfasl.sarfaslCode((order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy) ?
                                                sarfasls.takhfifat_hazine : sarfasls.takhfifat_daramad);

            // The account rows are loaded by code so that their col, moein and tafzili codes can
            // fill each list row.
            sarfaslClass cc_s = new sarfaslClass();
            cc_s.selectBySarfaslCode(s, false);
            sarfaslClass cc_rond = new sarfaslClass();
            cc_rond.selectBySarfaslCode(c_rond, false);
            sarfaslClass cc_takhfifFactorForoosh = new sarfaslClass();
            cc_takhfifFactorForoosh.selectBySarfaslCode(c_takhfifFactorForoosh, false);

            #endregion

            if (isVirayeshi)
            {
                transactionSanad_listClass tslc = new transactionSanad_listClass();
                tslc.openConnection();
                // Earlier list rows with this ID and refType factorOrder stay in the table, but
                // each one gets notConsider set to true.
                List<transactionSanad_listClass> lstTslc = tslc.getList(tslc.selectRelToRefID(ID, refTypeEnum.factorOrder), int.MaxValue, 0, null, false, 1);
                tslc.closeConnection();

                foreach (var var in lstTslc)
                {
                    var.updateColumn(var.ID, transactionSanad_listEnum.notConsider.ToString(), true);
                }
            }

            transactionSanad_listClass tslc1 = new transactionSanad_listClass();
            // Type account row: the first amount is the sum of all three first-column parts and
            // the second the sum of all three second-column parts.
            int sl1 = tslc1.insert(tID, cc_s.COL_CODE, cc_s.MOEIN_CODE, cc_s.TAFZILI_CODE, s,
                                                bede + bede2 + bede3, best + best2 + best3, ID, utils_class.refTypeEnum.factorOrder,
                                                person.NAME + " - " + order.ORDER_TYPE_STRING + " شماره " + ID, financeType.other, false, false);
            transactionSanad_listClass tslc2 = new transactionSanad_listClass();
            // Person row: the order amounts are passed in swapped order, which balances the type
            // account row.
            int sl2 = tslc2.insert(tID, person.SARFASL.COL_CODE, person.SARFASL.MOEIN_CODE, person.SARFASL.TAFZILI_CODE, person.SARFASL.SARFASL_CODE
                                                                        , best, bede, ID, utils_class.refTypeEnum.factorOrder,
                                                                        " فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID, financeType.other, false, false);
            transactionSanad_listClass tslc3 = new transactionSanad_listClass();
            int sl3 = tslc3.insert(tID, cc_rond.COL_CODE, cc_rond.MOEIN_CODE, cc_rond.TAFZILI_CODE, cc_rond.SARFASL_CODE,
                                                best2, bede2, ID, utils_class.refTypeEnum.factorOrder,
                                                " گردنمودن فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID, financeType.other, false, false);
            transactionSanad_listClass tslc4 = new transactionSanad_listClass();
            int sl4 = tslc4.insert(tID, cc_takhfifFactorForoosh.COL_CODE, cc_takhfifFactorForoosh.MOEIN_CODE, cc_takhfifFactorForoosh.TAFZILI_CODE, cc_takhfifFactorForoosh.SARFASL_CODE,
                                                best3, bede3, ID, utils_class.refTypeEnum.factorOrder,
                                                " تخفیف بابت فاکتور شماره " + ID, financeType.other, false, false);

            return tID;
        }

        /// <summary>
        /// Deep copy through initSlow. The copy uses the default connection string, not the
        /// source's, because it is built with the parameterless constructor.
        /// </summary>
        public orderClass Clone()
        {
            orderClass oc = new orderClass();
            oc.initSlow(this);
            return oc;
        }

        /// <summary>
        /// Marks the order settled, with tasvye true and tasvyeType Circular, when its remaining
        /// balance is 0 or less, and unsettled, with false and -1, otherwise; it returns the
        /// settled flag. A remain of 0 or -20 settles the order and 250 does not. -1 as
        /// _orderRemain means fetch the balance with getOrderRemain, so a real balance of -1 cannot
        /// be passed in. Errors are logged and rethrown.
        /// </summary>
        public bool UpdateTasvye(int _orderID, decimal _orderRemain = -1)
        {
            try
            {
                decimal orderRemain = _orderRemain;
                if (_orderRemain == -1)
                    orderRemain = transactionSanadClass.NewEmptyClass.getOrderRemain(_orderID, false, false);
                if (orderRemain <= 0)
                {
                    /// تسویه
                    NewEmptyClass.updateColumn(_orderID, orderEnum.tasvye.ToString(), true, false, false, false);
                    NewEmptyClass.updateColumn(_orderID, orderEnum.tasvyeType.ToString(), (int)TasvyeTypeEnum.Circular, false, false, false);
                    return true;
                }
                else
                {
                    NewEmptyClass.updateColumn(_orderID, orderEnum.tasvye.ToString(), false, false, false, false);
                    NewEmptyClass.updateColumn(_orderID, orderEnum.tasvyeType.ToString(), -1, false, false, false);
                    return false;
                }

            }
            catch (Exception e)
            {
                errorHandler.writeError(utils_class.classEnum.orderClass, subErrors.UpdateTasvye, e);
                throw e;
            }
        }
        #endregion

        #region properties
        public int ID { get => id; set => id = value; }
        public string FACTOR_ID { get => factorID; set => factorID = value; }
        public orderTypeEnum ORDER_TYPE { get => orderType; set => orderType = value; }
        /// <summary>
        /// A new orderTypeEnumManager and its list are built on every read.
        /// </summary>
        public string ORDER_TYPE_STRING { get => new orderTypeEnumManager().getName(ORDER_TYPE, new orderTypeEnumManager().getList()); }
        /// <summary>
        /// Puts one of two fixed labels, chosen by IS_PISH_FACTOR, before the type name.
        /// </summary>
        public string ORDER_TYPE_STRING_2 { get => (IS_PISH_FACTOR ? "پیش فاکتور " : "فاکتور ") + new orderTypeEnumManager().getName(ORDER_TYPE, new orderTypeEnumManager().getList()); }
        public bool IS_PISH_FACTOR { get => IsPishFactor; set => IsPishFactor = value; }
        public string CAPTION { get => caption; set => caption = value; }
        public DateTime ENTRY_DATE { get => entryDate; set => entryDate = value; }
        /// <summary>
        /// Converted on every read with tools.miladiToShamsiString; FARSI_FACTOR_DATE differs from
        /// the entry and modify dates only in its last flag.
        /// </summary>
        public string FARSI_ENTRY_DATE { get => tools.miladiToShamsiString(ENTRY_DATE, false, true, false); }
        public DateTime MODIFY_DATE { get => modifyDate; set => modifyDate = value; }
        public string FARSI_MODIFY_DATE { get => tools.miladiToShamsiString(MODIFY_DATE, false, true, false); }
        public DateTime FACTOR_DATE { get => factorDate; set => factorDate = value; }
        public string FARSI_FACTOR_DATE { get => tools.miladiToShamsiString(FACTOR_DATE, false, true, true); }
        public int PERSON_ID { get => personID; set => personID = value; }
        public string EXHIBITIVAE_NAME { get => exhibitiveName; set => exhibitiveName = value; }
        /// <summary>
        /// Reading PERSON has a side effect. When the formatted ORDER_PERSON_TEL is a mobile number
        /// and person.MOBILES has no entry with that number, a new PersonSMSMobilesClass with id -1
        /// for this personID is appended. Repeated reads add it only once, and the getter itself
        /// does not save it.
        /// </summary>
        public personClass PERSON
        {
            get
            {
                if (ORDER_PERSON_TEL.IS_MobileNumber())
                {
                    if (person != null)
                    {
                        if (person.MOBILES != null)
                        {
                            if (person.MOBILES.Where(x => x.MOBILE == ORDER_PERSON_TEL).ToList().Count == 0)
                                person.MOBILES.Add(new PersonSMSMobilesClass(-1, ORDER_PERSON_TEL, personID, true));
                        }
                    }
                }
                return person;
            }
            set => person = value;
        }
        /// <summary>
        /// These read the field directly, not through PERSON, so they skip the mobile side effect
        /// and need person to be non-null.
        /// </summary>
        public string PERSON_NAME { get => person.NAME; }
        public string PERSON_COMPANY_NAME { get => person.COMPANY_NAME; }
        public string PERSON_TEL { get => person.FIXED_TEL; }
        public string DESCRIPTION { get => description; set => description = value; }
        public DateTime OVERALL_DELIVERY_DATE { get => overallDeliveryDate; set => overallDeliveryDate = value; }
        public string FA_OVERALL_DELIVERY_DATE { get => tools.miladiToShamsiString(overallDeliveryDate, false, true, false); }
        public string DELIVERY_ADDRESS { get => deliveryAddress; set => deliveryAddress = value; }
        public bool TRANSFEREE_It_SELF { get => transfeeItSelf; set => transfeeItSelf = value; }
        public string TRANSFEREE_NAME { get => transfereeName; set => transfereeName = value; }
        public string TRANSFEREE_TEL { get => transfereeTel; set => transfereeTel = value; }
        public string TRANSFEREE_DETAILS { get => transfereeDetails; set => transfereeDetails = value; }
        public decimal TAX_PERCENT { get => taxPercent; set => taxPercent = value; }
        public bool IS_DELETED { get => isDeleted; set => isDeleted = value; }
        public int USER_ID { get => userID; set => userID = value; }
        public usersClass USER { get => user; set => user = value; }
        /// <summary>
        /// Reads the user loaded by InitializeVariables; it is empty until a select or initSlow
        /// fills it.
        /// </summary>
        public string USER_NAME { get => user.NAME; }
        public decimal OVERALL_TAX_PRICE { get => overallTaxPrice; set => overallTaxPrice = value; }
        public decimal EZAFAT_PRICE { get => ezafatPrice; set => ezafatPrice = value; }
        public decimal OVERALL_ITEMS_PPRICES { get => overallItemsPrices; set => overallItemsPrices = value; }
        public decimal ROUNDTO_PRICE { get => roundToPrice; set => roundToPrice = value; }
        public decimal OVERALL_ORDER_SERVICES_PRICE { get => overallOrderServicesPrice; set => overallOrderServicesPrice = value; }
        public decimal OVERALL_DISCOUNT { get => overallDiscount; set => overallDiscount = value; }
        public decimal OVERALL_PRICE { get => overallPrice; set => overallPrice = value; }
        public int ACC_YEAR_ID { get => accYearID; set => accYearID = value; }
        public List<orderItemsClass> ORDER_ITEMS { get => orderItems; set => orderItems = value; }
        public List<orderKeyWordClass> ORDER_KEY_WORDS { get => orderKeyWords; set => orderKeyWords = value; }
        public List<orderItemServicesClass> ORDER_SERVICES { get => orderServices; set => orderServices = value; }
        public orderStatusEnum STATUS { get => status; set => status = value; }
        /// <summary>
        /// Built the same way as ORDER_TYPE_STRING, with a new manager and list on every read.
        /// </summary>
        public string ORDER_STATUS_STRING { get => new orderStatusEnumManager().getName(STATUS, new orderStatusEnumManager().getList()); }
        /// <summary>
        /// Holds the transaction balance computed at load time; it is not refreshed when payments
        /// change later.
        /// </summary>
        public decimal REMAIN_ACCOUNT { get => remainAccount; set => remainAccount = value; }
        public int PRICE_ROUND_UNTIL { get => priceRoundUntil; set => priceRoundUntil = value; }
        public decimal PERSON_REMAIN_ACCOUNT { get => personRemainAccount; set => personRemainAccount = value; }
        public int LAST_PROCESS_ID { get => lastProcessID; set => lastProcessID = value; }
        public processesClass PROCESS { get => process; set => process = value; }
        /// <summary>
        /// Shows the process loaded by the last select, not LAST_PROCESS_ID if that was changed in
        /// memory since.
        /// </summary>
        public string LAST_PROCESS_NAME { get => process.NAME; }
        public int ACCEPT_TYPE { get => acceptType; set => acceptType = value; }
        public idNameTableClass ACCEPT_TYPE_CLASS { get => acceptTypeClass; set => acceptTypeClass = value; }
        public string ACCEPT_TYPE_NAME { get => ACCEPT_TYPE_CLASS.NAME; }
        public int DELIVERY_TYPE { get => deliveryType; set => deliveryType = value; }
        public idNameTableClass DELIVERY_TYPE_CLASS { get => deliveryTypeClass; set => deliveryTypeClass = value; }
        public string DELIVERY_TYPE_NAME { get => DELIVERY_TYPE_CLASS.NAME; }
        public decimal DISCOUNT_PERCENT { get => discountPercent; set => discountPercent = value; }
        public int PRINT_COUNT { get => printCount; set => printCount = value; }
        public decimal VAT_PERCENT { get => vatPercent; set => vatPercent = value; }
        public decimal OVERALL_VAT_PRICE { get => overallVATPrice; set => overallVATPrice = value; }
        /// <summary>
        /// Reflects only the order-level services loaded by initSlow or InitializeVariables.
        /// </summary>
        public bool HAVE_OVERALL_SERVICES { get => haveOverallServices; set => haveOverallServices = value; }
        public bool IS_ONLINE { get => isOnline; set => isOnline = value; }
        public long TRACKING_CODE { get => trackingCode; set => trackingCode = value; }
        public bool FACTOR_HANDED_OVER_TO_PERSON { get => factorHandedOverToPerson; set => factorHandedOverToPerson = value; }
        public bool IS_ACCEPT { get => isAccept; set => isAccept = value; }

        /// <summary>
        /// 1 فروشی 2 خریدی
        /// </summary>
        public int SellOrBuy { get => ORDER_TYPE == orderTypeEnum.sell || ORDER_TYPE == orderTypeEnum.bargashtSell ? 1 : 2; }

        public decimal NEW_VAT_PERCENT { get => newVatPercent; set => newVatPercent = value; }

        public decimal OVERALL_NEW_VAT_PRICE { get => overallNewVatPrice; set => overallNewVatPrice = value; }

        public decimal AVAREZ_PERCENT { get => avarezPercent; set => avarezPercent = value; }

        public decimal OVERALL_AVAREZ_PRICE { get => overallAvarezPrice; set => overallAvarezPrice = value; }
        public bool CONSIDER_BUY_TAX_AS_HAZINE { get => considerBuyTaxAsHazine; set => considerBuyTaxAsHazine = value; }
        /// <summary>
        /// The getter returns orderPersonTel through GetTelephonFormat while the setter stores the
        /// value as given, so a value read back may differ from the one set.
        /// </summary>
        public string ORDER_PERSON_TEL { get => orderPersonTel.GetTelephonFormat(); set => orderPersonTel = value; }
        public TelegramStatusEnum TELEGRAM_STATUS { get => TelegramStatus; set => TelegramStatus = value; }
        public bool IS_TELEGRAM { get => isTelegram; set => isTelegram = value; }
        /// <summary>
        /// Purchases and sale returns price at buy price. Purchase returns and sales price at sell
        /// price. All other types give UnKnown.
        /// </summary>
        public PriceTypeEnum PriceTypeByOrderType { get => ORDER_TYPE == orderTypeEnum.buy || ORDER_TYPE == orderTypeEnum.bargashtSell ? PriceTypeEnum.BuyPrice : ORDER_TYPE == orderTypeEnum.bargashtBuy || ORDER_TYPE == orderTypeEnum.sell ? PriceTypeEnum.SellPrice : PriceTypeEnum.UnKnown; }
        /// <summary>
        /// Defaults to true until a row supplies the IsSync column.
        /// </summary>
        public bool IS_SYNC { get => IsSync; set => IsSync = value; }
        public bool IS_TEMP { get => isTemp; set => isTemp = value; }
        /// <summary>
        /// Every read returns a new instance on the default connection; UpdateTasvye uses it so its
        /// updates do not depend on this instance's fields.
        /// </summary>
        public static orderClass NewEmptyClass { get => new orderClass(); }
        /// <summary>
        /// Written by UpdateTasvye through updateColumn; setting it here changes only the in-memory
        /// value.
        /// </summary>
        public bool TASVYE { get => tasvye; set => tasvye = value; }
        public TasvyeTypeEnum TASVYE_TYPE { get => tasvyeType; set => tasvyeType = value; }
        #endregion
    }
}
