/*
 * Maps rows of the StairPricing table to objects and runs its SQL commands through the connection
 * inherited from mainDataBase. Reads go through InitializeVariables, which getList and select
 * reuse to fill fields from a SqlDataReader. Writes are parameterized commands that open the
 * inherited connection and close it in finally; selectRelToColumn is the exception, since it
 * returns a live reader. Methods that take a column name check it against StairPricingEnum names,
 * ignoring case, before joining it into SQL, and return a sentinel value without querying when the
 * name is unknown. Every method logs exceptions through ErrorHandler with its own sub-error code
 * and rethrows them.
 */
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class StairPricingClass : mainDataBase
    {
        private int id;
        private int priceGroupID;
        private int refID;
        private int refType;
        private int groupID;
        private decimal stairVolume;
        private decimal buyPrice;
        private decimal buyPercent;
        private decimal sellPrice;
        private decimal sellPercent;

        public StairPricingClass()
        {
        }

        /// <summary>
        /// Fills the fields from the reader's current row and returns true, or zeroes all fields
        /// and returns false when the reader has no rows. With isSingle true it calls Read itself
        /// to reach the first row. Callers that have already advanced the reader, as getList does,
        /// must pass false, or a row would be skipped.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by the name of the matching StairPricingEnum
                    // member, so the enum names must equal the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.id.ToString(), -1, "", false, false, false, false, false);
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.priceGroupID.ToString(), -1, "", false, false, false, false, false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.refID.ToString(), -1, "", false, false, false, false, false);
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.refType.ToString(), -1, "", false, false, false, false, false);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, StairPricingEnum.groupID.ToString(), -1, "", false, false, false, false, false);
                    stairVolume = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.stairVolume.ToString(), -1, "", false, false, false, false, false);
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.buyPrice.ToString(), -1, "", false, false, false, false, false);
                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.buyPercent.ToString(), -1, "", false, false, false, false, false);
                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.sellPrice.ToString(), -1, "", false, false, false, false, false);
                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, StairPricingEnum.sellPercent.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                {
                    // Zeroing here means an object reused for a missing id does not keep values
                    // from an earlier row.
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
            catch (Exception ex)
            {
                // The error is logged and then rethrown with a bare throw, which keeps the
                // original stack trace.
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_InitializeVariables, ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an object from values in memory without touching the database. Nothing is stored
        /// until insert or update is called with those values.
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
        /// Returns one object per row in reader order, or an empty list when there are no rows. The
        /// reader is read to its end but not closed here.
        /// </summary>
        public List<StairPricingClass> getList(SqlDataReader sdr)
        {
            List<StairPricingClass> list = new List<StairPricingClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        StairPricingClass StairPricingC = new StairPricingClass();
                        // false, because sdr.Read in the loop condition has already moved the
                        // reader to this row.
                        StairPricingC.InitializeVariables(sdr,false);
                        list.Add(StairPricingC);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_getList, ex);
                throw;
            }
        }

        /// <summary>
        /// Copies every field, id included, from another instance, so this object then refers to
        /// the same row.
        /// </summary>
        public void init(StairPricingClass StairPricingC)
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
        /// Writes the values into an orderDataSet.StairPricingRow. id is not copied, and
        /// stairVolume is cast to float while the other values are assigned as they are.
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
        /// Loads the row with the given id into this object and returns whether it was found; when
        /// it is not found, all fields are zeroed.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string qu = "SELECT * FROM StairPricing WHERE id=@id";
                SqlCommand cmd = new SqlCommand(qu, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // InitializeVariables consumes the reader before the finally block closes the
                // connection.
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_select, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over matching rows, or null when columnName is given but names no
        /// StairPricingEnum member; with no arguments every row is selected. The connection is left
        /// open so the caller can read, and the caller has to close it.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The check runs only when a column is given, and it compares lowercased names, so
                // "RefID" matches refID.
                if (columnName != "" && Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                // WHERE 1=1 lets the column filter be appended with AND whether or not one is
                // given; only the value goes in as a parameter.
                string qu = "SELECT * FROM StairPricing WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(qu, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_selectRelToColumn, e);
                throw;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id, or -1 when the result is DBNull.
        /// </summary>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, decimal _stairVolume, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // SCOPE_IDENTITY returns the identity created by this insert within the same
                // batch, and ExecuteScalar reads it as the batch's only result.
                string qu = "INSERT INTO StairPricing (priceGroupID,refID,refType,groupID,stairVolume,buyPrice,buyPercent,sellPrice,sellPercent) VALUES (@priceGroupID,@refID,@refType,@groupID,@stairVolume,@buyPrice,@buyPercent,@sellPrice,@sellPercent); SELECT SCOPE_IDENTITY();";
                if (_disableTrigger)
                {
                    // With _disableTrigger set, the insert runs between DISABLE and ENABLE TRIGGER
                    // statements for StairPricing_insert_syncID in one batch, so that trigger does
                    // not fire for this row.
                    qu = qu.Insert(0, " DISABLE TRIGGER StairPricing_insert_syncID ON StairPricing;");
                    qu += " ENABLE TRIGGER StairPricing_insert_syncID ON StairPricing;";
                }
                SqlCommand cmd = new SqlCommand(qu, con);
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
                object newID = cmd.ExecuteScalar();
                // ExecuteScalar yields DBNull when SCOPE_IDENTITY is NULL, which maps to -1;
                // otherwise the numeric identity is converted to int.
                return (newID == DBNull.Value) ? -1 : Convert.ToInt32(newID);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_insert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every data column of the row with the given id and returns the number of rows
        /// changed, which is 0 when the id does not exist.
        /// </summary>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, decimal _stairVolume, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                string qu = "UPDATE StairPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,stairVolume=@stairVolume,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Uses the same trigger wrapping as insert, here around the update trigger.
                    qu = qu.Insert(0, " DISABLE TRIGGER StairPricing_update_syncID ON StairPricing;");
                    qu += " ENABLE TRIGGER StairPricing_update_syncID ON StairPricing;";
                }
                SqlCommand cmd = new SqlCommand(qu, con);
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
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_update, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one row and stamps modifyDate with the server time from
        /// dataBaseUtils. It returns the affected row count, or -1 without querying when columnName
        /// is not a StairPricingEnum name.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string qu = "UPDATE StairPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(qu, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue. If either name fails
        /// the enum check the result is -1, and a count of 0 means no row matched.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string qu = "UPDATE StairPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(qu, con);
                // null becomes DBNull.Value because ADO.NET treats a parameter whose Value is null
                // as not supplied.
                cmd.Parameters.AddWithValue("@s", (setValue == null ? DBNull.Value : setValue));
                cmd.Parameters.AddWithValue("@w", (whereValue == null ? DBNull.Value : whereValue));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was deleted, and false when the id matched nothing.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string qu = "DELETE FROM StairPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    qu = qu.Insert(0, " DISABLE TRIGGER StairPricing_delete_syncID ON StairPricing;");
                    qu += " ENABLE TRIGGER StairPricing_delete_syncID ON StairPricing;";
                }
                SqlCommand cmd = new SqlCommand(qu, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_delete, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose column equals value. It returns false both for an unknown column
        /// and when no row matched, so callers cannot tell the two apart.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(StairPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string qu = "DELETE FROM StairPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    // Uses the same delete trigger as delete, disabled and re-enabled within this
                    // one batch.
                    qu = qu.Insert(0, " DISABLE TRIGGER StairPricing_delete_syncID ON StairPricing;");
                    qu += " ENABLE TRIGGER StairPricing_delete_syncID ON StairPricing;";
                }
                SqlCommand cmd = new SqlCommand(qu, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.StairPricing, subErrors.StairPricing_deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Plain accessors over the fields; setting them changes only this object and issues no
        /// SQL.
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
        public decimal STAIR_VOLUME
        {
            get { return stairVolume; }
            set { stairVolume = value; }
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
    }
}
