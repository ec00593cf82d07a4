/*
 * Maps rows of the usingMaterialSanad_Items table to objects and runs that table's reads, inserts,
 * updates and deletes over the inherited con connection. Each row points, through RefID and
 * RefType, at either an order item or an order item service, and the matching detail object can be
 * loaded with it. Read methods run a query and pass the reader to InitializeVariables, which fills
 * an instance from the current row; GetList does this for each row into new instances. Write
 * methods open the connection, run one parameterized statement and close it in finally, and
 * failures are logged through ErrorHandler and rethrown. Column names used in WHERE or SET clauses
 * are checked against the UsingMaterialSanadItemsEnum names before they go into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Web.Script.Serialization;
using System.Transactions;


namespace BELNOREL.ChapyarBT.BUS
{
    public class UsingMaterialSanadItemsClass : mainDataBase
    {
        /// <summary>
        /// The detail objects start as empty instances rather than null, so SummaryInfo can read
        /// them at once; they hold real data only after InitializeVariables runs with initDetails
        /// or after the full constructor supplies them.
        /// </summary>
        public orderItemsClass OrderItem { get; set; } = new orderItemsClass();
        public orderItemServicesClass OrderItemService { get; set; } = new orderItemServicesClass();
        private decimal _perti;

        public UsingMaterialSanadItemsClass()
        {
        }

        public UsingMaterialSanadItemsClass(int id, int usingMaterialSanadID, int refID, refTypeEnum refType, decimal overallPrice, DateTime entrydate)
        {
            ID = id;
            UsingMaterialSanadID = usingMaterialSanadID;
            RefID = refID;
            RefType = refType;
            OverallPrice = overallPrice;
            EntryDate = entrydate;

        }

        /// <summary>
        /// Chains to the six-argument constructor for the row fields, then attaches detail objects
        /// the caller has already loaded; nothing is read from the database.
        /// </summary>
        public UsingMaterialSanadItemsClass(int id, int usingMaterialSanadID, int refID, refTypeEnum refType, decimal overallPrice, DateTime entrydate, orderItemsClass orderItem, orderItemServicesClass orderITemservice) : this(id, usingMaterialSanadID, refID, refType, overallPrice, entrydate)
        {
            OrderItem = orderItem;
            OrderItemService = orderITemservice;
        }


        public int ID { get; set; }
        public int UsingMaterialSanadID { get; set; }
        public int RefID { get; set; }
        public refTypeEnum RefType { get; set; }
        public decimal OverallPrice { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// Reads from whichever detail object RefType names; for refTypeEnum.unknown or any other
        /// value it returns an empty string. The text matches RefID only if that detail was loaded
        /// first, for example through InitializeVariables with initDetails.
        /// </summary>
        public string SummaryInfo
        {
            get
            {
                var summaryInfo = "";
                if (RefType == refTypeEnum.orderItem)
                    summaryInfo = OrderItem.SummaryInfo;
                else if (RefType == refTypeEnum.orderItemService)
                    summaryInfo = OrderItemService.SummaryInfo;
                return summaryInfo;
            }
        }

        /// <summary>
        /// The match ignores case, so "id" and "ID" both pass; only names of enum members get
        /// through, which is what lets a caller's string be joined into the SQL text.
        /// </summary>
        private static bool IsColumnName(string columnName)
        {
            return Enum.GetNames(typeof(UsingMaterialSanadItemsEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Fills this instance from the reader's current row and returns true, or resets every
        /// field and returns false when the reader has no rows. With isSingle true it moves to the
        /// first row itself. GetList passes false because its while loop has already called Read,
        /// and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadItemsEnum.ID.ToString());
                    UsingMaterialSanadID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadItemsEnum.UsingMaterialSanadID.ToString());
                    RefID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadItemsEnum.RefID.ToString());
                    RefType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, UsingMaterialSanadItemsEnum.RefType.ToString());
                    OverallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, UsingMaterialSanadItemsEnum.OverallPrice.ToString());
                    EntryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, UsingMaterialSanadItemsEnum.Entrydate.ToString());

                    // With initDetails, the detail object named by RefType takes this instance's
                    // connection and loads the row whose id is RefID; any other RefType loads
                    // nothing.
                    if (initDetails)
                    {
                        if (RefType == refTypeEnum.orderItem)
                        {
                            OrderItem.con = con;
                            OrderItem.select(RefID, true);
                        }
                        else if (RefType == refTypeEnum.orderItemService)
                        {
                            OrderItemService.con = con;
                            OrderItemService.select(RefID);
                        }
                    }
                    return true;
                }
                else
                {
                    // An empty result leaves the object looking unsaved: ID 0, RefType unknown and
                    // EntryDate at DateTime.MinValue.
                    ID = 0;
                    UsingMaterialSanadID = 0;
                    RefID = 0;
                    RefType = refTypeEnum.unknown;
                    OverallPrice = 0.00M;
                    EntryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.InitializeVariables, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Copies only the six row fields; OrderItem and OrderItemService keep whatever they held
        /// before.
        /// </summary>
        public void Init(UsingMaterialSanadItemsClass usingMaterialSanadItemsC)
        {
            ID = usingMaterialSanadItemsC.ID;
            UsingMaterialSanadID = usingMaterialSanadItemsC.UsingMaterialSanadID;
            RefID = usingMaterialSanadItemsC.RefID;
            RefType = usingMaterialSanadItemsC.RefType;
            OverallPrice = usingMaterialSanadItemsC.OverallPrice;
            EntryDate = usingMaterialSanadItemsC.EntryDate;
        }

        /// <summary>
        /// Returns false when no row has that id. InitializeVariables reads the row before finally
        /// closes the connection, so any details requested by initDetails load while it is still
        /// open.
        /// </summary>
        public bool Select(int id, bool initDetails = false)
        {
            try
            {

                string sqlStr = "SELECT * FROM usingMaterialSanad_Items WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@id", id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, initDetails);

            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.select, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        public SqlDataReader SelectRelToColumn(string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !IsColumnName(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");

                string sqlStr = "SELECT * FROM usingMaterialSanad_Items WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                        (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                                        (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();

            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.SelectRelToColumn, exc);
                throw exc;

            }

        }

        /// <summary>
        /// Finds the item for one reference by joining to its parent usingMaterialSanad row. A null
        /// isMaterialSanadAutoGenerated leaves out the IsImmediateKalaCombination filter; true or
        /// false adds it, so true returns only items whose parent has that flag set. When several
        /// rows match, InitializeVariables loads only the first.
        /// </summary>
        public bool SelectByRefIDRefType(int refID, refTypeEnum refType, bool? isMaterialSanadAutoGenerated = null)
        {
            try
            {

                string sqlStr = "SELECT * FROM usingMaterialSanad_Items AS ui INNER JOIN usingMaterialSanad AS u ON (ui.usingMaterialSanadID=u.id) WHERE ui.refID=@refID AND ui.refType=@refType " +
                    (isMaterialSanadAutoGenerated.HasValue ? " AND u.IsImmediateKalaCombination= @isMaterialSanadAutoGenerated" : "");
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                if (isMaterialSanadAutoGenerated.HasValue)
                    cmd.Parameters.AddWithValue("@isMaterialSanadAutoGenerated", isMaterialSanadAutoGenerated.Value);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.SelectByRefIDRefType, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        public int Insert(int usingMaterialSanadID, int refID, refTypeEnum refType, decimal overallPrice, DateTime entrydate)
        {


            try
            {
                string sqlStr = "BEGIN TRANSACTION; " +
                                "DECLARE @output_t TABLE (id int); " +
                                "INSERT INTO usingMaterialSanad_Items (usingMaterialSanadID,refID,refType,overallPrice,entrydate) " +
                                "OUTPUT INSERTED.id INTO @output_t " +
                                "VALUES (@usingMaterialSanadID,@refID,@refType,@overallPrice,@entrydate); " +
                                "SELECT * FROM @output_t; " +
                                "COMMIT;";

                SqlCommand cmd = new SqlCommand(sqlStr, con);

                cmd.Parameters.AddWithValue("@usingMaterialSanadID", usingMaterialSanadID);
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                cmd.Parameters.AddWithValue("@overallPrice", overallPrice);
                cmd.Parameters.AddWithValue("@entrydate", entrydate);

                openConnection();

                var res = cmd.ExecuteScalar();
                // A DBNull result is reported as -1.
                var insertedID = res == System.DBNull.Value ? -1 : Convert.ToInt32(res);
                return insertedID;

            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.Insert, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns the affected row count:
        /// 1 when the id exists, 0 when it does not.
        /// </summary>
        public int Update(int id, int usingMaterialSanadID, int refID, refTypeEnum refType, decimal overallPrice, DateTime entrydate)
        {


            try
            {
                string sqlStr = "UPDATE usingMaterialSanad_Items SET usingMaterialSanadID=@usingMaterialSanadID,refID=@refID,refType=@refType,overallPrice=@overallPrice,entrydate=@entrydate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@usingMaterialSanadID", usingMaterialSanadID);
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                cmd.Parameters.AddWithValue("@overallPrice", overallPrice);
                cmd.Parameters.AddWithValue("@entrydate", entrydate);

                openConnection();
                return cmd.ExecuteNonQuery();
            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.Update, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Returns -1 without touching the database when columnName is not an enum name. Otherwise
        /// it sets that one column on the row with the given id and returns the affected row count.
        /// </summary>
        public int UpdateColumn(int id, string columnName, object value)
        {


            try
            {
                var enumNames = Enum.GetNames(typeof(UsingMaterialSanadItemsEnum));
                if (enumNames.FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string sqlStr = "UPDATE usingMaterialSanad_Items SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@id", id);
                // A null value is sent as DBNull so the column becomes SQL NULL; AddWithValue
                // given plain null would leave the parameter unsupplied.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();
            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.UpdateColumn, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Sets setColumnName on every row whose whereColumnName equals whereValue, so one call can
        /// change many rows, for example OverallPrice on all items of one UsingMaterialSanadID.
        /// Both names must be enum names, or -1 is returned before any query. A null whereValue
        /// becomes DBNull, and column = NULL matches no rows under SQL Server's default ANSI_NULLS
        /// setting, so the result is 0.
        /// </summary>
        public int UpdateColumnRelateToColumn(string setColumnName, string whereColumnName, Object setValue, object whereValue)
        {


            try
            {
                var enumNames = Enum.GetNames(typeof(UsingMaterialSanadItemsEnum));
                if (enumNames.FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (enumNames.FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;


                string sqlStr = "UPDATE usingMaterialSanad_Items SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? System.DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();
            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.UpdateColumnRelateToColumn, exc);
                throw exc;


            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// "id" passes IsColumnName because the match with the ID member ignores case.
        /// </summary>
        public bool Delete(int id)
        {
            return DeleteRelToColumn("id", id);
        }

        /// <summary>
        /// Returns false both when columnName is rejected and when no row matched. It returns true
        /// once at least one row is deleted, so deleting by UsingMaterialSanadID can remove all of
        /// a sanad's items at once.
        /// </summary>
        public bool DeleteRelToColumn(string columnName, Object value)
        {
            try
            {
                if (!IsColumnName(columnName))
                    return false;

                string sqlStr = "DELETE FROM usingMaterialSanad_Items WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(sqlStr, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;

            }


            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.DeleteRelToColumn, exc);
                throw exc;

            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Builds a new instance for each row, and an empty reader gives an empty list. With
        /// initDetails, each new item hands its own con, not this instance's, to its detail
        /// objects. The reader is read to its end but is not closed here.
        /// </summary>
        public List<UsingMaterialSanadItemsClass> GetList(SqlDataReader sdr, bool initDetails = false)
        {
            List<UsingMaterialSanadItemsClass> dataList = new List<UsingMaterialSanadItemsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {

                        UsingMaterialSanadItemsClass dataItem = new UsingMaterialSanadItemsClass();
                        dataItem.InitializeVariables(sdr, false, initDetails);

                        dataList.Add(dataItem);
                    }
                }
                return dataList;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.usingMaterialSanad_itemsClass, subErrors.getList, exc);
                throw exc;

            }
        }
    }
}
