/*
 * Maps rows of the kalaCombination table, where each row links a main kala to a kala it is
 * combined of and holds five relate-to/proportion pairs for width, height, metraj, qty and metraj
 * × qty. select and selectRelToColumn run the queries, and InitializeVariables (one row) or
 * getList (every row) turn the reader into objects. Each object built this way then loads its two
 * kalaClass records over the same con. The insert, update and delete methods use parameterized
 * SQL; they log failures through ErrorHandler and return -1 or false instead of throwing.
 * getRealProperty scales a given width, height and qty into four values according to a
 * combination's pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;


namespace BELNOREL.ChapyarBT.BUS
{
    public class kalaCombinationClass : mainDataBase
    {
        #region Fields

        private int mainKalaID;
        /// <summary>
        /// Created up front so MAIN_KALA_NAME can read NAME before any record is loaded.
        /// </summary>
        private kalaClass mainKala = new kalaClass();
        private int combinedOfKalaID;
        /// <summary>
        /// Created up front for the same reason, so COMBINED_OF_KALA_NAME works before loading.
        /// </summary>
        private kalaClass combinedOfKala = new kalaClass();
        private combinationRelateToEnum widthRelateTo;
        private decimal widthProportion;
        private combinationRelateToEnum heightRelateTo;
        private decimal heightProportion;
        private combinationRelateToEnum metrajRelateTo;
        private decimal metrajProportion;
        private combinationRelateToEnum qtyRelateTo;
        private decimal qtyProportion;
        private combinationRelateToEnum metrajXqtyRelateTo;
        private decimal metrajXqtyProportion;

        #endregion

        #region Constructors

        public kalaCombinationClass() { }

        #endregion

        #region methods

        /// <summary>
        /// Loads the fields from the reader's current row. isSingle true means this method advances
        /// to the first row itself. getList passes false because its while loop has already called
        /// Read, and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Column names come from kalaCombinationEnum member names, so the enum names
                    // must match the table's column names exactly.
                    MAIN_KALA_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.mainKalaID), -1);
                    COMBINED_OF_KALA_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.combinedOfKalaID), -1);
                    // The relate-to columns are read as Int32 and cast straight to
                    // combinationRelateToEnum. An integer with no matching member still casts and
                    // then matches no case in getRealProperty.
                    WIDTH_RELATE_TO = (combinationRelateToEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.widthRelateTo), -1);
                    WIDTH_PROPORTION = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.widthProportion), -1);
                    HEIGHT_RELATE_TO = (combinationRelateToEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.heightRelateTo), -1);
                    HEIGHT_PROPORTION = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.heightProportion), -1);
                    METRAJ_RELATE_TO = (combinationRelateToEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajRelateTo), -1);
                    METRAJ_PROPORTION = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajProportion), -1);
                    QTY_RELATE_TO = (combinationRelateToEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.qtyRelateTo), -1);
                    QTY_PROPORTION = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.qtyProportion), -1);
                    METRAJ_X_QTY_RELATE_TO = (combinationRelateToEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajXqtyRelateTo), -1);
                    METRAJ_X_QTY_PROPORTION = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajXqtyProportion), -1);
                    // The related kala objects get this object's con before select, so their
                    // lookups run on the same connection while the caller's reader is still open.
                    MAIN_KALA.con = con;
                    // Uses the field just set by MAIN_KALA_ID, so the assignments above must come
                    // before these loads.
                    MAIN_KALA.select(mainKalaID, false, true);
                    COMBINED_OF_KALA.con = con;
                    COMBINED_OF_KALA.select(combinedOfKalaID, false, true);
                    return true;
                }
                else
                {
                    // With no rows, the ids and proportions are reset to 0 and every relate-to is
                    // reset to width. MAIN_KALA and COMBINED_OF_KALA keep whatever they held
                    // before, and the method returns false.
                    MAIN_KALA_ID = 0;
                    COMBINED_OF_KALA_ID = 0;
                    WIDTH_RELATE_TO = combinationRelateToEnum.width;
                    WIDTH_PROPORTION = 0;
                    HEIGHT_RELATE_TO = combinationRelateToEnum.width;
                    HEIGHT_PROPORTION = 0;
                    METRAJ_RELATE_TO = combinationRelateToEnum.width;
                    METRAJ_PROPORTION = 0;
                    QTY_RELATE_TO = combinationRelateToEnum.width;
                    QTY_PROPORTION = 0;
                    METRAJ_X_QTY_RELATE_TO = combinationRelateToEnum.width;
                    METRAJ_X_QTY_PROPORTION = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Logs the error and rethrows it, so callers such as select and getList see the
                // exception.
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sets every field from the arguments and loads each related kala right after its id is
        /// assigned. No con is assigned here before those select calls.
        /// </summary>
        public kalaCombinationClass(int _mainKalaID, int _combinedOfKalaID, combinationRelateToEnum _widthRelateTo, decimal _widthProportion, combinationRelateToEnum _heightRelateTo, decimal _heightProportion, combinationRelateToEnum _metrajRelateTo, decimal _metrajProportion, combinationRelateToEnum _qtyRelateTo, decimal _qtyProportion, combinationRelateToEnum _metrajXqtyRelateTo, decimal _metrajXqtyProportion)
        {
            MAIN_KALA_ID = _mainKalaID;
            MAIN_KALA.select(_mainKalaID, true, false);
            COMBINED_OF_KALA_ID = _combinedOfKalaID;
            COMBINED_OF_KALA.select(_combinedOfKalaID, true, false);
            WIDTH_RELATE_TO = _widthRelateTo;
            WIDTH_PROPORTION = _widthProportion;
            HEIGHT_RELATE_TO = _heightRelateTo;
            HEIGHT_PROPORTION = _heightProportion;
            METRAJ_RELATE_TO = _metrajRelateTo;
            METRAJ_PROPORTION = _metrajProportion;
            QTY_RELATE_TO = _qtyRelateTo;
            QTY_PROPORTION = _qtyProportion;
            METRAJ_X_QTY_RELATE_TO = _metrajXqtyRelateTo;
            METRAJ_X_QTY_PROPORTION = _metrajXqtyProportion;
        }
        /// <summary>
        /// Builds one kalaCombinationClass per remaining row of the reader. An empty reader gives
        /// an empty list, not null.
        /// </summary>
        public List<kalaCombinationClass> getList(SqlDataReader sdr)
        {
            List<kalaCombinationClass> list = new List<kalaCombinationClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        kalaCombinationClass kc = new kalaCombinationClass();
                        // Each new item shares this object's con, which its InitializeVariables
                        // uses to load the two related kalas.
                        kc.con = con;
                        kc.InitializeVariables(sdr, false);
                        list.Add(kc);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.getList, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies all values from another instance. MAIN_KALA and COMBINED_OF_KALA are copied as
        /// references, so both instances then share the same kalaClass objects.
        /// </summary>
        public void init(kalaCombinationClass kalaCombinationC)
        {
            MAIN_KALA_ID = kalaCombinationC.MAIN_KALA_ID;
            COMBINED_OF_KALA_ID = kalaCombinationC.COMBINED_OF_KALA_ID;
            WIDTH_RELATE_TO = kalaCombinationC.WIDTH_RELATE_TO;
            WIDTH_PROPORTION = kalaCombinationC.WIDTH_PROPORTION;
            HEIGHT_RELATE_TO = kalaCombinationC.HEIGHT_RELATE_TO;
            HEIGHT_PROPORTION = kalaCombinationC.HEIGHT_PROPORTION;
            METRAJ_RELATE_TO = kalaCombinationC.METRAJ_RELATE_TO;
            METRAJ_PROPORTION = kalaCombinationC.METRAJ_PROPORTION;
            QTY_RELATE_TO = kalaCombinationC.QTY_RELATE_TO;
            QTY_PROPORTION = kalaCombinationC.QTY_PROPORTION;
            METRAJ_X_QTY_RELATE_TO = kalaCombinationC.METRAJ_X_QTY_RELATE_TO;
            METRAJ_X_QTY_PROPORTION = kalaCombinationC.METRAJ_X_QTY_PROPORTION;
            MAIN_KALA = kalaCombinationC.MAIN_KALA;
            COMBINED_OF_KALA = kalaCombinationC.COMBINED_OF_KALA;
        }

        /// <summary>
        /// Looks up the single row with both the given mainKalaID and combinedOfKalaID, and fills
        /// this object from it. Returns true only if a row was found. A missing row returns false
        /// and resets the fields as InitializeVariables does; a database error returns false.
        /// </summary>
        public bool select(int _mainKalaID, int _combinedOFKalaID)
        {
            try
            {
                //Creating query string for db requiest.
                string query = "SELECT * " +
                                "FROM kalaCombination " +
                                "WHERE " + Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.mainKalaID) + "=@mkID AND " +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.combinedOfKalaID) + "=@ckID";

                //Creating Sql Command object based on query string.
                SqlCommand cmd = base.GetSqlCommand(query);
                // Both ids are sent as parameters; only the column names, taken from the enum, are
                // put into the query text.
                cmd.Parameters.AddWithValue("@mkID", _mainKalaID);
                cmd.Parameters.AddWithValue("@ckID", _combinedOFKalaID);

                //openning con.
                openConnection();

                //execution of cmd.
                SqlDataReader sdr = cmd.ExecuteReader();

                //sdr initializes the variables.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                // The exception rethrown by InitializeVariables is caught here, so callers get
                // false and never the exception. The finally block still closes the connection.
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                //closing con.
                closeConnection();
            }

        }

        /// <summary>
        /// Builds SELECT * with optional filter, GROUP BY and ORDER BY clauses and returns the
        /// reader unread. This method neither opens nor closes the connection, and the caller
        /// consumes the reader, for example through getList.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                //Creating query string for db requiest.
                string query = "SELECT * " +
                                "FROM kalaCombination " +
                                "WHERE 1=1 " +
                                ((columnName != "") ? " AND [" + columnName.Replace("]", "]]") + "]=@cn " : "") +
                                ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "") +
                                ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "");

                //Creating Sql Command object based on query string.
                SqlCommand cmd = GetSqlCommand(query);
                // The @cn parameter is added only when the filter clause was written into the
                // query.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                //execution of cmd.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row and returns the combinedOfKalaID that SQL Server outputs for it. For
        /// example, inserting with _combinedOfKalaID 42 returns 42. A null output or any error
        /// returns -1.
        /// </summary>
        public int insert(int _mainKalaID, int _combinedOfKalaID, combinationRelateToEnum _widthRelateTo, decimal _widthProportion, combinationRelateToEnum _heightRelateTo, decimal _heightProportion, combinationRelateToEnum _metrajRelateTo, decimal _metrajProportion, combinationRelateToEnum _qtyRelateTo, decimal _qtyProportion, combinationRelateToEnum _metrajXqtyRelateTo, decimal _metrajXqtyProportion)
        {
            try
            {
                //Creating query string for db requiest.
                string query = "INSERT INTO kalaCombination " +
                                "(" + Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.mainKalaID) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.combinedOfKalaID) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.widthRelateTo) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.widthProportion) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.heightRelateTo) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.heightProportion) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajRelateTo) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajProportion) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.qtyRelateTo) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.qtyProportion) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajXqtyRelateTo) + "," +
                                Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.metrajXqtyProportion) + ") " +
                                "OUTPUT INSERTED." + Enum.GetName(typeof(kalaCombinationEnum), kalaCombinationEnum.combinedOfKalaID) + " VALUES " +
                                "(@mainKalaID,@combinedOfKalaID,@widthRelateTo,@widthProportion,@heightRelateTo,@heightProportion,@metrajRelateTo,@metrajProportion,@qtyRelateTo,@qtyProportion,@metrajXqtyRelateTo,@metrajXqtyProportion)";

                //Creating Sql Command object based on query string.
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@mainKalaID", _mainKalaID);
                cmd.Parameters.AddWithValue("@combinedOfKalaID", _combinedOfKalaID);
                // Relate-to values are stored as their integer values, matching the Int32 reads in
                // InitializeVariables.
                cmd.Parameters.AddWithValue("@widthRelateTo", (int)_widthRelateTo);
                cmd.Parameters.AddWithValue("@widthProportion", _widthProportion);
                cmd.Parameters.AddWithValue("@heightRelateTo", (int)_heightRelateTo);
                cmd.Parameters.AddWithValue("@heightProportion", _heightProportion);
                cmd.Parameters.AddWithValue("@metrajRelateTo", (int)_metrajRelateTo);
                cmd.Parameters.AddWithValue("@metrajProportion", _metrajProportion);
                cmd.Parameters.AddWithValue("@qtyRelateTo", (int)_qtyRelateTo);
                cmd.Parameters.AddWithValue("@qtyProportion", _qtyProportion);
                cmd.Parameters.AddWithValue("@metrajXqtyRelateTo", (int)_metrajXqtyRelateTo);
                cmd.Parameters.AddWithValue("@metrajXqtyProportion", _metrajXqtyProportion);

                //openning con.
                openConnection();

                //execution of cmd.
                object result = cmd.ExecuteScalar();
                // The OUTPUT clause returns the inserted row's combinedOfKalaID, not an identity
                // column, so the result echoes the argument.
                int combinedOfKalaID_result = (result == DBNull.Value) ? -1 : Convert.ToInt32(result);
                return combinedOfKalaID_result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                //closing con.
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, plus modifyDate, on the row whose id equals _id, and returns the number
        /// of rows affected. A columnName that is not a kalaCombinationEnum name returns -1 before
        /// any database call, and an error also returns -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The name check ignores case, so "WIDTHPROPORTION" passes and is written into the
                // query exactly as typed; SQL Server resolves it under the database's collation.
                if (System.Enum.GetNames(typeof(kalaCombinationEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                //Creating query string for db requiest.
                string query = "UPDATE kalaCombination SET " + columnName + "=@cn, modifyDate=@modifyDate" + " WHERE id=@id";

                //Creating Sql Command object based on query string.
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                // modifyDate comes from the server clock through a separate call with con's
                // connection string, made before this connection is opened.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                //openning con.
                openConnection();

                //execution of cmd.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                //closing con.
                closeConnection();
            }
        }

        /// <summary>
        /// Updates setColumnName, and modifyDate, on every row whose whereColumnName equals
        /// whereValue, and returns the number of rows changed. Both names must be
        /// kalaCombinationEnum names, otherwise the method returns -1 without touching the
        /// database.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (System.Enum.GetNames(typeof(kalaCombinationEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null
                    ||
                    System.Enum.GetNames(typeof(kalaCombinationEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                //Creating query string for db requiest.
                string query = "UPDATE kalaCombination SET " + setColumnName + "=@s, modifyDate=@modifyDate" + " WHERE " + whereColumnName + "=@w";

                //Creating Sql Command object based on query string.
                SqlCommand cmd = GetSqlCommand(query);
                // Null values are replaced by DBNull.Value, because AddWithValue would not send a
                // null object as SQL NULL.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                //openning con.
                openConnection();

                //execution of cmd.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                //closing con.
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose given column equals value. Returns true only if at least one row
        /// was removed; no match or an error returns false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                //Creating query string for db requiest.
                string query = "DELETE FROM kalaCombination WHERE [" + columnName.Replace("]", "]]") + "]=@cn";

                //Creating Sql Command object based on query string.
                SqlCommand cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);

                //openning con.
                openConnection();

                //execution of cmd.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.kalaCombinationClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                //closing con.
                closeConnection();
            }
        }
        /// <summary>
        /// Element numer [0] => width || Element numer [1] => height || Element numer [2] => qty || Element numer [3] => metraj
        /// </summary>
        public List<decimal> getRealProperty(decimal width, decimal height, decimal qty, kalaCombinationClass kcc)
        {
            // Reads the pairs from kcc, not from this instance. The list always has four slots
            // starting at 0. Each of the five measures is multiplied by its proportion and written
            // to the slot its relate-to selects. A relate-to with no case here, such as unKnown or
            // Initiator, writes nothing.
            List<decimal> realProperties = new List<decimal>() { 0, 0, 0, 0 };
            switch (kcc.WIDTH_RELATE_TO)
            {
                case combinationRelateToEnum.width:
                    {
                        realProperties[0] = kcc.WIDTH_PROPORTION * width;
                        break;
                    }
                case combinationRelateToEnum.height:
                    {
                        realProperties[1] = kcc.WIDTH_PROPORTION * width;
                        break;
                    }
                case combinationRelateToEnum.qty:
                    {
                        realProperties[2] = kcc.WIDTH_PROPORTION * width;
                        break;
                    }
                case combinationRelateToEnum.metraj:
                    {
                        realProperties[3] = kcc.WIDTH_PROPORTION * width;
                        break;
                    }
            }
            // Switches run in the order width, height, qty, metraj, metraj × qty, and each writes
            // with =, not +=. When two measures target the same slot, the later one replaces the
            // earlier value.
            switch (kcc.HEIGHT_RELATE_TO)
            {
                case combinationRelateToEnum.width:
                    {
                        realProperties[0] = kcc.HEIGHT_PROPORTION * height;
                        break;
                    }
                case combinationRelateToEnum.height:
                    {
                        realProperties[1] = kcc.HEIGHT_PROPORTION * height;
                        break;
                    }
                case combinationRelateToEnum.qty:
                    {
                        realProperties[2] = kcc.HEIGHT_PROPORTION * height;
                        break;
                    }
                case combinationRelateToEnum.metraj:
                    {
                        realProperties[3] = kcc.HEIGHT_PROPORTION * height;
                        break;
                    }
            }
            switch (kcc.QTY_RELATE_TO)
            {
                case combinationRelateToEnum.width:
                    {
                        realProperties[0] = kcc.QTY_PROPORTION * qty;
                        break;
                    }
                case combinationRelateToEnum.height:
                    {
                        realProperties[1] = kcc.QTY_PROPORTION * qty;
                        break;
                    }
                case combinationRelateToEnum.qty:
                    {
                        realProperties[2] = kcc.QTY_PROPORTION * qty;
                        break;
                    }
                case combinationRelateToEnum.metraj:
                    {
                        realProperties[3] = kcc.QTY_PROPORTION * qty;
                        break;
                    }
            }
            // The metraj measure is width × height. For example, width 2, height 3 and
            // METRAJ_PROPORTION 0.5 related to metraj set slot 3 to 0.5 × 2 × 3 = 3.
            switch (kcc.METRAJ_RELATE_TO)
            {
                case combinationRelateToEnum.width:
                    {
                        realProperties[0] = kcc.METRAJ_PROPORTION * width * height;
                        break;
                    }
                case combinationRelateToEnum.height:
                    {
                        realProperties[1] = kcc.METRAJ_PROPORTION * width * height;
                        break;
                    }
                case combinationRelateToEnum.qty:
                    {
                        realProperties[2] = kcc.METRAJ_PROPORTION * width * height;
                        break;
                    }
                case combinationRelateToEnum.metraj:
                    {
                        realProperties[3] = kcc.METRAJ_PROPORTION * width * height;
                        break;
                    }
            }
            // This measure is width × height × qty. Continuing the example with qty 4 and
            // METRAJ_X_QTY_PROPORTION 1 also related to metraj, slot 3 becomes 24 and the earlier
            // 3 is lost.
            switch (kcc.METRAJ_X_QTY_RELATE_TO)
            {
                case combinationRelateToEnum.width:
                    {
                        realProperties[0] = kcc.METRAJ_X_QTY_PROPORTION * width * height * qty;
                        break;
                    }
                case combinationRelateToEnum.height:
                    {
                        realProperties[1] = kcc.METRAJ_X_QTY_PROPORTION * width * height * qty;
                        break;
                    }
                case combinationRelateToEnum.qty:
                    {
                        realProperties[2] = kcc.METRAJ_X_QTY_PROPORTION * width * height * qty;
                        break;
                    }
                case combinationRelateToEnum.metraj:
                    {
                        realProperties[3] = kcc.METRAJ_X_QTY_PROPORTION * width * height * qty;
                        break;
                    }
            }
            return realProperties;
        }
        #endregion

        #region Properties

        public int MAIN_KALA_ID
        {
            get { return mainKalaID; }
            set { mainKalaID = value; }
        }
        public kalaClass MAIN_KALA
        {
            get { return mainKala; }
            set { mainKala = value; }
        }
        /// <summary>
        /// Read-only; it reads NAME from whatever MAIN_KALA currently refers to, so it becomes
        /// meaningful only once that kala has been loaded.
        /// </summary>
        public string MAIN_KALA_NAME
        {
            get { return mainKala.NAME; }
        }
        public int COMBINED_OF_KALA_ID
        {
            get { return combinedOfKalaID; }
            set { combinedOfKalaID = value; }
        }
        public kalaClass COMBINED_OF_KALA
        {
            get { return combinedOfKala; }
            set { combinedOfKala = value; }
        }
        public string COMBINED_OF_KALA_NAME
        {
            get { return combinedOfKala.NAME; }
        }
        public combinationRelateToEnum WIDTH_RELATE_TO
        {
            get { return widthRelateTo; }
            set { widthRelateTo = value; }
        }
        /// <summary>
        /// Builds a new name list on each access and returns the display name for WIDTH_RELATE_TO,
        /// or an empty string for a value with no entry, such as unKnown.
        /// </summary>
        public string WIDTH_RELATE_TO_NAME
        {
            get
            {
                combinationRelateToEnumManager crtem = new combinationRelateToEnumManager();
                return crtem.getName(WIDTH_RELATE_TO, crtem.getList());
            }
        }
        public decimal WIDTH_PROPORTION
        {
            get { return widthProportion; }
            set { widthProportion = value; }
        }

        public combinationRelateToEnum HEIGHT_RELATE_TO
        {
            get { return heightRelateTo; }
            set { heightRelateTo = value; }
        }
        /// <summary>
        /// Works like WIDTH_RELATE_TO_NAME, but for HEIGHT_RELATE_TO.
        /// </summary>
        public string HEIGHT_RELATE_TO_NAME
        {
            get
            {
                combinationRelateToEnumManager crtem = new combinationRelateToEnumManager();
                return crtem.getName(HEIGHT_RELATE_TO, crtem.getList());
            }
        }
        public decimal HEIGHT_PROPORTION
        {
            get { return heightProportion; }
            set { heightProportion = value; }
        }
        public combinationRelateToEnum METRAJ_RELATE_TO
        {
            get { return metrajRelateTo; }
            set { metrajRelateTo = value; }
        }
        public string METRAJ_RELATE_TO_NAME
        {
            get
            {
                combinationRelateToEnumManager crtem = new combinationRelateToEnumManager();
                return crtem.getName(METRAJ_RELATE_TO, crtem.getList());
            }
        }
        public decimal METRAJ_PROPORTION
        {
            get { return metrajProportion; }
            set { metrajProportion = value; }
        }
        public combinationRelateToEnum QTY_RELATE_TO
        {
            get { return qtyRelateTo; }
            set { qtyRelateTo = value; }
        }
        public string QTY_RELATE_TO_NAME
        {
            get
            {
                combinationRelateToEnumManager crtem = new combinationRelateToEnumManager();
                return crtem.getName(QTY_RELATE_TO, crtem.getList());
            }
        }
        public decimal QTY_PROPORTION
        {
            get { return qtyProportion; }
            set { qtyProportion = value; }
        }
        public combinationRelateToEnum METRAJ_X_QTY_RELATE_TO
        {
            get { return metrajXqtyRelateTo; }
            set { metrajXqtyRelateTo = value; }
        }
        /// <summary>
        /// Works like WIDTH_RELATE_TO_NAME, but for METRAJ_X_QTY_RELATE_TO.
        /// </summary>
        public string METRAJ_X_QTY_RELATE_TO_NAME
        {
            get
            {
                combinationRelateToEnumManager crtem = new combinationRelateToEnumManager();
                return crtem.getName(METRAJ_X_QTY_RELATE_TO, crtem.getList());
            }
        }
        public decimal METRAJ_X_QTY_PROPORTION
        {
            get { return metrajXqtyProportion; }
            set { metrajXqtyProportion = value; }
        }
        #endregion
    }
}
