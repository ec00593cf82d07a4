/*
 * Maps rows of the usingMaterialSanad table to objects and runs reads, inserts, updates and
 * deletes against that table over the inherited connection con. Reads go through Select or
 * SelectRelToColumn, whose SqlDataReader is handed to InitializeVariables for one row or to
 * GetList for every row; with initDetails, each header also loads its item and material rows
 * through the sibling classes, which are given this object's connection. Column names passed as
 * strings are matched case-insensitively against UsingMaterialSanadEnum names before being spliced
 * into SQL, while values are bound as parameters. Delete runs DeleteDependancy before removing the
 * header row, and both wrap their work in scopes from dataBaseUtils.getTransaction.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One header row of usingMaterialSanad; its Items and Materials are filled only when it is
    /// loaded with initDetails set.
    /// </summary>
    public class UsingMaterialSanadClass : mainDataBase
    {
        /// <summary>
        /// Starts as an empty list, so code reading a header loaded without details sees zero items
        /// rather than null.
        /// </summary>
        public List<UsingMaterialSanadItemsClass> Items { get; set; } = new List<UsingMaterialSanadItemsClass>();
        public List<UsingMaterialSanadMaterialsClass> Materials { get; set; } = new List<UsingMaterialSanadMaterialsClass>();
        public UsingMaterialSanadClass()
        {

        }
        /// <summary>
        /// IsImmediateKalaCombination is not a parameter here, so it keeps its default of false.
        /// </summary>
        public UsingMaterialSanadClass(int id, string description, decimal overallItemsPrice, DateTime entryDate, int storeID)
        {
            this.ID = id;
            this.Description = description;
            this.OverallItemsPrice = overallItemsPrice;
            this.EntryDate = entryDate;
            this.StoreID = storeID;
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public decimal OverallItemsPrice { get; set; }
        public DateTime EntryDate { get; set; }
        public int StoreID { get; set; }
        /// <summary>
        /// Insert writes this flag and InitializeVariables and Init read it, but Update leaves it
        /// unchanged; UpdateColumn is the method here that can change it after insert.
        /// </summary>
        public bool IsImmediateKalaCombination { get; set; }
        /// <summary>
        /// With isSingle true the reader is expected to sit before its first row, so Read is called
        /// once here; GetList passes false because its own loop has already advanced the reader.
        /// Returns true when a row was mapped, false when the reader had no rows.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = false)
        {

            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the name of the matching UsingMaterialSanadEnum
                    // member, so renaming a member changes which column is read.
                    ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadEnum.ID.ToString());
                    Description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, UsingMaterialSanadEnum.Description.ToString());
                    OverallItemsPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UsingMaterialSanadEnum.OverallItemsPrice.ToString());
                    EntryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, UsingMaterialSanadEnum.EntryDate.ToString());
                    StoreID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadEnum.StoreID.ToString());
                    IsImmediateKalaCombination = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, UsingMaterialSanadEnum.IsImmediateKalaCombination.ToString());

                    if (initDetails)
                    {
                        // The child loads share this object's connection; each child opens it,
                        // reads through its own SelectRelToColumn filtered on this ID, and closes
                        // it. Items is loaded with a second argument of true and Materials without
                        // one.
                        UsingMaterialSanadItemsClass umsi = new UsingMaterialSanadItemsClass();
                        umsi.con = con;
                        umsi.openConnection();
                        Items = umsi.GetList(umsi.SelectRelToColumn(UsingMaterialSanadItemsEnum.UsingMaterialSanadID.ToString(), this.ID), true);
                        umsi.closeConnection();

                        UsingMaterialSanadMaterialsClass umsm = new UsingMaterialSanadMaterialsClass();
                        umsm.con = con;
                        umsm.openConnection();
                        Materials = umsm.GetList(umsm.SelectRelToColumn(UsingMaterialSanadMaterialsEnum.UsingMaterialSanadID.ToString(), this.ID));
                        umsm.closeConnection();
                    }
                    return true;
                }

                // Clears every scalar field so an instance reused for a missing row does not keep
                // values from an earlier load; Items and Materials are left as they were.
                ID = 0;
                Description = null;
                OverallItemsPrice = 0;
                EntryDate = new DateTime();
                StoreID = 0;
                IsImmediateKalaCombination = false;
                return false;
            }
            catch (Exception err)
            {
                // The error is logged under this class and method, then thrown again to the
                // caller.
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.InitializeVariables,
                                    err);
                throw err;
            }
        }
        /// <summary>
        /// Copies only the scalar fields; Items and Materials of the source are not copied.
        /// </summary>
        public void Init(UsingMaterialSanadClass usingMaterialSanadC)
        {
            ID = usingMaterialSanadC.ID;
            Description = usingMaterialSanadC.Description;
            OverallItemsPrice = usingMaterialSanadC.OverallItemsPrice;
            EntryDate = usingMaterialSanadC.EntryDate;
            StoreID = usingMaterialSanadC.StoreID;
            IsImmediateKalaCombination = usingMaterialSanadC.IsImmediateKalaCombination;
        }
        /// <summary>
        /// Loads the row whose id matches into this instance, returning false and clearing the
        /// fields when no such row exists.
        /// </summary>
        public bool Select(int id, bool initDetails = false)
        {
            try
            {
                string query = "SELECT * FROM usingMaterialSanad WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The default isSingle of true makes InitializeVariables advance to the first row;
                // the finally block closes the connection only after any detail loads have run.
                return InitializeVariables(sdr, initDetails: initDetails);

            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.Select,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns an open reader over the table, optionally filtered by one column, ordered and
        /// grouped; empty strings mean no filter, order or grouping.
        /// </summary>
        public SqlDataReader SelectRelToColumn(string columnName = "", object value = null, string orderByColumn = "",
                                                                                            string groupByColumn = "")
        {
            try
            {
                // Matching ignores case, so a column given as "storeid" passes if StoreID is an
                // enum member; an unknown name throws ArgumentException, which is logged and
                // rethrown below.
                if (columnName != "" && Enum.GetNames(typeof(UsingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("Unknown column name.", nameof(columnName));

                // "WHERE 1=1" lets the optional filter always be appended with AND. Only
                // columnName is checked against the enum; orderByColumn and groupByColumn are
                // inserted as given.
                string query = "SELECT * FROM usingMaterialSanad " +
                               "WHERE 1=1 " +
                                    ((columnName != "") ? " AND " + columnName + "=@cn " : "") +
                                    ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") +
                                    ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(query, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // This method neither opens nor closes the connection, so the caller must open it
                // before the call and close it after reading, as InitializeVariables does for the
                // child classes.
                return cmd.ExecuteReader();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.SelectRelToColumn,
                                    err);
                throw err;
            }
        }


        /// <summary>
        /// umsic is always a new non-null object. A zero or negative orderItemID returns false
        /// without a query; otherwise the item is looked up by reference ID with the OrderItem
        /// reference type, and a null isMaterialSanadAutoGenerated is passed through unchanged.
        /// </summary>
        public bool TryGetUsingMaterialSanadItem(int orderItemID, out UsingMaterialSanadItemsClass umsic, bool? isMaterialSanadAutoGenerated = null)
        {
            umsic = new UsingMaterialSanadItemsClass();
            if (orderItemID > 0)
                return umsic.SelectByRefIDRefType(orderItemID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItem, isMaterialSanadAutoGenerated);
            return false;
        }
        public int Insert(string description, decimal overallItemsPrice, DateTime entryDate, int storeID, bool isImmediateKalaCombination)
        {
            try
            {
                // The batch captures the new identity through OUTPUT INSERTED.id into a table
                // variable and selects it back, so ExecuteScalar receives the new id from the
                // first column of the first row.
                string query = "BEGIN TRANSACTION; " +
                                "DECLARE @output_t TABLE (id int); " +
                                "INSERT INTO usingMaterialSanad (description,overallItemsPrice,entryDate,storeID,IsImmediateKalaCombination) " +
                                $"OUTPUT INSERTED.id INTO @output_t VALUES (@description,@overallItemsPrice," +
                                $"@entryDate,@storeID,@IsImmediateKalaCombination); " +
                                "SELECT * FROM @output_t; COMMIT;";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@description", description);
                cmd.Parameters.AddWithValue("@overallItemsPrice", overallItemsPrice);
                cmd.Parameters.AddWithValue("@entryDate", entryDate);
                cmd.Parameters.AddWithValue("@storeID", storeID);
                cmd.Parameters.AddWithValue("@IsImmediateKalaCombination", isImmediateKalaCombination);
                openConnection();
                object result = cmd.ExecuteScalar();
                // A DBNull result becomes -1; otherwise the new id is returned, for example 57
                // when the inserted row got id 57.
                int id = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);

                return id;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.Insert,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns the number of rows changed, which is 0 when no row has the given id.
        /// </summary>
        public int Update(int id, string description, decimal overallItemsPrice, DateTime entryDate, int storeID)
        {
            try
            {
                string query = "UPDATE usingMaterialSanad SET description=@description,overallItemsPrice=@overallItemsPrice," +
                               "entryDate=@entryDate,storeID=@storeID " +
                               "WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@description", description);
                cmd.Parameters.AddWithValue("@overallItemsPrice", overallItemsPrice);
                cmd.Parameters.AddWithValue("@entryDate", entryDate);
                cmd.Parameters.AddWithValue("@storeID", storeID);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.Update,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns -1 when the column name is unknown, instead of throwing as SelectRelToColumn
        /// does. Otherwise it returns the affected row count. A null value is sent as DBNull,
        /// as in UpdateColumnRelateToColumn.
        /// </summary>
        public int UpdateColumn(int id, string columnName, object value)
        {
            try
            {
                // A null columnName throws a NullReferenceException at ToLower, which is caught,
                // logged and rethrown rather than returning -1.
                if (Enum.GetNames(typeof(UsingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                // Only the checked column name is spliced into the text; the value is bound as
                // @cn.
                string query = "UPDATE usingMaterialSanad SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.UpdateColumn,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue,
        /// returning the affected row count or -1 if either name is not an enum member.
        /// </summary>
        public int UpdateColumnRelateToColumn(string setColumnName, string whereColumnName,
                                                                    object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(UsingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(UsingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE usingMaterialSanad SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.UpdateColumnRelateToColumn,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// The scope covers both DeleteDependancy and the header delete; if either throws, Complete
        /// is skipped and disposing the scope does not commit the work.
        /// </summary>
        public bool Delete(int id)
        {
            TransactionScope transaction = dataBaseUtils.getTransaction();
            using (transaction)
            {
                try
                {
                    string query = "DELETE FROM usingMaterialSanad WHERE id=@id";

                    SqlCommand cmd = new SqlCommand(query, con);
                    cmd.Parameters.AddWithValue("@id", id);
                    // Order flags and child rows are handled first, so the header row is deleted
                    // last.
                    DeleteDependancy(id);
                    openConnection();
                    // True only when a header row was actually removed; false when no row had the
                    // given id, even though the dependency step has already run.
                    bool result = cmd.ExecuteNonQuery() > 0;
                    transaction.Complete();
                    return result;
                }
                catch (Exception err)
                {
                    ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                        subErrors.Delete,
                                        err);
                    throw err;
                }
                finally { closeConnection(); }
            }
        }
        /// <summary>
        /// Resets the order flag through OrderUtils and deletes the item and material rows tied to
        /// this header, each helper using this object's connection. It can be called alone; its own
        /// scope is completed only after all three steps return.
        /// </summary>
        public void DeleteDependancy(int usingMaterialSanadID)
        {
            try
            {
                TransactionScope transaction = dataBaseUtils.getTransaction();
                using (transaction)
                {
                    OrderUtils ou = new OrderUtils();
                    ou.con = con;
                    ou.UpdateHaveUsingMaterials(usingMaterialSanadID, false);

                    UsingMaterialSanadItemsClass umsi = new UsingMaterialSanadItemsClass();
                    umsi.con = con;
                    umsi.DeleteRelToColumn(UsingMaterialSanadItemsEnum.UsingMaterialSanadID.ToString(), usingMaterialSanadID);

                    UsingMaterialSanadMaterialsClass umsm = new UsingMaterialSanadMaterialsClass();
                    umsm.con = con;
                    umsm.DeleteRelToColumn(UsingMaterialSanadMaterialsEnum.UsingMaterialSanadID.ToString(), usingMaterialSanadID);
                    transaction.Complete();
                }

            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.DeleteDependence,
                                    err);
                throw;
            }
        }
        /// <summary>
        /// Deletes every header row whose column equals value and returns true if at least one was
        /// removed; a null or unknown column name returns false without a query. DeleteDependancy
        /// is not called here, so child rows are left in place.
        /// </summary>
        public bool DeleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (columnName == null || Enum.GetNames(typeof(UsingMaterialSanadEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;

                string query = "DELETE FROM usingMaterialSanad WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.DeleteRelToColumn,
                                    err);
                throw err;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Builds a new instance per row, passing isSingle false because the while loop has already
        /// advanced the reader. An empty reader yields an empty list, and the reader is not closed
        /// here.
        /// </summary>
        public List<UsingMaterialSanadClass> GetList(SqlDataReader sdr, bool initDetails = false)
        {
            List<UsingMaterialSanadClass> ums = new List<UsingMaterialSanadClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        UsingMaterialSanadClass umsc = new UsingMaterialSanadClass();
                        umsc.InitializeVariables(sdr, false, initDetails);
                        ums.Add(umsc);
                    }
                }
                return ums;
            }
            catch (Exception err)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT_BUS_UsingMaterialSanadClass,
                                    subErrors.GetList,
                                    err);
                throw err;
            }
        }
    }
}
