/*
 * Maps rows of the tableRefIDProperty table, each tying a reference (refID plus refType) to a
 * property and its value, onto an object, and runs select, insert, update and delete against that
 * table. InitializeVariables turns the current row of a SqlDataReader into the fields. The
 * single-row selects call it once, and getList calls it for each row. Most command methods build a
 * parameterised SqlCommand on the inherited con, open the connection, run the command and close
 * the connection in finally. Failures go to errorHandler and mostly become false or -1, while
 * insert and insertValues rethrow. insertValues writes one row per property control inside a
 * single transaction scope, updating or inserting as needed.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Transactions;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.database_classes
{
    public class tableRefIDPropertyClass : mainDataBase
    {

        int id;
        int refID;
        /// <summary>
        /// Held as the enum but stored in the table as an integer.
        /// </summary>
        refTypeEnum refType;
        string refString;
        int propertyID;
        string propertyValue;
        string description;
        decimal price;
        /// <summary>
        /// Detail of the linked property. It is loaded only when InitializeVariables runs with
        /// initDetail, and the data-row init reads it. It is not reset when no row is found.
        /// </summary>
        objectPropertyClass property = new objectPropertyClass();

        public tableRefIDPropertyClass()
        {
        }

        /// <summary>
        /// Returns true when the reader has rows. With isSingle it calls Read itself, so a caller
        /// that has already advanced the reader, like getList, must pass false. Further matching
        /// rows are ignored. With no rows, every scalar field is reset to 0 or null, refType to
        /// unKnown, and false is returned. Any exception is logged and reported as false.
        /// </summary>
        public Boolean InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true, bool initDetail = false)
        {
            try
            {
                if (sdr.HasRows)
                {


                    if (isSingle) sdr.Read();


                    id = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tableRefIDPropertyEnum.id.ToString(), -1, "", false, false, false);
                    refID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tableRefIDPropertyEnum.refID.ToString(), -1, "", false, false, false);
                    // The value is read as an Int32 and cast, so a stored number that matches no
                    // refTypeEnum member still becomes an enum value without error.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tableRefIDPropertyEnum.refType.ToString(), -1, "", false, false, false);
                    refString = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, tableRefIDPropertyEnum.refString.ToString(), -1, "", false, false, false);
                    propertyID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tableRefIDPropertyEnum.propertyID.ToString(), -1, "", false, false, false);
                    propertyValue = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, tableRefIDPropertyEnum.propertyValue.ToString(), -1, "", false, false, false);
                    description = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, tableRefIDPropertyEnum.description.ToString(), -1, "", false, false, false);
                    price = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, tableRefIDPropertyEnum.price.ToString(), -1, "", false, false, false);

                    // The detail is loaded by a second query through property, which must first be
                    // handed this object's connection. It relies on propertyID having been set
                    // just above.
                    if (initDetail)
                    {
                        property.con = con;
                        property.select(propertyID, false);
                    }

                    return true;
                }
                else
                {
                    id = 0;
                    refID = 0;
                    refType = refTypeEnum.unKnown;
                    refString = null;
                    propertyID = 0;
                    propertyValue = null;
                    description = null;
                    price = 0;

                    return false;
                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.initializeVariables, e, true);
                return false;
            }

        }

        #region general

        /// <summary>
        /// The given objectPropertyClass instance replaces the default one by reference, so later
        /// changes to it are seen through this object.
        /// </summary>
        public tableRefIDPropertyClass(int _id, int _refID, refTypeEnum _refType, String _refString, int _propertyID, String _propertyValue, String _description, decimal _price, objectPropertyClass _property)
        {

            id = _id;
            refID = _refID;
            refType = _refType;
            refString = _refString;
            propertyID = _propertyID;
            propertyValue = _propertyValue;
            description = _description;
            price = _price;
            property = _property;

        }

        /// <summary>
        /// Builds a new object for each remaining row. isSingle is false because the while loop has
        /// already advanced the reader. If an exception occurs, the loop stops, the error is logged
        /// and the rows read so far are returned.
        /// </summary>
        public List<tableRefIDPropertyClass> getList(SqlDataReader sdr)
        {
            List<tableRefIDPropertyClass> list = new List<tableRefIDPropertyClass>();

            try
            {

                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        tableRefIDPropertyClass class1 = new tableRefIDPropertyClass();
                        class1.InitializeVariables(sdr, false);
                        list.Add(class1);
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.getList, e, true);
                return list;
            }
        }

        /// <summary>
        /// Copies the eight column fields from another instance. The property detail object is not
        /// copied and stays as it was.
        /// </summary>
        public void init(tableRefIDPropertyClass tableRefIDPropertyC)
        {
        
            id = tableRefIDPropertyC.id;
            refID = tableRefIDPropertyC.refID;
            refType = tableRefIDPropertyC.refType;
            refString = tableRefIDPropertyC.refString;
            propertyID = tableRefIDPropertyC.propertyID;
            propertyValue = tableRefIDPropertyC.propertyValue;
            description = tableRefIDPropertyC.description;
            price = tableRefIDPropertyC.price;
        
        }

        /// <summary>
        /// Fills a typed data-set row from the given instance rather than from this object, and id
        /// is not written. propertyValue is stored as its UTF-8 bytes, so "ab" becomes the two
        /// bytes 0x61 0x62, and null stays null. The property columns come from the instance's
        /// property object, so it should be loaded first, through initDetail or the full
        /// constructor.
        /// </summary>
        public void init(tableRefIDPropertyClass tableRefIDPropertyC, chapYarDataSet.tableRefIDPropertyRow trpr)
        {

            trpr.refID = tableRefIDPropertyC.refID;
            trpr.refType = (int)tableRefIDPropertyC.refType;
            trpr.refString = tableRefIDPropertyC.refString;
            trpr.propertyID = tableRefIDPropertyC.propertyID;
            trpr.propertyValue = tableRefIDPropertyC.propertyValue == null ? null : System.Text.Encoding.UTF8.GetBytes(tableRefIDPropertyC.propertyValue);
            trpr.description = tableRefIDPropertyC.description;
            trpr.price = tableRefIDPropertyC.price;
            
            trpr.propertyName = tableRefIDPropertyC.property.NAME;
            trpr.numberOfFloatingNumbers = tableRefIDPropertyC.property.NUMBER_OF_FLOATING_NUMBERS;
            trpr.objectType = (int)tableRefIDPropertyC.property.OBJECT_TYPE;
            trpr.stringOfWords = tableRefIDPropertyC.property.STRING_OF_WORDS;
        
        }

        #endregion

        #region CRUD

        #region select

        /// <summary>
        /// Loads the row with the given id into this object. Returns true if it was found, and
        /// false if it was missing or an error was logged. The reader is consumed before finally
        /// closes the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {

                String sqlQuery = "SELECT * FROM tableRefIDProperty WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                SqlDataReader Sdr = cmd.ExecuteReader();

                return InitializeVariables(Sdr);


            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.selectWithUniqueColumn, e, true);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Finds the row for one property of one reference, and insertValues uses its result to
        /// choose between update and insert. If several rows match, only the first one returned is
        /// loaded.
        /// </summary>
        public bool selectByrefIDrefTypePropertyID(int _refID, refTypeEnum _refType, int _propertyID)
        {
            try
            {

                String sqlQuery = "SELECT * FROM tableRefIDProperty WHERE refID=@refID AND refType=@refType AND propertyID=@propertyID";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                this.openConnection();

                SqlDataReader Sdr = cmd.ExecuteReader();

                return InitializeVariables(Sdr);


            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.selectByrefIDrefTypePropertyID, e, true);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }


        public System.Data.SqlClient.SqlDataReader selectRelToColumn(String columnName = "", object value = null, String orderByColumn = "", String groupByColumn = "")
        {

            try
            {
                if (columnName != "" && tableRefIDPropertyEnum.GetNames(typeof(tableRefIDPropertyEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return null;

                String sqlOrderBy = (orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "";
                String sqlGroupBy = (groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "";

                String sqlQuery = "SELECT * FROM tableRefIDProperty WHERE 1=1 " +
                    ((columnName != "") ? (" AND " + columnName + "=@cn ") : "")
                    + sqlOrderBy + sqlGroupBy;

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);


                // No connection is opened in this method, so con must already be open. Otherwise
                // ExecuteReader throws, and null is returned after logging.
                SqlDataReader Sdr = cmd.ExecuteReader();

                return (Sdr);


            }
            catch (Exception e)
            {

                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.selectRelToColumn, e, true);

                return null;

            }
        }

        #endregion

        #region insert

        /// <summary>
        /// Adds a row and returns its new id, or -1 when the identity select yields DBNull. Errors
        /// are logged and rethrown, and insertValues relies on that to abandon its transaction.
        /// </summary>
        public int insert(int _refID, refTypeEnum _refType, String _refString, int _propertyID, String _propertyValue, String _description, decimal _price)
        {
            try
            {

                String sqlQuery = "INSERT INTO tableRefIDProperty " +
                    "(refID,refType,refString,propertyID,propertyValue,description,price) " +
             "VALUES (@refID,@refType,@refString,@propertyID,@propertyValue,@description,@price); SELECT CAST(SCOPE_IDENTITY() AS int);";


                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@refID", _refID);
                // The enum is sent to SQL Server as its underlying integer.
                cmd.Parameters.AddWithValue("@refType", _refType);
                // refString is filled by GetRefString on a separate mainDataBase that shares this
                // connection. It is sent as nvarchar(max), which is what size -1 means.
                mainDataBase mainT = new mainDataBase();
                mainT.con=this.con;
                cmd.Parameters.Add("@refString", System.Data.SqlDbType.NVarChar, -1).Value = mainT.GetRefString(_refID,_refType);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.Add("@price", System.Data.SqlDbType.Decimal).Value = _price;

         



                this.openConnection();


                // The statement ends with a SELECT of SCOPE_IDENTITY, so ExecuteScalar returns
                // the id of the new row.
                object ret = cmd.ExecuteScalar();
                int id = ret == DBNull.Value ? -1 : Convert.ToInt32(ret);


                return id;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.ordinaryInsert, e, false);
         
                throw e; ;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region update

        #region آپدیت

        /// <summary>
        /// Rewrites every column of the row with _id and returns the number of rows changed. The
        /// result is 1 when the row was found, 0 when no row has that id, and -1 when an error was
        /// logged. insertValues checks for that -1.
        /// </summary>
        public int update(int _id, int _refID, refTypeEnum _refType, String _refString, int _propertyID, String _propertyValue, String _description, decimal _price)
        {
            try
            {

                String sqlQuery = "UPDATE tableRefIDProperty SET " +
                                            "refID=@refID,refType=@refType,refString=@refString,propertyID=@propertyID,propertyValue=@propertyValue,description=@description,price=@price WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@id", _id);
                
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);

                mainDataBase mainT = new mainDataBase();
                mainT.con = this.con;
                cmd.Parameters.Add("@refString", System.Data.SqlDbType.NVarChar, -1).Value = mainT.GetRefString(_refID, _refType);

                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.Add("@price", System.Data.SqlDbType.Decimal).Value = _price;

                this.openConnection();

                int ret = cmd.ExecuteNonQuery();

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.updateWithUniqueColumn, e, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion
        /// <summary>
        /// Sets one named column on the row with _id and also stamps modifyDate with the server's
        /// current time. Returns -1 for a name that is not in tableRefIDPropertyEnum or when an
        /// error occurs; otherwise it returns the affected row count.
        /// </summary>
        public int updateColumn(int _id, String columnName, object value)
        {
            try
            {

                if (tableRefIDPropertyEnum.GetNames(typeof(tableRefIDPropertyEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return -1;

                String sqlQuery = "UPDATE tableRefIDProperty SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                this.openConnection();

                int ret = cmd.ExecuteNonQuery();

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.updateColumn, e, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue, and
        /// also stamps modifyDate. Both names must be enum names, or -1 is returned without running
        /// anything. Null values are sent as DBNull. A null whereValue compares the column with
        /// NULL, which matches no rows under ANSI_NULLS.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, object setValue, object whereValue)
        {
            try
            {

                if (tableRefIDPropertyEnum.GetNames(typeof(tableRefIDPropertyEnum)).FirstOrDefault(x => x.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (tableRefIDPropertyEnum.GetNames(typeof(tableRefIDPropertyEnum)).FirstOrDefault(x => x.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                String sqlQuery = "UPDATE tableRefIDProperty SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";



                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());



                this.openConnection();



                int ret = cmd.ExecuteNonQuery();

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.updateColumnRelateToColumn, e, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }

        }


        #endregion


        #region delete

        /// <summary>
        /// Returns true when a row with that id was removed. Returns false when none existed or
        /// when an error was logged.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {

                String sqlQuery = "DELETE FROM tableRefIDProperty WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@id", _id);


                this.openConnection();

   
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.deleteWithUniqueCloumn, e, true);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose named column equals value, which may be many rows. Returns true
        /// if at least one was removed. An unknown column name returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(String columnName, object value)
        {
            try
            {

                if (tableRefIDPropertyEnum.GetNames(typeof(tableRefIDPropertyEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return false;

                String sqlQuery = "DELETE FROM tableRefIDProperty WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

    
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.deleteRelToColumn, e, true);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion




        #endregion

        /// <summary>
        /// Stores each property control's value for one reference, updating the existing row for
        /// that property or inserting a new one. All writes share one ReadCommitted transaction
        /// scope, so either every value is saved or, when one step throws, none are. Description is
        /// always written as empty and price as 0, also over an existing row. Errors are logged and
        /// rethrown to the caller.
        /// </summary>
        internal void insertValues(List<user_control.ucProperty> propertyControls,refTypeEnum _refType,int _refID)
        {
            try
            {
                using (TransactionScope scopeInsertValues = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, default(TimeSpan)))
                {

                    foreach (user_control.ucProperty control in propertyControls)
                    {
                        {
                            // A fresh object is made for each control, so the id found for one
                            // control never carries over to the next.
                            tableRefIDPropertyClass trPC = new tableRefIDPropertyClass();
                            if (trPC.selectByrefIDrefTypePropertyID(_refID, _refType, control.PropertyClass.ID))
                            {
                                // A failed update returns -1 instead of throwing, so it is thrown
                                // here and the scope is not completed.
                                if (trPC.update(trPC.ID, _refID, _refType, refTypeEnumManager.getName(_refType), control.PropertyClass.ID, control.PropertyValue, "", 0) < 0)
                                    throw new InvalidOperationException("Updating a property value failed.");
                            }
                            else
                            {
                                trPC.insert(_refID, _refType, refTypeEnumManager.getName(_refType), control.PropertyClass.ID, control.PropertyValue, "", 0);
                            }
                        }
                    }


                    // Complete is reached only when nothing threw; otherwise disposing the scope
                    // rolls back every entry of this form.
                    scopeInsertValues.Complete();

                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.tableRefIDPropertyClass, subErrors.insertValues, e, false);
                throw e;
            }
        }

        #region property

        /// <summary>
        /// Plain accessors over the fields. Setting them changes only this object until update or
        /// insert writes the values.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }
        public int REF_ID { get { return this.refID; } set { this.refID = value; } }
        public refTypeEnum REF_TYPE { get { return this.refType; } set { this.refType = value; } }
        public String REF_STRING { get { return this.refString; } set { this.refString = value; } }
        public int PROPERTY_ID { get { return this.propertyID; } set { this.propertyID = value; } }
        public String PROPERTY_VALUE { get { return this.propertyValue; } set { this.propertyValue = value; } }
        public String DESCRIPTION { get { return this.description; } set { this.description = value; } }
        public decimal PRICE { get { return this.price; } set { this.price = value; } }
        #endregion


    }
}
