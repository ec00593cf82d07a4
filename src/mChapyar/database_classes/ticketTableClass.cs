/*
 * Maps rows of the ticketTable SQL table to ticketTableClass objects and runs its select, insert,
 * update and delete commands, next to a small static helper that returns a fixed decimal per
 * FactorSizeEnum value. Readers come from select or selectRelToColumn: InitializeVariables copies
 * one row's columns into the private fields, and getList walks a reader and builds one object per
 * row. The six write methods build parameterized SQL on the inherited con, open the connection,
 * execute, and close it in finally. Each write method can wrap its statement in DISABLE/ENABLE
 * TRIGGER for the matching syncID trigger. Failures are passed to errorHandler.writeError and come
 * back as -1, false, null or a partial list instead of being thrown.
 */
using mChapyar.database_classes;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Lookup of one decimal per page-size value; only the four listed cases produce nonzero
    /// results.
    /// </summary>
    public static class FactorSizeEnumHelper
    {
        /// <summary>
        /// Each case parses two integer strings and divides them. A4 and A5_Landscape use the same
        /// numerator and divisor, so they return equal values. Any other enum value matches no case
        /// and returns the initial 0.
        /// </summary>
        public static decimal getWidth(FactorSizeEnum fse)
        {
            decimal retVal = new decimal();

            retVal = 0;
            switch (fse)
            {
                case FactorSizeEnum.A4:
                    retVal = decimal.Parse("7936992") / decimal.Parse("10000");
                    break;
                case FactorSizeEnum.A5:
                    retVal = decimal.Parse("561258720") / decimal.Parse("1000000");
                    break;
                case FactorSizeEnum.A4_Landscape:
                    retVal = decimal.Parse("112251744") / decimal.Parse("100000");
                    break;
                case FactorSizeEnum.A5_Landscape:
                    retVal = decimal.Parse("7936992") / decimal.Parse("10000");
                    break;
            }

            return retVal;
        }
    }

    /// <summary>
    /// One instance holds one ticket row in private fields and also serves as the gateway for
    /// queries against ticketTable. The data methods work through the connection inherited from
    /// mainDataBase and leave this instance's fields unchanged, except select, which loads the
    /// fetched row into them.
    /// </summary>
    public class ticketTableClass : mainDataBase
    {
        /// <summary>
        /// Identity key of the row; 0 after InitializeVariables finds no rows.
        /// </summary>
        int id;
        int personID;
        string ticketTitle;
        /// <summary>
        /// The column is spelled tickeSubject in the enum and in every SQL string, so keep that
        /// spelling when editing queries.
        /// </summary>
        TicketSubjectEnum tickeSubject;
        ticketTypeEnum ticketType;
        ticketStatusEnum ticketStatus;
        int refID;
        refTypeEnum refType;
        DateTime entryDate;
        DateTime modifyDate;
        /// <summary>
        /// Reset to -1 rather than 0 when no row is found, unlike the other integer fields.
        /// </summary>
        int telegramDetailID;
        
        /// <summary>
        /// Leaves every field at its CLR default: 0, null, DateTime.MinValue and each enum's zero
        /// value. getList uses it before InitializeVariables fills each instance.
        /// </summary>
        public ticketTableClass()
        {

        }

        /// <summary>
        /// Copies the current row of sdr into the fields, reading each column by the name of the
        /// matching ticketTableEnum member through dataBaseUtils.return_Sdr_value. With isSingle
        /// true it advances to the first row itself; getList passes false because its loop has
        /// already called Read. Returns true when a row was read, and false when the reader is
        /// empty (fields reset) or when a read or cast throws.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.id.ToString());
                    personID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.personID.ToString());
                    ticketTitle = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, ticketTableEnum.ticketTitle.ToString());
                    // Enum columns are read as Int32 and cast, matching the (int) casts insert and
                    // update use when writing them.
                    tickeSubject = (TicketSubjectEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.tickeSubject.ToString());
                    ticketType = (ticketTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.ticketType.ToString());
                    ticketStatus = (ticketStatusEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.ticketStatus.ToString());
                    refID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.refID.ToString());
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.refType.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, ticketTableEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, ticketTableEnum.modifyDate.ToString());
                    telegramDetailID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, ticketTableEnum.telegramDetailID.ToString());

                    return true;
                }
                else
                {
                    // Empty-object state, so callers can detect a missing row from id 0 as well as
                    // from the false return.
                    id = 0;
                    personID = 0;
                    ticketTitle = null;
                    tickeSubject = TicketSubjectEnum.Initiator;
                    ticketType = ticketTypeEnum.Initiator;
                    ticketStatus = ticketStatusEnum.Initiator;
                    refID = 0;
                    refType = refTypeEnum.Initiator;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    telegramDetailID = -1;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported, not thrown. Fields assigned before the failing column
                // keep their new values, and later fields keep their old ones.
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds an in-memory ticket without touching the database. Here entryDate and modifyDate
        /// are taken as given, whereas insert stamps them from the server clock.
        /// </summary>
        public ticketTableClass(int _id, int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, DateTime _entryDate, DateTime _modifyDate, int _telegramDetailID)
        {
            id = _id;
            personID = _personID;
            ticketTitle = _ticketTitle;
            tickeSubject = _tickeSubject;
            ticketType = _ticketType;
            ticketStatus = _ticketStatus;
            refID = _refID;
            refType = _refType;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            telegramDetailID = _telegramDetailID;
        }

        /// <summary>
        /// Reads every remaining row of sdr into its own new ticketTableClass and returns the list.
        /// An empty reader gives an empty list, and on an exception the rows read so far are
        /// returned.
        /// </summary>
        public List<ticketTableClass> getList(SqlDataReader sdr)
        {
            List<ticketTableClass> List = new List<ticketTableClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        ticketTableClass TBL = new ticketTableClass();
                        // Passes false because while(sdr.Read()) has already positioned the
                        // reader. Passing true would call Read a second time per loop and load
                        // only every second row.
                        TBL.InitializeVariables(sdr, false);
                        List.Add(TBL);
                    }
                }
                return List;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.getList, ex);
                return List;
            }
        }

        /// <summary>
        /// Copies all eleven fields from another instance; this works because private fields are
        /// reachable across instances of the same class.
        /// </summary>
        public void init(ticketTableClass ticketTableC)
        {
            id = ticketTableC.id;
            personID = ticketTableC.personID;
            ticketTitle = ticketTableC.ticketTitle;
            tickeSubject = ticketTableC.tickeSubject;
            ticketType = ticketTableC.ticketType;
            ticketStatus = ticketTableC.ticketStatus;
            refID = ticketTableC.refID;
            refType = ticketTableC.refType;
            entryDate = ticketTableC.entryDate;
            modifyDate = ticketTableC.modifyDate;
            telegramDetailID = ticketTableC.telegramDetailID;
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns true only when such a row
        /// exists. InitializeVariables consumes the reader before finally closes the connection the
        /// reader depends on.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM ticketTable WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con); cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Compares case-insensitively against the ticketTableEnum member names; a null name
        /// matches none. Only names that pass this check get concatenated into SQL text by
        /// selectRelToColumn and deleteRelToColumn.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return Enum.GetNames(typeof(ticketTableEnum)).Any(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Accepts "column" or "column ASC|DESC" in any case, split on spaces. Example: " entryDate
        /// desc " trims and splits to [entryDate, desc] and passes. "id ASC, refID" splits into
        /// three parts and fails, so multi-column orderings are rejected, and null fails at once.
        /// </summary>
        private static bool isOrderByClause(string clause)
        {
            if (clause == null)
                return false;
            string[] parts = clause.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 1 || parts.Length > 2)
                return false;
            if (parts.Length == 2 && !parts[1].Equals("ASC", StringComparison.OrdinalIgnoreCase) && !parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase))
                return false;
            return isColumnName(parts[0]);
        }

        /// <summary>
        /// Returns a reader over ticketTable, filtered, grouped and ordered by the optional
        /// arguments; an empty string leaves that clause out. A name that fails its check makes the
        /// method return null before any SQL runs, and so does an exception. The connection is
        /// still open on return because the reader reads through it.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isColumnName(columnName)) || (orderByColumn != "" && !isOrderByClause(orderByColumn)) || (groupByColumn != "" && !isColumnName(groupByColumn)))
                    return null;
                // WHERE 1=1 lets the optional condition begin with AND. Example: groupByColumn
                // personID and orderByColumn "personID DESC" give SELECT personID FROM ticketTable
                // WHERE 1=1 GROUP BY personID ORDER BY personID DESC. Grouping selects only that
                // column, so those rows lack the other columns InitializeVariables reads.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM ticketTable WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(query, con);
                // @cn is added only when the filter clause that uses it is present.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a ticket and returns its new identity. Returns -1 when SCOPE_IDENTITY yields
        /// NULL or on any exception. Both date columns are stamped from
        /// dataBaseUtils.get_server_current_dateTime, so callers pass no dates.
        /// </summary>
        public int insert(int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {
                string query = "INSERT INTO ticketTable (personID,ticketTitle,tickeSubject,ticketType,ticketStatus,refID,refType,entryDate,modifyDate,telegramDetailID) VALUES (@personID,@ticketTitle,@tickeSubject,@ticketType,@ticketStatus,@refID,@refType,@entryDate,@modifyDate,@telegramDetailID); SELECT SCOPE_IDENTITY();";
                // With _disableTrigger the batch becomes DISABLE TRIGGER; INSERT; SELECT
                // SCOPE_IDENTITY(); ENABLE TRIGGER. ExecuteScalar takes the first column of the
                // first result set, and only the SELECT produces one, so the new id still comes
                // back.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_insert_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_insert_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@ticketTitle", _ticketTitle);
                // Enums are stored as their integer values, matching the Int32 reads in
                // InitializeVariables.
                cmd.Parameters.AddWithValue("@tickeSubject", (int)_tickeSubject);
                cmd.Parameters.AddWithValue("@ticketType", (int)_ticketType);
                cmd.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);

                openConnection();
                object obj = cmd.ExecuteScalar();
                // SCOPE_IDENTITY returns a numeric value, which arrives as a decimal, so
                // Convert.ToInt32 is needed; a direct (int) unboxing cast would throw.
                return (obj == DBNull.Value) ? -1 : Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every editable column of row _id and refreshes modifyDate, leaving entryDate
        /// as stored. Returns the rows affected, which is 0 when no row has that id, or -1 on
        /// error.
        /// </summary>
        public int update(int _id, int _personID, string _ticketTitle, TicketSubjectEnum _tickeSubject, ticketTypeEnum _ticketType, ticketStatusEnum _ticketStatus, int _refID, refTypeEnum _refType, int _telegramDetailID, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE ticketTable SET personID=@personID,ticketTitle=@ticketTitle,tickeSubject=@tickeSubject,ticketType=@ticketType,ticketStatus=@ticketStatus,refID=@refID,refType=@refType,modifyDate=@modifyDate,telegramDetailID=@telegramDetailID WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Update paths toggle ticketTable_update_syncID, a different trigger from the
                    // insert and delete paths.
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@ticketTitle", _ticketTitle);
                cmd.Parameters.AddWithValue("@tickeSubject", (int)_tickeSubject);
                cmd.Parameters.AddWithValue("@ticketType", (int)_ticketType);
                cmd.Parameters.AddWithValue("@ticketStatus", (int)_ticketStatus);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@telegramDetailID", _telegramDetailID);

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of row _id to value and refreshes modifyDate, returning the rows
        /// affected or -1. columnName is concatenated into the SQL, so it goes ahead only when it
        /// equals a ticketTableEnum name, ignoring case.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // First throws InvalidOperationException when no name matches, and a null
                // columnName throws on ToLower. Both cases land in the catch, which logs and
                // returns -1 before any SQL runs.
                if (Enum.GetNames(typeof(ticketTableEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE ticketTable SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue,
        /// refreshing modifyDate on each, and returns the rows affected or -1. Both names go
        /// through the same First-based check as updateColumn. Example: ticketStatus, refID, a
        /// status and 5 update every ticket whose refID is 5.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(ticketTableEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(ticketTableEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string query = "UPDATE ticketTable SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_update_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_update_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                // A C# null is replaced by DBNull.Value so the parameter is sent as SQL NULL.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes row _id and returns true only when at least one row was removed, so a missing id
        /// and an error both give false.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM ticketTable WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_delete_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_delete_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose columnName equals value; for example, personID with 12 removes
        /// all tickets of person 12. Returns false when the name is not a ticketTableEnum member,
        /// when nothing matched or when an error occurred.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                string query = "DELETE FROM ticketTable WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER ticketTable_delete_syncID ON ticketTable;");
                    query += " ENABLE TRIGGER ticketTable_delete_syncID ON ticketTable;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ticketTableClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Property setters change only the in-memory field. Nothing reaches the database until the
        /// values are passed to one of the write methods.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { this.id = value; }
        }

        public int PERSON_ID
        {
            get { return personID; }
            set { this.personID = value; }
        }

        public string TICKET_TITLE
        {
            get { return ticketTitle; }
            set { this.ticketTitle = value; }
        }

        public TicketSubjectEnum TICKE_SUBJECT
        {
            get { return tickeSubject; }
            set { this.tickeSubject = value; }
        }

        public ticketTypeEnum TICKET_TYPE
        {
            get { return ticketType; }
            set { this.ticketType = value; }
        }

        public ticketStatusEnum TICKET_STATUS
        {
            get { return ticketStatus; }
            set { this.ticketStatus = value; }
        }

        public int REF_ID
        {
            get { return refID; }
            set { this.refID = value; }
        }

        public refTypeEnum REF_TYPE
        {
            get { return refType; }
            set { this.refType = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { this.entryDate = value; }
        }

        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { this.modifyDate = value; }
        }

        public int TELEGRAM_DETAIL_ID
        {
            get { return telegramDetailID; }
            set { this.telegramDetailID = value; }
        }
    }
}
