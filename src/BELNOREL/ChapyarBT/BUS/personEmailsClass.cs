/*
 * Maps rows of the personEmails table to objects and runs their reads and writes over the
 * connection inherited from mainDataBase. A row reaches an object in one of two ways. select runs
 * its query and fills the current instance. selectRelToPersonID and search return a reader, which
 * getList turns into one new instance per row, each filled by InitializeVariables and sharing this
 * instance's con. select and every write method open the connection and close it in finally, while
 * the reader-returning queries leave opening and closing to the caller. Failures are logged
 * through ErrorHandler.writeError; some methods then rethrow, others return a default value.
 */
using BELNOREL.ExceptionHandling;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace BELNOREL.ChapyarBT.BUS
{
        /// <summary>
        /// Holds one personEmails row: its id, the email text, the main flag and the personID it
        /// links to.
        /// </summary>
        [Serializable]
    public class personEmailsClass : mainDataBase
    {
        #region MemberVar
        /// <summary>
        /// Column values of the last row loaded; a query that finds no row leaves them as they
        /// were.
        /// </summary>
        private int id;
        private string email;
        private bool main;
        private int personID;
        #endregion
        public personEmailsClass()
            : base()
        {

        }
        /// <summary>
        /// The base constructor runs first, then con receives the given connection string.
        /// </summary>
        public personEmailsClass(string _connectionString)
            : base()
        {
            con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself, as select
        /// needs. getList passes false because its own Read loop has already moved onto the row. An
        /// empty reader returns false and leaves the fields untouched; any read or cast error is
        /// logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();
                    // Each column is looked up by its personEmailsEnum member name, since ToString
                    // on an enum value gives the member name, so those names must match the
                    // table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEmailsEnum.id.ToString(), -1, "", false);
                    email = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEmailsEnum.email.ToString(), -1, "", false);
                    main = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEmailsEnum.main.ToString(), -1, "", false);
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEmailsEnum.personID.ToString(), -1, "", false);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.INITIALIZE_VARIABLE, ex, "", false);
                throw ex;
            }
        }
        /// <summary>
        /// Builds one new instance per row, each sharing this instance's con; an empty reader gives
        /// an empty list. If a row fails, the error is logged and the instances built before it are
        /// returned.
        /// </summary>
        public List<personEmailsClass> getList(SqlDataReader sdr)
        {
            List<personEmailsClass> l = new List<personEmailsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var c = new personEmailsClass();
                        c.con = con;
                        c.InitializeVariables(sdr,false);
                        l.Add(c);
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.LIST_GENERATION, ex, "", false);
                return l;
            }
        }
        /// <summary>
        /// Loads the row whose id equals _id into this instance and returns true, or returns false
        /// when no row has that id. The connection is closed in finally even when
        /// InitializeVariables throws.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdStr = @"SELECT * FROM personEmails WHERE " + personEmailsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.SELECT, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns a reader over all emails of _personID without opening or closing the connection,
        /// so the caller opens it beforehand and closes it after reading, for example after handing
        /// the reader to getList. Errors are logged and null is returned.
        /// </summary>
        public SqlDataReader selectRelToPersonID(int _personID)
        {
            try
            {
                string cmdStr = @"SELECT * FROM personEmails WHERE " + personEmailsEnum.personID.ToString() + "=@pID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", _personID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.SELECT_BY_INDEX, ex, "", false);
                return null;
            }
        }
        public SqlDataReader search(string searchStr)
        {
            try
            {
                // searchStr reaches LIKE unchanged, so the caller supplies any wildcards: "%abc%"
                // matches every email containing abc, while "abc" matches only an email equal to
                // abc. The connection rule and null-on-error behaviour are the same as in
                // selectRelToPersonID.
                string cmdStr = @"SELECT * FROM personEmails WHERE " + personEmailsEnum.email.ToString() + " LIKE @str";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@str", searchStr);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.SELECT_BY_INDEX, ex, "", false);
                return null;
            }
        }
        /// <summary>
        /// An _id of -1 lets the database assign the id; any other value is written as the id
        /// itself. _disableTrigger switches off personEmails_insert_syncID around this insert only.
        /// Returns the new row's id, or -1 when SCOPE_IDENTITY yields NULL; errors are logged and
        /// rethrown.
        /// </summary>
        public int insert(string _email,bool _main,int _personID,int _id=-1,bool _disableTrigger=false)
        {
            try
            {
                // The statement ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar gives the id
                // of the inserted row.
                string cmdStr=@"INSERT INTO personEmails ("+ 
                    (_id!=-1 ? personEmailsEnum.id.ToString()+"," : "") +
                    personEmailsEnum.email.ToString()+","+
                    personEmailsEnum.main.ToString()+","+
                    personEmailsEnum.personID.ToString()+") VALUES ("+ 
                    (_id!=-1 ? _id.ToString()+"," : "") +
                    "@email,@main,@personID);SELECT SCOPE_IDENTITY();";
                // Writing an explicit id needs IDENTITY_INSERT on. With _id 7 the text becomes SET
                // IDENTITY_INSERT personEmails ON;INSERT INTO personEmails
                // (id,email,main,personID) VALUES (7,@email,@main,@personID);SELECT
                // SCOPE_IDENTITY();SET IDENTITY_INSERT personEmails OFF;
                if(_id!=-1)
                {
                    cmdStr=cmdStr.Insert(0, "SET IDENTITY_INSERT personEmails ON;");
                    cmdStr+="SET IDENTITY_INSERT personEmails OFF;";
                }
                // This runs after the IDENTITY_INSERT wrapping, so DISABLE TRIGGER ends up first
                // and ENABLE TRIGGER last, enclosing all other statements.
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, "DISABLE TRIGGER personEmails_insert_syncID ON personEmails;");
                    cmdStr += "ENABLE TRIGGER personEmails_insert_syncID ON personEmails;";
                }

                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@main", _main);
                cmd.Parameters.AddWithValue("@personID", _personID);
                openConnection();
                // ExecuteScalar returns the first column of the first row, here the SCOPE_IDENTITY
                // value, which arrives as a decimal. That is why Convert.ToInt32 is used: a direct
                // (int) unboxing cast would throw.
                object retVal = cmd.ExecuteScalar();
                int identity = (retVal==DBNull.Value)?-1 : Convert.ToInt32(retVal);
                return identity;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.INSERT, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites email, main and personID of the row with _id and returns the number of rows
        /// changed, which is 0 when no row has that id. _disableTrigger wraps the statement in
        /// DISABLE and ENABLE of personEmails_update_syncID. Errors are logged and rethrown.
        /// </summary>
        public int update(int _id, string _email, bool _main, int _personID, bool _disableTrigger)
        {
            try
            {
                string cmdStr=@"UPDATE personEmails SET "+
                    personEmailsEnum.email.ToString()+"=@email,"+
                    personEmailsEnum.main.ToString()+"=@main,"+
                    personEmailsEnum.personID.ToString()+"=@personID "+
                    "WHERE "+personEmailsEnum.id.ToString()+"=@id";
                if (_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, "DISABLE TRIGGER personEmails_update_syncID ON personEmails;");
                    cmdStr += "ENABLE TRIGGER personEmails_update_syncID ON personEmails;";
                }

                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@main", _main);
                cmd.Parameters.AddWithValue("@personID", _personID);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.UPDATE, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue; null
        /// values are sent as DBNull. Both names must equal a personEmailsEnum name, ignoring case.
        /// Otherwise First throws, and the catch logs it and returns -1. The names are placed in
        /// the SQL text directly, while the values stay parameters. Returns the number of rows
        /// changed, or -1 on any error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(personEmailsEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(personEmailsEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                   
                string cmdStr = @"UPDATE personEmails SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue??DBNull.Value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.UPDATE_COLUMN_RELATE_TO_COLUMN, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes the row with _id and returns true when a row was removed, false when none had
        /// that id. With _disableTrigger, personEmails_delete_syncID is off only around this
        /// delete. Errors are logged and rethrown.
        /// </summary>
        public bool delete(int _id,bool _disableTrigger)
        {
            try
            {
                string cmdStr =  @"DELETE FROM personEmails WHERE " +
                    personEmailsEnum.id.ToString() + "=@id;";
                if(_disableTrigger)
                {
                    cmdStr = cmdStr.Insert(0, "DISABLE TRIGGER personEmails_delete_syncID ON personEmails;");
                    cmdStr += "ENABLE TRIGGER personEmails_delete_syncID ON personEmails;";
                }

                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.DELETE, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every email of _personID. Unlike delete, errors are logged and not rethrown, so
        /// false means either that no row matched or that the delete failed.
        /// </summary>
        public bool deleteRelToPersonID(int _personID)
        {
            try
            {
                string cmdStr =  @"DELETE FROM personEmails WHERE " +
                    personEmailsEnum.personID.ToString() + "=@pID";

                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", _personID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personEmailsClass, subErrors.DELETE_REL_TO_PERSON_ID, ex, "", false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #region Properties
        /// <summary>
        /// These accessors read and write the fields directly; changing them alters nothing in the
        /// database until their values are passed to insert or update.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string EMAIL
        {
            get { return email; }
            set { email = value; }
        }
        public bool MAIN
        {
            get { return main; }
            set { main = value; }
        }
        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }
        #endregion
        #region MemberFunc
        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields are copied, and every reference-type
        /// field, inherited ones included, points to the same object as in the original.
        /// </summary>
        internal personEmailsClass Clone()
        {
            personEmailsClass c = this.MemberwiseClone() as personEmailsClass;
            return c;
        }
        #endregion
    }
}
