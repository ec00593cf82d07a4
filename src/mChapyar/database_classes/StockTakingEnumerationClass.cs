/*
 * Maps rows of the StockTakingEnumeration table to objects and runs the table's SQL reads,
 * inserts, updates and deletes. Each command method builds a SqlCommand on the inherited
 * connection con and calls openConnection before executing. Every command method except
 * selectRelToColumn also calls closeConnection in its finally block. select loads one row into
 * this instance through InitializeVariables. selectRelToColumn instead returns an open reader,
 * which getList can turn into a list of new instances. Column names are put into SQL text only
 * after they match a member name of StockTakingEnumerationEnum.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using mChapyar.utils_class;
using System.Windows.Forms;
namespace mChapyar.database_classes
{
    public class StockTakingEnumerationClass : mainDataBase
    {
        /// <summary>
        /// These fields mirror the table columns. InitializeVariables reads each one by the name of
        /// a StockTakingEnumerationEnum member, so those member names must match the column names.
        /// </summary>
        int Id;
        string name;
        StockTakingStatusEnum status;
        DateTime entryDate;
        DateTime modifyDate;
        
        public StockTakingEnumerationClass()
        {

        }
        /// <summary>
        /// Fills the fields from the reader's row and returns true, or resets them and returns
        /// false when there are no rows. With isSingle true, the method moves the reader to its
        /// first row itself. getList passes false because its while loop has already called Read,
        /// and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    Id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,StockTakingEnumerationEnum.Id.ToString() , -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr,StockTakingEnumerationEnum.name.ToString() , -1);
                    // The stored integer is cast straight to the enum, so a number that no member
                    // names is kept as it is.
                    status = (StockTakingStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,StockTakingEnumerationEnum.status.ToString() , -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnumerationEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, StockTakingEnumerationEnum.modifyDate.ToString(), -1);

                    return true;

                }
                else
                {
                    // Status resets to Added, not Initiator, so callers should check the false
                    // return rather than the fields.
                    Id = 0;
                    name = null;
                    status = StockTakingStatusEnum.Added;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();

                    return false;

                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the class and step identifiers and then rethrown,
                // so the caller still receives it; the other methods follow the same pattern.
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.initializeVariables, ex);
                throw ex;
            }

        }

        public StockTakingEnumerationClass(int _Id, string _name, StockTakingStatusEnum _status, DateTime _entryDate, DateTime _modifyDate)
        {

            Id = _Id;
            name = _name;
            status = _status;
            entryDate = _entryDate;
            modifyDate = _modifyDate;

        }

        /// <summary>
        /// Builds one new instance per remaining row, in read order. A reader with no rows gives an
        /// empty list, never null. The reader is neither closed nor disposed here.
        /// </summary>
        public List<StockTakingEnumerationClass> getList(SqlDataReader sdr)
        {
            List<StockTakingEnumerationClass> l = new List<StockTakingEnumerationClass>();
            try
            {
                if (sdr.HasRows)
                {

                    while (sdr.Read())
                    {
                        StockTakingEnumerationClass stockTakingEnumerationC = new StockTakingEnumerationClass();
                        stockTakingEnumerationC.InitializeVariables(sdr, false);
                        l.Add(stockTakingEnumerationC);
                    }
                }
                return l;


            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.getList, ex);
                throw ex;

            }


        }
        /// <summary>
        /// Copies all five values from another instance. Its private fields can be read because it
        /// is the same class, and a null argument throws NullReferenceException.
        /// </summary>
        public void init(StockTakingEnumerationClass StockTakingEnumerationC)
        {

            Id = StockTakingEnumerationC.Id;
            name = StockTakingEnumerationC.name;
            status = StockTakingEnumerationC.status;
            entryDate = StockTakingEnumerationC.entryDate;
            modifyDate = StockTakingEnumerationC.modifyDate;
        }
        /// <summary>
        /// Writes the argument's values, not this instance's, into the typed DataSet row, with
        /// status stored as its integer.
        /// </summary>
        public void InitRowByClass(inventoryDataSet.StockTakingEnumerationRow row, StockTakingEnumerationClass StockTakingEnumerationC)
        {
            row.Id = StockTakingEnumerationC.Id;
            row.name = StockTakingEnumerationC.name;
            row.status = (int)StockTakingEnumerationC.status;
            row.entryDate = StockTakingEnumerationC.entryDate;
            row.modifyDate = StockTakingEnumerationC.modifyDate;
        }
        /// <summary>
        /// Loads the row with this id into the fields and returns whether one was found. The reader
        /// is used up inside the call, which is why the connection can be closed in finally here.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query;

                query = "SELECT * FROM StockTakingEnumeration WHERE id=@id";

                SqlCommand selecter = new SqlCommand(query, con);
                selecter.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = selecter.ExecuteReader();

                return InitializeVariables(sdr);



            }
            catch (Exception ex)
            {

                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Each comma-separated item must be a StockTakingEnumerationEnum member name, compared
        /// case-insensitively, with an optional asc or desc after it. For example, "name desc,
        /// entryDate" gives the word lists [name, desc] and [entryDate], so the result is true.
        /// "name," fails because the empty second item has no words, and "name desc x" fails
        /// because it has three words.
        /// </summary>
        private static bool isSafeColumnList(string columns)
        {
            string[] names = Enum.GetNames(typeof(StockTakingEnumerationEnum));
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                if (!names.Any(f => f.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToLower() != "asc" && words[1].ToLower() != "desc")
                    return false;
            }
            return true;
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isSafeColumnList(columnName)) ||
                    (orderByColumn != "" && !isSafeColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isSafeColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");

                string query;

                // WHERE 1=1 lets the optional AND be added without a special case. GROUP BY is
                // placed before ORDER BY, the clause order SQL Server expects.
                query = "SELECT * FROM StockTakingEnumeration WHERE 1=1 " +
                    ((columnName != "") ? " AND " + columnName + "=@cn " : "") +
                    ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "") +
                    ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand selecter = new SqlCommand(query, con);
                if (columnName != "") selecter.Parameters.AddWithValue("@cn", value);

                // The connection is opened here but not closed, and the caller owns the reader it
                // gets back.
                openConnection();
                SqlDataReader sdr = selecter.ExecuteReader();
                return sdr;

            }
            catch (Exception ex)
            {

                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }


        }
        /// <summary>
        /// Returns the new id from OUTPUT INSERTED.id, or -1 when the scalar is DBNull. A date left
        /// at default(DateTime) is replaced by the value from
        /// dataBaseUtils.get_server_current_dateTime.
        /// </summary>
        public int insert(string _name, StockTakingStatusEnum _status,DateTime _entryDate=new DateTime(),DateTime _modifyDate=new DateTime())
        {
            try
            {
                string query;

                query = "INSERT INTO StockTakingEnumeration (name,status,entryDate,modifyDate) OUTPUT INSERTED.id VALUES (@name,@status,@entryDate,@modifyDate)";

                SqlCommand inserter = new SqlCommand(query, con);
                inserter.Parameters.AddWithValue("@name", _name);
                inserter.Parameters.AddWithValue("@status", (int)_status);
                inserter.Parameters.AddWithValue("@entryDate",(_entryDate==new DateTime())?dataBaseUtils.get_server_current_dateTime(""):_entryDate);
                inserter.Parameters.AddWithValue("@modifyDate", (_modifyDate == new DateTime()) ? dataBaseUtils.get_server_current_dateTime("") : _modifyDate);
                openConnection();
                object id = inserter.ExecuteScalar();
                int insertedId = (id is System.DBNull) ? -1 : Convert.ToInt32(id);
                return insertedId;
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        public int update(int _Id, string _name, StockTakingStatusEnum _status = StockTakingStatusEnum.Initiator, DateTime _modifyDate = new DateTime())
        {
            try
            {
                string query;

                query = "UPDATE StockTakingEnumeration SET name=@name" +
                    ((_status != StockTakingStatusEnum.Initiator) ? ",status=@status" : "") +
                ",modifyDate=@modifyDate WHERE id=@id";

                SqlCommand updater = new SqlCommand(query, con);
                updater.Parameters.AddWithValue("@Id", _Id);
                updater.Parameters.AddWithValue("@name", _name);
                if (_status != StockTakingStatusEnum.Initiator) updater.Parameters.AddWithValue("@status", (int)_status);
                updater.Parameters.AddWithValue("@modifyDate", (_modifyDate == new DateTime()) ? dataBaseUtils.get_server_current_dateTime("") : _modifyDate);
                openConnection();
                int rows = updater.ExecuteNonQuery();
                return rows;
            }
            catch (Exception ex)
            {

                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Also sets modifyDate to the current value from get_server_current_dateTime. An unknown
        /// column name returns -1 before any SQL runs, which callers can tell apart from 0, meaning
        /// no row had that id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null)//this is use for checking 
                    return -1;//if column exist in plan enum


                string query = "UPDATE StockTakingEnumeration SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand updater = new SqlCommand(query, con);
                updater.Parameters.AddWithValue("@id", _id);
                updater.Parameters.AddWithValue("@cn", value);
                updater.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int rows = updater.ExecuteNonQuery();
                return rows;


            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Works like updateColumn but filters on any listed column, so it can change many rows. It
        /// returns -1 if either column name is not a StockTakingEnumerationEnum member.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;

                if (Enum.GetNames(typeof(StockTakingEnumerationEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null)
                    return -1;


                string query = "UPDATE StockTakingEnumeration SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE  " + whereColumnName + "=@w";
                SqlCommand updater = new SqlCommand(query, con);
                // A null value is sent as DBNull.Value, the form ADO.NET uses for SQL NULL.
                updater.Parameters.AddWithValue("@s", (setValue == null) ? System.DBNull.Value : setValue);
                updater.Parameters.AddWithValue("@w", (whereValue == null) ? System.DBNull.Value : whereValue);
                updater.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(""));
                openConnection();
                int rows = updater.ExecuteNonQuery();
                return rows;


            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true if at least one row was removed and false if no row matched.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query;

                query = "DELETE FROM StockTakingEnumeration WHERE id=@id";

                SqlCommand deleter = new SqlCommand(query, con);
                deleter.Parameters.AddWithValue("@id", _id);



                openConnection();
                bool isDeleted = (deleter.ExecuteNonQuery() > 0);

                return isDeleted;

            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }



        }

        /// <summary>
        /// A column name that isSafeColumnList rejects returns false without running SQL, the same
        /// result as when no row matches.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isSafeColumnList(columnName))
                    return false;

                string query;

                query = "DELETE FROM StockTakingEnumeration WHERE " + columnName + "=@cn";

                SqlCommand deleter = new SqlCommand(query, con);
                deleter.Parameters.AddWithValue("@cn", value);

                openConnection();
                bool isDeleted = (deleter.ExecuteNonQuery() > 0);

                return isDeleted;

            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.StockTakingEnumerationClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// These properties only read and write the fields; setting one changes this object, not
        /// the database.
        /// </summary>
        public int ID
        {
            get
            {
                return Id;
            }
        set
        {
            Id = value;
        }
    }
        public string NAME
        {
            get
            {
                return name;
            }
        set
        {
            name = value;
        }
    }
        public StockTakingStatusEnum STATUS
        {
            get
            {
                return status;
            }
        set
        {
            status = value;
        }
    }
        
        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }
            set
            {
                entryDate = value;
            }
        }

        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
            }
        }

}
}
