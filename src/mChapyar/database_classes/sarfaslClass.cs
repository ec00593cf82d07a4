/*
 * Reads and writes rows of the sarfasl table, a three-level code tree in which each row holds a
 * colCode, a moeinCode and a tafziliCode, and the row's level depends on which of the three are
 * filled. Single-row lookups and the selectLast* queries load one row into this instance's own
 * fields through InitializeVariables, which can also load the linked group record into gsc. The
 * search methods instead return a live SqlDataReader; the caller reads it, often through getList,
 * and then closes it and the connection. GetLastCode and automaticIncrementedInsertSarfasl derive
 * the next free code from the highest existing one, so they overwrite this instance's fields as a
 * side effect. All three delete methods are soft: they set deleted=1 instead of removing rows.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// If an instance is serialized with a formatter that honours this attribute, the gsc field
    /// goes with it, so groupSarfaslClass must also be serializable.
    /// </summary>
    [Serializable]
    public class sarfaslClass : mainDataBase
    {
        /// <summary>
        /// Identity of the row; insert returns the value the database assigns, and update, delete
        /// and select(int) key on it.
        /// </summary>
        int id;
        /// <summary>
        /// Top-level code part; GetLastCode formats new values as three digits, for example "001".
        /// </summary>
        string colCode;
        /// <summary>
        /// Middle-level code part, empty on top-level rows; GetLastCode formats new values as four
        /// digits.
        /// </summary>
        string moeinCode;
        /// <summary>
        /// Lowest-level code part, empty on top-level and middle-level rows; GetLastCode formats
        /// new values as four digits.
        /// </summary>
        string tafziliCode;
        /// <summary>
        /// Full code of the row; the insert paths in this file that build it join colCode,
        /// moeinCode and tafziliCode, for example "001" + "0008" + "" gives "0010008".
        /// </summary>
        string sarfaslCode;
        string name;
        /// <summary>
        /// Key passed to gsc.select when details are loaded; GROUP_NAME reads its result.
        /// </summary>
        int groupCode;
        /// <summary>
        /// MAHIAT_NAME knows the values 0, 1 and 2 and shows a fallback label for any other value,
        /// including the -1 that automaticIncrementedInsertSarfasl can store.
        /// </summary>
        int mahiat;//بد/بس و...
        /// <summary>
        /// delete and deleteBySarfaslCodeStartWith only mark a row when this column is 1;
        /// deleteRelToColumn ignores it.
        /// </summary>
        bool canDelete;
        int markaz_hazineCode;
        /// <summary>
        /// Soft-delete flag; the search queries filter on deleted=0, but select(int),
        /// selectBySarfaslCode and the selectLast* queries still return marked rows.
        /// </summary>
        bool deleted;

        /// <summary>
        /// Detail object for the row's group, filled only when InitializeVariables runs with
        /// initDetails true; Clone copies it so two clones never share it.
        /// </summary>
        groupSarfaslClass gsc = new groupSarfaslClass();

        public sarfaslClass()
        {
        }

        /// <summary>
        /// Sets the inherited connection's string; the parameterless constructor leaves con as the
        /// base class sets it.
        /// </summary>
        public sarfaslClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Copies the current row of sdr into the fields and returns false when the reader has no
        /// rows, in which case every field keeps the value it held before.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr ,bool isSingle=true, bool useIdenticalName = false, bool initDetails = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle the method advances to the first row itself; getList passes
                    // false because its while loop has already called Read, and a second Read
                    // there would skip a row.
                    if(isSingle)
                        sdr.Read(); // read record....

                    // With useIdenticalName the enum name of the table is put before each column
                    // name, so id is looked up as "sarfaslid" and name as "sarfaslname", which
                    // matches result sets whose columns carry that prefix.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.id.ToString(), -1);
                    colCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.colCode.ToString(), -1);
                    moeinCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.moeinCode.ToString(), -1);
                    tafziliCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.tafziliCode.ToString(), -1);
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.sarfaslCode.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.name.ToString(), -1);
                    groupCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.groupCode.ToString(), -1);
                    mahiat = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.mahiat.ToString(), -1);
                    canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.canDelete.ToString(), -1);
                    markaz_hazineCode = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.markaz_hazineCode.ToString(), -1);
                    deleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalName ? tableEnum.sarfasl.ToString() : "") + sarfaslEnum.deleted.ToString(), -1);

                    //Initialize other class...
                    if (initDetails)
                    {
                        // The group query runs on this instance's connection, so gsc must have con
                        // before select is called; the true argument is passed on to
                        // groupSarfaslClass.select.
                        gsc.con = con; gsc.select(groupCode, true);
                    }

                    return true;//read is sucessfull
                }
                else
                    return false; //no record read...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.initializeVariables, ex, false);

                // The error is logged first, and then the exception goes on to the caller, so
                // every failure is both written and seen by the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Turns every remaining row of sdr into its own sarfaslClass that shares this instance's
        /// connection and has its group loaded; an empty reader gives an empty list, never null,
        /// and the reader is left open for the caller.
        /// </summary>
        public List<sarfaslClass> getList(SqlDataReader sdr)
        {
            List<sarfaslClass> list = new List<sarfaslClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        sarfaslClass sc = new sarfaslClass();
                        sc.con = this.con;
                        // isSingle is false because sdr.Read in the loop has already moved to this
                        // row; initDetails true runs one group query for each row.
                        sc.InitializeVariables(sdr, false, false, true);

                        list.Add(sc);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.getList, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns whether one was found;
        /// with _dontClose true the connection stays open after the call.
        /// </summary>
        public bool select(int _id, bool _dontClose=false)
        {
            try
            {
                string sqlstr = "SELECT * FROM sarfasl WHERE " + sarfaslEnum.id.ToString() + "=@" + sarfaslEnum.id.ToString();
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.id.ToString(), _id);

                // ExecuteReader needs an open connection, so the connection is opened before the
                // command runs; the finally block then closes it unless _dontClose is set.
                openConnection();
                SqlDataReader sdr = sqlcommand.ExecuteReader();

                return InitializeVariables(sdr, true, false, true); //initialize values...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Same as select(int) but matches the full sarfaslCode exactly; when codes repeat, only
        /// the first row returned is loaded.
        /// </summary>
        public bool selectBySarfaslCode(string _sarfaslCode, bool _dontClose = false)
        {
            try
            {
                string sqlstr = "SELECT * FROM sarfasl WHERE " + sarfaslEnum.sarfaslCode.ToString() + "=@" + sarfaslEnum.sarfaslCode.ToString();
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.sarfaslCode.ToString(), _sarfaslCode);

                openConnection();
                SqlDataReader sdr = sqlcommand.ExecuteReader();

                return InitializeVariables(sdr, true, false, true); //initialize values...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectBySarfaslCode, ex);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Builds a filtered, code-ordered list query and returns its reader without opening or
        /// closing the connection, so the caller has to do both around the call and the read.
        /// </summary>
        public SqlDataReader select(string selectType, string searchCode = "", string searchDescription = "")
        {
            //with out open connection or close connection...
            try
            {
                string _bottomLine_involed = "";
                // The checks use Contains and run in order, so a selectType that contains "col"
                // takes the first branch even if it also contains another level name.
                if (selectType.Contains("col"))
                {
                    // Top-level rows are those whose moeinCode and tafziliCode are both empty.
                    _bottomLine_involed +=
                           "s." + sarfaslEnum.moeinCode.ToString() + "='' AND s." + sarfaslEnum.tafziliCode.ToString() + "=''";
                }
                else if (selectType.Contains("moein"))
                {
                    // Middle-level rows have a moeinCode but no tafziliCode.
                    _bottomLine_involed +=
                           "s." + sarfaslEnum.tafziliCode.ToString() + "='' AND s." + sarfaslEnum.moeinCode.ToString() + "<>''";
                }
                else if (selectType.Contains("tafzili"))
                {
                    // Lowest-level rows have all three code parts filled.
                    _bottomLine_involed +=
                           "s." + sarfaslEnum.colCode.ToString() + "<>'' AND s." + sarfaslEnum.moeinCode.ToString() + "<>'' AND s." + sarfaslEnum.tafziliCode.ToString() + "<>''";
                }
                else if (selectType == "")
                {
                    // An empty selectType adds no level filter; "1=1" only keeps the "AND {2}"
                    // slot valid.
                    _bottomLine_involed += "1=1";
                }

                // {0} adds the code-prefix filter, {1} the name filter and {2} the level filter;
                // sorting by Convert(bigint, sarfaslCode) gives numeric order, so "0019" sorts
                // before "00110" even though it would sort after it as text.
                string sqlstr_sarfasl = "SELECT * FROM sarfasl AS s WHERE s.deleted=0 {0} {1} AND {2} ORDER BY Convert(bigint,sarfaslCode)";
                // A row matches when its own name contains the text, or when the names of all rows
                // in the same colCode that have a moeinCode, joined into one string by FOR XML
                // PATH(''), contain it; so a top-level row is found through the name of any row
                // below it.
                string sqlstr_sarfasl_clause_contains_all_names = " AND (s.name LIKE N'%' + @searchDescription + N'%' OR (select name from sarfasl where colCode=s.colCode AND moeinCode<>'' for xml path('')) LIKE N'%' + @searchDescription + N'%')";

                // Example: selectType "col" and searchCode "00" give "WHERE s.deleted=0  AND
                // s.sarfaslCode LIKE @searchCode + N'%'  AND s.moeinCode='' AND s.tafziliCode=''".
                sqlstr_sarfasl = string.Format(sqlstr_sarfasl,
                    (searchCode != "" ? " AND s.sarfaslCode LIKE @searchCode + N'%'" : ""),
                    (searchDescription != "" ? sqlstr_sarfasl_clause_contains_all_names : ""),
                    _bottomLine_involed);

                SqlCommand sqlcommand_sarfasl = GetSqlCommand(sqlstr_sarfasl);
                // Both parameters are always added, even when their filter is not in the text, and
                // a null argument is sent as an empty string.
                sqlcommand_sarfasl.Parameters.AddWithValue("@searchCode", (object)searchCode ?? "");
                sqlcommand_sarfasl.Parameters.AddWithValue("@searchDescription", (object)searchDescription ?? "");

                SqlDataReader sdr = sqlcommand_sarfasl.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectAll, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns a reader over the non-deleted rows below a given branch, and the level searched
        /// depends on which of moein and tafzili are empty; as with select(string), the caller
        /// manages the connection and the reader.
        /// </summary>
        public SqlDataReader selectSpecificChildren(string col, string moein, string tafzili, string searchCode = "", string searchDescription = "", bool selectAllChildren = false)
        {
            //with out open connection or close connection...
            try
            {
                string sqlstr_sarfasl = "";
                string searchCodeValue = searchCode;
                // No middle code: list the middle-level rows of col, or every row below col when
                // selectAllChildren is true.
                if (moein == "" && tafzili == "")
                {
                    if (searchCode != "")
                        searchCodeValue = (searchCode.Length >= 7 ? searchCode.Substring(0,7) : searchCode);

                    // The code parts are matched with LIKE '%' + value + '%', so a part matches
                    // any stored part that contains it, not only an equal one.
                    sqlstr_sarfasl = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colValue + N'%' AND " +
                            sarfaslEnum.moeinCode.ToString() + " <>'' " + (!selectAllChildren ? " AND " + sarfaslEnum.tafziliCode.ToString() + " ='' " : "") +
                            (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") +
                            (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") +
                            " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else if (tafzili == "")
                {
                    // No lowest code: list the lowest-level rows of col and moein, and cut the
                    // prefix to 11 characters, that is 3 + 4 + 4 digits.
                    if (searchCode != "")
                        searchCodeValue = (searchCode.Length >= 11 ? searchCode.Substring(0,11) : searchCode);

                    sqlstr_sarfasl = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colValue + N'%' AND " +
                        sarfaslEnum.moeinCode.ToString() + " LIKE N'%' + @moeinValue + N'%' AND " + sarfaslEnum.tafziliCode.ToString() + " <>'' " +
                        (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") +
                        (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") +
                        " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }
                else
                {
                    // All three parts given: rows whose three parts contain the given values, with
                    // searchCode used as given.
                    sqlstr_sarfasl = "SELECT * FROM sarfasl WHERE deleted=0 AND " + sarfaslEnum.colCode.ToString() + " LIKE N'%' + @colValue + N'%' AND " +
                        sarfaslEnum.moeinCode.ToString() + " LIKE N'%' + @moeinValue + N'%' AND " + sarfaslEnum.tafziliCode.ToString() + " LIKE N'%' + @tafziliValue + N'%' " +
                        (searchCode != "" ? " AND sarfaslCode LIKE @searchCode + N'%'" : "") +
                        (searchDescription != "" ? " AND name LIKE N'%' + @searchDescription + N'%'" : "") +
                        " ORDER BY Convert(bigint,sarfaslCode) ASC";
                }

                SqlCommand sqlcommand_sarfasl = GetSqlCommand(sqlstr_sarfasl);
                sqlcommand_sarfasl.Parameters.AddWithValue("@col", tools.replaceACharWithPercent(col, true, '*'));
                sqlcommand_sarfasl.Parameters.AddWithValue("@moein", tools.replaceACharWithPercent(moein, true, '*'));
                sqlcommand_sarfasl.Parameters.AddWithValue("@tafzili", tools.replaceACharWithPercent(tafzili, true, '*'));
                // A null part is sent as an empty string, which turns its LIKE clause into '%%'
                // and matches every value.
                sqlcommand_sarfasl.Parameters.AddWithValue("@colValue", (object)col ?? "");
                sqlcommand_sarfasl.Parameters.AddWithValue("@moeinValue", (object)moein ?? "");
                sqlcommand_sarfasl.Parameters.AddWithValue("@tafziliValue", (object)tafzili ?? "");
                sqlcommand_sarfasl.Parameters.AddWithValue("@searchCode", (object)searchCodeValue ?? "");
                sqlcommand_sarfasl.Parameters.AddWithValue("@searchDescription", (object)searchDescription ?? "");

                SqlDataReader sdr = sqlcommand_sarfasl.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectSpecificChildren, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Loads the row with the highest colCode as an integer, across the whole table and
        /// including deleted rows, so GetLastCode never hands out the code of a soft-deleted
        /// top-level row again.
        /// </summary>
        public bool selectLastCol()
        {
            try
            {
                // Converting to int makes "010" rank above "009"; a non-numeric colCode makes the
                // query fail.
                string sqlstr = "SELECT TOP(1) * FROM sarfasl ORDER BY Convert(int," + sarfaslEnum.colCode.ToString() + ") DESC";
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);

                openConnection();
                SqlDataReader sdr = sqlcommand.ExecuteReader();

                return InitializeVariables(sdr); //initialize values...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectLastCol, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the row with the highest moeinCode under _colCode; the top-level row itself has
        /// moeinCode '' and SQL Server converts '' to 0, so a branch without middle-level rows
        /// gives 0 and the next code becomes "0001".
        /// </summary>
        public bool selectLastMoein(string _colCode)
        {
            try
            {
                string sqlstr = "SELECT TOP(1) * FROM sarfasl WHERE " + sarfaslEnum.colCode.ToString() + "=@" + sarfaslEnum.colCode.ToString() + " ORDER BY Convert(int," + sarfaslEnum.moeinCode.ToString() + ") DESC";
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.colCode.ToString(), _colCode);

                openConnection();
                SqlDataReader sdr = sqlcommand.ExecuteReader();

                return InitializeVariables(sdr); //initialize values...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectLastMoein, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Loads the row with the highest tafziliCode under _colCode and _moeinCode; the
        /// middle-level row itself counts as 0 for the same reason as in selectLastMoein.
        /// </summary>
        public bool selectLastTafzili(string _colCode, string _moeinCode)
        {
            try
            {
                string sqlstr = "SELECT TOP(1) * FROM sarfasl WHERE " +
                        sarfaslEnum.colCode.ToString() + "=@" + sarfaslEnum.colCode.ToString() +
                        " AND " + sarfaslEnum.moeinCode.ToString() + "=@" + sarfaslEnum.moeinCode.ToString() +
                        " ORDER BY Convert(bigint," + sarfaslEnum.tafziliCode.ToString() + ") DESC";
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.colCode.ToString(), _colCode);
                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.moeinCode.ToString(), _moeinCode);

                openConnection();
                SqlDataReader sdr = sqlcommand.ExecuteReader();

                return InitializeVariables(sdr); //initialize values...
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.selectLastTafzili, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts one row and returns its new id, or -1 when the identity query returns DBNull; an
        /// _id other than -1 is written as an explicit id.
        /// </summary>
        public int insert(
            string _colCode,
            string _moeinCode,
            string _tafziliCode,
            string _sarfaslCode,
            string _name,
            int _groupCode,
            int _mahiat,
            bool _canDelete,
            int _markaz_hazineCode,
            bool _deleted,
            int _id = -1,
            bool _disableTrigger = false
            )
        {
            try
            {
                string sqlstr = "INSERT INTO sarfasl ({0}colCode,moeinCode,tafziliCode,sarfaslCode,name,groupCode,mahiat,canDelete,markaz_hazineCode,deleted) VALUES ({1}@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@name,@groupCode,@mahiat,@canDelete,@markaz_hazineCode,@deleted); SELECT SCOPE_IDENTITY();";
                // The explicit id is written into the text as a number and not bound as a
                // parameter; for example _id 42 gives "INSERT INTO sarfasl (id,colCode,...) VALUES
                // (42,@colCode,...)".
                sqlstr = string.Format(sqlstr, (_id != -1 ? "id," : ""), (_id != -1 ? _id + "," : ""));

                if (_id != -1)
                {
                    // An explicit value for an identity column is only accepted while
                    // IDENTITY_INSERT is ON for the table, so the batch turns it on before the
                    // insert and off after it.
                    sqlstr = sqlstr.Insert(0, "SET IDENTITY_INSERT sarfasl ON;");
                    sqlstr += "SET IDENTITY_INSERT sarfasl OFF;";
                }
                if (_disableTrigger)
                {
                    // This prefix is put in front of the IDENTITY_INSERT prefix, so the batch runs
                    // DISABLE TRIGGER, IDENTITY_INSERT ON, the insert and SELECT, IDENTITY_INSERT
                    // OFF, and ENABLE TRIGGER, and the trigger stays off for the whole insert.
                    sqlstr = sqlstr.Insert(0, "DISABLE TRIGGER sarfasl_insert_syncID ON sarfasl;");
                    sqlstr += "ENABLE TRIGGER sarfasl_insert_syncID ON sarfasl;";
                }

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@colCode", _colCode);
                sqlcommand.Parameters.AddWithValue("@moeinCode", _moeinCode);
                sqlcommand.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                sqlcommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                sqlcommand.Parameters.AddWithValue("@name", _name);
                sqlcommand.Parameters.AddWithValue("@groupCode", _groupCode);
                sqlcommand.Parameters.AddWithValue("@mahiat", _mahiat);
                sqlcommand.Parameters.AddWithValue("@canDelete", _canDelete);
                sqlcommand.Parameters.AddWithValue("@markaz_hazineCode", _markaz_hazineCode);
                sqlcommand.Parameters.AddWithValue("@deleted", _deleted);

                openConnection();
                // The batch selects the identity of the inserted row, so ExecuteScalar returns the
                // new id.
                object obj = sqlcommand.ExecuteScalar();

                // SCOPE_IDENTITY returns a decimal, so Convert.ToInt32 is used instead of a cast.
                int inserted_Identity = obj == DBNull.Value ? -1 : Convert.ToInt32(obj);

                return inserted_Identity;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns the number of rows
        /// changed, 0 when no row has that id.
        /// </summary>
        public int update(
            int _id,
            string _colCode,
            string _moeinCode,
            string _tafziliCode,
            string _sarfaslCode,
            string _name,
            int _groupCode,
            int _mahiat,
            bool _canDelete,
            int _markaz_hazineCode,
            bool _deleted,

            bool _disableTrigger = false)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl " +
                        "SET colCode=@colCode,moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode,name=@name,groupCode=@groupCode,mahiat=@mahiat,canDelete=@canDelete,markaz_hazineCode=@markaz_hazineCode,deleted=@deleted " +
                        "WHERE id=@id;";

                if (_disableTrigger)
                {
                    // Disabling the trigger keeps sarfasl_update_syncID from firing for this one
                    // update; it is enabled again at the end of the same batch.
                    sqlstr = sqlstr.Insert(0, "DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sqlstr += "ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@id", _id);
                sqlcommand.Parameters.AddWithValue("@colCode", _colCode);
                sqlcommand.Parameters.AddWithValue("@moeinCode", _moeinCode);
                sqlcommand.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                sqlcommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                sqlcommand.Parameters.AddWithValue("@name", _name);
                sqlcommand.Parameters.AddWithValue("@groupCode", _groupCode);
                sqlcommand.Parameters.AddWithValue("@mahiat", _mahiat);
                sqlcommand.Parameters.AddWithValue("@canDelete", _canDelete);
                sqlcommand.Parameters.AddWithValue("@markaz_hazineCode", _markaz_hazineCode);
                sqlcommand.Parameters.AddWithValue("@deleted", _deleted);

                openConnection();
                int rowsAffected = sqlcommand.ExecuteNonQuery();

                return rowsAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only name and deleted; because _deleted defaults to false, a call that leaves it
        /// out also clears the soft-delete mark.
        /// </summary>
        public int updateNameAndDeleted(
           int _id,
           string _name,
           bool _deleted = false,

           bool _disableTrigger = false)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl SET name=@name, deleted=@deleted WHERE id=@id;";

                if (_disableTrigger)
                {
                    sqlstr = sqlstr.Insert(0, " DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sqlstr += " ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@id", _id);
                sqlcommand.Parameters.AddWithValue("@name", _name);
                sqlcommand.Parameters.AddWithValue("@deleted", _deleted);

                openConnection();
                int rowsAffected = sqlcommand.ExecuteNonQuery();

                return rowsAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.updateNameAndDeleted, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets groupCode and mahiat on every row that shares the colCode, that is the top-level
        /// row and all the rows below it, and returns how many rows changed.
        /// </summary>
        public int updateGroupAndMahiatByColCode(
            string _colCode,
            int _groupCode,
            int _mahiat,

            bool _disableTrigger = false)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl " +
                        "SET groupCode=@groupCode,mahiat=@mahiat " +
                        "WHERE colCode=@colCode;";

                if (_disableTrigger)
                {
                    sqlstr = sqlstr.Insert(0, "DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sqlstr += "ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@colCode", _colCode);
                sqlcommand.Parameters.AddWithValue("@groupCode", _groupCode);
                sqlcommand.Parameters.AddWithValue("@mahiat", _mahiat);

                openConnection();
                int rowsAffected = sqlcommand.ExecuteNonQuery();

                return rowsAffected;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.updateGroupAndMahiatByColCode, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Soft-deletes one row, and only when its canDelete is 1; it returns false when the id is
        /// missing or the row is protected, and true for a row that was already marked, since the
        /// update still touches it.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE " + sarfaslEnum.id.ToString() + "=@" + sarfaslEnum.id.ToString() +
                    " AND " + sarfaslEnum.canDelete.ToString() + "=1;";

                if (_disableTrigger)
                {
                    sqlstr = sqlstr.Insert(0, " DISABLE TRIGGER sarfasl_update_syncID ON sarfasl;");
                    sqlstr += " ENABLE TRIGGER sarfasl_update_syncID ON sarfasl;";
                }

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);

                sqlcommand.Parameters.AddWithValue("@" + sarfaslEnum.id.ToString(), _id);

                openConnection();
                return sqlcommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Marks every deletable row whose sarfaslCode starts with code, so "001" marks the
        /// top-level row 001 and every row below it, while rows with canDelete 0 stay as they are.
        /// </summary>
        public bool deleteBySarfaslCodeStartWith(string code)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE " +
                    sarfaslEnum.sarfaslCode.ToString() + " LIKE @code + '%' AND " + sarfaslEnum.canDelete.ToString() + "=1";

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                // A null code becomes an empty string, and LIKE '' + '%' then matches every
                // deletable row in the table.
                sqlcommand.Parameters.AddWithValue("@code", (object)code ?? "");

                openConnection();
                return sqlcommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Marks every row whose given column equals value, without checking canDelete; columnName
        /// goes into the statement as it stands, so it has to be a column of sarfasl.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string sqlstr = "UPDATE sarfasl SET " + sarfaslEnum.deleted.ToString() + "=1 WHERE " + columnName + "=@cn";

                SqlCommand sqlcommand = GetSqlCommand(sqlstr);

                sqlcommand.Parameters.AddWithValue("@cn", value);

                openConnection();
                return sqlcommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the three code parts with the first empty one replaced by the next free number
        /// at that level; when none or more than one part is empty, or the parts are not filled
        /// from left to right, the input comes back unchanged.
        /// </summary>
        public SarfaslCodeWrapper GetLastCode(string _colCode, string _moeinCode, string _tafziliCode)
        {
            try
            {
                SarfaslCodeWrapper wrapper = new SarfaslCodeWrapper();

                if (_colCode == "" && _moeinCode == "" && _tafziliCode == "")
                {
                    // The selectLast* calls load the found row into this instance's fields, and
                    // those fields are read on the next line; when no row exists, the fields keep
                    // their earlier values.
                    selectLastCol();
                    // The highest colCode plus one, padded to three digits: "007" becomes "008",
                    // and an empty table with an empty colCode gives "001".
                    _colCode = (Convert.ToInt32(colCode == "" ? "0" : colCode) + 1).ToString("000");
                }
                else if (_colCode != "" && _moeinCode == "" && _tafziliCode == "")
                {
                    selectLastMoein(_colCode);
                    // Example: the highest moeinCode under "001" is "0007", so the result is
                    // "0008"; padding is four digits.
                    _moeinCode = (Convert.ToInt32(moeinCode == "" ? "0" : moeinCode) + 1).ToString("0000");
                }
                else if (_colCode != "" && _moeinCode != "" && _tafziliCode == "")
                {
                    selectLastTafzili(_colCode, _moeinCode);
                    // Same rule one level lower; the middle-level row reads as "" and so a first
                    // lowest-level code is "0001".
                    _tafziliCode = (Convert.ToInt32(tafziliCode == "" ? "0" : tafziliCode) + 1).ToString("0000");
                }

                wrapper = new SarfaslCodeWrapper(_colCode, _moeinCode, _tafziliCode);

                return wrapper;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.GetLastCode, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a new row one level below the given parts, with the next free code at that
        /// level, and returns the new id or -1.
        /// </summary>
        public int automaticIncrementedInsertSarfasl(
            string _colCode,
            string _moeinCode,
            string _tafziliCode,
            string _name,
            bool _canDelete)
        {
            try
            {
                string _sarfaslCode = "";
                int _groupCode = -1;
                int _mahiat = -1;
                int _markaz_hazineCode = -1;

                // A top-level code alone gives a new middle-level row; group, mahiat and cost
                // centre code are taken from the row just loaded, which is the highest
                // middle-level row or the top-level row itself when there is none.
                if (_colCode != "" && _moeinCode == "")
                {
                    selectLastMoein(_colCode);
                    _moeinCode = (Convert.ToInt32(moeinCode == "" ? "0" : moeinCode) + 1).ToString("0000");

                    _groupCode = groupCode;
                    _mahiat = mahiat;
                    _markaz_hazineCode = markaz_hazineCode;
                }
                else if (_colCode != "" && _moeinCode != "")
                {
                    // Top-level and middle-level codes together give a new lowest-level row, with
                    // the same copying of values from the loaded row; the given _tafziliCode is
                    // replaced by the new number.
                    selectLastTafzili(_colCode, _moeinCode);
                    _tafziliCode = (Convert.ToInt32(tafziliCode == "" ? "0" : tafziliCode) + 1).ToString("0000");

                    _groupCode = groupCode;
                    _mahiat = mahiat;
                    _markaz_hazineCode = markaz_hazineCode;
                }

                // With an empty _colCode neither branch runs, so the row is inserted with the
                // codes as given and -1 for group, mahiat and cost centre code.
                _sarfaslCode = _colCode + _moeinCode + _tafziliCode;

                string sqlstr = "INSERT INTO sarfasl (colCode,moeinCode,tafziliCode,sarfaslCode,name,groupCode,mahiat,canDelete,markaz_hazineCode,deleted) " +
                    "VALUES (@colCode,@moeinCode,@tafziliCode,@sarfaslCode,@name,@groupCode,@mahiat,@canDelete,@markaz_hazineCode,@deleted); SELECT SCOPE_IDENTITY();";
                SqlCommand sqlcommand = GetSqlCommand(sqlstr);
                sqlcommand.Parameters.AddWithValue("@colCode", _colCode);
                sqlcommand.Parameters.AddWithValue("@moeinCode", _moeinCode);
                sqlcommand.Parameters.AddWithValue("@tafziliCode", _tafziliCode);
                sqlcommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                sqlcommand.Parameters.AddWithValue("@name", _name);
                sqlcommand.Parameters.AddWithValue("@groupCode", _groupCode);
                sqlcommand.Parameters.AddWithValue("@mahiat", _mahiat);
                sqlcommand.Parameters.AddWithValue("@canDelete", _canDelete);
                sqlcommand.Parameters.AddWithValue("@markaz_hazineCode", _markaz_hazineCode);
                // New rows are always inserted as not deleted, and this method has no trigger
                // option.
                sqlcommand.Parameters.AddWithValue("@deleted", false);

                openConnection();
                // The batch selects the identity of the inserted row, so ExecuteScalar returns the
                // new id.
                object obj = sqlcommand.ExecuteScalar();

                int inserted_Identity = obj == DBNull.Value ? -1 : Convert.ToInt32(obj);

                return inserted_Identity;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.sarfaslClass, subErrors.automaticIncrementedInsertSarfasl, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Memberwise copy of all fields, with the group detail copied on its own so that changes
        /// to one copy's group do not show up in the other.
        /// </summary>
        public sarfaslClass Clone()
        {
            sarfaslClass temp = this.MemberwiseClone() as sarfaslClass;
            temp.gsc = gsc.Clone(); //must clones all, otherwise shares the object, and all shared objects will be mixed.

            return temp;
        }

        public int ID { get { return id; } set { id = value; } }
        public string COL_CODE { get { return colCode; } set { colCode = value; } }
        public string MOEIN_CODE { get { return moeinCode; } set { moeinCode = value; } }
        public string TAFZILI_CODE { get { return tafziliCode; } set { tafziliCode = value; } }
        public string SARFASL_CODE { get { return sarfaslCode; } set { sarfaslCode = value; } }
        public string NAME { get { return name; } set { name = value; } }
        public int GROUP_CODE { get { return groupCode; } set { groupCode = value; } }
        /// <summary>
        /// Reads from gsc, so it only holds the group's name after a load with initDetails true, or
        /// after a Clone of such an instance.
        /// </summary>
        public string GROUP_NAME { get { return gsc.NAME; } }
        public int MAHIAT
        {
            get { return mahiat; }
            set
            {
                mahiat = value;
            }
        }
        /// <summary>
        /// Maps 0, 1 and 2 to their labels and any other value, such as -1, to the fallback label.
        /// </summary>
        public string MAHIAT_NAME
        {
            get
            {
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

        /// <summary>
        /// Exactly one of the three level checks is true for a row whose codes are filled from left
        /// to right; a row with only a tafziliCode, or with no codes at all, matches none of them.
        /// </summary>
        public bool IS_Col { get { return !string.IsNullOrWhiteSpace(COL_CODE) && string.IsNullOrWhiteSpace(MOEIN_CODE) && string.IsNullOrWhiteSpace(TAFZILI_CODE); } }
        public bool IS_Moein { get { return !string.IsNullOrWhiteSpace(COL_CODE) && !string.IsNullOrWhiteSpace(MOEIN_CODE) && string.IsNullOrWhiteSpace(TAFZILI_CODE); } }
        public bool IS_Tafzili { get { return !string.IsNullOrWhiteSpace(COL_CODE) && !string.IsNullOrWhiteSpace(MOEIN_CODE) && !string.IsNullOrWhiteSpace(TAFZILI_CODE); } }
        /// <summary>
        /// Same text as ToString but built from the fields; it can be bound as a display member.
        /// </summary>
        public string SarfaslCode_Name { get { return sarfaslCode + " - " + name; } }

        public override string ToString()
        {
 	         return SARFASL_CODE + " - " + NAME;
        }
    }

    /// <summary>
    /// Carries the three code parts between GetLastCode, the code lookups and the callers;
    /// SarfaslCode joins them on each read.
    /// </summary>
    public class SarfaslCodeWrapper
    {
        string colCode;
        string moeinCode;
        string tafziliCode;

        public SarfaslCodeWrapper()
        { }

        public SarfaslCodeWrapper(string _colCode, string _moeinCode, string _tafziliCode)
        {
            colCode = _colCode;
            moeinCode = _moeinCode;
            tafziliCode = _tafziliCode;
        }

        public SarfaslCodeWrapper(string _colCode) : this(_colCode, "", "") { }

        public SarfaslCodeWrapper(string _colCode, string _moeinCode) : this(_colCode, _moeinCode, "") { }

        /// <summary>
        /// Loads the parts of the row with that exact sarfaslCode through a new sarfaslClass, so a
        /// code with no row gives null for all three parts, the default of an unloaded instance.
        /// </summary>
        public void InitBySarfaslCode(string _sarfaslCode)
        {
            sarfaslClass tc = new sarfaslClass();
            tc.selectBySarfaslCode(_sarfaslCode, false);

            ColCode = tc.COL_CODE;
            MoeinCode = tc.MOEIN_CODE;
            TafziliCode = tc.TAFZILI_CODE;
        }

        /// <summary>
        /// Static shortcut that builds a wrapper and fills it with InitBySarfaslCode in one call.
        /// </summary>
        public static SarfaslCodeWrapper GetWrapperBySarfaslCode(string _sarfaslCode)
        {
            SarfaslCodeWrapper wrapper = new SarfaslCodeWrapper();
            wrapper.InitBySarfaslCode(_sarfaslCode);

            return wrapper;
        }

        public string ColCode { get { return colCode; } set { colCode = value; } }
        public string MoeinCode { get { return moeinCode; } set { moeinCode = value; } }
        public string TafziliCode { get { return tafziliCode; } set { tafziliCode = value; } }
        /// <summary>
        /// Joins the parts without separators, so null parts are skipped: ColCode "001" with
        /// MoeinCode "0008" gives "0010008".
        /// </summary>
        public string SarfaslCode { get { return colCode + moeinCode + tafziliCode; } }
    }
}
