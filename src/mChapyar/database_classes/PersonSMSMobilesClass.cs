/*
 * Maps rows of the PersonSMSMobiles table to objects and runs SQL Server commands on that table
 * through the connection and helpers inherited from mainDataBase. select fills the current
 * instance. selectRelToPersonID and search return an open SqlDataReader, which getList turns into
 * new instances that share this instance's connection. Write methods build parameterized SQL text,
 * optionally wrapped in statements that disable a sync trigger or allow an explicit identity
 * value, and open and close the connection around one execute. Methods that pass false to
 * errorHandler.writeError rethrow; those passing true swallow the error and return a fallback
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    [Serializable]
    public class PersonSMSMobilesClass : mainDataBase
    {
        #region Fields
        private int id;
        private string mobile;
        private int personID;
        private bool main;
        #endregion

        #region C'tor
        public PersonSMSMobilesClass() { }
        /// <summary>
        /// Sets the connection string on the con object inherited from mainDataBase; the other
        /// constructors leave con as the base class prepares it.
        /// </summary>
        public PersonSMSMobilesClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        public PersonSMSMobilesClass(int _id,string _mobile,int _personID,bool _main) {
            this.id=_id;
            this.mobile=_mobile;
            this.personID=_personID;
            this.main=_main;
        }
        #endregion

        #region General Methods
        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or returns false with
        /// the fields untouched when the result set is empty. With isSingle true it calls Read
        /// itself, which suits the fresh reader in select. getList passes false because its own
        /// Read loop has already positioned the reader, and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PersonSMSMobilesEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.mobile = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PersonSMSMobilesEnum.mobile.ToString(), -1, "", false, false, false, false, false);
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PersonSMSMobilesEnum.personID.ToString(), -1, "", false, false, false, false, false);
                    this.main = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, PersonSMSMobilesEnum.main.ToString(), -1, "", false, false, false, false, false);
                    
                    return true;
                }
                else
                    return false;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.initializeVariables, x, false);
                throw x;
            }
        }

        /// <summary>
        /// Drains the reader into a list with one new instance per row, each given this instance's
        /// con. An empty reader gives an empty list. If a row fails, the error is logged and the
        /// rows read before it are returned, so a short list can hide an error. The reader is not
        /// closed here.
        /// </summary>
        public List<PersonSMSMobilesClass> getList(SqlDataReader sdr)
        {
            List<PersonSMSMobilesClass> retList = new List<PersonSMSMobilesClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        PersonSMSMobilesClass tmp = new PersonSMSMobilesClass();
                        tmp.con = this.con;
                        tmp.InitializeVariables(sdr, false);
                        retList.Add(tmp);
                    }
                }

                return retList;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.getList, x, true);
                return retList;
            }
        }


        /// <summary>
        /// Loads the row with the given id into this instance and returns false when none matches.
        /// closeConnection in finally runs only after InitializeVariables has already copied the
        /// values out of the reader.
        /// </summary>
        public bool select(int _id)
        {

            try
            {
                string cmdText = "SELECT * FROM PersonSMSMobiles WHERE "+PersonSMSMobilesEnum.id.ToString()+"=@id";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.selectWithUniqueColumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Unlike select, this neither opens nor closes the connection, so the connection state on
        /// entry and the closing of the returned reader are left to the caller. On failure it logs
        /// and returns null, so callers must check before passing the result to getList.
        /// </summary>
        public SqlDataReader selectRelToPersonID(int _personID)
        {

            try
            {
                string cmdText = "SELECT * FROM PersonSMSMobiles WHERE "+PersonSMSMobilesEnum.personID.ToString()+"=@pID";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@pID", _personID);
                
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.selectRows, x, true);
                return null;
            }
        }
        public SqlDataReader search(string searchStr)
        {

            try
            {
                string cmdText = "SELECT * FROM PersonSMSMobiles WHERE " +PersonSMSMobilesEnum.mobile.ToString() +" LIKE @str";
                SqlCommand cmd = GetSqlCommand(cmdText);
                // The text passes through toolsSpace.tools.replaceACharWithPercent with '*' before
                // binding, so wildcard handling follows that helper; personEmailsClass.search
                // binds its text unchanged.
                cmd.Parameters.AddWithValue("@str", toolsSpace.tools.replaceACharWithPercent(searchStr, true, '*'));
                
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.selectRows, x, true);
                return null;
            }
        }
        

        /// <summary>
        /// Returns the value of SCOPE_IDENTITY() from the same batch, or -1 when it is NULL. An _id
        /// of -1 lets the database assign the key and any other value is written as the id, so -1
        /// itself can never be inserted explicitly.
        /// </summary>
        public int insert(string _mobile, int _personID, bool _main,int _id=-1, bool _disableTrigger = false)
        {
            try
            {
                // Example with _id 5 and no trigger option: SET IDENTITY_INSERT PersonSMSMobiles
                // ON;INSERT INTO PersonSMSMobiles (id,mobile,personID,main) VALUES
                // (5,@mobile,@personID,@main);SELECT SCOPE_IDENTITY();SET IDENTITY_INSERT
                // PersonSMSMobiles OFF; where the id is concatenated, not bound.
                string cmdText = "INSERT INTO PersonSMSMobiles (" + (_id != -1 ? "id," : "") + "mobile,personID,main) VALUES (" + (_id != -1 ? _id + "," : "") + "@mobile,@personID,@main);SELECT SCOPE_IDENTITY();";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER PersonSMSMobiles_insert_syncID ON PersonSMSMobiles;");
                    cmdText += "ENABLE TRIGGER PersonSMSMobiles_insert_syncID ON PersonSMSMobiles;";
                }
                // This wrap is applied after the trigger wrap, so with both options the identity
                // statements are outermost; personEmailsClass.insert nests them the other way
                // round.
                if (_id != -1)
                {
                    cmdText = cmdText.Insert(0, "SET IDENTITY_INSERT PersonSMSMobiles ON;");
                    cmdText += "SET IDENTITY_INSERT PersonSMSMobiles OFF;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@mobile", _mobile);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@main", _main);


                openConnection();

                object output = cmd.ExecuteScalar();
                int outInt = (output == DBNull.Value ? -1 : Convert.ToInt32(output));
                return outInt;
                
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.ordinaryInsert, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites all three data columns of the row with the given id and returns the affected
        /// row count, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, string _mobile, int _personID,bool _main, bool _disableTrigger = false)
        {
            try
            {
                string cmdText = "UPDATE PersonSMSMobiles SET "+PersonSMSMobilesEnum.mobile.ToString()+"=@mobile,"+PersonSMSMobilesEnum.personID.ToString()+"=@personID,"+PersonSMSMobilesEnum.main.ToString() + "=@main WHERE "+PersonSMSMobilesEnum.id.ToString() +"=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER PersonSMSMobiles_update_syncID ON PersonSMSMobiles;");
                    cmdText += "ENABLE TRIGGER PersonSMSMobiles_update_syncID ON PersonSMSMobiles;";
                }


                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                
                    cmd.Parameters.AddWithValue("@mobile", _mobile);
                
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@main", _main);
                

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.updateWithUniqueColumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Sets one column to setValue on every row where whereColumnName equals whereValue, and
        /// returns the affected count or -1 on any error. The names are concatenated into the SQL
        /// rather than bound, so they are first matched case-insensitively against the
        /// PersonSMSMobilesEnum names.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // An unmatched name makes First throw, and the catch then logs it and returns -1,
                // the same value as a failed update.
                if (Enum.GetNames(typeof(PersonSMSMobilesEnum)).First(a => a.ToLower() == setColumnName.ToLower()) == null)   //equivalent to  if (setColumnName not in (...))
                    return -1;
                if (Enum.GetNames(typeof(PersonSMSMobilesEnum)).First(a => a.ToLower() == whereColumnName.ToLower()) == null)   //equivalent to  if (whereColumnName not in (...))
                    return -1;

                string cmdText = "UPDATE PersonSMSMobiles SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(cmdText);

                // A null becomes DBNull; under the default ANSI_NULLS setting, a null whereValue
                // matches no row and the update returns 0.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.updateColumnRelateToColumn, x, true);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row is removed. With _disableTrigger, the delete trigger
        /// is disabled before the statement and re-enabled after it in the same batch.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger)
        {
            try
            {
                string cmdText = "DELETE FROM PersonSMSMobiles WHERE "+PersonSMSMobilesEnum.id.ToString()+"=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER PersonSMSMobiles_delete_syncID ON PersonSMSMobiles;");
                    cmdText += "ENABLE TRIGGER PersonSMSMobiles_delete_syncID ON PersonSMSMobiles;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText);


                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.deleteWithUniqueCloumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Removes every mobile of the person without touching triggers; it returns false both when
        /// there were none and when the command failed.
        /// </summary>
        public bool deleteRelToPersonID(int _personID)
        {
            try
            {
                string cmdText = "DELETE FROM PersonSMSMobiles WHERE " + PersonSMSMobilesEnum.personID.ToString() + "=@pID;";
                SqlCommand cmd = GetSqlCommand(cmdText);


                cmd.Parameters.AddWithValue("@pID", _personID);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.PersonSMSMobilesClass, subErrors.deleteRelToPersonID, x, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference-type fields, including those
        /// inherited from mainDataBase, point at the same objects in both instances.
        /// </summary>
        internal PersonSMSMobilesClass Clone()
        {
            PersonSMSMobilesClass retPerson = this.MemberwiseClone() as PersonSMSMobilesClass;


            return retPerson;
        }
        #endregion

        #region Properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string MOBILE
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }

        public bool MAIN
        {
            get { return main; }
            set { main = value; }
        }
        #endregion
    }
}
