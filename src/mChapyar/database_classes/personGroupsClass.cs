/*
 * Maintains the personGroups link table, whose rows pair a personID with a groupID, and maps those
 * rows to objects through mainDataBase's connection helpers. selectGroups and selectPersons return
 * open readers for getList to convert. insert, updateColumnRelateToColumn and the delete methods
 * each open the connection, run one command and close it. Only InitializeVariables and
 * deleteByPersonID rethrow after logging; the other methods log and return null, -1, false or a
 * partial list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class personGroupsClass : mainDataBase
    {
        #region Fields
        private int personID;
        private int groupID;
        #endregion

        #region C'tor
        public personGroupsClass()
        {
            
        }
        #endregion

        #region General Methods

        /// <summary>
        /// Returns false without changes when the reader is empty. getList passes isSingle false
        /// because its loop has already called Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personGroupsEnum.personID.ToString(), -1, "",false,false,false,false,false);
                    this.groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personGroupsEnum.groupID.ToString(), -1, "", false, false, false, false, false);
                    
                    return true;
                }
                else
                    return false;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.initializeVariables, x, false);
                throw x;
            }
        }

        /// <summary>
        /// Converts every reader row into a new instance sharing this con. On error it logs the
        /// error and returns the rows gathered before it.
        /// </summary>
        public List<personGroupsClass> getList(SqlDataReader sdr)
        {
            List<personGroupsClass> retList = new List<personGroupsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        personGroupsClass tmp = new personGroupsClass();
                        tmp.con = this.con;
                        tmp.InitializeVariables(sdr, false);
                        retList.Add(tmp);
                    }
                }

                return retList;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.getList, x, true);
                return retList;
            }
        }


        /// <summary>
        /// Returns an open reader over the given person's links without opening or closing the
        /// connection, or null after logging an error.
        /// </summary>
        public SqlDataReader selectGroups(int _personID)
        {

            try
            {
                string cmdText = "SELECT * FROM personGroups WHERE " + personGroupsEnum.personID.ToString() + "=@pID";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@pID", _personID);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.selectRows, x, true);
                return null;
            }
        }

        /// <summary>
        /// Same shape as selectGroups but filtered by groupID; the caller owns the connection state
        /// and the reader.
        /// </summary>
        public SqlDataReader selectPersons(int _groupID)
        {

            try
            {
                string cmdText = "SELECT * FROM personGroups WHERE " + personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdText);
                cmd.Parameters.AddWithValue("@gID", _groupID);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.selectRows, x, true);
                return null;
            }
        }


        /// <summary>
        /// Inserts one link and returns OUTPUT INSERTED.personID. On success that equals _personID,
        /// not a generated key. Any failure, such as a duplicate pair or a missing referenced row,
        /// is logged and gives -1.
        /// </summary>
        public int insert(int _personID, int _groupID)
        {
            try
            {
                string cmdText = "INSERT INTO personGroups ("+personGroupsEnum.personID.ToString()+","+personGroupsEnum.groupID.ToString()+") OUTPUT INSERTED."+personGroupsEnum.personID.ToString()+" VALUES (@personID,@groupID)";
                SqlCommand cmd = GetSqlCommand(cmdText);

                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@groupID", _groupID);

                openConnection();
                object output = cmd.ExecuteScalar();
                int outInt = (output == DBNull.Value ? -1 : Convert.ToInt32(output));
                return outInt;

            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.ordinaryInsert, x, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates one column on every row matching whereColumnName, with both names checked
        /// case-insensitively against personGroupsEnum because they are concatenated into the SQL.
        /// An unmatched name makes First throw, which the catch reports as -1.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(personGroupsEnum)).First(a => a.ToLower() == setColumnName.ToLower()) == null)   //equivalent to  if (setColumnName not in (...))
                    return -1;
                if (Enum.GetNames(typeof(personGroupsEnum)).First(a => a.ToLower() == whereColumnName.ToLower()) == null)   //equivalent to  if (whereColumnName not in (...))
                    return -1;

                string cmdText = "UPDATE personGroups SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

                SqlCommand cmd = GetSqlCommand(cmdText);

                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue??DBNull.Value);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.updateColumnRelateToColumn, x, true);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the single pair given by both IDs and returns true if a row was deleted.
        /// </summary>
        public bool delete(int _personID, int _groupID)
        {
            try
            {
                string cmdText = "DELETE FROM personGroups WHERE "+personGroupsEnum.personID.ToString()+"=@pID AND "+personGroupsEnum.groupID.ToString()+"=@gID";
                SqlCommand cmd = GetSqlCommand(cmdText);

                cmd.Parameters.AddWithValue("@pID", _personID);
                cmd.Parameters.AddWithValue("@gID", _groupID);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.deleteWithUniqueCloumn, x, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes all group links of the person and returns true when any were removed. Unlike the
        /// other methods here, errors are rethrown.
        /// </summary>
        public bool deleteByPersonID(int _personID,bool _disableTrigger=false)
        {
            try
            {
                string cmdText = "DELETE FROM personGroups WHERE " + personGroupsEnum.personID.ToString() + "=@pID ";
                if (_disableTrigger)
                {
                    // XACT_ABORT ON makes a runtime error roll back the whole transaction,
                    // including DISABLE TRIGGER, so the trigger does not stay disabled. The
                    // leading ';' appended below ends the DELETE, whose text has no semicolon of
                    // its own.
                    cmdText = cmdText.Insert(0, "SET XACT_ABORT ON;BEGIN TRAN;DISABLE TRIGGER personGroups_delete_syncID ON personGroups;");
                    cmdText += ";ENABLE TRIGGER personGroups_delete_syncID ON personGroups;COMMIT TRAN;SET XACT_ABORT OFF;";
                }

                SqlCommand cmd = GetSqlCommand(cmdText);

                cmd.Parameters.AddWithValue("@pID", _personID);

                openConnection();
                // For this batch, ExecuteNonQuery counts the rows removed by the DELETE.
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.deleteByPersonID, x, false);
                throw x;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Deletes all person links of the group. A logged failure and zero matches both return
        /// false.
        /// </summary>
        public bool deleteByGroupID(int _groupID)
        {
            try
            {
                string cmdText = "DELETE FROM personGroups WHERE " + personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdText);

                cmd.Parameters.AddWithValue("@gID", _groupID);

                openConnection();
                int recordNum = cmd.ExecuteNonQuery();
                return recordNum > 0;


            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.personGroupsClass, subErrors.deleteByGroupID, x, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
        #endregion


        #region Properties
        public int PERSON_ID
        {
            get { return personID; }
            set { personID = value; }
        }

        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }


        #endregion

    }
}
