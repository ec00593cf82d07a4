/*
 * Maps one row of the StockTaking table onto this object's fields and provides the table's data
 * access: reading one row by id or many rows by a column, inserting, updating, deleting, adding
 * zero-count rows for a store, and pruning orphaned rows. Each method that runs SQL builds a
 * SqlCommand on the inherited con, opens the connection just before running it and closes it in
 * finally, except selectRelToColumn, which returns a live reader and neither opens nor closes.
 * Loading a row through InitializeVariables, the full constructor or init also loads the matching
 * goods item into stuff through StoreStuffHelper, chosen by stuffType and found by stuffID.
 * Failures are logged through ErrorHandler with a class and operation code, then rethrown to the
 * caller.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The private fields mirror StockTaking columns one to one, and the upper-case properties at
    /// the end expose them.
    /// </summary>
    public class StockTakingClass : mainDataBase
    {

        
        #region properties

        /// <summary>
        /// Database id of the row. It is 0 after InitializeVariables finds no row. insert returns
        /// the new id rather than storing it here.
        /// </summary>
        private int Id;
        private int enumerationID;
        private int stuffID;
        /// <summary>
        /// Decides which IStoreStuff implementation StoreStuffHelper returns for stuff. It is read
        /// and written as an int column.
        /// </summary>
        private StuffTypeEnum stuffType;
        private int storeID;
        /// <summary>
        /// The four actual* fields and the four counted* fields hold parallel quantity, Metraj,
        /// width and height values. InsertAllStuff writes all eight as 0.
        /// </summary>
        private decimal actualQty;
        private decimal actualMetraj;
        private decimal actualWidth;
        private decimal actualHeight;
        private decimal countedQty;
        private decimal countedMetraj;
        private decimal countedWidth;
        private decimal countedHeight;
        private decimal buyPrice;
        /// <summary>
        /// Stored as an int. update does not write this column, so only insert, updateColumn or
        /// updateColumnRelateToColumn change it in the table.
        /// </summary>
        private StockTakingStatusEnum status;
        /// <summary>
        /// insert sets entryDate and modifyDate from server time. update, updateColumn and
        /// updateColumnRelateToColumn refresh only modifyDate.
        /// </summary>
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Starts as EmptyStuffClass so stuff is not null before any row is loaded. It goes back to
        /// EmptyStuffClass when a read finds no row.
        /// </summary>
        private IStoreStuff stuff = new EmptyStuffClass();

        #endregion

        #region methods

        /// <summary>
        /// Used by getList for each row. Fields keep their defaults until InitializeVariables or
        /// init fills them.
        /// </summary>
        public StockTakingClass()
        {

        }

        /// <summary>
        /// Fills the fields from the reader's current row by column name, reading each through
        /// dataBaseUtils.return_Sdr_value with the TypeCode that matches the field. isSingle true
        /// makes the method advance to the first row itself. getList passes false because its loop
        /// has already called Read. _initDetails false skips loading stuff. It returns true after a
        /// row is read, and false after resetting every field when the reader has no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr , bool isSingle=true,bool _initDetails = true )
        {
            try
            {
                // HasRows describes the whole result set, not the current row, so with isSingle
                // false the caller must already have positioned the reader on a row.
                if (sdr.HasRows == true)
                {
                    // The result of Read is not checked here, because HasRows being true means a
                    // first row exists.
                    if(isSingle)
                    sdr.Read();

                    Id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.Id.ToString());
                    enumerationID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.enumerationID.ToString());
                    stuffID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.stuffID.ToString());
                    // stuffType and status are stored as int columns. They are read as Int32 and
                    // cast to their enums.
                    stuffType = (StuffTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.stuffType.ToString());
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.storeID.ToString());
                    actualQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.actualQty.ToString());
                    actualMetraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.actualMetraj.ToString());
                    actualWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.actualWidth.ToString());
                    actualHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.actualHeight.ToString());
                    countedQty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.countedQty.ToString());
                    countedMetraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.countedMetraj.ToString());
                    countedWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.countedWidth.ToString());
                    countedHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.countedHeight.ToString());
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StockTakingEnum.buyPrice.ToString());
                    status = (StockTakingStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StockTakingEnum.status.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnum.modifyDate.ToString());

                    if (_initDetails)
                    {
                        // Picks the IStoreStuff implementation for stuffType, hands it this
                        // object's connection, then loads it by stuffID.
                        stuff = StoreStuffHelper.GetStoreStuff(stuffType);
                        stuff.con = this.con;
                        stuff.select(stuffID);
                    }

                    return true;
                }
                else
                {
                    // Empty result: every field returns to zero, UnKnown or a default DateTime, so
                    // a reused object keeps nothing from an earlier row.
                    Id = 0;
                    enumerationID = 0;
                    stuffID = 0;
                    stuffType = StuffTypeEnum.UnKnown;
                    storeID = 0;
                    actualQty = 0;
                    actualMetraj = 0;
                    actualWidth = 0;
                    actualHeight = 0;
                    countedQty = 0;
                    countedMetraj = 0;
                    countedWidth = 0;
                    countedHeight = 0;
                    buyPrice = 0;
                    status = StockTakingStatusEnum.UnKnown;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    stuff = new EmptyStuffClass();

                    return false;
                }
            }
            catch (Exception error)
            {
                // The error is logged under the initializeVariables code and then rethrown.
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.initializeVariables, error);
                throw error;
            }
        }

        /// <summary>
        /// Builds an object from given values without touching StockTaking, but still loads stuff
        /// through its select. Unlike InitializeVariables, it does not assign a connection to stuff
        /// first.
        /// </summary>
        public StockTakingClass(int _Id , int _enumerationID , int _stuffID , StuffTypeEnum _stuffType , int _storeID , decimal _actualQty , decimal _actualMetraj , decimal _actualWidth , decimal _actualHeight , decimal _countedQty , decimal _countedMetraj , decimal _countedWidth , decimal _countedHeight , decimal _buyPrice , StockTakingStatusEnum _status , DateTime _entryDate , DateTime _modifyDate )
        {
            Id=_Id;
            enumerationID=_enumerationID;
            stuffID=_stuffID;
            stuffType=_stuffType;
            storeID=_storeID;
            actualQty=_actualQty;
            actualMetraj=_actualMetraj;
            actualWidth=_actualWidth;
            actualHeight=_actualHeight;
            countedQty=_countedQty;
            countedMetraj=_countedMetraj;
            countedWidth=_countedWidth;
            countedHeight=_countedHeight;
            buyPrice=_buyPrice;
            status=_status;
            entryDate=_entryDate;
            modifyDate=_modifyDate;
            stuff = StoreStuffHelper.GetStoreStuff(stuffType);
            stuff.select(stuffID);
        }

        /// <summary>
        /// Turns each remaining row of the reader into a new StockTakingClass. An empty reader
        /// gives an empty list, not null. Each item uses the default _initDetails of true, so every
        /// row also triggers a lookup of its goods item.
        /// </summary>
        public List<StockTakingClass> getList(SqlDataReader sdr)
        {
            List<StockTakingClass> list = new List<StockTakingClass>();
            try
            { 
                if (sdr.HasRows == true)
                {
                    // Read has already moved to the row, which is why InitializeVariables is
                    // called with isSingle false.
                    while(sdr.Read())
                    {
                        StockTakingClass item = new StockTakingClass(); 
                        item.InitializeVariables(sdr, false);
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.getList, error);
                throw error;
            }
        }

        /// <summary>
        /// Copies every column field from another object, then builds and loads a fresh stuff from
        /// the copied type and id instead of sharing the other object's instance.
        /// </summary>
        public void init(StockTakingClass StockTakingC)
        {
            Id=StockTakingC.Id;
            enumerationID = StockTakingC.enumerationID;
            stuffID=StockTakingC.stuffID;
            stuffType=StockTakingC.stuffType;
            storeID=StockTakingC.storeID;
            actualQty=StockTakingC.actualQty;
            actualMetraj=StockTakingC.actualMetraj;
            actualWidth=StockTakingC.actualWidth;
            actualHeight=StockTakingC.actualHeight;
            countedQty=StockTakingC.countedQty;
            countedMetraj=StockTakingC.countedMetraj;
            countedWidth=StockTakingC.countedWidth;
            countedHeight=StockTakingC.countedHeight;
            buyPrice=StockTakingC.buyPrice;
            status=StockTakingC.status;
            entryDate=StockTakingC.entryDate;
            modifyDate=StockTakingC.modifyDate;
            stuff = StoreStuffHelper.GetStoreStuff(stuffType);
            stuff.select(stuffID);
        }

        /// <summary>
        /// Reads the row with this id into this object. It returns false, with all fields reset,
        /// when no row has that id. InitializeVariables consumes the reader before finally closes
        /// the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                // SELECT * is enough because InitializeVariables looks each column up by name.
                string query = @"SELECT * FROM StockTaking WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.selectWithUniqueColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // WHERE 1=1 lets the optional AND clause be appended without checking whether it
                // is the first condition.
                string query = @"SELECT * FROM StockTaking WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                                                          (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                                                          (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(query, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // The connection is neither opened nor closed here, so it must already be open,
                // and the caller owns the returned reader.
                return cmd.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.selectRelToColumn, error);
                throw error;
            }
        }

        /// <summary>
        /// Inserts one row with the given values and returns the id from OUTPUT INSERTED.id, or -1
        /// if the scalar is DBNull. This object's fields are not changed. Both date columns take
        /// server time from dataBaseUtils.get_server_current_dateTime.
        /// </summary>
        public int insert(int  _enumerationID,int  _stuffID,StuffTypeEnum  _stuffType,int  _storeID,decimal  _actualQty,decimal  _actualMetraj,decimal  _actualWidth,decimal  _actualHeight,decimal  _countedQty,decimal  _countedMetraj,decimal  _countedWidth,decimal  _countedHeight,decimal  _buyPrice,StockTakingStatusEnum  _status)
        {
            try
            {
                string query = @"INSERT INTO StockTaking (enumerationID,stuffID,stuffType,storeID,actualQty,actualMetraj,actualWidth,actualHeight,countedQty,countedMetraj,countedWidth,countedHeight,buyPrice,status,entryDate,modifyDate) OUTPUT INSERTED.id VALUES (@enumerationID,@stuffID,@stuffType,@storeID,@actualQty,@actualMetraj,@actualWidth,@actualHeight,@countedQty,@countedMetraj,@countedWidth,@countedHeight,@buyPrice,@status,@entryDate,@modifyDate)";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@enumerationID", _enumerationID);
                cmd.Parameters.AddWithValue("@stuffID", _stuffID);
                // Enum values are sent as their int values, matching how InitializeVariables reads
                // them back.
                cmd.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@actualQty", _actualQty);
                cmd.Parameters.AddWithValue("@actualMetraj", _actualMetraj);
                cmd.Parameters.AddWithValue("@actualWidth", _actualWidth);
                cmd.Parameters.AddWithValue("@actualHeight", _actualHeight);
                cmd.Parameters.AddWithValue("@countedQty", _countedQty);
                cmd.Parameters.AddWithValue("@countedMetraj", _countedMetraj);
                cmd.Parameters.AddWithValue("@countedWidth", _countedWidth);
                cmd.Parameters.AddWithValue("@countedHeight", _countedHeight);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@status", (int)_status);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                object obj = cmd.ExecuteScalar();
                // This local Id hides the field of the same name, so the field stays unchanged.
                int Id = obj == DBNull.Value ? -1 : Convert.ToInt32(obj);
                return Id;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.ordinaryInsert, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column except status and entryDate for the row with _Id and refreshes
        /// modifyDate. It returns the number of rows changed, which is 0 when no row has that id.
        /// </summary>
        public int update(int  _Id,int  _enumerationID,int  _stuffID,StuffTypeEnum  _stuffType,int  _storeID,decimal  _actualQty,decimal  _actualMetraj,decimal  _actualWidth,decimal  _actualHeight,decimal  _countedQty,decimal  _countedMetraj,decimal  _countedWidth,decimal  _countedHeight,decimal  _buyPrice)
        {
            try
            {
                string query = @"UPDATE StockTaking SET enumerationID=@enumerationID,stuffID=@stuffID,stuffType=@stuffType,storeID=@storeID,actualQty=@actualQty,actualMetraj=@actualMetraj,actualWidth=@actualWidth,actualHeight=@actualHeight,countedQty=@countedQty,countedMetraj=@countedMetraj,countedWidth=@countedWidth,countedHeight=@countedHeight,buyPrice=@buyPrice,modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@Id", _Id);
                cmd.Parameters.AddWithValue("@enumerationID", _enumerationID);
                cmd.Parameters.AddWithValue("@stuffID", _stuffID);
                cmd.Parameters.AddWithValue("@stuffType", (int)_stuffType);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@actualQty", _actualQty);
                cmd.Parameters.AddWithValue("@actualMetraj", _actualMetraj);
                cmd.Parameters.AddWithValue("@actualWidth", _actualWidth);
                cmd.Parameters.AddWithValue("@actualHeight", _actualHeight);
                cmd.Parameters.AddWithValue("@countedQty", _countedQty);
                cmd.Parameters.AddWithValue("@countedMetraj", _countedMetraj);
                cmd.Parameters.AddWithValue("@countedWidth", _countedWidth);
                cmd.Parameters.AddWithValue("@countedHeight", _countedHeight);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.updateWithUniqueColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column for the row with _id and refreshes modifyDate, returning the number of
        /// rows changed. columnName must equal a StockTakingEnum name, ignoring case, or -1 comes
        /// back without touching the database. A null name is compared as an empty string and fails
        /// the same way. Example: "COUNTEDQTY" matches countedQty and is placed into the query as
        /// written.
        /// </summary>
        public int updateColumn(int _id, string columnName , object value)
        {
            try
            {
                // Only a name that passed this comparison reaches the query text built below.
                if (Enum.GetNames(typeof(StockTakingEnum)).FirstOrDefault(f => f.ToLower() == (columnName ?? "").ToLower()) == null)
                    return -1;

                string query = @"UPDATE StockTaking SET " + columnName + @"=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                
                return cmd.ExecuteNonQuery();

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.updateColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue in every row where whereColumnName equals whereValue, and
        /// refreshes modifyDate. It returns the number of rows changed, or -1 if either name is not
        /// a StockTakingEnum name. Both names are checked before any SQL is built.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnum)).FirstOrDefault(f => f.ToLower() == (setColumnName ?? "").ToLower()) == null)
                    return -1;
                
                if (Enum.GetNames(typeof(StockTakingEnum)).FirstOrDefault(f => f.ToLower() == (whereColumnName ?? "").ToLower()) == null)
                    return -1;

                string query = @"UPDATE StockTaking SET " + setColumnName + @"=@s, modifyDate=@modifyDate WHERE " + whereColumnName + @"=@w";

                SqlCommand cmd = new SqlCommand(query, con);
                // A null value is replaced by DBNull.Value so that the parameter is sent as a
                // database NULL.
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return cmd.ExecuteNonQuery();

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.updateColumnRelateToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row with this id was removed, and false when none
        /// matched.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = @"DELETE FROM StockTaking WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id",_id);
                openConnection();

                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.deleteWithUniqueCloumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. An unknown column name returns false
        /// without running a query, the same result as when nothing was deleted.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnum)).FirstOrDefault(f => f.ToLower() == (columnName ?? "").ToLower()) == null)
                    return false;

                string query = @"DELETE FROM StockTaking WHERE " + columnName + @"=@cn";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.deleteRelToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Adds a row with zero counts, in the given store, for every goods item that keeps a stock
        /// log and has no row of its own in that store for the period yet; returns the rows added.
        /// </summary>
        public int InsertAllStuff(int _enumerationID, int _storeID)
        {
            try
            {
                // The quantity, size and buyPrice columns are inserted as literal zeros, and
                // @entryDate fills both date columns so they match. The NOT IN subquery filters on
                // the same @enumerationID and @storeID as the rows being inserted.
                string query = @"INSERT INTO StockTaking (enumerationID,stuffID,stuffType,storeID,actualQty,actualMetraj,actualWidth,actualHeight,countedQty,countedMetraj,countedWidth,countedHeight,buyPrice,status,entryDate,modifyDate) " +
                               "SELECT @enumerationID,id,stuffType,@storeID,0,0,0,0,0,0,0,0,0,@status,@entryDate,@entryDate FROM AllStuff " +
                               "WHERE uniqueID NOT IN (SELECT uniqueID FROM StockTaking WHERE enumerationID=@enumerationID AND storeID=@storeID) AND haveToLogStore=1 AND isDeleted=0";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@enumerationID", _enumerationID);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                // Every row added here starts with status StockTakingStatusEnum.Added.
                cmd.Parameters.AddWithValue("@status", (int)StockTakingStatusEnum.Added);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.LoadAllStuff_Transaction, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the rows whose store has been deleted or whose goods item is gone or marked
        /// deleted; returns the rows deleted.
        /// </summary>
        public int PruneStockTakings()
        {
            try
            {
                // A row is removed if either test holds: no store row has its storeID, or no
                // undeleted AllStuff row matches both its stuffID and its stuffType. The statement
                // runs over the whole table, with no enumerationID or store filter.
                string query = @"DELETE FROM StockTaking WHERE storeID NOT IN (SELECT id FROM store) " +
                               "OR NOT EXISTS (SELECT 1 FROM AllStuff a WHERE a.id=StockTaking.stuffID AND a.stuffType=StockTaking.stuffType AND a.isDeleted=0)";
                SqlCommand cmd = new SqlCommand(query, con);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                // Errors here are logged under the deleteRelToColumn code.
                ErrorHandler.writeError(classEnum.StockTakingClass, subErrors.deleteRelToColumn, error);
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region getter setters

        /// <summary>
        /// These properties are plain get and set, with no checks. Setting STUFF_ID or STUFF_TYPE
        /// does not reload stuff, and nothing is saved until one of the database methods runs.
        /// </summary>
        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }

        public int ENUMERATION_ID
        {
            get { return enumerationID; }
            set { enumerationID = value; }
        }

        public int STUFF_ID
        {
            get { return stuffID; }
            set { stuffID = value; }
        }

        public StuffTypeEnum STUFF_TYPE
        {
            get { return stuffType; }
            set { stuffType = value; }
        }

        public int STORE_ID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        public decimal ACTUAL_QTY
        {
            get { return actualQty; }
            set { actualQty = value; }
        }

        public decimal ACTUAL_METRAJ
        {
            get { return actualMetraj; }
            set { actualMetraj = value; }
        }

        public decimal ACTUAL_WIDTH
        {
            get { return actualWidth; }
            set { actualWidth = value; }
        }

        public decimal ACTUAL_HEIGHT
        {
            get { return actualHeight; }
            set { actualHeight = value; }
        }

        public decimal COUNTED_QTY
        {
            get { return countedQty; }
            set { countedQty = value; }
        }

        public decimal COUNTED_METRAJ
        {
            get { return countedMetraj; }
            set { countedMetraj = value; }
        }


        public decimal COUNTED_WIDTH
        {
            get { return countedWidth; }
            set { countedWidth = value; }
        }

        public decimal COUNTED_HEIGHT
        {
            get { return countedHeight; }
            set { countedHeight = value; }
        }

        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        public StockTakingStatusEnum STATUS
        {
            get { return status; }
            set { status = value; }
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

        /// <summary>
        /// The setter replaces the loaded item without checking it against stuffID or stuffType.
        /// </summary>
        public IStoreStuff STUFF
        {
            get { return stuff; }
            set { stuff = value; }
        }
        #endregion
    }
}
