/*
 * Maps rows of the VahedPricing table onto the ten fields of one object and runs that table's
 * reads, inserts, updates and deletes over the con connection that it uses without declaring. The
 * select methods run a parameterized query, hand the reader to InitializeVariables and report
 * whether a row was loaded; getList turns a multi-row reader into a list of new instances. The
 * write methods build SQL text and can wrap it in DISABLE/ENABLE TRIGGER for the table's syncID
 * triggers. Methods that execute a command open the connection themselves and close it in finally,
 * except selectRelToColumn, which leaves it open for the reader it returns. Failures inside their
 * try blocks are logged through errorHandler and rethrown. UpdateRelateVahed combines these calls
 * to add zero-priced rows for each vahed id that has none.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{

    /// <summary>
    /// One instance is both a row holder and the object that runs queries, so every select call
    /// overwrites its fields; code that keeps a loaded row while querying again should use a
    /// separate instance, as UpdateRelateVahed does with al.
    /// </summary>
    public class VahedPricingClass : mainDataBase
    {
        /// <summary>
        /// Identity key of the row; insert gets it from SCOPE_IDENTITY and the by-id select, update
        /// and delete methods look rows up by it.
        /// </summary>
        private int id;
        private int priceGroupID;
        private int refID;
        /// <summary>
        /// Compared against refTypeBy.paper and refTypeBy.kala in UpdateRelateVahed and cast to
        /// StuffTypeEnum there, so it must hold one of those enum values.
        /// </summary>
        private int refType;
        private int groupID;
        private int vahedID;
        /// <summary>
        /// Prices and percents are kept as decimal to match the decimal casts made when reading and
        /// the decimal parameters sent on write.
        /// </summary>
        private decimal buyPrice;
        private decimal buyPercent;
        private decimal sellPrice;
        private decimal sellPercent;

        /// <summary>
        /// Creates an empty holder whose fields keep their default of 0 until a select,
        /// InitializeVariables or init fills them.
        /// </summary>
        public VahedPricingClass()
        { }

        /// <summary>
        /// Loads the current reader row into the fields; with isSingle true it advances to the
        /// first row itself, and with false it expects the caller to have called Read already, as
        /// getList does.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows being true guarantees the Read below lands on a row, so its result is
                // not checked.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is fetched by the name of the matching VahedPricingEnum member,
                    // so those member names must equal the table's column names; -1 is handed to
                    // the helper along with each column.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.id.ToString(), -1);

                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.priceGroupID.ToString(), -1);

                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.refID.ToString(), -1);

                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.refType.ToString(), -1);

                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.groupID.ToString(), -1);

                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, VahedPricingEnum.vahedID.ToString(), -1);

                    // The helper's result is unboxed straight to decimal, so the value it gives
                    // for these columns must already be a boxed decimal or the cast throws and is
                    // logged below.
                    buyPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.buyPrice.ToString(), -1);

                    buyPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.buyPercent.ToString(), -1);

                    sellPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.sellPrice.ToString(), -1);

                    sellPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, VahedPricingEnum.sellPercent.ToString(), -1);

                    return true;
                }
                else
                {
                    // With no rows every field is reset to zero, so a failed select does not leave
                    // values from an earlier row behind; the false return tells the caller nothing
                    // was found.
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

            }
            catch (Exception ex)
            {
                // The error is logged under the initializeVariables code and then rethrown
                // unchanged, so callers still see the original exception.
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.initializeVariables, ex);
                throw;
            }

        }

        /// <summary>
        /// Builds an instance from values already in memory; nothing is read from or written to the
        /// database.
        /// </summary>
        public VahedPricingClass(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent)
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
        /// Reads every remaining row of the reader into a new instance; for an empty reader the
        /// list comes back empty rather than null.
        /// </summary>
        public List<VahedPricingClass> getList(SqlDataReader sdr)
        {
            List<VahedPricingClass> retList = new List<VahedPricingClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // Read has already advanced here, so InitializeVariables is told isSingle
                    // false; with true it would call Read again and skip every other row.
                    while (sdr.Read())
                    {
                        VahedPricingClass VahedPricingc = new VahedPricingClass();
                        VahedPricingc.InitializeVariables(sdr, false);
                        retList.Add(VahedPricingc);
                    }

                }
                return retList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.getList, ex);
                throw;
            }
        }

        /// <summary>
        /// Copies all ten fields from another instance; it reaches the private fields of the
        /// argument directly because it is the same class.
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
        /// Writes the argument's fields into a typed dataset row; the instance it is called on is
        /// not read or changed.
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
        /// Loads the row with the given id and returns true if one was found; on no match the
        /// fields are zeroed and false is returned.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string q = "SELECT * FROM VahedPricing WHERE id=@id";


                SqlCommand cmd = new SqlCommand(q, con);

                cmd.Parameters.AddWithValue("@id", _id);

                // The connection is opened only after the command is built, and the finally block
                // closes it once InitializeVariables has copied the row into the fields.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.selectWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// If several rows share this priceGroupID and vahedID, only the first one the reader
        /// returns is loaded, and with no ORDER BY the server decides which one that is.
        /// </summary>
        public bool selectByPriceGroupIDVahedID(int _priceGroupID, int _vahedID)
        {
            try
            {
                string q = "SELECT * FROM VahedPricing WHERE priceGroupID=@priceGroupID AND vahedID=@vahedID";


                SqlCommand cmd = new SqlCommand(q, con);

                // Parameters are typed as Int here rather than inferred with AddWithValue, so both
                // sides of the comparison stay integers.
                cmd.Parameters.Add("@priceGroupID", SqlDbType.Int).Value = _priceGroupID;

                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.selectByPriceGroupIDVahedID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Finds the row for one vahed of a referenced item in a group; UpdateRelateVahed uses the
        /// false result to decide which rows to insert.
        /// </summary>
        public bool selectByRefIDRefTypeGroupID(int _refID, int _refType, int _groupID, int _vahedID)
        {
            try
            {
                string q = "SELECT * FROM VahedPricing WHERE refID=@refID AND refType=@refType AND groupID=@groupID AND vahedID=@vahedID";


                SqlCommand cmd = new SqlCommand(q, con);

                cmd.Parameters.Add("@refID", SqlDbType.Int).Value = _refID;

                cmd.Parameters.Add("@refType", SqlDbType.Int).Value = _refType;

                cmd.Parameters.Add("@groupID", SqlDbType.Int).Value = _groupID;

                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.selectByRefIDRefTypeGroupID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Returns an open reader over rows filtered by one column and optionally ordered or
        /// grouped; the connection is not closed here, so the caller owns the reader and must
        /// consume it before anything closes the connection.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {

            try
            {
                // Column names are checked against VahedPricingEnum before they are spliced into
                // the SQL text, and an unknown name raises ArgumentException, which is logged and
                // rethrown like any other failure.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("columnName");
                if (orderByColumn != "" && !isOrderByColumn(orderByColumn))
                    throw new ArgumentException("orderByColumn");
                if (groupByColumn != "" && !isColumnName(groupByColumn))
                    throw new ArgumentException("groupByColumn");
                // The constant 1=1 lets the optional AND clause be appended without a special
                // case. For example columnName vahedID with orderByColumn "sellPrice DESC" gives
                // SELECT * FROM VahedPricing WHERE 1=1 AND vahedID=@cn ORDER BY sellPrice DESC;
                // with all arguments empty every row is returned.
                string q = @"SELECT * FROM VahedPricing WHERE 1=1 " + ((columnName != "") ? " AND " + columnName + "=@cn " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(q, con);
                // The filter value is bound as a parameter only when a column is given, matching
                // the @cn that appears in the text only in that case.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.selectRelToColumn, ex);
                throw;
            }




        }

        /// <summary>
        /// Matches the name case-insensitively against VahedPricingEnum member names; null returns
        /// false before any ToLower call.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(VahedPricingEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Accepts a column name optionally followed by ASC or DESC in any case. For example
        /// "sellPrice desc" splits into two parts, sellPrice is a known column and DESC matches, so
        /// it passes; "id ASC extra" has three parts and fails, and a string of only spaces splits
        /// into no parts and fails.
        /// </summary>
        private static bool isOrderByColumn(string text)
        {
            if (text == null)
                return false;
            string[] parts = text.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length >= 1 && parts.Length <= 2 && isColumnName(parts[0])
                && (parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC");
        }

        /// <summary>
        /// Writes a new row and returns its id, which is not among the values passed in.
        /// </summary>
        public int insert(int _priceGroupID, int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {

            try
            {
                // SCOPE_IDENTITY is read in the same batch as the INSERT, so it returns the id
                // generated by this statement and not one generated by other sessions.
                string q = @"INSERT INTO VahedPricing (priceGroupID,refID,refType,groupID,vahedID,buyPrice,buyPercent,sellPrice,sellPercent) 
                    VALUES (@priceGroupID,@refID,@refType,@groupID,@vahedID,@buyPrice,@buyPercent,@sellPrice,@sellPercent); SELECT SCOPE_IDENTITY();";
                // When requested, the insert sync trigger is disabled before the INSERT and
                // re-enabled after it in the same batch, so this row is written without firing
                // that trigger.
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_insert_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_insert_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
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
                // ExecuteScalar returns the first column of the first result set, which here is
                // the SCOPE_IDENTITY value since the trigger statements produce no rows.
                object res = cmd.ExecuteScalar();
                // SCOPE_IDENTITY yields a numeric value, so Convert.ToInt32 is used rather than a
                // cast; a DBNull result is reported as -1.
                int ret = res == DBNull.Value ? -1 : Convert.ToInt32(res);
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.ordinaryInsert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Rewrites every column but the identity id of the row found by id, so the key
        /// does not change.
        /// </summary>
        public int update(int _id, int _priceGroupID, int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // Returns the number of rows changed, so 0 means no row had that id.
                string q = @"UPDATE VahedPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,vahedID=@vahedID,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Disabling and re-enabling the update trigger around the statement keeps this
                    // change from firing VahedPricing_update_syncID.
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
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
                int retInt = cmd.ExecuteNonQuery();
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.updateWithUniqueColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only the four price and percent columns of rows matching the refID, refType,
        /// groupID and vahedID key, and returns how many rows were changed; every matching row is
        /// updated, not just one.
        /// </summary>
        public int updateByRefIDRefTypeGroupIDVahedID(int _refID, int _refType, int _groupID, int _vahedID, decimal _buyPrice, decimal _buyPercent, decimal _sellPrice, decimal _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                string q = @"UPDATE VahedPricing SET buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE refID=@refID AND refType=@refType AND groupID=@groupID AND vahedID=@vahedID;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);

                cmd.Parameters.AddWithValue("@buyPrice", _buyPrice);
                cmd.Parameters.AddWithValue("@buyPercent", _buyPercent);
                cmd.Parameters.AddWithValue("@sellPrice", _sellPrice);
                cmd.Parameters.AddWithValue("@sellPercent", _sellPercent);

                openConnection();
                int retInt = cmd.ExecuteNonQuery();
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.updateByRefIDRefTypeGroupIDVahedID, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one named column on the row with the given id and also stamps modifyDate with the
        /// server time from dataBaseUtils. An unknown column name returns -1 without running
        /// anything, which callers can tell apart from 0 rows affected.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // The column name is concatenated into the SQL only after the enum check above,
                // while the value itself travels as the @cn parameter.
                string q = "UPDATE VahedPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int retInt = cmd.ExecuteNonQuery();
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.updateColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row where another column equals whereValue, stamping modifyDate
        /// as well; either column name being unknown returns -1 before any SQL runs.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(VahedPricingEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string q = "UPDATE VahedPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_update_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                // Null values are sent as DBNull.Value so the parameter is still added with a
                // database null.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int retInt = cmd.ExecuteNonQuery();
                return retInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.updateColumnRelateToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row with that id was removed.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string q = "DELETE FROM VahedPricing WHERE id=@id;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.deleteWithUniqueCloumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. A null or unknown column name returns
        /// false without touching the table, the same result as a valid delete that matched
        /// nothing.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (columnName == null || !Enum.GetNames(typeof(VahedPricingEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return false;
                string q = "DELETE FROM VahedPricing WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes all rows for one vahed of a referenced item across every group and price group,
        /// since groupID is not part of the filter.
        /// </summary>
        public bool deleteByVahedIDRefIDRefType(int _vahedID, int _refID, int _refType, bool _disableTrigger = false)
        {
            try
            {
                string q = "DELETE FROM VahedPricing WHERE vahedID=@vahedID AND refID=@refID AND refType=@refType;";
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;");
                    q += " ENABLE TRIGGER VahedPricing_delete_syncID ON VahedPricing;";
                }
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.Add("@vahedID", SqlDbType.Int).Value = _vahedID;
                cmd.Parameters.Add("@refID", SqlDbType.Int).Value = _refID;
                cmd.Parameters.Add("@refType", SqlDbType.Int).Value = _refType;

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.deleteByVahedIDRefIDRefType, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Makes sure each vahed of a paper or kala item has a pricing row for the given group,
        /// inserting missing ones with all prices and percents set to zero. A refType that is
        /// neither paper nor kala leaves the id list empty, so nothing is inserted; rows that
        /// already exist are left as they are, so running it twice adds nothing the second time.
        /// </summary>
        public void UpdateRelateVahed(int _refID, int _refType, int _groupID)
        {
            try
            {
                priceGroupClass pg = new priceGroupClass();
                // All helper objects are given this instance's con so their queries run on the
                // same connection.
                pg.con = con;
                // The price group is loaded first because its ID, REF_ID, KIND_OR_SERVICE and
                // GROUP_ID supply the key values for the rows inserted below.
                pg.selectByRefIDRefTypeGroupID(_refID, (BELNOREL.ChapyarBT.BUS.StuffTypeEnum)_refType, _groupID);
                VahedPricingClass al = new VahedPricingClass();
                al.con = con;
                List<int> ids = new List<int>();
                if (_refType == (int)refTypeBy.paper)
                {
                    paperClass p = new paperClass();
                    p.con = con;
                    p.select(_refID, true, false);
                    // A paper contributes every vahed in its Vaheds collection, while a kala below
                    // contributes its single VAHED_ID.
                    ids = p.Vaheds.Select(x => x.VAHED_ID).ToList();
                }
                else if (_refType == (int)refTypeBy.kala)
                {
                    kalaClass k = new kalaClass();
                    k.con = con;
                    k.select(_refID, true, false);
                    ids.Add(k.VAHED_ID);
                }

                foreach (var vahedid in ids)
                {
                    // The lookup reuses al, whose fields are overwritten on each pass; only the
                    // boolean result is used to decide whether to insert.
                    if (!al.selectByRefIDRefTypeGroupID(_refID, _refType, _groupID, vahedid))
                    {
                        // The new row's key values come from the loaded price group rather than
                        // from the method's parameters.
                        al.insert(_priceGroupID: pg.ID, _refID: pg.REF_ID, _refType: pg.KIND_OR_SERVICE, _groupID: pg.GROUP_ID, _vahedID: vahedid, _buyPrice: 0, _buyPercent: 0, _sellPrice: 0, _sellPercent: 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any of the nested calls reach this handler after those calls have
                // logged them, so a single failure can be logged twice before it is rethrown.
                errorHandler.writeError(classEnum.VahedPricingClass, subErrors.UpdateRelateVahed, ex);
                throw;
            }
        }

        /// <summary>
        /// These properties only read and write the in-memory fields; setting them changes nothing
        /// in the database until update or insert is called with the values.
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

        public int VAHED_ID
        {
            get { return vahedID; }
            set { vahedID = value; }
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
