/*
 * Loads, holds and saves one row of the OrderItemLithographyNew table, along with the order, order
 * item, lithography and zink records it refers to. Rows come in through InitializeVariables, which
 * both select and getList call on a SqlDataReader, or are copied from another instance or from an
 * OffsetDataSet row. They go out to dataset rows through initRowByClass and to the database
 * through insert, update and the single-column helpers. Every SQL method uses the connection con
 * and the openConnection/closeConnection pair inherited from mainDataBase, and InitializeVariables
 * hands that same con to the nested objects before they load. Failures are logged through
 * errorHandler and returned as -1, false, null or a partial list, except in the two initClassByRow
 * methods, which log and rethrow.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using mChapyar.utils_class;
using mChapyar.database_classes;
using BELNOREL.TypeExtension;
using BELNOREL;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Unit and overall amounts are held side by side (vahedPrice/overallPrice,
    /// vahedBuyPrice/overallBuyPrice, vahedPrintPrice/overallPrintPrice,
    /// printBuyPrice/printOverallBuyPrice). No member of this class computes one from the other, so
    /// callers of insert and update must pass values that already agree.
    /// </summary>
    public class OrderItemLithographyNewClass : mainDataBase
    {
        public priceGroupClass _t_printPriceGroup { get; set; } = new priceGroupClass(); 
        public priceGroupClass _t_zinkPriceGroup { get; set; } = new priceGroupClass();
        /// <summary>
        /// -1 marks an instance that holds no stored row; InitializeVariables sets it back to -1
        /// when the reader is empty.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// orderID and orderItemID are the keys InitializeVariables uses, right after reading them,
        /// to load order and orderItem when details are requested.
        /// </summary>
        private int orderID ;
        private int orderItemID ;
        private string orderItemCaption ;
        /// <summary>
        /// lithographyID is the key every lithography.select call in this class uses, so it must be
        /// set before those calls run.
        /// </summary>
        private int lithographyID ;
        private string lithographyName ;
        /// <summary>
        /// Stored as an int column: insert, update and initRowByClass cast it to int, and
        /// InitializeVariables and initClassByRow cast it back with no range check. An int with no
        /// named member therefore still yields an enum value holding that number.
        /// </summary>
        private ZinkPreparationTypeEnum zinkPreparationType ;
        private decimal width ;
        private decimal height ;
        private string description ;
        /// <summary>
        /// qty and tiraj are decimal here but float in OffsetDataSet rows, so a round trip through
        /// initRowByClass and initClassByRow_Full can change them.
        /// </summary>
        private decimal qty ;
        private decimal tiraj ;
        private decimal vahedPrice ;
        private decimal overallPrice ;
        private bool havePartner ;
        private int partnerID ;
        private decimal vahedBuyPrice ;
        private decimal overallBuyPrice ;
        private decimal vahedPrintPrice ;
        private decimal overallPrintPrice ;
        private bool printHavePartner;
        private int printPartnerID;
        private decimal printBuyPrice ;
        private decimal printOverallBuyPrice ;
        /// <summary>
        /// entryDate is written only by insert, from the server clock, and update leaves that
        /// column alone. update, updateColumn and updateColumnRelateToColumn all set modifyDate
        /// from the server clock.
        /// </summary>
        private DateTime entryDate ;
        private DateTime modifyDate ;
        /// <summary>
        /// The two discount percents become float in a dataset row while the two discount amounts
        /// stay decimal; initClassByRow_Full reads none of the four back from a row.
        /// </summary>
        private decimal zinkDiscountPercent ;
        private decimal zinkDiscount ;
        private decimal printDiscountPercent ;
        private decimal printDiscount ;

        /// <summary>
        /// The four related objects start as empty instances rather than null. InitializeVariables
        /// always fills lithography but fills order, orderItem and _relatedZinks only when details
        /// are requested; Clone calls Clone on all four and iterates the list.
        /// </summary>
        private LithographyClass lithography = new LithographyClass();
        private orderItemsClass orderItem = new orderItemsClass();
        private orderClass order = new orderClass();
        private List<ZinkClass> _relatedZinks = new List<ZinkClass>();
        // enum
        public enum LithographyPrintTypeEnum
        {
            Zink,Print
        }
        // variables getter and setters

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
		public int ORDER_ITEM_ID
        {
            get { return orderItemID; }
            set { orderItemID = value; }
        }
		public string ORDER_ITEM_CAPTION
        {
            get { return orderItemCaption; }
            set { orderItemCaption = value; }
        }
		public int LITHOGRAPHY_ID
        {
            get { return lithographyID; }
            set { lithographyID = value; }
        }
		public string LITHOGRAPHY_NAME
        {
            get { return lithographyName; }
            set { lithographyName = value; }
        }
		public ZinkPreparationTypeEnum ZINK_PREPARATION_TYPE
        {
            get { return zinkPreparationType; }
            set { zinkPreparationType = value; }
        }
		public decimal WIDTH
        {
            get { return width; }
            set { width = value; }
        }
		public decimal HEIGHT
        {
            get { return height; }
            set { height = value; }
        }
		public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
		public decimal QTY
        {
            get { return qty; }
            set { qty = value; }
        }
		public decimal TIRAJ
        {
            get { return tiraj; }
            set { tiraj = value; }
        }
		public decimal VAHED_PRICE
        {
            get { return vahedPrice; }
            set { vahedPrice = value; }
        }
		public decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }
		public bool HAVE_PARTNER
        {
            get { return havePartner; }
            set { havePartner = value; }
        }
		public int PARTNER_ID
        {
            get { return partnerID; }
            set { partnerID = value; }
        }
		public decimal VAHED_BUY_PRICE
        {
            get { return vahedBuyPrice; }
            set { vahedBuyPrice = value; }
        }
		public decimal OVERALL_BUY_PRICE
        {
            get { return overallBuyPrice; }
            set { overallBuyPrice = value; }
        }
		public decimal VAHED_PRINT_PRICE
        {
            get { return vahedPrintPrice; }
            set { vahedPrintPrice = value; }
        }
		public decimal OVERALL_PRINT_PRICE
        {
            get { return overallPrintPrice; }
            set { overallPrintPrice = value; }
        }
		public bool PRINT_HAVE_PARTNER
        {
            get { return printHavePartner; }
            set { printHavePartner = value; }
        }
		public int PRINT_PARTNER_ID
        {
            get { return printPartnerID; }
            set { printPartnerID = value; }
        }
		public decimal PRINT_BUY_PRICE
        {
            get { return printBuyPrice; }
            set { printBuyPrice = value; }
        }
		public decimal PRINT_OVERALL_BUY_PRICE
        {
            get { return printOverallBuyPrice; }
            set { printOverallBuyPrice = value; }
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
        public decimal ZINK_DISCOUNT_PERCENT
        {
            get { return zinkDiscountPercent; }
            set { zinkDiscountPercent = value; }
        }
        public decimal ZINK_DISCOUNT
        {
            get { return zinkDiscount; }
            set { zinkDiscount = value; }
        }
		public decimal PRINT_DISCOUNT_PERCENT
        {
            get { return printDiscountPercent; }
            set { printDiscountPercent = value; }
        }
		public decimal PRINT_DISCOUNT
        {
            get { return printDiscount; }
            set { printDiscount = value; }
        }
        /// <summary>
        /// The setter stores the caller's list itself, so later changes to that list show up here;
        /// only Clone makes an independent copy of the zinks.
        /// </summary>
        public List<ZinkClass> RelatedZinks
        {
            get
            {
                return _relatedZinks;
            }

            set
            {
                _relatedZinks = value;
            }
        }
        public string ZinkDetail_String
        {
            get
            {
                // Passes the lithography name and the description, in that order, to
                // StringExtension.Join with the separator " - "; how a null or empty part is
                // treated is decided by that helper.
                string str = StringExtension.Join(" - ", new object[] { LITHOGRAPHY_NAME, DESCRIPTION });
                return str;
            }
        }

		public orderClass ORDER
        {
            get { return order; }
            set { order=value; }
        }
		public LithographyClass LITHOGRAPHY
        {
            get { return lithography; }
            set { lithography=value; }
        }
        /// <summary>
        /// Not read from the database, not written by insert or update, and not copied by init or
        /// the initClassByRow methods; only the MemberwiseClone in Clone carries its value to
        /// another instance.
        /// </summary>
        public LithographyPrintTypeEnum lithograhyPrintType { get; set; }
        public orderItemsClass ORDER_ITEM
        {
            get { return orderItem; }
            set { orderItem=value; }
        }
        /// <summary>
        /// Leaves every field at its initializer (id -1, empty related objects) and touches no
        /// database; select or InitializeVariables fills it afterwards.
        /// </summary>
        public OrderItemLithographyNewClass()
        {
        }

        /// <summary>
        /// Fills this instance from the reader's current row and returns true, or clears it and
        /// returns false when the reader has no rows. On an exception it also returns false. With
        /// isSingle true it calls Read itself, as select does for its one-row query. With isSingle
        /// false the caller must already have advanced the reader, as getList does inside its while
        /// loop. _initDetails decides whether order, order item and zinks are loaded too.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                // HasRows describes the whole result set, not the current row, so in getList it
                // stays true on every pass of the loop.
                if (sdr.HasRows)
                {
                    // The result of Read is not checked here; HasRows has just shown there is at
                    // least one row to read.
                    if (isSingle)
                        sdr.Read();
				    // Each column is found by the name of the matching OrderItemLithographyNewEnum
				    // member, so those member names must match the result's column names. The
				    // casts are unboxing conversions: the helper must return exactly the cast
				    // type, or the InvalidCastException lands in the catch below.
				    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.id.ToString(), -1);
				    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.orderID.ToString(), -1);
				    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.orderItemID.ToString(), -1);
				    orderItemCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.orderItemCaption.ToString(), -1);
				    lithographyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.lithographyID.ToString(), -1);
				    lithographyName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.lithographyName.ToString(), -1);
				    zinkPreparationType = (ZinkPreparationTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.zinkPreparationType.ToString(), -1);
				    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.width.ToString(), -1);
				    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.height.ToString(), -1);
				    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.description.ToString(), -1);
				    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.qty.ToString(), -1);
				    tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.tiraj.ToString(), -1);
				    vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedPrice.ToString(), -1);
				    overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallPrice.ToString(), -1);
				    havePartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemLithographyNewEnum.havePartner.ToString(), -1);
				    partnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.partnerID.ToString(), -1);
				    vahedBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedBuyPrice.ToString(), -1);
				    overallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallBuyPrice.ToString(), -1);
				    vahedPrintPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedPrintPrice.ToString(), -1);
				    overallPrintPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallPrintPrice.ToString(), -1);
				    printHavePartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemLithographyNewEnum.printHavePartner.ToString(), -1);
				    printPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.printPartnerID.ToString(), -1);
				    printBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printBuyPrice.ToString(), -1);
				    printOverallBuyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printOverallBuyPrice.ToString(), -1);
				    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, OrderItemLithographyNewEnum.entryDate.ToString(), -1);
				    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, OrderItemLithographyNewEnum.modifyDate.ToString(), -1);
                    zinkDiscountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.zinkDiscountPercent.ToString(), -1);
                    zinkDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.zinkDiscount.ToString(), -1);
				    printDiscountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printDiscountPercent.ToString(), -1);
				    printDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printDiscount.ToString(), -1);
                    // The nested loads come after every column is read because they use ID,
                    // ORDER_ID and ORDER_ITEM_ID, which are filled just above. Each nested object
                    // is given this instance's con before its query.
                    if (_initDetails)
                    {
                        ZinkClass zinks = new ZinkClass();
                        zinks.con = this.con;
                        zinks.openConnection();
                        // The zink list is replaced, not merged, with the result for this row's
                        // ID.
                        _relatedZinks = zinks.getList(zinks.SelectByOrderItemLithographyID(ID));
                        order.con = this.con;
                        order.select(ORDER_ID, false, true);
                        orderItem.con = this.con;
                        orderItem.select(ORDER_ITEM_ID, false, false);
                    }
                    // The lithography is loaded whether or not details are requested. getList with
                    // _initDetail false therefore still runs one lithography select per row; for
                    // example, 40 rows give 40 extra queries.
                    lithography.con = this.con;
                    lithography.select(LITHOGRAPHY_ID, true, true);
                    return true;
                }
                else //za null geriftan dar sorati ke hic satri az data shobie peyda nashode bashad
                {
				    // Every field and related object is reset, so an instance reused for a lookup
				    // that finds nothing keeps no values from an earlier row, and its id returns
				    // to -1.
				    id = -1;
				    orderID = 0;
				    orderItemID = 0;
				    orderItemCaption = null;
				    lithographyID = 0;
				    lithographyName = null;
				    zinkPreparationType = ZinkPreparationTypeEnum.UnKnown;
				    width = 0;
				    height = 0;
				    description = null;
				    qty = 0;
				    tiraj = 0;
				    vahedPrice = 0;
				    overallPrice = 0;
				    havePartner = false;
				    partnerID = 0;
				    vahedBuyPrice = 0;
				    overallBuyPrice = 0;
				    vahedPrintPrice = 0;
				    overallPrintPrice = 0;
				    printHavePartner = false;
				    printPartnerID = 0;
				    printBuyPrice = 0;
				    printOverallBuyPrice = 0;
				    entryDate = new DateTime();
				    modifyDate = new DateTime();
				    zinkDiscountPercent = 0;
				    zinkDiscount = 0;
				    printDiscountPercent = 0;
				    printDiscount = 0;
                    _relatedZinks = new List<ZinkClass>();
                    order = new orderClass();
                    lithography = new LithographyClass();
                    orderItem = new orderItemsClass();
                    return false;
                }
            }
            catch (Exception exc)
            {
                // Columns assigned before the failing one keep their new values, so after a false
                // return from here the instance can hold a mix of old and new data.
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.initializeVariables, exc);
                return false;
            }
        }

        /// <summary>
        /// Copies all thirty column values from the arguments, then loads the lithography for
        /// _lithographyID. No con is assigned to lithography here, so that select runs on whatever
        /// connection a new LithographyClass carries. order, orderItem and the zink list stay
        /// empty.
        /// </summary>
        public OrderItemLithographyNewClass(
            int _id,
            int _orderID,
            int _orderItemID,
            string _orderItemCaption,
            int _lithographyID,
            string _lithographyName,
            ZinkPreparationTypeEnum _zinkPreparationType,
            decimal _width,
            decimal _height,
            string _description,
            decimal _qty,
            decimal _tiraj,
            decimal _vahedPrice,
            decimal _overallPrice,
            bool _havePartner,
            int _partnerID,
            decimal _vahedBuyPrice,
            decimal _overallBuyPrice,
            decimal _vahedPrintPrice,
            decimal _overallPrintPrice,
            bool _printHavePartner,
            int _printPartnerID,
            decimal _printBuyPrice,
            decimal _printOverallBuyPrice,
            DateTime _entryDate,
            DateTime _modifyDate,
            decimal _zinkDiscountPercent,
            decimal _zinkDiscount,
            decimal _printDiscountPercent,
            decimal _printDiscount
        )
        {
			id = _id;
			orderID = _orderID;
			orderItemID = _orderItemID;
			orderItemCaption = _orderItemCaption;
			lithographyID = _lithographyID;
			lithographyName = _lithographyName;
			zinkPreparationType = _zinkPreparationType;
			width = _width;
			height = _height;
			description = _description;
			qty = _qty;
			tiraj = _tiraj;
			vahedPrice = _vahedPrice;
			overallPrice = _overallPrice;
			havePartner = _havePartner;
			partnerID = _partnerID;
			vahedBuyPrice = _vahedBuyPrice;
			overallBuyPrice = _overallBuyPrice;
			vahedPrintPrice = _vahedPrintPrice;
			overallPrintPrice = _overallPrintPrice;
			printHavePartner = _printHavePartner;
			printPartnerID = _printPartnerID;
			printBuyPrice = _printBuyPrice;
			printOverallBuyPrice = _printOverallBuyPrice;
			entryDate = _entryDate;
            modifyDate = _modifyDate;
            zinkDiscountPercent = _zinkDiscountPercent;
            zinkDiscount = _zinkDiscount;
			printDiscountPercent = _printDiscountPercent;
			printDiscount = _printDiscount;
            lithography.select(lithographyID, true, false);

        }
        /// <summary>
        /// Builds one new instance per row by calling InitializeVariables with isSingle false,
        /// since the while loop has already moved the reader. An empty reader gives an empty list,
        /// and on an exception the rows built so far are returned. The reader is not closed here,
        /// so the caller still owns it.
        /// </summary>
        public List<OrderItemLithographyNewClass> getList(SqlDataReader sdr, bool _initDetail = true)
        {
            List<OrderItemLithographyNewClass> objList = new List<OrderItemLithographyNewClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        OrderItemLithographyNewClass OrderItemLithographyNewC = new OrderItemLithographyNewClass();
                        OrderItemLithographyNewC.InitializeVariables(sdr, false, _initDetail);
                        objList.Add(OrderItemLithographyNewC);
                    }
                }
                return objList;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.getList, exc);
                return objList;
            }
        }

        /// <summary>
        /// Copies every column field from the other instance, including its id, then reloads the
        /// lithography by the copied lithographyID instead of sharing the source's object. order,
        /// orderItem, the zink list, lithograhyPrintType and the two price groups are not copied.
        /// </summary>
        public void init(OrderItemLithographyNewClass OrderItemLithographyNewC)
        {
				id = OrderItemLithographyNewC.id;
				orderID = OrderItemLithographyNewC.orderID;
				orderItemID = OrderItemLithographyNewC.orderItemID;
				orderItemCaption = OrderItemLithographyNewC.orderItemCaption;
				lithographyID = OrderItemLithographyNewC.lithographyID;
				lithographyName = OrderItemLithographyNewC.lithographyName;
				zinkPreparationType = OrderItemLithographyNewC.zinkPreparationType;
				width = OrderItemLithographyNewC.width;
				height = OrderItemLithographyNewC.height;
				description = OrderItemLithographyNewC.description;
				qty = OrderItemLithographyNewC.qty;
				tiraj = OrderItemLithographyNewC.tiraj;
				vahedPrice = OrderItemLithographyNewC.vahedPrice;
				overallPrice = OrderItemLithographyNewC.overallPrice;
				havePartner = OrderItemLithographyNewC.havePartner;
				partnerID = OrderItemLithographyNewC.partnerID;
				vahedBuyPrice = OrderItemLithographyNewC.vahedBuyPrice;
				overallBuyPrice = OrderItemLithographyNewC.overallBuyPrice;
				vahedPrintPrice = OrderItemLithographyNewC.vahedPrintPrice;
				overallPrintPrice = OrderItemLithographyNewC.overallPrintPrice;
				printHavePartner = OrderItemLithographyNewC.printHavePartner;
				printPartnerID = OrderItemLithographyNewC.printPartnerID;
				printBuyPrice = OrderItemLithographyNewC.printBuyPrice;
				printOverallBuyPrice = OrderItemLithographyNewC.printOverallBuyPrice;
				entryDate = OrderItemLithographyNewC.entryDate;
                modifyDate = OrderItemLithographyNewC.modifyDate;
				zinkDiscountPercent = OrderItemLithographyNewC.zinkDiscountPercent;
				zinkDiscount = OrderItemLithographyNewC.zinkDiscount;
				printDiscountPercent = OrderItemLithographyNewC.printDiscountPercent;
				printDiscount = OrderItemLithographyNewC.printDiscount;
            lithography.select(lithographyID, true, false);
        }
        /// <summary>
        /// Writes every column into the typed dataset row. width, height, qty, tiraj and the two
        /// discount percents are narrowed to float, which holds about seven significant digits: a
        /// qty of 123456789 is stored as 123456792. Prices, buy prices and discount amounts are
        /// assigned as decimal.
        /// </summary>
        public void initRowByClass(OffsetDataSet.OrderItemLithographyNewRow row, OrderItemLithographyNewClass OrderItemLithographyNewC)
        {
				row.id = OrderItemLithographyNewC.id;
				row.orderID = OrderItemLithographyNewC.orderID;
				row.orderItemID = OrderItemLithographyNewC.orderItemID;
				row.orderItemCaption = OrderItemLithographyNewC.orderItemCaption;
				row.lithographyID = OrderItemLithographyNewC.lithographyID;
				row.lithographyName = OrderItemLithographyNewC.lithographyName;
				// The enum goes into the row as its int value, matching what insert and update
				// send.
				row.zinkPreparationType = (int)OrderItemLithographyNewC.zinkPreparationType;
				row.width = (float)OrderItemLithographyNewC.width;
				row.height = (float)OrderItemLithographyNewC.height;
				row.description = OrderItemLithographyNewC.description;
				row.qty = (float)OrderItemLithographyNewC.qty;
				row.tiraj = (float)OrderItemLithographyNewC.tiraj;
				row.vahedPrice = OrderItemLithographyNewC.vahedPrice;
				row.overallPrice = OrderItemLithographyNewC.overallPrice;
				row.havePartner = OrderItemLithographyNewC.havePartner;
				row.partnerID = OrderItemLithographyNewC.partnerID;
				row.vahedBuyPrice = OrderItemLithographyNewC.vahedBuyPrice;
				row.overallBuyPrice = OrderItemLithographyNewC.overallBuyPrice;
				row.vahedPrintPrice = OrderItemLithographyNewC.vahedPrintPrice;
				row.overallPrintPrice = OrderItemLithographyNewC.overallPrintPrice;
				row.printHavePartner = OrderItemLithographyNewC.printHavePartner;
				row.printPartnerID = OrderItemLithographyNewC.printPartnerID;
				row.printBuyPrice = OrderItemLithographyNewC.printBuyPrice;
				row.printOverallBuyPrice = OrderItemLithographyNewC.printOverallBuyPrice;
				row.entryDate = OrderItemLithographyNewC.entryDate;
                row.modifyDate = OrderItemLithographyNewC.modifyDate;
				row.zinkDiscountPercent = (float)OrderItemLithographyNewC.zinkDiscountPercent;
				row.zinkDiscount = OrderItemLithographyNewC.zinkDiscount;
				row.printDiscountPercent = (float)OrderItemLithographyNewC.printDiscountPercent;
				row.printDiscount = OrderItemLithographyNewC.printDiscount;
        }

        /// <summary>
        /// Copies only the ids, lithography name, preparation type, size, description, dates and
        /// caption from the row into the target. The target's quantities, prices, partners and
        /// discounts keep their previous values; initClassByRow_Full covers those.
        /// </summary>
        public void initClassByRow(OrderItemLithographyNewClass OrderItemLithographyNewC, OffsetDataSet.OrderItemLithographyNewRow row)
        {
            try
            {
                    OrderItemLithographyNewC.id = row.id;
                    OrderItemLithographyNewC.orderID = row.orderID;
                    OrderItemLithographyNewC.orderItemID = row.orderItemID;
                    OrderItemLithographyNewC.lithographyID = row.lithographyID;
                    OrderItemLithographyNewC.lithographyName = row.lithographyName;
                    OrderItemLithographyNewC.zinkPreparationType = (ZinkPreparationTypeEnum)row.zinkPreparationType;
                    OrderItemLithographyNewC.width = (decimal)row.width;
                    OrderItemLithographyNewC.height = (decimal)row.height;
                    OrderItemLithographyNewC.description = row.description;
                    OrderItemLithographyNewC.entryDate = row.entryDate;
                    OrderItemLithographyNewC.modifyDate = row.modifyDate;
                    // Reading a typed dataset column that holds DBNull throws
                    // StrongTypingException, so a null caption is skipped here and the target
                    // keeps its previous caption.
                    try
                    {
                        OrderItemLithographyNewC.orderItemCaption = row.orderItemCaption;
                    }
                    catch (Exception)
                    {
                    }
                // Reloads this instance's lithography by this instance's lithographyID; when the
                // target is this same instance, that is the id just copied from the row.
                lithography.select(lithographyID, true, false);
            }
            catch (Exception exc)
            {
                // Unlike the other methods, failures here are logged and then rethrown, so callers
                // see the exception.
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.initClassByRow, exc, false);
                throw exc;
            }
        }
        /// <summary>
        /// Like initClassByRow, but also copies quantities, prices and partner fields. The four
        /// discount fields are not read from the row and keep the target's values. Errors are
        /// logged under the same initClassByRow code and rethrown.
        /// </summary>
        public void initClassByRow_Full(OrderItemLithographyNewClass OrderItemLithographyNewC, OffsetDataSet.OrderItemLithographyNewRow row)
        {
            try
            {
                    OrderItemLithographyNewC.id = row.id;
                    OrderItemLithographyNewC.orderID = row.orderID;
                    OrderItemLithographyNewC.orderItemID = row.orderItemID;
                    OrderItemLithographyNewC.lithographyID = row.lithographyID;
                    OrderItemLithographyNewC.lithographyName = row.lithographyName;
                    OrderItemLithographyNewC.zinkPreparationType = (ZinkPreparationTypeEnum)row.zinkPreparationType;
                    OrderItemLithographyNewC.width = (decimal)row.width;
                    OrderItemLithographyNewC.height = (decimal)row.height;
                    OrderItemLithographyNewC.description = row.description;
                    // qty and tiraj come back from float, so any rounding applied by
                    // initRowByClass stays in the decimal values.
                    OrderItemLithographyNewC.qty = (decimal)row.qty;
                    OrderItemLithographyNewC.tiraj = (decimal)row.tiraj;
                    OrderItemLithographyNewC.vahedPrice = row.vahedPrice;
                    OrderItemLithographyNewC.overallPrice = row.overallPrice;
                    OrderItemLithographyNewC.havePartner = row.havePartner;
                    OrderItemLithographyNewC.partnerID = row.partnerID;
                    OrderItemLithographyNewC.vahedBuyPrice = row.vahedBuyPrice;
                    OrderItemLithographyNewC.overallBuyPrice = row.overallBuyPrice;
                    OrderItemLithographyNewC.vahedPrintPrice = row.vahedPrintPrice;
                    OrderItemLithographyNewC.overallPrintPrice = row.overallPrintPrice;
                    OrderItemLithographyNewC.printHavePartner = row.printHavePartner;
                    OrderItemLithographyNewC.printPartnerID = row.printPartnerID;
                    OrderItemLithographyNewC.printBuyPrice = row.printBuyPrice;
                    OrderItemLithographyNewC.printOverallBuyPrice = row.printOverallBuyPrice;
                    OrderItemLithographyNewC.entryDate = row.entryDate;
                    OrderItemLithographyNewC.modifyDate = row.modifyDate;
                    try
                    {
                        OrderItemLithographyNewC.orderItemCaption = row.orderItemCaption;
                    }
                    catch (Exception)
                    {
                    }
                lithography.select(lithographyID, true, false);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.initClassByRow, exc, false);
                throw exc;
            }
        }
/// <summary>
/// Loads the row with the given id into this instance through InitializeVariables with default
/// arguments. The order, order item, zinks and lithography are therefore loaded as well, all before
/// the finally block closes the connection. Returns false when no row has that id or on an error.
/// </summary>
public bool select(int _id)
        {
            try
            {
                string strSql = "SELECT * FROM OrderItemLithographyNew WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.selectWithUniqueColumn, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }    
/// <summary>
/// Returns an open reader over the table, filtered by one column when columnName is given, to be
/// passed to getList. It does not call openConnection, so con must already be open; otherwise
/// ExecuteReader fails and null is returned. Null is also returned, before any SQL, when columnName
/// matches no OrderItemLithographyNewEnum name.
/// </summary>
public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "",string groupByColumn = "")
        {
            try
            {
                // Matching is case-insensitive: "LITHOGRAPHYID" passes because it equals
                // "lithographyID" once both are lowered, and the caller's own spelling goes into
                // the SQL.
                if (columnName != "" && Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                // WHERE 1=1 lets the optional filter be appended with AND; the filter value
                // travels as the @cn parameter, and only the column name becomes part of the text.
                string strSql =
                    "SELECT * FROM OrderItemLithographyNew WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(strSql, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // The reader stays open on con and is handed to the caller, who reads and closes
                // it.
                SqlDataReader dr = cmd.ExecuteReader();
                return dr;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.selectRelToColumn, exc);
                return null;
            }
        }
        /// <summary>
        /// Inserts a new row and returns its id, or -1 when the id comes back null or the insert
        /// fails. entryDate and modifyDate are not parameters of this method; both are taken from
        /// the server clock helper.
        /// </summary>
        public int insert(
            int _orderID ,
            int _orderItemID ,
            string _orderItemCaption,
            int _lithographyID ,
            string _lithographyName ,
            ZinkPreparationTypeEnum _zinkPreparationType,
            decimal _width,
            decimal _height,
            string _description,
            decimal _qty,
            decimal _tiraj,
            decimal _vahedPrice ,
            decimal _overallPrice ,
            bool _havePartner ,
            int _partnerID ,
            decimal _vahedBuyPrice ,
            decimal _overallBuyPrice ,
            decimal _vahedPrintPrice ,
            decimal _overallPrintPrice ,
            bool _printHavePartner ,
            int _printPartnerID ,
            decimal _printBuyPrice ,
            decimal _printOverallBuyPrice ,
            decimal _zinkDiscountPercent ,
            decimal _zinkDiscount ,
            decimal _printDiscountPercent ,
            decimal _printDiscount,bool _disableTrigger = false)
        {
            try
            {
                // The id column is left to the database. SCOPE_IDENTITY returns the identity
                // produced in this batch's scope, so identities created inside triggers do not
                // replace it.
                string strSql = "INSERT INTO OrderItemLithographyNew (orderID,orderItemID,orderItemCaption,lithographyID,lithographyName,zinkPreparationType,width,height,description,qty,tiraj,vahedPrice,overallPrice,havePartner,partnerID,vahedBuyPrice,overallBuyPrice,vahedPrintPrice,overallPrintPrice,printHavePartner,printPartnerID,printBuyPrice,printOverallBuyPrice,entryDate,modifyDate,zinkDiscountPercent,zinkDiscount,printDiscountPercent,printDiscount) VALUES (@orderID,@orderItemID,@orderItemCaption,@lithographyID,@lithographyName,@zinkPreparationType,@width,@height,@description,@qty,@tiraj,@vahedPrice,@overallPrice,@havePartner,@partnerID,@vahedBuyPrice,@overallBuyPrice,@vahedPrintPrice,@overallPrintPrice,@printHavePartner,@printPartnerID,@printBuyPrice,@printOverallBuyPrice,@entryDate,@modifyDate,@zinkDiscountPercent,@zinkDiscount,@printDiscountPercent,@printDiscount); SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_disableTrigger)
                {
                    // When asked, the insert runs in one batch between DISABLE and ENABLE of
                    // OrderItemLithographyNew_insert_syncID, so that trigger does not fire for
                    // this row. The batch runs in one transaction with XACT_ABORT on, so other
                    // sessions wait on the table until it commits, and if the INSERT fails the
                    // whole transaction, including the DISABLE, is rolled back.
                    strSql = strSql.Insert(0, " SET XACT_ABORT ON; BEGIN TRANSACTION; DISABLE TRIGGER OrderItemLithographyNew_insert_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_insert_syncID ON OrderItemLithographyNew; COMMIT TRANSACTION; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
				cmd.Parameters.AddWithValue("@orderID", _orderID);
				cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
				cmd.Parameters.AddWithValue("@orderItemCaption", _orderItemCaption);
				cmd.Parameters.AddWithValue("@lithographyID", _lithographyID);
				cmd.Parameters.AddWithValue("@lithographyName", _lithographyName);
				// Sent as its int value; InitializeVariables casts it back to the enum.
				cmd.Parameters.AddWithValue("@zinkPreparationType", (int)_zinkPreparationType);
				cmd.Parameters.AddWithValue("@width", _width);
				cmd.Parameters.AddWithValue("@height", _height);
				cmd.Parameters.AddWithValue("@description", _description);
				cmd.Parameters.AddWithValue("@qty", _qty);
				cmd.Parameters.AddWithValue("@tiraj", _tiraj);
				cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
				cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
				cmd.Parameters.AddWithValue("@havePartner", _havePartner);
				cmd.Parameters.AddWithValue("@partnerID", _partnerID);
				cmd.Parameters.AddWithValue("@vahedBuyPrice", _vahedBuyPrice);
				cmd.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
				cmd.Parameters.AddWithValue("@vahedPrintPrice", _vahedPrintPrice);
				cmd.Parameters.AddWithValue("@overallPrintPrice", _overallPrintPrice);
				cmd.Parameters.AddWithValue("@printHavePartner", _printHavePartner);
				cmd.Parameters.AddWithValue("@printPartnerID", _printPartnerID);
				cmd.Parameters.AddWithValue("@printBuyPrice", _printBuyPrice);
				cmd.Parameters.AddWithValue("@printOverallBuyPrice", _printOverallBuyPrice);
				cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(""));
				cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
				cmd.Parameters.AddWithValue("@zinkDiscountPercent", _zinkDiscountPercent);
				cmd.Parameters.AddWithValue("@zinkDiscount", _zinkDiscount);
				cmd.Parameters.AddWithValue("@printDiscountPercent", _printDiscountPercent);
				cmd.Parameters.AddWithValue("@printDiscount", _printDiscount);
                openConnection();
                // The batch selects SCOPE_IDENTITY() after the INSERT, so ExecuteScalar gets the
                // new row's id.
                object _retVal = cmd.ExecuteScalar();
                // ExecuteScalar returns DBNull when SCOPE_IDENTITY is null, which gives -1;
                // otherwise a returned 1507, for example, becomes the int 1507.
                int recordAffected = _retVal == DBNull.Value ? -1 : Convert.ToInt32(_retVal);
                return recordAffected;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.ordinaryInsert, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id except id and entryDate, and sets
        /// modifyDate to the server time. Returns the number of rows changed: 1 for an existing id,
        /// 0 when none matches, -1 on an error.
        /// </summary>
        public int update(
                        int _id,
            int _orderID ,
            int _orderItemID ,
            string _orderItemCaption,
            int _lithographyID ,
            string _lithographyName ,
            ZinkPreparationTypeEnum _zinkPreparationType,
            decimal _width,
            decimal _height,
            string _description,
            decimal _qty,
            decimal _tiraj,
            decimal _vahedPrice ,
            decimal _overallPrice ,
            bool _havePartner ,
            int _partnerID ,
            decimal _vahedBuyPrice ,
            decimal _overallBuyPrice ,
            decimal _vahedPrintPrice ,
            decimal _overallPrintPrice ,
            bool _printHavePartner ,
            int _printPartnerID ,
            decimal _printBuyPrice ,
            decimal _printOverallBuyPrice ,
            decimal _zinkDiscountPercent ,
            decimal _zinkDiscount ,
            decimal _printDiscountPercent ,
            decimal _printDiscount, bool _disableTrigger = false)
        {
            try
            {
                string strSql = "UPDATE OrderItemLithographyNew SET orderID=@orderID,orderItemID=@orderItemID,orderItemCaption=@orderItemCaption,lithographyID=@lithographyID,lithographyName=@lithographyName,zinkPreparationType=@zinkPreparationType,width=@width,height=@height,description=@description,qty=@qty,tiraj=@tiraj,vahedPrice=@vahedPrice,overallPrice=@overallPrice,havePartner=@havePartner,partnerID=@partnerID,vahedBuyPrice=@vahedBuyPrice,overallBuyPrice=@overallBuyPrice,vahedPrintPrice=@vahedPrintPrice,overallPrintPrice=@overallPrintPrice,printHavePartner=@printHavePartner,printPartnerID=@printPartnerID,printBuyPrice=@printBuyPrice,printOverallBuyPrice=@printOverallBuyPrice,modifyDate=@modifyDate,zinkDiscountPercent=@zinkDiscountPercent,zinkDiscount=@zinkDiscount,printDiscountPercent=@printDiscountPercent,printDiscount=@printDiscount WHERE id=@id;";
                if (_disableTrigger)
                {
                    // With _disableTrigger, the UPDATE runs between DISABLE and ENABLE of
                    // OrderItemLithographyNew_update_syncID in the same batch, so that trigger
                    // does not fire for it.
                    strSql = strSql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@orderID", _orderID);
				cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
				cmd.Parameters.AddWithValue("@orderItemCaption", _orderItemCaption);
				cmd.Parameters.AddWithValue("@lithographyID", _lithographyID);
				cmd.Parameters.AddWithValue("@lithographyName", _lithographyName);
				cmd.Parameters.AddWithValue("@zinkPreparationType", (int)_zinkPreparationType);
				cmd.Parameters.AddWithValue("@width", _width);
				cmd.Parameters.AddWithValue("@height", _height);
				cmd.Parameters.AddWithValue("@description", _description);
				cmd.Parameters.AddWithValue("@qty", _qty);
				cmd.Parameters.AddWithValue("@tiraj", _tiraj);
				cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
				cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
				cmd.Parameters.AddWithValue("@havePartner", _havePartner);
				cmd.Parameters.AddWithValue("@partnerID", _partnerID);
				cmd.Parameters.AddWithValue("@vahedBuyPrice", _vahedBuyPrice);
				cmd.Parameters.AddWithValue("@overallBuyPrice", _overallBuyPrice);
				cmd.Parameters.AddWithValue("@vahedPrintPrice", _vahedPrintPrice);
				cmd.Parameters.AddWithValue("@overallPrintPrice", _overallPrintPrice);
				cmd.Parameters.AddWithValue("@printHavePartner", _printHavePartner);
				cmd.Parameters.AddWithValue("@printPartnerID", _printPartnerID);
				cmd.Parameters.AddWithValue("@printBuyPrice", _printBuyPrice);
				cmd.Parameters.AddWithValue("@printOverallBuyPrice", _printOverallBuyPrice);
				cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
				cmd.Parameters.AddWithValue("@zinkDiscountPercent", _zinkDiscountPercent);
				cmd.Parameters.AddWithValue("@zinkDiscount", _zinkDiscount);
				cmd.Parameters.AddWithValue("@printDiscountPercent", _printDiscountPercent);
				cmd.Parameters.AddWithValue("@printDiscount", _printDiscount);
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.updateWithUniqueColumn, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumn(int _id, string columnName, object value,bool _disableTrigger = false)
        {
            try
            {
                if(Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f=>f.ToLower()==columnName.ToLower()) == null)
                {
return -1;
                }
                // Only the checked column name is spliced into the text; the id, value and
                // timestamp travel as parameters.
                string strSql = "UPDATE OrderItemLithographyNew SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    strSql = strSql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull.Value, as in updateColumnRelateToColumn.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.updateColumn, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
/// <summary>
/// Sets one column on every row whose whereColumnName equals whereValue, refreshes modifyDate on
/// those rows, and returns how many changed. Both column names must match
/// OrderItemLithographyNewEnum names, or -1 comes back before any SQL runs.
/// </summary>
public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue,bool _disableTrigger = false)
        {
            try
            {
                if(Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f=>f.ToLower()==setColumnName.ToLower()) == null)
                {
return -1;
                }
                if(Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f=>f.ToLower()==whereColumnName.ToLower()) == null)
                {
return -1;
                }
                string strSql = "UPDATE OrderItemLithographyNew SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    strSql = strSql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes DBNull. With ANSI_NULLS ON, a comparison column = NULL
                // matches no row, so the call then returns 0.
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int retVal = cmd.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.updateColumnRelateToColumn, exc);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true only when a row with that id was removed; a missing id and an error both
        /// give false. With _disableTrigger, the DELETE runs between DISABLE and ENABLE of
        /// OrderItemLithographyNew_delete_syncID.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string strSql = "DELETE FROM OrderItemLithographyNew WHERE id=@id;";
                if (_disableTrigger)
                {
                    strSql = strSql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.deleteWithUniqueCloumn, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
/// <summary>
/// Deletes every row whose column equals value and returns true when at least one was removed. An
/// unknown column name returns false before any SQL, as do zero matches and errors.
/// </summary>
public bool deleteRelToColumn(string columnName, object value,bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string strSql = "DELETE FROM OrderItemLithographyNew WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    strSql = strSql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;");
                    strSql += " ENABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.deleteRelToColumn, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// MemberwiseClone copies every field, value types by value and objects by reference. The
        /// lithography, order item, order and each zink are then replaced by their own clones, so
        /// changes to the copy do not reach the original. The two priceGroupClass objects stay
        /// shared between both instances.
        /// </summary>
        internal OrderItemLithographyNewClass Clone()
        {
            OrderItemLithographyNewClass res = MemberwiseClone() as OrderItemLithographyNewClass;
            res.lithography = lithography.Clone();
            res.orderItem = orderItem.Clone();
            res.order = order.Clone();
            // A new list is made even when the source list is empty, so adding to the copy's list
            // never changes the original's.
            res._relatedZinks = new List<ZinkClass>();
            foreach (var item in _relatedZinks)
            {
                res._relatedZinks.Add(item.Clone());
            }
            return res;
        }
    }
}
