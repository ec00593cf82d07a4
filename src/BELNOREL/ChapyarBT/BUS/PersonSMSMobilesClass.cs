/*
 * Maps rows of the PersonSMSMobiles table to instances of this class and runs that table's reads
 * and writes. Single-row reads (select, SelectByPhone, SelectByChatID) fill the current instance
 * through InitializeVariables. selectRelToPersonID and search instead return an open reader, which
 * getList turns into one new instance per row that shares this instance's con. Insert, update and
 * delete build SQL text, sometimes wrapped in DISABLE/ENABLE TRIGGER or SET IDENTITY_INSERT
 * statements, and run it between openConnection and closeConnection. The Dapper-based methods run
 * straight on con and call neither of those.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using BELNOREL.ExceptionHandling;
using toolsSpace;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Holds one mobile row's values and the data-access methods for the PersonSMSMobiles table,
    /// using the connection helpers it inherits from mainDataBase.
    /// </summary>
    [Serializable]
    public class PersonSMSMobilesClass : mainDataBase
    {
        /// <summary>
        /// getList calls this constructor and then assigns con itself, so the new instance runs its
        /// queries on the caller's connection.
        /// </summary>
        public PersonSMSMobilesClass()
        {
            ;
        }

        /// <summary>
        /// Stores the connection string on the inherited con, so later queries through this
        /// instance use that database.
        /// </summary>
        public PersonSMSMobilesClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Builds an instance in memory without touching the database; Title, ChatIDs, IsDeleted
        /// and ConnectedSocialMedias keep their defaults (null, null, false, null).
        /// </summary>
        public PersonSMSMobilesClass(int _id, string mobile, int personID, bool main)
        {
            this._id = _id;
            this._mobile = mobile;
            this._personID = personID;
            this._main = main;
        }

        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _mobile;
        public string MOBILE
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private int _personID;
        public int PERSON_ID
        {
            get { return _personID; }
            set { _personID = value; }
        }

        private bool _main;
        public bool MAIN
        {
            get { return _main; }
            set { _main = value; }
        }

        private string _chatIDs;
        public string ChatIDs
        {
            get { return _chatIDs; }
            set { _chatIDs = value; }
        }

        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// Built from the comma-separated connectedSocialMedias column, so duplicates collapse; for
        /// example "a,b,a" becomes {a, b}. It stays null until InitializeVariables runs.
        /// </summary>
        public HashSet<string> ConnectedSocialMedias { get; set; }

        /// <summary>
        /// Copies the reader's current row into the fields, reading each column by the name of a
        /// PersonSMSMobilesEnum member. With isSingle true it calls Read itself; with false the
        /// caller must already have moved to a row. It returns false when the reader has no rows
        /// and leaves the fields unchanged. Errors are logged under Select and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // Only the first row is loaded, even when the query matched several.
                    if (isSingle)
                        sdr.Read();
                    _id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PersonSMSMobilesEnum.id.ToString(), -1);
                    _mobile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PersonSMSMobilesEnum.mobile.ToString(), -1);
                    _title = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PersonSMSMobilesEnum.title.ToString(), -1);
                    _personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PersonSMSMobilesEnum.personID.ToString(), -1);
                    _main = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, PersonSMSMobilesEnum.main.ToString(), -1);
                    _chatIDs = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PersonSMSMobilesEnum.chatIDs.ToString(), -1);
                    _isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, PersonSMSMobilesEnum.isDeleted.ToString(), -1);
                    // Split(',') turns, for example, "x,y" into two entries before the set drops
                    // any repeats.
                    ConnectedSocialMedias = new HashSet<string>(((string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PersonSMSMobilesEnum.connectedSocialMedias.ToString(), -1)).Split(','));
                    return true;
                }
                return false;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.Select, exp: exp);
                throw exp;
            }
        }

        /// <summary>
        /// Returns true and fills this instance when a row with the given id exists, and false
        /// otherwise. The finally block calls closeConnection after InitializeVariables has read
        /// the row.
        /// </summary>
        public bool select(int id)
        {
            try
            {
                string cmdtxt = $"SELECT * FROM PersonSMSMobiles WHERE id=@id";
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.SelectByID, exp: exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader that the caller owns, for example to pass to getList and then
        /// close. This method calls neither openConnection nor closeConnection. On error it logs
        /// and returns null, so callers must check for null.
        /// </summary>
        public SqlDataReader selectRelToPersonID(int personID)
        {
            try
            {
                string cmdtxt = $"SELECT * FROM PersonSMSMobiles WHERE {PersonSMSMobilesEnum.personID.ToString()}=@pID";
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", personID);
                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.SelectByPersonID, exp: exp);
                return null;
            }
        }

        /// <summary>
        /// Passes the number through GetTelephonFormat and then replaceACharWithPercent('*'), and
        /// uses the result as a LIKE pattern. Only the first match is loaded. Exceptions are
        /// rethrown without being logged, unlike the methods that use GetSqlCommand.
        /// </summary>
        public bool SelectByPhone(string _mobileNumber)
        {
            try
            {
                var reader = con.ExecuteReader("SELECT * FROM PersonSMSMobiles WHERE mobile like @str",
                    new { str = ((_mobileNumber.GetTelephonFormat()).replaceACharWithPercent('*')) });

                // Dapper's ExecuteReader returns a wrapper, so the inner reader is taken from
                // IWrappedDataReader to get the SqlDataReader that InitializeVariables expects.
                return InitializeVariables((reader as Dapper.IWrappedDataReader).Reader as SqlDataReader);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Collects ChatIDs from each row for the person whose chatIDs is neither '0' nor empty,
        /// and returns an empty list when no row qualifies. Each row is also loaded into this
        /// instance, so afterwards the instance holds the last row's values.
        /// </summary>
        public List<string> SelectChatIdsByPersonIds(int _personID)
        {
            try
            {
                var reader = con.ExecuteReader("SELECT * FROM PersonSMSMobiles WHERE personID = @personID and chatIDs <> '0' and chatIDs <> ''",
                    new { personID = _personID });

                var sdr = (reader as Dapper.IWrappedDataReader).Reader as SqlDataReader;

                List<string> lstChatIDs = new List<string>();

                while (sdr.Read())
                {
                    InitializeVariables(sdr, false);
                    lstChatIDs.Add(this.ChatIDs);
                }

                return lstChatIDs;
            }
            catch (Exception exp)
            {
                throw exp;
            }


        }

        /// <summary>
        /// The chat id's text is the whole LIKE pattern and no wildcard is added, so 12345 matches
        /// a chatIDs value of exactly "12345". Only the first matching row is loaded.
        /// </summary>
        public bool SelectByChatID(long _chatID)
        {
            try
            {
                var reader = con.ExecuteReader("SELECT * FROM PersonSMSMobiles WHERE chatIDs like @str",
                    new { str = (_chatID.ToString()) });

                return InitializeVariables((reader as Dapper.IWrappedDataReader).Reader as SqlDataReader, true);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Turns searchStr into a LIKE pattern on mobile through replaceACharWithPercent('*') and
        /// returns the open reader to the caller. On error it logs and returns null.
        /// </summary>
        public SqlDataReader search(string searchStr)
        {
            try
            {
                string cmdtxt = $"SELECT * FROM PersonSMSMobiles WHERE {PersonSMSMobilesEnum.mobile.ToString()} LIKE @str";
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@str", searchStr.replaceACharWithPercent('*'));
                return cmd.ExecuteReader();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.SelectByPersonID, exp: exp);
                return null;
            }
        }

        public int insert(string mobile, int personID, bool main, string title, int id = -1, bool disableTrigger = false)
        {
            try
            {
                string cmdtxt = $"INSERT INTO PersonSMSMobiles ({(id != -1 ? "id," : "")}mobile,personID,main,title,isDeleted) VALUES ({(id != -1 ? id + "," : "")}@mobile,@personID,@main, @title,0);SELECT SCOPE_IDENTITY();";
                if (disableTrigger)
                {
                    // Both wrappers are prepended, so with an explicit id and disableTrigger the
                    // final order is: IDENTITY_INSERT ON, DISABLE TRIGGER, INSERT, SELECT
                    // SCOPE_IDENTITY(), ENABLE TRIGGER, IDENTITY_INSERT OFF.
                    cmdtxt = cmdtxt.Insert(0, "DISABLE TRIGGER PersonSMSMobiles_insert_syncID ON PersonSMSMobiles;");
                    cmdtxt += "ENABLE TRIGGER PersonSMSMobiles_insert_syncID ON PersonSMSMobiles;";
                }
                if (id != -1)
                {
                    cmdtxt = cmdtxt.Insert(0, "SET IDENTITY_INSERT PersonSMSMobiles ON;");
                    cmdtxt += "SET IDENTITY_INSERT PersonSMSMobiles OFF;";
                }
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@mobile", mobile);
                cmd.Parameters.AddWithValue("@personID", personID);
                cmd.Parameters.AddWithValue("@main", main);
                cmd.Parameters.AddWithValue("@title", title);
                openConnection();
                // ExecuteScalar gives the first column of the first result set, which is the
                // SCOPE_IDENTITY select, because the statements after it return no rows.
                object returnObj = cmd.ExecuteScalar();
                return returnObj == DBNull.Value ? -1 : Convert.ToInt32(returnObj);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.Insert, exp: exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites mobile, personID, main and title of the row with this id and returns the
        /// affected-row count, so 0 means no such id. With disableTrigger,
        /// trg_PersonSMSMobilesAudit is off around the UPDATE.
        /// </summary>
        public int update(int id, string mobile, int personID, bool main, string title, bool disableTrigger = false)
        {
            try
            {
                string cmdtxt = $"UPDATE PersonSMSMobiles SET mobile=@mobile,personID=@personID,main=@main, title=@title WHERE id=@id;";
                if (disableTrigger)
                {
                    cmdtxt = cmdtxt.Insert(0, "DISABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles;");
                    cmdtxt += "ENABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles;";
                }
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mobile", mobile);
                cmd.Parameters.AddWithValue("@personID", personID);
                cmd.Parameters.AddWithValue("@main", main);
                cmd.Parameters.AddWithValue("@title", title);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.Update, exp: exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName,
            object setValue, object whereValue)
        {
            try
            {
                // A name that matches no PersonSMSMobilesEnum member, compared case-insensitively,
                // makes First throw; the catch below then returns -1.
                if (Enum.GetNames(typeof(PersonSMSMobilesEnum)).First((f) => f.ToLower() == setColumnName.ToLower()) == null) return -1;

                if (Enum.GetNames(typeof(PersonSMSMobilesEnum)).First((f) => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                string cmdtxt = $"UPDATE PersonSMSMobiles SET {setColumnName}=@s WHERE {whereColumnName}=@w";

                // This comparison is exact and case-sensitive, so only the name spelled "chatIDs"
                // disables the trigger.
                if (setColumnName == PersonSMSMobilesEnum.chatIDs.ToString())
                {
                    cmdtxt = cmdtxt.Insert(0, " DISABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles; ");
                    cmdtxt += ";ENABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles;";
                }

                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.UpdateByColumnsRelation, exp: exp);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes chatID as text into chatIDs for the rows whose mobile matches the pattern and
        /// whose personID matches. trg_PersonSMSMobilesAudit is disabled around the update. Returns
        /// true when Dapper reports at least one affected row, and exceptions are rethrown.
        /// </summary>
        public bool UpdateChatID(string _mobile, int personID, long chatID)
        {
            try
            {
                var i = con.Execute("DISABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles;" +
                    "update PersonSMSMobiles set chatIDs = @chatID where mobile like @mobile and personID = @personID;" +
                    "ENABLE TRIGGER trg_PersonSMSMobilesAudit ON PersonSMSMobiles;", new { chatID = chatID.ToString(), mobile = _mobile.replaceACharWithPercent('*'), personID = personID });

                return i > 0;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns true when a row with this id was removed. With disableTrigger,
        /// PersonSMSMobiles_delete_syncID is off around the DELETE.
        /// </summary>
        public bool delete(int id, bool disableTrigger)
        {
            try
            {
                string cmdtxt = $"DELETE FROM PersonSMSMobiles WHERE id=@id;";
                if (disableTrigger)
                {
                    cmdtxt = cmdtxt.Insert(0, "DISABLE TRIGGER PersonSMSMobiles_delete_syncID ON PersonSMSMobiles;");
                    cmdtxt += "ENABLE TRIGGER PersonSMSMobiles_delete_syncID ON PersonSMSMobiles;";
                }
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.Delete, exp: exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row for the person. It returns false both when nothing matched and when an
        /// error was logged, so the caller cannot tell the two apart.
        /// </summary>
        public bool deleteRelToPersonID(int personID)
        {
            try
            {
                string cmdtxt = $"DELETE FROM PersonSMSMobiles WHERE {PersonSMSMobilesEnum.personID.ToString()}=@pID;";
                var cmd = GetSqlCommand(cmdtxt, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", personID);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.DeleteByPersonID, exp: exp);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the ConnectedSocialMedias set
        /// and the connection reference with the original.
        /// </summary>
        internal PersonSMSMobilesClass Clone()
        {
            var cloned = (this.MemberwiseClone() as PersonSMSMobilesClass);
            return cloned;
        }

        /// <summary>
        /// Reads the reader to its end and builds one instance per row, each sharing this
        /// instance's con. The reader is not closed here. A reader with no rows gives an empty
        /// list; on error the error is logged and the rows built so far are returned.
        /// </summary>
        public List<PersonSMSMobilesClass> getList(SqlDataReader sdr)
        {
            var lst = new List<PersonSMSMobilesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        PersonSMSMobilesClass andificationNews = new PersonSMSMobilesClass();
                        andificationNews.con = this.con;
                        andificationNews.InitializeVariables(sdr, false);
                        lst.Add(andificationNews);
                    }
                }
                return lst;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum: classEnum.PersonSMSMobiles, subError: subErrors.GetList, exp: exp);
                return lst;
            }
        }
    }
}
