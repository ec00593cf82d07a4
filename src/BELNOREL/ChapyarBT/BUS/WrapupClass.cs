/*
 * Holds one wrapup schedule definition (report type, day type, time of day, weekday and an XML
 * conditions string) and maps it to and from rows of the Wrapup table with SqlClient commands on
 * the connection inherited from mainDataBase. Rows are read by InitializeVariables, either for one
 * record through select or row by row through getList over a reader from selectRelToColumn.
 * insert, update and the delete methods open and close the connection themselves, while
 * selectRelToColumn expects the caller to hold it open until the reader is consumed.
 * GetValidWrapupWithDate combines the stored definitions with their log entries and the clock to
 * pick the ones due, and GetRelatedIWrapup, FromDate, ToDate and GetFileName supply the report
 * object, period and file name for a chosen definition.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.ExceptionHandling;
    using BELNOREL.IChapyarBT.Enums;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using toolsSpace;

    [Serializable]
    public class WrapupClass : mainDataBase
    {
        /// <summary>
        /// Hour and minute of day at which the definition becomes due; ScheduleTime builds a
        /// DateTime from them, so they must stay within 0–23 and 0–59.
        /// </summary>
        private int ScheduleTimeHour;
        private int ScheduleTimeMinute;
        /// <summary>
        /// Used only by Weekly definitions, where it is compared by integer value with
        /// System.DayOfWeek.
        /// </summary>
        private DayOfWeekEnum ScheduleTimeDay;
        /// <summary>
        /// May be null; insert and update store a null as SQL NULL.
        /// </summary>
        private string wrapupXMLConditions;
        private WrapupTypeEnum wrapupType;
        /// <summary>
        /// Row key; it is 0 after a read that found no rows, and insert does not set it.
        /// </summary>
        private int id;
        private ScheduleDayTypeEnum ScheduleDayType;
        public WrapupClass()
        {
        }

        /// <summary>
        /// Fills the fields from the reader's current row, finding each column by the name of the
        /// matching WrapupEnum member. With isSingle true it advances to the first row itself;
        /// getList passes false because its own Read loop has already positioned the reader.
        /// Returns true after reading a row. With no rows it resets the fields to id 0,
        /// AllAccount_Cash_Bank, Daily, 00:00, weekday 0 and null conditions, and returns false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            bool flag;
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                    {
                        sdr.Read();
                    }
                    this.id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.id.ToString(), -1, "", false, false, false, false, false);
                    // The cast to a nullable enum followed by .Value turns the stored integer into
                    // the enum; if return_Sdr_value returned null here, .Value would throw
                    // InvalidOperationException.
                    this.wrapupType = ((WrapupTypeEnum?)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.wrapupType.ToString(), -1, "", false, false, false, false, false)).Value;
                    this.ScheduleDayType = ((ScheduleDayTypeEnum?)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.ScheduleDayType.ToString(), -1, "", false, false, false, false, false)).Value;
                    this.ScheduleTimeHour = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeHour.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleTimeMinute = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeMinute.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleTimeDay = ((DayOfWeekEnum?)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeDay.ToString(), -1, "", false, false, false, false, false)).Value;
                    this.wrapupXMLConditions = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, WrapupEnum.wrapupXMLConditions.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                this.id = 0;
                this.wrapupType = WrapupTypeEnum.AllAccount_Cash_Bank;
                this.ScheduleDayType = ScheduleDayTypeEnum.Daily;
                this.ScheduleTimeHour = 0;
                this.ScheduleTimeMinute = 0;
                this.ScheduleTimeDay = 0;
                this.wrapupXMLConditions = null;
                flag = false;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.InitializeVariable, exception, "", false, null, null, null);
                throw exception;
            }
            return flag;
        }
        /// <summary>
        /// Copies c, not this instance, into a ReportingDataSet row and adds display names from the
        /// enum managers. The ScheduleTime text is not padded: hour 8 and minute 5 give "8:5".
        /// </summary>
        public void InitRowByClass(ReportingDataSet.WrapupRow newRow, WrapupClass c)
        {
            newRow.id = c.id;
            newRow.wrapupType = (int)c.wrapupType;
            newRow.wrapupTypeName = WrapupTypeEnumManager.getName(c.wrapupType);
            newRow.ScheduleDayType = (int)c.ScheduleDayType;
            newRow.ScheduleDayTypeName = ScheduleDayTypeEnumManager.getName(c.ScheduleDayType);
            newRow.ScheduleTimeHour = c.ScheduleTimeHour;
            newRow.ScheduleTimeMinute = c.ScheduleTimeMinute;
            newRow.ScheduleTime = c.ScheduleTimeHour + ":" + c.ScheduleTimeMinute;
            newRow.ScheduleTimeDay = (int)c.ScheduleTimeDay;
            newRow.ScheduleTimeDayName = DayOfWeekEnumManager.getName(c.ScheduleTimeDay);
            newRow.wrapupXMLConditions = c.wrapupXMLConditions;
        }

        public WrapupClass(int _id, WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType, int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            this.id = _id;
            this.wrapupType = _wrapupType;
            this.ScheduleDayType = _ScheduleDayType;
            this.ScheduleTimeHour = _ScheduleTimeHour;
            this.ScheduleTimeMinute = _ScheduleTimeMinute;
            this.ScheduleTimeDay = _ScheduleTimeDay;
            this.wrapupXMLConditions = _wrapupXMLConditions;
        }

        /// <summary>
        /// Reads each remaining row of sdr into a new instance; an empty reader gives an empty
        /// list. The reader and its connection are neither opened nor closed here, so the caller
        /// keeps the connection open for the whole loop.
        /// </summary>
        public List<WrapupClass> getList(SqlDataReader sdr)
        {
            List<WrapupClass> list;
            List<WrapupClass> wrapupClasses = new List<WrapupClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        WrapupClass wrapupClass = new WrapupClass();
                        wrapupClass.InitializeVariables(sdr, false);
                        wrapupClasses.Add(wrapupClass);
                    }
                }
                list = wrapupClasses;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.getList, exception, "", false, null, null, null);
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Copies all seven stored fields, including id, from WrapupC into this instance.
        /// </summary>
        public void init(WrapupClass WrapupC)
        {
            this.id = WrapupC.id;
            this.wrapupType = WrapupC.wrapupType;
            this.ScheduleDayType = WrapupC.ScheduleDayType;
            this.ScheduleTimeHour = WrapupC.ScheduleTimeHour;
            this.ScheduleTimeMinute = WrapupC.ScheduleTimeMinute;
            this.ScheduleTimeDay = WrapupC.ScheduleTimeDay;
            this.wrapupXMLConditions = WrapupC.wrapupXMLConditions;
        }
        /// <summary>
        /// Loads the row with the given id into this instance; when no row matches, the fields are
        /// reset to defaults and false is returned. The connection is closed in finally, after
        /// InitializeVariables has read the row.
        /// </summary>
        public bool select(int _id)
        {
            bool flag;
            try
            {
                string selectCommandText = "SELECT * FROM Wrapup WHERE id=@id";
                SqlCommand selectCommand = new SqlCommand(selectCommandText, this.con);
                selectCommand.Parameters.AddWithValue("@id", _id);
                base.openConnection();
                SqlDataReader sqlDataReader = selectCommand.ExecuteReader();
                flag = this.InitializeVariables(sqlDataReader, true);
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.select, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return flag;
        }
        /// <summary>
        /// Returns an open reader over Wrapup rows, filtered by columnName = value when a column is
        /// given. The connection is not opened here, so the caller must open it first and close it
        /// only after reading, as GetValidWrapupWithDate does.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            SqlDataReader sqlDataReader;

            try
            {
                // A non-empty columnName must equal a WrapupEnum member name, compared
                // case-insensitively, because the name goes into the SQL text itself; the value is
                // passed as a parameter.
                if (columnName != "" && Enumerable.FirstOrDefault<string>(Enum.GetNames(typeof(WrapupEnum)), f => f.ToLower() == columnName.ToLower()) == null)
                {
                    throw new ArgumentException("Invalid column name", "columnName");
                }
                // WHERE 1=1 lets the optional filter always be appended with AND; for example
                // columnName "wrapupType" produces "... WHERE 1=1  AND wrapupType=@cn".
                string selectCommandText = "SELECT * FROM Wrapup WHERE 1=1 " + ((columnName != "") ? " AND " + columnName + "=@cn " : "") + ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") + ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand selectCommand = new SqlCommand(selectCommandText, this.con);
                if (columnName != "")
                {
                    selectCommand.Parameters.AddWithValue("@cn", value);
                }
                SqlDataReader sdr = selectCommand.ExecuteReader();
                sqlDataReader = sdr;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.selectRelToColumn, exception, "", false, null, null, null);
                throw exception;
            }
            return sqlDataReader;
        }
        /// <summary>
        /// Inserts a new row from the arguments and returns its id, or -1 when the batch yields
        /// DBNull; the fields of this instance are left unchanged.
        /// </summary>
        public int insert(WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType, int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            int num;
            try
            {
                // OUTPUT INSERTED.id captures the new id in a table variable, and the final SELECT
                // returns it, so ExecuteScalar receives it as the first column of the first row.
                string insertCommandText = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO Wrapup (wrapupType,ScheduleDayType,ScheduleTimeHour,ScheduleTimeMinute,ScheduleTimeDay,wrapupXMLConditions) OUTPUT INSERTED.id INTO @output_t VALUES (@wrapupType,@ScheduleDayType,@ScheduleTimeHour,@ScheduleTimeMinute,@ScheduleTimeDay,@wrapupXMLConditions); SELECT * FROM @output_t; COMMIT;";
                SqlCommand insertCommand = new SqlCommand(insertCommandText, this.con);
                insertCommand.Parameters.AddWithValue("@wrapupType", System.Convert.ToInt32(_wrapupType));
                insertCommand.Parameters.AddWithValue("@ScheduleDayType", System.Convert.ToInt32(_ScheduleDayType));
                insertCommand.Parameters.AddWithValue("@ScheduleTimeHour", _ScheduleTimeHour);
                insertCommand.Parameters.AddWithValue("@ScheduleTimeMinute", _ScheduleTimeMinute);
                insertCommand.Parameters.AddWithValue("@ScheduleTimeDay", System.Convert.ToInt32(_ScheduleTimeDay));
                // A parameter whose value is a null reference is sent without a value, so a null
                // string is replaced with DBNull.Value to store SQL NULL.
                insertCommand.Parameters.AddWithValue("@wrapupXMLConditions", (object)_wrapupXMLConditions ?? DBNull.Value);
                base.openConnection();
                object res = insertCommand.ExecuteScalar();
                int result = (res != System.DBNull.Value) ? System.Convert.ToInt32(res) : -1;
                num = result;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.insert, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return num;
        }
        /// <summary>
        /// Overwrites every stored column of the row with the given id, storing enums as their
        /// integer values. Returns the number of rows affected, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType, int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            int num;


            try
            {
                string cmdTxt = "UPDATE Wrapup SET wrapupType=@wrapupType,ScheduleDayType=@ScheduleDayType,ScheduleTimeHour=@ScheduleTimeHour,ScheduleTimeMinute=@ScheduleTimeMinute,ScheduleTimeDay=@ScheduleTimeDay,wrapupXMLConditions=@wrapupXMLConditions WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdTxt, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@wrapupType", System.Convert.ToInt32(_wrapupType));
                cmd.Parameters.AddWithValue("@ScheduleDayType", System.Convert.ToInt32(_ScheduleDayType));
                cmd.Parameters.AddWithValue("@ScheduleTimeHour", _ScheduleTimeHour);
                cmd.Parameters.AddWithValue("@ScheduleTimeMinute", _ScheduleTimeMinute);
                cmd.Parameters.AddWithValue("@ScheduleTimeDay", System.Convert.ToInt32(_ScheduleTimeDay));
                cmd.Parameters.AddWithValue("@wrapupXMLConditions", (object)_wrapupXMLConditions ?? DBNull.Value);
                base.openConnection();
                int n = cmd.ExecuteNonQuery();
                num = n;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.update, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return num;
        }
        /// <summary>
        /// Sets one column of the row with the given id, together with modifyDate from the server
        /// clock. Returns -1 without running any query when columnName is not a WrapupEnum member
        /// name; otherwise returns the affected row count.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            int num;
            try
            {
                if (Enumerable.FirstOrDefault<string>(Enum.GetNames(typeof(WrapupEnum)), f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }
                string cmdTxt = "UPDATE Wrapup SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(cmdTxt, this.con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                base.openConnection();
                int n = cmd.ExecuteNonQuery();
                num = n;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.updateColumn, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return num;
        }
        /// <summary>
        /// Sets setColumnName on every row whose whereColumnName equals whereValue, together with
        /// modifyDate. Both names must pass the WrapupEnum check, or -1 is returned before any
        /// query runs; otherwise it returns the number of rows changed.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            int num;
            try
            {
                if (Enumerable.FirstOrDefault<string>(Enum.GetNames(typeof(WrapupEnum)), f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }
                if (Enumerable.FirstOrDefault<string>(Enum.GetNames(typeof(WrapupEnum)), f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }
                string cmdTxt = "UPDATE Wrapup SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(cmdTxt, this.con);
                cmd.Parameters.AddWithValue("@s", setValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                base.openConnection();
                int n = cmd.ExecuteNonQuery();
                num = n;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.updateColumnRelateToColumn, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return num;
        }
        /// <summary>
        /// Deletes the row with the given id and returns true when at least one row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            bool flag;
            try
            {
                string deleteCommandText = "DELETE FROM Wrapup WHERE id=@id";
                SqlCommand deleteCommand = new SqlCommand(deleteCommandText, this.con);
                deleteCommand.Parameters.AddWithValue("@id", _id);
                base.openConnection();
                flag = deleteCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.delete, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return flag;
        }
        /// <summary>
        /// Deletes every row whose column equals value. Returns false both for a column name that
        /// fails the WrapupEnum check, in which case no query runs, and when no row matched.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            bool flag;
            try
            {
                if (Enumerable.FirstOrDefault<string>(Enum.GetNames(typeof(WrapupEnum)), f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string deleteCommandText = "DELETE FROM Wrapup WHERE " + columnName + "=@cn";
                SqlCommand deleteCommand = new SqlCommand(deleteCommandText, this.con);
                deleteCommand.Parameters.AddWithValue("@cn", value);
                base.openConnection();
                flag = deleteCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.deleteRelToColumn, exception, "", false, null, null, null);
                throw exception;
            }
            finally
            {
                base.closeConnection();
            }
            return flag;
        }
        /// <summary>
        /// Returns the definitions due at _datetime. A definition is skipped when it has any log
        /// entry with status Added, or when its latest Prepared entry is less than one period old
        /// (24 hours or 7 days), or lies in the current Persian month for end-of-month ones.
        /// Otherwise it is due once the time of day reaches its scheduled time, and only on its weekday for weekly definitions,
        /// or only on the last Persian day of the month for end-of-month ones.
        /// </summary>
        public List<WrapupClass> GetValidWrapupWithDate(DateTime _datetime)
        {
            List<WrapupClass> list;
            try
            {
                List<WrapupClass> wrapupList = new List<WrapupClass>();
                try
                {
                    // selectRelToColumn does not open the connection itself, so it is opened here
                    // and closed only after getList has read every row.
                    this.openConnection();
                    wrapupList = this.getList(this.selectRelToColumn("", null, "", ""));
                }
                finally
                {
                    this.closeConnection();
                }
                List<WrapupClass> validWrapupList = new List<WrapupClass>();
                DateTime dt = _datetime;
                
                foreach (WrapupClass wrp in wrapupList)
                {
                    
                    // Each log query uses its own WrapupLogClass instance, whose connection is
                    // opened before and closed after the list is read.
                    WrapupLogClass wrpLogClassAdded = new WrapupLogClass();
                    List<WrapupLogClass> wrpLogClassAddedList = new List<WrapupLogClass>();
                    try
                    {
                        wrpLogClassAdded.openConnection();
                        wrpLogClassAddedList = wrpLogClassAdded.getList(wrpLogClassAdded.selectByWrapupIDStatus(wrp.ID, WrapupLogStatusEnum.Added));
                    }
                    finally
                    {
                        wrpLogClassAdded.closeConnection();
                    }
                    if (wrpLogClassAddedList.Count > 0)
                    {
                        continue;
                    }
                    WrapupLogClass wrpLogClassPrepared = new WrapupLogClass();
                    List<WrapupLogClass> wrpLogClassPreparedList = new List<WrapupLogClass>();
                    try
                    {
                        wrpLogClassPrepared.openConnection();
                        wrpLogClassPreparedList = wrpLogClassPrepared.getList(wrpLogClassPrepared.selectByWrapupIDStatus(wrp.ID, WrapupLogStatusEnum.Prepared));
                    }
                    finally
                    {
                        wrpLogClassPrepared.closeConnection();
                    }
                    if (wrpLogClassPreparedList.Count > 0)
                    {
                        // Sorting ascending by ENTRY_DATE and taking Last gives the most recent
                        // Prepared entry.
                        WrapupLogClass lastPreparedExportedItem = Enumerable.Last<WrapupLogClass>(Enumerable.OrderBy<WrapupLogClass, System.DateTime>(wrpLogClassPreparedList, (WrapupLogClass x) => x.ENTRY_DATE));
                        // Elapsed time since that entry. For example, a Daily definition prepared
                        // at 08:10 and checked at 07:50 the next day gives 23h40m, so it is
                        // skipped even though its 07:00 schedule has passed, and it becomes due
                        // again from 08:10.
                        TimeSpan tp = dt.Subtract(lastPreparedExportedItem.ENTRY_DATE);
                        switch (wrp.SCHEDULE_DAY_TYPE)
                        {
                            case ScheduleDayTypeEnum.Daily:
                                {
                                    if (tp.TotalHours < 24)
                                    {
                                        continue;
                                    }
                                    break;
                                }
                            case ScheduleDayTypeEnum.Weekly:
                                {
                                    if (tp.TotalDays < 7)
                                    {
                                        continue;
                                    }
                                    break;
                                }
                            case ScheduleDayTypeEnum.EndOfMonth:
                                {
                                    // The same Persian year and month means a report was already
                                    // prepared this month; an entry from the last day of the
                                    // previous month does not block it.
                                    System.Globalization.PersianCalendar pcLast = new System.Globalization.PersianCalendar();
                                    if (pcLast.GetYear(lastPreparedExportedItem.ENTRY_DATE) == pcLast.GetYear(dt) && pcLast.GetMonth(lastPreparedExportedItem.ENTRY_DATE) == pcLast.GetMonth(dt))
                                    {
                                        continue;
                                    }
                                    break;
                                }
                        }
                    }
                    // Definitions reaching here have passed the log checks; None or any other day
                    // type matches no case and is never added.
                    switch (wrp.SCHEDULE_DAY_TYPE)
                    {
                        case ScheduleDayTypeEnum.Daily:
                            {
                                // Only the time of day is compared, because ScheduleTime carries a
                                // fixed date. A 17:30 schedule is due from 17:30:00 until
                                // midnight.
                                if (dt.TimeOfDay >= wrp.ScheduleTime.TimeOfDay)
                                {
                                    validWrapupList.Add(wrp);
                                }
                                break;
                            }
                        case ScheduleDayTypeEnum.Weekly:
                            {
                                // Compared by integer value, so DayOfWeekEnum values must follow
                                // System.DayOfWeek numbering (Sunday 0 to Saturday 6) for the
                                // weekday to match.
                                if ((int)dt.DayOfWeek == (int)wrp.SCHEDULE_TIME_DAY)
                                {
                                    if (dt.TimeOfDay >= wrp.ScheduleTime.TimeOfDay)
                                    {
                                        validWrapupList.Add(wrp);
                                    }

                                }
                                break;
                            }
                        case ScheduleDayTypeEnum.EndOfMonth:
                            {
                                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

                                // Persian months 1–6 have 31 days, months 7–11 have 30, and month
                                // 12 has 29, or 30 in a leap year; so day 31 of month 1 or day 30
                                // of month 7 qualifies.
                                int daysInMonth = pc.GetDaysInMonth(pc.GetYear(dt), pc.GetMonth(dt));
                                if (pc.GetDayOfMonth(dt) == daysInMonth)
                                {
                                    if (dt.TimeOfDay >= wrp.ScheduleTime.TimeOfDay)
                                    {
                                        validWrapupList.Add(wrp);
                                    }
                                }
                                break;
                            }
                    }

                }
                list = validWrapupList;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                ErrorHandler.writeError(classEnum.WrapupClass, subErrors.GetValidWrapupWithDate, exception, "", false, null, null, null);
                throw exception;
            }
            return list;
        }
        /// <summary>
        /// Maps WRAPUP_TYPE to a report object. The three known types all use AllAccountWrapup with
        /// the matching AllAccountReportTypeEnum and this ID; None or any other value returns null,
        /// which callers must check.
        /// </summary>
        public IWrapup GetRelatedIWrapup()
        {
            IWrapup wp = null;
            switch (this.WRAPUP_TYPE)
            {
                case WrapupTypeEnum.AllAccount_Person:
                    {
                        wp = new AllAccountWrapup(AllAccountReportTypeEnum.PersonReport, this.ID);
                        break;
                    }
                case WrapupTypeEnum.AllAccount_Cash_Bank:
                    {
                        wp = new AllAccountWrapup(AllAccountReportTypeEnum.CashBankReport, this.ID);
                        break;
                    }
                case WrapupTypeEnum.BuySellWrapupReport:
                    {
                        wp = new AllAccountWrapup(AllAccountReportTypeEnum.BuySellReport, this.ID);
                        break;
                    }
            }
            return wp;
        }
        /// <summary>
        /// Builds "Report_", the WRAPUP_TYPE member name, "_" and the server's current time as a
        /// Shamsi string from tools with spaces removed. No extension is added, and calls made at
        /// different moments give different names.
        /// </summary>
        public string GetFileName()
        {
            string s = "Report_" + this.WRAPUP_TYPE.ToString() + "_" + tools.miladiToShamsiString_extended(dataBaseUtils.get_server_current_dateTime("", 30), true, true, false, false, true).Replace(" ", "");
            return s;
        }

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public WrapupTypeEnum WRAPUP_TYPE
        {
            get
            {
                return this.wrapupType;
            }
            set
            {
                this.wrapupType = value;
            }
        }

        public ScheduleDayTypeEnum SCHEDULE_DAY_TYPE
        {
            get
            {
                return this.ScheduleDayType;
            }
            set
            {
                this.ScheduleDayType = value;
            }
        }

        public int SCHEDULE_TIME_HOUR
        {
            get
            {
                return this.ScheduleTimeHour;
            }
            set
            {
                this.ScheduleTimeHour = value;
            }
        }

        public int SCHEDULE_TIME_MINUTE
        {
            get
            {
                return this.ScheduleTimeMinute;
            }
            set
            {
                this.ScheduleTimeMinute = value;
            }
        }

        public DayOfWeekEnum SCHEDULE_TIME_DAY
        {
            get
            {
                return this.ScheduleTimeDay;
            }
            set
            {
                this.ScheduleTimeDay = value;
            }
        }

        public string WRAPUP_XML_CONDITIONS
        {
            get
            {
                return this.wrapupXMLConditions;
            }
            set
            {
                this.wrapupXMLConditions = value;
            }
        }
        /// <summary>
        /// Places the stored hour and minute on DateTime's default date, 1 January 0001, so callers
        /// use only TimeOfDay. An hour outside 0–23 or a minute outside 0–59 makes the DateTime
        /// constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public DateTime ScheduleTime
        {
            get
            {
                DateTime dtmin = new DateTime();
                var newDate = new DateTime(dtmin.Year, dtmin.Month,
                              dtmin.Day, this.ScheduleTimeHour, this.ScheduleTimeMinute, 0);
                return newDate;
            }
        }
        /// <summary>
        /// Start of the report period, based on the server clock, which is read on every access.
        /// Daily uses tools.getZeroTime for today, and Weekly uses it for six days earlier so that,
        /// counting today, the period covers seven calendar days. EndOfMonth uses
        /// tools.GetStartOfMonth, and None returns the current server time unchanged.
        /// </summary>
        public DateTime FromDate
        {
            get{
                DateTime dt = dataBaseUtils.get_server_current_dateTime("", 30);
                

                switch (this.ScheduleDayType)
                {
                    case ScheduleDayTypeEnum.Daily:
                        {
                            return tools.getZeroTime(dt).Value;
                        }
                    case ScheduleDayTypeEnum.EndOfMonth:
                        {
                            return tools.GetStartOfMonth(dt);
                        }
                    case ScheduleDayTypeEnum.Weekly:
                        {
                            return tools.getZeroTime(dt.AddDays(-6)).Value;
                        }


                    default:
                        return dt;
                }
            }
        }
        /// <summary>
        /// End of the report period: Daily and Weekly both end at tools.get24Time for today, and
        /// EndOfMonth ends at tools.GetEndOfMonth. The server clock is read again here, separately
        /// from FromDate.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                DateTime dt = dataBaseUtils.get_server_current_dateTime("", 30);


                switch (this.ScheduleDayType)
                {
                    case ScheduleDayTypeEnum.Daily:
                        {
                            return tools.get24Time(dt).Value;
                        }
                    case ScheduleDayTypeEnum.EndOfMonth:
                        {
                            return tools.GetEndOfMonth(dt);
                        }
                    case ScheduleDayTypeEnum.Weekly:
                        {
                            return tools.get24Time(dt).Value;
                        }


                    default:
                        return dt;
                }
            }
        }
        /// <summary>
        /// Joins the report-type and day-type display names with " - "; a value missing from a
        /// manager's table gives an empty part, so a None day type yields the type name followed by
        /// " - ".
        /// </summary>
        public string WrapupCaption
        {
            get
            {
                string strCap = string.Join(" - ", new string[]{ WrapupTypeEnumManager.getName(this.WRAPUP_TYPE) , ScheduleDayTypeEnumManager.getName(this.SCHEDULE_DAY_TYPE) });
                return strCap;
            }
        }
    }
}
