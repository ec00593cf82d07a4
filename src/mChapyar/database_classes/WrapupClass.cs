/*
 * Maps rows of the Wrapup table to WrapupClass objects and back, runs the table's select, insert,
 * update and delete commands, and decides which stored report schedules are due at a given moment.
 * Every command method except selectRelToColumn opens the inherited connection, runs its SQL and
 * closes the connection in a finally block. selectRelToColumn instead leaves both the connection
 * and the returned reader to its caller. Readers feed InitializeVariables, either directly for one
 * row in select or row by row through getList. GetValidWrapupWithDate combines getList with
 * WrapupLogClass queries and the schedule fields, and the two EnumManager classes supply the
 * display names used by InitRowByClass and WrapupCaption.
 */
using System;
using BELNOREL.ChapyarBT;
using BELNOREL.IChapyarBT.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Data;
using System.Globalization;
using mChapyar.database_classes;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One row of the Wrapup table: a report type plus the schedule (daily, weekly or end of month,
    /// with hour, minute and weekday) that decides when the report is due.
    /// </summary>
    [Serializable]
    public class WrapupClass:mainDataBase
    {
        /// <summary>
        /// Database key of the row; set to 0 when InitializeVariables finds no rows, and left
        /// untouched by insert, which returns the new key instead.
        /// </summary>
        private int id;
        private WrapupTypeEnum wrapupType;
        /// <summary>
        /// Chooses which checks GetValidWrapupWithDate applies and which range FromDate and ToDate
        /// cover.
        /// </summary>
        private ScheduleDayTypeEnum ScheduleDayType;
        /// <summary>
        /// Passed straight into a DateTime constructor by ScheduleTime, so it must be 0 to 23 or
        /// reading ScheduleTime throws ArgumentOutOfRangeException; the same holds for the minute
        /// with 0 to 59.
        /// </summary>
        private int ScheduleTimeHour;
        private int ScheduleTimeMinute;
        /// <summary>
        /// Consulted by GetValidWrapupWithDate only for Weekly schedules.
        /// </summary>
        private DayOfWeekEnum ScheduleTimeDay;
        /// <summary>
        /// May be null; insert and update store a null here as DBNull.
        /// </summary>
        private string wrapupXMLConditions;

      
        /// <summary>
        /// Leaves every field at its type default; getList relies on this and fills each instance
        /// through InitializeVariables.
        /// </summary>
        public WrapupClass()
        {
        }

        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself, as select
        /// needs; getList passes false because its own while loop has already called Read, and a
        /// second Read would skip a row. When the reader has no rows, every field is reset to a
        /// fixed default and false is returned, so callers can tell "not found" from a loaded row.
        /// Any exception is logged through errorHandler and then rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
             
                    if (isSingle)
                        sdr.Read();
            
                    // Each column is looked up by the matching WrapupEnum member name, so the enum
                    // names must match the table's column names.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.wrapupType = (WrapupTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.wrapupType.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleDayType = (ScheduleDayTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.ScheduleDayType.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleTimeHour = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeHour.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleTimeMinute = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeMinute.ToString(), -1, "", false, false, false, false, false);
                    this.ScheduleTimeDay = (DayOfWeekEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, WrapupEnum.ScheduleTimeDay.ToString(), -1, "", false, false, false, false, false);
                    // The XML conditions column is the only one read as TypeCode.String; the rest
                    // are read as Int32 and cast to their enums.
                    this.wrapupXMLConditions = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, WrapupEnum.wrapupXMLConditions.ToString(), -1, "", false, false, false, false, false);
				
                    return true;
                }
                else
                {
  
                    this.id =0;
                    this.wrapupType = WrapupTypeEnum.AllAccount_Cash_Bank;
                    this.ScheduleDayType = ScheduleDayTypeEnum.Daily;
                    this.ScheduleTimeHour = 0;
                    this.ScheduleTimeMinute = 0;
                    this.ScheduleTimeDay =DayOfWeekEnum.Sunday;
                    this.wrapupXMLConditions = null;
				
                    return false;
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.initializeVariables, ex, false, "");        
                throw ex;
            }

        }
        
        /// <summary>
        /// Copies c, not this, into a ReportingDataSet row, adding display names from the
        /// EnumManager classes next to each numeric enum value.
        /// </summary>
        internal void InitRowByClass(ReportingDataSet.WrapupRow newRow, WrapupClass c)
        {
            newRow.id = c.id;
            newRow.wrapupType = (int)c.wrapupType;
            newRow.wrapupTypeName = WrapupTypeEnumManager.getName(c.wrapupType);
            newRow.ScheduleDayType = (int)c.ScheduleDayType;
            newRow.ScheduleDayTypeName = ScheduleDayTypeEnumManager.getName(c.ScheduleDayType);
            newRow.ScheduleTimeHour = c.ScheduleTimeHour;
            newRow.ScheduleTimeMinute=c.ScheduleTimeMinute;
            // Neither part is zero padded, so hour 9 and minute 5 become "9:5".
            newRow.ScheduleTime = c.ScheduleTimeHour.ToString()+":"+c.ScheduleTimeMinute.ToString();
            newRow.ScheduleTimeDay = (int)c.ScheduleTimeDay;
            newRow.ScheduleTimeDayName = DayOfWeekEnumManager.getName(c.ScheduleTimeDay);
            newRow.wrapupXMLConditions = c.wrapupXMLConditions;
        }
        /// <summary>
        /// Builds an instance in memory only; nothing is written to the database.
        /// </summary>
        public WrapupClass(int _id, WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType, int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            this.id=_id;
            this.wrapupType=_wrapupType;
            this.ScheduleDayType=_ScheduleDayType;
            this.ScheduleTimeHour=_ScheduleTimeHour;
            this.ScheduleTimeMinute=_ScheduleTimeMinute;
            this.ScheduleTimeDay=_ScheduleTimeDay;
            this.wrapupXMLConditions=_wrapupXMLConditions;
        }
        
        /// <summary>
        /// Reads the reader to its end and returns one WrapupClass per row; an empty reader gives
        /// an empty list, not null.
        /// </summary>
        public List<WrapupClass> getList(SqlDataReader sdr)
        {
            List<WrapupClass> wrapupList = new List<WrapupClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        WrapupClass thisWrapupClass = new WrapupClass();
                        thisWrapupClass.InitializeVariables(sdr, false);
                        wrapupList.Add(thisWrapupClass);
                    }
                }
                return wrapupList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.getList, ex, false, "");        
                 throw ex;
            }
        }

        /// <summary>
        /// Copies all seven fields from WrapupC into this instance.
        /// </summary>
        public void init(WrapupClass WrapupC)
        {
            this.id=WrapupC.id;
            this.wrapupType=WrapupC.wrapupType;
            this.ScheduleDayType=WrapupC.ScheduleDayType;
            this.ScheduleTimeHour=WrapupC.ScheduleTimeHour;
            this.ScheduleTimeMinute=WrapupC.ScheduleTimeMinute;
            this.ScheduleTimeDay=WrapupC.ScheduleTimeDay;
            this.wrapupXMLConditions=WrapupC.wrapupXMLConditions;
        }
        
        /// <summary>
        /// Loads the row with the given id into this instance; returns false and resets the fields
        /// when no row matches.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM Wrapup WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // InitializeVariables must run before the finally block closes the connection,
                // because the reader needs the connection open.
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);
			
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.selectWithUniqueColumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Unlike the other command methods it neither opens nor closes the connection, so the
        /// caller must open it first and close it after reading; GetValidWrapupWithDate wraps its
        /// call this way. The column name is checked case-insensitively against WrapupEnum and an
        /// unknown name throws ArgumentException. With all arguments left empty the query becomes
        /// "SELECT * FROM Wrapup WHERE 1=1", which returns every row; the "1=1" lets the optional
        /// filter start with AND either way.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && (from x in Enum.GetNames(typeof(WrapupEnum)) where x.ToLower()==columnName.ToLower() select x).FirstOrDefault()==null)
                    throw new ArgumentException("columnName");

                string query = "SELECT * FROM Wrapup WHERE 1=1 " + 
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(query, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.selectRelToColumn, ex, false, "");        
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a row and returns the id the server assigned, read back through OUTPUT
        /// INSERTED.id with ExecuteScalar; the enums are stored as their int values.
        /// </summary>
        public int insert(WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType,int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            try
            {
                string query = "INSERT INTO Wrapup (wrapupType,ScheduleDayType,ScheduleTimeHour,ScheduleTimeMinute,ScheduleTimeDay,wrapupXMLConditions) OUTPUT INSERTED.id VALUES (@wrapupType,@ScheduleDayType,@ScheduleTimeHour,@ScheduleTimeMinute,@ScheduleTimeDay,@wrapupXMLConditions)";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@wrapupType", (int)_wrapupType);
                cmd.Parameters.AddWithValue("@ScheduleDayType", (int)_ScheduleDayType);
                cmd.Parameters.AddWithValue("@ScheduleTimeHour", _ScheduleTimeHour);
                cmd.Parameters.AddWithValue("@ScheduleTimeMinute", _ScheduleTimeMinute);
                cmd.Parameters.AddWithValue("@ScheduleTimeDay", (int)_ScheduleTimeDay);
                cmd.Parameters.AddWithValue("@wrapupXMLConditions", (object)_wrapupXMLConditions ?? DBNull.Value);

                openConnection();

                object insertedID = cmd.ExecuteScalar();

                // A DBNull result is mapped to -1.
                int returnedValue = insertedID == DBNull.Value ? -1 : Convert.ToInt32(insertedID);


                return returnedValue;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.ordinaryInsert, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// changed, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, WrapupTypeEnum _wrapupType, ScheduleDayTypeEnum _ScheduleDayType, int _ScheduleTimeHour, int _ScheduleTimeMinute, DayOfWeekEnum _ScheduleTimeDay, string _wrapupXMLConditions)
        {
            try
            {
                string query = "UPDATE Wrapup SET wrapupType=@wrapupType,ScheduleDayType=@ScheduleDayType,ScheduleTimeHour=@ScheduleTimeHour,ScheduleTimeMinute=@ScheduleTimeMinute,ScheduleTimeDay=@ScheduleTimeDay,wrapupXMLConditions=@wrapupXMLConditions WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@wrapupType", (int)_wrapupType);
                cmd.Parameters.AddWithValue("@ScheduleDayType", (int)_ScheduleDayType);
                cmd.Parameters.AddWithValue("@ScheduleTimeHour", _ScheduleTimeHour);
                cmd.Parameters.AddWithValue("@ScheduleTimeMinute", _ScheduleTimeMinute);
                cmd.Parameters.AddWithValue("@ScheduleTimeDay", (int)_ScheduleTimeDay);
                cmd.Parameters.AddWithValue("@wrapupXMLConditions", (object)_wrapupXMLConditions ?? DBNull.Value);

                openConnection();

                int i = cmd.ExecuteNonQuery();

                return i;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.updateWithUniqueColumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, named at run time, on the row with the given id and also stamps
        /// modifyDate with the server's current time. A name that matches no WrapupEnum member,
        /// compared case-insensitively, returns -1 before any SQL runs, so -1 means "unknown
        /// column" while 0 means "no such row".
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if ((from x in Enum.GetNames(typeof(WrapupEnum)) where x.ToLower()==columnName.ToLower() select x).FirstOrDefault()==null)
                  return -1;
  
                string query = "UPDATE Wrapup SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value passed here is converted to DBNull.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());
                
                openConnection();

                int i = cmd.ExecuteNonQuery();
                return i;
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.updateColumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Like updateColumn, but it selects rows by another column's value rather than by id, so
        /// it can change many rows at once. Both names are checked against WrapupEnum, and either
        /// one failing returns -1. A null setValue or whereValue is sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if ((from x in Enum.GetNames(typeof(WrapupEnum)) where x.ToLower()==setColumnName.ToLower() select x).FirstOrDefault()==null)
                    return -1;
  
                if ((from x in Enum.GetNames(typeof(WrapupEnum)) where x.ToLower()==whereColumnName.ToLower() select x).FirstOrDefault()==null)
                        return -1;
  
                string query = "UPDATE Wrapup SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());
                
                openConnection();

                int i = cmd.ExecuteNonQuery();
                return i;
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.updateColumnRelateToColumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was removed, false when no row had that id.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM Wrapup WHERE id=@id";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return (cmd.ExecuteNonQuery() > 0);
			
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.deleteWithUniqueCloumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose named column equals value. An unknown column name returns false
        /// without running SQL, so false can mean either "bad column" or "nothing matched".
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if ((from x in Enum.GetNames(typeof(WrapupEnum)) where x.ToLower()==columnName.ToLower() select x).FirstOrDefault()==null)
                    return false;

                string query = "DELETE FROM Wrapup WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(query, con);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return (cmd.ExecuteNonQuery() > 0);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.deleteRelToColumn, ex, false, "");        
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the stored reports that are due at the given moment. A report is skipped while
        /// any of its log entries still has the Added status. If it has Prepared entries, the
        /// newest one by ENTRY_DATE must be old enough: at least 24 hours for Daily, 7 days for
        /// Weekly, and in an earlier Persian month for EndOfMonth. The report must also be on its scheduled day, with the
        /// clock at or past its hour and minute.
        /// </summary>
        public List<WrapupClass> GetValidWrapupWithDate(DateTime _datetime)
        {
            // Data flow: all Wrapup rows are loaded once, then each is filtered by its log entries
            // and schedule. Only rows passing both stages are returned.
            try
            {
                 
                List<WrapupClass> wrapupList = new List<WrapupClass>();

                try
                {
                    openConnection();
                    // selectRelToColumn with no arguments returns every row, and getList must
                    // finish reading before the finally block closes the connection.
                    wrapupList = getList(selectRelToColumn());
                }
                finally
                {
                    closeConnection();
                }

                List<WrapupClass> returnedValue = new List<WrapupClass>();

                DateTime currDateTime = _datetime;
                foreach (WrapupClass item in wrapupList)
                {
                    // One WrapupLogClass serves both log queries for this item, each opened and
                    // closed around its own call.
                    WrapupLogClass wlc=new WrapupLogClass();
                    List<WrapupLogClass> wrapupLogList=new List<WrapupLogClass>();

                    try
	                {
		                wlc.openConnection();
                        wrapupLogList = wlc.getList(wlc.selectByWrapupIDStatus(item.ID, WrapupLogStatusEnum.Added));
	                }
	                finally
	                {
    		                wlc.closeConnection();
	                }
                    
                    // An Added entry means a run is still pending, so the item is left out
                    // whatever its schedule says.
                    if (wrapupLogList.Count>0)
                        continue;

                    try
                    {
                        wlc.openConnection();
                        wrapupLogList = wlc.getList(wlc.selectByWrapupIDStatus(item.ID, WrapupLogStatusEnum.Prepared));
                    }
                    finally
                    {
                            wlc.closeConnection();
                    }
   
                    if (wrapupLogList.Count>0)
                    { 
                       // Sorting by ENTRY_DATE and taking the last element gives the newest
                       // Prepared entry.
                       WrapupLogClass lastWrapupLog= wrapupLogList.OrderBy(x=>x.ENTRY_DATE).Last();
                       TimeSpan ts=currDateTime.Subtract(lastWrapupLog.ENTRY_DATE);

                       switch (item.SCHEDULE_DAY_TYPE)
                       {
                           case ScheduleDayTypeEnum.Daily:
                               // Example: last Prepared at 08:00 yesterday and _datetime at 07:30
                               // today gives ts.TotalHours 23.5, so the item is skipped; at 08:00
                               // or later it moves on to the schedule check.
                               if (ts.TotalHours<24)
                                   continue;
                               break;
                           case ScheduleDayTypeEnum.Weekly:
                               // Uses TotalDays, so 6 days and 23 hours still counts as too soon.
                               if (ts.TotalDays < 7)
                                   continue;
                               break;
                           case ScheduleDayTypeEnum.EndOfMonth:
                               // Persian months have 29 to 31 days, so the last run must lie in
                               // an earlier Persian month rather than a fixed number of days back.
                               PersianCalendar pcLast=new PersianCalendar();
                               if (pcLast.GetYear(lastWrapupLog.ENTRY_DATE)==pcLast.GetYear(currDateTime) && pcLast.GetMonth(lastWrapupLog.ENTRY_DATE)==pcLast.GetMonth(currDateTime))
                                   continue;
                               break;
                           default:
                               break;
                       }
                    }

                    // Second stage: the item must be on its scheduled day and at or past its time.
                    // Schedule types other than these three match no case, so such items are never
                    // returned.
                    switch (item.SCHEDULE_DAY_TYPE)
                    {
                        case ScheduleDayTypeEnum.Daily:
                            // Only the time of day is compared: with ScheduleTime 18:30, a
                            // _datetime of 18:29:59 is rejected and 18:30:00 is accepted.
                            if (currDateTime.TimeOfDay >= item.ScheduleTime.TimeOfDay)
                                       returnedValue.Add(item);
                        break;
                        case ScheduleDayTypeEnum.Weekly:
                            // The cast maps DayOfWeekEnum to System.DayOfWeek by numeric value, so
                            // the two enums' values must line up, with Sunday as 0 in
                            // System.DayOfWeek.
                            if (currDateTime.DayOfWeek == (DayOfWeek)item.SCHEDULE_TIME_DAY)
                                    if (currDateTime.TimeOfDay >= item.ScheduleTime.TimeOfDay)
                                         returnedValue.Add(item);
                        break;
                        case ScheduleDayTypeEnum.EndOfMonth:
                           PersianCalendar pc=new PersianCalendar();
                           // Months in the Persian calendar have 29 to 31 days, so the last day is
                           // read from the calendar for the current Persian year and month and not
                           // taken as a fixed number.
                           int daysInMonth = pc.GetDaysInMonth(pc.GetYear(currDateTime), pc.GetMonth(currDateTime));
                           if (pc.GetDayOfMonth(currDateTime)==daysInMonth)
                               if (currDateTime.TimeOfDay >= item.ScheduleTime.TimeOfDay)
                                        returnedValue.Add(item);
                        break;
                    }
                }
               
               return returnedValue;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.WrapupClass, subErrors.ValidWrapupWithDate, ex, false, "");        
                throw ex;
            }
         }
       
        /// <summary>
        /// Builds the report object for this row's type, passing ID along. The three known types
        /// all give an AllAccountWrapup with a different AllAccountReportTypeEnum; None or any
        /// other value returns null, so callers must check for null.
        /// </summary>
        public IWrapup GetRelatedIWrapup()
        {
            IWrapup returnedValue = null;
            switch (WRAPUP_TYPE)
            {
                case WrapupTypeEnum.AllAccount_Person:
                    returnedValue = new AllAccountWrapup(AllAccountReportTypeEnum.PersonAccount, ID);
                    break;
                case WrapupTypeEnum.AllAccount_Cash_Bank:
                    returnedValue = new AllAccountWrapup(AllAccountReportTypeEnum.BankCash, ID);
                    break;
                case WrapupTypeEnum.BuySellWrapupReport:
                    returnedValue = new AllAccountWrapup(AllAccountReportTypeEnum.ForooshKharid, ID);
                    break;
                default:
                    break;
            }

            return returnedValue;
        }

        public string GetFileName()
        {
        
            // Example: for AllAccount_Person the name is "Report_AllAccount_Person_" followed by
            // the server's current time as formatted by tools.miladiToShamsiString_extended, with
            // all spaces removed.
            return "Report_" + WRAPUP_TYPE.ToString() + "_" + tools.miladiToShamsiString_extended(dataBaseUtils.get_server_current_dateTime(), true, true, false, false, true).Replace(" ", "");
        }

        /// <summary>
        /// Other code in this file reads the public properties rather than the fields;
        /// GetRelatedIWrapup passes ID on to the report it builds.
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public WrapupTypeEnum WRAPUP_TYPE
        {
            get { return this.wrapupType; }
            set { this.wrapupType = value; }
        }

        public ScheduleDayTypeEnum SCHEDULE_DAY_TYPE
        {
            get { return this.ScheduleDayType; }
            set { this.ScheduleDayType = value; }
        }

        public int SCHEDULE_TIME_HOUR
        {
            get { return this.ScheduleTimeHour; }
            set { this.ScheduleTimeHour = value; }
        }

        public int SCHEDULE_TIME_MINUTE
        {
            get { return this.ScheduleTimeMinute; }
            set { this.ScheduleTimeMinute = value; }
        }

        public DayOfWeekEnum SCHEDULE_TIME_DAY
        {
            get { return this.ScheduleTimeDay; }
            set { this.ScheduleTimeDay = value; }
        }

        public string WRAPUP_XML_CONDITIONS
        {
            get { return this.wrapupXMLConditions; }
            set { this.wrapupXMLConditions = value; }
        }

        /// <summary>
        /// The date part of this value is always 1 January of year 1, because new DateTime() is its
        /// default; GetValidWrapupWithDate reads only its TimeOfDay.
        /// </summary>
        public DateTime ScheduleTime
        {
            get { DateTime today = new DateTime( );
                  DateTime returnedValue = new DateTime(today.Year, today.Month, today.Day, ScheduleTimeHour, ScheduleTimeMinute, 0);
                  return returnedValue; 
                }
        }

        /// <summary>
        /// Start of the period the report covers, based on the server's current time at each read,
        /// so two reads can differ. Daily gives today at zero time. Weekly goes back 6 days, so
        /// together with today it spans seven calendar days: on a Wednesday it starts at the
        /// previous Thursday's zero time. EndOfMonth uses tools.getStartOfMonth, and any other type
        /// returns the current moment unchanged.
        /// </summary>
        public DateTime FromDate
        {
            get {
                DateTime today = dataBaseUtils.get_server_current_dateTime();
                switch (ScheduleDayType)
                {
                    case ScheduleDayTypeEnum.Daily:
                        return tools.getZeroTime(today).Value;
                    case ScheduleDayTypeEnum.EndOfMonth:
                        return tools.getStartOfMonth(today);
                    case ScheduleDayTypeEnum.Weekly:
                        return tools.getZeroTime(today.AddDays(-6)).Value;
                    default:
                        return today;
                }
            }
        }

        /// <summary>
        /// End of the same period: the end of today for both Daily and Weekly, tools.getEndOfMonth
        /// for EndOfMonth, and the current moment otherwise. It reads the server time again, apart
        /// from the read in FromDate.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                DateTime today = dataBaseUtils.get_server_current_dateTime();
                switch (ScheduleDayType)
                {
                    case ScheduleDayTypeEnum.Daily:
                        return tools.get24Time(today).Value;
                    case ScheduleDayTypeEnum.EndOfMonth:
                        return  tools.getEndOfMonth(today);
                    case ScheduleDayTypeEnum.Weekly:
                        return tools.get24Time(today).Value;
                    default:
                        return today;
                }
            }
        }


        /// <summary>
        /// Joins the type name and schedule name with " - "; an unlisted value contributes an empty
        /// string, leaving a bare separator at that end.
        /// </summary>
        public string WrapupCaption
        {
            get { string returnedValue = string.Join(" - ",new string[]{WrapupTypeEnumManager.getName(this.WRAPUP_TYPE),ScheduleDayTypeEnumManager.getName(this.SCHEDULE_DAY_TYPE)});
                  return returnedValue;
            }
        }
    }


    /// <summary>
    /// Pairs each WrapupTypeEnum value with its display name; the static getName is the lookup used
    /// by WrapupClass.
    /// </summary>
    public class WrapupTypeEnumManager
    {

        /// <summary>
        /// Stays -1 and the index stays None when the parameterless constructor is used.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        WrapupTypeEnum index = WrapupTypeEnum.None;

        public WrapupTypeEnumManager()
        { }
        /// <summary>
        /// Keeps NUMERIC_INDEX equal to (int)INDEX; the public setters can later change the two
        /// separately.
        /// </summary>
        public WrapupTypeEnumManager(WrapupTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public WrapupTypeEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }


        /// <summary>
        /// Builds a new list on every call, with one entry each for None and the three report
        /// types.
        /// </summary>
        public static List<WrapupTypeEnumManager> getList()
        {
            List<WrapupTypeEnumManager> thisList = new List<WrapupTypeEnumManager>();
            thisList.Add(new WrapupTypeEnumManager(WrapupTypeEnum.None, "[نامعین]"));
            thisList.Add(new WrapupTypeEnumManager(WrapupTypeEnum.AllAccount_Person, "گزارش صورت‌حساب کلی افراد"));
            thisList.Add(new WrapupTypeEnumManager(WrapupTypeEnum.AllAccount_Cash_Bank, "گزارش صندوق‌ها و بانک‌ها"));
            thisList.Add(new WrapupTypeEnumManager(WrapupTypeEnum.BuySellWrapupReport, "گزارش خرید و فروش"));
            


            return thisList;
        }

        /// <summary>
        /// Linear search that returns the first matching NAME, or an empty string when the value is
        /// not in the list.
        /// </summary>
        public string getName(WrapupTypeEnum index, List<WrapupTypeEnumManager> list)
        {
            foreach (WrapupTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";
        }

        /// <summary>
        /// The throwaway instance exists only to reach the instance overload with a freshly built
        /// list.
        /// </summary>
        public static string getName(WrapupTypeEnum index)
        {
            WrapupTypeEnumManager x = new WrapupTypeEnumManager();
            return x.getName(index, getList());
        }
    }

    /// <summary>
    /// Same lookup pattern as WrapupTypeEnumManager, for ScheduleDayTypeEnum values.
    /// </summary>
    public class ScheduleDayTypeEnumManager
    {

        int numericIndex = -1;
        string name = "";
        ScheduleDayTypeEnum index = ScheduleDayTypeEnum.None;

        public ScheduleDayTypeEnumManager()
        { }
        public ScheduleDayTypeEnumManager(ScheduleDayTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public ScheduleDayTypeEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }


        /// <summary>
        /// Lists Daily, Weekly and EndOfMonth only; None has no entry, so
        /// getName(ScheduleDayTypeEnum.None) returns an empty string.
        /// </summary>
        public static List<ScheduleDayTypeEnumManager> getList()
        {
            List<ScheduleDayTypeEnumManager> thisList = new List<ScheduleDayTypeEnumManager>();
            thisList.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.Daily, "روزانه"));
            thisList.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.Weekly, "هفتگی"));
            thisList.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.EndOfMonth, "آخر هر ماه"));

            return thisList;
        }

        /// <summary>
        /// Returns the NAME of the first entry whose INDEX matches, or an empty string when none
        /// does.
        /// </summary>
        public string getName(ScheduleDayTypeEnum index, List<ScheduleDayTypeEnumManager> list)
        {
            foreach (ScheduleDayTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";
        }

        /// <summary>
        /// Creates a new list on each call, so each lookup costs one list build and one scan.
        /// </summary>
        public static string getName(ScheduleDayTypeEnum index)
        {
            ScheduleDayTypeEnumManager x = new ScheduleDayTypeEnumManager();
            return x.getName(index, getList());
        }
    }

}
