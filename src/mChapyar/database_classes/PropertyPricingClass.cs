/*
 * Maps rows of the PropertyPricing table to instances of this class and runs the SQL that reads
 * and changes them, using the connection and open/close helpers inherited from mainDataBase. Reads
 * go through select or selectRelToColumn. Their reader is turned into field values one row at a
 * time by InitializeVariables, or into a list by getList. Writes take their values as arguments
 * rather than from the fields. Insert, update and delete can wrap their statement in a transaction
 * that disables the table's matching sync trigger for that one statement. Column names that are
 * pasted into SQL text are first checked against the PropertyPricingEnum names. The database and
 * reader methods log any exception through errorHandler and rethrow it.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using mChapyar.utils_class;
using mChapyar.database_classes;

namespace mChapyar.database_classes
{
    public class PropertyPricingClass : mainDataBase
    {
        /// <summary>
        /// Each field matches the PropertyPricing column of the same name. InitializeVariables
        /// fills them from a reader, and the properties at the end expose them.
        /// </summary>
        private int id;
        private int priceGroupID;
        private int refID;
        private int refType;
        private int groupID;
        private int propertyID;
        private string propertyValue;
        private int addOrDecrease;
        private decimal buyPrice;
        private decimal buyPercent;
        private decimal sellPrice;
        private decimal sellPercent;
        private bool isZarib;

        public PropertyPricingClass()
        { }

        /// <summary>
        /// Fills the fields from the reader's current row and returns true. When the reader has no
        /// rows, it clears every field to zero, null or false and returns false. With isSingle true
        /// it calls Read itself, so a fresh reader from select lands on its first row. getList
        /// passes false because its loop has already advanced the reader, and a second Read would
        /// skip a row. Each column is fetched by the name of the matching PropertyPricingEnum
        /// member.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.id.ToString(), -1);
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.priceGroupID.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.refID.ToString(), -1);
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.refType.ToString(), -1);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.groupID.ToString(), -1);
                    propertyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.propertyID.ToString(), -1);
                    propertyValue = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PropertyPricingEnum.propertyValue.ToString(), -1);
                    addOrDecrease = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PropertyPricingEnum.addOrDecrease.ToString(), -1);
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.buyPrice.ToString(), -1);
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.buyPercent.ToString(), -1);
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.sellPrice.ToString(), -1);
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PropertyPricingEnum.sellPercent.ToString(), -1);
                    isZarib = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, PropertyPricingEnum.isZarib.ToString(), -1);
                    return true;
                }
                else
                {
                    id = 0;
                    priceGroupID = 0;
                    refID = 0;
                    refType = 0;
                    groupID = 0;
                    propertyID = 0;
                    propertyValue = null;
                    addOrDecrease = 0;
                    buyPrice = 0;
                    buyPercent = 0;
                    sellPrice = 0;
                    sellPercent = 0;
                    isZarib = false;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.initializeVariables, ex);
                throw;
            }
        }

        public PropertyPricingClass(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, string _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib)
        {
            id = _id;
            priceGroupID = _priceGroupID;
            refID = _refID;
            refType = _refType;
            groupID = _groupID;
            propertyID = _propertyID;
            propertyValue = _propertyValue;
            addOrDecrease = _addOrDecrease;
            buyPrice = _buyPrice;
            buyPercent = _buyPercent;
            sellPrice = _sellPrice;
            sellPercent = _sellPercent;
            isZarib = _isZarib;
        }

        /// <summary>
        /// Reads every remaining row into a new instance, one per Read, and returns them in reader
        /// order. An empty reader gives an empty list, not null. The reader is not closed here, so
        /// the caller still owns it.
        /// </summary>
        public List<PropertyPricingClass> getList(SqlDataReader sdr)
        {
            List<PropertyPricingClass> list = new List<PropertyPricingClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        PropertyPricingClass ppc = new PropertyPricingClass();
                        ppc.InitializeVariables(sdr, false);
                        list.Add(ppc);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.getList, ex);
                throw;
            }
        }

        /// <summary>
        /// Copies all thirteen fields, id included, from another instance into this one.
        /// </summary>
        public void init(PropertyPricingClass PropertyPricingC)
        {
            id = PropertyPricingC.id;
            priceGroupID = PropertyPricingC.priceGroupID;
            refID = PropertyPricingC.refID;
            refType = PropertyPricingC.refType;
            groupID = PropertyPricingC.groupID;
            propertyID = PropertyPricingC.propertyID;
            propertyValue = PropertyPricingC.propertyValue;
            addOrDecrease = PropertyPricingC.addOrDecrease;
            buyPrice = PropertyPricingC.buyPrice;
            buyPercent = PropertyPricingC.buyPercent;
            sellPrice = PropertyPricingC.sellPrice;
            sellPercent = PropertyPricingC.sellPercent;
            isZarib = PropertyPricingC.isZarib;
        }

        /// <summary>
        /// Writes the given instance's values into a typed data-set row and leaves the row's id
        /// column untouched. It then fills the row's propertyName and propertyObjectType by looking
        /// the property up through objectPropertyClass. That lookup runs on this instance's con, so
        /// con must be set before this is called.
        /// </summary>
        public void init(PropertyPricingClass PropertyPricingC, orderDataSet.PropertyPricingRow ppr)
        {
            ppr.priceGroupID = PropertyPricingC.priceGroupID;
            ppr.refID = PropertyPricingC.refID;
            ppr.refType = PropertyPricingC.refType;
            ppr.groupID = PropertyPricingC.groupID;
            ppr.propertyID = PropertyPricingC.propertyID;
            // The row holds propertyValue as bytes, so the string is UTF-8 encoded; for example
            // "ab" becomes the two bytes 0x61 0x62. A null value stays null instead of being
            // encoded.
            ppr.propertyValue = PropertyPricingC.propertyValue == null ? null : System.Text.Encoding.UTF8.GetBytes(PropertyPricingC.propertyValue);
            ppr.addOrDecrease = PropertyPricingC.addOrDecrease;
            ppr.buyPrice = PropertyPricingC.buyPrice;
            ppr.buyPercent = PropertyPricingC.buyPercent;
            ppr.sellPrice = PropertyPricingC.sellPrice;
            ppr.sellPercent = PropertyPricingC.sellPercent;
            ppr.isZarib = PropertyPricingC.isZarib;
            objectPropertyClass opc = new objectPropertyClass();
            opc.con = con;
            // ppr.propertyID was assigned above, so the lookup uses the copied value.
            opc.select(ppr.propertyID, false);
            ppr.propertyName = opc.NAME;
            ppr.propertyObjectType = (int)opc.OBJECT_TYPE;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns true. When no row
        /// matches, it clears the fields and returns false.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String queryString = @"SELECT * FROM PropertyPricing WHERE id=@id";
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // The connection is opened right before ExecuteReader. InitializeVariables
                // consumes the reader before the finally block closes the connection, even when
                // reading throws.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Checks that a list separated by commas or spaces holds only PropertyPricingEnum names
        /// (compared case-insensitively) or the words asc and desc, because these lists are pasted
        /// into SQL text rather than passed as parameters. An empty or null list passes, since
        /// callers treat it as no clause. For example "buyPrice desc, id" splits into buyPrice,
        /// desc and id and passes. "id;" keeps the semicolon in its token and fails.
        /// </summary>
        private static bool isSafeColumnList(String columns)
        {
            if (String.IsNullOrEmpty(columns))
                return true;
            string[] names = Enum.GetNames(typeof(PropertyPricingEnum));
            foreach (string part in columns.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string p = part.ToLower();
                if (p != "asc" && p != "desc" && !names.Any(n => n.ToLower() == p))
                    return false;
            }
            return true;
        }

        public SqlDataReader selectRelToColumn(String columnName = "", object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                if (!isSafeColumnList(columnName) || !isSafeColumnList(orderByColumn) || !isSafeColumnList(groupByColumn))
                    throw new ArgumentException("Invalid column name.");
                // WHERE 1=1 lets the optional condition always begin with AND. For example,
                // columnName "refID" with orderByColumn "id desc" yields SELECT * FROM
                // PropertyPricing WHERE 1=1 AND refID=@cn ORDER BY id desc.
                String queryString = @"SELECT * FROM PropertyPricing WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");
                SqlCommand cmd = new SqlCommand(queryString, con);
                // @cn is added only when the text refers to it.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// در صورتی که فعال بماند عملیات درج بار دیگر اجرا می شود _disableTrigger پارامتر نال
        /// بنابراین قبل از اجرای عملیات درج بایست این تریگر غیر فعال و پس از اتمام مجددا فعال گردد disableTrigger پارامتر
        /// </summary>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, string _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib, bool _disableTrigger = false)
        {
            // All twelve data columns come from the arguments, not from this instance's fields,
            // and id is not in the column list.
            try
            {
                String queryString = @"INSERT INTO PropertyPricing (priceGroupID,refID,refType,groupID,propertyID,propertyValue,addOrDecrease,buyPrice,buyPercent,sellPrice,sellPercent,isZarib) VALUES (@priceGroupID,@refID,@refType,@groupID,@propertyID,@propertyValue,@addOrDecrease,@buyPrice,@buyPercent,@sellPrice,@sellPercent,@isZarib)";
                if (_disableTrigger)
                {
                    // The disable and enable statements wrap the insert in one transaction, so
                    // other sessions wait on the table until it commits, and if the insert fails
                    // the DISABLE is rolled back too.
                    queryString = queryString.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_insert_syncID ON PropertyPricing;");
                    queryString += " ENABLE TRIGGER PropertyPricing_insert_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                cmd.Parameters.AddWithValue("@addOrDecrease", _addOrDecrease);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                cmd.Parameters.AddWithValue("@isZarib", _isZarib);
                openConnection();
                object obj = cmd.ExecuteScalar();
                // A DBNull scalar becomes -1; any other value is converted to int and returned.
                int res = (obj == System.DBNull.Value ? -1 : Convert.ToInt32(obj));
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.ordinaryInsert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// در صورت موفق بودن عملیات بروزرسانی، متد تعداد ردیف های بروزرسانی شده را ارگداندانی می کند
        /// در صورتی که فعال بماند عملیات بروزرسانی بار دیگر اجرا می شود _disableTrigger پارامتر نال
        /// بنابراین قبل از اجرای عملیات بروزرسانی بایست این تریگر غیر فعال و پس از اتمام مجددا فعال گردد disableTrigger پارامتر
        /// </summary>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _propertyID, string _propertyValue, int _addOrDecrease, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _isZarib, bool _disableTrigger = false)
        {
            // Overwrites every data column of the row with the given id and returns the affected
            // row count, which is 0 when no row has that id. Unlike updateColumn, it does not set
            // modifyDate.
            try
            {
                String queryString = @"UPDATE PropertyPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,propertyID=@propertyID,propertyValue=@propertyValue,addOrDecrease=@addOrDecrease,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent,isZarib=@isZarib WHERE id=@id";
                if (_disableTrigger)
                {
                    // Uses the same transaction wrapping as insert, around
                    // PropertyPricing_update_syncID only; the insert and delete triggers stay
                    // enabled.
                    queryString = queryString.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_update_syncID ON PropertyPricing;");
                    queryString += " ENABLE TRIGGER PropertyPricing_update_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                cmd.Parameters.AddWithValue("@addOrDecrease", _addOrDecrease);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                cmd.Parameters.AddWithValue("@isZarib", _isZarib);
                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.updateWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// در صورت موفق بودن عملیات بروزرسانی ستون مقصود، متد تعداد ردیف های ستون بروزرسانی شده را (به معنای یک) ارگداندانی می کند
        /// در صورت ناموفق بودن عملیات بروزرسانی ستون مقصود، خروجی منفی یک خواهد بود
        /// </summary>
        public int updateColumn(int _id, String columnName, object value)
        {
            // Accepts a single name, not a list. An unknown name returns -1 without running SQL,
            // and a null columnName throws in ToLower, which is logged and rethrown.
            try
            {
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                String queryString = @"UPDATE PropertyPricing SET " + columnName + @"=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                // modifyDate is written on every call, taken from
                // dataBaseUtils.get_server_current_dateTime, alongside the chosen column.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// در صورت موفق بودن عملیات بروزرسانی ستون مقصود، متد تعداد ردیف های بروزرسانی شده را ارگداندانی می کند
        /// در صورت ناموفق بودن عملیات درج، خروجی منفی یک خواهد بود.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, object setValue, object whereValue)
        {
            // Sets one column on every row whose whereColumnName equals whereValue and returns how
            // many rows changed. It returns -1 when either name is not a PropertyPricingEnum name.
            try
            {
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(PropertyPricingEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                String queryString = @"UPDATE PropertyPricing SET " + setColumnName + @"=@s, modifyDate=@modifyDate  WHERE " + whereColumnName + @"=@w";
                SqlCommand cmd = new SqlCommand(queryString, con);
                // Null values are sent as DBNull. Because the filter uses =, a null whereValue
                // matches no rows under SQL Server's default ANSI_NULLS setting, so the result is
                // 0.
                cmd.Parameters.AddWithValue("@s", setValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// در صورت موفق بودن عملیات حذفی متد مقدار بولین درست را ارگداندانی می کند
        /// در صورت ناموفق بودن عملیات درج، متد مقدار بولین نادرست را ارگداندانی می کند
        /// در صورتی که فعال بماند عملیات حذف بار دیگر اجرا می شود _disableTrigger پارامتر نال
        /// بنابراین قبل از اجرای عملیات حذف بایست این تریگر غیر فعال و پس از اتمام مجددا فعال گردد disableTrigger پارامتر
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            // Returns true when a row with the id was removed and false when none matched.
            // Database errors are rethrown, not turned into false.
            try
            {
                String queryString = @"DELETE FROM PropertyPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Uses the same transaction wrapping as insert, disabling only
                    // PropertyPricing_delete_syncID.
                    queryString = queryString.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing;");
                    queryString += " ENABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.deleteWithUniqueCloumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// در صورت موفق بودن عملیات حذفی متد مقدار بولین درست را ارگداندانی می کند
        /// در صورت ناموفق بودن عملیات درج، متد مقدار بولین نادرست را ارگداندانی می کند
        /// در صورتی که فعال بماند عملیات حذف بار دیگر اجرا می شود _disableTrigger پارامتر نال
        /// بنابراین قبل از اجرای عملیات حذف بایست این تریگر غیر فعال و پس از اتمام مجددا فعال گردد disableTrigger پارامتر
        /// </summary>
        public bool deleteRelToColumn(String columnName, object value, bool _disableTrigger = false)
        {
            // Removes every row whose column equals value, so one call can delete many rows, and
            // returns true when any row went. A name that fails isSafeColumnList gives false
            // without running SQL.
            try
            {
                if (!isSafeColumnList(columnName))
                    return false;
                String queryString = @"DELETE FROM PropertyPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    // Shares its trigger name with delete, so both methods switch off the same
                    // trigger.
                    queryString = queryString.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing;");
                    queryString += " ENABLE TRIGGER PropertyPricing_delete_syncID ON PropertyPricing; COMMIT TRAN; SET XACT_ABORT OFF;";
                }
                SqlCommand cmd = new SqlCommand(queryString, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PropertyPricingClass, subErrors.deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// These properties read and write the fields directly with no checks. Setting them changes
        /// nothing in the database, because insert and update take their values as arguments.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int PRICE_GROUP_ID
        {
            get { return priceGroupID; }
            set { priceGroupID = value; }
        }

        public int REF_ID
        {
            get { return refID; }
            set { refID = value; }
        }

        public int REF_TYPE
        {
            get { return refType; }
            set { refType = value; }
        }

        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public int PROPERTY_ID
        {
            get { return propertyID; }
            set { propertyID = value; }
        }

        public string PROPERTY_VALUE
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }

        public int ADD_OR_DECREASE
        {
            get { return addOrDecrease; }
            set { addOrDecrease = value; }
        }

        public decimal BUY_PRICE
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        public decimal BUY_PERCENT
        {
            get { return buyPercent; }
            set { buyPercent = value; }
        }

        public decimal SELL_PRICE
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        public decimal SELL_PERCENT
        {
            get { return sellPercent; }
            set { sellPercent = value; }
        }

        public bool IS_ZARIB
        {
            get { return isZarib; }
            set { isZarib = value; }
        }
    }
}
