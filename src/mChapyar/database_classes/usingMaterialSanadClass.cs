/*
 * Maps rows of the usingMaterialSanad table to objects and runs its SQL for select, insert, update
 * and delete. Reads go through select or selectRelToColumn, which produce a SqlDataReader;
 * InitializeVariables fills one object from the current row, and getList loops that reader to
 * build one object per row. With _initDetails set, each loaded row also pulls its Items and
 * Materials rows through the detail classes, which borrow this object's con. Most methods open the
 * inherited connection just before executing and close it in finally, but selectRelToColumn leaves
 * opening to the caller. delete clears dependent rows through deleteDependancy before removing the
 * row itself, all inside a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System.Transactions;

namespace mChapyar.database_classes
{
    public class usingMaterialSanadClass : mainDataBase
    {
        private int id;
        private string description;
        private decimal overallItemsPrice;
        private DateTime entryDate;
        private int storeID;
        private bool IsImmediateKalaCombination;
        /// <summary>
        /// Both detail lists start empty, so ITEMS and MATERIALS are empty rather than null until
        /// details are loaded or a setter assigns another list.
        /// </summary>
        private List<usingMaterialSanad_ItemsClass> Items = new List<usingMaterialSanad_ItemsClass>();
        private List<usingMaterialSanad_MaterialsClass> Materials = new List<usingMaterialSanad_MaterialsClass>();
        
        public usingMaterialSanadClass()
        {
        }

        /// <summary>
        /// Fills the fields from the reader's current row and returns true, or resets them and
        /// returns false when the reader has no rows. With isSingle true it reads the first row
        /// itself, as select needs. getList passes false because its loop has already advanced the
        /// reader with Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool  isSingle = true, bool _initDetails = false)
        {
            try
            {
                if(sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();
                    // Each column is fetched by the name of the matching usingMaterialSanadEnum
                    // member, so the enum names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32 , sdr,  usingMaterialSanadEnum.id.ToString() ,-1, "" ,false,false,false,false,false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String , sdr,  usingMaterialSanadEnum.description.ToString() ,-1, "" ,false,false,false,false,false);
                    overallItemsPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal , sdr,  usingMaterialSanadEnum.overallItemsPrice.ToString() ,-1, "" ,false,false,false,false,false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime , sdr,  usingMaterialSanadEnum.entryDate.ToString() ,-1, "" ,false,false,false,false,false);
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32 , sdr,  usingMaterialSanadEnum.storeID.ToString() ,-1, "" ,false,false,false,false,false);
                    IsImmediateKalaCombination = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean , sdr,  usingMaterialSanadEnum.IsImmediateKalaCombination.ToString() ,-1, "" ,false,false,false,false,false);
                    // Detail loading is opt-in: each detail class reuses this object's connection,
                    // opens it, builds its list from a reader filtered on usingMaterialSanadID
                    // equal to the loaded id, then closes the connection again.
                    if (_initDetails)
                    {
                        usingMaterialSanad_ItemsClass usingMaterialSanad_ItemsC = new usingMaterialSanad_ItemsClass();
                        usingMaterialSanad_ItemsC.con = this.con;
                        usingMaterialSanad_ItemsC.openConnection();
                        // Items are loaded with their own details flag set to true, while
                        // Materials are loaded with the default.
                        this.Items = usingMaterialSanad_ItemsC.getList(usingMaterialSanad_ItemsC.selectRelToColumn(usingMaterialSanad_ItemsEnum.usingMaterialSanadID.ToString(), id), true);
                        usingMaterialSanad_ItemsC.closeConnection();
                        usingMaterialSanad_MaterialsClass usingMaterialSanad_MaterialsC = new usingMaterialSanad_MaterialsClass();
                        usingMaterialSanad_MaterialsC.con = this.con;
                        usingMaterialSanad_MaterialsC.openConnection();
                        this.Materials = usingMaterialSanad_MaterialsC.getList(usingMaterialSanad_MaterialsC.selectRelToColumn(usingMaterialSanad_MaterialsEnum.usingMaterialSanadID.ToString(), id));
                        usingMaterialSanad_MaterialsC.closeConnection();
                    }
                    return true;
                }
                // Empty result: the scalar fields go back to their defaults, so a reused instance
                // keeps no values from an earlier load. Items and Materials are not cleared here.
                id = 0;
                description = null;
                overallItemsPrice = 0;
                entryDate = new DateTime();
                storeID = 0;
                IsImmediateKalaCombination = false;
                return false;
            }
            catch(Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.initializeVariables, ex);
                // The error is logged under the initializeVariables code and then rethrown to the
                // caller.
                throw ex;
            }
        }
        
        /// <summary>
        /// IsImmediateKalaCombination is not a parameter here, so it keeps its default of false.
        /// </summary>
        public usingMaterialSanadClass(int _id,  string _description,  decimal _overallItemsPrice,  DateTime _entryDate,  int _storeID )
        {
            id = _id;
            description = _description;
            overallItemsPrice = _overallItemsPrice;
            entryDate = _entryDate;
            storeID = _storeID;
        }

        /// <summary>
        /// Builds one new object per row. Each object reads the shared reader's current row without
        /// calling Read again, because isSingle is false. With no rows the result is an empty list,
        /// never null.
        /// </summary>
        public List<usingMaterialSanadClass> getList(SqlDataReader sdr, bool _initDetails = false)
        {
            List<usingMaterialSanadClass> li = new List<usingMaterialSanadClass>();
            try 
            {
                if(sdr.HasRows)
                {
                    while(sdr.Read())
                    {
                        var usingMaterialSanadC = new usingMaterialSanadClass();
                        usingMaterialSanadC.InitializeVariables(sdr, false, _initDetails);
                        li.Add(usingMaterialSanadC);
                    }
                }
                return li;
            }
            catch(Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the scalar fields from another instance; Items and Materials stay as they
        /// were on this object.
        /// </summary>
        public void init(usingMaterialSanadClass usingMaterialSanadC)
        {
            id = usingMaterialSanadC.id;
            description = usingMaterialSanadC.description;
            overallItemsPrice = usingMaterialSanadC.overallItemsPrice;
            entryDate = usingMaterialSanadC.entryDate;
            storeID = usingMaterialSanadC.storeID;
            IsImmediateKalaCombination = usingMaterialSanadC.IsImmediateKalaCombination;
        }

        /// <summary>
        /// Loads the row whose id equals _id into this instance and returns true if it exists. The
        /// connection is opened here and closed in finally after InitializeVariables has consumed
        /// the reader, so any detail loading happens while it is still open.
        /// </summary>
        public bool select(int _id, bool _initDetails = false)
        {
            try
            {
                string query = "SELECT * FROM usingMaterialSanad WHERE id=@id" ;
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true, _initDetails);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "" , string groupByColumn = "")
        {
            try
            {
                string query = "SELECT * FROM usingMaterialSanad WHERE 1=1 " + (columnName == "" ? "" : " AND " + columnName + "=@cn ") + (orderByColumn == "" ? "" : " ORDER BY " + orderByColumn + " ") + (groupByColumn == "" ? "" : " GROUP BY " + groupByColumn + " ");
                SqlCommand cmd = new SqlCommand(query, this.con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id, read from OUTPUT INSERTED.id through
        /// ExecuteScalar.
        /// </summary>
        public int insert( string _description,  decimal _overallItemsPrice,  DateTime _entryDate,  int _storeID,bool _IsImmediateKalaCombination)

        {
            try
            {
                string query = "INSERT INTO usingMaterialSanad (description,overallItemsPrice,entryDate,storeID,IsImmediateKalaCombination) OUTPUT INSERTED.id VALUES (@description,@overallItemsPrice,@entryDate,@storeID,@IsImmediateKalaCombination)";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@overallItemsPrice", _overallItemsPrice);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                cmd.Parameters.AddWithValue("@IsImmediateKalaCombination", _IsImmediateKalaCombination);
                
                openConnection();
                object idReturn = cmd.ExecuteScalar();
                // A DBNull result is reported as -1; any other value is converted, so an output of
                // 42 is returned as 42.
                int idIns = (idReturn == DBNull.Value) ? -1 : Convert.ToInt32(idReturn);
                return idIns;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        
        /// <summary>
        /// Overwrites description, overallItemsPrice, entryDate and storeID for the row with id
        /// _id, leaving IsImmediateKalaCombination unchanged. Returns the affected row count, which
        /// is 0 if no row has that id.
        /// </summary>
        public int update(int _id,  string _description,  decimal _overallItemsPrice,  DateTime _entryDate,  int _storeID )
        {
            try
            {
                string query = "UPDATE usingMaterialSanad SET  description=@description,overallItemsPrice=@overallItemsPrice,entryDate=@entryDate,storeID=@storeID WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@overallItemsPrice", _overallItemsPrice);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
 
                openConnection();
                int row = cmd.ExecuteNonQuery();
                return row;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single column on the row with id _id and returns the affected row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value) 
        { 
            try 
            { 
                // The column name is accepted only if it matches a usingMaterialSanadEnum member
                // name ignoring case; for example, "STOREID" passes. Any other name returns -1
                // before any SQL runs.
                if (Enum.GetNames(typeof(usingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) 
                   return - 1; 
                string query = "UPDATE usingMaterialSanad SET " + columnName + "=@cn WHERE id=@id"; 
                SqlCommand cmd = new SqlCommand(query, con); 
                cmd.Parameters.AddWithValue("@id", _id); 
                cmd.Parameters.AddWithValue("@cn", value); 
                openConnection(); 
                int row = cmd.ExecuteNonQuery(); 
                return row; 
            } 
            catch (Exception ex) 
            { 
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.updateColumn, ex); 
                throw ex; 
            } 
            finally 
            { 
                closeConnection(); 
            } 
        }

        /// <summary>
        /// Sets setColumnName to setValue on every row where whereColumnName equals whereValue, and
        /// returns the affected row count, or -1 if either name is not a usingMaterialSanadEnum
        /// member (compared ignoring case).
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue) 
        { 
            try 
            { 
                if (Enum.GetNames(typeof(usingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) 
                   return - 1; 
                if (Enum.GetNames(typeof(usingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) 
                   return - 1; 
                string query = "UPDATE usingMaterialSanad SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w"; 
                SqlCommand cmd = new SqlCommand(query, con); 
                // A null value is sent as DBNull.Value. Note that a WHERE condition of the form
                // column = NULL matches no rows in SQL, so a null whereValue updates nothing.
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue??DBNull.Value);
                openConnection(); 
                int row = cmd.ExecuteNonQuery(); 
                return row; 
            } 
            catch (Exception ex) 
            { 
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.updateColumnRelateToColumn, ex); 
                throw ex; 
            } 
            finally 
            { 
                closeConnection();            
            } 
        }

        /// <summary>
        /// Removes the dependent rows first and then the row itself, inside one TransactionScope.
        /// If anything throws, Complete is never reached and disposing the scope does not commit.
        /// Returns true only when the final DELETE removes at least one row.
        /// </summary>
        public bool delete(int _id)
        {
            using (TransactionScope tranScope = dataBaseUtils.getTransaction())
            {
                try
                {
                    string query = "DELETE FROM usingMaterialSanad WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(query, con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    // Must run before the DELETE, so that detail rows referencing this id are gone
                    // before the row they refer to.
                    this.deleteDependancy(_id);
                    openConnection();
                    bool result = cmd.ExecuteNonQuery() > 0;
                    tranScope.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.deleteWithUniqueCloumn, ex);
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Clears everything tied to sanad _id. It calls OrderUtils.UpdateHaveUsingMaterials with
        /// this id and false, then deletes the usingMaterialSanad_Items and
        /// usingMaterialSanad_Materials rows whose usingMaterialSanadID equals _id. The three steps
        /// share one scope, and each helper borrows this object's con.
        /// </summary>
        public void deleteDependancy(int _id)
        {
            try 
	        {    
                using (TransactionScope tranScope = dataBaseUtils.getTransaction())
                {
                    OrderUtils orderUtil = new OrderUtils();
                    orderUtil.con = this.con;
                    orderUtil.UpdateHaveUsingMaterials(_id, false);

                    usingMaterialSanad_ItemsClass _usingMaterialSanad_Items = new usingMaterialSanad_ItemsClass();
                    _usingMaterialSanad_Items.con = this.con;
                    _usingMaterialSanad_Items.deleteRelToColumn(usingMaterialSanad_ItemsEnum.usingMaterialSanadID.ToString(), _id);

                    usingMaterialSanad_MaterialsClass _usingMaterialSanad_Materials = new usingMaterialSanad_MaterialsClass();
                    _usingMaterialSanad_Materials.con = this.con;
                    _usingMaterialSanad_Materials.deleteRelToColumn(usingMaterialSanad_MaterialsEnum.usingMaterialSanadID.ToString(), _id);
                    // Complete is reached only if all three steps succeed; otherwise the exception
                    // is logged and rethrown with throw, which keeps its original stack trace.
                    tranScope.Complete();
                }
            }
            
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.deleteDependancy, ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes every row where columnName equals value and returns true if any row was removed.
        /// Unlike updateColumn, the column name is not checked against usingMaterialSanadEnum.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value) 
        { 
            try 
            { 
                string query = "DELETE FROM usingMaterialSanad WHERE " + columnName + "=@cn"; 
                SqlCommand cmd = new SqlCommand(query, con); 
                cmd.Parameters.AddWithValue("@cn", value); 
                openConnection(); 
                return cmd.ExecuteNonQuery() > 0; 
            } 
            catch (Exception ex) 
            { 
                errorHandler.writeError(classEnum.usingMaterialSanadClass, subErrors.deleteRelToColumn, ex); 
                throw ex; 
            } 
            finally 
            { 
               closeConnection();            
            } 
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public decimal OVERALL_ITEMS_PRICE
        {
            get { return overallItemsPrice; }
            set { overallItemsPrice = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public int STORE_ID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        public bool IS_IMMEDIATE_KALA_COMBINATION
        {
            get { return IsImmediateKalaCombination; }
            set { IsImmediateKalaCombination = value; }
        }

        /// <summary>
        /// Filled by InitializeVariables only when _initDetails is true; otherwise it stays as the
        /// initial empty list or whatever a caller assigned.
        /// </summary>
        public List<usingMaterialSanad_ItemsClass> ITEMS
        {
            get { return Items; }
            set { Items = value; }
        }

        public List<usingMaterialSanad_MaterialsClass> MATERIALS
        {
            // Filled in the same way as ITEMS, during InitializeVariables with _initDetails set to
            // true.
            get { return Materials; }
            set { Materials = value; }
        }

    }
}
