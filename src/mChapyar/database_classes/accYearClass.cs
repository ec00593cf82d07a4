/*
 * Maps rows of the accYear table to objects and runs the table's reads and writes. A reader is
 * turned into objects by InitializeVariables, either once through select or row by row through
 * getList. Each loaded object also loads its two linked sarfasl records and its user over the same
 * connection con. Write methods open the connection and close it in finally, while
 * selectRelToColumn and search return a reader for the caller to consume. Errors are logged
 * through errorHandler and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar;
using toolsSpace;
using mChapyar.utils_class;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public class accYearClass : mainDataBase
    {
        /// <summary>
        /// These hold the column values of one row. The eftetahie and ekhtetamie codes also get
        /// loaded objects below, while the hazine and daramad codes stay as codes only.
        /// </summary>
        int id;
        string name;
        DateTime fromDate;
        DateTime toDate;
        bool isActive;
        int userID;
        DateTime entryDate;
        string eftetahieSarfaslCode;
        string ekhtetamieSarfaslCode;
        string hazineSarfaslCode;
        string daramadSarfaslCode;

        /// <summary>
        /// Each instance creates these empty, so USER and the two sarfasl properties are non-null
        /// even before a load. InitializeVariables fills them in place.
        /// </summary>
        usersClass user = new usersClass();
        sarfaslClass eftetahieSarfasl = new sarfaslClass();
        sarfaslClass ekhtetamieSarfasl = new sarfaslClass();

        public accYearClass() { }
        /// <summary>
        /// Fills this object from the reader's current row. With isSingle true it reads the first
        /// row itself, as select needs; getList passes false because its loop has already called
        /// Read. On an empty reader it returns false and leaves every field as it was. Columns are
        /// read by accYearEnum names, so those names must match the column names.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accYearEnum.id.ToString(), -1, string.Empty, false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.name.ToString(), -1, string.Empty, false, false, false, false, false);
                    fromDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.fromDate.ToString(), -1, string.Empty, false, false, false, false, false);
                    toDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.toDate.ToString(), -1, string.Empty, false, false, false, false, false);
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, accYearEnum.isActive.ToString(), -1, string.Empty, false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, accYearEnum.userID.ToString(), -1, string.Empty, false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, accYearEnum.entryDate.ToString(), -1, string.Empty, false, false, false, false, false);
                    eftetahieSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.eftetahieSarfaslCode.ToString(), -1, string.Empty, false, false, false, false, false);
                    ekhtetamieSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.ekhtetamieSarfaslCode.ToString(), -1, string.Empty, false, false, false, false, false);
                    hazineSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.hazineSarfaslCode.ToString(), -1, string.Empty, false, false, false, false, false);
                    daramadSarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, accYearEnum.daramadSarfaslCode.ToString(), -1, string.Empty, false, false, false, false, false);
                    // The linked lookups use this object's con, so con must be set before this
                    // call. getList sets it on each new item for this reason.
                    eftetahieSarfasl.con = con;
                    eftetahieSarfasl.selectBySarfaslCode(eftetahieSarfaslCode,true);
                    ekhtetamieSarfasl.con = con;
                    ekhtetamieSarfasl.selectBySarfaslCode(ekhtetamieSarfaslCode,true);
                    user.con = con;user.select(userID,true);
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.initializeVariables, er);
                throw er;
            }
        }//InitializeVariables
        /// <summary>
        /// This sets only the stored columns. user and the two sarfasl objects stay as fresh empty
        /// instances, so USER_NAME gives whatever an empty usersClass reports.
        /// </summary>
        public accYearClass(int _id, string _name, DateTime _fromDate, DateTime _toDate, bool _isActive, int _userID, DateTime _entryDate,string _eftetahieSarfaslCode,string _ekhtetamieSarfaslCode,string _hazineSarfaslCode,string _daramadSarfaslCode)
        {
           id = _id; 
           name = _name; 
           fromDate = _fromDate; 
           toDate = _toDate; 
           isActive = _isActive; 
           userID = _userID; 
           entryDate = _entryDate; 
           eftetahieSarfaslCode = _eftetahieSarfaslCode; 
           ekhtetamieSarfaslCode = _ekhtetamieSarfaslCode; 
           hazineSarfaslCode = _hazineSarfaslCode; 
           daramadSarfaslCode = _daramadSarfaslCode; 
        }//main constructor

        /// <summary>
        /// Builds one object per remaining row, each given this object's con so its linked lookups
        /// run on the same connection. An empty reader gives an empty list. Any error is logged and
        /// rethrown, so no partial list is returned.
        /// </summary>
        public List<accYearClass> getList(SqlDataReader sdr)
        {
            List<accYearClass> lst = new List<accYearClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        accYearClass accYearC = new accYearClass();accYearC.con = con;
                        accYearC.InitializeVariables(sdr, false);
                        lst.Add(accYearC);
                    }
                }
                return lst;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.getList, er);
                throw er;
            }
        }//getList
        /// <summary>
        /// Copies another instance's values into this one. user and the sarfasl objects are
        /// assigned as references, so both instances then share those objects.
        /// </summary>
        public void init(accYearClass accYearC)
        {
            id = accYearC.id; name = accYearC.name; fromDate = accYearC.fromDate; toDate = accYearC.toDate; isActive = accYearC.isActive; userID = accYearC.userID; entryDate = accYearC.entryDate; eftetahieSarfaslCode = accYearC.eftetahieSarfaslCode; ekhtetamieSarfaslCode = accYearC.ekhtetamieSarfaslCode; hazineSarfaslCode = accYearC.hazineSarfaslCode; daramadSarfaslCode = accYearC.daramadSarfaslCode; user=accYearC.user; eftetahieSarfasl=accYearC.eftetahieSarfasl; ekhtetamieSarfasl=accYearC.ekhtetamieSarfasl;
        }//init
        /// <summary>
        /// Loads the row with the given id and reports whether it existed. The connection is closed
        /// in finally unless _dontClose is true, which lets a caller keep working on the same open
        /// connection.
        /// </summary>
        public bool select(int _id,bool _dontClose=false)
        {
            try
            {
                string cmdStr = "SELECT * FROM accYear WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.selectWithUniqueColumn, er);
                throw er;
            }
            finally { if (!_dontClose) closeConnection(); }
        }//select
        /// <summary>
        /// Returns a reader over the table, optionally filtered by one column and ordered or
        /// grouped. Calling it with no arguments reads every row. It neither opens nor closes the
        /// connection, so the caller opens it first and closes it after consuming the reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string cmdStr = "SELECT * FROM accYear WHERE 1=1 " + ((value != null && columnName != "") ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                // This test matches the one that builds the filter, so @cn is added only when the
                // SQL uses it.
                if (value != null && columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader dr = cmd.ExecuteReader();
                return dr;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.selectRelToColumn, er);
                throw er;
            }
        }//selectRelToColumn
        /// <summary>
        /// Matches name with LIKE. The search text is passed through tools.replaceACharWithPercent
        /// with '*' before binding, and the connection is used in whatever state the caller left
        /// it.
        /// </summary>
        public SqlDataReader search(string _searchStr, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                string cmdStr = "SELECT * FROM accYear WHERE name LIKE @search " + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_searchStr, true, '*'));
                SqlDataReader dr = cmd.ExecuteReader();
                return dr;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.search, er);
                throw er;
            }
        }//search
        /// <summary>
        /// Adds a row and returns its new id from OUTPUT INSERTED.id, or -1 when the scalar comes
        /// back as DBNull. userID is taken from the application settings and entryDate from the
        /// server clock via get_server_current_dateTime, so neither is a parameter.
        /// </summary>
        public int insert(string _name, DateTime _fromDate, DateTime _toDate, bool _isActive,string _eftetahieSarfaslCode,string _ekhtetamieSarfaslCode,string _hazineSarfaslCode,string _daramadSarfaslCode)
        {
            try
            {
                string cmdStr = "INSERT INTO accYear (name,fromDate,toDate,isActive,userID,entryDate,eftetahieSarfaslCode,ekhtetamieSarfaslCode,hazineSarfaslCode,daramadSarfaslCode) OUTPUT INSERTED.id VALUES (@name,@fromDate,@toDate,@isActive,@userID,@entryDate,@eftetahieSarfaslCode,@ekhtetamieSarfaslCode,@hazineSarfaslCode,@daramadSarfaslCode)";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@name", _name);cmd.Parameters.AddWithValue("@fromDate", _fromDate);cmd.Parameters.AddWithValue("@toDate", _toDate);cmd.Parameters.AddWithValue("@isActive", _isActive);cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));cmd.Parameters.AddWithValue("@eftetahieSarfaslCode", _eftetahieSarfaslCode);cmd.Parameters.AddWithValue("@ekhtetamieSarfaslCode", _ekhtetamieSarfaslCode);cmd.Parameters.AddWithValue("@hazineSarfaslCode", _hazineSarfaslCode);cmd.Parameters.AddWithValue("@daramadSarfaslCode", _daramadSarfaslCode);
                openConnection();
                object o = cmd.ExecuteScalar();
                int res = (o==DBNull.Value) ? -1 : Convert.ToInt32(o);
                return res;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.ordinaryInsert, er);
                throw er;
            }
            finally { closeConnection(); }
        }//insert
        /// <summary>
        /// Changes only name, the dates and isActive; userID, entryDate and the four sarfasl codes
        /// keep their stored values. Returns the number of rows changed, which is 0 when no row has
        /// the id.
        /// </summary>
        public int update(int _id, string _name, DateTime _fromDate, DateTime _toDate, bool _isActive)
        {
            try
            {
                string cmdStr = "UPDATE accYear SET name=@name,fromDate=@fromDate,toDate=@toDate,isActive=@isActive WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);cmd.Parameters.AddWithValue("@name", _name);cmd.Parameters.AddWithValue("@fromDate", _fromDate);cmd.Parameters.AddWithValue("@toDate", _toDate);cmd.Parameters.AddWithValue("@isActive", _isActive); 
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch(Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.updateWithUniqueColumn, er);
                throw er;
            }
            finally { closeConnection(); }
        }//update
        /// <summary>
        /// columnName is placed into the SQL text, so it is first matched case-insensitively
        /// against the accYearEnum names. An unmatched name returns -1 without touching the
        /// database; otherwise the count of changed rows is returned. value is bound as given.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(accYearEnum)).FirstOrDefault(f=>f.ToLower()==columnName.ToLower())==null) return -1;
                string cmdStr = "UPDATE accYear SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.updateColumn, er);
                throw er;
            }
            finally { closeConnection(); }
        }//updateColumn
        /// <summary>
        /// Returns true when at least one row with the id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = "DELETE FROM accYear WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.deleteWithUniqueCloumn, er);
                throw er;
            }
            finally { closeConnection(); }
        }//delete
        /// <summary>
        /// Removes every row whose named column equals value. The name is checked against
        /// accYearEnum as in updateColumn, and an unknown name returns false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(accYearEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return false;
                string cmdStr = "DELETE FROM accYear WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(cmdStr);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.accYearClass, subErrors.deleteRelToColumn, er);
                throw er;
            }
            finally { closeConnection(); }
        }//deleteRelToColumn
        public int ID { get { return id; } set { id = value; } }
        public string NAME { get { return this.name; } set { name = value; } }
        public DateTime FROM_DATE { get { return this.fromDate; } set { fromDate = value; } }
        /// <summary>
        /// The FA_ properties are read-only strings formatted from the matching DateTime by
        /// tools.miladiToShamsiString, so setting the date changes them.
        /// </summary>
        public string FA_FROM_DATE { get { return tools.miladiToShamsiString(this.FROM_DATE, false, false, false); } }
        public DateTime TO_DATE { get { return this.toDate; } set { toDate = value; } }
        public string FA_TO_DATE { get { return tools.miladiToShamsiString(this.TO_DATE, false, false, false); } }
        public bool IS_ACTIVE { get { return this.isActive; } set { isActive = value; } }
        public int USER_ID { get { return this.userID; } set { userID = value; } }
        public usersClass USER { get { return user; } set { user = value; } }
		/// <summary>
		/// Reads the name from the loaded user object, so it reflects the last InitializeVariables
		/// or init; changing USER_ID alone does not reload it.
		/// </summary>
		public string USER_NAME { get { return user.NAME;}  } 
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { entryDate = value; } }
        public string FA_ENTRY_DATE { get { return tools.miladiToShamsiString(this.ENTRY_DATE, false, false, false); } }
        public string EFTETAHIE_SARFASL_CODE { get { return this.eftetahieSarfaslCode; } set { eftetahieSarfaslCode = value; } }
        /// <summary>
        /// The sarfasl objects and their code properties are set independently; assigning one does
        /// not update the other.
        /// </summary>
        public sarfaslClass EFTETAHIE_SARFASL { get { return eftetahieSarfasl; } set { eftetahieSarfasl = value; } }
        public string EKHTETAMIE_SARFASL_CODE { get { return this.ekhtetamieSarfaslCode; } set { ekhtetamieSarfaslCode = value; } }
        public sarfaslClass EKHTETAMIE_SARFASL { get { return ekhtetamieSarfasl; } set { ekhtetamieSarfasl = value; } }
        public string HAZINE_SARFASL_CODE { get { return this.hazineSarfaslCode; } set { hazineSarfaslCode = value; } }
        public string DARAMAD_SARFASL_CODE { get { return this.daramadSarfaslCode; } set { daramadSarfaslCode = value; } }
    }//class
}
