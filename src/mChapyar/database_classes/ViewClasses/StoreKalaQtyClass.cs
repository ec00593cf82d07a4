/*
 * Holds one row of StoreKalaQty, with four integer keys and ten decimal totals, and fills it from
 * a SqlDataReader. select matches all four keys through parameters, opens the inherited connection
 * and loads this instance through InitializeVariables. getList walks a reader that is already open
 * and builds one new instance per row. selectRelToColumn builds a filtered query, checks every
 * column name through checkSqlName before it is spliced into the SQL text, and hands the open
 * reader back to the caller. Failures are logged through errorHandler and then rethrown.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using mChapyar.utils_class;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes.ViewClasses
{
    /// <summary>
    /// Inherits con, openConnection and closeConnection from mainDataBase, and the methods below
    /// run their commands through these members.
    /// </summary>
    public class StoreKalaQtyClass : mainDataBase
    {
        #region private_variables

        /// <summary>
        /// storeID, personID, kalaID and paperID together form the lookup key that select matches,
        /// and all four must be equal for a row to load.
        /// </summary>
        private int storeID;
        private int personID;
        private int kalaID;
        private int paperID;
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

        #region constructor

        /// <summary>
        /// Leaves every field at its default of zero, which is the state getList expects before
        /// InitializeVariables fills the fields from the current row.
        /// </summary>
        public StoreKalaQtyClass()
        {
        }
        #endregion

        #region methods

        #region initialize

        /// <summary>
        /// Reads the columns of the reader's current row into the fields. When isSingle is true
        /// this method calls Read once itself, so select loads only the first matching row and
        /// ignores any others. When isSingle is false the caller must already have moved to a row,
        /// as getList's while loop does. Returns true when a row was loaded and false when the
        /// reader had no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Every column is looked up by the name of its StoreKalaQtyEnum member, so the
                    // enum names must match the column names of StoreKalaQty exactly.
                    storeID               = (int)     dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,     StoreKalaQtyEnum.storeID.ToString()                 );
                    personID              = (int)     dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,     StoreKalaQtyEnum.personID.ToString()                );
                    kalaID                = (int)     dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,     StoreKalaQtyEnum.kalaID.ToString()                  );
                    paperID               = (int)     dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,     StoreKalaQtyEnum.paperID.ToString()                 );
                    sumWidth              = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumWidth.ToString()                );
                    sumHeight             = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumHeight.ToString()               );
                    sumMetrajMoraba       = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumMetrajMoraba.ToString()         );
                    sumVahedQty           = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumVahedQty.ToString()             );
                    sumAmountInVahed      = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumAmountInVahed.ToString()        );
                    sumOverallQty         = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumOverallQty.ToString()           );
                    sumVahedPrice         = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumVahedPrice.ToString()           );
                    sumOverallPrice       = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumOverallPrice.ToString()         );
                    sumQtyMultiplyMetraj  = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumQtyMultiplyMetraj.ToString()    );
                    sumQtyByDefaultVahed  = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,   StoreKalaQtyEnum.sumQtyByDefaultVahed.ToString()    );
                    return true;
                }

                else
                {
                    // An empty result resets every field to zero, so an instance reused for a
                    // lookup that finds nothing holds no values from an earlier row.
                    storeID               = 0;
                    personID              = 0;
                    kalaID                = 0;
                    paperID               = 0;
                    sumWidth              = 0;
                    sumHeight             = 0;
                    sumMetrajMoraba       = 0;
                    sumVahedQty           = 0;
                    sumAmountInVahed      = 0;
                    sumOverallQty         = 0;
                    sumVahedPrice         = 0;
                    sumOverallPrice       = 0;
                    sumQtyMultiplyMetraj  = 0;
                    sumQtyByDefaultVahed  = 0;
                
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown, so the caller still receives the
                // exception.
                errorHandler.writeError(classEnum.StoreKalaQtyClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a fully populated instance from the given values with no database access, for
        /// example when totals are assembled in memory.
        /// </summary>
        public StoreKalaQtyClass(int    _storeID,
                                 int    _personID,
                                 int    _kalaID,
                                 int    _paperID,
                                 decimal _sumWidth,
                                 decimal _sumHeight,
                                 decimal _sumMetrajMoraba,
                                 decimal _sumVahedQty,
                                 decimal _sumAmountInVahed,
                                 decimal _sumOverallQty,
                                 decimal _sumVahedPrice,
                                 decimal _sumOverallPrice,
                                 decimal _sumQtyMultiplyMetraj,
                                 decimal _sumQtyByDefaultVahed)
        {
            this.storeID               = _storeID;
            this.personID              = _personID;
            this.kalaID                = _kalaID;
            this.paperID               = _paperID;
            this.sumWidth              = _sumWidth;
            this.sumHeight             = _sumHeight;
            this.sumMetrajMoraba       = _sumMetrajMoraba;
            this.sumVahedQty           = _sumVahedQty;
            this.sumAmountInVahed      = _sumAmountInVahed;
            this.sumOverallQty         = _sumOverallQty;
            this.sumVahedPrice         = _sumVahedPrice;
            this.sumOverallPrice       = _sumOverallPrice;
            this.sumQtyMultiplyMetraj  = _sumQtyMultiplyMetraj;
            this.sumQtyByDefaultVahed  = _sumQtyByDefaultVahed;
        }                   
        #region list

        /// <summary>
        /// Turns each remaining row of the reader into a separate instance, so entries in the list
        /// share no state. A reader with no rows yields an empty list, not null. This method does
        /// not close the reader, so whoever created it must close it.
        /// </summary>
        public List<StoreKalaQtyClass> getList(SqlDataReader sdr)
        {
            List<StoreKalaQtyClass> list = new List<StoreKalaQtyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        StoreKalaQtyClass StoreKalaQtyC = new StoreKalaQtyClass();
                                          // Passes false because sdr.Read() in the loop condition
                                          // has already moved to the row. A true value here would
                                          // skip every other row.
                                          StoreKalaQtyC.InitializeVariables(sdr, false);
                        list.Add(StoreKalaQtyC);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.StoreKalaQtyClass, subErrors.getList, e, false);
                throw e;
            }
        }
     
        #endregion

        /// <summary>
        /// Copies all fourteen fields from the given instance into this one. A null argument throws
        /// NullReferenceException on the first assignment, before any field changes.
        /// </summary>
        public void init (StoreKalaQtyClass  StoreKalaQtyC)
        {
            storeID               = StoreKalaQtyC.storeID              ;
                 personID = StoreKalaQtyC.personID;
                 kalaID = StoreKalaQtyC.kalaID;
                 paperID = StoreKalaQtyC.paperID;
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
        //-------------------------------------------------------------


        #endregion

        #endregion

        #region CRUD

        public bool select(int   _storeID, 
                           int   _personID, 
                           int   _kalaID, 
                           int   _paperID)
        {
            // Returns true when a row with all four key values exists and false when none does.
            // Errors are rethrown rather than turned into false.
            try
            {
                string     query =  @" SELECT * FROM StoreKalaQty
                                       WHERE storeID =    @storeID 
                                       AND personID =     @personID 
                                       AND kalaID =       @kalaID
                                       AND paperID =      @paperID";

                SqlCommand     cmd = new SqlCommand(query, con);
                        cmd.Parameters.AddWithValue("@storeID",    _storeID);
                        cmd.Parameters.AddWithValue("@personID",   _personID);
                        cmd.Parameters.AddWithValue("@kalaID",     _kalaID);
                        cmd.Parameters.AddWithValue("@paperID",    _paperID);

                // Opens the connection after the command is built and before ExecuteReader, which
                // needs an open connection.
                openConnection();

                SqlDataReader    sdr = cmd.ExecuteReader();
                // InitializeVariables runs before the finally block closes the connection, so the
                // fields are filled while the reader can still be read.
                return InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.StoreKalaQtyClass, subErrors.selectWithUniqueColumn, e, false);
                throw e;
            }
            finally 
            {
                closeConnection();
            }
        }              
        #region relCol

        public SqlDataReader selectRelToColumn(string columnName="", object value=null, string orderByColumn = "", string groupByColumn = "")
        {
            //انتخاب چند ردیف بر اساس مقدار ورودی مربوط به یک ستون که به آن وابستگی دارند

            try
            {
                // Column names cannot be sent as SQL parameters, so each one is checked against a
                // name pattern before being concatenated. Only the filter value travels as the @cn
                // parameter. columnName must be a single name, while the order and group columns
                // may be lists.
                checkSqlName(columnName, false);
                checkSqlName(orderByColumn, true);
                checkSqlName(groupByColumn, true);

                // WHERE 1=1 is always true, which lets the optional AND clause be appended without
                // checking whether a WHERE clause already exists.
                string query =      "SELECT * " +
                                    "FROM StoreKalaQty " +
                                    "WHERE 1=1 " +
                                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                                    SqlCommand cmd = new SqlCommand(query, con);

                                    // @cn is added only when the filter clause exists, which keeps
                                    // the parameters matched to the placeholders in the text.
                                    if (columnName != "")
                                        cmd.Parameters.AddWithValue("@cn", value);

                                    SqlDataReader sdr = cmd.ExecuteReader();   
                                       return sdr;
                    }
                    catch (Exception e)
                    {
                        errorHandler.writeError(classEnum.StoreKalaQtyClass, subErrors.selectRelToColumn, e, false);
                        throw e;
                    }
         } 

        /// <summary>
        /// Throws ArgumentException when a non-empty name does not match the pattern, and lets null
        /// or empty names through so the optional arguments can be left blank. A name may contain
        /// only letters, digits, underscores, dots and square brackets. With allowList, the input
        /// may be a comma-separated list whose items may each end in ASC or DESC, in any letter
        /// case. So "storeID desc, kalaID" passes, while "kalaID=1" fails because '=' is not an
        /// allowed character.
        /// </summary>
        private static void checkSqlName(string sqlName, bool allowList)
        {
            string namePattern = @"[A-Za-z0-9_\.\[\]]+";
            string pattern = allowList
                ? "^" + namePattern + @"(\s+(ASC|DESC))?(\s*,\s*" + namePattern + @"(\s+(ASC|DESC))?)*$"
                : "^" + namePattern + "$";
            if (!string.IsNullOrEmpty(sqlName) && !Regex.IsMatch(sqlName, pattern, RegexOptions.IgnoreCase))
                throw new ArgumentException("Invalid column name: " + sqlName);
        }
        #endregion
        #endregion

        #region properties        
           /// <summary>
           /// Plain wrappers over the fields with no checks, so setting a property changes only
           /// this instance and never the database.
           /// </summary>
           public int           STORE_ID                { get { return storeID                ; } set { storeID                 = value; } }
           public int          PERSON_ID                { get { return personID               ; } set { personID                = value; } }
           public int           KALA_ID                 { get { return kalaID                 ; } set { kalaID                  = value; } }
           public int          PAPER_ID                 { get { return paperID                ; } set { paperID                 = value; } }
           public decimal      SUM_WIDTH                { get { return sumWidth               ; } set { sumWidth                = value; } }
           public decimal      SUM_HEIGHT               { get { return sumHeight              ; } set { sumHeight               = value; } }
           public decimal      SUM_METRAJ_MORABA        { get { return sumMetrajMoraba        ; } set { sumMetrajMoraba         = value; } }
           public decimal      SUM_VAHED_QTY            { get { return sumVahedQty            ; } set { sumVahedQty             = value; } }
           public decimal      SUM_AMOUNT_IN_VAHED      { get { return sumAmountInVahed       ; } set { sumAmountInVahed        = value; } }
           public decimal      SUM_OVERALL_QTY          { get { return sumOverallQty          ; } set { sumOverallQty           = value; } }
           public decimal      SUM_VAHED_PRICE          { get { return sumVahedPrice          ; } set { sumVahedPrice           = value; } }
           public decimal      SUM_OVERALL_PRICE        { get { return sumOverallPrice        ; } set { sumOverallPrice         = value; } }
           public decimal      SUM_QTY_MULTIPLY_METRAJ  { get { return sumQtyMultiplyMetraj   ; } set { sumQtyMultiplyMetraj    = value; } }
           public decimal      SUM_QTY_BY_DEFAULT_VAHED { get { return sumQtyByDefaultVahed   ; } set { sumQtyByDefaultVahed    = value; } }
        #endregion
      
    }
}
