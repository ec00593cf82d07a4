/*
 * Maps rows of the personEmails table to objects and runs SQL Server commands on it, in the same
 * pattern as PersonSMSMobilesClass. select fills this instance. The two reader-returning queries
 * feed getList, which builds new instances sharing this instance's con. Inserts, updates and
 * deletes assemble parameterized SQL, optionally bracketed by statements toggling a sync trigger
 * or IDENTITY_INSERT, and call openConnection before and closeConnection after one execute. Errors
 * logged with false are rethrown; errors logged with true are swallowed and replaced by null, -1,
 * false or a partial list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    [Serializable]
    public class personEmailsClass : mainDataBase
    {


        #region Fields

        private int id;
        private string email;
        private bool main;
        private int personID;

        #endregion


        #region C'tor

        public personEmailsClass()
        {

        }
        /// <summary>
        /// Only the connection string is set; the fields stay at their defaults until
        /// InitializeVariables or the properties assign them.
        /// </summary>
        public personEmailsClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        #endregion


        #region General Methods
        /// <summary>
        /// Returns false and leaves the fields alone when the reader has no rows. isSingle decides
        /// whether this method performs the Read or the caller already has (getList passes false),
        /// so passing the wrong value skips the first row or reads a row that isn't positioned.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Column names are taken from personEmailsEnum member names, so renaming a
                    // member changes which column is read.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEmailsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.email = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEmailsEnum.email.ToString(), -1, "", false, false, false, false, false);
                    this.main = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEmailsEnum.main.ToString(), -1, "", false, false, false, false, false);
                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEmailsEnum.personID.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.initializeVariables, x, false);
                throw x;
            }
        }

        /// <summary>
        /// Produces one new personEmailsClass per reader row, each sharing this con. If
        /// InitializeVariables throws partway through, the error is logged and the list built so
        /// far is returned instead of propagating.
        /// </summary>
        public List<personEmailsClass> getList(SqlDataReader sdr)
        {
            List<personEmailsClass> retList = new List<personEmailsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        personEmailsClass tmp = new personEmailsClass();
                        tmp.con = this.con;
                        tmp.InitializeVariables(sdr, false);
                        retList.Add(tmp);
                    }
                }

                return retList;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.getList, x, true);
                return retList;
            }
        }


        /// <summary>
        /// Reads at most one row: InitializeVariables performs a single Read, and the connection is
        /// closed in finally once the values are copied.
        /// </summary>
        public bool select(int _id)
        {

            try
            {
                string cmdText = "SELECT * FROM personEmails WHERE "+personEmailsEnum.id.ToString()+"=@id";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.selectWithUniqueColumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Does not call openConnection, and the reader is handed back still open, so the caller
        /// controls the connection and must close the reader. A failure yields null.
        /// </summary>
        public SqlDataReader selectRelToPersonID(int _personID)
        {

            try
            {
                string cmdText = "SELECT * FROM personEmails WHERE "+personEmailsEnum.personID.ToString()+"=@pID";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@pID", _personID);
                
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.selectRows, x, true);
                return null;
            }
        }
        public SqlDataReader search(string searchStr)
        {

            try
            {
                string cmdText = "SELECT * FROM personEmails WHERE "+personEmailsEnum.email.ToString() +" LIKE @str";
                SqlCommand cmd = GetSqlCommand(cmdText);
                // The search text is bound exactly as given, so a match beyond the exact value
                // depends on the caller including LIKE wildcards such as %.
                cmd.Parameters.AddWithValue("@str", searchStr);
                
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.selectRows, x, true);
                return null;
            }
        }


        /// <summary>
        /// An _id other than -1 is inserted as the key through IDENTITY_INSERT; the return value is
        /// SCOPE_IDENTITY(), or -1 when it comes back NULL.
        /// </summary>
        public int insert(string _email, bool _main, int _personID, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                string cmdText = "INSERT INTO personEmails (" + (_id != -1 ? "id," : "") + "email,main,personID) VALUES (" + (_id != -1 ? _id + "," : "") + "@email,@main,@personID);SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    cmdText = cmdText.Insert(0, "SET IDENTITY_INSERT personEmails ON;");
                    cmdText += "SET IDENTITY_INSERT personEmails OFF;";
                }
                // Applied after the identity wrap, so with both options the batch is DISABLE
                // TRIGGER;SET IDENTITY_INSERT ON;INSERT…;SELECT SCOPE_IDENTITY();SET
                // IDENTITY_INSERT OFF;ENABLE TRIGGER.
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER personEmails_insert_syncID ON personEmails;");
                    cmdText += "ENABLE TRIGGER personEmails_insert_syncID ON personEmails;";
                }
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@main", _main);
                cmd.Parameters.AddWithValue("@personID", _personID);
                


                openConnection();

                // The only result set in the batch comes from SELECT SCOPE_IDENTITY(), so
                // ExecuteScalar returns that value.
                object output = cmd.ExecuteScalar();
                int outInt = (output == DBNull.Value ? -1 : Convert.ToInt32(output));
                return outInt;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.ordinaryInsert, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// _disableTrigger has no default here, unlike in PersonSMSMobilesClass.update. The return
        /// is ExecuteNonQuery's count of updated rows.
        /// </summary>
        public int update(int _id, string _email, bool _main, int _personID, bool _disableTrigger)
        {
            try
            {
                string cmdText = "UPDATE personEmails SET "+personEmailsEnum.email.ToString()+"=@email,"+personEmailsEnum.main.ToString()+"=@main,"+personEmailsEnum.personID.ToString()+"=@personID WHERE "+personEmailsEnum.id.ToString()+"=@id";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER personEmails_update_syncID ON personEmails;");
                    cmdText += "ENABLE TRIGGER personEmails_update_syncID ON personEmails;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@email", _email);
                cmd.Parameters.AddWithValue("@main", _main);
                cmd.Parameters.AddWithValue("@personID", _personID);
                
                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.updateWithUniqueColumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Column names go straight into the SQL text and only the values are bound, so both names
        /// are first checked case-insensitively against personEmailsEnum. Any error, including a
        /// name that is not found, ends in -1.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(personEmailsEnum)).First(a => a.ToLower() == setColumnName.ToLower()) == null)   //equivalent to  if (setColumnName not in (...))
                    return -1;
                if (Enum.GetNames(typeof(personEmailsEnum)).First(a => a.ToLower() == whereColumnName.ToLower()) == null)   //equivalent to  if (whereColumnName not in (...))
                    return -1;

                string cmdText = "UPDATE personEmails SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(cmdText);

                // A null is bound as DBNull; under default ANSI_NULLS settings, a null whereValue
                // matches no row, giving 0.
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.updateColumnRelateToColumn, x, true);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row is deleted; the trigger option brackets the DELETE
        /// with DISABLE and ENABLE statements in the same batch.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger)
        {
            try
            {
                string cmdText = "DELETE FROM personEmails WHERE " + personEmailsEnum.id.ToString() + "=@id;";
                if (_disableTrigger)
                {
                    cmdText = cmdText.Insert(0, "DISABLE TRIGGER personEmails_delete_syncID ON personEmails;");
                    cmdText += "ENABLE TRIGGER personEmails_delete_syncID ON personEmails;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText);
                
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.deleteWithUniqueCloumn, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes all emails of the person with no trigger handling. Both zero matches and a
        /// logged failure return false.
        /// </summary>
        public bool deleteRelToPersonID(int _personID)
        {
            try
            {
                string cmdText = "DELETE FROM personEmails WHERE " + personEmailsEnum.personID.ToString() + "=@pID";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@pID", _personID);
                
                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.deleteRelToPersonID, x, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so both instances refer to the same objects in any
        /// reference-type field.
        /// </summary>
        internal personEmailsClass Clone()
        {
            personEmailsClass retPerson = this.MemberwiseClone() as personEmailsClass;


            return retPerson;
        }
        #endregion

        #region Properties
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
    }
}
