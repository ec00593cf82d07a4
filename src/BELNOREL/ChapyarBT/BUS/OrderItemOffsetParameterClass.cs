/*
 * Maps one row of the OrderItemOffsetParameter table to an object and back. InitializeVariables
 * fills the fields from a reader that selectRelToColumn opens, while insert and updateByColumn
 * write the fixed column list writtenColumns through addWrittenColumns, so the SQL text and its
 * parameters are built from the same names. The related paper, order, lithography rows, sheet
 * layouts and extra colours load from the database on first read and stay cached in fields until
 * InitializeVariables or a setter clears them. Colour counts, form counts and the detail strings
 * are recomputed from fields and cached lists on every read.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using BELNOREL.ExceptionHandling;
    using BELNOREL.TypeExtension;

    /// <summary>
    /// The offset print settings of one order item: its form, paper and the print and zink totals,
    /// one row of the OrderItemOffsetParameter table.
    /// </summary>
    public class OrderItemOffsetParameterClass : mainDataBase, ICloneable
    {
        #region fields

        /// <summary>
        /// -1 stands for no row yet. The lazy getters load only for ids above 0, so -1 and 0 alike
        /// give empty results.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// orderID and orderItemID tie the row to its order and item; ORDER and the list properties
        /// query by them.
        /// </summary>
        private int orderID = -1;
        private int orderItemID = -1;
        private string orderItemCaption = "";
        private decimal finalWidth;
        private decimal finalHeight;
        private int numberOfPage;
        private decimal tiraj;
        private bool roo1Color_c;
        private bool roo1Color_m;
        private bool roo1Color_y;
        private bool roo1Color_k;
        private bool roo1HaveExtraColor;
        /// <summary>
        /// Both start at Initiator, the same value InitializeVariables passes to return_Sdr_value
        /// for these columns.
        /// </summary>
        private rooEnum rooMode = rooEnum.Initiator;
        private DoRooTypeEnum doRooType = DoRooTypeEnum.Initiator;
        private bool roo2Color_c;
        private bool roo2Color_m;
        private bool roo2Color_y;
        private bool roo2Color_k;
        private bool roo2HaveExtraColor;
        private int selectedFormID = -1;
        private int insideFormCount;
        private int paperID = -1;
        private decimal paperCount;
        private decimal pertiPercent;
        private decimal pertiCount;
        private decimal paperPlusPertiCount;
        private int selectedPaperVahedID = -1;
        private int fromStoreID = -1;
        private int immediateStoreID = -1;
        private bool havePaperPartner;
        private int paperPartnerID = -1;
        private decimal paperBuyVahedPrice;
        private decimal paperBuyOverallPrice;
        /// <summary>
        /// insert and updateByColumn never take these fields; they ask the server for the time
        /// instead.
        /// </summary>
        private DateTime entryDate;
        private DateTime modifyDate;
        private decimal marginTop;
        private decimal marginRight;
        private decimal marginLeft;
        private decimal marginBottom;
        private decimal marginGap;
        /// <summary>
        /// The overall prices are stored as they are passed in; this class computes none of them.
        /// </summary>
        private decimal overallPaperPrice;
        private decimal overallZinkPrice;
        private decimal overallPrintPrice;
        private decimal overallDesignPrice;
        private decimal overallItemServicesPrice;
        private decimal overallOffsetPrice;
        private decimal paperVahedPrice;
        private bool isFromStore;
        private bool isImmediateBuy;
        private decimal paperDiscountPercent;
        private decimal paperDiscount;
        private decimal formWidth;
        private decimal formHeight;
        /// <summary>
        /// These are stored counts, written by insert and updateByColumn and read back by
        /// InitializeVariables. NumberOfMainColor_roo1 and NumberOfMainColor_roo2 count the c/m/y/k
        /// flags instead and never read these.
        /// </summary>
        private int roo1NumberOfMainColor;
        private int roo2NumberOfMainColor;
        private int roo1NumberOfExtraColor;
        private int roo2NumberOfExtraColor;
        /// <summary>
        /// This is the only one of the six parameter strings kept in a field. The paper, form,
        /// zink, design and service strings are passed to insert and updateByColumn but not held
        /// here.
        /// </summary>
        private string printParameterString = "";

        /// <summary>
        /// Null means not loaded yet. The matching properties fill these on first read, and
        /// InitializeVariables resets them to null.
        /// </summary>
        private paperClass paper;
        private orderClass order;
        private List<OrderItemLithographyNewClass> lithographyList;
        private List<MotherFormDetailsClass> motherFormDetails;
        private List<orderItemOffsetExtraColorClass> roo1ExtraColors;
        private List<orderItemOffsetExtraColorClass> roo2ExtraColors;

        #endregion

        /// <summary>
        /// Leaves every field at its declared default: ids at -1, numbers and flags at zero or
        /// false, the print string empty, and nothing cached.
        /// </summary>
        public OrderItemOffsetParameterClass()
        {
        }

        /// <summary>
        /// One row of the table, its columns in the order insert takes them, with the id and the two
        /// dates; the colour counts of the two sides come last.
        /// </summary>
        public OrderItemOffsetParameterClass(int _id, int _orderID, int _orderItemID, string _orderItemCaption, decimal _finalWidth, decimal _finalHeight, int _numberOfPage, decimal _tiraj,
            bool _roo1Color_c, bool _roo1Color_m, bool _roo1Color_y, bool _roo1Color_k, bool _roo1_haveExtraColor, rooEnum _rooMode, DoRooTypeEnum _doRooType,
            bool _roo2Color_c, bool _roo2Color_m, bool _roo2Color_y, bool _roo2Color_k, bool _roo2_haveExtraColor, int _selectedFormID, int _insideFormCount,
            int _paperID, decimal _paperCount, decimal _pertiPercent, decimal _pertiCount, decimal _paperPlusPertiCount, int _selectedPaperVahedID,
            bool _isFromStore, bool _isImmediateBuy, int _fromStoreID, int _immediateStoreID, bool _havePaperPartner, int _paperPartnerID,
            decimal _paperBuyVahedPrice, decimal _paperBuyOverallPrice, DateTime _entryDate, DateTime _modifyDate,
            decimal _marginTop, decimal _marginRight, decimal _marginLeft, decimal _marginBottom, decimal _marginGap,
            decimal _paperVahedPrice, decimal _paperDiscountPercent, decimal _paperDiscount, decimal _overallPaperPrice, decimal _overallZinkPrice,
            decimal _overallPrintPrice, decimal _overallDesignPrice, decimal _overallItemServicesPrice, decimal _overallOffsetPrice,
            decimal _formWidth, decimal _formHeight, int _roo1_NumberOfMainColor, int _roo2_NumberOfMainColor)
        {
            // The extra-colour counts and the print parameter string are not among the arguments,
            // so they keep their defaults of 0 and an empty string. The cached related objects
            // stay null.
            id = _id; orderID = _orderID; orderItemID = _orderItemID; orderItemCaption = _orderItemCaption;
            finalWidth = _finalWidth; finalHeight = _finalHeight; numberOfPage = _numberOfPage; tiraj = _tiraj;
            roo1Color_c = _roo1Color_c; roo1Color_m = _roo1Color_m; roo1Color_y = _roo1Color_y; roo1Color_k = _roo1Color_k; roo1HaveExtraColor = _roo1_haveExtraColor;
            rooMode = _rooMode; doRooType = _doRooType;
            roo2Color_c = _roo2Color_c; roo2Color_m = _roo2Color_m; roo2Color_y = _roo2Color_y; roo2Color_k = _roo2Color_k; roo2HaveExtraColor = _roo2_haveExtraColor;
            selectedFormID = _selectedFormID; insideFormCount = _insideFormCount;
            paperID = _paperID; paperCount = _paperCount; pertiPercent = _pertiPercent; pertiCount = _pertiCount; paperPlusPertiCount = _paperPlusPertiCount; selectedPaperVahedID = _selectedPaperVahedID;
            isFromStore = _isFromStore; isImmediateBuy = _isImmediateBuy; fromStoreID = _fromStoreID; immediateStoreID = _immediateStoreID; havePaperPartner = _havePaperPartner; paperPartnerID = _paperPartnerID;
            paperBuyVahedPrice = _paperBuyVahedPrice; paperBuyOverallPrice = _paperBuyOverallPrice; entryDate = _entryDate; modifyDate = _modifyDate;
            marginTop = _marginTop; marginRight = _marginRight; marginLeft = _marginLeft; marginBottom = _marginBottom; marginGap = _marginGap;
            paperVahedPrice = _paperVahedPrice; paperDiscountPercent = _paperDiscountPercent; paperDiscount = _paperDiscount; overallPaperPrice = _overallPaperPrice; overallZinkPrice = _overallZinkPrice;
            overallPrintPrice = _overallPrintPrice; overallDesignPrice = _overallDesignPrice; overallItemServicesPrice = _overallItemServicesPrice; overallOffsetPrice = _overallOffsetPrice;
            formWidth = _formWidth; formHeight = _formHeight; roo1NumberOfMainColor = _roo1_NumberOfMainColor; roo2NumberOfMainColor = _roo2_NumberOfMainColor;
        }

        /// <summary>
        /// Reads one row; with isSingle the first row is read here, otherwise the caller has read it.
        /// Without a row the object keeps its empty defaults. The reader is closed afterwards.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // || and && short-circuit, so a null or empty reader returns false at once, and
                // sdr.Read() runs only when isSingle is true. With isSingle false the reader must
                // already sit on the row to read. With a reader from selectRelToColumn and
                // isSingle true, the first matching row is mapped and any others are ignored.
                if (sdr == null || !sdr.HasRows || (isSingle && !sdr.Read()))
                    return false;
                // Each column is fetched by the name of its OrderItemOffsetParameterEnum member,
                // the same names writtenColumns uses when writing. Renaming an enum member
                // therefore renames the column on both sides.
                id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.id.ToString());
                orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderID.ToString());
                orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderItemID.ToString());
                orderItemCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemCaption.ToString());
                finalWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalWidth.ToString(), 0);
                finalHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalHeight.ToString(), 0);
                numberOfPage = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.numberOfPage.ToString(), 0);
                tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.tiraj.ToString(), 0);
                roo1Color_c = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo1Color_c.ToString());
                roo1Color_m = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo1Color_m.ToString());
                roo1Color_y = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo1Color_y.ToString());
                roo1Color_k = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo1Color_k.ToString());
                roo1HaveExtraColor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo1_haveExtraColor.ToString());
                // rooMode and doRooType are stored as ints, since insert casts them with (int).
                // They are read as Int32 and cast back to the enums.
                rooMode = (rooEnum)(int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.rooMode.ToString(), (int)rooEnum.Initiator);
                doRooType = (DoRooTypeEnum)(int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.doRooType.ToString(), (int)DoRooTypeEnum.Initiator);
                roo2Color_c = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo2Color_c.ToString());
                roo2Color_m = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo2Color_m.ToString());
                roo2Color_y = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo2Color_y.ToString());
                roo2Color_k = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo2Color_k.ToString());
                roo2HaveExtraColor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, OrderItemOffsetParameterEnum.roo2_haveExtraColor.ToString());
                paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.paperID.ToString());
                paperPlusPertiCount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperPlusPertiCount.ToString(), 0);
                selectedPaperVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.selectedPaperVahedID.ToString());
                overallPaperPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPaperPrice.ToString(), 0);
                paperVahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperVahedPrice.ToString(), 0);
                paperDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperDiscount.ToString(), 0);
                overallZinkPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallZinkPrice.ToString(), 0);
                overallPrintPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPrintPrice.ToString(), 0);
                overallOffsetPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallOffsetPrice.ToString(), 0);
                formWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormWidth.ToString(), 0);
                formHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormHeight.ToString(), 0);
                roo1NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfMainColor.ToString(), 0);
                roo2NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfMainColor.ToString(), 0);
                roo1NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfExtraColor.ToString(), 0);
                roo2NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfExtraColor.ToString(), 0);
                printParameterString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemOffsetPrintParameterString.ToString());
                // The cached objects belong to the previous row's ids, so they are dropped here
                // and the lazy properties reload them for the new paperID, orderID and
                // orderItemID. Without this, Paper would keep returning the paper of the row read
                // before.
                paper = null;
                order = null;
                lithographyList = null;
                motherFormDetails = null;
                roo1ExtraColors = null;
                roo2ExtraColors = null;
                return true;
            }
            catch (Exception ex)
            {
                // Any read or cast failure is logged and reported as false; fields assigned before
                // the failure keep their new values.
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.InitializeVariables, ex);
                return false;
            }
            finally
            {
                // Runs on every path, the early return included, so the reader cannot be read
                // further after this call, whatever isSingle was.
                if (sdr != null)
                    sdr.Close();
            }
        }

        /// <summary>
        /// Rows whose column equals the value; the connection stays open for the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName, object value)
        {
            try
            {
                // columnName is pasted into the SQL text, so it must be a member name of
                // OrderItemOffsetParameterEnum. Any other name throws, and the catch below turns
                // that into a logged null. Contains compares case-sensitively, so "orderItemID"
                // passes and "OrderItemID" does not.
                if (!Enum.GetNames(typeof(OrderItemOffsetParameterEnum)).Contains(columnName))
                    throw new ArgumentException(columnName);
                SqlCommand cmd = GetSqlCommand("SELECT * FROM OrderItemOffsetParameter WHERE " + columnName + "=@cn");
                // The value goes as parameter @cn and a null becomes DBNull. Since = never matches
                // NULL under the usual ANSI null setting, such a query returns no rows.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                // The connection is opened and left open for the caller. Closing the reader, as
                // InitializeVariables does, does not close it, because the command runs without
                // CommandBehavior.CloseConnection.
                openConnection();
                // There is no ORDER BY, so the order of the returned rows is not fixed.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                // A null reader makes InitializeVariables return false, so a failed query looks
                // the same as no matching row.
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// The columns that insert and updateByColumn write, in the order of their arguments.
        /// </summary>
        private static readonly OrderItemOffsetParameterEnum[] writtenColumns =
        {
            OrderItemOffsetParameterEnum.orderID, OrderItemOffsetParameterEnum.orderItemID, OrderItemOffsetParameterEnum.orderItemCaption,
            OrderItemOffsetParameterEnum.finalWidth, OrderItemOffsetParameterEnum.finalHeight, OrderItemOffsetParameterEnum.numberOfPage, OrderItemOffsetParameterEnum.tiraj,
            OrderItemOffsetParameterEnum.roo1Color_c, OrderItemOffsetParameterEnum.roo1Color_m, OrderItemOffsetParameterEnum.roo1Color_y, OrderItemOffsetParameterEnum.roo1Color_k,
            OrderItemOffsetParameterEnum.roo1_haveExtraColor, OrderItemOffsetParameterEnum.rooMode, OrderItemOffsetParameterEnum.doRooType,
            OrderItemOffsetParameterEnum.roo2Color_c, OrderItemOffsetParameterEnum.roo2Color_m, OrderItemOffsetParameterEnum.roo2Color_y, OrderItemOffsetParameterEnum.roo2Color_k,
            OrderItemOffsetParameterEnum.roo2_haveExtraColor, OrderItemOffsetParameterEnum.selectedFormID, OrderItemOffsetParameterEnum.insideFormCount,
            OrderItemOffsetParameterEnum.paperID, OrderItemOffsetParameterEnum.paperCount, OrderItemOffsetParameterEnum.pertiPercent, OrderItemOffsetParameterEnum.pertiCount,
            OrderItemOffsetParameterEnum.paperPlusPertiCount, OrderItemOffsetParameterEnum.selectedPaperVahedID,
            OrderItemOffsetParameterEnum.IsFromStore, OrderItemOffsetParameterEnum.IsImmediateBuy, OrderItemOffsetParameterEnum.fromStoreID, OrderItemOffsetParameterEnum.immediateStoreID,
            OrderItemOffsetParameterEnum.havePaperPartner, OrderItemOffsetParameterEnum.paperPartnerID, OrderItemOffsetParameterEnum.paperBuyVahedPrice, OrderItemOffsetParameterEnum.paperBuyOverallPrice,
            OrderItemOffsetParameterEnum.MarginTop, OrderItemOffsetParameterEnum.MarginRight, OrderItemOffsetParameterEnum.MarginLeft, OrderItemOffsetParameterEnum.MarginBottom, OrderItemOffsetParameterEnum.MarginGap,
            OrderItemOffsetParameterEnum.paperVahedPrice, OrderItemOffsetParameterEnum.paperDiscountPercent, OrderItemOffsetParameterEnum.paperDiscount,
            OrderItemOffsetParameterEnum.overallPaperPrice, OrderItemOffsetParameterEnum.overallZinkPrice, OrderItemOffsetParameterEnum.overallPrintPrice,
            OrderItemOffsetParameterEnum.overallDesignPrice, OrderItemOffsetParameterEnum.overallItemServicesPrice, OrderItemOffsetParameterEnum.overallOffsetPrice,
            OrderItemOffsetParameterEnum.FormWidth, OrderItemOffsetParameterEnum.FormHeight,
            OrderItemOffsetParameterEnum.roo1_NumberOfMainColor, OrderItemOffsetParameterEnum.roo2_NumberOfMainColor,
            OrderItemOffsetParameterEnum.roo1_NumberOfExtraColor, OrderItemOffsetParameterEnum.roo2_NumberOfExtraColor,
            OrderItemOffsetParameterEnum.orderItemOffsetPrintParameterString, OrderItemOffsetParameterEnum.orderItemOffsetPaperParameterString,
            OrderItemOffsetParameterEnum.orderItemOffsetFormParameterString, OrderItemOffsetParameterEnum.orderItemOffsetZinkParameterString,
            OrderItemOffsetParameterEnum.orderItemOffsetDesignParameterString, OrderItemOffsetParameterEnum.orderItemOffsetServiceParameterString,
            OrderItemOffsetParameterEnum.LR_Padding, OrderItemOffsetParameterEnum.UB_Padding, OrderItemOffsetParameterEnum.HasSupervisor, OrderItemOffsetParameterEnum.ColorTypeBasedOn
        };

        /// <summary>
        /// Pairs each entry of writtenColumns with the value at the same position, and names the
        /// parameter "@" plus the enum member name, the same text string.Join puts in the SQL.
        /// Callers must pass all 65 values in that order. Fewer values throw
        /// IndexOutOfRangeException, which the caller's catch turns into -1, while extra ones are
        /// ignored. Null values, such as a null parameter string, are stored as NULL.
        /// </summary>
        private static void addWrittenColumns(SqlCommand cmd, params object[] values)
        {
            // Concatenating a string with an enum uses the member name, so the parameter for
            // OrderItemOffsetParameterEnum.orderID is @orderID.
            for (int i = 0; i < writtenColumns.Length; i++)
                cmd.Parameters.AddWithValue("@" + writtenColumns[i], values[i] ?? DBNull.Value);
        }

        /// <summary>
        /// Inserts a new row and returns its id, or -1 on failure. Entry and modify dates come from
        /// the server clock.
        /// </summary>
        public int insert(int _orderID, int _orderItemID, string _orderItemCaption, decimal _finalWidth, decimal _finalHeight, int _numberOfPage, decimal _tiraj,
            bool _roo1Color_c, bool _roo1Color_m, bool _roo1Color_y, bool _roo1Color_k, bool _roo1_haveExtraColor, rooEnum _rooMode, DoRooTypeEnum _doRooType,
            bool _roo2Color_c, bool _roo2Color_m, bool _roo2Color_y, bool _roo2Color_k, bool _roo2_haveExtraColor, int _selectedFormID, int _insideFormCount,
            int _paperID, decimal _paperCount, decimal _pertiPercent, decimal _pertiCount, decimal _paperPlusPertiCount, int _selectedPaperVahedID,
            bool _isFromStore, bool _isImmediateBuy, int _fromStoreID, int _immediateStoreID, bool _havePaperPartner, int _paperPartnerID,
            decimal _paperBuyVahedPrice, decimal _paperBuyOverallPrice, decimal _marginTop, decimal _marginRight, decimal _marginLeft, decimal _marginBottom, decimal _marginGap,
            decimal _paperVahedPrice, decimal _paperDiscountPercent, decimal _paperDiscount, decimal _overallPaperPrice, decimal _overallZinkPrice,
            decimal _overallPrintPrice, decimal _overallDesignPrice, decimal _overallItemServicesPrice, decimal _overallOffsetPrice, decimal _formWidth, decimal _formHeight,
            int _roo1_NumberOfMainColor, int _roo2_NumberOfMainColor, int _roo1_NumberOfExtraColor, int _roo2_NumberOfExtraColor,
            string _printParameterString, string _paperParameterString, string _formParameterString, string _zinkParameterString, string _designParameterString, string _serviceParameterString,
            decimal _LR_Padding, decimal _UB_Padding, bool _hasSupervisor, int _colorTypeBasedOn, bool _disableTrigger = false)
        {
            try
            {
                // string.Join over the enum array writes member names, so the text reads INSERT
                // INTO OrderItemOffsetParameter (orderID,orderItemID,...,entryDate,modifyDate)
                // VALUES (@orderID,@orderItemID,...,@entryDate,@modifyDate); SELECT
                // SCOPE_IDENTITY(); and the batch returns the identity made by this insert.
                string sql = "INSERT INTO OrderItemOffsetParameter (" + string.Join(",", writtenColumns) + ",entryDate,modifyDate) VALUES (@"
                    + string.Join(",@", writtenColumns) + ",@entryDate,@modifyDate); SELECT SCOPE_IDENTITY();";
                // The trigger is switched off just before the insert and back on after it, in the
                // same batch. The trigger statements return no result set, so ExecuteScalar still
                // gets the SCOPE_IDENTITY row.
                if (_disableTrigger)
                {
                    // Insert(0, ...) puts the DISABLE statement before the INSERT; the leading
                    // space and the semicolons keep the statements apart.
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemOffsetParameter_insert_syncID ON OrderItemOffsetParameter;");
                    sql += " ENABLE TRIGGER OrderItemOffsetParameter_insert_syncID ON OrderItemOffsetParameter;";
                }
                SqlCommand cmd = GetSqlCommand(sql);
                // The values are given in writtenColumns order. The two enums are cast to int to
                // match the Int32 reads in InitializeVariables.
                addWrittenColumns(cmd, _orderID, _orderItemID, _orderItemCaption, _finalWidth, _finalHeight, _numberOfPage, _tiraj,
                _roo1Color_c, _roo1Color_m, _roo1Color_y, _roo1Color_k, _roo1_haveExtraColor, (int)_rooMode, (int)_doRooType,
                _roo2Color_c, _roo2Color_m, _roo2Color_y, _roo2Color_k, _roo2_haveExtraColor, _selectedFormID, _insideFormCount,
                _paperID, _paperCount, _pertiPercent, _pertiCount, _paperPlusPertiCount, _selectedPaperVahedID,
                _isFromStore, _isImmediateBuy, _fromStoreID, _immediateStoreID, _havePaperPartner, _paperPartnerID,
                _paperBuyVahedPrice, _paperBuyOverallPrice, _marginTop, _marginRight, _marginLeft, _marginBottom, _marginGap,
                _paperVahedPrice, _paperDiscountPercent, _paperDiscount, _overallPaperPrice, _overallZinkPrice,
                _overallPrintPrice, _overallDesignPrice, _overallItemServicesPrice, _overallOffsetPrice, _formWidth, _formHeight,
                _roo1_NumberOfMainColor, _roo2_NumberOfMainColor, _roo1_NumberOfExtraColor, _roo2_NumberOfExtraColor,
                _printParameterString, _paperParameterString, _formParameterString, _zinkParameterString, _designParameterString, _serviceParameterString,
                _LR_Padding, _UB_Padding, _hasSupervisor, _colorTypeBasedOn);
                // Both dates come from the server rather than the local clock, through two
                // separate calls.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // SCOPE_IDENTITY() yields a numeric value, hence Convert.ToInt32 rather than a
                // cast. A null or DBNull result, when no identity was produced, gives -1.
                object ID = cmd.ExecuteScalar();
                return ID == null || ID == DBNull.Value ? -1 : Convert.ToInt32(ID);
            }
            catch (Exception ex)
            {
                // Errors are logged and give -1, the same value as a null identity.
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the written columns of the rows whose column equals the value, and refreshes
        /// their modify date. Returns the number of rows changed, or -1 on failure.
        /// </summary>
        public int updateByColumn(string columnName, object value, int _orderID, int _orderItemID, string _orderItemCaption, decimal _finalWidth, decimal _finalHeight, int _numberOfPage, decimal _tiraj,
            bool _roo1Color_c, bool _roo1Color_m, bool _roo1Color_y, bool _roo1Color_k, bool _roo1_haveExtraColor, rooEnum _rooMode, DoRooTypeEnum _doRooType,
            bool _roo2Color_c, bool _roo2Color_m, bool _roo2Color_y, bool _roo2Color_k, bool _roo2_haveExtraColor, int _selectedFormID, int _insideFormCount,
            int _paperID, decimal _paperCount, decimal _pertiPercent, decimal _pertiCount, decimal _paperPlusPertiCount, int _selectedPaperVahedID,
            bool _isFromStore, bool _isImmediateBuy, int _fromStoreID, int _immediateStoreID, bool _havePaperPartner, int _paperPartnerID,
            decimal _paperBuyVahedPrice, decimal _paperBuyOverallPrice, decimal _marginTop, decimal _marginRight, decimal _marginLeft, decimal _marginBottom, decimal _marginGap,
            decimal _paperVahedPrice, decimal _paperDiscountPercent, decimal _paperDiscount, decimal _overallPaperPrice, decimal _overallZinkPrice,
            decimal _overallPrintPrice, decimal _overallDesignPrice, decimal _overallItemServicesPrice, decimal _overallOffsetPrice, decimal _formWidth, decimal _formHeight,
            int _roo1_NumberOfMainColor, int _roo2_NumberOfMainColor, int _roo1_NumberOfExtraColor, int _roo2_NumberOfExtraColor,
            string _printParameterString, string _paperParameterString, string _formParameterString, string _zinkParameterString, string _designParameterString, string _serviceParameterString,
            decimal _LR_Padding, decimal _UB_Padding, bool _hasSupervisor, int _colorTypeBasedOn, bool _disableTrigger = false)
        {
            try
            {
                // An unknown column name returns -1 at once, without the error log that
                // selectRelToColumn writes.
                if (!Enum.GetNames(typeof(OrderItemOffsetParameterEnum)).Contains(columnName))
                    return -1;
                // With columnName "id" the text becomes UPDATE OrderItemOffsetParameter SET
                // orderID=@orderID,orderItemID=@orderItemID,...,modifyDate=@modifyDate WHERE
                // id=@cn; and entryDate is never touched. Every matching row gets the same values,
                // so matching on orderID overwrites all rows of that order alike.
                string sql = "UPDATE OrderItemOffsetParameter SET " + string.Join(",", writtenColumns.Select(c => c + "=@" + c))
                    + ",modifyDate=@modifyDate WHERE " + columnName + "=@cn;";
                // Follows the same pattern as insert, with the update trigger
                // OrderItemOffsetParameter_update_syncID switched off around the statement.
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER OrderItemOffsetParameter_update_syncID ON OrderItemOffsetParameter;");
                    sql += " ENABLE TRIGGER OrderItemOffsetParameter_update_syncID ON OrderItemOffsetParameter;";
                }
                SqlCommand cmd = GetSqlCommand(sql);
                addWrittenColumns(cmd, _orderID, _orderItemID, _orderItemCaption, _finalWidth, _finalHeight, _numberOfPage, _tiraj,
                _roo1Color_c, _roo1Color_m, _roo1Color_y, _roo1Color_k, _roo1_haveExtraColor, (int)_rooMode, (int)_doRooType,
                _roo2Color_c, _roo2Color_m, _roo2Color_y, _roo2Color_k, _roo2_haveExtraColor, _selectedFormID, _insideFormCount,
                _paperID, _paperCount, _pertiPercent, _pertiCount, _paperPlusPertiCount, _selectedPaperVahedID,
                _isFromStore, _isImmediateBuy, _fromStoreID, _immediateStoreID, _havePaperPartner, _paperPartnerID,
                _paperBuyVahedPrice, _paperBuyOverallPrice, _marginTop, _marginRight, _marginLeft, _marginBottom, _marginGap,
                _paperVahedPrice, _paperDiscountPercent, _paperDiscount, _overallPaperPrice, _overallZinkPrice,
                _overallPrintPrice, _overallDesignPrice, _overallItemServicesPrice, _overallOffsetPrice, _formWidth, _formHeight,
                _roo1_NumberOfMainColor, _roo2_NumberOfMainColor, _roo1_NumberOfExtraColor, _roo2_NumberOfExtraColor,
                _printParameterString, _paperParameterString, _formParameterString, _zinkParameterString, _designParameterString, _serviceParameterString,
                _LR_Padding, _UB_Padding, _hasSupervisor, _colorTypeBasedOn);
                // @cn is added after the written columns. A null becomes DBNull and, compared with
                // =, matches no row.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                // Returns the rows changed, or 0 when nothing matched. This object's own fields
                // are not updated.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // As in insert, errors are logged and give -1, which callers cannot tell apart
                // from an unknown column name.
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.updateByColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Copies every stored field of other into this object, ids and dates included. It takes
        /// over other's cached paper, order and lists by reference, so a change made to one of
        /// those lists through either object shows in both. A null other throws
        /// NullReferenceException, which is not caught.
        /// </summary>
        public void init(OrderItemOffsetParameterClass other)
        {
            OrderItemOffsetParameterClass copy = other;
            id = copy.id; orderID = copy.orderID; orderItemID = copy.orderItemID; orderItemCaption = copy.orderItemCaption;
            finalWidth = copy.finalWidth; finalHeight = copy.finalHeight; numberOfPage = copy.numberOfPage; tiraj = copy.tiraj;
            paperID = copy.paperID; paperPlusPertiCount = copy.paperPlusPertiCount; selectedPaperVahedID = copy.selectedPaperVahedID;
            overallPaperPrice = copy.overallPaperPrice; paperVahedPrice = copy.paperVahedPrice; paperDiscount = copy.paperDiscount; overallZinkPrice = copy.overallZinkPrice; overallPrintPrice = copy.overallPrintPrice;
            overallOffsetPrice = copy.overallOffsetPrice; formWidth = copy.formWidth; formHeight = copy.formHeight;
            roo1NumberOfMainColor = copy.roo1NumberOfMainColor; roo2NumberOfMainColor = copy.roo2NumberOfMainColor;
            roo1NumberOfExtraColor = copy.roo1NumberOfExtraColor; roo2NumberOfExtraColor = copy.roo2NumberOfExtraColor;
            printParameterString = copy.printParameterString;
            roo1Color_c = copy.roo1Color_c; roo1Color_m = copy.roo1Color_m; roo1Color_y = copy.roo1Color_y; roo1Color_k = copy.roo1Color_k; roo1HaveExtraColor = copy.roo1HaveExtraColor;
            rooMode = copy.rooMode; doRooType = copy.doRooType;
            roo2Color_c = copy.roo2Color_c; roo2Color_m = copy.roo2Color_m; roo2Color_y = copy.roo2Color_y; roo2Color_k = copy.roo2Color_k; roo2HaveExtraColor = copy.roo2HaveExtraColor;
            selectedFormID = copy.selectedFormID; insideFormCount = copy.insideFormCount; paperCount = copy.paperCount; pertiPercent = copy.pertiPercent; pertiCount = copy.pertiCount;
            isFromStore = copy.isFromStore; isImmediateBuy = copy.isImmediateBuy; fromStoreID = copy.fromStoreID; immediateStoreID = copy.immediateStoreID; havePaperPartner = copy.havePaperPartner; paperPartnerID = copy.paperPartnerID;
            paperBuyVahedPrice = copy.paperBuyVahedPrice; paperBuyOverallPrice = copy.paperBuyOverallPrice; entryDate = copy.entryDate; modifyDate = copy.modifyDate;
            marginTop = copy.marginTop; marginRight = copy.marginRight; marginLeft = copy.marginLeft; marginBottom = copy.marginBottom; marginGap = copy.marginGap;
            overallDesignPrice = copy.overallDesignPrice; overallItemServicesPrice = copy.overallItemServicesPrice; paperDiscountPercent = copy.paperDiscountPercent;
            paper = copy.paper; order = copy.order; lithographyList = copy.lithographyList;
            motherFormDetails = copy.motherFormDetails; roo1ExtraColors = copy.roo1ExtraColors; roo2ExtraColors = copy.roo2ExtraColors;
        }

        /// <summary>
        /// Gives a typed shallow copy to callers that need an OrderItemOffsetParameterClass without
        /// a cast.
        /// </summary>
        public OrderItemOffsetParameterClass Clone()
        {
            // MemberwiseClone copies the value fields and the FormTiraj backing field, but the
            // cached paper, order and lists are shared with the original, as in init.
            return (OrderItemOffsetParameterClass)MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            // Gives ICloneable callers the same shallow copy, typed as object.
            return Clone();
        }

        #region properties

        /// <summary>
        /// insert only returns the new id and does not store it here, so the caller sets ID itself
        /// if this object should refer to the new row.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        /// <summary>
        /// Setting ORDER_ID does not clear the cached order, so ORDER keeps returning the earlier
        /// order until ORDER is set or InitializeVariables runs.
        /// </summary>
        public int ORDER_ID { get { return orderID; } set { orderID = value; } }
        /// <summary>
        /// Likewise, the lithography, layout and extra-colour caches keep the earlier item's rows
        /// when ORDER_ITEM_ID changes.
        /// </summary>
        public int ORDER_ITEM_ID { get { return orderItemID; } set { orderItemID = value; } }
        public string ORDER_ITEM_CAPTION { get { return orderItemCaption; } set { orderItemCaption = value; } }
        public decimal FINAL_WIDTH { get { return finalWidth; } set { finalWidth = value; } }
        public decimal FINAL_HEIGHT { get { return finalHeight; } set { finalHeight = value; } }
        public int NUMBER_OF_PAGE { get { return numberOfPage; } set { numberOfPage = value; } }
        /// <summary>
        /// This is the item's own run. FormTiraj and OverallPrintCount are separate totals that do
        /// not read it.
        /// </summary>
        public decimal TIRAJ { get { return tiraj; } set { tiraj = value; } }
        /// <summary>
        /// The setter drops the cached paper so the next Paper read loads the new id.
        /// </summary>
        public int PAPER_ID { get { return paperID; } set { paperID = value; paper = null; } }
        public decimal PAPER_PLUS_PERTI_COUNT { get { return paperPlusPertiCount; } set { paperPlusPertiCount = value; } }
        public int SELECTED_PAPER_VAHED_ID { get { return selectedPaperVahedID; } set { selectedPaperVahedID = value; } }
        public decimal OVERALL_PAPER_PRICE { get { return overallPaperPrice; } set { overallPaperPrice = value; } }
        /// <summary>
        /// The price of one unit of the paper, and the discount taken off the overall paper price.
        /// </summary>
        public decimal PAPER_VAHED_PRICE { get { return paperVahedPrice; } set { paperVahedPrice = value; } }
        public decimal PAPER_DISCOUNT { get { return paperDiscount; } set { paperDiscount = value; } }
        public decimal OVERALL_ZINK_PRICE { get { return overallZinkPrice; } set { overallZinkPrice = value; } }
        public decimal OVERALL_PRINT_PRICE { get { return overallPrintPrice; } set { overallPrintPrice = value; } }
        public decimal OVERALL_OFFSET_PRICE { get { return overallOffsetPrice; } set { overallOffsetPrice = value; } }
        public decimal FORM_WIDTH { get { return formWidth; } set { formWidth = value; } }
        public decimal FORM_HEIGHT { get { return formHeight; } set { formHeight = value; } }
        /// <summary>
        /// The run of all the item's forms together (the item run over each mother form's
        /// duplication, times its quantity, summed); held in memory only.
        /// </summary>
        public decimal FormTiraj { get; set; }
        /// <summary>
        /// These return the stored counts; they are not recomputed from the colour flags.
        /// </summary>
        public int ROO1_NUMBER_OF_MAIN_COLOR { get { return roo1NumberOfMainColor; } set { roo1NumberOfMainColor = value; } }
        public int ROO2_NUMBER_OF_MAIN_COLOR { get { return roo2NumberOfMainColor; } set { roo2NumberOfMainColor = value; } }
        public int ROO1_NUMBER_OF_EXTRA_COLOR { get { return roo1NumberOfExtraColor; } set { roo1NumberOfExtraColor = value; } }
        public int ROO2_NUMBER_OF_EXTRA_COLOR { get { return roo2NumberOfExtraColor; } set { roo2NumberOfExtraColor = value; } }

        /// <summary>
        /// The print settings text, kept in the orderItemOffsetPrintParameterString column; the
        /// two names read the same value.
        /// </summary>
        public string ORDER_ITEM_OFFSET_PRINT_PARAMETE_RSTRING { get { return printParameterString; } set { printParameterString = value; } }
        public string PrintParameter_String { get { return printParameterString; } set { printParameterString = value; } }

        /// <summary>
        /// The paper of PAPER_ID, read on first use.
        /// </summary>
        public paperClass Paper
        {
            get
            {
                // The empty paperClass is cached even when paperID is 0 or less, so Paper never
                // returns null. Only the PAPER_ID setter or InitializeVariables makes it load
                // again. paper.select's result is not checked, so whatever state it leaves is what
                // gets cached.
                if (paper == null)
                {
                    paper = new paperClass();
                    if (paperID > 0)
                        paper.select(paperID);
                }
                return paper;
            }
            // A paper set here is returned as is, even if its id differs from PAPER_ID.
            set { paper = value; }
        }

        public string SELECTED_PAPER_VAHED_NAME
        {
            get
            {
                // The name is not cached: every read builds a vahedClass and queries it. The &&
                // skips the query for ids of 0 or less, and a failed select also gives an empty
                // string. PaperDetails_String reads this, so each of its reads makes a query.
                vahedClass vahed = new vahedClass();
                return selectedPaperVahedID > 0 && vahed.select(selectedPaperVahedID) ? vahed.NAME : "";
            }
        }

        /// <summary>
        /// The order of ORDER_ID, read on first use.
        /// </summary>
        public orderClass ORDER
        {
            get
            {
                if (order == null)
                {
                    // As with Paper, an empty orderClass is cached when orderID is 0 or less, so
                    // ORDER never returns null.
                    order = new orderClass();
                    if (orderID > 0)
                        order.select(orderID, false);
                }
                return order;
            }
            set { order = value; }
        }

        /// <summary>
        /// The lithography rows of this order item, read on first use.
        /// </summary>
        public List<OrderItemLithographyNewClass> LithographyList
        {
            get
            {
                if (lithographyList == null)
                {
                    OrderItemLithographyNewClass lithography = new OrderItemLithographyNewClass();
                    // Without an order item id an empty list is cached, so the sums and strings
                    // built from it come out as 0 and empty.
                    lithographyList = orderItemID > 0
                        ? lithography.getList(lithography.selectRelToColumn(OrderItemLithographyNewEnum.orderItemID.ToString(), orderItemID))
                        : new List<OrderItemLithographyNewClass>();
                }
                return lithographyList;
            }
            set { lithographyList = value; }
        }

        /// <summary>
        /// The sheet layouts (mother forms) of this order item, read on first use.
        /// </summary>
        public List<MotherFormDetailsClass> MotherFormDetails
        {
            get
            {
                if (motherFormDetails == null)
                {
                    MotherFormDetailsClass motherForm = new MotherFormDetailsClass();
                    if (orderItemID > 0)
                    {
                        // The connection is opened around the query and closed in finally. If
                        // getList throws, the field stays null and the next read tries again.
                        motherForm.openConnection();
                        try { motherFormDetails = motherForm.getList(motherForm.selectRelToColumn(MotherFormDetailsEnum.orderItemID.ToString(), orderItemID)); }
                        finally { motherForm.closeConnection(); }
                    }
                    else
                        motherFormDetails = new List<MotherFormDetailsClass>();
                }
                return motherFormDetails;
            }
            set { motherFormDetails = value; }
        }

        /// <summary>
        /// The extra (spot) colours of the first and the second side, read on first use.
        /// </summary>
        public List<orderItemOffsetExtraColorClass> Roo1_ExtraColors
        {
            // ?? with an assignment loads each side once. After that the cached list is returned
            // until the setter or InitializeVariables replaces it.
            get { return roo1ExtraColors ?? (roo1ExtraColors = selectExtraColors(1)); }
            set { roo1ExtraColors = value; }
        }

        public List<orderItemOffsetExtraColorClass> Roo2_ExtraColors
        {
            get { return roo2ExtraColors ?? (roo2ExtraColors = selectExtraColors(2)); }
            set { roo2ExtraColors = value; }
        }

        /// <summary>
        /// roo selects the side, 1 or 2. Rows without an order item id get a new empty list and no
        /// query.
        /// </summary>
        private List<orderItemOffsetExtraColorClass> selectExtraColors(int roo)
        {
            orderItemOffsetExtraColorClass extraColor = new orderItemOffsetExtraColorClass();
            if (orderItemID <= 0)
                return new List<orderItemOffsetExtraColorClass>();
            extraColor.openConnection();
            try
            {
                // The using block disposes the reader after getList has read it, before finally
                // closes the connection.
                using (SqlDataReader sdr = extraColor.selectByOrderItemIDAndRoo(orderItemID, roo))
                    return extraColor.getList(sdr);
            }
            finally
            {
                extraColor.closeConnection();
            }
        }

        /// <summary>
        /// The main colours (c, m, y, k) printed on each side, and on either side counted once.
        /// </summary>
        public int NumberOfMainColor_roo1
        {
            // Counts the true flags; with c and k set on side 1 the result is 2.
            get { return new[] { roo1Color_c, roo1Color_m, roo1Color_y, roo1Color_k }.Count(c => c); }
        }

        public int NumberOfMainColor_roo2
        {
            get { return new[] { roo2Color_c, roo2Color_m, roo2Color_y, roo2Color_k }.Count(c => c); }
        }

        public int NumberOfDistinctMainColors
        {
            // A colour is counted if either side prints it. Side 1 with c and m and side 2 with c
            // and y give c, m and y, so 3, where the two side counts would add up to 4.
            get { return new[] { roo1Color_c || roo2Color_c, roo1Color_m || roo2Color_m, roo1Color_y || roo2Color_y, roo1Color_k || roo2Color_k }.Count(c => c); }
        }

        /// <summary>
        /// The extra colours of the two sides, a colour on both sides counted once.
        /// </summary>
        public int NumberOfDistinctExtraColor
        {
            // Reading this loads both extra-colour lists if needed. EXTRA_COLOR_ID is what makes
            // two colours the same, so two rows for one colour on the same side also count once.
            // With ids 5 and 7 on side 1 and 7 and 9 on side 2, Distinct leaves 5, 7 and 9, and
            // the result is 3.
            get { return Roo1_ExtraColors.Concat(Roo2_ExtraColors).Select(c => c.EXTRA_COLOR_ID).Distinct().Count(); }
        }

        /// <summary>
        /// The forms of all the sheet layouts; a Doroo_Form layout gives two forms a sheet.
        /// </summary>
        public int GetNumberOfForm()
        {
            try
            {
                // Loads the layouts on first use. With QtyByRoo of 2 and 3 on two layouts the
                // result is 5, and no layouts give 0.
                return MotherFormDetails.Sum(f => f.QtyByRoo);
            }
            catch (Exception ex)
            {
                // The error is logged and then passed on to the caller.
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.GetNumberOfForm, ex);
                throw ex;
            }
        }

        /// <summary>
        /// The paper, form and zink details as one line each, as they are kept in the
        /// orderItemOffset*ParameterString columns.
        /// </summary>
        public string PaperDetails_String
        {
            // Only a PAPER_ID of exactly -1 gives an empty string. Otherwise the paper name is
            // joined by " - " to the count and unit name, which are themselves joined by a space.
            // Each read loads the unit name from the database.
            get { return PAPER_ID == -1 ? "" : StringExtension.Join(" - ", Paper.NAME, StringExtension.Join(" ", PAPER_PLUS_PERTI_COUNT.ToString(), SELECTED_PAPER_VAHED_NAME)); }
        }

        public string FormDetails_String
        {
            // Each layout becomes FORM_NAME - QTY - RooString, and the layouts are joined with ",
            // ", so two layouts read as name - qty - side, name - qty - side.
            get { return StringExtension.Join(", ", MotherFormDetails.Select(f => StringExtension.Join(" - ", f.FORM_NAME, f.QTY.ToString(), f.RooString)).ToList()); }
        }

        public string ZinkDetails_String
        {
            // Gives one ZinkDetail_String per lithography row, joined with ", ".
            get { return StringExtension.Join(", ", LithographyList.Select(l => l.ZinkDetail_String).ToList()); }
        }

        /// <summary>
        /// Zink plates of all the lithography rows: the sum of their quantities.
        /// </summary>
        public decimal OverallZinkCount
        {
            // Both this and OverallPrintCount load the lithography list on first use; with no rows
            // they return 0.
            get { return LithographyList.Sum(l => l.QTY); }
        }

        /// <summary>
        /// Print runs of all the lithography rows: the sum of their circulations.
        /// </summary>
        public decimal OverallPrintCount
        {
            // Sums the TIRAJ of each lithography row, not this object's own tiraj field.
            get { return LithographyList.Sum(l => l.TIRAJ); }
        }

        #endregion
    }
}
