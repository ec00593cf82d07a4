/*
 * Maps rows of the StairPricing table to objects and runs that table's SQL: select by id, a
 * filtered select that returns an open reader, insert, full and single-column updates, and
 * deletes. Rows reach the fields through InitializeVariables. select calls it for one row, and
 * getList calls it inside its own read loop with isSingle set to false. Commands run on the
 * inherited connection, opened just before execution and closed in finally, except
 * selectRelToColumn, which leaves it open for the reader it returns. Column names pasted into
 * dynamic SQL are checked against StairPricingEnum names first, and failures are logged through
 * utils_class.errorHandler and rethrown.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Holds one StairPricing row and is also its data-access object; the query methods rely on the
    /// inherited connection con and on openConnection/closeConnection.
    /// </summary>
    public class StairPricingClass : mainDataBase
    {	
        /// <summary>
        /// These fields mirror the StairPricing columns and are filled only by InitializeVariables,
        /// the ten-argument constructor, init or the property setters; insert and update take their
        /// values from parameters, not from these fields.
        /// </summary>
        int id;
		int priceGroupID;
		int refID; 
		int refType; 
		int groupID;
        decimal stairVolume;
        decimal buyPrice;
        decimal buyPercent;
        decimal sellPrice;
        decimal sellPercent;

        /// <summary>
        /// Leaves every field at zero; getList creates each row object with it before filling it
        /// from the reader.
        /// </summary>
        public StairPricingClass() { }

        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or zeros every field
        /// and returns false when the result has no rows. With isSingle true it calls Read itself,
        /// as select needs; getList passes false because its loop has already advanced the reader,
        /// and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle == true)
                        sdr.Read();

                    //--------------------
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.id.ToString(), -1,"",false,false,false,false,false);
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.priceGroupID.ToString(), -1,"",false,false,false,false,false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.refID.ToString(), -1,"",false,false,false,false,false);
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.refType.ToString(), -1,"",false,false,false,false,false);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.groupID.ToString(), -1,"",false,false,false,false,false);
                    stairVolume = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.stairVolume.ToString(), -1,"",false,false,false,false,false);
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.buyPrice.ToString(), -1,"",false,false,false,false,false);
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.buyPercent.ToString(), -1,"",false,false,false,false,false);
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.sellPrice.ToString(), -1,"",false,false,false,false,false);
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.sellPercent.ToString(), -1,"",false,false,false,false,false);

                    return true;
                }
                else
                {
                    // With no row, every field is reset so values from an earlier call don't
                    // linger behind the false result.
                    id = 0;
                    priceGroupID = 0;
                    refID = 0;
                    refType = 0;
                    groupID = 0;
                    stairVolume = 0;
                    buyPrice = 0;
                    buyPercent = 0;
                    sellPrice = 0;
                    sellPercent = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Logs with this class and step identifiers, then rethrows with a bare throw so
                // the caller sees the original exception and stack trace.
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.initializeVariables, e, false);
                throw;
            }
        }

        /// <summary>
        /// Builds a row object purely in memory; nothing is validated or written to the table.
        /// </summary>
        public StairPricingClass(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, decimal _stairVolume, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent)
        {
            id = _id;
            priceGroupID = _priceGroupID;
            refID = _refID;
            refType = _refType;
            groupID = _groupID;
            stairVolume = _stairVolume;
            buyPrice = _buyPrice;
            buyPercent = _buyPercent;
            sellPrice = _sellPrice;
            sellPercent = _sellPercent;
        }

        /// <summary>
        /// Reads every remaining row into new objects and returns an empty list when the reader has
        /// no rows. It does not close the reader, so whoever obtained it, for example from
        /// selectRelToColumn, is still responsible for it.
        /// </summary>
        public List<StairPricingClass> getList(SqlDataReader sdr)
        {
            List<StairPricingClass> l = new List<StairPricingClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        StairPricingClass StairPricingC = new StairPricingClass();
                        StairPricingC.InitializeVariables(sdr, false);
                        l.Add(StairPricingC);
                    }
                }
                return l;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.getList, e, false);
                throw;
            }
        }
		
		/// <summary>
		/// Copies all ten fields, id included, from another instance into this one.
		/// </summary>
		public void init( StairPricingClass StairPricingC )
		{
			id = StairPricingC.id;
			priceGroupID = StairPricingC.priceGroupID;
			refID = StairPricingC.refID;
			refType = StairPricingC.refType;
			groupID = StairPricingC.groupID;
			stairVolume = StairPricingC.stairVolume;
			buyPrice = StairPricingC.buyPrice;
			buyPercent = StairPricingC.buyPercent;
			sellPrice = StairPricingC.sellPrice;
			sellPercent = StairPricingC.sellPercent;
		}
        /// <summary>
        /// Writes the given instance's values into a typed DataSet row; id is not copied, so the
        /// row keeps whatever id it already has, and stairVolume is cast to float for that column.
        /// </summary>
        public void init(StairPricingClass StairPricingC, orderDataSet.StairPricingRow spr)
        {
            spr.priceGroupID = StairPricingC.priceGroupID;
            spr.refID = StairPricingC.refID;
            spr.refType = StairPricingC.refType;
            spr.groupID = StairPricingC.groupID;
            spr.stairVolume = (float)StairPricingC.stairVolume;
            spr.buyPrice = StairPricingC.buyPrice;
            spr.buyPercent = StairPricingC.buyPercent;
            spr.sellPrice = StairPricingC.sellPrice;
            spr.sellPercent = StairPricingC.sellPercent;
        }
		
		/// <summary>
        /// select satr az jadval StairPricing ra ba id morede nazar estekhraj mikonad
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id )
        {
            try
            {
                // Filters by id as a parameter; InitializeVariables reads only once, so just the
                // first matching row is used.
                string query = "SELECT * FROM StairPricing WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is consumed here before finally closes the connection; the result is
                // false when no row has this id.
                return InitializeVariables(sdr);
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.selectWithUniqueColumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }
		
		/// <summary>
        /// selectRelToColumn baraey pardakhte satrhaie ke columnName moadele value darand
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                // Each optional name is checked against StairPricingEnum before being pasted into
                // the SQL text, because column names can't be passed as parameters; an empty
                // string means that clause is left out.
                if (columnName != "" && !isTableColumn(columnName))
                    throw new ArgumentException("columnName");
                if (orderByColumn != "" && !isTableColumn(orderByColumn))
                    throw new ArgumentException("orderByColumn");
                if (groupByColumn != "" && !isTableColumn(groupByColumn))
                    throw new ArgumentException("groupByColumn");
                // WHERE 1=1 lets the optional filter always start with AND. Example: columnName
                // "refID" and value 5, with no ordering or grouping, gives SELECT * FROM
                // StairPricing WHERE 1=1  AND refID=@cn with @cn set to 5.
                string query = "SELECT * FROM StairPricing WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")+
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") ;
                SqlCommand cmd = new SqlCommand(query, con);
                // @cn is added only when a filter column is given, because only then does the
                // query text reference it.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No finally closes the connection here, because the returned reader reads over it
                // and closing now would leave the reader unusable.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                
                return sdr;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.selectRelToColumn, e, false);
                throw;
            }
        }		
		
		/// <summary>
        /// insert satre jadid dar jadval StairPricing anjaam midahad
        /// </summary>
        /// <returns></returns>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, decimal _stairVolume, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent,bool _disableTrigger=false )
        {
            try
            {
                // SELECT SCOPE_IDENTITY() returns the identity created by this INSERT in the same
                // batch. ExecuteScalar takes the first column of the first row of the first result
                // set, which is that id.
                string query = "INSERT INTO StairPricing (priceGroupID,refID,refType,groupID,stairVolume,buyPrice,buyPercent,sellPrice,sellPercent) VALUES (@priceGroupID,@refID,@refType,@groupID,@stairVolume,@buyPrice,@buyPercent,@sellPrice,@sellPercent); SELECT SCOPE_IDENTITY();";
                
                // When requested, the batch is wrapped so StairPricing_insert_syncID is disabled
                // just before the INSERT and re-enabled after it. Insert(0, …) prepends and +=
                // appends, so the order is DISABLE, INSERT, SELECT, ENABLE.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER StairPricing_insert_syncID ON StairPricing;");
                    query += " ENABLE TRIGGER StairPricing_insert_syncID ON StairPricing;";
                }
                
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@stairVolume", _stairVolume);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                openConnection();
                object insertedID = cmd.ExecuteScalar();
                // A NULL identity becomes -1; otherwise the decimal that SCOPE_IDENTITY yields is
                // converted, for example 42.0 becomes 42.
                int result = insertedID != DBNull.Value ? Convert.ToInt32(insertedID) : -1;
                
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.ordinaryInsert, e, false);
                throw;
            }
            finally { closeConnection(); }
        }
		
		/// <summary>
        /// updateStairPricing satre morede nazar az jadval StairPricing ra update mikonad
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_priceGroupID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_groupID"></param>
        /// <param name="_stairVolume"></param>
        /// <param name="_buyPrice"></param>
        /// <param name="_buyPercent"></param>
        /// <param name="_sellPrice"></param>
        /// <param name="_sellPercent"></param>
        /// <returns></returns>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, decimal _stairVolume, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // Overwrites every data column of the row with this id; ExecuteNonQuery returns
                // the affected count, which is 0 when no row has that id.
                string query = "UPDATE StairPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,stairVolume=@stairVolume,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE id=@id;";

                // Uses the same DISABLE/ENABLE wrapping as insert, this time around the update
                // trigger.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER StairPricing_update_syncID ON StairPricing;");
                    query += " ENABLE TRIGGER StairPricing_update_syncID ON StairPricing;";
                }

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@stairVolume", _stairVolume);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.updateWithUniqueColumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// update StairPricing columnName, value for id
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id,string columnName,object value)
        {
            try
            {
                // An unknown column name returns -1 without touching the database. The match
                // ignores case, so "BuyPrice" is accepted for buyPrice.
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault((f) => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                
                // The validated name is concatenated because it is an identifier; the value and
                // the modification time go in as parameters, with modifyDate taken from
                // get_server_current_dateTime.
                string query = "UPDATE StairPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.updateColumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Sets one column on every row whose other column equals whereValue and returns the
        /// affected count, or -1 if either name is not a StairPricingEnum member; each changed row
        /// also gets a fresh modifyDate.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue) 
		{
            try
            {
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault((f) => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault((f) => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE StairPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(query, con);
                // C# nulls are sent as DBNull.Value, because AddWithValue given a plain null
                // leaves the parameter without a value and the command fails for a missing
                // parameter.
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value); 
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.updateColumnRelateToColumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// deleteStairPricing satre morede nazar ra az jadval StairPricing mohe sazi mikonad
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool delete(int _id,bool _disableTrigger=false) 
		{
            try
            {
                // Returns true when at least one row was removed and false when no row has this
                // id; the trigger wrapping works as in insert, using the delete trigger.
                string query = "DELETE FROM StairPricing WHERE id=@id;";

                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER StairPricing_delete_syncID ON StairPricing;");
                    query += " ENABLE TRIGGER StairPricing_delete_syncID ON StairPricing;";
                }

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.deleteWithUniqueCloumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }
		
		/// <summary>
        /// delete StairPricings that are associated to a value of an column
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool deleteRelToColumn(string columnName,object value,bool _disableTrigger=false)
        {
            try
            {
                // Unlike updateColumn, an unknown column name throws ArgumentException here, which
                // the catch logs and rethrows.
                if (!isTableColumn(columnName))
                    throw new ArgumentException("columnName");
                // May remove many rows; the bool result only says whether any were removed.
                string query = "DELETE FROM StairPricing WHERE " + columnName + "=@cn;";

                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER StairPricing_delete_syncID ON StairPricing;");
                    query += " ENABLE TRIGGER StairPricing_delete_syncID ON StairPricing;";
                }

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.StairPricingClass, utils_class.subErrors.deleteRelToColumn, e, false);
                throw;
            }
            finally { closeConnection(); }
        }		

        /// <summary>
        /// Case-insensitive membership test against StairPricingEnum names; null returns false
        /// instead of throwing in ToLower.
        /// </summary>
        static bool isTableColumn(string name)
        {
            return name != null && Enum.GetNames(typeof(StairPricingEnum)).Any((f) => f.ToLower() == name.ToLower());
        }
		
		/// <summary>
		/// The setters change only the in-memory fields; nothing reaches the table until insert,
		/// update or updateColumn is called with those values.
		/// </summary>
		public int ID { set { id = value; } get { return id; } }
		public int PRICE_GROUP_ID { set { priceGroupID = value; } get { return priceGroupID; } }
		public int REF_ID { set { refID = value; } get { return refID; } }
		public int REF_TYPE { set { refType = value; } get { return refType; } }
		public int GROUP_ID { set { groupID = value; } get { return groupID; } }
		public decimal STAIR_VOLUME { set { stairVolume = value; } get { return stairVolume; } }
		public decimal BUY_PRICE { set { buyPrice = value; } get { return buyPrice; } }
		public decimal BUY_PERCENT { set { buyPercent = value; } get { return buyPercent; } }
		public decimal SELL_PRICE { set { sellPrice = value; } get { return sellPrice; } }
		public decimal SELL_PERCENT { set { sellPercent = value; } get { return sellPercent; } }
    }
}
