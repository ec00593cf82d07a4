/*
 * Holds one row of the StoreKalaQty source: the keys store, person, kala and paper, plus a vahed
 * type and a set of decimal sums. select fills this instance for one key combination.
 * selectRelToColumn returns an open reader, and GetListRelToColumn opens the connection, passes
 * that reader to getList and closes the connection. Every failure is logged and thrown again
 * rather than turned into a return value. HasAnyRemain looks at a kalaClass's vahed type to choose
 * which sum to test.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.ViewClasses
{
    /// <summary>
    /// The class only reads; it has no insert, update or delete methods.
    /// </summary>
    public class StoreKalaQtyClass : mainDataBase
    {
        #region variables
        private int storeID;
        private int personID;
        private int kalaID;
        private int paperID;
        private vahedTypeEnum vahedType;
        private decimal sumWidth;
        private decimal sumHeight;
        private decimal sumMetrajMoraba;
        private decimal sumVahedQty;
        private decimal sumAmountInVahed;
        private decimal sumOverallQty;
        private decimal sumVahedPrice;
        private decimal sumOverallPrice;
        private decimal sumQtyMultiplyMetraj;
        private decimal sumQtyByDefaultVahed;
        #endregion
        #region ctor
        public StoreKalaQtyClass()
        {

        }
        #endregion
        /// <summary>
        /// Reads the current row the same way as other row classes, but an empty reader resets
        /// every field to zero and vahedType to Initiator. A lookup that finds nothing therefore
        /// never leaves values from an earlier row. Errors are logged and thrown again.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr ,bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();

                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StoreKalaQtyEnum.storeID.ToString(), -1);
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StoreKalaQtyEnum.personID.ToString(), -1);
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StoreKalaQtyEnum.kalaID.ToString(), -1);
                    paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StoreKalaQtyEnum.paperID.ToString(), -1);
                    vahedType = (vahedTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StoreKalaQtyEnum.vahedType.ToString(), -1);
                    sumWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumWidth.ToString(), -1);
                    sumHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumHeight.ToString(), -1);
                    sumMetrajMoraba = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumMetrajMoraba.ToString(), -1);
                    sumVahedQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumVahedQty.ToString(), -1);
                    sumAmountInVahed = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumAmountInVahed.ToString(), -1);
                    sumOverallQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumOverallQty.ToString(), -1);
                    sumVahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumVahedPrice.ToString(), -1);
                    sumOverallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumOverallPrice.ToString(), -1);
                    sumQtyMultiplyMetraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumQtyMultiplyMetraj.ToString(), -1);
                    sumQtyByDefaultVahed = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StoreKalaQtyEnum.sumQtyByDefaultVahed.ToString(), -1);
                    return true;
                }
                // Reset for the no-rows case; the method still returns false so callers can tell
                // that nothing was found.
                storeID = 0;
                personID = 0;
                kalaID = 0;
                paperID = 0;
                vahedType = vahedTypeEnum.Initiator;
                sumWidth = 0;
                sumHeight = 0;
                sumMetrajMoraba = 0;
                sumVahedQty = 0;
                sumAmountInVahed = 0;
                sumOverallQty = 0;
                sumVahedPrice = 0;
                sumOverallPrice = 0;
                sumQtyMultiplyMetraj = 0;
                sumQtyByDefaultVahed = 0;
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StoreKalaQtyC, subErrors.initiaizeVariables, ex);
                throw ex;
            }
        }
        #region parametric ctor
        /// <summary>
        /// Sets all fifteen fields directly without any database access.
        /// </summary>
        public StoreKalaQtyClass(  int _storeID 
                                ,  int _personID
                                ,  int _kalaID
                                ,  int _paperID 
                                ,  vahedTypeEnum _vahedType
                                ,  decimal _sumWidth
                                ,  decimal _sumHeight
                                ,  decimal _sumMetrajMoraba
                                ,  decimal _sumVahedQty
                                ,  decimal _sumAmountInVahed
                                ,  decimal _sumOverallQty
                                ,  decimal _sumVahedPrice
                                ,  decimal _sumOverallPrice
                                ,  decimal _sumQtyMultiplyMetraj
                                ,  decimal _sumQtyByDefaultVahed
                                )
        {
            storeID = _storeID ;
            personID = _personID;
            kalaID = _kalaID;
            paperID = _paperID ;
            vahedType = _vahedType;
            sumWidth = _sumWidth;
            sumHeight = _sumHeight;
            sumMetrajMoraba = _sumMetrajMoraba;
            sumVahedQty = _sumVahedQty;
            sumAmountInVahed = _sumAmountInVahed;
            sumOverallQty = _sumOverallQty;
            sumVahedPrice = _sumVahedPrice;
            sumOverallPrice = _sumOverallPrice;
            sumQtyMultiplyMetraj = _sumQtyMultiplyMetraj;
            sumQtyByDefaultVahed = _sumQtyByDefaultVahed;
        }
        #endregion
        #region read_methods
        /// <summary>
        /// Calls Read for each row and fills a new instance with isSingle false; an empty reader
        /// gives an empty list. con is not given to the new instances. Exceptions, including a null
        /// reader, are logged and thrown again.
        /// </summary>
        public List<StoreKalaQtyClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<StoreKalaQtyClass> lst = new List<StoreKalaQtyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    StoreKalaQtyClass tempStoreKalaQtyC;

                    while (sdr.Read())
                    {
                        tempStoreKalaQtyC = new StoreKalaQtyClass();
                        tempStoreKalaQtyC.InitializeVariables(sdr, false);
                        lst.Add(tempStoreKalaQtyC);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StoreKalaQtyC, subErrors.getList, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all fifteen row fields from another instance; con is left untouched.
        /// </summary>
        public void init(StoreKalaQtyClass StoreKalaQtyC)
        {
            storeID = StoreKalaQtyC.storeID;
            personID = StoreKalaQtyC.personID;
            kalaID = StoreKalaQtyC.kalaID;
            paperID = StoreKalaQtyC.paperID;
            vahedType = StoreKalaQtyC.vahedType;
            sumWidth = StoreKalaQtyC.sumWidth;
            sumHeight = StoreKalaQtyC.sumHeight;
            sumMetrajMoraba = StoreKalaQtyC.sumMetrajMoraba;
            sumVahedQty = StoreKalaQtyC.sumVahedQty;
            sumAmountInVahed = StoreKalaQtyC.sumAmountInVahed;
            sumOverallQty = StoreKalaQtyC.sumOverallQty;
            sumVahedPrice = StoreKalaQtyC.sumVahedPrice;
            sumOverallPrice = StoreKalaQtyC.sumOverallPrice;
            sumQtyMultiplyMetraj = StoreKalaQtyC.sumQtyMultiplyMetraj;
            sumQtyByDefaultVahed = StoreKalaQtyC.sumQtyByDefaultVahed;
        }
        /// <summary>
        /// Passing _storeID -1 drops the store condition, so rows from any store for that person,
        /// kala and paper can match, and only the first row returned is loaded. For example
        /// select(-1, 3, 7, 2) loads one row for person 3, kala 7, paper 2. The reader is not
        /// disposed here; finally closes the connection.
        /// </summary>
        public bool select(int _storeID, int _personID, int _kalaID, int _paperID)
        {
            try
            {
                string strSql = "SELECT * FROM StoreKalaQty WHERE personID=@personID AND kalaID=@kalaID AND paperID=@paperID " + (_storeID != -1 ? " AND storeID=@storeID " : "");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                if(_storeID != -1)
                    cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@paperID", _paperID);
                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StoreKalaQtyC, subErrors.select, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Same character rule as accessGroupClass: word characters, dots and brackets, plus commas
        /// and whitespace when allowList is true; null and "" pass.
        /// </summary>
        private static bool isSafeSqlName(string sqlName, bool allowList)
        {
            return sqlName == null || System.Text.RegularExpressions.Regex.IsMatch(sqlName, allowList ? @"^[\w\.\[\],\s]*$" : @"^[\w\.\[\]]*$");
        }
        /// <summary>
        /// A rejected name throws ArgumentException, which the catch logs and throws again. No
        /// connection is opened here, so the caller must open it first, as GetListRelToColumn does.
        /// The WHERE 1=1 prefix lets the optional filter start with AND.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (!isSafeSqlName(columnName, false) || !isSafeSqlName(orderByColumn, true) || !isSafeSqlName(groupByColumn, true))
                    throw new ArgumentException("Invalid column name.");

                string strSql = "SELECT * FROM StoreKalaQty WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StoreKalaQtyC, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }
        /// <summary>
        /// openConnection must come before selectRelToColumn because ExecuteReader needs an open
        /// connection. getList reads every row before finally closes the connection, so the
        /// returned list stays usable afterwards.
        /// </summary>
        public List<StoreKalaQtyClass> GetListRelToColumn( string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                openConnection();
                List<StoreKalaQtyClass> lst = getList(selectRelToColumn(columnName, value, orderByColumn, groupByColumn));
                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StoreKalaQtyC, subErrors.GetListRelToColumn, ex);
                throw;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// The kala's vahed type decides the test, not this row's VAHED_TYPE: metric_based items
        /// check SUM_QTY_MULTIPLY_METRAJ and all others check SUM_VAHED_QTY. Any nonzero value
        /// counts, including a negative one. For example a metric item with SUM_QTY_MULTIPLY_METRAJ
        /// 0 and SUM_VAHED_QTY 5 returns false.
        /// </summary>
        public bool HasAnyRemain(kalaClass kc)
        {
            if (kc.VAHED_TYPE == vahedTypeEnum.metric_based)
                return SUM_QTY_MULTIPLY_METRAJ != 0;
            else
                return SUM_VAHED_QTY != 0;
        }
        #endregion
        #region properties
        /// <summary>
        /// Plain get/set accessors over the fields above, with no checks or conversion.
        /// </summary>
        public int STORE_ID { get { return storeID; } set { storeID = value; } }
        public int PERSON_ID { get { return personID; } set { personID = value; } }
        public int KALA_ID { get { return kalaID; } set { kalaID = value; } }
        public int PAPER_ID { get { return paperID; } set { paperID = value; } }
        public vahedTypeEnum VAHED_TYPE { get { return vahedType; } set { vahedType = value; } }
        public decimal SUM_WIDTH { get { return sumWidth; } set { sumWidth = value; } }
        public decimal SUM_HEIGHT { get { return sumHeight; } set { sumHeight = value; } }
        public decimal SUM_METRAJ_MORABA { get { return sumMetrajMoraba; } set { sumMetrajMoraba = value; } }
        public decimal SUM_VAHED_QTY { get { return sumVahedQty; } set { sumVahedQty = value; } }
        public decimal SUM_AMOUNT_IN_VAHED { get { return sumAmountInVahed; } set { sumAmountInVahed = value; } }
        public decimal SUM_OVERALL_QTY { get { return sumOverallQty; } set { sumOverallQty = value; } }
        public decimal SUM_VAHED_PRICE { get { return sumVahedPrice; } set { sumVahedPrice = value; } }
        public decimal SUM_OVERALL_PRICE { get { return sumOverallPrice; } set { sumOverallPrice = value; } }
        public decimal SUM_QTY_MULTIPLY_METRAJ { get { return sumQtyMultiplyMetraj; } set { sumQtyMultiplyMetraj = value; } }
        public decimal SUM_QTY_BY_DEFAULT_VAHED { get { return sumQtyByDefaultVahed; } set { sumQtyByDefaultVahed = value; } }
        #endregion
    }
}
