/*
 * Maps rows of the usingMaterialSanad_Items table to objects and runs the table's SQL Server
 * commands: read by id or by refID and refType, list, insert, update whole rows or single columns,
 * and delete. Every read passes through InitializeVariables, which copies columns from a
 * SqlDataReader into the fields. On request it also loads the referenced order item or order item
 * service over the same inherited connection `con`. Column names that arrive as strings are
 * matched against usingMaterialSanad_ItemsEnum names before they enter SQL text. Errors are logged
 * through utils_class.errorHandler and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace mChapyar.database_classes
{
    public  class usingMaterialSanad_ItemsClass : mainDataBase
    {

        #region Instance Variables
        private int id ;
        private int usingMaterialSanadID ;
        private int refID ;
        /// <summary>
        /// Decides which detail object refID points at: orderItems selects orderItem,
        /// orderItemServices selects orderItemService, and any other value selects neither.
        /// </summary>
        private utils_class.refTypeEnum refType ;
        private decimal overallPrice ;
        private DateTime entrydate ;
        private decimal perti;


        /// <summary>
        /// Both detail objects exist from construction, so InitializeVariables can set con and call
        /// select on them without null checks; only the one matching refType gets filled.
        /// </summary>
        private orderItemsClass orderItem = new orderItemsClass();
        private orderItemServicesClass orderItemService = new orderItemServicesClass();
        #endregion

        #region Methods
        public usingMaterialSanad_ItemsClass(){}
        /// <summary>
        /// Returns true when the reader has rows and the fields were filled, false otherwise. With
        /// isSingle true it calls Read itself, as select does; getList passes false because its own
        /// loop has already advanced the reader. The reader is not closed here.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr , bool isSingle = true, bool _initDetails = false)
        {
            try
            {
                if(sdr.HasRows){
                    if (isSingle)
                    sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_ItemsEnum.id.ToString(), -1,"",false,false,false,false,false);
                    usingMaterialSanadID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_ItemsEnum.usingMaterialSanadID.ToString(), -1,"",false,false,false,false,false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_ItemsEnum.refID.ToString(), -1,"",false,false,false,false,false);
                    refType = (utils_class.refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_ItemsEnum.refType.ToString(), -1,"",false,false,false,false,false);
                    overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_ItemsEnum.overallPrice.ToString(), -1,"",false,false,false,false,false);
                    entrydate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, usingMaterialSanad_ItemsEnum.entrydate.ToString(), -1,"",false,false,false,false,false);
                    // Details are loaded only when asked for, because each one runs a further
                    // query.
                    if(_initDetails)
                    {
                        if(refType == utils_class.refTypeEnum.orderItems)
                        {
                            // The detail object borrows this object's connection so its select
                            // runs on the same con.
                            orderItem.con = con;
                            orderItem.select(refID , true );
                        }
                        else if(refType == utils_class.refTypeEnum.orderItemServices)
                        {
                            orderItemService.con = con;
                            orderItemService.select(refID);
                        }


                    }
                    return true;
                    
                }
                // Resets the fields so a reused object does not keep old values after a miss. For
                // example, select(5) finds a row and select(999) finds none: ID becomes 0, refType
                // becomes unKnown and select returns false.
                id = 0;
                usingMaterialSanadID = 0;
                refID = 0;
                refType = utils_class.refTypeEnum.unKnown;
                overallPrice = 0;
                entrydate = default(DateTime);
                return false;
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass, utils_class.subErrors.initializeVariables, ex);
                // Rethrows after logging so the caller still sees the failure; the same pattern is
                // used in every method below.
                throw ex;
            }
        }
        /// <summary>
        /// Builds an in-memory item without touching the database. The detail objects keep the
        /// fresh empty instances from the field initializers.
        /// </summary>
        public usingMaterialSanad_ItemsClass(
        int _id ,
        int _usingMaterialSanadID ,
        int _refID ,
        utils_class.refTypeEnum _refType ,
        decimal _overallPrice ,
        DateTime _entrydate 
        )
        {
		 id = _id;
		 usingMaterialSanadID = _usingMaterialSanadID;
		 refID = _refID;
		 refType = _refType;
		 overallPrice = _overallPrice;
		 entrydate = _entrydate;
        }
        /// <summary>
        /// Chains to the six-value constructor and then replaces both detail objects. SummaryInfo
        /// reads them without a null check, so null is only harmless for the one that refType does
        /// not point at.
        /// </summary>
        public usingMaterialSanad_ItemsClass(
        int _id ,
        int _usingMaterialSanadID ,
        int _refID ,
        utils_class.refTypeEnum _refType ,
        decimal _overallPrice ,
        DateTime _entrydate,
        orderItemsClass _orderItem,
        orderItemServicesClass _orderITemservice
        ):this ( _id,_usingMaterialSanadID ,_refID ,_refType ,_overallPrice ,_entrydate)
        {
            orderItem = _orderItem;
            orderItemService = _orderITemservice;
        }
        /// <summary>
        /// Each row becomes a new object, and an empty reader gives an empty list rather than null.
        /// With _initDetails set, every row costs one more query for its detail object.
        /// </summary>
        public List<usingMaterialSanad_ItemsClass> getList(SqlDataReader sdr ,bool _initDetails = false)
        {
            List<usingMaterialSanad_ItemsClass> usingMaterialSanad_ItemsClassList = new List<usingMaterialSanad_ItemsClass>();
            try
            {
                if(sdr.HasRows){
                    while ( sdr.Read())
                    {
                        usingMaterialSanad_ItemsClass usingMaterialSanad_ItemsC = new usingMaterialSanad_ItemsClass();
                        usingMaterialSanad_ItemsC.InitializeVariables(sdr,false,_initDetails);
                        usingMaterialSanad_ItemsClassList.Add(usingMaterialSanad_ItemsC);
                    }
                }
	            return usingMaterialSanad_ItemsClassList;
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.getList, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies the six column fields only; the detail objects and the connection of this
        /// instance are left as they were.
        /// </summary>
        public void init(usingMaterialSanad_ItemsClass usingMaterialSanad_ItemsC)
        {
                this.id = usingMaterialSanad_ItemsC.id;
                this.usingMaterialSanadID = usingMaterialSanad_ItemsC.usingMaterialSanadID;
                this.refID = usingMaterialSanad_ItemsC.refID;
                this.refType = usingMaterialSanad_ItemsC.refType;
                this.overallPrice = usingMaterialSanad_ItemsC.overallPrice;
                this.entrydate = usingMaterialSanad_ItemsC.entrydate;
        }
        //می گوییم آیا مشخصه ان عضو به دلخواه ما در جدول وجود دارد؟
        //زمانی استفاده پیدا می کند که ما مثلا حالت های مختلفی برای انتخاب یک عضو و نهایتا ویرایش ان بخواهیم در نظر بگیریم
        public bool select(
        int _id ,bool _initDetails=false
        )
        {
            // InitializeVariables finishes, including any detail loads on the shared con, before
            // the finally block closes the connection.
            try
            {
                string cmdText = "SELECT * FROM usingMaterialSanad_Items WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr ,true,_initDetails);
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.selectWithUniqueColumn,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        //برای جلوگیری از درج متن دلخواه به جای نام ستون در دستور
        private static bool isSafeColumnList(string columns)
        {
            if (columns == null)
                return false;
            string[] columnNames = Enum.GetNames(typeof(database_classes.usingMaterialSanad_ItemsEnum));
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !columnNames.Any(f => f.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToLower() != "asc" && words[1].ToLower() != "desc")
                    return false;
            }
            return true;
        }

        public SqlDataReader selectRelToColumn(string columnName ="",object value = null,string orderByColumn = "",string groupByColumn="")
        {
            try
            {
                // An empty string means the clause is not used, so only non-empty arguments are
                // checked. A rejected name throws inside the try, so it is logged like any other
                // error.
                if ((columnName != "" && !isSafeColumnList(columnName)) || (orderByColumn != "" && !isSafeColumnList(orderByColumn)) || (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");
                // WHERE 1=1 lets the optional AND clause be appended without tracking whether it
                // is the first condition. For example, columnName "refID" with orderByColumn "id
                // desc" gives "... WHERE 1=1 AND refID=@cn ORDER BY id desc".
                string cmdText = "SELECT * FROM usingMaterialSanad_Items WHERE 1=1 "+(columnName != ""? " AND "+columnName+"=@cn " :"")+(orderByColumn != ""?" ORDER BY "+orderByColumn+" ":"")+(groupByColumn != ""?" GROUP BY "+groupByColumn+ " ":"");
                SqlCommand cmd = new SqlCommand(cmdText, con);
                // The parameter is added only when a filter column is given, since @cn appears in
                // the text only then.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn",value );
                // The reader is returned still open; reading it and closing it and the connection
                // is left to the caller.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.selectRelToColumn,ex);
                throw ex;
            }
        }
        /// <summary>
        /// Finds the item that points at a given referenced row, joined to its parent
        /// usingMaterialSanad row. A value of -1 for _IsImmediateKalaCombination skips that filter;
        /// any other value must equal the parent's IsImmediateKalaCombination. Only the first
        /// matching row is kept, and details are never loaded.
        /// </summary>
        public bool selectByRefIDRefType(
        int _refID ,utils_class.refTypeEnum _refType,int _IsImmediateKalaCombination=-1
        )
        {
            try
            {
                string cmdText = "SELECT * FROM usingMaterialSanad_Items AS ui INNER JOIN usingMaterialSanad AS u ON (ui.usingMaterialSanadID=u.id) WHERE ui.refID=@refID AND ui.refType=@refType "
                    + (_IsImmediateKalaCombination != -1? " AND u.IsImmediateKalaCombination="+_IsImmediateKalaCombination.ToString() : "")
                    ;
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                // The enum is stored as its integer value; insert and update write it the same
                // way.
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                this.openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr ,true,false);
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.selectByRefIDRefType,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //متد درج ترانس اکشنی در بسیاری از موارد ما رو به مشکل می اندازد چون بیشترعملیات های درج به صورت ترانزاکشن است و ما نمی توانیم این قابلیت را برای کلاسها فراهم کنیم البته در موارد خاص باید این کارصورت بگیرد
        public int insert(
        int _usingMaterialSanadID ,int _refID ,utils_class.refTypeEnum _refType ,decimal _overallPrice ,DateTime _entrydate 
        )
        {
            try
            {
                // Column names come from the enum member names, so those names must match the
                // table's columns. OUTPUT INSERTED.id returns the new key from the same statement.
                string cmdText =
                "INSERT INTO usingMaterialSanad_Items (" +
                usingMaterialSanad_ItemsEnum.usingMaterialSanadID+","
                +usingMaterialSanad_ItemsEnum.refID+","
                +usingMaterialSanad_ItemsEnum.refType+","
                +usingMaterialSanad_ItemsEnum.overallPrice+","
                +usingMaterialSanad_ItemsEnum.entrydate+")"
                +" OUTPUT INSERTED."+ usingMaterialSanad_ItemsEnum.id
                +" VALUES (@usingMaterialSanadID,@refID,@refType,@overallPrice,@entrydate)";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@usingMaterialSanadID" , _usingMaterialSanadID);
                cmd.Parameters.AddWithValue("@refID" , _refID);
                cmd.Parameters.AddWithValue("@refType" , (int)_refType);
                cmd.Parameters.AddWithValue("@overallPrice" , _overallPrice);
                cmd.Parameters.AddWithValue("@entrydate" , _entrydate);
                this.openConnection();
                object returnValue = cmd.ExecuteScalar();
                // A DBNull result is turned into -1; otherwise the new id is returned.
                int id = returnValue == DBNull.Value ? -1 : Convert.ToInt32(returnValue);
                return id;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites all five data columns of the row with this id and returns the number of rows
        /// affected, which is 0 when no row has that id.
        /// </summary>
        public int update(
        int _id ,int _usingMaterialSanadID ,int _refID ,utils_class.refTypeEnum _refType ,decimal _overallPrice ,DateTime _entrydate 
        )
        {
            try
            {
                string cmdText = "UPDATE usingMaterialSanad_Items SET "
                + "usingMaterialSanadID=@usingMaterialSanadID,"
                + "refID=@refID,"
                + "refType=@refType,"
                + "overallPrice=@overallPrice,"
                + "entrydate=@entrydate"+" WHERE "+ usingMaterialSanad_ItemsEnum.id+"=@id";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id" , _id);
                cmd.Parameters.AddWithValue("@usingMaterialSanadID" , _usingMaterialSanadID);
                cmd.Parameters.AddWithValue("@refID" , _refID);
                cmd.Parameters.AddWithValue("@refType" , (int)_refType);
                cmd.Parameters.AddWithValue("@overallPrice" , _overallPrice);
                cmd.Parameters.AddWithValue("@entrydate" , _entrydate);
                this.openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.updateWithUniqueColumn,ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        //متد داینامیک آپدیت
        public int updateColumn(int _id , string columnName , object value)
        {
            try
            {
                //برای جلوگیری ازخطای دسترسی به ستون های  غیر ازجدول
                string[] columnNames = Enum.GetNames(typeof(database_classes.usingMaterialSanad_ItemsEnum));
                // The match ignores case, so "REFID" is accepted, and the name is then written
                // into the SQL as the caller passed it.
                string columnNameTemp = columnNames.Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault();
                // Returns -1 for an unknown column, which keeps that case apart from 0, meaning no
                // row had this id.
                if (columnNameTemp == null)
                    return -1;

                string cmdText = "UPDATE usingMaterialSanad_Items SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id" , _id);
                // A null value becomes DBNull.Value, as in updateColumnRelateToColumn.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass, utils_class.subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        //متد داینامیک آپدیت
        public int updateColumnRelateToColumn(string setColumnName , string whereColumnName , object setValue , object whereValue)
        {
            try
            {
                //برای جلوگیری ازخطای دسترسی به ستون های  غیر ازجدول
                string[] columnNames = Enum.GetNames(typeof(database_classes.usingMaterialSanad_ItemsEnum));
                string columnNameTemp = columnNames.Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault();
                if (columnNameTemp == null)
                    return -1;

                columnNameTemp = columnNames.Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault();
                if (columnNameTemp == null)
                    return -1;

                string cmdText = "UPDATE usingMaterialSanad_Items SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass, utils_class.subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was removed, false when no row had this id.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdText = "DELETE FROM usingMaterialSanad_Items WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.deleteWithUniqueCloumn,ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose column equals value. An invalid name throws an
        /// ArgumentException, which the catch logs and rethrows.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                if (!isSafeColumnList(columnName))
                    throw new ArgumentException("Invalid column name.");
                string cmdText = "DELETE FROM usingMaterialSanad_Items WHERE "+columnName+"=@cn";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch(Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.usingMaterialSanad_ItemsClass,utils_class.subErrors.deleteRelToColumn,ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// The setters change only the in-memory object; insert, update or updateColumn must be
        /// called to store a change.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int USING_MATERIAL_SANAD_ID
        {
            get { return usingMaterialSanadID; }
            set { usingMaterialSanadID = value; }
        }
        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }
        public utils_class.refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }
        public decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entrydate; }
            set { entrydate = value; }
        }
        public orderItemsClass ORDER_ITEM
        {
            get { return orderItem; }
            set { orderItem = value; }
        }
        public orderItemServicesClass ORDER_ITEM_SERVICE
        {
            get { return orderItemService; }
            set { orderItemService = value; }
        }

        /// <summary>
        /// Delegates to the detail object that matches refType and returns "" for any other type.
        /// The detail objects hold loaded data only after a read with _initDetails or after the
        /// eight-value constructor; otherwise the text comes from the fresh instances.
        /// </summary>
        public string SummaryInfo
        {
            get
            {
                string result = "";

                if (this.REF_TYPE == utils_class.refTypeEnum.orderItems)
                    result = this.ORDER_ITEM.SummaryInfo;
                else if (refType == utils_class.refTypeEnum.orderItemServices)
                    result = this.orderItemService.SummaryInfo;
                    
                return result;
            }
        }
        #endregion
    }
}
