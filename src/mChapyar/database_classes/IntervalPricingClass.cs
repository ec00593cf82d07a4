/*
 * Maps rows of the IntervalPricing table to objects and runs that table's SQL through the
 * connection inherited from mainDataBase. Readers from select or selectRelToColumn feed
 * InitializeVariables, which copies one row into the eleven private fields. getList repeats that
 * for each row and builds a new object per row. The write methods and select build parameterized
 * commands, open the connection, run them and close it in finally. selectRelToColumn leaves the
 * connection open because the reader it returns still reads through it. Column names passed as
 * text are checked against the IntervalPricingEnum names before they are spliced into SQL, and
 * errors are logged through utils_class.errorHandler and rethrown.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;

namespace mChapyar.database_classes
{
    public class IntervalPricingClass : mainDataBase
    {   
        /// <summary>
        /// Each field holds one IntervalPricing column of the same name. InitializeVariables, both
        /// init overloads and the full constructor fill them, and the upper-case properties at the
        /// end expose them.
        /// </summary>
        private Int32 id; 

        private Int32 priceGroupID; 

        private Int32 refID; 

        private Int32 refType; 

        private Int32 groupID; 

        private Decimal fromValue; 

        private Decimal toValue; 

        private Decimal buyPrice; 

        private Decimal buyPercent; 

        private Decimal sellPrice; 

        private Decimal sellPercent; 


        /// <summary>
        /// Leaves every field at its default; getList creates objects this way and then fills each
        /// one with InitializeVariables.
        /// </summary>
        public IntervalPricingClass()
        {

        }

        /// <summary>
        /// Whitelist check before a name is concatenated into SQL. It trims the input, can strip a
        /// trailing ASC or DESC, and compares case-insensitively with the IntervalPricingEnum
        /// names. Example: " fromValue DESC " with allowDirection true trims to "fromValue DESC",
        /// ends with " DESC", is cut at the last space to "fromValue" and matches. Without
        /// allowDirection the same text fails.
        /// </summary>
        private static bool isColumnName(string name, bool allowDirection = false)
        {
            // A null name is rejected here instead of throwing on Trim.
            if (name == null) return false;
            string n = name.Trim();
            if (allowDirection && (n.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || n.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase)))
                n = n.Substring(0, n.LastIndexOf(' ')).Trim();
            // Enum.GetNames is the list of accepted names, so a table column that the enum lacks
            // can't be used through this check.
            return Enum.GetNames(typeof(IntervalPricingEnum)).Any(f => f.ToLower() == n.ToLower());
        }

        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or zeroes every field
        /// and returns false when the reader has no rows. With isSingle true it moves to the first
        /// row itself, as select needs. getList passes false because its own loop has already
        /// called Read, and a second Read here would skip a row.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    // Each column is looked up by the enum member's name, so the enum names must
                    // match the table's column names.
                    id = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.id.ToString(), -1, "", false, false, false, false, false);

                    priceGroupID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.priceGroupID.ToString(), -1, "", false, false, false, false, false);

                    refID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.refID.ToString(), -1, "", false, false, false, false, false);

                    refType = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.refType.ToString(), -1, "", false, false, false, false, false);

                    groupID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, IntervalPricingEnum.groupID.ToString(), -1, "", false, false, false, false, false);

                    fromValue = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.fromValue.ToString(), -1, "", false, false, false, false, false);

                    toValue = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.toValue.ToString(), -1, "", false, false, false, false, false);

                    buyPrice = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.buyPrice.ToString(), -1, "", false, false, false, false, false);

                    buyPercent = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.buyPercent.ToString(), -1, "", false, false, false, false, false);

                    sellPrice = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.sellPrice.ToString(), -1, "", false, false, false, false, false);

                    sellPercent = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, IntervalPricingEnum.sellPercent.ToString(), -1, "", false, false, false, false, false);

                    return true;

                }
                else
                {
                    // The no-row branch resets all fields, so an object that is reused does not
                    // keep the previous row's values.
                    id = 0;

                    priceGroupID = 0;

                    refID = 0;

                    refType = 0;

                    groupID = 0;

                    fromValue = 0;

                    toValue = 0;

                    buyPrice = 0;

                    buyPercent = 0;

                    sellPrice = 0;

                    sellPercent = 0;

                    return false;

                }
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown with a bare throw, so callers still see
                // the original exception and its stack trace.
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.initializeVariables, ex, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// Sets every field from the arguments; nothing is read from or written to the database.
        /// </summary>
        public IntervalPricingClass(Int32    _id, Int32    _priceGroupID, Int32    _refID, Int32    _refType, Int32    _groupID, Decimal  _fromValue, Decimal  _toValue, Decimal  _buyPrice, Decimal  _buyPercent, Decimal  _sellPrice, Decimal  _sellPercent)
        {
            id = _id;

            priceGroupID = _priceGroupID;

            refID = _refID;

            refType = _refType;

            groupID = _groupID;

            fromValue = _fromValue;

            toValue = _toValue;

            buyPrice = _buyPrice;

            buyPercent = _buyPercent;

            sellPrice = _sellPrice;

            sellPercent = _sellPercent;

        }
        /// <summary>
        /// Walks the whole reader and returns one new object per row. An empty reader yields an
        /// empty list, not null. The instance it is called on is not changed. A reader from
        /// selectRelToColumn, which leaves its connection open, can be passed here.
        /// </summary>
        public List<IntervalPricingClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<IntervalPricingClass> ll = new List<IntervalPricingClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        IntervalPricingClass IntervalPricingC = new IntervalPricingClass();

                        // false because the while condition has already advanced to this row.
                        IntervalPricingC.InitializeVariables(sdr, false);

                        ll.Add(IntervalPricingC);
                    }
                }
                return ll;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.getList, ex, false, "", false, false);
                throw;
            }
        }
        /// <summary>
        /// Copies all eleven fields from another instance into this one. The other instance's
        /// private fields are reachable because both objects are of the same class.
        /// </summary>
        public void init(IntervalPricingClass IntervalPricingC)
        {
            id = IntervalPricingC.id;

            priceGroupID = IntervalPricingC.priceGroupID;

            refID = IntervalPricingC.refID;

            refType = IntervalPricingC.refType;

            groupID = IntervalPricingC.groupID;

            fromValue = IntervalPricingC.fromValue;

            toValue = IntervalPricingC.toValue;

            buyPrice = IntervalPricingC.buyPrice;

            buyPercent = IntervalPricingC.buyPercent;

            sellPrice = IntervalPricingC.sellPrice;

            sellPercent = IntervalPricingC.sellPercent;

        }

        /// <summary>
        /// Writes the given object's values into a typed orderDataSet row; this instance's own
        /// fields are neither read nor changed. The row's fromValue and toValue are assigned
        /// through a float cast, while the other decimals go in unchanged.
        /// </summary>
        public void init(IntervalPricingClass IntervalPricingC, orderDataSet.IntervalPricingRow ipr)
        {
            ipr.id = IntervalPricingC.id;

            ipr.priceGroupID = IntervalPricingC.priceGroupID;

            ipr.refID = IntervalPricingC.refID;

            ipr.refType = IntervalPricingC.refType;

            ipr.groupID = IntervalPricingC.groupID;

            ipr.fromValue = (float)IntervalPricingC.fromValue;

            ipr.toValue = (float)IntervalPricingC.toValue;

            ipr.buyPrice = IntervalPricingC.buyPrice;

            ipr.buyPercent = IntervalPricingC.buyPercent;

            ipr.sellPrice = IntervalPricingC.sellPrice;

            ipr.sellPercent = IntervalPricingC.sellPercent;

        }
        /// <summary>
        /// Loads the row with the given id into this object and returns true. When no row matches,
        /// it zeroes the fields and returns false.
        /// </summary>
        public bool select(Int32 _id)
        {
            try
            {
                
                string selectCommand = "SELECT * FROM IntervalPricing WHERE id=@id";
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(selectCommand, con);

                command.Parameters.AddWithValue("@id", _id);


                openConnection();
                
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();

                // The return value is computed before the finally block runs, so the reader is
                // consumed before closeConnection is called.
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.selectWithUniqueColumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Only orderByColumn may carry ASC or DESC; an empty string means that clause is
                // left out.
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isColumnName(orderByColumn, true)) ||
                    (groupByColumn != "" && !isColumnName(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");

                // WHERE 1=1 lets the optional AND clause be appended without checking whether a
                // WHERE is already there. With groupByColumn set, only that column is selected, so
                // the result lists its distinct values.
                string selectCommand = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM IntervalPricing WHERE 1=1 " + 
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") + 
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + 
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(selectCommand, con);

                

                // value is bound only when a filter column was given: the name goes into the text
                // and the value stays a parameter.
                if (columnName != "") command.Parameters.AddWithValue("@cn", value);
                
                // There is no finally here, because the returned reader reads through this
                // connection. Closing it is left to whoever consumes the reader.
                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.selectRelToColumn, ex, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// Adds a row and returns its new identity, or -1 if the server returned a null identity.
        /// The id column is left for the database to assign.
        /// </summary>
        public Int32 insert(Int32    _priceGroupID, Int32    _refID, Int32    _refType, Int32    _groupID, Decimal  _fromValue, Decimal  _toValue, Decimal  _buyPrice, Decimal  _buyPercent, Decimal  _sellPrice, Decimal  _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                // SCOPE_IDENTITY() in the same batch gives the identity created by this INSERT in
                // this scope, and ExecuteScalar picks up that single value.
                string insertCommand = "INSERT INTO IntervalPricing (priceGroupID,refID,refType,groupID,fromValue,toValue,buyPrice,buyPercent,sellPrice,sellPercent) VALUES (@priceGroupID,@refID,@refType,@groupID,@fromValue,@toValue,@buyPrice,@buyPercent,@sellPrice,@sellPercent); SELECT CAST(SCOPE_IDENTITY() AS int);";

                // With _disableTrigger the batch becomes DISABLE TRIGGER, INSERT, SELECT, ENABLE
                // TRIGGER, so IntervalPricing_insert_syncID does not fire for this insert. The
                // trigger statements return no result set, so ExecuteScalar still reads the
                // identity.
                if (_disableTrigger)
                {
                    insertCommand = insertCommand.Insert(0, " DISABLE TRIGGER IntervalPricing_insert_syncID ON IntervalPricing;");
                    insertCommand += " ENABLE TRIGGER IntervalPricing_insert_syncID ON IntervalPricing;";
                }


                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(insertCommand, con);


                command.Parameters.AddWithValue("@priceGroupID", _priceGroupID);

                command.Parameters.AddWithValue("@refID", _refID);

                command.Parameters.AddWithValue("@refType", _refType);

                command.Parameters.AddWithValue("@groupID", _groupID);

                command.Parameters.AddWithValue("@fromValue", _fromValue);

                command.Parameters.AddWithValue("@toValue", _toValue);

                command.Parameters.AddWithValue("@buyPrice", _buyPrice);

                command.Parameters.AddWithValue("@buyPercent", _buyPercent);

                command.Parameters.AddWithValue("@sellPrice", _sellPrice);

                command.Parameters.AddWithValue("@sellPercent", _sellPercent);


                openConnection();

                object newID = command.ExecuteScalar();

                // The SELECT casts the identity to int, so Convert.ToInt32 takes it as is; a new
                // row with identity 42 returns 42.
                Int32 c = (newID == DBNull.Value) ? -1 : Convert.ToInt32(newID);
                
                return c;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.ordinaryInsert, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        


        /// <summary>
        /// Overwrites every data column of the row with id _id and returns the number of rows
        /// affected, which is 0 when no row has that id.
        /// </summary>
        public Int32 update(Int32    _id, Int32    _priceGroupID, Int32    _refID, Int32    _refType, Int32    _groupID, Decimal  _fromValue, Decimal  _toValue, Decimal  _buyPrice, Decimal  _buyPercent, Decimal  _sellPrice, Decimal  _sellPercent, bool _disableTrigger = false)
        {
            try
            {
                string updateCommand = "UPDATE IntervalPricing SET priceGroupID=@priceGroupID,refID=@refID,refType=@refType,groupID=@groupID,fromValue=@fromValue,toValue=@toValue,buyPrice=@buyPrice,buyPercent=@buyPercent,sellPrice=@sellPrice,sellPercent=@sellPercent WHERE id=@id";
                
                // Wraps the update in the same way insert wraps its statement, using the update
                // trigger IntervalPricing_update_syncID.
                if (_disableTrigger)
                {
                    updateCommand = updateCommand.Insert(0, " DISABLE TRIGGER IntervalPricing_update_syncID ON IntervalPricing;");
                    updateCommand += " ENABLE TRIGGER IntervalPricing_update_syncID ON IntervalPricing;";
                }

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(updateCommand, con);

                command.Parameters.AddWithValue("@id", _id);

                command.Parameters.AddWithValue("@priceGroupID", _priceGroupID);

                command.Parameters.AddWithValue("@refID", _refID);

                command.Parameters.AddWithValue("@refType", _refType);

                command.Parameters.AddWithValue("@groupID", _groupID);

                command.Parameters.AddWithValue("@fromValue", _fromValue);

                command.Parameters.AddWithValue("@toValue", _toValue);

                command.Parameters.AddWithValue("@buyPrice", _buyPrice);

                command.Parameters.AddWithValue("@buyPercent", _buyPercent);

                command.Parameters.AddWithValue("@sellPrice", _sellPrice);

                command.Parameters.AddWithValue("@sellPercent", _sellPercent);


                openConnection();

                Int32 c = command.ExecuteNonQuery();

                return c;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.updateWithUniqueColumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        
        /// <summary>
        /// Sets one column, named as text, on the row with id _id, and sets modifyDate to the
        /// server's current time. Returns -1 without touching the database when the name is not an
        /// IntervalPricingEnum member; otherwise returns the number of rows affected.
        /// </summary>
        public Int32 updateColumn(Int32 _id, string columnName, object value)
        {
            try
            {
                // Unlike isColumnName, this check does not trim, so "refID " with a trailing space
                // returns -1.
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;

                string updateCommand = "UPDATE IntervalPricing SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(updateCommand, con);


                command.Parameters.AddWithValue("@id", _id);

                command.Parameters.AddWithValue("@cn", value);

                // The timestamp comes from dataBaseUtils.get_server_current_dateTime and is passed
                // as a parameter, not taken from the local clock.
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));


                openConnection();

                Int32 c = command.ExecuteNonQuery();

                return c;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.updateColumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Sets one column to setValue on every row whose whereColumnName equals whereValue, and
        /// stamps modifyDate. Both names must be enum members or -1 is returned. Otherwise the
        /// result is the number of rows changed, which can be more than one.
        /// </summary>
        public Int32 updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(IntervalPricingEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;

                string updateCommand = "UPDATE IntervalPricing SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(updateCommand, con);
                
                // A null argument is turned into DBNull.Value, because a parameter holding a plain
                // null is sent without a value.
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));


                openConnection();

                Int32 c = command.ExecuteNonQuery();

                return c;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.updateColumnRelateToColumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the row with id _id and returns true only if a row was deleted; an unknown id
        /// gives false.
        /// </summary>
        public bool delete(Int32 _id, bool _disableTrigger = false)
        {
            try
            {
                string deleteCommand = "DELETE FROM IntervalPricing WHERE id=@id;";

                // Wraps the delete in disabling and re-enabling IntervalPricing_delete_syncID, as
                // insert and update do with their own triggers.
                if (_disableTrigger)
                {
                    deleteCommand = deleteCommand.Insert(0, " DISABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;");
                    deleteCommand += " ENABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;";
                }


                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(deleteCommand, con);


                command.Parameters.AddWithValue("@id", _id);


                openConnection();

                return (command.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.deleteWithUniqueCloumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
            
        /// <summary>
        /// Deletes every row whose named column equals value, so one call can remove many rows. An
        /// unrecognised name returns false, the same result as a match on no rows, so the return
        /// value does not tell the two apart.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isColumnName(columnName)) return false;

                string deleteCommand = "DELETE FROM IntervalPricing WHERE " + columnName + "=@cn;";

                if (_disableTrigger)
                {
                    deleteCommand = deleteCommand.Insert(0, " DISABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;");
                    deleteCommand += " ENABLE TRIGGER IntervalPricing_delete_syncID ON IntervalPricing;";
                }

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(deleteCommand, con);


                command.Parameters.AddWithValue("@cn", value);


                openConnection();

                return (command.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.IntervalPricingClass, utils_class.subErrors.deleteRelToColumn, ex, false, "", false, false);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }



        /// <summary>
        /// Plain get/set wrappers over the fields, with no checks; REFT_YPE reads and writes
        /// refType. Setting them changes only this object, and nothing is saved until insert or
        /// update is called with the values.
        /// </summary>
        public Int32 ID { get { return (id); } set { id = value; } }
        
        public Int32 PRICE_GROUP_ID { get { return (priceGroupID); } set { priceGroupID = value; } }
        
        public Int32 REF_ID { get { return (refID); } set { refID = value; } }
        
        public Int32 REFT_YPE { get { return (refType); } set { refType = value; } }
        
        public Int32 GROUP_ID { get { return (groupID); } set { groupID = value; } }
        
        public Decimal FROM_VALUE { get { return (fromValue); } set { fromValue = value; } }
        
        public Decimal TO_VALUE { get { return (toValue); } set { toValue = value; } }
        
        public Decimal BUY_PRICE { get { return (buyPrice); } set { buyPrice = value; } }
        
        public Decimal BUY_PERCENT { get { return (buyPercent); } set { buyPercent = value; } }
        
        public Decimal SELL_PRICE { get { return (sellPrice); } set { sellPrice = value; } }
        
        public Decimal SELL_PERCENT { get { return (sellPercent); } set { sellPercent = value; } }
        

    }
}
