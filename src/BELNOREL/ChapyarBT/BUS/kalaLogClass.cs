/*
 * Stores and reports stock movements in the kalaLog table, where every row carries paired in and
 * out columns for size, quantity and price. Rows become objects through InitializeVariables, which
 * maps reader columns by kalaLogEnum names and can also load the related sanad, kala or paper,
 * store, order, unit and stuff on the same connection; getList calls it once per row. Writes
 * funnel into the long insert overload, which skips all-zero rows, while insert_ai and
 * insertCombinedKalas first turn signed or combined input into in and out values. The price and
 * remainder methods load rows into this instance's own fields and compute from them, so every such
 * call overwrites the instance's state. Most methods open and close the base connection
 * themselves, but search, selectRelToColumn and GetStoreKalaRemainQuantitySDR return open readers
 * and leave the connection to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using Dapper;
using BELNOREL.ChapyarBT.Utils;
using System.Data.Common;

namespace BELNOREL.ChapyarBT.BUS
{
    //===========================================================
    public class kalaLogClass: mainDataBase
    {
        //=============== vars ================
        sanadAnbarClass sanadAnbar = new sanadAnbarClass();
        /// <summary>
        /// Like sanadAnbar, these related objects exist from construction but hold data only after
        /// InitializeVariables runs with details on. KALA_NAME, STORE_NAME and SELECTED_VAHED_NAME
        /// read through them, not through the matching id fields.
        /// </summary>
        kalaClass kala = new kalaClass();
        storeClass store = new storeClass();
        orderClass order = new orderClass();
        paperClass paper = new paperClass();
        vahedClass SelectedVahed = new vahedClass();

        //=============== prop ================

        #region properties
        int id; public int ID { get { return id; } set { id = value; } }

        /// <summary>
        /// The id and the SANAD_ANBAR object are kept apart: setting SANAD_ANBAR_ID does not reload
        /// the object. The object is refreshed from the id only when InitializeVariables loads
        /// details.
        /// </summary>
        int sanadAnbarID;
        public int SANAD_ANBAR_ID { get { return sanadAnbarID; } set { sanadAnbarID = value; } }
        /// <summary>
        /// These attributes keep the related object out of the designer's property browser and out
        /// of designer code serialization. The same pair is repeated on KALA, STORE and ORDER.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public sanadAnbarClass SANAD_ANBAR { get { return sanadAnbar; } set { sanadAnbar = value; } }

        int kalaID;
        public int KALA_ID { get { return kalaID; } set { kalaID = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public kalaClass KALA { get { return kala; } set { kala = value; } }
        /// <summary>
        /// Reads the name from the held kala object rather than from kalaID. After a load without
        /// details, it still reflects whichever kala object was held before.
        /// </summary>
        public string KALA_NAME { get { return kala.NAME; } }

        int storeID;
        public int STOREID { get { return storeID; } set { storeID = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public storeClass STORE { get { return store; } set { store = value; } }
        /// <summary>
        /// Like KALA_NAME, this depends on the held store object, which only a detail load
        /// refreshes from STOREID.
        /// </summary>
        public string STORE_NAME { get { return store.NAME; } }

        /// <summary>
        /// REF_ID is interpreted together with REF_TYPE. ORDER is loaded from it only when REF_TYPE
        /// is order; for other reference types the id points elsewhere and ORDER keeps its previous
        /// contents.
        /// </summary>
        int refID;
        public int REF_ID { get { return refID; } set { refID = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass ORDER { get { return order; } set { order = value; } }
        
        refTypeEnum refType;
        public refTypeEnum REF_TYPE { get { return refType; } set { refType = value; } }
        /// <summary>
        /// Computed on every read from the current REF_TYPE, so it changes as soon as REF_TYPE is
        /// set.
        /// </summary>
        public string REF_TYPE_STRING
        {
            get
            {
                return BELNOREL.IChapyarBT.Enums.refTypeEnumManager.getName(REF_TYPE);
            }
        }
        
        /// <summary>
        /// The in* fields describe the entering side of a movement and the out* fields the leaving
        /// side. insert_ai and insertCombinedKalas fill one side and leave the other at zero, while
        /// insert itself accepts both sides at once.
        /// </summary>
        decimal inWidth;
        public decimal IN_WIDTH { get { return inWidth; } set { inWidth = value; } }

        decimal inHeight;
        public decimal IN_HEIGHT { get { return inHeight; } set { inHeight = value; } }
        
        /// <summary>
        /// Used as a per-unit measure: IN_METRAJ_X_QTY and the SQL sums multiply it by the unit
        /// count before adding rows together.
        /// </summary>
        decimal inMetrajMoraba;
        public decimal IN_METRAJ_MORABA { get { return inMetrajMoraba; } set { inMetrajMoraba = value; } }
        
        decimal inVahedQty;
        public decimal IN_VAHED_QTY { get { return inVahedQty; } set { inVahedQty = value; } }
        
        decimal inAmountInVahed;
        public decimal IN_AMOUNT_IN_VAHED { get { return inAmountInVahed; } set { inAmountInVahed = value; } }
        
        /// <summary>
        /// insertCombinedKalas fills this as unit count times the kala's AMOUNT_IN_VAHED. For
        /// example, 3 units with 2 each give 6.
        /// </summary>
        decimal inOverallQty;
        public decimal IN_OVERALL_QTY { get { return inOverallQty; } set { inOverallQty = value; } }
        
        /// <summary>
        /// Area multiplied by unit count. For example, 2.5 × 4 = 10.
        /// </summary>
        public decimal IN_METRAJ_X_QTY { get { return IN_METRAJ_MORABA * IN_VAHED_QTY; } }
        
        decimal inVahedPrice;
        public decimal IN_VAHED_PRICE { get { return inVahedPrice; } set { inVahedPrice = value; } }
        
        /// <summary>
        /// getAveragePrice treats this as a row's total price under metric_based and quantity_based
        /// calculation, and divides the sum of these values by the summed quantity.
        /// </summary>
        decimal inOverallPrice;
        public decimal IN_OVERALL_PRICE { get { return inOverallPrice; } set { inOverallPrice = value; } }
        
        decimal outWidth;
        public decimal OUT_WIDTH { get { return outWidth; } set { outWidth = value; } }
        
        decimal outHeight;
        public decimal OUT_HEIGHT { get { return outHeight; } set { outHeight = value; } }
        
        decimal outMetrajMoraba;
        public decimal OUT_METRAJ_MORABA { get { return outMetrajMoraba; } set { outMetrajMoraba = value; } }
        
        decimal outVahedQty;
        public decimal OUT_VAHED_QTY { get { return outVahedQty; } set { outVahedQty = value; } }
        
        decimal outAmountInVahed;
        public decimal OUT_AMOUNT_IN_VAHED { get { return outAmountInVahed; } set { outAmountInVahed = value; } }
        
        decimal outOverallQty;
        public decimal OUT_OVERALL_QTY { get { return outOverallQty; } set { outOverallQty = value; } }
        /// <summary>
        /// Same product on the out side. For example, 1.5 × 2 = 3.
        /// </summary>
        public decimal OUT_METRAJ_X_QTY { get { return OUT_METRAJ_MORABA * OUT_VAHED_QTY; } } 
        
        decimal outVahedPrice;
        public decimal OUT_VAHED_PRICE { get { return outVahedPrice; } set { outVahedPrice = value; } }
        
        decimal outOverallPrice;
        public decimal OUT_OVERALL_PRICE { get { return outOverallPrice; } set { outOverallPrice = value; } }
        
        /// <summary>
        /// When the default DateTime reaches insert, the server's current time is stored in its
        /// place. Reports filter and order rows by this column.
        /// </summary>
        DateTime entryDate;
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        /// <summary>
        /// Converted from the stored Gregorian entryDate to a Shamsi string.
        /// </summary>
        public string FA_ENTRY_DATE { get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE, false, true); } }

        /// <summary>
        /// Only read back from stored rows. Neither insert overload takes an accounting year from
        /// the caller or from this field.
        /// </summary>
        int accYearID;
        public int ACC_YEAR_ID { get { return accYearID; } set { accYearID = value; } }


        /// <summary>
        /// Each sum field holds a net in-minus-out total over the rows matched by the SQL built in
        /// ks. For example, one row of 12 in and one of 2 out give SUM_VAHED_QTY 10. These fields
        /// are written only by InitializeVariables and their setters.
        /// </summary>
        decimal sumWidth;
        public decimal SUM_WIDTH { get { return sumWidth; } set { sumWidth = value; } }

        decimal sumHeight;
        public decimal SUM_HEIGHT { get { return sumHeight; } set { sumHeight = value; } }

        decimal sumMetrajMoraba;
        public decimal SUM_METRAJ_MORABA { get { return sumMetrajMoraba; } set { sumMetrajMoraba = value; } }

        decimal sumVahedQty;
        public decimal SUM_VAHED_QTY { get { return sumVahedQty; } set { sumVahedQty = value; } }

        decimal sumAmountInVahed;
        public decimal SUM_AMOUNT_IN_VAHED { get { return sumAmountInVahed; } set { sumAmountInVahed = value; } }

        decimal sumOverallQty;
        public decimal SUM_OVERALL_QTY { get { return sumOverallQty; } set { sumOverallQty = value; } }

        decimal sumVahedPrice;
        public decimal SUM_VAHED_PRICE { get { return sumVahedPrice; } set { sumVahedPrice = value; } }

        decimal sumOverallPrice;
        public decimal SUM_OVERALL_PRICE { get { return sumOverallPrice; } set { sumOverallPrice = value; } }


        /// <summary>
        /// Net area across rows: the sum of inVahedQty times inMetrajMoraba, minus the same product
        /// on the out side.
        /// </summary>
        decimal sumQtyMultiplyMetraj;
        public decimal SUM_QTY_MULTIPLY_METRAJ { get { return sumQtyMultiplyMetraj; } set { sumQtyMultiplyMetraj = value; } }

        /// <summary>
        /// Net area times unit price. With ks given a fixed price of 30, 4 units of 2.5 in and
        /// nothing out give 4 × 2.5 × 30 = 300.
        /// </summary>
        decimal sumQtyXmetrajXvahedPrice;
        public decimal SUM_QTY_X_METRAJ_X_VAHED_PRICE { get { return sumQtyXmetrajXvahedPrice; } set { sumQtyXmetrajXvahedPrice = value; } }

        /// <summary>
        /// Net count times unit price. For example, 10 units in at 30 and 2 out at 30 give 300 - 60
        /// = 240.
        /// </summary>
        decimal sumQtyXvahedPrice;
        public decimal SUM_QTY__X_VAHED_PRICE { get { return sumQtyXvahedPrice; } set { sumQtyXvahedPrice = value; } }


        int paperID;
        public int PAPER_ID { get { return paperID; } set { paperID = value; } }
        /// <summary>
        /// Loaded from PAPER_ID only when PRICE_GROUP_REF_TYPE is Paper. It carries no Browsable
        /// attribute, unlike the other related objects.
        /// </summary>
        public paperClass PAPER { get { return paper; } set { paper = value; } }
        
        /// <summary>
        /// Decides which related goods object InitializeVariables loads, KALA for Kala and PAPER
        /// for Paper, and which concrete STUFF object is built. The wide constructor receives it as
        /// _stuffType.
        /// </summary>
        StuffTypeEnum priceGroupRefType; public StuffTypeEnum PRICE_GROUP_REF_TYPE { get { return priceGroupRefType; } set { priceGroupRefType = value; } }
        /// <summary>
        /// Defaults to -1 in the wide constructor when no person is given. insert stores whatever
        /// value it is handed.
        /// </summary>
        int personID;
        public int PERSON_ID { get { return personID; } set { personID = value; } }

        /// <summary>
        /// The id of the unit chosen for the row. A detail load fills SELECTED_VAHED from it.
        /// </summary>
        int SelectedVahedID;
        public int SELECTED_VAHED_ID { get { return SelectedVahedID; } set { SelectedVahedID = value; } }

        public vahedClass SELECTED_VAHED { get { return SelectedVahed; } set { SelectedVahed = value; } }
        public string SELECTED_VAHED_NAME { get { return SELECTED_VAHED.NAME; } }

        int stuffID;
        public int STUFF_ID { get { return stuffID; } set { stuffID = value; } }
        /// <summary>
        /// The interface-typed stuff stays null until a detail load or a caller sets it. STUFF_NAME
        /// dereferences it directly, so it requires STUFF to be set first.
        /// </summary>
        public IStoreStuff STUFF 
        {
            get
            {
                return stuff;
            }
            set
            {
                stuff = value;
            }
        }
        IStoreStuff stuff;
        public string STUFF_NAME { get { return stuff.NAME; } }
        

        /// <summary>
        /// The default-unit ratio and operation type come in in/out pairs. insert_ai splits a
        /// signed ratio by sign like its other values, and insertCombinedKalas puts the kala's
        /// AMOUNT_IN_VAHED and Addition on the active side.
        /// </summary>
        decimal inDefaultVahedRatio; public decimal IN_DEFAULT_VAHED_RATIO { get { return inDefaultVahedRatio; } set { inDefaultVahedRatio = value; } }
        decimal outDefaultVahedRatio; public decimal OUT_DEFAULT_VAHED_RATIO { get { return outDefaultVahedRatio; } set { outDefaultVahedRatio = value; } }
        
        MathOperationTypeEnum inDefaultVahedOperationType; public MathOperationTypeEnum IN_DEFAULT_VAHED_OPERATION_TYPE { get { return inDefaultVahedOperationType; } set { inDefaultVahedOperationType = value; } }
        MathOperationTypeEnum outDefaultVahedOperationType; public MathOperationTypeEnum OUT_DEFAULT_VAHED_OPERATION_TYPE { get { return outDefaultVahedOperationType; } set { outDefaultVahedOperationType = value; } }
        
        /// <summary>
        /// In insertCombinedKalas this field receives the row's share of the overall price on the
        /// active side, and 0 on the other side.
        /// </summary>
        decimal inQtyByDefaultVahed; public decimal IN_QTY_BY_DEFAULT_VAHED { get { return inQtyByDefaultVahed; } set { inQtyByDefaultVahed = value; } }
        decimal outQtyByDefaultVahed; public decimal OUT_QTY_BY_DEFAULT_VAHED { get { return outQtyByDefaultVahed; } set { outQtyByDefaultVahed = value; } }
        
        /// <summary>
        /// update does not touch the description column. Among the writers shown, only insert and
        /// updateColumn change it.
        /// </summary>
        string description; public string DESCRIPTION { get { return description; } set { description = value; } }

        /// <summary>
        /// kalaLogEnum has no member for this column, so InitializeVariables never sets it and it
        /// keeps its earlier value after a load. insert writes it to the priceCalcMode column.
        /// </summary>
        priceCalcTypeEnum priceCalcType; public priceCalcTypeEnum PRICE_CALC_TYPE { get { return priceCalcType; } set { priceCalcType = value; } }
        #endregion properties



        //=============== constructor ================
        public kalaLogClass()
            : base()
        {
        }
        public kalaLogClass(string _connectionString): base()
        {
            // An empty string keeps the connection string set up by the base class.
            if (_connectionString != "") con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// Copies every argument into its field without touching the database. The related objects
        /// stay as created and the sum fields stay 0; _stuffType becomes priceGroupRefType.
        /// </summary>
        public kalaLogClass(int _id, int _sanadAnbarID ,int _kalaID, int _storeID, int _refID, refTypeEnum _refType, decimal _inWidth, decimal _inHeight, decimal _inMetrajMoraba, decimal _inVahedQty, decimal _inAmountInVahed, decimal _inOverallQty, decimal _inVahedPrice, decimal _inOverallPrice, decimal _outWidth, decimal _outHeight, decimal _outMetrajMoraba, decimal _outVahedQty, decimal _outAmountInVahed, decimal _outOverallQty, decimal _outVahedPrice, decimal _outOverallPrice, DateTime _entryDate, int _accYearID, int _paperID, StuffTypeEnum _stuffType, int _SelectedVahedID, int _stuffID, decimal _inDefaultVahedRatio, decimal _outDefaultVahedRatio, MathOperationTypeEnum _inDefaultVahedOperationType, MathOperationTypeEnum _outDefaultVahedOperationType, decimal _inQtyByDefaultVahed, decimal _outQtyByDefaultVahed, string _description,priceCalcTypeEnum priceCalcType, int personId = -1)
        {
            id = _id;
            kalaID = _kalaID;
            storeID = _storeID;
            refID = _refID;
            refType = _refType;
            inWidth = _inWidth;
            inHeight = _inHeight;
            inMetrajMoraba = _inMetrajMoraba;
            inVahedQty = _inVahedQty;
            inAmountInVahed = _inAmountInVahed;
            inOverallQty = _inOverallQty;
            inVahedPrice = _inVahedPrice;
            inOverallPrice = _inOverallPrice;
            outWidth = _outWidth;
            outHeight = _outHeight;
            outMetrajMoraba = _outMetrajMoraba;
            outVahedQty = _outVahedQty;
            outAmountInVahed = _outAmountInVahed;
            outOverallQty = _outOverallQty;
            outVahedPrice = _outVahedPrice;
            outOverallPrice = _outOverallPrice;
            entryDate = _entryDate;
            sanadAnbarID = _sanadAnbarID;

            accYearID = _accYearID;
            paperID = _paperID;
            priceGroupRefType = _stuffType;

            SelectedVahedID = _SelectedVahedID;
            stuffID = _stuffID;

            inDefaultVahedRatio = _inDefaultVahedRatio;
            outDefaultVahedRatio = _outDefaultVahedRatio;
            inDefaultVahedOperationType = _inDefaultVahedOperationType;
            outDefaultVahedOperationType = _outDefaultVahedOperationType;
            inQtyByDefaultVahed = _inQtyByDefaultVahed;
            outQtyByDefaultVahed = _outQtyByDefaultVahed;

            description = _description;

            // personId defaults to -1 when it is not given.
            personID = personId;
            // Assigned through the property, which has the same effect as setting the field
            // directly.
            PRICE_CALC_TYPE = priceCalcType;
        }
        //============================================
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool iniDetail = true)
        {
            // Every column goes through dataBaseUtils.return_Sdr_value with a type code and a
            // fallback as the last argument. The fallback is -1 for ordinary columns and 0 for the
            // sum columns.
            try
            {
                // HasRows is still true when getList has already advanced the reader, so list mode
                // reaches the field mapping for every row.
                if (sdr.HasRows)
                {
                    // For a single record this method reads the first row itself. In list mode the
                    // caller has already called Read.
                    if (isSingle) sdr.Read();

                    // Each cast unboxes the returned object, so return_Sdr_value must hand back a
                    // value of exactly the requested TypeCode, including when it returns the
                    // fallback.
                    id = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.id.ToString(), -1));
                    sanadAnbarID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.sanadAnbarID.ToString(), -1));
                    kalaID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.kalaID.ToString(), -1));
                    storeID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.storeID.ToString(), -1));
                    refID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.refID.ToString(), -1));
                    // 999 is the fallback refType when the column is missing.
                    refType = (refTypeEnum)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.refType.ToString(), 999));
                    
                    inWidth = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inWidth.ToString(), -1));
                    inHeight = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inHeight.ToString(), -1));
                    inMetrajMoraba = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inMetrajMoraba.ToString(), -1));
                    inVahedQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inVahedQty.ToString(), -1));
                    inAmountInVahed = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inAmountInVahed.ToString(), -1));
                    inOverallQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inOverallQty.ToString(), -1));
                    inVahedPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inVahedPrice.ToString(), -1));
                    inOverallPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inOverallPrice.ToString(), -1));
                    outWidth = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outWidth.ToString(), -1));
                    outHeight = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outHeight.ToString(), -1));
                    outMetrajMoraba = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outMetrajMoraba.ToString(), -1));
                    outVahedQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outVahedQty.ToString(), -1));
                    outAmountInVahed = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outAmountInVahed.ToString(), -1));
                    outOverallQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outOverallQty.ToString(), -1));
                    outVahedPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outVahedPrice.ToString(), -1));
                    outOverallPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outOverallPrice.ToString(), -1));
                    entryDate = (DateTime)(dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, kalaLogEnum.entryDate.ToString(), -1));

                    accYearID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.accYearID.ToString(), -1));

                    // The sum columns exist only in aggregate queries, so they default to 0 rather
                    // than -1.
                    sumWidth = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumWidth.ToString(), 0));
                    sumHeight = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumHeight.ToString(), 0));
                    sumMetrajMoraba = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumMetrajMoraba.ToString(), 0));
                    sumVahedQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumVahedQty.ToString(), 0));
                    sumAmountInVahed = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumAmountInVahed.ToString(), 0));
                    sumOverallQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumOverallQty.ToString(), 0));
                    sumVahedPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumVahedPrice.ToString(), 0));
                    sumOverallPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumOverallPrice.ToString(), 0));
                    sumQtyMultiplyMetraj = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumQtyMultiplyMetraj.ToString(), 0));
                    sumQtyXmetrajXvahedPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumQtyXmetrajXvahedPrice.ToString(), 0));
                    sumQtyXvahedPrice = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.sumQtyXvahedPrice.ToString(), 0));

                    paperID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.paperID.ToString(), -1));
                    // Read before the detail block because the branch between KALA and PAPER, and
                    // the choice of the STUFF type, both depend on it.
                    priceGroupRefType = (StuffTypeEnum)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.priceGroupRefType.ToString(), -1));
                    personID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.personID.ToString(), -1));
                    SelectedVahedID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.SelectedVahedID.ToString(), -1));
                    stuffID = (int)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.stuffID.ToString(), -1));

                    inDefaultVahedRatio = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inDefaultVahedRatio.ToString(), -1));
                    outDefaultVahedRatio = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outDefaultVahedRatio.ToString(), -1));
                    inDefaultVahedOperationType = (MathOperationTypeEnum)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.inDefaultVahedOperationType.ToString(), -1));
                    outDefaultVahedOperationType = (MathOperationTypeEnum)(dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kalaLogEnum.outDefaultVahedOperationType.ToString(), -1));
                    inQtyByDefaultVahed = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.inQtyByDefaultVahed.ToString(), -1));
                    outQtyByDefaultVahed = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, kalaLogEnum.outQtyByDefaultVahed.ToString(), -1));

                    description = (string)(dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, kalaLogEnum.description.ToString(), -1));

                    // Loading details runs one query per related object on this connection. The
                    // caller must not have another reader open on it.
                    if (iniDetail)
                    {
                        // Every related object receives this instance's connection before its
                        // select runs, so all detail queries share one connection with the reader.
                        sanadAnbar.con = con;
                        sanadAnbar.select(sanadAnbarID, true, false);
                        // A priceGroupRefType other than Kala or Paper, such as Both, loads
                        // neither KALA nor PAPER. STUFF is still built from it below.
                        if (PRICE_GROUP_REF_TYPE == StuffTypeEnum.Kala)
                        {
                            kala.con = con;
                            kala.select(kalaID, true, true);
                        }
                        else if (PRICE_GROUP_REF_TYPE == StuffTypeEnum.Paper)
                        {
                            paper.con = con;
                            paper.select(paperID, false, true);
                        }
                        // The store and the selected unit are loaded for every row, whatever its
                        // reference type.
                        store.con = con;
                        store.select(storeID);
                        // ORDER is filled only for order references. For other reference types
                        // refID names another kind of record.
                        if (refType == refTypeEnum.order)
                        {
                            order.con = con;
                            order.select(refID, false, true);
                        }
                        SelectedVahed.con = con;
                        SelectedVahed.select(SelectedVahedID);
                        // The concrete stuff type is chosen from priceGroupRefType before it is
                        // loaded.
                        stuff = StoreStuffHelper.GetStoreStuff(priceGroupRefType);
                        // A new stuff object replaces any earlier one on each detail load, so one
                        // that a caller set through STUFF does not survive.
                        stuff.con = con;
                        stuff.select(stuffID, true, true);
                    }
                    // True means only that a row was mapped. The results of the related selects
                    // are not checked.
                    return true;
                }
                else
                {
                    // With no rows, the fields are reset and false is returned. The sum fields and
                    // the related objects keep their old values.
                    id = -1;
                    // id becomes -1 so that an empty result can be told apart from a stored row.
                    // The other ids become 0, not -1.
                    sanadAnbarID = 0;
                    kalaID = 0;
                    storeID = 0;
                    refID = 0;
                    refType = 0;
                    inWidth = 0;
                    inHeight = 0;
                    inMetrajMoraba = 0;
                    inVahedQty = 0;
                    inAmountInVahed = 0;
                    inOverallQty = 0;
                    inVahedPrice = 0;
                    inOverallPrice = 0;
                    outWidth = 0;
                    outHeight = 0;
                    outMetrajMoraba = 0;
                    outVahedQty = 0;
                    outAmountInVahed = 0;
                    outOverallQty = 0;
                    outVahedPrice = 0;
                    outOverallPrice = 0;
                    // new DateTime() is the same value the query methods treat as "no date", so
                    // the reset date also counts as unset.
                    entryDate = new DateTime();

                    accYearID = 0;

                    paperID = 0;
                    priceGroupRefType = 0;
                    personID = 0;
                    SelectedVahedID = 0;
                    stuffID = 0;

                    inDefaultVahedRatio = 0;
                    outDefaultVahedRatio = 0;
                    inDefaultVahedOperationType = MathOperationTypeEnum.none;
                    outDefaultVahedOperationType = MathOperationTypeEnum.none;
                    inQtyByDefaultVahed = 0;
                    outQtyByDefaultVahed = 0;

                    description = "";

                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the kalaLogClass category before it propagates.
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.Default, ex);
                // The error is logged and then rethrown to the caller.
                throw ex;
            }
        }
        public List<kalaLogClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            // A new list is built on every call. When the reader has no rows, the list comes back
            // empty, never null.
            List<kalaLogClass> tmp_kalaLog = new List<kalaLogClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // A fresh instance per row keeps each item's fields separate, while all
                        // items share this instance's connection.
                        kalaLogClass tmp = new kalaLogClass();
                        tmp.con = con;
                        // Each item shares this instance's connection. isSingle is false because
                        // the loop reads the rows.
                        tmp.InitializeVariables(sdr, false, initDetail);
                        tmp_kalaLog.Add(tmp);
                    }
                }
                return tmp_kalaLog;
            }
            catch (Exception ex)
            {
                // An error is logged under the getList category. Items already added stay in the
                // returned list.
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.getList, ex);
                // On an error the rows read so far are returned, and the error is only logged.
                return tmp_kalaLog;
            }
        }
        /// <summary>
        /// Copies the scalar fields only. The related objects, the sum fields and PRICE_CALC_TYPE
        /// are not copied.
        /// </summary>
        public void init(kalaLogClass kalaLogC)
        {
            // id is copied too, so a later update or delete on this instance targets the source's
            // row.
            id = kalaLogC.id;
            sanadAnbarID = kalaLogC.sanadAnbarID;
            kalaID = kalaLogC.kalaID;
            storeID = kalaLogC.storeID;
            refID = kalaLogC.refID;
            refType = kalaLogC.refType;

            inWidth = kalaLogC.inWidth;
            inHeight = kalaLogC.inHeight;
            inMetrajMoraba = kalaLogC.inMetrajMoraba;
            inVahedQty = kalaLogC.inVahedQty;
            inAmountInVahed = kalaLogC.inAmountInVahed;
            inOverallQty = kalaLogC.inOverallQty;
            inVahedPrice = kalaLogC.inVahedPrice;
            inOverallPrice = kalaLogC.inOverallPrice;

            outWidth = kalaLogC.outWidth;
            outHeight = kalaLogC.outHeight;
            outMetrajMoraba = kalaLogC.outMetrajMoraba;
            outVahedQty = kalaLogC.outVahedQty;
            outAmountInVahed = kalaLogC.outAmountInVahed;
            outOverallQty = kalaLogC.outOverallQty;
            outVahedPrice = kalaLogC.outVahedPrice;
            outOverallPrice = kalaLogC.outOverallPrice;

            entryDate = kalaLogC.entryDate;

            accYearID = kalaLogC.accYearID;

            paperID = kalaLogC.paperID;
            priceGroupRefType = kalaLogC.priceGroupRefType;
            personID = kalaLogC.personID;
            SelectedVahedID = kalaLogC.SelectedVahedID;
            stuffID = kalaLogC.stuffID;

            inDefaultVahedRatio = kalaLogC.inDefaultVahedRatio;
            outDefaultVahedRatio = kalaLogC.outDefaultVahedRatio;
            inDefaultVahedOperationType = kalaLogC.inDefaultVahedOperationType;
            outDefaultVahedOperationType = kalaLogC.outDefaultVahedOperationType;
            inQtyByDefaultVahed = kalaLogC.inQtyByDefaultVahed;
            outQtyByDefaultVahed = kalaLogC.outQtyByDefaultVahed;

            description = kalaLogC.description;            
        }

        /// <summary>
        /// For example, "entryDate" passes, while "1abc", "kalaID;" and "id=1" fail.
        /// </summary>
        static bool isSafeSqlName(string name)
        {
            // Allows a single identifier only: a letter or underscore followed by letters, digits
            // or underscores.
            return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }
        /// <summary>
        /// For example, "kl.entryDate DESC, id" passes, while anything containing a quote, a
        /// semicolon or parentheses fails.
        /// </summary>
        static bool isSafeSqlNameList(string names)
        {
            // Allows comma lists with dots and spaces, such as "entryDate DESC, id". An empty
            // string also passes.
            return names != null && Regex.IsMatch(names, @"^[A-Za-z0-9_\., ]*$");
        }
        
        //============================================
        public bool select(int _id)
        {
            try
            {
                // SELECT * returns every column, so all ordinary fields come from the row. The sum
                // columns are absent and fall back to 0.
                string sqlText = "SELECT * FROM kalaLog WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                // The connection is opened here and closed in finally, after InitializeVariables
                // has read the row and loaded its details on it.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.select, ex);
                // False covers both a missing row and a logged error.
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        public SqlDataReader search(int _storeID = -1, int _raste = -1, int _groupID = -1, int _kalaID = -1, int _personID = -1, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime())
        {
            // WHERE 1=1 lets every optional filter start with AND. For example, storeID 3 with a
            // toDate gives WHERE 1=1 AND storeID=@storeID AND kl.entryDate<=@toDate.
            try
            {
                // A personID filter also restricts results to rows whose refType is order and
                // whose order belongs to that person.
                string sqlText = "SELECT kl.* FROM kalaLog AS kl INNER JOIN kala AS k ON (kl.kalaID=k.id) WHERE 1=1 " +
                (_storeID != -1 ? " AND storeID=@storeID" : "") +
                (_raste != -1 ? " AND k.raste=@raste" : "") +
                (_groupID != -1 ? " AND k.groupID=@groupID" : "") +
                (_kalaID != -1 ? " AND kalaID=@kalaID" : "") +
                (_fromDate != new DateTime() ? " AND kl.entryDate>=@fromDate " : "") +
                (_toDate != new DateTime() ? " AND kl.entryDate<=@toDate " : "") +
                (_personID != -1 ? " AND kl.refType=" + (int)refTypeEnum.order  + " AND kl.refID in (select id from factorOrder where personID=@personID)" : "");

                // Each parameter is added under the same condition as its SQL fragment, so
                // placeholders and parameters always match. -1 and the default DateTime mean that
                // no filter applies.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                if (_storeID != -1) cmd.Parameters.Add("@storeID", SqlDbType.Int).Value = _storeID;
                if (_raste != -1) cmd.Parameters.Add("@raste", SqlDbType.Int).Value = _raste;
                if (_groupID != -1) cmd.Parameters.Add("@groupID", SqlDbType.Int).Value = _groupID;
                if (_kalaID != -1) cmd.Parameters.Add("@kalaID", SqlDbType.Int).Value = _kalaID;
                if (_personID != -1) cmd.Parameters.Add("@personID", SqlDbType.Int).Value = _personID;
                if (_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime()) cmd.Parameters.AddWithValue("@toDate", _toDate);

                // The connection is not opened here, so the caller must open it first, read the
                // reader, and close both.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.search, ex);
                // Null is returned on error, so callers must check for it before reading.
                return null;
            }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Names are concatenated into the SQL, so they are checked first. Any name that
                // fails the check throws.
                if ((columnName != "" && !isSafeSqlName(columnName)) || (orderByColumn != "" && !isSafeSqlNameList(orderByColumn)) || (groupByColumn != "" && !isSafeSqlNameList(groupByColumn)))
                    throw new ArgumentException("invalid column name");

                // Empty arguments drop their clauses. With no arguments at all, the query returns
                // every kalaLog row.
                string sqlText = "SELECT * FROM kalaLog WHERE 1=1 " +
               (columnName != "" ? " AND " + columnName + "=@cn " : "") +
               (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
               (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                // The value is bound only when a column filter exists. It travels as a parameter,
                // never as SQL text.
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                // As with search, the connection is left for the caller to open and close.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.selectRelToColumn, ex);
                // The ArgumentException from the name check is logged and rethrown along with any
                // other error.
                throw ex;
            }
        }
        /// <summary>
        /// For example, getEdge(-1, 5) loads the earliest row for kala 5 into this instance, and
        /// getEdge(1, -1) loads the latest row of any kala.
        /// </summary>
        public bool getEdge(int _edge, int _kalaID)
        {
            try
            {
                // _kalaID -1 means any kala. An _edge of -1 gives the earliest entry, and any
                // other value gives the latest.
                string sqlText = "SELECT TOP(1) * FROM kalaLog WHERE 1=1 "
                    + (_kalaID != -1 ? " AND kalaID=" + _kalaID : "")
                    + " ORDER BY entryDate " + (_edge == -1 ? " ASC " : " DESC ");

                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // A match loads with details, as in select. No match resets the fields and returns
                // false.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.getEdge, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Dapper maps each column of the KalaLogLastBuyPrice view onto the kalaStorePrice member
        /// of the same name. ToList materialises the rows before the method returns.
        /// </summary>
        public List<kalaStorePrice> GetAllLastPrices()
        {
            // Reads the KalaLogLastBuyPrice view through a separate disposable connection.
            return DisposableConnection.Query<kalaStorePrice>("select * from KalaLogLastBuyPrice").ToList();
        }
        /// <summary>
        /// Same mapping as GetAllLastPrices, but reads the KalaLogAverageBuyPrice view.
        /// </summary>
        public List<kalaStorePrice> GetAllAveragePrices()
        {
            return DisposableConnection.Query<kalaStorePrice>("select * from KalaLogAverageBuyPrice").ToList();
        }
        /// <summary>
        /// Forwards every property of kl, including PERSON_ID, ENTRY_DATE and PRICE_CALC_TYPE, but
        /// not ID or ACC_YEAR_ID. A default ENTRY_DATE lets the long overload take the server time.
        /// The result is the new id, or -1 for an all-zero row.
        /// </summary>
        public int insert(kalaLogClass kl, int orderItemID = -1)
        {
            return insert(kl.SANAD_ANBAR_ID, kl.KALA_ID, kl.STOREID, kl.REF_ID, kl.REF_TYPE, kl.IN_WIDTH, kl.IN_HEIGHT, kl.IN_METRAJ_MORABA, kl.IN_VAHED_QTY, kl.IN_AMOUNT_IN_VAHED, kl.IN_OVERALL_QTY, kl.IN_VAHED_PRICE, kl.IN_OVERALL_PRICE, kl.OUT_WIDTH, kl.OUT_HEIGHT, kl.OUT_METRAJ_MORABA, kl.OUT_VAHED_QTY, kl.OUT_AMOUNT_IN_VAHED, kl.OUT_OVERALL_QTY, kl.OUT_VAHED_PRICE, kl.OUT_OVERALL_PRICE, kl.PAPER_ID, kl.PRICE_GROUP_REF_TYPE, kl.PERSON_ID, kl.SELECTED_VAHED_ID, kl.STUFF_ID, kl.IN_DEFAULT_VAHED_RATIO, kl.OUT_DEFAULT_VAHED_RATIO, kl.IN_DEFAULT_VAHED_OPERATION_TYPE, kl.OUT_DEFAULT_VAHED_OPERATION_TYPE, kl.IN_QTY_BY_DEFAULT_VAHED, kl.OUT_QTY_BY_DEFAULT_VAHED, kl.DESCRIPTION, kl.PRICE_CALC_TYPE, kl.ENTRY_DATE, orderItemID);      
        }
        public int insert(int _sanadAnbarID ,int _kalaID,int _storeID,int _refID,refTypeEnum _refType,decimal _inWidth,decimal _inHeight,decimal _inMetrajMoraba,decimal _inVahedQty,decimal _inAmountInVahed,decimal _inOverallQty,decimal _inVahedPrice,decimal _inOverallPrice,decimal _outWidth,decimal _outHeight,decimal _outMetrajMoraba,decimal _outVahedQty,decimal _outAmountInVahed,decimal _outOverallQty,decimal _outVahedPrice,decimal _outOverallPrice,int _paperID, StuffTypeEnum _priceGroupRefType, int _personID, int _SelectedVahedID, int _stuffID, decimal _inDefaultVahedRatio, decimal _outDefaultVahedRatio, MathOperationTypeEnum _inDefaultVahedOperationType, MathOperationTypeEnum _outDefaultVahedOperationType, decimal _inQtyByDefaultVahed, decimal _outQtyByDefaultVahed, string _description, priceCalcTypeEnum priceCalcMode, DateTime _entryDate = new DateTime(), int _orderItemID = -1)
        {
            try
            {
                // An entry whose in and out figures are all zero is never written, and -1 is
                // returned without touching the database. inAmountInVahed and outAmountInVahed are
                // not part of this check, so a row that differs from zero only in those two is
                // still skipped.
                if(_inWidth == 0 && _inHeight == 0 && _inMetrajMoraba == 0 && _inVahedQty == 0 && _inOverallQty == 0 && _inVahedPrice == 0 && _inOverallPrice == 0 && _outWidth == 0 && _outHeight == 0 && _outMetrajMoraba  == 0 && _outVahedQty == 0 && _outOverallQty == 0 && _outVahedPrice == 0 && _outOverallPrice == 0)
                {
                    return -1;
                }
                // The new id goes through a table variable and is selected back, so ExecuteScalar
                // returns it. -1 is returned if the scalar is DBNull.
                string sqlText = "DECLARE @output_t TABLE (id int); " +
                    "INSERT INTO kalaLog (sanadAnbarID,kalaID,storeID,refID,refType,inWidth,inHeight,inMetrajMoraba,inVahedQty,inAmountInVahed,inOverallQty,inVahedPrice,inOverallPrice,outWidth,outHeight,outMetrajMoraba,outVahedQty,outAmountInVahed,outOverallQty,outVahedPrice,outOverallPrice,entryDate,accYearID,paperID,priceGroupRefType,personID,SelectedVahedID,stuffID,inDefaultVahedRatio,outDefaultVahedRatio,inDefaultVahedOperationType,outDefaultVahedOperationType,inQtyByDefaultVahed,outQtyByDefaultVahed,description,priceCalcMode,orderItemID) OUTPUT INSERTED.id INTO @output_t VALUES (@sanadAnbarID,@kalaID,@storeID,@refID,@refType,@inWidth,@inHeight,@inMetrajMoraba,@inVahedQty,@inAmountInVahed,@inOverallQty,@inVahedPrice,@inOverallPrice,@outWidth,@outHeight,@outMetrajMoraba,@outVahedQty,@outAmountInVahed,@outOverallQty,@outVahedPrice,@outOverallPrice,@entryDate,@accYearID,@paperID,@priceGroupRefType,@personID,@SelectedVahedID,@stuffID,@inDefaultVahedRatio,@outDefaultVahedRatio,@inDefaultVahedOperationType,@outDefaultVahedOperationType,@inQtyByDefaultVahed,@outQtyByDefaultVahed,@description,@priceCalcMode,@orderItemID); " +
                    "SELECT * FROM @output_t;";

                // The single command carries the table variable declaration, the insert and the
                // final select. The new id travels within one batch.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@sanadAnbarID", _sanadAnbarID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // Enum arguments are cast to int so the parameters carry their numeric values.
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@inWidth", _inWidth);
                cmd.Parameters.AddWithValue("@inHeight", _inHeight);
                cmd.Parameters.AddWithValue("@inMetrajMoraba", _inMetrajMoraba);
                cmd.Parameters.AddWithValue("@inVahedQty", _inVahedQty);
                cmd.Parameters.AddWithValue("@inAmountInVahed", _inAmountInVahed);
                cmd.Parameters.AddWithValue("@inOverallQty", _inOverallQty);
                cmd.Parameters.AddWithValue("@inVahedPrice", _inVahedPrice);
                cmd.Parameters.AddWithValue("@inOverallPrice", _inOverallPrice);
                cmd.Parameters.AddWithValue("@outWidth", _outWidth);
                cmd.Parameters.AddWithValue("@outHeight", _outHeight);
                cmd.Parameters.AddWithValue("@outMetrajMoraba", _outMetrajMoraba);
                cmd.Parameters.AddWithValue("@outVahedQty", _outVahedQty);
                cmd.Parameters.AddWithValue("@outAmountInVahed", _outAmountInVahed);
                cmd.Parameters.AddWithValue("@outOverallQty", _outOverallQty);
                cmd.Parameters.AddWithValue("@outVahedPrice", _outVahedPrice);
                cmd.Parameters.AddWithValue("@outOverallPrice", _outOverallPrice);

                // The default DateTime means "now" and is taken from the server clock.
                cmd.Parameters.AddWithValue("@entryDate", _entryDate == new DateTime() ? dataBaseUtils.get_server_current_dateTime(con.ConnectionString) : _entryDate);
                // The accounting year always comes from GlobalAccYearID, never from the caller.
                cmd.Parameters.AddWithValue("@accYearID", GlobalAccYearID);

                // These ids are sent as explicitly typed Int parameters, so -1 is stored as given
                // rather than treated as missing.
                cmd.Parameters.Add("@paperID", SqlDbType.Int).Value = _paperID;
                cmd.Parameters.Add("@priceGroupRefType", SqlDbType.Int).Value = _priceGroupRefType;
                cmd.Parameters.Add("@personID", SqlDbType.Int).Value = _personID;
                cmd.Parameters.Add("@SelectedVahedID", SqlDbType.Int).Value = _SelectedVahedID;
                cmd.Parameters.Add("@stuffID", SqlDbType.Int).Value = _stuffID;

                cmd.Parameters.AddWithValue("@inDefaultVahedRatio", _inDefaultVahedRatio);
                cmd.Parameters.AddWithValue("@outDefaultVahedRatio", _outDefaultVahedRatio);
                cmd.Parameters.AddWithValue("@inDefaultVahedOperationType", (int)_inDefaultVahedOperationType);
                cmd.Parameters.AddWithValue("@outDefaultVahedOperationType", (int)_outDefaultVahedOperationType);
                cmd.Parameters.AddWithValue("@inQtyByDefaultVahed", _inQtyByDefaultVahed);
                cmd.Parameters.AddWithValue("@outQtyByDefaultVahed", _outQtyByDefaultVahed);

                // A null description is sent as DBNull.Value so the column receives SQL NULL.
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);

                cmd.Parameters.AddWithValue("@priceCalcMode", priceCalcMode);

                // Zero or a negative orderItemID is stored as NULL.
                cmd.Parameters.Add("@orderItemID", SqlDbType.Int).Value = _orderItemID > 0 ? _orderItemID : (object)DBNull.Value;

                openConnection();
                // OUTPUT ... INTO produces no result set of its own, so the first result
                // ExecuteScalar sees is the final SELECT of the new id.
                object ret = cmd.ExecuteScalar();
                int maxID = ret == DBNull.Value ? -1 :Convert.ToInt32(ret);
                return maxID;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.insert, ex);
                // The exception is logged and rethrown. The finally block still closes the
                // connection.
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Takes one signed set of values instead of separate in and out sets. No orderItemID is
        /// forwarded, so the row's orderItemID is stored as NULL.
        /// </summary>
        public int insert_ai(int _sanadAnbarID ,int _kalaID,int _storeID, int _refID, refTypeEnum _refType, decimal _ai_Width, decimal _ai_Height, decimal _ai_MetrajMoraba, decimal _ai_VahedQty, decimal _ai_AmountInVahed, decimal _ai_OverallQty, decimal _ai_VahedPrice, decimal _ai_OverallPrice, int _paperID, StuffTypeEnum _priceGroupRefType, int _personID, int _SelectedVahedID, int _stuffID, decimal _ai_DefaultVahedRatio, MathOperationTypeEnum _ai_DefaultVahedOperationType, decimal _ai_QtyByDefaultVahed, string _description, priceCalcTypeEnum priceCalcMode, DateTime _entryDate = new DateTime())
        {
            try
            {
                // The signed ai values are split by sign. A positive value goes to the in column
                // and 0 to the out column. A negative value goes to the out column as its size,
                // and 0 to the in column. For example, a quantity of -5 gives in 0 and out
                // 5. Zero gives 0 on both sides. The single operation type is written to both
                // sides unchanged.
                return insert(_sanadAnbarID, _kalaID, _storeID, _refID, _refType, _ai_Width > 0 ? _ai_Width : 0, _ai_Height > 0 ? _ai_Height : 0, _ai_MetrajMoraba > 0 ? _ai_MetrajMoraba : 0, _ai_VahedQty > 0 ? _ai_VahedQty : 0, _ai_AmountInVahed > 0 ? _ai_AmountInVahed : 0, _ai_OverallQty > 0 ? _ai_OverallQty : 0, _ai_VahedPrice > 0 ? _ai_VahedPrice : 0, _ai_OverallPrice > 0 ? _ai_OverallPrice : 0, _ai_Width < 0 ? -_ai_Width : 0, _ai_Height < 0 ? -_ai_Height : 0, _ai_MetrajMoraba < 0 ? -_ai_MetrajMoraba : 0, _ai_VahedQty < 0 ? -_ai_VahedQty : 0, _ai_AmountInVahed < 0 ? -_ai_AmountInVahed : 0, _ai_OverallQty < 0 ? -_ai_OverallQty : 0, _ai_VahedPrice < 0 ? -_ai_VahedPrice : 0, _ai_OverallPrice < 0 ? -_ai_OverallPrice : 0, _paperID, _priceGroupRefType, _personID, _SelectedVahedID, _stuffID, _ai_DefaultVahedRatio > 0 ? _ai_DefaultVahedRatio : 0, _ai_DefaultVahedRatio < 0 ? -_ai_DefaultVahedRatio : 0,_ai_DefaultVahedOperationType, _ai_DefaultVahedOperationType, _ai_QtyByDefaultVahed > 0 ? _ai_QtyByDefaultVahed : 0, _ai_QtyByDefaultVahed < 0 ? -_ai_QtyByDefaultVahed : 0, _description,priceCalcMode, _entryDate);
            }
            catch (Exception ex)
            {
                // Each value is split on its own sign, so mixed signs land on different sides. For
                // example, quantity -5 with unit price 30 gives outVahedQty 5 and inVahedPrice 30.
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.insert_ai, ex);
                throw ex;
            }
        }
        /// <summary>
        /// For a sold good that adds its combination after the order, writes one stock row for each
        /// good the main good is combined of, out of the store (into it for a return). The rows stand
        /// under an immediate-combination using-material sanad of the order item, which
        /// deleteRelToUsingMaterial removes again before the item's rows are rebuilt. Each row takes
        /// its width, height, qty and metraj from getRealProperty, and an equal share of the item's
        /// price. Returns the number of rows written.
        /// </summary>
        public int insertCombinedKalas(int orderItemID, int personID, int storeID, int mainKalaID, int refID, refTypeEnum refType, bool isReturn, FrmOrder_pageTypeEnum pageType, decimal width, decimal height, decimal metrajMoraba, decimal qty, decimal amountInVahed, decimal overallAmountInVahed, decimal vahedPrice, decimal overallPrice, DateTime entryDate = new DateTime())
        {
            try
            {
                // The combination rows are read on kc's own connection. The inner finally closes
                // that connection even if the read fails.
                var kc = new kalaCombinationClass();
                List<kalaCombinationClass> items;
                try
                {
                    kc.openConnection();
                    items = kc.getList(kc.selectRelToColumn(kalaCombinationEnum.mainKalaID.ToString(), mainKalaID));
                }
                finally
                {
                    kc.closeConnection();
                }
                // Returning 0 here happens before any sanad is created, so a kala with no
                // combination writes nothing at all.
                if (items.Count == 0) return 0;

                // As in insert, the default date means now, by the server's clock.
                if (entryDate == new DateTime())
                    entryDate = dataBaseUtils.get_server_current_dateTime(con.ConnectionString);
                // mainKala is selected on its own connection, and only its NAME is used, to build
                // the shared description.
                var mainKala = new kalaClass();
                mainKala.select(mainKalaID, true, false);
                string description = "سند مواد مصرفی " + mainKala.NAME;
                var usingMaterialSanad = new UsingMaterialSanadClass();
                // The using-material sanad, its item row linking orderItemID as an orderItems
                // reference, and a single sanadAnbar header are all created once, before the loop.
                // Every kalaLog row below points to them.
                int usingMaterialSanadID = usingMaterialSanad.Insert(description, overallPrice, entryDate, storeID, true);
                new UsingMaterialSanadItemsClass().Insert(usingMaterialSanadID, orderItemID, refTypeEnum.orderItems, overallPrice, entryDate);
                int sanadAnbarID = new sanadAnbarClass().insert(usingMaterialSanadID, refTypeEnum.usingMaterialSanad, description, StuffTypeEnum.Both, entryDate);
                var usingMaterialSanadMaterials = new UsingMaterialSanadMaterialsClass();

                // count includes only rows that insert actually wrote. An all-zero row returns -1
                // and is not counted, but its materials row is still inserted.
                int count = 0;
                foreach (kalaCombinationClass item in items)
                {
                    // [0] width, [1] height, [2] qty, [3] metraj
                    List<decimal> real = kc.getRealProperty(width, height, qty, item);
                    // item.COMBINED_OF_KALA supplies the id, unit, AMOUNT_IN_VAHED and
                    // PRICE_CALC_TYPE written for each row.
                    kalaClass kala = item.COMBINED_OF_KALA;
                    // The price is shared equally, whatever each part's quantity. For example, an
                    // overall price of 90 over 3 combined kalas gives 30 each.
                    decimal itemOverallPrice = overallPrice / items.Count;
                    // Continuing that example, a real quantity of 6 gives a unit price of 30 / 6 =
                    // 5. A real quantity of 0 gives 0 instead of dividing.
                    decimal itemVahedPrice = real[2] != 0 ? itemOverallPrice / real[2] : 0;
                    decimal overallQty = real[2] * kala.AMOUNT_IN_VAHED;
                    // The order matches insert's positional arguments: width, height, metraj, qty,
                    // amount per unit, overall qty, unit price, overall price. That is why real[3]
                    // comes before real[2].
                    var side = new decimal[] { real[0], real[1], real[3], real[2], kala.AMOUNT_IN_VAHED, overallQty, itemVahedPrice, itemOverallPrice };
                    var none = new decimal[8];
                    // A return puts the values on the in side and a sale puts them on the out
                    // side. The other side receives eight zeros.
                    decimal[] input = isReturn ? side : none, output = isReturn ? none : side;
                    // The inactive side's operation type is written as the value -1.
                    MathOperationTypeEnum add = MathOperationTypeEnum.Addition, nothing = (MathOperationTypeEnum)(-1);

                    // Each row refers to the using-material sanad as its reference, with paperID
                    // -1 and the combined kala as both kalaID and stuffID. orderItemID is stored
                    // on every row.
                    int id = insert(sanadAnbarID, kala.ID, storeID, usingMaterialSanadID, refTypeEnum.usingMaterialSanad, input[0], input[1], input[2], input[3], input[4], input[5], input[6], input[7]
                        , output[0], output[1], output[2], output[3], output[4], output[5], output[6], output[7], -1, StuffTypeEnum.Kala, personID, kala.VAHED_ID, kala.ID
                        , isReturn ? kala.AMOUNT_IN_VAHED : 0, isReturn ? 0 : kala.AMOUNT_IN_VAHED, isReturn ? add : nothing, isReturn ? nothing : add
                        , isReturn ? itemOverallPrice : 0, isReturn ? 0 : itemOverallPrice, description, kala.PRICE_CALC_TYPE, entryDate, orderItemID);
                    if (id > 0) count++;
                    // 100 / items.Count is integer division, so 3 combined kalas record 33 each
                    // and 7 record 14.
                    usingMaterialSanadMaterials.Insert(usingMaterialSanadID, item.COMBINED_OF_KALA_ID, -1, real[0], real[1], false, real[2], 100 / items.Count, itemOverallPrice, entryDate, 0);
                }
                return count;
            }
            catch (Exception ex)
            {
                // Errors are logged under the insert category and then rethrown to the caller.
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.insert, ex);
                throw ex;
            }
        }
        //============================================
        public int update(int _id,int _sanadAnbarID ,int _kalaID, int _storeID, int _refID, int _refType, decimal _inWidth, decimal _inHeight, decimal _inMetrajMoraba, decimal _inVahedQty, decimal _inAmountInVahed, decimal _inOverallQty, decimal _inVahedPrice, decimal _inOverallPrice, decimal _outWidth, decimal _outHeight, decimal _outMetrajMoraba, decimal _outVahedQty, decimal _outAmountInVahed, decimal _outOverallQty, decimal _outVahedPrice, decimal _outOverallPrice, int _paperID, StuffTypeEnum _priceGroupRefType, int _personID, int _SelectedVahedID, int _stuffID, decimal _inDefaultVahedRatio, decimal _outDefaultVahedRatio, MathOperationTypeEnum _inDefaultVahedOperationType, MathOperationTypeEnum _outDefaultVahedOperationType, decimal _inQtyByDefaultVahed, decimal _outQtyByDefaultVahed)
        {
            // The update rewrites every data column except entryDate, accYearID, description,
            // priceCalcMode and orderItemID. Those keep their stored values.
            try
            {
                string sqlText = "UPDATE kalaLog SET sanadAnbarID=@sanadAnbarID,kalaID=@kalaID,storeID=@storeID,refID=@refID,refType=@refType,inWidth=@inWidth,inHeight=@inHeight,inMetrajMoraba=@inMetrajMoraba,inVahedQty=@inVahedQty,inAmountInVahed=@inAmountInVahed,inOverallQty=@inOverallQty,inVahedPrice=@inVahedPrice,inOverallPrice=@inOverallPrice,outWidth=@outWidth,outHeight=@outHeight,outMetrajMoraba=@outMetrajMoraba,outVahedQty=@outVahedQty,outAmountInVahed=@outAmountInVahed,outOverallQty=@outOverallQty,outVahedPrice=@outVahedPrice,outOverallPrice=@outOverallPrice,paperID=@paperID,priceGroupRefType=@priceGroupRefType,personID=@personID,SelectedVahedID=@SelectedVahedID,stuffID=@stuffID,inDefaultVahedRatio=@inDefaultVahedRatio,outDefaultVahedRatio=@outDefaultVahedRatio,inDefaultVahedOperationType=@inDefaultVahedOperationType,outDefaultVahedOperationType=@outDefaultVahedOperationType,inQtyByDefaultVahed=@inQtyByDefaultVahed,outQtyByDefaultVahed=@outQtyByDefaultVahed WHERE id=@id";
                
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@sanadAnbarID", _sanadAnbarID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // Unlike insert, this overload takes refType as a plain int, which is sent as
                // given.
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@inWidth", _inWidth);
                cmd.Parameters.AddWithValue("@inHeight", _inHeight);
                cmd.Parameters.AddWithValue("@inMetrajMoraba", _inMetrajMoraba);
                cmd.Parameters.AddWithValue("@inVahedQty", _inVahedQty);
                cmd.Parameters.AddWithValue("@inAmountInVahed", _inAmountInVahed);
                cmd.Parameters.AddWithValue("@inOverallQty", _inOverallQty);
                cmd.Parameters.AddWithValue("@inVahedPrice", _inVahedPrice);
                cmd.Parameters.AddWithValue("@inOverallPrice", _inOverallPrice);
                cmd.Parameters.AddWithValue("@outWidth", _outWidth);
                cmd.Parameters.AddWithValue("@outHeight", _outHeight);
                cmd.Parameters.AddWithValue("@outMetrajMoraba", _outMetrajMoraba);
                cmd.Parameters.AddWithValue("@outVahedQty", _outVahedQty);
                cmd.Parameters.AddWithValue("@outAmountInVahed", _outAmountInVahed);
                cmd.Parameters.AddWithValue("@outOverallQty", _outOverallQty);
                cmd.Parameters.AddWithValue("@outVahedPrice", _outVahedPrice);
                cmd.Parameters.AddWithValue("@outOverallPrice", _outOverallPrice);

                cmd.Parameters.Add("@paperID", SqlDbType.Int).Value = _paperID;
                cmd.Parameters.Add("@priceGroupRefType", SqlDbType.Int).Value = _priceGroupRefType;
                cmd.Parameters.Add("@personID", SqlDbType.Int).Value = _personID;
                cmd.Parameters.Add("@SelectedVahedID", SqlDbType.Int).Value = _SelectedVahedID;
                cmd.Parameters.Add("@stuffID", SqlDbType.Int).Value = _stuffID;

                cmd.Parameters.AddWithValue("@inDefaultVahedRatio", _inDefaultVahedRatio);
                cmd.Parameters.AddWithValue("@outDefaultVahedRatio", _outDefaultVahedRatio);
                cmd.Parameters.AddWithValue("@inDefaultVahedOperationType", (int)_inDefaultVahedOperationType);
                cmd.Parameters.AddWithValue("@outDefaultVahedOperationType", (int)_outDefaultVahedOperationType);
                cmd.Parameters.AddWithValue("@inQtyByDefaultVahed", _inQtyByDefaultVahed);
                cmd.Parameters.AddWithValue("@outQtyByDefaultVahed", _outQtyByDefaultVahed);

                openConnection();
                // Returns the number of rows affected: 0 when no row has that id, and -1 after a
                // logged error.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// For example, "KALAID" matches kalaID because case is ignored. A null columnName throws
        /// inside the check, and that exception is logged and rethrown.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The column name is accepted only if it matches a kalaLogEnum name, ignoring
                // case. Otherwise -1 is returned and nothing runs, because the name is
                // concatenated into the SQL.
                if (Enum.GetNames(typeof(kalaLogEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                string sqlText = "UPDATE kalaLog SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlText, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                
                openConnection();
                // Returns the number of rows changed, 1 or 0, since the update is keyed on id.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both concatenated names must pass the same kalaLogEnum check; if either fails,
                // -1 is returned.
                if (Enum.GetNames(typeof(kalaLogEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(kalaLogEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                // For example, setColumnName "storeID" and whereColumnName "refID" give UPDATE
                // kalaLog SET storeID=@s WHERE refID=@w. Every matching row changes, not just one.
                string sqlText = "UPDATE kalaLog SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sqlText, con);

                // A null value is sent as DBNull.Value, so it writes or matches SQL NULL.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                // Returns the number of rows updated, which can be many.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        public bool delete(int _id)
        {
            try
            {
                // Only the kalaLog row is removed. Its sanadAnbar header stays in place, unlike in
                // deleteRelToColumn.
                string sqlText = "DELETE FROM kalaLog WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // Returns true only when at least one row was deleted. Errors are logged and false
                // is returned.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToRefID(int _refID, refTypeEnum _refType)
        {
            try
            {
                // The refType condition keeps rows of another reference type that happen to share
                // the same refID.
                string sqlText = "DELETE FROM kalaLog WHERE refID=@refID AND refType=@refType;";

                // Deleting an order's rows also deletes the kalaLog rows with refType 43 that hang
                // off usingMaterialSanad_Items with refType 9 for that order's items. Both
                // statements run in one command.
                if (_refType == refTypeEnum.order)
                {
                    sqlText +=
                        "delete from kalalog where refID in (select usingMaterialSanadID from usingMaterialSanad_Items" +
                        " where refID in (select id from orderItems where orderID = @refID) AND refType = 9) AND refType = 43;";
                }

                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);

                openConnection();
                // ExecuteNonQuery adds up the rows affected by both statements, so the method
                // returns true if either statement removed a row.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.deleteRelToRefID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes only the stock and header rows of the matching sanads. The usingMaterialSanad
        /// rows and their item links are left in place.
        /// </summary>
        public bool deleteRelToUsingMaterial(int _refID, refTypeEnum _refType)
        {
            try
            {
                // Only immediate-combination sanads linked to the given reference are collected.
                // Their kalaLog and sanadAnbar rows with refType 43 are removed together in one
                // command.
                string sqlText = @"SELECT id INTO #affectedIds FROM usingMaterialSanad 
WHERE IsImmediateKalaCombination = 1 
AND id IN (SELECT usingMaterialSanadID FROM usingMaterialSanad_Items WHERE refID=@refID AND refType=@refType);
DELETE FROM kalaLog WHERE refID IN (select id from #affectedIds) AND refType = 43;
DELETE FROM sanadAnbar WHERE refID IN(select id from #affectedIds) AND refType = 43;";

                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);

                openConnection();
                // True when either delete removed at least one row. Errors are logged under the
                // deleteRelToRefID category and rethrown.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaLogClass, subErrors.deleteRelToRefID, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// This method has no catch block, so errors, including the ArgumentException from the name
        /// check, reach the caller without being logged here. The finally block still closes the
        /// connection.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool removeSanasAnbar = true)
        {
            try
            {
                if (!isSafeSqlName(columnName))
                    throw new ArgumentException("invalid column name");

                // The sanadAnbar ids must be collected before the kalaLog rows are deleted,
                // because afterwards they can no longer be found. A sanadAnbar row is removed only
                // when no kalaLog row still refers to it.
                var sqlQuery = new StringBuilder("DELETE FROM kalaLog WHERE " + columnName + "=@cn;");
                // With removeSanasAnbar false, only the single kalaLog delete runs, without a
                // transaction. With it true, the batch runs: collect ids, begin, delete kalaLog
                // rows, delete orphaned headers, commit.
                if (removeSanasAnbar)
                {
                    // Prepended so that the id collection runs first, ahead of the transaction and
                    // the delete.
                    sqlQuery.Insert(0,
                        "select sanadanbarid as id into #temp_tbl from kalalog where " + columnName +
                        " = @cn; begin transaction;");
                    sqlQuery.Append(
                        "DELETE from sanadAnbar where id in (select * from #temp_tbl) and not exists (select 1 from kalaLog where sanadAnbarID = sanadAnbar.id); commit;");
                }
                var cmd =
                    GetSqlCommand(sqlQuery.ToString(),
                        CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                // For example, columnName "refID" with value 7 removes the kalaLog rows with refID
                // 7. It then removes each of their sanadAnbar headers that no remaining kalaLog
                // row uses.
                return cmd.ExecuteNonQuery() > 0;
            }
            finally
            {
                closeConnection();
            }
        }
        //============================================
        public bool GetStoreKalaRemainQuantity(int storeID = -1, int kalaID = -1, int personID = -1, int deviceID = -1, DateTime fromDate = new DateTime(), DateTime toDate = new DateTime(), decimal inVahedPrice = -1, decimal outVahedPrice = -1, int refID = -2, int justInOUT = -1, List<refTypeEnum> notRefTypes = null)
        {
            try
            {
                // The query returns a single aggregate row, so InitializeVariables fills the sum
                // fields. Non-aggregate fields fall back to their -1 defaults. refID -2 means no
                // refID filter, and justInOUT -1 means no direction filter, with 0 for entries and
                // any other value for exits.
                string sqlText = ks(storeID, kalaID, personID, deviceID, fromDate, toDate, inVahedPrice, outVahedPrice, refID, justInOUT, notRefTypes);
                // Only the storeID, kalaID, personID, deviceID and date filters use parameters. ks
                // writes refID, the fixed prices, justInOUT and notRefTypes straight into the SQL
                // text, so nothing is bound for them.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                if (storeID != -1)
                    cmd.Parameters.AddWithValue("@storeID", storeID);
                if (kalaID != -1)
                    cmd.Parameters.AddWithValue("@kalaID", kalaID);
                if (personID != -1)
                    cmd.Parameters.AddWithValue("@personID", personID);
                if (deviceID != -1)
                    cmd.Parameters.AddWithValue("@deviceID", deviceID);
                if (fromDate != new DateTime())
                    cmd.Parameters.AddWithValue("@fromDate", fromDate);
                if (toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", toDate);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Called with defaults, so details are loaded as well, from the ids that the
                // aggregate row does not contain.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // This catch uses the plain writeError overload with an empty message, unlike the
                // other methods.
                ErrorHandler.writeError(ex, "");
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// SUM always yields one row, even when nothing matches, so this returns true. Null sums
        /// become 0 through the 0 defaults.
        /// </summary>
        public bool getStoreKalaRemainQuantity_UCOrderItem(int _storeID, int _kalaID, ref decimal sumQtyMultiplyMetraj, ref decimal sumVahedQty)
        {
            try
            {
                // sumQtyMultiplyMetraj is the net area. For example, 4 units of 2.5 in and 1 unit
                // of 2.5 out give 10 - 2.5 = 7.5.
                string sqlText = "SELECT SUM(inVahedQty-outVahedQty) AS sumVahedQty, SUM((inVahedQty*inMetrajMoraba)-(outVahedQty*outMetrajMoraba)) AS sumQtyMultiplyMetraj " +
                    "FROM kalaLog AS kl " +
                    "WHERE kl.storeID=@storeID AND kl.kalaID=@kalaID";

                // Unlike ks, this query has no joins that exclude deleted kala or stores, so every
                // kalaLog row for the pair is counted.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    // The ref arguments are assigned only when a row is read. After an error they
                    // keep the values the caller passed in.
                    sumQtyMultiplyMetraj = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "sumQtyMultiplyMetraj", 0));
                    sumVahedQty = (decimal)(dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "sumVahedQty", 0));
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Errors here are logged under the sanadAnbarClass category.
                ErrorHandler.writeError(classEnum.sanadAnbarClass, subErrors.getStoreKalaRemainQuantity_UCOrderItem, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        //============================================
        public SqlDataReader GetStoreKalaRemainQuantitySDR(int storeID = -1, int kalaID = -1, int personID = -1, int deviceID = -1, DateTime toDate = new DateTime(), VoroodKhoroojEnum justInOUT = VoroodKhoroojEnum.Empty)
        {
            try
            {
                // Rows come back in ascending entryDate order. Only the columns listed in kt are
                // selected; InitializeVariables fills every other field with its default (-1 for
                // the non-sum fields, 0 for the sum fields).
                string sqlText = kt(storeID, kalaID, personID, deviceID, toDate, justInOUT);
                // The fromDate filter is absent, so the rows run from the earliest entry up to
                // toDate.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                if (storeID != -1)
                    cmd.Parameters.AddWithValue("@storeID", storeID);
                if (kalaID != -1)
                    cmd.Parameters.AddWithValue("@kalaID", kalaID);
                if (personID != -1)
                    cmd.Parameters.AddWithValue("@personID", personID);
                if (deviceID != -1)
                    cmd.Parameters.AddWithValue("@deviceID", deviceID);
                // The parameters mirror the placeholders kt adds. The justInOUT filter is plain
                // SQL text and needs no parameter.
                if (toDate != new DateTime())
                    cmd.Parameters.AddWithValue("@toDate", toDate);

                // The reader is returned open. The caller owns it and must open the connection
                // beforehand and close it afterwards.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.sanadAnbarClass, subErrors.getStoreKalaRemainQuantity_UCOrderItem, ex);
                // Null on error, so getAveragePrice and getKalaAkherDoreValue would fail when they
                // call Read on it.
                return null;
            }
        }
        /// <summary>
        /// قیمت آخرین ورود یا خروج
        /// </summary>
        /// <param name="_storeID">storeID</param>
        /// <param name="_kalaID">kalaID</param>
        /// <param name="_personID">personID</param>
        /// <param name="_fromDate">fromDate</param>
        /// <param name="_toDate">toDate</param>
        /// <param name="_justInOrOut">voroodKhorooj</param>
        /// <returns>قیمت واحد آخرین ورود یا خروج بر اساس ورودی</returns>
        public decimal getLastPrice(int _storeID = -1, int _kalaID = -1, int _personID = -1, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), VoroodKhoroojEnum _justInOrOut = VoroodKhoroojEnum.Empty)
        {
            try
            {
                // TOP(1) ordered by entryDate DESC gives the newest matching entry. The in/out
                // filter also drops rows whose unit price is 0, so a free entry never becomes the
                // last price.
                string sqlText = "SELECT TOP(1) * " +
                        "FROM kalaLog AS kl " +
                        "LEFT OUTER JOIN factorOrder AS o ON (kl.refID = o.id AND kl.refType = " + (int)refTypeEnum.order + ") " +
                        "LEFT OUTER JOIN kala AS k ON (kl.kalaID = k.id) " +
                        "LEFT OUTER JOIN store AS s ON (kl.storeID=s.id) " +
                        "WHERE (k.isDeleted=0 OR k.isDeleted is null) AND (s.isDelete=0 OR s.isDelete is null) " +
                        "AND (o.isDeleted=0 OR o.isDeleted is null) " +
                        (_storeID != -1 ? " AND kl.storeID=" + _storeID : "") +
                        (_kalaID != -1 ? " AND kl.kalaID=" + _kalaID : "") +
                        (_personID != -1 ? " AND o.personID=" + _personID : "") +
                        (_fromDate != new DateTime() ? " AND kl.entryDate>=@fromDate" : "") +
                        (_toDate != new DateTime() ? " AND kl.entryDate<=@toDate" : "") +
                        (_justInOrOut != VoroodKhoroojEnum.Empty ? (_justInOrOut == VoroodKhoroojEnum.Voroodi ? " AND (kl.inVahedQTY>0 OR kl.inMetrajMoraba>0) AND inVahedPrice <> 0 " : " AND (kl.outVahedQTY>0 OR kl.outMetrajMoraba>0) AND outVahedPrice <> 0 ") : "") +
                        " ORDER BY kl.entryDate DESC";

                // storeID, kalaID and personID are concatenated as integers. Only the two dates
                // travel as parameters.
                SqlCommand cmd = GetSqlCommand(sqlText, CommandType.Text);

                if (_fromDate != new DateTime()) cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != new DateTime())
                {
                    cmd.Parameters.AddWithValue("@toDate", _toDate);
                }

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Called with its defaults, so the related objects of the found row are also
                // loaded before the price is read. The return value is not needed because the
                // price comes from the fields.
                InitializeVariables(sdr);
                // Entry returns inVahedPrice and every other choice returns outVahedPrice. When no
                // row matches, InitializeVariables zeroes the fields, so the result is 0.
                return (_justInOrOut == VoroodKhoroojEnum.Voroodi) ? inVahedPrice : outVahedPrice;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaClass, subErrors.getLastPrice, ex);
                // On error the method returns 0, the same value as for no matching row.
                return 0;
            }
            finally
            {
                closeConnection();
            }
        }

        public decimal getAveragePrice(kalaClass kala, int _storeID = -1, int _personID = -1, DateTime _toDate = new DateTime(), VoroodKhoroojEnum _justInOrOut = VoroodKhoroojEnum.Empty, decimal avalDoreQty = 0, decimal avalDorePrice = 0)
        {
            try
            {
                // The connection is opened here because GetStoreKalaRemainQuantitySDR does not
                // open it. It stays open until the reader is fully read and the finally block
                // closes it.
                openConnection();
                // personID and deviceID are passed as -1, so every person and device counts.
                // _justInOrOut restricts which rows kt returns.
                SqlDataReader sdr = GetStoreKalaRemainQuantitySDR(_storeID, kala.ID, -1, -1, _toDate, _justInOrOut);
                decimal _newtotalPrice = default(decimal);
                decimal _newtotalQty = default(decimal);
                while (sdr.Read())
                {
                    // The loop has already advanced the reader, so isSingle is false. Details are
                    // not loaded, which avoids further queries on the same connection while this
                    // reader is still open. Every call overwrites this instance's fields.
                    InitializeVariables(sdr, false, false);

                    // Only the in columns feed the totals. A row with all in columns at zero adds
                    // nothing under metric_based and quantity_based.
                    decimal amountPrice = default(decimal);
                    decimal quantity = default(decimal);
                    // A calc type not listed here adds nothing to either total for that row.
                    switch (kala.PRICE_CALC_TYPE)
                    {
                        // Formula-based rows count as quantity 1 at their unit price, so the
                        // result is the plain mean of the rows' unit prices.
                        case priceCalcTypeEnum.formula_based:
                            amountPrice = IN_VAHED_PRICE;
                            quantity = 1;
                            break;
                        // Metric example: 4 units of 2.5 bought for 300 add 300 to the price total
                        // and 10 to the quantity, which is an area of 30 per unit.
                        case priceCalcTypeEnum.metric_based:
                            amountPrice = IN_OVERALL_PRICE;
                            quantity = IN_METRAJ_X_QTY;
                            break;
                        case priceCalcTypeEnum.quantity_based:
                            amountPrice = IN_OVERALL_PRICE;
                            quantity = IN_VAHED_QTY;
                            break;
                    }

                    _newtotalPrice += amountPrice;
                    _newtotalQty += quantity;
                }
                // The opening quantity and price are added once, after all rows, so they weigh
                // like one more row.
                _newtotalPrice += avalDorePrice;
                _newtotalQty += avalDoreQty;
                // Weighted average is total price / total quantity, with the opening balance
                // included. For example, rows of 100 for 4 units and 50 for 1 unit, plus an
                // opening 30 for 1 unit, give 180 / 6 = 30. A total quantity of zero returns 0
                // instead of dividing.
                return _newtotalQty == 0 ? 0 : _newtotalPrice / _newtotalQty;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaClass, subErrors.getAveragePrice, ex);
                // Unlike getLastPrice, errors here are rethrown after logging instead of turning
                // into 0.
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        public decimal getPriceAkherDore(
            int _kalaID,
            int _storeID,
            DateTime _toDate,
            LastOrAvgPriceTypeEnum priceType,
            VoroodKhoroojEnum vkh = VoroodKhoroojEnum.Voroodi,
            DateTime _fromDate = new DateTime(),
            decimal avalDoreQuantity = 0,
            decimal avalDorePrice = 0
            )
        {
            // The kala is loaded without details and disposed once the price has been computed.
            using (var kala = new kalaClass())
            {
                // Only the kala's ID and PRICE_CALC_TYPE are used afterwards, so no details are
                // loaded.
                kala.select(_kalaID, false, false);
                return getPriceAkherDore(kala, _storeID, _toDate, priceType, vkh, _fromDate, avalDoreQuantity, avalDorePrice);
            }
        }

        public decimal getPriceAkherDore(kalaClass kala,
            int _storeID,
            DateTime _toDate,
            LastOrAvgPriceTypeEnum priceType,
            VoroodKhoroojEnum vkh = VoroodKhoroojEnum.Voroodi,
            DateTime _fromDate = new DateTime(),
            decimal avalDoreQuantity=0,
            decimal avalDorePrice=0
            )
        {
            // Formula-based kala always use the last price, whatever priceType the caller asked
            // for.
            if (kala.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based)
                priceType = LastOrAvgPriceTypeEnum.last;
            decimal _priceAkherDore = 0;
            // A priceType outside the three listed cases leaves the result at 0.
            switch (priceType)
            {
                case LastOrAvgPriceTypeEnum.average:
                    // getAveragePrice takes no start date, so _fromDate has no effect on averages;
                    // the opening quantity and price apply only in this case.
                    _priceAkherDore = this.getAveragePrice(kala, _storeID, -1, _toDate, vkh, avalDoreQuantity,avalDorePrice);
                    break;
                case LastOrAvgPriceTypeEnum.last:
                    // The last price respects both _fromDate and _toDate and ignores the opening
                    // balance arguments.
                    _priceAkherDore = this.getLastPrice(_storeID, kala.ID, -1, _fromDate, _toDate, vkh);
                    break;
                case LastOrAvgPriceTypeEnum.none:
                    // -1 marks that no end-of-period price was requested. It is not a real price.
                    _priceAkherDore = -1;
                    break;
            }
            return _priceAkherDore;
        }
        //============================================
        public decimal getKalaAkherDoreValue(kalaClass eachKC, int _storeID, DateTime toDate, decimal priceAkherDore, out decimal quantity, bool ncNegativeRemain = false)
        {
            // This branch uses PARTNER_PRICE_CALC_TYPE, while the formula branch below uses
            // VAHED_TYPE to decide quantities.
            if (eachKC.PARTNER_PRICE_CALC_TYPE != priceCalcTypeEnum.formula_based)
            {
                // Passing priceAkherDore as both the in and out price makes the price sums net
                // quantity × that one price, instead of each row's own price. For example, 12 in
                // and 2 out at price 30 give a value of (12-2)×30 = 300.
                GetStoreKalaRemainQuantity(_storeID, eachKC.ID, -1, -1, new DateTime(), toDate, priceAkherDore, priceAkherDore, -2);
                // Reads the sum fields that the call above just loaded into this instance. A calc
                // type other than the two listed falls through to the final zero result.
                switch (eachKC.PARTNER_PRICE_CALC_TYPE)
                {
                    case priceCalcTypeEnum.quantity_based:

                        // With ncNegativeRemain set, a negative remainder is not reported. Control
                        // falls through to quantity 0 and value 0.
                        if (SUM_VAHED_QTY >= 0 || !ncNegativeRemain)
                        {
                            // For example, a net count of 10 at a price of 30 gives quantity 10
                            // and value 300.
                            quantity = SUM_VAHED_QTY;
                            return SUM_QTY__X_VAHED_PRICE;
                        }
                        break;
                    case priceCalcTypeEnum.metric_based:
                        if (SUM_QTY_MULTIPLY_METRAJ >= 0 || !ncNegativeRemain)
                        {
                            // For example, a net area of 7.5 at a price of 30 gives quantity 7.5
                            // and value 225.
                            quantity = SUM_QTY_MULTIPLY_METRAJ;
                            return SUM_QTY_X_METRAJ_X_VAHED_PRICE;
                        }
                        break;
                }
            }
            else
            {
                decimal akheDoreValue = default(decimal);
                decimal akheDoreQuantity = default(decimal);
                try
                {
                    // The connection is opened here because GetStoreKalaRemainQuantitySDR does not
                    // open it. All rows up to toDate are read, with no start date.
                    openConnection();
                    SqlDataReader sdrKalaEntries = GetStoreKalaRemainQuantitySDR(_storeID, eachKC.ID, -1, -1, toDate);
                    while (sdrKalaEntries.Read())
                    {
                        // Details are not loaded, so no other query runs on this connection while
                        // the reader is still open.
                        InitializeVariables(sdrKalaEntries, false, false);
                        // Quantity is net area for metric units and net count for quantity units.
                        // Any other unit type adds nothing.
                        switch (eachKC.VAHED_TYPE)
                        {
                            case vahedTypeEnum.metric_based:
                                // For example, a row with 4 units of 2.5 in and nothing out adds
                                // 10 to the quantity.
                                akheDoreQuantity += IN_METRAJ_X_QTY - OUT_METRAJ_X_QTY;
                                break;
                            case vahedTypeEnum.quantity_based:
                                akheDoreQuantity += IN_VAHED_QTY - OUT_VAHED_QTY;
                                break;
                        }
                        // Each row adds the formula result for its in-minus-out dimensions,
                        // quantity and overall price. The row's own inVahedPrice is used only when
                        // it exceeds outVahedPrice; otherwise priceAkherDore is used.
                        decimal tmpVal = variable.calcFormula(eachKC.FORMULA, false, IN_WIDTH - OUT_WIDTH, IN_HEIGHT - OUT_HEIGHT, (IN_VAHED_PRICE - OUT_VAHED_PRICE > 0 ? IN_VAHED_PRICE : priceAkherDore), 0, IN_VAHED_QTY - OUT_VAHED_QTY, IN_OVERALL_PRICE - OUT_OVERALL_PRICE);
                        akheDoreValue += tmpVal;
                    }
                }
                finally
                {
                    closeConnection();
                }
                // The same negative-remainder rule as in the other branch: with ncNegativeRemain
                // set, a negative total quantity produces quantity 0 and value 0.
                if (akheDoreQuantity >= 0 || !ncNegativeRemain)
                {
                    quantity = akheDoreQuantity;
                    return akheDoreValue;
                }
            }
            // Reached for formula-based kala with a blocked negative remainder, for a blocked
            // negative remainder in the other types, and for any other calc type. Quantity and
            // value are both 0.
            quantity = default(decimal);
            return 0;
        }
        /// <summary>
        /// Each SUM subtracts out from in over the filtered rows. With no matching rows, the single
        /// result row holds NULLs, which InitializeVariables turns into the 0 fallbacks.
        /// </summary>
        internal static string ks(int storeID, int kalaID, int personID, int deviceID, DateTime fromDate, DateTime toDate, decimal inVahedPrice, decimal outVahedPrice, int refID, int justInOUT, List<refTypeEnum> notRefTypes)
        {
            // When a fixed price is given, it is written into the SQL as a float literal using
            // AppConfiguration.DecimalFormat. Otherwise each row's own price column is used. The
            // value -1 means "use the row price".
            return string.Join(" ",
                "SELECT SUM(inWidth-outWidth) AS sumWidth,",
                "SUM(inHeight-outHeight) AS sumHeight,",
                "SUM(inMetrajMoraba-outMetrajMoraba) AS sumMetrajMoraba,",
                "SUM(inVahedQty-outVahedQty) AS sumVahedQty,",
                "SUM(inAmountInVahed-outAmountInVahed) AS sumAmountInVahed,",
                "SUM(inOverallQty-outOverallQty) AS sumOverallQty,",
                "SUM(inVahedPrice-outVahedPrice) AS sumVahedPrice,",
                "SUM(inOverallPrice-outOverallPrice) AS sumOverallPrice,",
                "SUM((inVahedQty*inMetrajMoraba)-(outVahedQty*outMetrajMoraba)) AS sumQtyMultiplyMetraj,",
                "SUM((inVahedQty*inMetrajMoraba*", inVahedPrice != -1 ? "Convert(float, " + inVahedPrice.ToString(AppConfiguration.DecimalFormat) + ")" : "inVahedPrice", ")-(outVahedQty*outMetrajMoraba*", (outVahedPrice != -1 ? "Convert(float, " + outVahedPrice.ToString(AppConfiguration.DecimalFormat) + ")" : "outVahedPrice") + ")) AS sumQtyXmetrajXvahedPrice,",
                "SUM((inVahedQty*", (inVahedPrice != -1 ? "Convert(float, " + inVahedPrice.ToString(AppConfiguration.DecimalFormat) + ")" : "inVahedPrice") + ")-(outVahedQty*" + (outVahedPrice != -1 ? "Convert(float, " + outVahedPrice.ToString(AppConfiguration.DecimalFormat) + ")" : "outVahedPrice") + ")) AS sumQtyXvahedPrice",
                "FROM kalaLog AS kl",
                "LEFT OUTER JOIN factorOrder AS o ON (kl.refID = o.id AND kl.refType = " + (int)refTypeEnum.order + ")",
                "LEFT OUTER JOIN kala AS k ON (kl.kalaID = k.id)",
                "LEFT OUTER JOIN store AS s ON (kl.storeID=s.id)",
                "WHERE (k.isDeleted=0 OR k.isDeleted is null) AND (s.isDelete=0 OR s.isDelete is null) ",
                storeID != -1 ? " AND kl.storeID = @storeID" : "",
                kalaID != -1 ? " AND kl.kalaID = @kalaID" : "",
                personID != -1 ? " AND o.personID = @personID" : "",
                deviceID != -1 ? " AND o.id in (SELECT orderID FROM orderItems WHERE deviceID = @deviceID)" : "",
                fromDate != new DateTime() ? "AND kl.entryDate >= @fromDate" : "",
                toDate != new DateTime() ? "AND kl.entryDate <= @toDate" : "",
                refID != -2 ? " AND kl.refID=" + refID : "",
                justInOUT != -1 ? (justInOUT == 0 ? "AND (kl.inVahedQTY>0 OR kl.inMetrajMoraba>0) " : " AND (kl.outVahedQTY>0 OR kl.outMetrajMoraba>0)") : ""
                , notRefTypes != null ? "AND kl.refType not in (" + string.Join(", ", notRefTypes.Select(x => (int)x)) + ")" : ""
                );
        }

        /// <summary>
        /// The filters mirror ks, except that there is no fromDate, refID, fixed price or excluded
        /// reference types, and the rows come one per movement, in ascending entryDate order.
        /// </summary>
        internal static string kt(int storeID, int kalaID, int personID, int deviceID, DateTime toDate, VoroodKhoroojEnum justInOUT)
        {
            // Only these columns are selected, so rows read through kt never carry sums, ids of
            // related items or descriptions.
            return string.Join(" ",
                "SELECT kl.id, kl.priceGroupRefType, kl.storeID, kl.kalaID, inWidth, outWidth, inHeight,",
                "outHeight, inMetrajMoraba, outMetrajMoraba, inVahedQty,outVahedQty, inAmountInVahed, outAmountInVahed,",
                "inOverallQty, outOverallQty, inVahedPrice, outVahedPrice, inOverallPrice, outOverallPrice, kl.entryDate",
                "FROM kalaLog AS kl",
                "LEFT OUTER JOIN factorOrder AS o ON (kl.refID = o.id AND kl.refType = " + (int)refTypeEnum.order + ")",
                "LEFT OUTER JOIN kala AS k ON (kl.kalaID = k.id)",
                "LEFT OUTER JOIN store AS s ON (kl.storeID = s.id)",
                "WHERE (k.isDeleted = 0 OR k.isDeleted is null)",
                "AND (s.isDelete = 0 OR s.isDelete is null)",
                storeID != -1 ? "AND kl.storeID = @storeID" : "",
                kalaID != -1 ? "AND kl.kalaID = @kalaID" : "",
                personID != -1 ? "AND o.personID = @personID" : "",
                deviceID != -1 ? "AND o.id in (SELECT orderID FROM orderItems WHERE deviceID = @deviceID)" : "",
                toDate != new DateTime() ? "AND kl.entryDate <= @toDate" : "",
                (justInOUT != VoroodKhoroojEnum.Empty ?
                    (justInOUT == VoroodKhoroojEnum.Voroodi ? "AND (kl.inVahedQTY > 0 OR kl.inMetrajMoraba > 0)" : "AND (kl.outVahedQTY > 0 OR kl.outMetrajMoraba > 0)") : ""),
                "ORDER BY kl.entryDate");
        }

    }
    //===========================================================
    public enum kalaLogEnum
    { 
        /// <summary>
        /// These names are used both as reader column names in InitializeVariables and as the
        /// whitelist in updateColumn, so renaming a member changes both.
        /// </summary>
        id, sanadAnbarID, kalaID, storeID, refID, refType, 
        inWidth, inHeight, inMetrajMoraba, inVahedQty, inAmountInVahed, inOverallQty, inVahedPrice, inOverallPrice,
        outWidth, outHeight, outMetrajMoraba, outVahedQty, outAmountInVahed, outOverallQty, outVahedPrice, outOverallPrice,
        /// <summary>
        /// In the enum these names double as reader keys. The kt column list includes entryDate, so
        /// rows read through kt carry real dates.
        /// </summary>
        entryDate,
        accYearID,
        /// <summary>
        /// These names match the aliases that ks gives its SUM columns, which is how the aggregate
        /// row reaches the sum fields.
        /// </summary>
        sumWidth, sumHeight, sumMetrajMoraba, sumVahedQty, sumAmountInVahed, sumOverallQty, sumVahedPrice, sumOverallPrice, sumQtyMultiplyMetraj, sumQtyXmetrajXvahedPrice, sumQtyXvahedPrice,
        paperID, priceGroupRefType, personID, SelectedVahedID, stuffID,
        /// <summary>
        /// The enum has no member for priceCalcMode or orderItemID, so InitializeVariables never
        /// reads those columns, and updateColumn and updateColumnRelateToColumn reject them.
        /// </summary>
        inDefaultVahedRatio, outDefaultVahedRatio, inDefaultVahedOperationType, outDefaultVahedOperationType, inQtyByDefaultVahed, outQtyByDefaultVahed, description
    };

}
