/*
 * Maps rows of the DefaultHeadings table to and from objects and runs the table's select, insert,
 * update and delete commands on the connection inherited from mainDataBase. Single-row reads fill
 * this instance's fields through InitializeVariables, which also loads the linked sarfaslClass by
 * HeadingCode. Multi-row reads return either a list of new instances or an open reader. Column
 * names passed in by callers are checked against the names of DefaultHeadingsEnum before they are
 * put into SQL text, and values are always bound as parameters. Each failure is logged through
 * ErrorHandler and then rethrown.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each instance holds one row, and the same instance is also used to run queries on the
    /// inherited connection. A successful select overwrites the held row.
    /// </summary>
    public class DefaultHeadingsClass : mainDataBase
    {
        public DefaultHeadingsClass() { }

        private int id;
        /// <summary>
        /// The row's enumID column, converted from its integer value to sarfasls when read.
        /// </summary>
        private sarfasls enumID;
        /// <summary>
        /// The code that InitializeVariables uses to load headingClass, and the value that
        /// SelectByEnum returns.
        /// </summary>
        private String HeadingCode;
        private String systemHeadingCode;
        private String userHeadingCode;
        private DateTime entryDate;
        private DateTime modifyDate;

        /// <summary>
        /// The related sarfaslClass record for HeadingCode. InitializeVariables refills or replaces
        /// it, but the field-wise constructor and init leave it unchanged.
        /// </summary>
        private sarfaslClass headingClass = new sarfaslClass();


        /// <summary>
        /// Fills every field from the reader's current row and returns true, or resets the fields
        /// to defaults and returns false when the reader has no rows. With isSingle true it first
        /// advances to the first row itself. With false the caller must already have called Read,
        /// as getList does inside its loop.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, DefaultHeadingsEnum.id.ToString());
                    enumID = (sarfasls)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, DefaultHeadingsEnum.enumID.ToString());
                    HeadingCode = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, DefaultHeadingsEnum.HeadingCode.ToString());
                    systemHeadingCode = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, DefaultHeadingsEnum.systemHeadingCode.ToString());
                    userHeadingCode = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, DefaultHeadingsEnum.userHeadingCode.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, DefaultHeadingsEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, DefaultHeadingsEnum.modifyDate.ToString());

                    // The related record gets this object's connection before its lookup, so both
                    // queries go to the same database.
                    headingClass.con = con;
                    headingClass.selectBySarfaslCode(HeadingCode, false);

                    return true;
                }
                else
                {
                    // With an empty reader no stale row survives: the id becomes 0, the strings
                    // become null, the dates become DateTime.MinValue and headingClass becomes a
                    // fresh empty object.
                    id = 0;
                    enumID = sarfasls.Initiator;
                    HeadingCode = null;
                    systemHeadingCode = null;
                    userHeadingCode = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();

                    headingClass = new sarfaslClass();
                    return false;
                }
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.InitializeVariables, error, "");
                throw error;
            }
        }
        /// <summary>
        /// Sets only the seven row fields. headingClass keeps the empty instance from its field
        /// initializer and is not loaded from _HeadingCode.
        /// </summary>
        public DefaultHeadingsClass(
            int _id
            , sarfasls _enumID
            , String _HeadingCode
            , String _systemHeadingCode
            , String _userHeadingCode
            , DateTime _entryDate
            , DateTime _modifyDate)
        {
            id = _id;
            enumID = _enumID;
            HeadingCode = _HeadingCode;
            systemHeadingCode = _systemHeadingCode;
            userHeadingCode = _userHeadingCode;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
        }

        /// <summary>
        /// Compares the trimmed name with every DefaultHeadingsEnum name, ignoring case, so "
        /// EnumId " matches enumID. A null name returns false, so a null name is rejected and never
        /// reaches the SQL text.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(DefaultHeadingsEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Accepts a comma-separated list in which each item is a known column, optionally followed
        /// by ASC or DESC when allowDirection is true. For example, "enumID desc, id" passes for
        /// ORDER BY but fails for GROUP BY. "id," fails because its empty second item has no words.
        /// </summary>
        private static bool isColumnList(string columns, bool allowDirection)
        {
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0])) return false;
                if (words.Length == 2 && !(allowDirection && (words[1].ToUpper() == "ASC" || words[1].ToUpper() == "DESC"))) return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one new instance per row and returns an empty list when the reader has no rows.
        /// Each instance also loads its own headingClass, so every row runs one more lookup.
        /// </summary>
        public List<DefaultHeadingsClass> getList(SqlDataReader sdr)
        {
            List<DefaultHeadingsClass> list = new List<DefaultHeadingsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        DefaultHeadingsClass oDefaultHeadings = new DefaultHeadingsClass();
                        oDefaultHeadings.InitializeVariables(sdr, false);
                        list.Add(oDefaultHeadings);
                    }
                }
                return list;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.getList, error, "");
                throw error;
            }
        }

        /// <summary>
        /// Copies the seven row fields from another instance. headingClass is not copied, so it
        /// still refers to whatever this instance loaded before.
        /// </summary>
        public void init(DefaultHeadingsClass DefaultHeadingsC)
        {
            id = DefaultHeadingsC.id;
            enumID = DefaultHeadingsC.enumID;
            HeadingCode = DefaultHeadingsC.HeadingCode;
            systemHeadingCode = DefaultHeadingsC.systemHeadingCode;
            userHeadingCode = DefaultHeadingsC.userHeadingCode;
            entryDate = DefaultHeadingsC.entryDate;
            modifyDate = DefaultHeadingsC.modifyDate;
        }

        /// <summary>
        /// Loads the row with the given id into this instance. It returns false and resets the
        /// fields when no row matches. The finally block closes the connection after the fields are
        /// read, whether the read succeeds or throws.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM DefaultHeadings"
                    + " WHERE "
                    + DefaultHeadingsEnum.id.ToString() + "=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.select, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        public bool selectBy(string columnName, object value)
        {
            try
            {
                // The check runs before the query is built, so an unknown or null name goes no
                // further than the catch, which logs it and rethrows it as ArgumentException.
                if (!isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");
                string query = "SELECT * FROM DefaultHeadings"
                    + " WHERE "
                    + columnName + "=@c";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@c", value);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.selectBy, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Looks up the row by the integer value of sarfasl. On a miss InitializeVariables has
        /// already set HeadingCode to null, so the tuple is (false, null). On a hit it is (true,
        /// the row's HeadingCode).
        /// </summary>
        public Tuple<bool, string> SelectByEnum(sarfasls sarfasl)
        {
            bool success = selectBy(DefaultHeadingsEnum.enumID.ToString(), (int)sarfasl);
            return new Tuple<bool, string>(success, HEADING_CODE);
        }
        /// <summary>
        /// Empty arguments drop their clause, so with all defaults the query is every row of the
        /// table. The "WHERE 1=1" prefix lets the optional condition always start with AND.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // columnName is compared with "" rather than with IsNullOrEmpty, so a null
                // columnName counts as given, fails isColumnName, and throws.
                if ((columnName != "" && !isColumnName(columnName))
                    || (!string.IsNullOrEmpty(orderByColumn) && !isColumnList(orderByColumn, true))
                    || (!string.IsNullOrEmpty(groupByColumn) && !isColumnList(groupByColumn, false)))
                    throw new ArgumentException("Invalid column name.");
                string query = "SELECT * FROM DefaultHeadings WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(query, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();

                // No finally block closes the connection here, because the returned reader needs
                // it open while the caller reads it.
                return cmd.ExecuteReader();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.selectRelToColumn, error, "");
                throw error;
            }
        }


        /// <summary>
        /// Reads one column of the row with the given id and converts it with return_Sdr_value
        /// according to tc. The column name must pass the same whitelist as the other methods.
        /// </summary>
        public object selectColumn(int _id, string columnName, TypeCode tc)
        {
            try
            {
                if (!isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");
                string query = "SELECT " + columnName + " FROM DefaultHeadings"
                    + " WHERE " + DefaultHeadingsEnum.id.ToString() + " = @id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.HasRows)
                    sdr.Read();
                return dataBaseUtils.return_Sdr_value(tc, sdr, columnName);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.selectColumn, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        public int insert(
            int _enumID
            , String _HeadingCode
            , String _systemHeadingCode
            , String _userHeadingCode
            )
        {
            try
            {
                string query = "" 
                    + "BEGIN TRANSACTION; "
                    + "DECLARE @output_t TABLE (" + DefaultHeadingsEnum.id.ToString() + " int); "
                    + "INSERT INTO DefaultHeadings"
                    + " ("
                    + DefaultHeadingsEnum.enumID.ToString()
                    + "," + DefaultHeadingsEnum.HeadingCode.ToString()
                    + "," + DefaultHeadingsEnum.systemHeadingCode.ToString()
                    + "," + DefaultHeadingsEnum.userHeadingCode.ToString()
                    + ") "
                    + "OUTPUT INSERTED." + DefaultHeadingsEnum.id.ToString() + " INTO @output_t "
                    + "VALUES (@enumID,@HeadingCode,@systemHeadingCode,@userHeadingCode); "
                    + "SELECT * FROM @output_t; "
                    + "COMMIT;";
                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@enumID", _enumID);
                cmd.Parameters.AddWithValue("@HeadingCode", _HeadingCode);
                cmd.Parameters.AddWithValue("@systemHeadingCode", _systemHeadingCode);
                cmd.Parameters.AddWithValue("@userHeadingCode", _userHeadingCode);
                openConnection();
                object output = cmd.ExecuteScalar();
                // A DBNull result is mapped to -1; any other value is converted to int.
                return output == DBNull.Value ? -1 : Convert.ToInt32(output);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.insert, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites the four data columns of the row with the given id and returns the number of
        /// rows affected, so 0 means no row had that id. entryDate is left unchanged.
        /// </summary>
        public int update(
            int _id
            , int _enumID
            , String _HeadingCode
            , String _systemHeadingCode
            , String _userHeadingCode
            )
        {
            try
            {
                string query = "UPDATE DefaultHeadings SET "
                    + DefaultHeadingsEnum.enumID.ToString() + "=@enumID"
                    + "," + DefaultHeadingsEnum.HeadingCode.ToString() + "=@HeadingCode"
                    + "," + DefaultHeadingsEnum.systemHeadingCode.ToString() + "=@systemHeadingCode"
                    + "," + DefaultHeadingsEnum.userHeadingCode.ToString() + "=@userHeadingCode"
                    + "," + DefaultHeadingsEnum.modifyDate.ToString() + "=@modifyDate"
                    + " WHERE "
                    + DefaultHeadingsEnum.id.ToString() + "=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@enumID", _enumID);
                cmd.Parameters.AddWithValue("@HeadingCode", _HeadingCode);
                cmd.Parameters.AddWithValue("@systemHeadingCode", _systemHeadingCode);
                cmd.Parameters.AddWithValue("@userHeadingCode", _userHeadingCode);
                // modifyDate comes from get_server_current_dateTime rather than from the caller,
                // and the same source is used by every update method here.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.update, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column of the row with the given id and stamps modifyDate. It returns the
        /// number of rows affected, or -1 without touching the database when columnName is not a
        /// DefaultHeadingsEnum name.
        /// </summary>
        public int updateColumn(int _id, string columnName, Object value)
        {
            try
            {
                // The lookup ignores case but not surrounding spaces, so " id" is rejected here
                // even though isColumnName would accept it. A null columnName throws inside
                // ToLower, and the catch logs and rethrows it.
                if (Enum.GetNames(typeof(DefaultHeadingsEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null) return -1;
                string query = "UPDATE DefaultHeadings SET "
                    + columnName + "=@cn, "
                    + DefaultHeadingsEnum.modifyDate.ToString() + "=@modifyDate "
                    + " WHERE "
                    + DefaultHeadingsEnum.id.ToString() + "=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.updateColumn, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose whereColumnName equals whereValue, so several rows
        /// can change at once. It returns -1 if either name is not a known column. A null value on
        /// either side is sent as DBNull, so the condition "= NULL" matches no rows.
        /// </summary>
        public int updateColumnRelateToColumn(
            string setColumnName
            , string whereColumnName
            , object setValue
            , object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(DefaultHeadingsEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null) return -1;
                if (Enum.GetNames(typeof(DefaultHeadingsEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null) return -1;
                string query = "UPDATE DefaultHeadings SET "
                    + setColumnName + "=@s, "
                    + DefaultHeadingsEnum.modifyDate.ToString() + "=@modifyDate "
                    + " WHERE "
                    + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.updateColumnRelateToColumn, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes the same code into both userHeadingCode and HeadingCode of the rows for sarfasl,
        /// as two separate statements. The result adds the two row counts; for example, one
        /// matching row gives 1 + 1 = 2 and no matching row gives 0.
        /// </summary>
        public int UpdateUserHeadingCode(sarfasls sarfasl, string _headingCode)
        {
            int returnValue = 0;

            returnValue += updateColumnRelateToColumn(DefaultHeadingsEnum.userHeadingCode.ToString(),
                DefaultHeadingsEnum.enumID.ToString(),
                _headingCode,
                (int)sarfasl);

            returnValue += updateColumnRelateToColumn(DefaultHeadingsEnum.HeadingCode.ToString(),
                DefaultHeadingsEnum.enumID.ToString(),
                _headingCode,
                (int)sarfasl);

            return returnValue;
        }

        /// <summary>
        /// Returns true when at least one row with that id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM DefaultHeadings"
                    + " WHERE "
                    + DefaultHeadingsEnum.id.ToString() + "=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.delete, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every row whose validated column equals value and returns true if any row was
        /// removed. For example, a value shared by three rows deletes all three.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");
                string query = "DELETE FROM DefaultHeadings WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.DefaultHeadingsClass, subErrors.deleteRelToColumn, error, "");
                throw error;
            }
            finally
            {
                closeConnection();
            }
        }

        public int ID { get { return id; } set { id = value; } }
        public sarfasls ENUM_ID { get { return enumID; } set { enumID = value; } }
        public String HEADING_CODE { get { return HeadingCode; } set { HeadingCode = value; } }
        public String SYSTEM_HEADING_CODE { get { return systemHeadingCode; } set { systemHeadingCode = value; } }
        public String USER_HEADING_CODE { get { return userHeadingCode; } set { userHeadingCode = value; } }
        public DateTime ENTRY_DATE { get { return entryDate; } set { entryDate = value; } }
        public DateTime MODIFY_DATE { get { return modifyDate; } set { modifyDate = value; } }

        /// <summary>
        /// Holds whatever the last InitializeVariables call loaded or reset; after an empty read it
        /// is a fresh sarfaslClass.
        /// </summary>
        public sarfaslClass HeadingClass { get { return headingClass; } set { headingClass = value; } }
    }
}
