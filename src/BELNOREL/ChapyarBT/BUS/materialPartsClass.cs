/*
 * Maps rows of the materialParts table onto materialPartsClass instances and runs SQL for them
 * through con and mainDataBase's openConnection and closeConnection. InitializeVariables copies
 * one reader row into the six private fields; getList calls it for every row, and select calls it
 * after a lookup by id. Values always travel as command parameters, and any column name spliced
 * into SQL text is first checked against materialPartsEnum names by isColumnName or
 * isOrderByClause. Failures are logged through ErrorHandler with classEnum and subErrors codes and
 * returned as false, null or -1 instead of being thrown.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class materialPartsClass : mainDataBase
    {
        #region Initialize
        /// <summary>
        /// Each field holds one column of a single materialParts row. They are filled by
        /// InitializeVariables, the value constructor, init or the property setters, and nothing is
        /// written back to the table unless it is passed to insert or update.
        /// </summary>
        private int id;
        private long kalaID;
        private string name;
        private string description;
        private DateTime entryDate;
        private decimal volume;
        /// <summary>
        /// Leaves every field at its default (0, null, DateTime.MinValue); getList creates one of
        /// these per row before filling it from the reader.
        /// </summary>
        public materialPartsClass() { }

        /// <summary>
        /// initialize variables from database
        /// </summary>
        /// <param name="sdr">sqlDataReader></param>
        /// <returns></returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked before any read, so an empty result resets the fields and
                // returns false without moving the reader.
                if (sdr.HasRows)
                {
                    // With isSingle true (the default, as select uses it) the method moves to the
                    // first row itself. getList passes false because its own while loop has
                    // already called Read, and a second Read here would skip a row.
                    if (isSingle)
                        sdr.Read();

                    // Each column is looked up by the name of its materialPartsEnum member, and
                    // the returned object is cast to the field's type; a boxed value of another
                    // type makes the cast throw and ends in the catch below.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, materialPartsEnum.id.ToString(), -1);
                    kalaID = (long)dataBaseUtils.return_Sdr_value(System.TypeCode.Int64, sdr, materialPartsEnum.kalaID.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, materialPartsEnum.name.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, materialPartsEnum.description.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, materialPartsEnum.entryDate.ToString(), -1);
                    volume = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, materialPartsEnum.volume.ToString(), -1);


                    // true means the fields now hold the reader's current row.
                    return true;
                }
                else
                {
                    // No rows: the fields are cleared so that values from an earlier row do not
                    // remain, and false tells select that nothing matched.
                    id = 0;
                    kalaID = 0;
                    name = null;
                    description = null;
                    entryDate = default(DateTime);
                    volume = default(decimal);


                    return false;
                }


            }
            catch (Exception ex)
            {
                // The exception is logged and reported as false, the same value as an empty
                // result; fields assigned before the failing column keep their new values.
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.InitializeVariables,
                    ex);
                return false;
            }

        }

        /// <summary>
        /// Fills all six fields from the arguments without any database access. insert takes
        /// neither id nor entryDate, so those two values here are only held in memory.
        /// </summary>
        public materialPartsClass(int _id, long _kalaID, string _name, string _description, DateTime _entryDate, decimal _volume)
        {

            id = _id;
            kalaID = _kalaID;
            name = _name;
            description = _description;
            entryDate = _entryDate;
            volume = _volume;

        }

        /// <summary>
        /// Turns each row the reader still has into a new instance, in reader order. The reader is
        /// not closed here, so it stays with the caller that produced it, for example through
        /// selectRelToColumn.
        /// </summary>
        public List<materialPartsClass> getList(SqlDataReader sdr)
        {
            List<materialPartsClass> materialPartsCList = new List<materialPartsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // A fresh instance per row keeps list entries independent; filling one
                        // shared instance would leave every entry holding the last row.
                        materialPartsClass materialPartsC = new materialPartsClass();
                        // false, because the while loop has already advanced to this row.
                        materialPartsC.InitializeVariables(sdr, false);

                        materialPartsCList.Add(materialPartsC);
                    }
                }
                return materialPartsCList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.getList,
                    ex);

                // After an exception the list still holds the rows converted before the failure.
                return materialPartsCList;
            }
        }

        /// <summary>
        /// initialize variables from another instance
        /// </summary>

        public void init(materialPartsClass materialPartsC)
        {
            // Copies all six fields; afterwards the two instances change independently, since each
            // field is a value type or an immutable string.
            id = materialPartsC.id;
            kalaID = materialPartsC.kalaID;
            name = materialPartsC.name;
            description = materialPartsC.description;
            entryDate = materialPartsC.entryDate;
            volume = materialPartsC.volume;
        }

        #endregion
        #region CRUD
        /// <summary>
        /// by using inputs in database it looks for records and in case of exsisting them initialize variables in this class
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id)
        {
            try
            {
                // Looks up the row by id. The reader is opened between openConnection and the
                // closeConnection in finally, so InitializeVariables has to read the row before
                // this method returns.
                string qry = "SELECT * FROM materialParts WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // ExecuteReader needs an open connection, which is why openConnection comes first.
                SqlDataReader sdr = cmd.ExecuteReader();
                // true when a row with this id was read into the fields; false when none matched
                // or an error was logged.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.select,
                    ex);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        ///  return an sqlDataReader that contains records whose are related to columnName
        /// </summary>
        /// <param name="columnName">(message contenct,...)</param> choose "" for withoutcolumn that means you want records independently  of what value is in the specifyc field
        /// <param name="value">value of the specifyc field of record</param>
        /// <param name="orderByColumn">you can use it for ordering records based on what column you want</param> leave "" for ignoring order by
        /// <param name="groupByColumn">you can use it for grouping records based on what column you want</param> leave "" for ignoring
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Column names cannot be passed as SQL parameters, so each name that is
                // concatenated into the query is checked first and an unknown one returns null
                // without running anything. An empty string leaves that clause out.
                if (columnName != "" && !isColumnName(columnName))
                {

                    return null;
                }

                if (orderByColumn != "" && !isOrderByClause(orderByColumn))
                {

                    return null;
                }

                if (groupByColumn != "" && !isColumnName(groupByColumn))
                {

                    return null;
                }

                // "WHERE 1=1" lets the optional filter begin with AND. GROUP BY is appended before
                // ORDER BY.
                string qry = "SELECT * FROM materialParts WHERE 1=1 " +
                                        (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                        (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                        (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                // For columnName "kalaID", value 5 and orderByColumn "volume DESC" the text
                // becomes SELECT * FROM materialParts WHERE 1=1 AND kalaID=@cn ORDER BY volume
                // DESC, with @cn set to 5.
                SqlCommand cmd = new SqlCommand(qry, con);

                // @cn is added only when a filter column was given, matching the clause built
                // above; value is passed as given.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No openConnection call is made here, so con must already be open; the reader is
                // returned unread and left to the caller.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.selectRelToColumn,
                    ex);
                // An exception also gives null, the same result as a rejected name.
                return null;
            }

        }

        /// <summary>
        /// insert a new record in database
        /// </summary>
        /// <param name="_kalaID"></param>
        /// <param name="_name"></param>
        /// <param name="_description"></param>
        /// <param name="_volume"></param>
        /// <returns></returns>
        public int insert(long _kalaID, string _name, string _description, decimal _volume)
        {
            try
            {
                // The batch inserts inside a transaction, sends the generated id through OUTPUT
                // into the table variable @output_t and then selects it, so the new id is the
                // first column of the first row returned.
                string qry = "BEGIN TRANSACTION; " +
                                  "DECLARE @output_t TABLE (id int); " +
                                  "INSERT INTO materialParts (kalaID,name,description,entryDate,volume) " +
                                  "OUTPUT INSERTED.id INTO @output_t " +
                                  "VALUES (@kalaID,@name,@description,@entryDate,@volume); " +
                                  "SELECT * FROM @output_t; " +
                                  "COMMIT;";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                // A null string is sent as DBNull, so the column stores NULL.
                cmd.Parameters.AddWithValue("@name", (object)_name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                // entryDate is not an argument of insert; it is taken from
                // dataBaseUtils.get_server_current_dateTime at the time of the call.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@volume", _volume);

                openConnection();

                // ExecuteScalar reads the first column of the first row, which is the id selected
                // from @output_t.
                object lastId = cmd.ExecuteScalar();
                // A DBNull result gives -1, the same value as an exception, so -1 signals that no
                // id was obtained.
                return (lastId == DBNull.Value) ? -1 : Convert.ToInt32(lastId);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.insert,
                    ex);
                return -1;
            }
            finally
            {
                // Runs after success and failure alike, so the connection opened above is closed
                // on every path.
                closeConnection();

            }

        }

        /// <summary>
        /// updates a record in database
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_kalaID"></param>
        /// <param name="_name"></param>
        /// <param name="_description"></param>
        /// <param name="_volume"></param>
        /// <returns></returns>
        public int update(int _id, long _kalaID, string _name, string _description, decimal _volume)
        {
            try
            {

                // Overwrites the four editable columns of the row with this id; id and entryDate
                // keep their stored values.
                string qry = "UPDATE materialParts SET kalaID=@kalaID,name=@name,description=@description,volume=@volume WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);
                // A null name or description is passed to AddWithValue as DBNull, so the
                // column stores NULL.
                cmd.Parameters.AddWithValue("@id", _id);

                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@name", (object)_name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@volume", _volume);

                openConnection();
                // Returns the number of rows changed, 0 when no row has this id, or -1 from the
                // catch.
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.update,
                    ex);
                return -1;
            }
            finally { closeConnection(); }

        }

        /// <summary>
        /// updates a record in database
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {

                // Any materialPartsEnum name passes, including id and entryDate, which update
                // itself leaves alone.
                if (!isColumnName(columnName))
                {

                    return -1;
                }

                string qry = "UPDATE materialParts SET " +
                    columnName + "=@cn" + " WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddWithValue("@id", _id);

                // A null value is sent as DBNull, so the column is set to NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                openConnection();
                // Rows changed, 0 for an unknown id, or -1 for a rejected name or an exception.
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.updateColumn,
                    ex);
                return -1;
            }
            finally { closeConnection(); }
        }

        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {

                if (!isColumnName(setColumnName))
                {

                    return -1;
                }

                if (!isColumnName(whereColumnName))
                {

                    return -1;
                }

                string qry = "UPDATE materialParts SET " +
                    setColumnName + "=@s" + " WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                // A null whereValue becomes DBNull; under SQL Server's default ANSI_NULLS setting
                // a comparison with NULL is never true, so no row matches and 0 is returned.
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.updateColumnRelateToColumn,
                    ex);
                return -1;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// delete records in database  that follow the input conditions
        /// </summary>
        /// <param name="_id"></param>
        public bool delete(int _id)
        {
            try
            {
                // Removes the row with this id.
                string qry = "DELETE FROM materialParts WHERE id=@id";

                SqlCommand cmd = new SqlCommand(qry, con);

                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                int sqlres = cmd.ExecuteNonQuery();

                // true when at least one row was removed; false when none matched or an exception
                // was logged.
                return sqlres > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.delete,
                    ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// delete records in database
        /// </summary>
        /// <param name="columnName">لازم</param>
        /// <param name="value">لازم</param>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // Removes every row whose named column equals value, after the same name check as
                // the other methods.
                if (!isColumnName(columnName))
                {

                    return false;
                }

                string qry = "DELETE FROM materialParts WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(qry, con);

                // value is added as given, without the DBNull substitution the update methods
                // apply.
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                int sqlres = cmd.ExecuteNonQuery();
                return sqlres > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((int)classEnum.materialParts,
                    (int)subErrors.deleteRelToColumn,
                    ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Compares case-insensitively against every materialPartsEnum member name, so "KALAID" and
        /// "kalaID" both pass; null is rejected before ToLower could be called on it.
        /// </summary>
        private static bool isColumnName(string columnName)
        {
            return columnName != null && Enum.GetNames(typeof(materialPartsEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }

        /// <summary>
        /// Accepts one column name, optionally followed by ASC or DESC in any case, separated by
        /// spaces. "volume desc" splits into "volume" and "desc" and passes; "volume desc, id"
        /// gives three parts and fails; a string of only spaces gives zero parts and fails both
        /// length tests before parts[0] is read.
        /// </summary>
        private static bool isOrderByClause(string orderBy)
        {
            if (orderBy == null)
                return false;
            string[] parts = orderBy.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return (parts.Length == 1 || (parts.Length == 2 && (parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC")))
                && isColumnName(parts[0]);
        }

        #endregion
        #region props


        /// <summary>
        /// The properties read and write the fields with no checks; setting them changes only this
        /// instance, not the stored row.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public long KALA_ID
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

        public string DESCRIPTION
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public decimal VOLUME
        {
            get
            {
                return volume;
            }

            set
            {
                volume = value;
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
        #endregion
    }

}
