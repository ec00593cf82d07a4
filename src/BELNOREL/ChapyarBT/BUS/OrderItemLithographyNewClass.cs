/*
 * Maps rows of the OrderItemLithographyNew table to objects and back, and runs the table's select,
 * insert, update and delete statements over the connection `con` inherited from the base class.
 * Reads go from a SqlDataReader through InitializeVariables, which fills the private fields,
 * always loads the lithography record and, when asked, also loads the linked zinc records, order
 * and order item; getList repeats this for each row. initRowByClass and the two initClassByRow
 * methods copy values between an object and an OrderItemLithographyNewRow of the typed data set.
 * The write methods take their values as arguments, not from the fields, and stamp modifyDate from
 * dataBaseUtils.get_server_current_dateTime. Column names given as strings for filtering, setting
 * or deleting are accepted only when they match an OrderItemLithographyNewEnum name, ignoring
 * case.
 */
using BELNOREL.TypeExtension;
using static BELNOREL.ChapyarBT.OffsetDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.BUS;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using System.CodeDom;
using System.Windows.Forms;
using Telerik.WinControls.Data;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each instance holds the values of one table row in private fields, exposed through
    /// upper-case properties; an id of -1 means no row is loaded, which is both the starting value
    /// and the value InitializeVariables sets when the reader is empty.
    /// </summary>
    public class OrderItemLithographyNewClass : mainDataBase
    {
        /// <summary>
        /// This enum is held only by the lithograhyPrintType property; that property is not among
        /// the columns read, written or copied here, so loading a row leaves its value unchanged.
        /// </summary>
        public enum LithographyPrintTypeEnum
        {
            Zink = 0,
            Print = 1,
            Edit = 2,
        }

        /// <summary>
        /// Two separate price group objects, one named for print and one for zinc, each created
        /// empty with the instance; no method in this class fills them or saves them, and Clone
        /// keeps the same two instances in the copy because MemberwiseClone copies only the
        /// references.
        /// </summary>
        public priceGroupClass _t_printPriceGroup { get; set; } = new priceGroupClass();

        public priceGroupClass _t_zinkPriceGroup { get; set; } = new priceGroupClass();
        
        #region primitive variables

        /// <summary>
        /// -1 marks an unloaded or not-found record; insert also returns -1 on failure, so callers
        /// can use the same test for both.
        /// </summary>
        private int id = -1;
        private int orderID;
        private int orderItemID;
        private string orderItemCaption;
        private int lithographyID;
        private string lithographyName;
        /// <summary>
        /// Stored in the table as an int and cast to and from the enum on every read and write; a
        /// database value outside the enum's members is cast without any check.
        /// </summary>
        private ZinkPreparationTypeEnum zinkPreparationType;
        /// <summary>
        /// In the typed row, width, height, qty, tiraj and the two discount percents are float, so
        /// a trip through initRowByClass and back keeps about seven significant digits; for example
        /// 12345.678 comes back as 12345.68.
        /// </summary>
        private decimal width;
        private decimal height;
        private string description;
        private decimal qty;
        private decimal tiraj;
        /// <summary>
        /// No method here derives an overall value from vahedPrice or the other vahed fields; each
        /// price is stored exactly as it was read or passed in.
        /// </summary>
        private decimal vahedPrice;
        private decimal overallPrice;
        /// <summary>
        /// havePartner and partnerID are kept independently; nothing in this class clears partnerID
        /// when havePartner is false, or checks that partnerID is set when it is true.
        /// </summary>
        private bool havePartner;
        private int partnerID;
        private decimal vahedBuyPrice;
        private decimal overallBuyPrice;
        private decimal vahedPrintPrice;
        private decimal overallPrintPrice;
        /// <summary>
        /// Same pairing as havePartner/partnerID, kept separately for the print side.
        /// </summary>
        private bool printHavePartner;
        private int printPartnerID;
        private decimal printBuyPrice;
        private decimal printOverallBuyPrice;
        /// <summary>
        /// entryDate is written only by insert; update and the column updates never change it,
        /// while modifyDate is refreshed by each of them.
        /// </summary>
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Both the percent and the amount of each discount are stored as given; neither is
        /// calculated from the other here.
        /// </summary>
        private decimal zinkDiscountPercent;
        private decimal zinkDiscount;
        private decimal printDiscountPercent;
        private decimal printDiscount;

        #endregion

        #region data variables

        /// <summary>
        /// The related objects start as empty instances, so the data properties are not null before
        /// a row is loaded; InitializeVariables loads into these same instances when the reader has
        /// rows and replaces them with new empty ones when it does not.
        /// </summary>
        private LithographyClass lithography = new LithographyClass();
        private orderItemsClass orderItem = new orderItemsClass();
        private orderClass order = new orderClass(0);

        #endregion

        #region default constructor

        /// <summary>
        /// Leaves every field at its default, with id at -1; getList uses it to create each row's
        /// object before filling it.
        /// </summary>
        public OrderItemLithographyNewClass()
        {

        }

        #endregion

        #region FetchData methods

        /// <summary>
        /// Fills the fields from the reader's current row. With isSingle true it calls Read once
        /// itself, which is how select uses it, and any further rows are ignored. getList passes
        /// false because its own loop has already advanced the reader. Returns true when the reader
        /// had rows. It returns false when the reader had none, after resetting everything, or when
        /// a read or related load throws; in that case the error is logged and fields assigned
        /// before the failure keep their new values.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the name of the matching
                    // OrderItemLithographyNewEnum member, so the enum member names must match the
                    // table's column names exactly.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.id.ToString());
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.orderID.ToString());
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.orderItemID.ToString());
                    orderItemCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.orderItemCaption.ToString());
                    lithographyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.lithographyID.ToString());
                    lithographyName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.lithographyName.ToString());
                    // The column is read as Int32 and then cast to ZinkPreparationTypeEnum.
                    zinkPreparationType = (ZinkPreparationTypeEnum) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.zinkPreparationType.ToString());
                    width = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.width.ToString());
                    height = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.height.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemLithographyNewEnum.description.ToString());
                    qty = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.qty.ToString());
                    tiraj = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.tiraj.ToString());
                    vahedPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedPrice.ToString());
                    overallPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallPrice.ToString());
                    havePartner = (bool) dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemLithographyNewEnum.havePartner.ToString());
                    partnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.partnerID.ToString());
                    vahedBuyPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedBuyPrice.ToString());
                    overallBuyPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallBuyPrice.ToString());
                    vahedPrintPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.vahedPrintPrice.ToString());
                    overallPrintPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.overallPrintPrice.ToString());
                    printHavePartner = (bool) dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemLithographyNewEnum.printHavePartner.ToString());
                    printPartnerID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemLithographyNewEnum.printPartnerID.ToString());
                    printBuyPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printBuyPrice.ToString());
                    printOverallBuyPrice = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printOverallBuyPrice.ToString());
                    entryDate = (DateTime) dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, OrderItemLithographyNewEnum.entryDate.ToString());
                    modifyDate = (DateTime) dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, OrderItemLithographyNewEnum.modifyDate.ToString());
                    zinkDiscountPercent = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.zinkDiscountPercent.ToString());
                    zinkDiscount = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.zinkDiscount.ToString());
                    printDiscountPercent = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printDiscountPercent.ToString());
                    printDiscount = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemLithographyNewEnum.printDiscount.ToString());
                    
                    // Detail loading runs only when _initDetails is true; it fetches the zinc
                    // records selected by this row's id, then the parent order and order item.
                    // Each related object is given this object's con before its query runs.
                    if (_initDetails)
                    {
                        ZinkClass zc = new ZinkClass();
                        zc.con = con;
                        zc.openConnection();
                        // The zinc list is replaced with the query result rather than merged, so a
                        // reused instance keeps no zinc records from an earlier row.
                        _relatedZinks = zc.getList(zc.SelectByOrderItemLithographyID(id));
                        
                            order.con = con;
                            order.select(orderID, false, true);
                            orderItem.con = con;
                            orderItem.select(orderItemID, false, false);
                    }
                    // The lithography record is loaded for every row read, whatever _initDetails
                    // is, so listing N rows runs N lithography selects even with details turned
                    // off.
                    lithography.con = con;
                    lithography.select(lithographyID, true, true);
                    return true;
                }
                // The reader had no rows: every field and related object goes back to its empty
                // value, so a reused instance keeps nothing from a previous row, and id -1 tells
                // the caller nothing was found.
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
                entryDate = default(DateTime);
                modifyDate = default(DateTime);
                zinkDiscountPercent = 0;
                zinkDiscount = 0;
                printDiscountPercent = 0;
                printDiscount = 0;
                _relatedZinks = new List<ZinkClass>();
                order = new orderClass(0);
                lithography = new LithographyClass();
                orderItem = new orderItemsClass();
                return false;
            }
            catch (Exception ex)
            {
                // Any failure while reading or loading details is logged under
                // InitializeVariables_sdrRead and reported only through the false return value.
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.InitializeVariables_sdrRead, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds an object from values already in hand, with no database read of its own row; only
        /// the lithography record is loaded, using the lithographyID that was passed in.
        /// </summary>
        public OrderItemLithographyNewClass(int _id, int _orderID, int _orderItemID, string _orderItemCaption, int _lithographyID, string _lithographyName, ZinkPreparationTypeEnum _zinkPreparationType, decimal _width, decimal _height, string _description, decimal _qty, decimal _tiraj, decimal _vahedPrice, decimal _overallPrice, bool _havePartner, int _partnerID, decimal _vahedBuyPrice, decimal _overallBuyPrice, decimal _vahedPrintPrice, decimal _overallPrintPrice, bool _printHavePartner, int _printPartnerID, decimal _printBuyPrice, decimal _printOverallBuyPrice, DateTime _entryDate, DateTime _modifyDate, decimal _zinkDiscountPercent, decimal _zinkDiscount, decimal _printDiscountPercent, decimal _printDiscount)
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

            lithography.select(lithographyID);
        }


        /// <summary>
        /// Creates one object per row by looping over Read and handing each row to
        /// InitializeVariables with isSingle false. An empty reader gives an empty list. Each
        /// object is added whatever InitializeVariables returned, and if an exception escapes, the
        /// rows collected so far are returned after the error is logged. Pass false for _initDetail
        /// to skip the zinc, order and order item queries for every row.
        /// </summary>
        public List<OrderItemLithographyNewClass> getList(SqlDataReader sdr,bool _initDetail=true)
        {
            List<OrderItemLithographyNewClass> lst = new List<OrderItemLithographyNewClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        OrderItemLithographyNewClass tmp = new OrderItemLithographyNewClass();
                        tmp.InitializeVariables(sdr, false,_initDetail);
                        lst.Add(tmp);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.fillList_sdrRead, ex);
                return lst;
            }
        }

        /// <summary>
        /// Copies every column field from another instance onto this one, then loads the
        /// lithography record for the copied lithographyID. The zinc list, order, order item, price
        /// groups and lithograhyPrintType are not copied and keep their current values.
        /// </summary>
        public void init(OrderItemLithographyNewClass OrderItemLithographyNewC)
        {
            this.id = OrderItemLithographyNewC.id;
            this.orderID = OrderItemLithographyNewC.orderID;
            this.orderItemID = OrderItemLithographyNewC.orderItemID;
            this.orderItemCaption = OrderItemLithographyNewC.orderItemCaption;
            this.lithographyID = OrderItemLithographyNewC.lithographyID;
            this.lithographyName = OrderItemLithographyNewC.lithographyName;
            this.zinkPreparationType = OrderItemLithographyNewC.zinkPreparationType;
            this.width = OrderItemLithographyNewC.width;
            this.height = OrderItemLithographyNewC.height;
            this.description = OrderItemLithographyNewC.description;
            this.qty = OrderItemLithographyNewC.qty;
            this.tiraj = OrderItemLithographyNewC.tiraj;
            this.vahedPrice = OrderItemLithographyNewC.vahedPrice;
            this.overallPrice = OrderItemLithographyNewC.overallPrice;
            this.havePartner = OrderItemLithographyNewC.havePartner;
            this.partnerID = OrderItemLithographyNewC.partnerID;
            this.vahedBuyPrice = OrderItemLithographyNewC.vahedBuyPrice;
            this.overallBuyPrice = OrderItemLithographyNewC.overallBuyPrice;
            this.vahedPrintPrice = OrderItemLithographyNewC.vahedPrintPrice;
            this.overallPrintPrice = OrderItemLithographyNewC.overallPrintPrice;
            this.printHavePartner = OrderItemLithographyNewC.printHavePartner;
            this.printPartnerID = OrderItemLithographyNewC.printPartnerID;
            this.printBuyPrice = OrderItemLithographyNewC.printBuyPrice;
            this.printOverallBuyPrice = OrderItemLithographyNewC.printOverallBuyPrice;
            this.entryDate = OrderItemLithographyNewC.entryDate;
            this.modifyDate = OrderItemLithographyNewC.modifyDate;
            this.zinkDiscountPercent = OrderItemLithographyNewC.zinkDiscountPercent;
            this.zinkDiscount = OrderItemLithographyNewC.zinkDiscount;
            this.printDiscountPercent = OrderItemLithographyNewC.printDiscountPercent;
            this.printDiscount = OrderItemLithographyNewC.printDiscount;
            
            lithography.select(lithographyID);
        }

        #endregion

        #region Row Methods

        /// <summary>
        /// Writes this class's column values into a typed data set row. The enum goes in as an int,
        /// and the size, quantity and discount-percent values are narrowed to float, as noted at
        /// the field declarations.
        /// </summary>
        public void initRowByClass(OrderItemLithographyNewRow row, OrderItemLithographyNewClass OrderItemLithographyNewC)
        {
            row.id = OrderItemLithographyNewC.id;
            row.orderID = OrderItemLithographyNewC.orderID;
            row.orderItemID = OrderItemLithographyNewC.orderItemID;
            row.orderItemCaption = OrderItemLithographyNewC.orderItemCaption;
            row.lithographyID = OrderItemLithographyNewC.lithographyID;
            row.lithographyName = OrderItemLithographyNewC.lithographyName;
            row.zinkPreparationType = (int) OrderItemLithographyNewC.zinkPreparationType;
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
            row.zinkDiscountPercent = (float) OrderItemLithographyNewC.zinkDiscountPercent;
            row.zinkDiscount = OrderItemLithographyNewC.zinkDiscount;
            row.printDiscountPercent = (float)OrderItemLithographyNewC.printDiscountPercent;
            row.printDiscount = OrderItemLithographyNewC.printDiscount;
        }
            
        /// <summary>
        /// Copies only the identifying columns, lithography, size, description and dates from the
        /// row into the target. Its qty, tiraj, prices, partners and discounts keep their existing
        /// values; initClassByRow_Full copies those as well.
        /// </summary>
        public void initClassByRow(OrderItemLithographyNewClass OrderItemLithographyNewC, OrderItemLithographyNewRow row)
        {
            try
            {
                OrderItemLithographyNewC.id = row.id;
                OrderItemLithographyNewC.orderID = row.orderID;
                OrderItemLithographyNewC.orderItemID = row.orderItemID;
                OrderItemLithographyNewC.lithographyID = row.lithographyID;
                OrderItemLithographyNewC.lithographyName = row.lithographyName;
                OrderItemLithographyNewC.zinkPreparationType = (ZinkPreparationTypeEnum) row.zinkPreparationType;
                OrderItemLithographyNewC.width = (decimal)row.width;
                OrderItemLithographyNewC.height = (decimal)row.height;
                OrderItemLithographyNewC.description = row.description;
                OrderItemLithographyNewC.entryDate = row.entryDate;
                OrderItemLithographyNewC.modifyDate = row.modifyDate;

                // A typed data set row property throws when its column holds DBNull, so the
                // caption is read in its own try. A null caption then leaves the target's caption
                // unchanged instead of aborting the whole copy.
                try
                {
                    OrderItemLithographyNewC.orderItemCaption = row.orderItemCaption;
                }
                catch (Exception e)
                {

                }
                lithography.select(lithographyID);
            }
            catch (Exception ex)
            {
                // Unlike the database methods, which return a failure value, this method logs the
                // error and then rethrows it, so the caller must handle the exception.
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.initClassByRow_row, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies the same fields as initClassByRow plus qty, tiraj, every price and the partner
        /// fields. The four discount fields are not copied from the row and keep the target's
        /// values.
        /// </summary>
        public void initClassByRow_Full(OrderItemLithographyNewClass OrderItemLithographyNewC, OrderItemLithographyNewRow row)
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
                OrderItemLithographyNewC.qty = (decimal) row.qty;
                OrderItemLithographyNewC.tiraj = (decimal) row.tiraj;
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
                catch (Exception e)
                {

                }
                lithography.select(lithographyID);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.initClassByRow_row, ex);
                throw ex;
            }
        }
        #endregion

        #region Int32 CRUD Methods

        /// <summary>
        /// Loads one row by primary key into this instance through InitializeVariables with
        /// isSingle true. It returns false both when the id does not exist, after the fields have
        /// been reset, and on error. The connection is closed in finally, after InitializeVariables
        /// has finished with the reader and the related loads.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                // SELECT * is used because InitializeVariables looks columns up by name, not by
                // position.
                string sql = @"SELECT * FROM OrderItemLithographyNew WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass,subErrors.@select,ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader for the caller to read and dispose, so no connection is closed
        /// here. An empty columnName returns every row. A columnName that is not an enum name
        /// returns null, the same as an error, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Matching is case-insensitive on both sides, so "ORDERID" is accepted for the
                // orderID column.
                if (columnName != "" && !Enum.GetNames(typeof(OrderItemLithographyNewEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                {
                    return null;
                }
                // The WHERE 1=1 base lets the optional filter start with AND. For example,
                // columnName "orderID" and orderByColumn "id" give: SELECT * FROM
                // OrderItemLithographyNew WHERE 1=1 AND orderID=@cn ORDER BY id.
                string sql = @"SELECT * FROM OrderItemLithographyNew WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                             + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "")
                             + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");

                SqlCommand cmd = new SqlCommand(sql, con);
                // @cn is added only when there is a filter, matching whether the SQL text contains
                // the placeholder.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value  );


                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a row from the arguments and returns the new identity, or -1 on error. id,
        /// entryDate and modifyDate are not taken from the caller; the database assigns id and both
        /// dates come from the server-time helper. The instance's own fields are not read or
        /// updated.
        /// </summary>
        public int insert(int _orderID, int _orderItemID, string _orderItemCaption, int _lithographyID, string _lithographyName, ZinkPreparationTypeEnum _zinkPreparationType, decimal _width, decimal _height, string _description, decimal _qty, decimal _tiraj, decimal _vahedPrice, decimal _overallPrice, bool _havePartner, int _partnerID, decimal _vahedBuyPrice, decimal _overallBuyPrice, decimal _vahedPrintPrice, decimal _overallPrintPrice, bool _printHavePartner, int _printPartnerID, decimal _printBuyPrice, decimal _printOverallBuyPrice, decimal _zinkDiscountPercent, decimal _zinkDiscount, decimal _printDiscountPercent, decimal _printDiscount, bool _disableTrigger = false)
        {
            try
            {
                string sql = @"INSERT INTO OrderItemLithographyNew (orderID,orderItemID,orderItemCaption,lithographyID,lithographyName,zinkPreparationType,width,height,description,qty,tiraj,vahedPrice,overallPrice,havePartner,partnerID,vahedBuyPrice,overallBuyPrice,vahedPrintPrice,overallPrintPrice,printHavePartner,printPartnerID,printBuyPrice,printOverallBuyPrice,entryDate,modifyDate,zinkDiscountPercent,zinkDiscount,printDiscountPercent,printDiscount) VALUES (@orderID,@orderItemID,@orderItemCaption,@lithographyID,@lithographyName,@zinkPreparationType,@width,@height,@description,@qty,@tiraj,@vahedPrice,@overallPrice,@havePartner,@partnerID,@vahedBuyPrice,@overallBuyPrice,@vahedPrintPrice,@overallPrintPrice,@printHavePartner,@printPartnerID,@printBuyPrice,@printOverallBuyPrice,@entryDate,@modifyDate,@zinkDiscountPercent,@zinkDiscount,@printDiscountPercent,@printDiscount);";
                // SCOPE_IDENTITY returns the identity created in this batch's scope, so identity
                // values from rows inserted by a trigger on the table are not returned.
                sql += " SELECT CAST(SCOPE_IDENTITY() AS int);";
                if (_disableTrigger)
                {
                    // The disable and enable statements wrap the insert in one transaction with
                    // XACT_ABORT on, so other sessions wait on the table until it commits, and if
                    // the INSERT fails the DISABLE is rolled back too. The trigger name here must
                    // match the one defined on the table.
                    sql = sql.Insert(0, " SET XACT_ABORT ON; BEGIN TRANSACTION; DISABLE TRIGGER OrderItemLithographyNew_insert_syncID ON OrderItemLithographyNew;");
                    // The identity SELECT runs before ENABLE and COMMIT, and those statements
                    // return no rows, so ExecuteScalar still reads the new id as the first value.
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_insert_syncID ON OrderItemLithographyNew; COMMIT TRANSACTION; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@orderID", _orderID);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@orderItemCaption", _orderItemCaption);
                cmd.Parameters.AddWithValue("@lithographyID", _lithographyID);
                cmd.Parameters.AddWithValue("@lithographyName", _lithographyName);
                cmd.Parameters.AddWithValue("@zinkPreparationType", (int) _zinkPreparationType);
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
                // Both dates come from dataBaseUtils.get_server_current_dateTime, each parameter
                // by its own call, so callers cannot choose them.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@zinkDiscountPercent", _zinkDiscountPercent);
                cmd.Parameters.AddWithValue("@zinkDiscount", _zinkDiscount);
                cmd.Parameters.AddWithValue("@printDiscountPercent", _printDiscountPercent);
                cmd.Parameters.AddWithValue("@printDiscount", _printDiscount);
                
                openConnection();
                object ID = cmd.ExecuteScalar();
                // SCOPE_IDENTITY gives NULL, which arrives as DBNull, when no identity was
                // produced in this scope; that case is mapped to -1 like an error.
                int _ID = ID == DBNull.Value ? -1 : Convert.ToInt32(ID);
                return _ID;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column except id and entryDate of the row with the given id. It returns
        /// the number of rows affected, which is 0 when no row has that id and -1 on error. With
        /// _disableTrigger, the table's update sync trigger is disabled before the UPDATE and
        /// enabled again after it.
        /// </summary>
        public int update(int _id, int _orderID, int _orderItemID, string _orderItemCaption, int _lithographyID, string _lithographyName, ZinkPreparationTypeEnum _zinkPreparationType, decimal _width, decimal _height, string _description, decimal _qty, decimal _tiraj, decimal _vahedPrice, decimal _overallPrice, bool _havePartner, int _partnerID, decimal _vahedBuyPrice, decimal _overallBuyPrice, decimal _vahedPrintPrice, decimal _overallPrintPrice, bool _printHavePartner, int _printPartnerID, decimal _printBuyPrice, decimal _printOverallBuyPrice, decimal _zinkDiscountPercent, decimal _zinkDiscount, decimal _printDiscountPercent, decimal _printDiscount, bool _disableTrigger = false)
        {
            try
            {
                // entryDate is left out of the SET list, so a row keeps its original entry date
                // through every update.
                string sql = @"UPDATE OrderItemLithographyNew SET orderID=@orderID,orderItemID=@orderItemID,orderItemCaption=@orderItemCaption,lithographyID=@lithographyID,lithographyName=@lithographyName,zinkPreparationType=@zinkPreparationType,width=@width,height=@height,description=@description,qty=@qty,tiraj=@tiraj,vahedPrice=@vahedPrice,overallPrice=@overallPrice,havePartner=@havePartner,partnerID=@partnerID,vahedBuyPrice=@vahedBuyPrice,overallBuyPrice=@overallBuyPrice,vahedPrintPrice=@vahedPrintPrice,overallPrintPrice=@overallPrintPrice,printHavePartner=@printHavePartner,printPartnerID=@printPartnerID,printBuyPrice=@printBuyPrice,printOverallBuyPrice=@printOverallBuyPrice,modifyDate=@modifyDate,zinkDiscountPercent=@zinkDiscountPercent,zinkDiscount=@zinkDiscount,printDiscountPercent=@printDiscountPercent,printDiscount=@printDiscount WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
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
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@zinkDiscountPercent", _zinkDiscountPercent);
                cmd.Parameters.AddWithValue("@zinkDiscount", _zinkDiscount);
                cmd.Parameters.AddWithValue("@printDiscountPercent", _printDiscountPercent);
                cmd.Parameters.AddWithValue("@printDiscount", _printDiscount);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The name must match an enum member, ignoring case, before it is put into the SQL
                // text, because a column name cannot be passed as a parameter. A null name throws
                // inside the try and ends as a logged -1.
                if (Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string sql = @"UPDATE OrderItemLithographyNew SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull.Value so the column is set to SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

    /// <summary>
    /// Sets one column on every row whose whereColumnName equals whereValue, stamping modifyDate on
    /// each, and returns how many rows changed. Both names are checked against the enum first. A
    /// null whereValue becomes DBNull, and with ANSI_NULLS on, column = NULL matches no row, so
    /// such a call changes nothing.
    /// </summary>
    public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(OrderItemLithographyNewEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string sql = @"UPDATE OrderItemLithographyNew SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;");
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_update_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w",whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass,subErrors.updateColumnRelateToColumn,ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the row with the given id. It returns true only when at least one row was
        /// removed, so a missing id and an error both give false. With _disableTrigger, the table's
        /// delete sync trigger is disabled around the DELETE.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sql = @"DELETE FROM OrderItemLithographyNew WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;");
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes every row whose column equals value and returns true if any were removed. An
        /// unknown column name returns false without touching the database.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!Enum.GetNames(typeof(OrderItemLithographyNewEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                {
                    return false;
                }
                string sql = @"DELETE FROM OrderItemLithographyNew WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;");
                    sql += " ENABLE TRIGGER OrderItemLithographyNew_delete_syncID ON OrderItemLithographyNew;";
                }
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemLithographyNewClass,subErrors.deleteRelToColumn,ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
        #endregion

        #region properties

        /// <summary>
        /// These properties read and write the fields directly, with no validation and no database
        /// call; changes reach the table only when the caller passes them to insert, update or one
        /// of the column updates.
        /// </summary>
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
            get { return zinkPreparationType;}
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
        /// Filled only by InitializeVariables with _initDetails true and emptied when the reader
        /// has no rows; the setter replaces the list reference itself, so a caller's list becomes
        /// shared with this object.
        /// </summary>
        private List<ZinkClass> _relatedZinks = new List<ZinkClass>();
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
        

        /// <summary>
        /// Built again on every read by joining LITHOGRAPHY_NAME and DESCRIPTION through
        /// StringExtension.Join with " - " as the separator; nothing is cached.
        /// </summary>
        public string ZinkDetail_String
        {
            get
            {
                string ZinkDetail_String = StringExtension.Join(" - ", new object[] { LITHOGRAPHY_NAME, DESCRIPTION });
                return ZinkDetail_String;
            }
        }
        #endregion

        #region data properties

        /// <summary>
        /// These attributes hide ORDER from property grids and keep the designer from serializing
        /// it, so the whole order object does not appear or get stored when this class is bound at
        /// design time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// Loaded by InitializeVariables, the full constructor and init using lithographyID;
        /// assigning here does not change lithographyID, so the two can differ until the next load.
        /// </summary>
        public LithographyClass LITHOGRAPHY
        {
            get { return lithography; }
            set { lithography = value; }
        }
        /// <summary>
        /// An unset value is Zink, because Zink is the enum member with value 0.
        /// </summary>
        public LithographyPrintTypeEnum lithograhyPrintType { get; set; }

        public orderItemsClass ORDER_ITEM
        {
            get { return orderItem; }
            set { orderItem = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field, including the price group references, and then the
        /// lithography, order item and order are replaced with their own clones. Changes to those
        /// objects in the copy therefore do not reach the original, while both objects still share
        /// the two price groups.
        /// </summary>
        internal OrderItemLithographyNewClass Clone()
        {
            OrderItemLithographyNewClass _lc = this.MemberwiseClone() as OrderItemLithographyNewClass;
            _lc.lithography = lithography.Clone();
            _lc.orderItem = orderItem.Clone();
            _lc.order = order.Clone(false);
            // A new list is needed because MemberwiseClone leaves both objects pointing at the
            // same list; each zinc record is cloned into it, so editing the copy's zinc records
            // leaves the original's untouched.
            _lc._relatedZinks = new List<ZinkClass>();
            foreach (var item in _relatedZinks)
            {
                _lc._relatedZinks.Add(item.Clone());
            }
            return _lc;
        }
        #endregion
    }
}
