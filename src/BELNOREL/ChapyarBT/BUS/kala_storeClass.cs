/*
 * Reads and writes rows of the kala_store link table, which pairs a kalaID with a storeID, through
 * the shared connection and helpers of mainDataBase. select and selectRelToColumn join each link
 * row with its kala and store rows. InitializeVariables then fills the two ids and the nested
 * kalaClass and storeClass objects from that one reader row. getList repeats this for every row.
 * Connection handling differs by method: select, insert and deleteRelToColumn open and close the
 * connection themselves. selectRelToColumn returns a live reader and leaves the connection open
 * state to the caller.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class kala_storeClass : mainDataBase
    {
        int kalaID;
        int storeID;
        /// <summary>
        /// Both nested objects exist from construction, so InitializeVariables fills them in place.
        /// init swaps in the other object's instances rather than copies.
        /// </summary>
        kalaClass kala = new kalaClass();
        storeClass store = new storeClass();


        public kala_storeClass()
        {

        }
        /// <summary>
        /// Returns false without touching any field when the reader has no rows. Any exception is
        /// logged and then thrown again, so callers such as getList must catch it themselves.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true this method advances to the first row itself. With false
                    // the caller has already positioned the reader, as getList does.
                    if (isSingle)
                        sdr.Read();
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kala_storeEnum.kalaID.ToString(), -1);
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kala_storeEnum.storeID.ToString(), -1);
                    kala.con = con;
                    // The nested objects read their columns from the same joined row, so the
                    // SELECT must include the kala and store columns. The store call leaves
                    // initDetail at its default of true, so it also loads its user and responsible
                    // through usersClass.select on this connection.
                    kala.InitializeVariables(sdr, false, false);
                    store.con = con;
                    store.InitializeVariables(sdr, false);
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 1, exc);
                throw exc;
            }
        }
        public kala_storeClass(int _kalaID, int _storeID)
        {
            kalaID = _kalaID;
            storeID = _storeID;
        }

        /// <summary>
        /// Returns an empty list for a reader with no rows. On an exception it logs and returns the
        /// rows built so far, so a partial list is possible.
        /// </summary>
        public List<kala_storeClass> getList(SqlDataReader sdr)
        {
            List<kala_storeClass> LIST = new List<kala_storeClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        kala_storeClass kala_store = new kala_storeClass();
                        kala_store.con = con;
                        // Passes false because the while loop has already called Read for this
                        // row.
                        kala_store.InitializeVariables(sdr, false);
                        LIST.Add(kala_store);
                    }
                }
                return LIST;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 31, exc);
                return LIST;
            }
        }
        /// <summary>
        /// Copies the ids and shares the kala and store references with kala_storeC, so later
        /// changes to those objects show through both instances.
        /// </summary>
        public void init(kala_storeClass kala_storeC)
        {
            kalaID = kala_storeC.kalaID;
            storeID = kala_storeC.storeID;
            kala = kala_storeC.kala;
            store = kala_storeC.store;
        }
        /// <summary>
        /// Looks up one link row by its pair of ids, for example (3, 7) gives "WHERE kalaID=3 AND
        /// storeID=7". Returns true when a row was found and loaded. Returns false when no row
        /// matches or any error is logged. The finally block closes the connection in every case.
        /// </summary>
        public bool select(int _kalaID, int _storeID)
        {
            try
            {
                string storedQuery = "SELECT * FROM kala_store AS ks " +
                    "INNER JOIN kala AS k ON (ks.kalaID=k.id) " +
                    "INNER JOIN store AS s ON (ks.storeID=s.id) " +
                    "WHERE kalaID=" + _kalaID + " AND storeID=" + _storeID; ;
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 3, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string storedQuery = "SELECT * FROM kala_store AS ks " +
                    "INNER JOIN kala AS k ON (ks.kalaID=k.id) " +
                    "INNER JOIN store AS s ON (ks.storeID=s.id) " +
                    "WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                // @cn is only bound when the filter clause exists, so value is ignored when
                // columnName is empty.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // No openConnection here: the caller must open the connection first, read the
                // reader, and close both afterwards.
                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 117, exc);
                return null;
            }
        }
        /// <summary>
        /// Returns true when the INSERT affected at least one row. Returns false after logging any
        /// database error, such as a duplicate or invalid pair.
        /// </summary>
        public bool insert(int _kalaID, int _storeID)
        {
            try
            {
                string storedQuery = "INSERT INTO kala_store " +
                    "(kalaID,storeID) " +
                    "VALUES " +
                    "(@kalaID,@storeID)";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@storeID", _storeID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 8, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every link row whose named column equals value, for example all links of one
        /// store. Returns false both when nothing matched and when an error was logged.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string storedQuery = "DELETE FROM kala_store WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(storedQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.writeError(classEnum.kala_storeClass, 116, exc);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Plain accessors over the two ids; setting them does not reload the nested kala or store
        /// objects.
        /// </summary>
        public int KALA_ID
        {
            get
            {
                return kalaID;
            }
            set
            {
                kalaID = value;
            }
        }
        public int STORE_ID
        {
            get
            {
                return storeID;
            }
            set
            {
                storeID = value;
            }
        }
    }
}
