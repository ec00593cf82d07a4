/*
 * Reads and writes rows of the sarfasl table, a code tree in which automatic creation joins a col,
 * moein and tafzili part into sarfaslCode, and each instance holds one row in its fields.
 * Single-row lookups run a query and load the first row into the instance through
 * InitializeVariables. List methods open the connection, turn a reader into new instances via
 * getList and then close it, while the methods that return a reader leave opening and closing the
 * connection to the caller. Writes are parameterised, can wrap themselves in statements that
 * switch a sync trigger off and on, and raise the static SarfaslDataChanged event when they change
 * data. Automatic creation first derives the next code from the last sibling, then takes a lock,
 * finds a free code and inserts, all inside one transaction.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// An instance is one sarfasl row plus its loaded group row; the change event is static, so it
    /// is shared by every instance.
    /// </summary>
    [Serializable]
    public class sarfaslClass : mainDataBase, IEquatable<sarfaslClass>
    {
        #region constructor
        /// <summary>
        /// The parameterless constructor marks the instance as not yet loaded by setting id to -1,
        /// the value Equals and GetHashCode treat as unset.
        /// </summary>
        public sarfaslClass()
        {
            id = -1;
        }
        /// <summary>
        /// Points the inherited connection at the given connection string; nothing is opened here.
        /// </summary>
        public sarfaslClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        #endregion

        #region Cache invalidation event
        /// <summary>
        /// Raised after a write to the sarfasl table changed data, so listeners holding
        /// sarfasl lists can refresh them.
        /// </summary>
        public static event Action SarfaslDataChanged;
        /// <summary>
        /// Copies the delegate to a local before the null check so a listener removing itself
        /// between the check and the call cannot leave a null to invoke; listeners run
        /// synchronously on the thread that made the write.
        /// </summary>
        private static void NotifySarfaslDataChanged()
        {
            var handler = SarfaslDataChanged;
            if (handler != null) handler();
        }
        #endregion

        #region Parameters

        /// <summary>
        /// Group row for groupCode, filled by InitializeVariables when initDetails is true;
        /// GROUP_NAME reads from it, and Clone gives each copy its own.
        /// </summary>
        private groupSarfaslClass gsc = new groupSarfaslClass();

        /// <summary>
        /// -1 means not yet loaded or saved; Equals and GetHashCode switch on this value.
        /// </summary>
        private int id;

        /// <summary>
        /// GetLastCode pads a col part to three digits and moein and tafzili parts to four, so a
        /// col-level row has empty moein and tafzili, and a moein row has an empty tafzili.
        /// </summary>
        private string colCode;
        private string moeinCode;
        private string tafziliCode;
        /// <summary>
        /// Automatic creation sets this to col + moein + tafzili, e.g. "001" + "0002" + "0003" =
        /// "00100020003".
        /// </summary>
        private string sarfaslCode;
        private string name;
        private int groupCode;
        /// <summary>
        /// MAHIAT_NAME names the values 0, 1 and 2; any other value falls to its fallback label.
        /// </summary>
        private int mahiat;

        /// <summary>
        /// delete and deleteBySarfaslCodeStartWith only flag rows where this is true.
        /// </summary>
        private bool canDelete;
        private int markaz_hazineCode;
        /// <summary>
        /// Soft-delete flag; the delete methods set it instead of removing rows.
        /// </summary>
        private bool deleted;
        #endregion

        #region Procedures

        /// <summary>
        /// Loads one row's columns into the fields and returns true, or returns false and leaves
        /// every field unchanged when the reader has no rows. With isSingle it reads the first row
        /// itself; with false the caller must already have positioned the reader, as getList does.
        /// useIdenticalName prefixes each column name with "sarfasl", e.g. reading "sarfaslid"
        /// instead of "id", for result sets that use those prefixed names. Missing id, groupCode
        /// and mahiat values fall back to -1.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool useIdenticalName = false, bool initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Column names come from sarfaslEnum member names, so renaming an enum member
                    // changes which column is read.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.id.ToString(), -1);
                    colCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.colCode.ToString());
                    moeinCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.moeinCode.ToString());
                    tafziliCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.tafziliCode.ToString());
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.sarfaslCode.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.name.ToString());
                    groupCode = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.groupCode.ToString(), -1);
                    mahiat = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.mahiat.ToString(), -1);
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.canDelete.ToString());
                    markaz_hazineCode = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.markaz_hazineCode.ToString());
                    deleted = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, (useIdenticalName ? "sarfasl" : "") + sarfaslEnum.deleted.ToString());


                    // Loads the matching group through gsc on this instance's connection object so
                    // GROUP_NAME is filled; every row built by getList does this too, because
                    // getList leaves initDetails at true.
                    if (initDetails)
                    {
                        gsc.con = this.con;
                        gsc.select(groupCode, true);
                    }
                    return true;
                }
                else
                    return false;
            }
            catch { throw; }
        }

        /// <summary>
        /// Reads every remaining row into new instances that share this connection object; an empty
        /// reader gives an empty list. The connection must be open while the rows are read.
        /// </summary>
        public List<sarfaslClass> getList(SqlDataReader sdr)
        {
            List<sarfaslClass> lc = new List<sarfaslClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        sarfaslClass temp = new sarfaslClass();
                        temp.con = con;
                        // false because the while loop has already advanced the reader, so
                        // InitializeVariables must not call Read again.
                        temp.InitializeVariables(sdr, false, false);
                        lc.Add(temp);
                    }
                }
                return lc;
            }
            catch { throw; }
        }
        /// <summary>
        /// Loads the row with the given id into this instance and returns whether one was found;
        /// passing _dontClose as true leaves the connection open for the caller's further work.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                // The id travels as a parameter; InitializeVariables reads with isSingle true, so
                // only the first row is used.
                string sql = "SELECT * FROM sarfasl WHERE id=@id";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch { throw; }
            finally
            {
                // With _dontClose the caller becomes responsible for closing the connection.
                if (!_dontClose)
                    closeConnection();
            }
        }
        /// <summary>
        /// Returns a live reader over all rows, or over only those whose deleted equals isDeleted
        /// when it isn't -1 (0 or 1). It neither opens nor closes the connection, so the caller
        /// opens it first and closes it after reading, as GetListAll does.
        /// </summary>
        public SqlDataReader SelectAll(int isDeleted = -1)
        {
            try
            {
                string sql = "SELECT * FROM sarfasl WHERE 1=1 " + (isDeleted == -1 ? "" : " AND deleted=" + isDeleted.ToString());

                SqlCommand com = GetSqlCommand(sql);

                return com.ExecuteReader();
            }
            catch { throw; }
        }
        /// <summary>
        /// Fully loads the whole account tree into memory, open connection
        /// </summary>
        /// <param name="isDeleted"></param>
        /// <returns></returns>
        public List<sarfaslClass> GetListAll(int isDeleted = -1)
        {
            // Opens the connection, materialises SelectAll through getList, and closes the
            // connection in the finally only after the list is built, so the returned list needs
            // no open connection.
            try
            {
                openConnection();
                return getList(SelectAll(isDeleted));
            }
            catch { throw; }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Exact lookup by full heading code; a null or empty code returns false without touching
        /// the database or the fields.
        /// </summary>
        public bool selectBySarfaslCode(string _sarfaslCode, bool _dontClose = false)
        {
            try
            {
                if (string.IsNullOrEmpty(_sarfaslCode)) return false;

                // The column name comes from the enum, and the code itself is sent as a parameter.
                string sql = "SELECT * FROM sarfasl WHERE " + sarfaslEnum.sarfaslCode.ToString() + "=@sarfaslCode";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch { throw; }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns a live reader over non-deleted rows of one level, filtered and ordered by
        /// numeric code; the caller must have the connection open. selectType is tested with
        /// Contains in the order col, moein, tafzili, so a value holding "col" always picks the col
        /// level; an empty string selects every level.
        /// </summary>
        public SqlDataReader select(string selectType, string searchCode = "", string searchDescription = "")
        {
            try
            {
                string constraint = "";
                if (selectType.Contains("col"))
                {
                    // Col level: both lower parts are empty.
                    constraint += "s." + sarfaslEnum.moeinCode.ToString() + "='' AND s." + sarfaslEnum.tafziliCode.ToString() + "=''";
                }
                else if (selectType.Contains("moein"))
                {
                    // Moein level: moein filled, tafzili empty.
                    constraint += "s." + sarfaslEnum.tafziliCode.ToString() + "='' AND s." + sarfaslEnum.moeinCode.ToString() + "<>''";
                }
                else if (selectType.Contains("tafzili"))
                {
                    // Tafzili level: all three parts filled.
                    constraint += "s." + sarfaslEnum.colCode.ToString() + "<>'' AND s." + sarfaslEnum.moeinCode.ToString() + "<>'' AND s." + sarfaslEnum.tafziliCode.ToString() + "<>''";
                }
                else if (selectType == "")//all
                {
                    constraint += "1=1";
                }

                // searchCode works as a code prefix, e.g. "001" keeps codes starting with 001.
                // searchDescription matches a row's own name, or the FOR XML PATH concatenation of
                // the names of every row that shares its colCode and has a non-empty moein, so a
                // col heading also matches when the text appears only in a descendant's name.
                // Converting to bigint sorts codes numerically instead of as text.
                string sql = "SELECT * FROM sarfasl AS s WHERE s.deleted=0 "
                        + (searchCode != "" ? " AND s.sarfaslCode LIKE @searchCode + N'%'" : "")
                        + (searchDescription != "" ? " AND (s.name LIKE N'%' + @searchDescription + N'%' OR (select name from sarfasl where colCode=s.colCode" + " AND moeinCode<>'' for xml path('')) LIKE N'%' + @searchDescription + N'%')" : "")
                        + " AND " + constraint + " ORDER BY Convert(bigint,sarfaslCode)";

                SqlCommand com = GetSqlCommand(sql);
                // The SQL references these parameters only when the matching argument isn't empty.
                com.Parameters.AddWithValue("@searchCode", (object)searchCode ?? "");
                com.Parameters.AddWithValue("@searchDescription", (object)searchDescription ?? "");

                return com.ExecuteReader();
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all children for a specific heading
        /// eg.
        ///    1. if col is given: get col & it's moeins and tafzilis
        ///    2. if moein is given: get moein and it's tafzilis
        ///    3. if tafzili is given: get tafzili
        /// </summary>
        public SqlDataReader selectSpecificChildren(string col, string moein, string tafzili, string searchCode = "", string searchDescription = "", bool selectAllChildren = false)
        {
            try
            {
                // The branch depends on which parts are empty. With moein and tafzili empty it
                // returns the col's moein rows, plus tafzili rows when selectAllChildren is set;
                // with only tafzili empty it returns the moein's tafzili rows; with all three
                // given it returns rows matching the tafzili. Each part is matched with LIKE and %
                // on both sides. Returns a live reader, so the caller opens and closes the
                // connection.
                string sql = "";
                string searchCodePrefix = searchCode;
                if (moein == "" && tafzili == "")
                {
                    // Cuts the search code to seven characters, the width of col plus moein:
                    // "00100020003" becomes "0010002".
                    if (searchCode != "") searchCodePrefix = (searchCode.Length >= 7 ? searchCode.Substring(0, 7) : searchCode);
                    sql = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colText + N'%' AND " + sarfaslEnum.moeinCode.ToString() + " <>'' " + (!selectAllChildren ? (" AND " + sarfaslEnum.tafziliCode.ToString() + " ='' ") : "") + (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") + (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") + " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else if (tafzili == "")
                {
                    // Eleven characters cover col, moein and tafzili, so "00100020003" stays as it
                    // is; the last branch uses the search code whole.
                    if (searchCode != "") searchCodePrefix = (searchCode.Length >= 11 ? searchCode.Substring(0, 11) : searchCode);
                    sql = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colText + N'%' AND " + sarfaslEnum.moeinCode.ToString() + " LIKE N'%' + @moeinText + N'%' AND " + sarfaslEnum.tafziliCode.ToString() + " <>'' " + (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") + (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") + " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else
                {
                    sql = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colText + N'%' AND " + sarfaslEnum.moeinCode.ToString() + " LIKE N'%' + @moeinText + N'%' AND " + sarfaslEnum.tafziliCode.ToString() + " LIKE N'%' + @tafziliText + N'%' " + (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") + (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") + " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@col", toolsSpace.tools.replaceACharWithPercent(col));
                com.Parameters.AddWithValue("@moein", toolsSpace.tools.replaceACharWithPercent(moein));
                com.Parameters.AddWithValue("@tafzili", toolsSpace.tools.replaceACharWithPercent(tafzili));
                // A null part is sent as an empty string, and LIKE '%' + '' + '%' then matches any
                // value.
                com.Parameters.AddWithValue("@colText", (object)col ?? "");
                com.Parameters.AddWithValue("@moeinText", (object)moein ?? "");
                com.Parameters.AddWithValue("@tafziliText", (object)tafzili ?? "");
                com.Parameters.AddWithValue("@searchCode", (object)searchCodePrefix ?? "");
                com.Parameters.AddWithValue("@searchDescription", (object)searchDescription ?? "");

                return com.ExecuteReader();
            }
            catch { throw; }
        }
        /// <summary>
        /// Loads the row with the highest numeric colCode among all rows, deleted ones included, so
        /// GetLastCode counts soft-deleted cols as used; returns false on an empty table. The
        /// connection is always closed afterwards.
        /// </summary>
        public bool selectLastCol()
        {
            try
            {
                string sql = "SELECT TOP(1) * FROM sarfasl ORDER BY Convert(int,colCode) DESC";
                SqlCommand com = GetSqlCommand(sql);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch { throw; }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Picks the row under _colCode with the highest numeric moeinCode, deleted rows included.
        /// The col row has an empty moeinCode, which SQL Server converts to 0, so a col with no
        /// moeins still returns its own row and the next moein code becomes 0001.
        /// </summary>
        public bool selectLastMoein(string _colCode)
        {
            try
            {
                // colCode is matched exactly here, unlike the LIKE matching in
                // selectSpecificChildren.
                string sql = "SELECT TOP(1) * FROM sarfasl WHERE " + sarfaslEnum.colCode.ToString() + "=@colCode ORDER BY Convert(int,moeinCode) DESC";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@colCode", _colCode);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Same search for tafzili under one col and moein; the moein row's empty tafziliCode
        /// converts to 0, so that row is returned when no tafzili exists yet.
        /// </summary>
        public bool selectLastTafzili(string _colCode, string _moeinCode)
        {
            try
            {
                string sql = "SELECT TOP(1) * FROM sarfasl WHERE " + sarfaslEnum.colCode.ToString() + "=@colCode AND " + sarfaslEnum.moeinCode.ToString() + "=@moeinCode ORDER BY Convert(bigint,tafziliCode) DESC";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@colCode", _colCode);
                com.Parameters.AddWithValue("@moeinCode", _moeinCode);
                openConnection();
                SqlDataReader sdr = com.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch { throw; }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Returns a live reader over a heading and its descendants by exact equality of the parts.
        /// A col alone matches every row with that colCode, a col and moein match the moein row and
        /// its tafzilis, and all three match the single tafzili. A _deleted of -1 drops the deleted
        /// filter. The connection must already be open.
        /// </summary>
        public SqlDataReader SelectChildren(string _colCode, string _moeinCode, string _tafziliCode, int _deleted)
        {
            try
            {
                string sql = "";
                if (_moeinCode == "" && _tafziliCode == "")
                {
                    sql = "SELECT * FROM sarfasl WHERE 1=1 "
                      + (_deleted != -1 ? " AND deleted=" + _deleted.ToString() : "")
                      + " AND " + sarfaslEnum.colCode.ToString() + " = @colCode ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else if (_tafziliCode == "")
                {
                    sql = "SELECT * FROM sarfasl WHERE 1=1 "
                        + (_deleted != -1 ? " AND deleted=" + _deleted.ToString() : "")
                        + " AND " + sarfaslEnum.colCode.ToString() + " = @colCode AND " + sarfaslEnum.moeinCode.ToString() + " = @moeinCode ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else
                {
                    sql = "SELECT * FROM sarfasl WHERE 1=1 "
                        + (_deleted != -1 ? " AND deleted=" + _deleted.ToString() : "")
                        + " AND " + sarfaslEnum.colCode.ToString() + " = @colCode AND " + sarfaslEnum.moeinCode.ToString() + " = @moeinCode AND " + sarfaslEnum.tafziliCode.ToString()
                        + " = @tafziliCode ORDER BY Convert(bigint,sarfaslCode) ASC";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@colCode", (object)_colCode ?? "");
                com.Parameters.AddWithValue("@moeinCode", (object)_moeinCode ?? "");
                com.Parameters.AddWithValue("@tafziliCode", (object)_tafziliCode ?? "");

                return com.ExecuteReader();
            }
            catch { throw; }
        }

        /// <summary>
        /// get chidren, open and close connection
        /// </summary>
        public List<sarfaslClass> GetChildren(string _colCode, string _moeinCode = "", string _tafziliCode = "", int _deleted = -1)
        {
            // Opens the connection, materialises SelectChildren through getList, then closes it;
            // with the default arguments a col-only call returns the whole col subtree, the col
            // row included.
            try
            {
                openConnection();
                return getList(SelectChildren(_colCode, _moeinCode, _tafziliCode, _deleted));
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Returns a live reader over rows whose group in groupsarfasl has a mainType equal to the
        /// enum's integer value, deleted rows included; the caller opens the connection.
        /// </summary>
        public SqlDataReader SelectByMainGroup(SarfaslMainGroupEnum _mainGroup)
        {
            try
            {
                string sql = "select * from "
                           + "sarfasl where " + sarfaslEnum.groupCode.ToString() + " IN "
                           + "(select id from " + "groupsarfasl where " + "mainType = @mg)";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@mg", (int)_mainGroup);
                return com.ExecuteReader();
            }
            catch { throw; }
        }

        /// <summary>
        /// تمامی سرفصل هایی که به یک گروه خاص مربوط هستند
        /// </summary>
        public List<sarfaslClass> GetListByMainGroup(SarfaslMainGroupEnum _mainGroup)
        {
            // Wraps SelectByMainGroup between opening and closing the connection, so the returned
            // list needs no open connection.
            try
            {
                openConnection();
                return getList(SelectByMainGroup(_mainGroup));
            }
            catch { throw; }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts one row and returns its new identity from SCOPE_IDENTITY, or -1 when that is
        /// NULL. An _id other than -1 is written explicitly, so the statement is wrapped in
        /// IDENTITY_INSERT ON and OFF; _disableTrigger wraps it again in DISABLE and ENABLE of the
        /// insert sync trigger. The event is raised after every successful insert.
        /// </summary>
        public int insert(string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, string _name, int _groupCode, int _mahiat, bool _canDelete = true, int _markaz_hazineCode = -1, bool _deleted = false
            , int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // The explicit id is an int and is concatenated into the text; every other value
                // travels as a parameter.
                string sql = "INSERT INTO sarfasl ("
                           + (_id != -1 ? "id," : "")
                             + "colCode,moeinCode,tafziliCode,sarfaslCode,name,groupCode,mahiat" + ",canDelete,markaz_hazineCode,deleted) VALUES ("
                             + (_id != -1 ? _id + "," : "")
                             + "@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@name,@groupCode,@mahiat" + ",@canDelete,@markaz_hazineCode,@deleted); SELECT SCOPE_IDENTITY();";
                if (!(_id == -1))
                {
                    // Each prefix goes to the front, so with both options the order is: disable
                    // trigger, identity on, insert, select identity, identity off, enable trigger.
                    sql = sql.Insert(0, "SET IDENTITY_INSERT sarfasl ON;");
                    sql += "SET IDENTITY_INSERT sarfasl OFF;";
                }
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, "DISABLE TRIGGER sarfasl_insert_syncID ON sarfasl;");
                    sql += "ENABLE TRIGGER sarfasl_insert_syncID ON sarfasl;";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@colCode", _colCode);
                com.Parameters.AddWithValue("@moeinCode", _moeinCode);
                com.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                com.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                com.Parameters.AddWithValue("@name", _name);
                com.Parameters.AddWithValue("@groupCode", _groupCode);
                com.Parameters.AddWithValue("@mahiat", _mahiat);
                com.Parameters.AddWithValue("@canDelete", _canDelete);
                com.Parameters.AddWithValue("@markaz_hazineCode", _markaz_hazineCode);
                com.Parameters.AddWithValue("@deleted", _deleted);
                openConnection();
                // ExecuteScalar reads the first column of the first result set, which is the
                // SELECT SCOPE_IDENTITY() row; the trailing SET and ENABLE statements return no
                // rows.
                object res = com.ExecuteScalar();
                int result = (res == DBNull.Value ? -1 : Convert.ToInt32(res));
                NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Overwrites every column of the row with id _id and returns the affected row count, which
        /// is 0 when no such row exists; the event fires only when a row changed.
        /// </summary>
        public int update(int _id, string _colCode, string _moeinCode, string _tafziliCode, string _sarfaslCode, string _name, int _groupCode, int _mahiat, bool _canDelete, int _markaz_hazineCode, bool _deleted
            , bool _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE sarfasl SET "
                        + "colCode=@colCode,moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode,name=@name,groupCode=@groupCode,mahiat=@mahiat"
                        + ",canDelete=@canDelete,markaz_hazineCode=@markaz_hazineCode,deleted=@deleted"
                        + " WHERE id=@id;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, "DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sql += "ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@id", _id);
                com.Parameters.AddWithValue("@colCode", _colCode);
                com.Parameters.AddWithValue("@moeinCode", _moeinCode);
                com.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                com.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                com.Parameters.AddWithValue("@name", _name);
                com.Parameters.AddWithValue("@groupCode", _groupCode);
                com.Parameters.AddWithValue("@mahiat", _mahiat);
                com.Parameters.AddWithValue("@canDelete", _canDelete);
                com.Parameters.AddWithValue("@markaz_hazineCode", _markaz_hazineCode);
                com.Parameters.AddWithValue("@deleted", _deleted);

                openConnection();
                int result = com.ExecuteNonQuery();
                if (result > 0) NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// عملیات بروز رسانی فقط برای یک مشخصه (column) خاص از یک سرفصل
        /// </summary>
        /// <returns></returns>
        public int updateColumn(int id, string column, object value)
        {
            // Sets one column, named by the caller, to the parameterised value for a single id.
            // The column name becomes part of the SQL text, so it must be a real column of
            // sarfasl. There is no catch block here, but the finally still closes the connection.
            try
            {
                string sql = "update sarfasl set " + column + " = @value where id = @id;";

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@value", value);
                com.Parameters.AddWithValue("@id", id);

                openConnection();
                int result = com.ExecuteNonQuery();
                if (result > 0) NotifySarfaslDataChanged();
                return result;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Changes groupCode and mahiat on every row sharing the col code, so a col heading and all
        /// its moein and tafzili rows change together; returns how many rows changed.
        /// </summary>
        public int updateGroupAndMahiatByColCode(string _colCode, int _groupCode, int _mahiat, bool _disableTrigger = false)
        {
            try
            {
                string sql = "UPDATE sarfasl SET "
                        + "groupCode=@groupCode,mahiat=@mahiat"
                        + " WHERE colCode=@colCode;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, "DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sql += "ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@colCode", _colCode);
                com.Parameters.AddWithValue("@groupCode", _groupCode);
                com.Parameters.AddWithValue("@mahiat", _mahiat);
                openConnection();
                int result = com.ExecuteNonQuery();
                if (result > 0) NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Soft-deletes one row by setting deleted to 1, only when its canDelete is 1; false means
        /// no such id or a protected row. Rows beneath it are left alone, unlike in
        /// deleteBySarfaslCodeStartWith.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                // Both conditions sit in one UPDATE, so a protected row is never flagged and the
                // call returns false for it.
                string sql = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE id=@id AND " + sarfaslEnum.canDelete.ToString() + "=1;";
                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sql += " ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@id", _id);

                openConnection();
                bool result = (com.ExecuteNonQuery() > 0);
                if (result) NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Soft-deletes every deletable row whose sarfaslCode starts with code; e.g. "001" flags
        /// col 001 and every moein and tafzili beneath it, while rows with canDelete 0 stay. A null
        /// or empty code becomes "", and the pattern '%' then matches every row.
        /// </summary>
        public bool deleteBySarfaslCodeStartWith(string code)
        {
            try
            {
                string sql = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE " + sarfaslEnum.sarfaslCode.ToString() + " LIKE @code + '%' AND " + sarfaslEnum.canDelete.ToString() + "=1";

                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@code", (object)code ?? "");

                openConnection();
                bool result = com.ExecuteNonQuery() > 0;
                if (result) NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// حذف سرفصل هایی که با یک مقدار خاص از یک ستون خاص با هم مرتبط هستند
        /// eg. delete from sarfasl where groupCode=@cn
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value) // value: cn
        {
            // Soft-deletes every row whose named column equals value, without the canDelete check
            // that delete applies. columnName is written into the SQL text, so it must name a
            // sarfasl column.
            try
            {
                string sql = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE " + columnName + "=@cn";
                SqlCommand com = GetSqlCommand(sql);
                com.Parameters.AddWithValue("@cn", value);

                openConnection();
                bool result = (com.ExecuteNonQuery() > 0);
                if (result) NotifySarfaslDataChanged();
                return result;
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        #region other methods
        /// <summary>
        /// Works out the next code for the level below the given parts and returns all three parts
        /// in a wrapper. It uses this instance's fields as scratch space, since the selectLast
        /// calls overwrite them. All parts empty gives a new col, col only gives a new moein, col
        /// and moein give a new tafzili. E.g. a highest col of "012" gives "013", and a highest
        /// moein of "0007" under "001" gives ("001", "0008", ""). When all three parts are given,
        /// no branch runs and they come back unchanged.
        /// </summary>
        public SarfaslCodeWrapper GetLastCode(string _colCode, string _moeinCode, string _tafziliCode)
        {
            try
            {
                SarfaslCodeWrapper result = new SarfaslCodeWrapper();
                if (_colCode == "" && _moeinCode == "" && _tafziliCode == "")
                {
                    this.selectLastCol();
                    //بدست آورد ادامه کد ردیف بعد از آخرین کدینگ ها
                    _colCode = (Convert.ToInt32(this.colCode == "" ? "0" : this.colCode) + 1).ToString("000");
                }
                else if (_colCode != "" && _moeinCode == "" && _tafziliCode == "")
                {
                    this.selectLastMoein(_colCode);
                    _moeinCode = (Convert.ToInt32(this.moeinCode == "" ? "0" : this.moeinCode) + 1).ToString("0000");
                }
                else if (_colCode != "" && _moeinCode != "" && _tafziliCode == "")
                {
                    this.selectLastTafzili(_colCode, _moeinCode);
                    _tafziliCode = (Convert.ToInt32(this.tafziliCode == "" ? "0" : this.tafziliCode) + 1).ToString("0000");
                }

                result = new SarfaslCodeWrapper(_colCode, _moeinCode, _tafziliCode);
                return result;
            }
            catch { throw; }
        }

        /// <summary>
        /// یک کد خودکار را تولید و یک رکورد سرفصل را در دیتابیس درج می نماید
        /// </summary>
        /// 
        public int automaticIncrementedInsertSarfasl(string _colCode, string _moeinCode, string _tafziliCode, string _name,
            bool _canDelete = true)
        {
            try
            {
                // When _colCode is empty neither branch below runs, so group, mahiat and
                // markaz_hazineCode go into the insert as -1.
                int grp = -1, mhyt = -1, mz_hzn_code = -1;
                // when no moein was given the moein part advances on a collision, otherwise the tafzili part does
                bool bumpMoein = (_moeinCode == "");
                // Group, mahiat and markaz_hazineCode are copied from the row selectLastMoein
                // loaded: one carrying the highest moein, or the col row itself when no moein
                // exists yet. E.g. a last moein of "0004" under "002" yields moein "0005" and the
                // candidate "0020005".
                if (_colCode != "" && _moeinCode == "")
                {
                    selectLastMoein(_colCode);
                    _moeinCode = (Convert.ToInt32(moeinCode == "" ? "0" : moeinCode) + 1).ToString("0000");
                    grp = groupCode;
                    mhyt = mahiat;
                    mz_hzn_code = markaz_hazineCode;
                }
                else if (_colCode != "" && _moeinCode != "")
                {
                    // Tafzili case: the next tafzili after the highest one under this moein,
                    // copying that row's group data, or the moein row's when none exists; "0009"
                    // yields "0010".
                    selectLastTafzili(_colCode, _moeinCode);
                    _tafziliCode = (Convert.ToInt32(tafziliCode == "" ? "0" : tafziliCode) + 1).ToString("0000");
                    grp = groupCode;
                    mhyt = mahiat;
                    mz_hzn_code = markaz_hazineCode;
                }

                // First candidate code; NextFreeHeadingCode may still move it. The selectLast
                // calls closed the connection, so it is opened again for the transaction.
                sarfaslCode = _colCode + _moeinCode + _tafziliCode;
                openConnection();

                // one transaction: app lock + free-code scan + insert
                var transaction = default(System.Data.SqlClient.SqlTransaction);
                try
                {
                    // The lock, the taken-checks and the insert all run on this transaction, so a
                    // rollback undoes them together, and the transaction-owned app lock is
                    // released on commit or rollback.
                    transaction = this.con.BeginTransaction();

                    // serialize automatic heading creation per database so the SELECT->INSERT can't race
                    var lockCommand = this.GetSqlCommand("DECLARE @r int; EXEC @r = sp_getapplock @Resource=N'chapyar-sarfasl-auto-insert', @LockMode='Exclusive', @LockOwner='Transaction', @LockTimeout=15000; SELECT @r;", System.Data.CommandType.Text);
                    lockCommand.Transaction = transaction;
                    // sp_getapplock returns 0 or 1 when the lock is granted and a negative value
                    // on a timeout after 15 seconds, a deadlock or an error; nothing is inserted
                    // in that case.
                    var lockRes = Convert.ToInt32(lockCommand.ExecuteScalar());
                    if (lockRes < 0) throw new InvalidOperationException("Could not allocate a heading.");

                    // an existing heading can already own the derived code; advance to a free code
                    sarfaslCode = SharedHeadingRepair.NextFreeHeadingCode(sarfaslCode,
                        delegate(string code) { return HeadingCodeIsTaken(code, transaction); },
                        delegate(string code)
                        {
                            // Advance step for NextFreeHeadingCode, whose other delegate checks
                            // each candidate with HeadingCodeIsTaken inside this transaction. The
                            // ref arguments keep _moeinCode and _tafziliCode matching whichever
                            // code is finally chosen; e.g. with bumpMoein, a taken "0020005"
                            // becomes "0020006" with moein "0006". The field follows each
                            // candidate.
                            sarfaslCode = AdvanceHeadingCode(ref _moeinCode, ref _tafziliCode, bumpMoein, _colCode);
                            return sarfaslCode;
                        });

                    // Same column list as insert, but with the group data copied from the sibling
                    // and deleted always false.
                    var sql = "INSERT INTO sarfasl (colCode,moeinCode,tafziliCode,sarfaslCode,name,groupCode,mahiat" + ",canDelete,markaz_hazineCode,deleted) VALUES (@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@name,@groupCode,@mahiat" + ",@canDelete,@markaz_hazineCode,@deleted); SELECT SCOPE_IDENTITY();";
                    var com = this.GetSqlCommand(sql, System.Data.CommandType.Text);
                    com.Transaction = transaction;
                    com.Parameters.AddWithValue("@colCode", _colCode);
                    com.Parameters.AddWithValue("@moeinCode", _moeinCode);
                    com.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                    com.Parameters.AddWithValue("@sarfaslCode", sarfaslCode);
                    com.Parameters.AddWithValue("@name", _name);
                    com.Parameters.AddWithValue("@groupCode", grp);
                    com.Parameters.AddWithValue("@mahiat", mhyt);
                    com.Parameters.AddWithValue("@canDelete", _canDelete);
                    com.Parameters.AddWithValue("@markaz_hazineCode", mz_hzn_code);
                    com.Parameters.AddWithValue("@deleted", false);
                    object res = com.ExecuteScalar();
                    // A NULL identity becomes -1, as in insert.
                    int result = (res == DBNull.Value ? -1 : Convert.ToInt32(res));
                    transaction.Commit();
                    // Raised only after the commit, so listeners reload committed data.
                    NotifySarfaslDataChanged();
                    return result;
                }
                catch
                {
                    // transaction is still null when BeginTransaction itself failed, leaving
                    // nothing to roll back.
                    if (transaction != null) transaction.Rollback();
                    throw;
                }
            }
            catch { throw; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// True when {code} is the sarfaslCode of any sarfasl row OR the sarfaslCode or
        /// BestankarHeadingCode of any person.
        /// </summary>
        private bool HeadingCodeIsTaken(string code, System.Data.SqlClient.SqlTransaction tran)
        {
            // UPDLOCK with HOLDLOCK keeps locks on the probed code ranges until the transaction
            // ends, so another transaction cannot insert one of those codes in the meantime.
            // Deleted sarfasl rows still count as taken.
            var takenCommand = this.GetSqlCommand("SELECT CASE WHEN EXISTS (SELECT 1 FROM sarfasl WITH (UPDLOCK, HOLDLOCK) WHERE sarfaslCode=@c) OR EXISTS (SELECT 1 FROM person WITH (UPDLOCK, HOLDLOCK) WHERE sarfaslCode=@c OR BestankarHeadingCode=@c) THEN 1 ELSE 0 END", System.Data.CommandType.Text);
            takenCommand.Transaction = tran;
            // A null code is sent as DBNull; an = comparison with NULL never matches, so such a
            // code reads as free.
            takenCommand.Parameters.AddWithValue("@c", ((object)code) ?? DBNull.Value);
            return Convert.ToInt32(takenCommand.ExecuteScalar()) == 1;
        }

        /// <summary>
        /// Produces the next candidate heading code by incrementing the moein part (and clearing the
        /// tafzili part) when bumpMoein is set, otherwise by incrementing the tafzili part.
        /// </summary>
        private static string AdvanceHeadingCode(ref string moein, ref string tafzili, bool bumpMoein, string col)
        {
            // With bumpMoein the tafzili part is cleared so the candidate stays a moein-level
            // code: col "001" with moein "0003" becomes "0010004".
            if (bumpMoein) { moein = IncrementHeadingPart(moein); tafzili = ""; }
            else tafzili = IncrementHeadingPart(tafzili);
            return col + moein + tafzili;
        }

        /// <summary>
        /// {current} bumped by one and re-padded to its existing width (0001
        /// style); an empty {current} starts the run at 0001.
        /// </summary>
        private static string IncrementHeadingPart(string current)
        {
            // The width comes from the current text, so "0009" gives "0010" and "007" gives "008";
            // past all nines the result grows wider, so "9999" becomes "10000". Non-numeric text
            // makes Convert throw.
            int pad = string.IsNullOrEmpty(current) ? 4 : current.Length;
            int n = Convert.ToInt32(string.IsNullOrEmpty(current) ? "0" : current);
            return (n + 1).ToString(new string('0', pad));
        }

        #endregion

        public sarfaslClass Clone()
        {
            // MemberwiseClone copies every field shallowly, so reference fields such as the
            // connection object stay shared; only gsc is replaced with its own clone, so changing
            // the copy's group leaves the original alone.
            var result = this.MemberwiseClone() as sarfaslClass;
            result.gsc = this.gsc.Clone();
            return result;
        }
        #endregion

        #region individual properties translate
        public int ID { get { return id; } set { id = value; } }

        public string COL_CODE { get { return colCode; } set { colCode = value; } }
        public string MOEIN_CODE { get { return moeinCode; } set { moeinCode = value; } }
        public string TAFZILI_CODE { get { return tafziliCode; } set { tafziliCode = value; } }
        public string SARFASL_CODE { get { return sarfaslCode; } set { sarfaslCode = value; } }
        public string NAME { get { return name; } set { name = value; } }
        public int GROUP_CODE { get { return groupCode; } set { groupCode = value; } }
        /// <summary>
        /// Comes from gsc, so it is filled only after InitializeVariables ran with initDetails
        /// true.
        /// </summary>
        public string GROUP_NAME { get { return gsc.NAME; } }
        public int MAHIAT { get { return mahiat; } set { mahiat = value; } }
        public string MAHIAT_NAME
        {
            get
            {
                // Maps mahiat to a display label: 0, 1 and 2 each get their own label, and any
                // other value, including the -1 default, gets the fallback.
                switch (mahiat)
                {
                    case 0:
                        return "بدهکار";
                    case 1:
                        return "بستانکار";
                    case 2:
                        return "بد / بس";
                    default:
                        return "نامعلوم";
                }
            }
        }
        public bool CAN_DELETE { get { return canDelete; } set { canDelete = value; } }
        public int MARKAZ_HAZINE_CODE { get { return markaz_hazineCode; } set { markaz_hazineCode = value; } }
        public bool DELETED { get { return deleted; } set { deleted = value; } }

        #endregion

        #region additional properties
        /// <summary>
        /// The three IS_ properties classify a row by which parts are filled, treating whitespace
        /// as empty; a row with a tafzili but no moein is none of the three.
        /// </summary>
        public bool IS_Col
        {
            get
            {
                return !string.IsNullOrWhiteSpace(COL_CODE) && string.IsNullOrWhiteSpace(MOEIN_CODE) && string.IsNullOrWhiteSpace(TAFZILI_CODE);
            }
        }
        public bool IS_Moein
        {
            get
            {
                return !string.IsNullOrWhiteSpace(COL_CODE) && !string.IsNullOrWhiteSpace(MOEIN_CODE) && string.IsNullOrWhiteSpace(TAFZILI_CODE);
            }
        }
        public bool IS_Tafzili
        {
            get
            {
                return !string.IsNullOrWhiteSpace(COL_CODE) && !string.IsNullOrWhiteSpace(MOEIN_CODE) && !string.IsNullOrWhiteSpace(TAFZILI_CODE);
            }
        }
        /// <summary>
        /// Same text as ToString, but built from the fields rather than the properties.
        /// </summary>
        public string SarfaslCode_Name
        {
            get
            {
                return sarfaslCode + " - " + name;
            }
        }

        #endregion

        #region overrides
        /// <summary>
        /// Display text such as "0010002 - " followed by the name.
        /// </summary>
        public override string ToString()
        {
            return SARFASL_CODE + " - " + NAME;
        }

        #region Check Duplicated Entered value in ValueMember of combo-box
        /// <summary>
        /// سلب مسئولیت از مترجم برای استفاده
        /// برای اینکه در صورت استفاده از این کلاس در لیست مترجم ما با یک موردی مواجه نشویم که مقدار جاری و قبلی ما لزوما مقدار مساوی یا هم سان نداشته باشند و در نتیجه باعث بوجود آمدن ایجاد یک رکورد سرفصل دیگر قبل از ورود به عملیت ترجمه شوند
        ///   property methods
        ///     GetHashCode(),
        ///     Equals(),
        ///     IEquatable<sarfaslClass>.Equals()
        /// </summary>

        /// <summary>
        /// به دلیل استفاده از مقدار جاری در برررسی رویداد تغییر مقدار
        /// </summary>
        /// 
        public bool Equals(sarfaslClass other)
        {
            // Rows with an id compare by id alone; while the id is unset (-1) they compare by full
            // code, so two unsaved instances with the same code are equal.
            if (other == null) return false;
            // compare by id, or by the sarfasl code while id is unset
            return id != -1 ? id == other.id : sarfaslCode == other.sarfaslCode;
        }

        /// <summary>
        ///  Provide theHashCode method that is better suited for hashing algorithms and data structures
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Mirrors Equals: the id itself when set, otherwise the hash of the code, with a null
            // code treated as "".
            return id != -1 ? id : (sarfaslCode ?? "").GetHashCode();
        }

        /// <summary>
        /// به دلیل استفاده از مقدار جاری در برررسی رویداد تغییر مقدار
        /// </summary>
        public override bool Equals(object obj)
        {
            // Anything that isn't a sarfaslClass, including null, is unequal.
            var other = obj as sarfaslClass;
            if (other != null)
            {
                return this.Equals(other);
            }
            else
            {
                return false;
            }
        }
        #endregion

        #endregion

    }
}
