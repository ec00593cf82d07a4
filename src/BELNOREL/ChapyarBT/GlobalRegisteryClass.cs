/*
 * Maps rows of the GlobalRegistery table, looked up by registeryName, and offers reads, inserts,
 * updates and deletes through the connection inherited from mainDataBase. Most instance methods
 * build a parameterised SqlCommand on con, open the connection and close it in finally. The
 * methods that return a SqlDataReader don't close it, because the caller still reads from it. The
 * static GetInt, GetDecimal, GetBoolean and GetString helpers call select on a new instance and
 * convert REGISTERY_VALUE, giving null or a fallback when no row matches, and SetValue upserts a
 * value. Errors are logged through ErrorHandler and thrown again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.Tools;
using System.Linq;

namespace BELNOREL.ChapyarBT
{
    public class GlobalRegisteryClass : mainDataBase
    {
        /// <summary>
        /// Column values of one row; InitializeVariables fills them from a reader and the
        /// properties at the end expose them.
        /// </summary>
        string title;
        string registeryName;
        string registeryValue;
        byte[] registeryFile;
        DateTime entryDate;
        DateTime modifyDate;
        string jsonSettings;
        string descriptions;
        int groupId;

        public GlobalRegisteryClass() : base() { }

        /// <summary>
        /// With isSingle true the method moves the reader to the first row itself. getList passes
        /// false because its own loop has already called Read. When there are no rows it returns
        /// false and clears only name, value, file and both dates, so title, descriptions, json
        /// settings and group id keep their earlier values.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    registeryName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, GlobalRegisteryEnum.registeryName.ToString());
                    registeryValue = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, GlobalRegisteryEnum.registeryValue.ToString());

                    registeryFile = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, GlobalRegisteryEnum.registeryFile.ToString());

                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, GlobalRegisteryEnum.entryDate.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, GlobalRegisteryEnum.modifyDate.ToString());
                    JsonSettings = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, GlobalRegisteryEnum.jsonSettings.ToString());
                    Title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, GlobalRegisteryEnum.title.ToString());
                    Descriptions = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, GlobalRegisteryEnum.descriptions.ToString());
                    GroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, GlobalRegisteryEnum.groupId.ToString());


                    return true;
                }
                else
                {
                    registeryName = null;
                    registeryValue = null;
                    registeryFile = null;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }


        /// <summary>
        /// Sets only the five core columns; Title, GroupID, Descriptions and JsonSettings keep
        /// their default values.
        /// </summary>
        public GlobalRegisteryClass(string _registeryName, string _registeryValue, byte[] _registeryFile, DateTime _entryDate, DateTime _modifyDate) : base()
        {
            this.registeryName = _registeryName;
            this.registeryValue = _registeryValue;
            this.registeryFile = _registeryFile;
            this.entryDate = _entryDate;
            this.modifyDate = _modifyDate;
        }

        /// <summary>
        /// Builds one object per remaining row and returns an empty list when the reader has no
        /// rows. It doesn't close the reader.
        /// </summary>
        public List<GlobalRegisteryClass> getList(SqlDataReader sdr)
        {
            List<GlobalRegisteryClass> toReturn = new List<GlobalRegisteryClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        GlobalRegisteryClass pr = new GlobalRegisteryClass();
                        pr.InitializeVariables(sdr, false);
                        toReturn.Add(pr);
                    }
                }
                return toReturn;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the five core columns from the other instance; Title, GroupID, Descriptions
        /// and JsonSettings are not copied.
        /// </summary>
        public void init(GlobalRegisteryClass GlobalRegisteryC)
        {
            this.registeryName = GlobalRegisteryC.registeryName;
            this.registeryValue = GlobalRegisteryC.registeryValue;
            this.registeryFile = GlobalRegisteryC.registeryFile;
            this.entryDate = GlobalRegisteryC.entryDate;
            this.modifyDate = GlobalRegisteryC.modifyDate;
        }

        /// <summary>
        /// Loads the row with this name into the instance and reports whether one was found. If
        /// several rows share the name, only the first one read is used. The data is read before
        /// finally closes the connection.
        /// </summary>
        public bool select(string _registeryName)
        {
            try
            {
                string QueryString = "SELECT * FROM GlobalRegistery WHERE registeryName=@registeryName";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@registeryName", _registeryName);

                openConnection();
                SqlDataReader SDR = CMD.ExecuteReader();
                return InitializeVariables(SDR);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.select, ex); throw ex; }
            finally { closeConnection(); }
        }


        /// <summary>
        /// Each part is optional, and with all defaults every row is returned. The column names are
        /// joined into the SQL text exactly as passed, and only the filter value goes in as a
        /// parameter. The returned reader is left for the caller to read and close.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string QueryString = @"SELECT * FROM GlobalRegistery WHERE 1=1 " + (columnName != "" ? (" AND " + columnName + "=@cn ") : "")
                    + (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "")
                    + (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");
                SqlCommand CMD = new SqlCommand(QueryString, con);
                if (columnName != "") CMD.Parameters.AddWithValue("@cn", value);

                return CMD.ExecuteReader();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.selectRelToColumn, ex); throw ex; }
        }
        
        /// <summary>
        /// Returns every row with this group id. The connection is opened here and left open for
        /// the returned reader.
        /// </summary>
        public SqlDataReader selectByGroupID(int groupId)
        {
            try
            {
                string QueryString = $"SELECT * FROM GlobalRegistery WHERE groupId = {groupId}";
                openConnection();
                SqlCommand CMD = new SqlCommand(QueryString, con);
                return CMD.ExecuteReader();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.selectRelToColumn, ex); throw ex; }
        }





        /// <summary>
        /// Matches substrings of title: "Print" matches a title such as "Print options". A null
        /// groupName is sent as "", which gives '%%' and matches every row whose title isn't NULL.
        /// Only groupId comes back, one row per matching registry row, so the same id can appear
        /// more than once.
        /// </summary>
        public SqlDataReader selectGroupIDs(string groupName)
        {
            try
            {
                string QueryString = "SELECT groupId FROM GlobalRegistery WHERE title like N'%' + @groupName + N'%'";
                openConnection();
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@groupName", (object)groupName ?? "");
                return CMD.ExecuteReader();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.selectRelToColumn, ex); throw ex; }
        }

        public string insert(string _registeryName, string _registeryValue, byte[] _registeryFile = null, refTypeEnum refType = refTypeEnum.none)
        {
            try
            {
                // The file column and its parameter are included only when a file is given. The
                // OUTPUT clause puts the inserted name into @output_t, and the SELECT after it is
                // the batch's first result set, so ExecuteScalar returns the name just stored.
                string QueryString = "BEGIN TRANSACTION; " +
                    "DECLARE @output_t TABLE (id nvarchar(max)); " +
                "INSERT INTO GlobalRegistery (registeryName,registeryValue" + (_registeryFile != null ? ",registeryFile" : "") +
                ",entryDate,modifyDate, refType) OUTPUT INSERTED.registeryName INTO @output_t VALUES (@registeryName,@registeryValue," +
                (_registeryFile != null ? "@registeryFile," : "") + "@entryDate,@modifyDate, @refType); " +
                "SELECT * FROM @output_t; " +
                "COMMIT;";
                SqlCommand CMD = new SqlCommand(QueryString, con);

                CMD.Parameters.AddWithValue("@registeryName", _registeryName);
                CMD.Parameters.AddWithValue("@registeryValue", _registeryValue);
                if (_registeryFile != null)
                    CMD.Parameters.AddWithValue("@registeryFile", _registeryFile);
                // Both dates come from the server's current time, so a new row starts with
                // entryDate and modifyDate about equal.
                CMD.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                CMD.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                // refTypeEnum.none is stored as SQL NULL, not as its numeric value.
                CMD.Parameters.AddWithValue("@refType", refType == refTypeEnum.none ? (object)DBNull.Value : (int)refType);

                openConnection();
                object scalar = CMD.ExecuteScalar();
                // A DBNull scalar becomes "" instead of the text form of DBNull.
                return scalar == DBNull.Value ? "" : Convert.ToString(scalar);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.insert, ex); throw ex; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Overwrites value and file on every row with this name and returns how many rows changed,
        /// 0 when no row matches.
        /// </summary>
        public int update(string _registeryName, string _registeryValue, byte[] _registeryFile)
        {
            try
            {
                string QueryString = "UPDATE GlobalRegistery SET registeryValue=@registeryValue,registeryFile=@registeryFile WHERE registeryName=@registeryName";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@registeryName", _registeryName);
                CMD.Parameters.AddWithValue("@registeryValue", _registeryValue);
                CMD.Parameters.AddWithValue("@registeryFile", _registeryFile);
                CMD.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return CMD.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.update, ex); throw ex; }
            finally { closeConnection(); }
        }
        /// <summary>
        /// columnName is accepted only if it matches a GlobalRegisteryEnum name, ignoring case.
        /// Otherwise -1 comes back and the database isn't touched. A null columnName throws at
        /// ToLower, and that error is logged and thrown again. modifyDate is set to server time. A
        /// result of 0 means no row has the name, and SetValue depends on that.
        /// </summary>
        public int updateColumn(string _registeryName, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(GlobalRegisteryEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string QueryString = "UPDATE GlobalRegistery SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE registeryName=@registeryName";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@registeryName", _registeryName);
                CMD.Parameters.AddWithValue("@cn", value);
                CMD.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return CMD.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.updateColumn, ex); throw ex; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Both column names get the same enum check, and -1 comes back if either fails. Null
        /// values are sent as DBNull. Under SQL Server's default ANSI_NULLS setting, "column =
        /// NULL" matches nothing, so a null whereValue updates no rows.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(GlobalRegisteryEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(GlobalRegisteryEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string QueryString = "UPDATE GlobalRegistery SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                CMD.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                CMD.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                return CMD.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.updateColumnRelateToColumn, ex); throw ex; }
            finally { closeConnection(); }
        }

        public int UpdateSettingValues(Dictionary<string, string> keyValues)
        {
            try
            {
                var cmd = new SqlCommand("", con);
                var statements = new List<string>();
                int index = 0;
                foreach (var x in keyValues)
                {
                    statements.Add("update GlobalRegistery set registeryValue = @v" + index + " where registeryName = @k" + index);
                    cmd.Parameters.AddWithValue("@v" + index, x.Value ?? "");
                    cmd.Parameters.AddWithValue("@k" + index, x.Key);
                    index++;
                }
                cmd.CommandText = string.Join(";", statements.ToArray());

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.update, ex); throw ex; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// True when at least one row with this name was removed.
        /// </summary>
        public bool delete(string _registeryName)
        {
            try
            {
                string QueryString = "DELETE FROM GlobalRegistery WHERE registeryName=@registeryName";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@registeryName", _registeryName);

                openConnection();
                return (CMD.ExecuteNonQuery() > 0);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.delete, ex); throw ex; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Removes every row whose given column equals value and reports whether any was removed.
        /// columnName goes into the statement text exactly as passed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string QueryString = "DELETE FROM GlobalRegistery WHERE " + columnName + "=@cn";
                SqlCommand CMD = new SqlCommand(QueryString, con);
                CMD.Parameters.AddWithValue("@cn", value);

                openConnection();
                return (CMD.ExecuteNonQuery() > 0);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.deleteRelToColumn, ex); throw ex; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Returns null when no row has this name. A stored value that isn't integer text makes
        /// Convert.ToInt32 throw, and that error is logged and thrown again.
        /// </summary>
        public static int? GetInt(string _registeryName)
        {
            try
            {
                using (GlobalRegisteryClass gr = new GlobalRegisteryClass())
                {
                    if (gr.select(_registeryName))
                        return Convert.ToInt32(gr.REGISTERY_VALUE);
                    return null;
                }
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.GetInt, ex); throw ex; }
        }
        /// <summary>
        /// Same steps as GetInt but for decimals. Convert.ToDecimal reads the text with the current
        /// culture's number format.
        /// </summary>
        public static decimal? GetDecimal(string _registeryName)
        {
            try
            {
                using (GlobalRegisteryClass gr = new GlobalRegisteryClass())
                {
                    if (gr.select(_registeryName))
                        return Convert.ToDecimal(gr.REGISTERY_VALUE);
                    return null;
                }
            }
            catch (Exception ex) { ErrorHandler.writeError(ex); throw ex; }
        }

        /// <summary>
        /// With nullIfMinusOne, a stored -1 is reported as null, so it can stand for "not set":
        /// stored "-1" gives null and stored "5" gives 5. A missing row gives null either way.
        /// </summary>
        public static int? GetInt(RegistryVariables _registeryName, bool nullIfMinusOne = false)
        {
            var value = GetInt(_registeryName.ToString());
            if (nullIfMinusOne)
                return value == -1 ? null : value;
            else return value;
        }

        /// <summary>
        /// "1" and "0" are checked first because Convert.ToBoolean only accepts true/false text,
        /// ignoring case. Other text, such as "yes", throws, and that error is logged and thrown
        /// again. Returns null when no row matches.
        /// </summary>
        public static bool? GetBoolean(string _registeryName)
        {
            try
            {
                GlobalRegisteryClass gr = new GlobalRegisteryClass();
                if (gr.select(_registeryName))
                {
                    if(gr.REGISTERY_VALUE == "1")
                        return true;
                    else if (gr.REGISTERY_VALUE == "0")
                        return false;
                    return Convert.ToBoolean(gr.REGISTERY_VALUE);
                }
                return null;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.GetBoolean, ex); throw ex; }
        }

        public static bool? GetBoolean(RegistryVariables _registeryName)
        {
            return GetBoolean(_registeryName.ToString());
        }
        /// <summary>
        /// nullValue is returned only when no row has the name; for a matching row its stored value
        /// is returned, even if that is empty.
        /// </summary>
        public static string GetString(string _registeryName, string nullValue = "")
        {
            try
            {
                GlobalRegisteryClass gr = new GlobalRegisteryClass();
                if (gr.select(_registeryName))
                    return gr.REGISTERY_VALUE.ToString();
                return nullValue;
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.GetInt, ex); throw ex; }
        }
        public static string GetString(RegistryVariables _registeryName)
        {
            return GetString(_registeryName.ToString(), string.Empty);
        }

        /// <summary>
        /// Upsert done as update then insert; the two steps are separate calls and not one
        /// transaction. An existing row keeps its other columns and only its value and modify
        /// date change; refType is applied only when a new row is inserted. A null _value throws
        /// before either step.
        /// </summary>
        public static void SetValue(string _registeryName, object _value, refTypeEnum refType = refTypeEnum.none)
        {
            try
            {
                GlobalRegisteryClass gr = new GlobalRegisteryClass();
                // _value.ToString() turns every value into text: true is stored as "True", which
                // GetBoolean reads back through Convert.ToBoolean. A result of 0 means no row had
                // the name, so a row is inserted.
                if (gr.updateColumn(_registeryName, GlobalRegisteryEnum.registeryValue.ToString(), _value.ToString()) == 0)
                    gr.insert(_registeryName, _value.ToString(), null, refType);
            }
            catch (Exception ex) { ErrorHandler.writeError(classEnum.GlobalRegisteryClass, subErrors.GetInt, ex); throw ex; }
        }

        public static void SetValue(RegistryVariables _registeryName, object _value, refTypeEnum refType = refTypeEnum.none)
        {
            SetValue(_registeryName.ToString(), _value, refType);
        }



        #region Properties
        public string Title { get => title; set => title = value; }
        public int GroupID { get => groupId; set => groupId = value; }
        public string Descriptions { get => descriptions; set => descriptions = value; }
        public string REGISTERY_NAME { get => registeryName; set => registeryName = value; }
        public string REGISTERY_VALUE { get => registeryValue; set => registeryValue = value; }
        public byte[] REGISTERY_FILE { get => registeryFile; set => registeryFile = value; }
        public DateTime ENTRY_DATE { get => entryDate; set => entryDate = value; }
        public DateTime MODIFY_DATE { get => modifyDate; set => modifyDate = value; }
        public string JsonSettings { get => jsonSettings; set => jsonSettings = value; }

        static GlobalRegisteryClass instance;
        /// <summary>
        /// Created on first access and reused after that, so every caller of Instance shares its
        /// fields and its connection.
        /// </summary>
        public static GlobalRegisteryClass Instance
        {
            get
            {
                if (instance == null) instance = new GlobalRegisteryClass();
                return instance;
            }
        }

        #endregion
    }
}
