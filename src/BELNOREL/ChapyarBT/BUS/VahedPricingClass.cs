/*
 * Maps rows of the VahedPricing table to an in-memory object and back, and runs parameterized
 * select, insert, update and delete statements against it over the inherited connection. Lookup
 * methods run a reader and hand it to InitializeVariables, which copies one row into this
 * instance's fields or zeroes them when nothing matched; getList builds one instance per row
 * instead. Write methods return the new id, an affected-row count or a success flag, and can wrap
 * their statement in a batch that disables and then re-enables a table trigger. Every catch logs
 * through ErrorHandler and rethrows. UpdateRelateVahed combines these to add zero-priced rows for
 * each missing unit of a paper or kala item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ExceptionHandling;
using System.Data.SqlClient;
using System.Data;
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Inherits con, openConnection and closeConnection from mainDataBase; every command here runs
    /// on that con, so helper objects are handed the same connection by assignment.
    /// </summary>
    public class VahedPricingClass : mainDataBase
    {
        #region VARS
        /// <summary>
        /// Each field holds the VahedPricing column of the same name; the VahedPricingEnum member
        /// names are the column names read by InitializeVariables and accepted by the column-name
        /// checks.
        /// </summary>
        private int id;
        private int priceGroupID;
        private int refID;
        private int refType;
        private int groupID;
        private int vahedID;
        private decimal buyPrice;
        private decimal buyPercent;
        private decimal sellPrice;
        private decimal sellPercent;
        #endregion
        #region GENERATED_DB_FUNCTIONS
        /// <summary>
        /// Returns true and loads the current row when the reader has rows; otherwise it zeroes
        /// every field and returns false, so a failed lookup does not leave values from an earlier
        /// one. With isSingle true it calls Read itself to move to the first row; getList passes
        /// false because its own loop has already positioned the reader, and a second Read would
        /// skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // The result of return_Sdr_value is unboxed with a direct cast, so it must be
                    // an int here and a decimal for the price columns; any exception goes to the
                    // catch, which logs and rethrows.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.id.ToString(), -1, "", false, false, false, false, false);

                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.priceGroupID.ToString(), -1, "", false, false, false, false, false);

                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.refID.ToString(), -1, "", false, false, false, false, false);

                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.refType.ToString(), -1, "", false, false, false, false, false);

                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.groupID.ToString(), -1, "", false, false, false, false, false);

                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.vahedID.ToString(), -1, "", false, false, false, false, false);

                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.buyPrice.ToString(), -1, "", false, false, false, false, false);

                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.buyPercent.ToString(), -1, "", false, false, false, false, false);

                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.sellPrice.ToString(), -1, "", false, false, false, false, false);

                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.sellPercent.ToString(), -1, "", false, false, false, false, false);

                    return true;
                }
                // Reached only when the reader has no rows.
                id = 0;

                priceGroupID = 0;

                refID = 0;

                refType = 0;

                groupID = 0;

                vahedID = 0;

                buyPrice = 0;

                buyPercent = 0;

                sellPrice = 0;

                sellPercent = 0;

                return false;
            }
            catch (Exception ex)
            {
                // The error is logged with this class and method tag, then rethrown with a bare
                // throw, so callers still see the original exception and stack trace.
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.initializeVariables, ex, "");
                throw;
            }
        }
        public VahedPricingClass() : base()
        {
        }
        /// <summary>
        /// Sets every field in memory only; constructing an instance writes nothing to the
        /// database.
        /// </summary>
        public VahedPricingClass(int _id,int _priceGroupID,int _refID,int _refType,int _groupID,int _vahedID,decimal _buyPrice,decimal _buyPercent,decimal _sellPrice,decimal _sellPercent):base()
        {
            id = _id;
            priceGroupID = _priceGroupID;
            refID = _refID;
            refType = _refType;
            groupID = _groupID;
            vahedID = _vahedID;
            buyPrice = _buyPrice;
            buyPercent = _buyPercent;
            sellPrice = _sellPrice;
            sellPercent = _sellPercent;
        }
        /// <summary>
        /// Reads until the reader is exhausted, creating one instance per row and filling it
        /// through InitializeVariables with isSingle false. An empty reader yields an empty list,
        /// not null. The reader is not closed here, so the caller owns it, and this instance's own
        /// fields play no part.
        /// </summary>
        public List<VahedPricingClass> getList(SqlDataReader sdr)
        {
            List<VahedPricingClass> VahedPricingsC = new List<VahedPricingClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        VahedPricingClass VahedPricingC = new VahedPricingClass();
                        VahedPricingC.InitializeVariables(sdr, false);
                        VahedPricingsC.Add(VahedPricingC);
                    }
                }
                return VahedPricingsC;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.getList, ex, "");
                throw;
            }
        }
        /// <summary>
        /// Copies all ten fields from another instance into this one; a field-by-field copy is
        /// complete because every field is a value type.
        /// </summary>
        public void init(VahedPricingClass VahedPricingC)
        {
            id = VahedPricingC.id;
            priceGroupID = VahedPricingC.priceGroupID;
            refID = VahedPricingC.refID;
            refType = VahedPricingC.refType;
            groupID = VahedPricingC.groupID;
            vahedID = VahedPricingC.vahedID;
            buyPrice = VahedPricingC.buyPrice;
            buyPercent = VahedPricingC.buyPercent;
            sellPrice = VahedPricingC.sellPrice;
            sellPercent = VahedPricingC.sellPercent;
        }
        /// <summary>
        /// Writes the given instance's fields into a typed dataset row; neither this instance nor
        /// the argument is changed, so the receiver plays no part in the result.
        /// </summary>
        public void init(VahedPricingClass VahedPricingC, orderDataSet.VahedPricingRow vpr)
        {
            vpr.id = VahedPricingC.id;
            vpr.priceGroupID = VahedPricingC.priceGroupID;
            vpr.refID = VahedPricingC.refID;
            vpr.refType = VahedPricingC.refType;
            vpr.groupID = VahedPricingC.groupID;
            vpr.vahedID = VahedPricingC.vahedID;
            vpr.buyPrice = VahedPricingC.buyPrice;
            vpr.buyPercent = VahedPricingC.buyPercent;
            vpr.sellPrice = VahedPricingC.sellPrice;
            vpr.sellPercent = VahedPricingC.sellPercent;
        }
        /// <summary>
        /// Loads the row with the given id into this instance and returns whether one was found;
        /// the connection is closed in finally whether the lookup succeeds, finds nothing or
        /// throws.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdText = "SELECT * FROM VahedPricing WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // Only the first returned row is loaded.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.select, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// سلکت با کد زنجیره و کد وحدت
        /// </summary>
        /// <param name="_priceGroupID"></param>
        /// <param name="_vahedID"></param>
        /// <returns></returns>
        public bool selectByPriceGroupIDVahedID(int _priceGroupID, int _vahedID)
        {
            try
            {
                string cmdText = "SELECT * FROM VahedPricing WHERE " +
                                 "priceGroupID=@priceGroupID " +
                                 "AND " +
                                 "vahedID=@vahedID";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                // Parameters are typed as Int explicitly rather than inferred from the value. If
                // several rows share this price group and unit, only the first one returned is
                // loaded.
                cmd.Parameters.Add("@priceGroupID", SqlDbType.Int).Value = _priceGroupID;
                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.selectByPriceGroupIDVahedID, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// سلکت با کد مرجع و کد گروه و کد وحدت
        /// </summary>
        /// <param name="_refID"></param>
        /// <param name="_groupID"></param>
        /// <param name="_vahedID"></param>
        /// <returns></returns>
        public bool selectByRefIDRefTypeGroupID(int _refID, StuffTypeEnum _stuffType, int _groupID, int _vahedID)
        {
            // UpdateRelateVahed calls this to test whether a pricing row already exists for one
            // reference, type, group and unit; a true result also overwrites this instance's
            // fields with that row.
            try
            {
                string cmdText = "SELECT * FROM VahedPricing WHERE " +
                                 "refID=@refID " +
                                 "AND " +
                                 "refType=@refType " +
                                 "AND " +
                                 "groupID=@groupID " +
                                 "AND " +
                                 "vahedID=@vahedID";
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.Add("@refID", SqlDbType.Int).Value = _refID;
                // The stuff type is compared as its integer enum value, so a row matches only when
                // its refType equals (int)_stuffType.
                cmd.Parameters.Add("@refType", SqlDbType.Int).Value = (int)_stuffType;
                cmd.Parameters.Add("@groupID", SqlDbType.Int).Value = _groupID;
                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.selectByRefIDRefTypeGroupID, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Builds a filtered, ordered or grouped SELECT from optional parts; each empty string
        /// leaves its clause out, so a call with no arguments returns every row. It neither opens
        /// nor closes the connection and returns the open reader, so con must already be open and
        /// the caller must close the reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Identifiers cannot be passed as parameters, so every name concatenated into the
                // SQL is first checked against the VahedPricingEnum names. A null columnName is
                // not equal to the empty string and fails isColumnName, so it is rejected with
                // ArgumentException rather than treated as no filter.
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isColumnList(orderByColumn, true)) ||
                    (groupByColumn != "" && !isColumnList(groupByColumn, false)))
                    throw new ArgumentException("Invalid column name");
                // WHERE 1=1 is always true and lets the optional filter start with AND. Example:
                // columnName "vahedID" and orderByColumn "buyPrice DESC" give, apart from spacing,
                // SELECT * FROM VahedPricing WHERE 1=1 AND vahedID=@cn ORDER BY buyPrice DESC.
                string cmdText = "SELECT * FROM VahedPricing WHERE 1=1 " +
                                 (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                 (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                 (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(cmdText, con);
                // @cn is added only when a filter column was given, matching the placeholder that
                // exists only in that case.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.selectRelToColumn, ex, "");
                throw;
            }
        }
        /// <summary>
        /// بازگشت آی دی ردیف درج شده
        /// </summary>
        /// <param name="_priceGroupID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_groupID"></param>
        /// <param name="_vahedID"></param>
        /// <param name="_buyPrice"></param>
        /// <param name="_buyPercent"></param>
        /// <param name="_sellPrice"></param>
        /// <param name="_sellPercent"></param>
        /// <param name="_disableTrigger"></param>
        /// <returns></returns>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // The INSERT and SELECT SCOPE_IDENTITY() run in one batch on the same connection,
                // so the identity returned comes from this INSERT and not from a trigger or
                // another session.
                string cmdText = "INSERT INTO VahedPricing (priceGroupID,refID,refType,groupID,vahedID,buyPrice,buyPercent,sellPrice,sellPercent) " +
                " VALUES" +
                " (@priceGroupID,@refID,@refType,@groupID,@vahedID,@buyPrice,@buyPercent,@sellPrice,@sellPercent);" +
                " SELECT SCOPE_IDENTITY();";
                // With _disableTrigger the trigger is disabled at the start of the batch and
                // re-enabled at its end, so the row is written without that trigger running; each
                // write method below uses the same pattern with its update or delete trigger.
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_insert_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_insert_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);

                openConnection();
                // ExecuteScalar returns the first column of the first result set. The batch
                // selects SCOPE_IDENTITY() after the INSERT, so the value is the new row's id.
                var obj = cmd.ExecuteScalar();
                // SCOPE_IDENTITY() is numeric, so the value arrives as a decimal and needs
                // Convert.ToInt32 rather than a cast; DBNull, meaning no identity was produced,
                // maps to -1.
                return (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.insert, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every data column of the row with the given id and returns the number of rows
        /// changed, which is 0 when no row has that id, so callers can tell an update from a miss.
        /// </summary>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                string cmdText = "UPDATE VahedPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,vahedID=@vahedID,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent " +
                                 "WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);

                openConnection();
                int effectRowsNumber = cmd.ExecuteNonQuery();
                return effectRowsNumber;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.update, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// بروزرسانی مبالغ خرید و مبالغ فروش بر اساس کد مرجع و کد گروه و کد وحدت
        /// </summary>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_groupID"></param>
        /// <param name="_vahedID"></param>
        /// <param name="_buyPrice"></param>
        /// <param name="_buyPercent"></param>
        /// <param name="_sellPrice"></param>
        /// <param name="_sellPercent"></param>
        /// <param name="_disableTrigger"></param>
        /// <returns></returns>
        public int updateByRefIDRefTypeGroupIDVahedID(int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // Only the four price and percent columns change; the key columns in the WHERE
                // clause keep their values. Every row matching all four keys is updated and their
                // count is returned, 0 when none match.
                string cmdText = "UPDATE VahedPricing SET buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent " +
                                 "WHERE " +
                                 "refID=@refID AND refType=@refType AND groupID=@groupID AND vahedID=@vahedID;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);

                openConnection();
                int effectRowsNumber = cmd.ExecuteNonQuery();
                return effectRowsNumber;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.updateByRefIDRefTypeGroupIDVahedID, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column of one row, chosen by name, together with modifyDate. An unknown column
        /// name returns -1 before any SQL runs, which callers can tell apart from 0, meaning no row
        /// had that id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // The name is compared with VahedPricingEnum ignoring case, so "BUYPRICE" is
                // accepted, and it is then concatenated exactly as the caller wrote it.
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault<string>(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string cmdText = "UPDATE VahedPricing SET " + columnName + "=@cn," +
                                 " modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));

                openConnection();
                int effectRowsNumber = cmd.ExecuteNonQuery();
                return effectRowsNumber;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.updateColumn, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row whose whereColumnName equals whereValue, so one
        /// call can change many rows; it returns that row count, or -1 if either name is not a
        /// VahedPricingEnum member.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault<string>(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault<string>(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string cmdText = "UPDATE VahedPricing SET " + setColumnName + "=@s," +
                                 " modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                // Null arguments are sent as DBNull.Value, which the provider needs to pass SQL
                // NULL; a plain null would leave the parameter without a value.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));

                openConnection();
                int effectRowsNumber = cmd.ExecuteNonQuery();
                return effectRowsNumber;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.updateColumnRelateToColumn, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row was removed and false when the id did not exist.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string cmdText = "DELETE FROM VahedPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.delete, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose named column equals value, so a shared column such as vahedID
        /// can delete many rows in one call.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // An invalid name throws ArgumentException here, whereas updateColumn and
                // updateColumnRelateToColumn return -1 for the same case.
                if (!isColumnName(columnName))
                    throw new ArgumentException("Invalid column name");
                string cmdText = "DELETE FROM VahedPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.deleteRelToColumn, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// حذف بر اساس کد وحدت و کد مرجع و نوع مرجع
        /// </summary>
        /// <param name="_vahedID"></param>
        /// <param name="_refID"></param>
        /// <param name="_refType"></param>
        /// <param name="_disableTrigger"></param>
        /// <returns></returns>
        public bool deleteByVahedIDRefIDRefType(int _vahedID, int _refID, int _refType, bool _disableTrigger = false)
        {
            try
            {
                // The match ignores groupID and priceGroupID, so rows for this unit and reference
                // are removed across every group and price group.
                string cmdText = "DELETE FROM VahedPricing WHERE vahedID=@vahedID AND refID=@refID AND refType=@refType;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    cmdText += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(cmdText, con);
                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                cmd.Parameters.Add("@refID", SqlDbType.Int).Value = _refID;
                cmd.Parameters.Add("@refType", SqlDbType.Int).Value = _refType;
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.deleteByVahedIDRefIDRefType, ex, "");
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Accepts a name only when, after trimming, it equals a VahedPricingEnum member ignoring
        /// case; null gives false instead of throwing.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(VahedPricingEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }
        /// <summary>
        /// Checks a comma-separated list where each item is a column name optionally followed by
        /// ASC or DESC, the direction being allowed only when allowDirection is true. Example:
        /// "buyPrice DESC, id" passes with allowDirection true but fails with false, and "id,"
        /// fails because the empty item after the comma has no words.
        /// </summary>
        private static bool isColumnList(string list, bool allowDirection)
        {
            foreach (string part in list.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Zero words means an empty item, and more than two words cannot be a name plus a
                // direction.
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && (!allowDirection || (words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")))
                    return false;
            }
            return true;
        }
        #endregion
        #region FUNCS

        #region Relation FORMS
        /// <summary>
        /// Makes sure a VahedPricing row exists for every unit of the given item in the given
        /// group, inserting missing ones with all prices and percents zero; existing rows are left
        /// untouched, so a repeated call inserts nothing new. Each helper object is given this
        /// instance's con so all statements use the same connection.
        /// </summary>
        public void UpdateRelateVahed(int _refID, StuffTypeEnum _stuffType, int _groupID)
        {
            try
            {
                priceGroupClass pgc = new priceGroupClass();
                pgc.con = this.con;
                // The price group found here supplies the priceGroupID, refID, refType and groupID
                // of every inserted row.
                pgc.selectByRefIDRefTypeGroupID(_refID, _stuffType, _groupID);

                // Per-unit lookups run on a separate instance, so each successful select
                // overwrites vpc's fields and leaves this instance's fields as they were.
                VahedPricingClass vpc = new VahedPricingClass();
                vpc.con = this.con;

                List<int> vahedList = new List<Int32>();
                // پپر
                if (_stuffType == StuffTypeEnum.Paper)
                {
                    // A paper item contributes every unit in its Vaheds list.
                    paperClass p = new paperClass();
                    p.con = this.con;
                    p.select(_refID, true, false);
                    vahedList = p.Vaheds.Select(x => x.VAHED_ID).ToList();
                }
                // کالا
                else if (_stuffType == StuffTypeEnum.Kala)
                {
                    // A kala item contributes its single VAHED_ID.
                    kalaClass k = new kalaClass();
                    k.con = this.con;
                    k.select(_refID, true, false);
                    vahedList.Add(k.VAHED_ID);
                }

                // For any other stuff type the list stays empty and nothing is inserted. Example:
                // a paper with units 3 and 5, where a row already exists for unit 3, leads to one
                // insert, for unit 5.
                foreach (int vahedID in vahedList)
                {
                    if (!vpc.selectByRefIDRefTypeGroupID(_refID, _stuffType, _groupID, vahedID))
                    {
                        vpc.insert(pgc.ID, pgc.RefID, pgc.KIND_OR_SERVICE, pgc.GROUP_ID, vahedID,
                                   decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.vahedPricing, subErrors.updateRelateVahed, ex, "");
                throw;
            }
        }
        #endregion

        #endregion
        #region GETSET
        /// <summary>
        /// The properties below only read or write the in-memory fields; setting one does not touch
        /// the database.
        /// </summary>
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public int PRICE_GROUP_ID
        {
            set { priceGroupID = value; }
            get { return priceGroupID; }
        }
        public int REF_ID
        {
            set { refID = value; }
            get { return refID; }
        }
        /// <summary>
        /// Holds the refType column, which selectByRefIDRefTypeGroupID compares with the integer
        /// value of StuffTypeEnum.
        /// </summary>
        public int REF_TYPE
        {
            set { refType = value; }
            get { return refType; }
        }
        public int GROUP_ID
        {
            set { groupID = value; }
            get { return groupID; }
        }
        public int VAHED_ID
        {
            set { vahedID = value; }
            get { return vahedID; }
        }
        /// <summary>
        /// Buy and sell prices and percents are stored independently; nothing in this class derives
        /// one from another.
        /// </summary>
        public decimal BUY_PRICE
        {
            set { buyPrice = value; }
            get { return buyPrice; }
        }
        public decimal BUY_PERCENT
        {
            set { buyPercent = value; }
            get { return buyPercent; }
        }
        public decimal SELL_PRICE
        {
            set { sellPrice = value; }
            get { return sellPrice; }
        }
        public decimal SELL_PERCENT
        {
            set { sellPercent = value; }
            get { return sellPercent; }
        }
        #endregion
    }
}
