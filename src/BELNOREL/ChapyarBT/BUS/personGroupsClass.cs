/*
 * Reads and writes the personGroups table, whose rows pair a personID with a groupID. A query
 * either fills the current instance, as select does, or returns a reader that getList turns into
 * new instances sharing this instance's con. Lookups work from either side: all groups of a person
 * or all persons of a group. Deletes can target one pair or every row of a person or of a group.
 * select and the write methods open the connection and close it in finally, while the
 * reader-returning methods leave that to the caller.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// A row has no id of its own; the personID and groupID pair identifies it, as select and
    /// delete show.
    /// </summary>
    public class personGroupsClass:mainDataBase
    {
        #region MemberVar
        /// <summary>
        /// Values of the last loaded row; they stay unchanged when a query finds nothing.
        /// </summary>
        int personID;
        int groupID;
        #endregion
        public personGroupsClass()
            : base()
        {

        }
        /// <summary>
        /// With isSingle true the method reads the first row itself, as select needs. With false it
        /// expects the caller's loop, as in getList, to have moved onto the row already. An empty
        /// reader returns false without touching the fields; errors are logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle=true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personGroupsEnum.personID.ToString(), -1, "", false);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personGroupsEnum.groupID.ToString(), -1, "", false);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.INITIALIZE_VARIABLE, ex, "", false);
                throw ex;
            }
        }
        /// <summary>
        /// Creates one new instance per row, each sharing con; an empty reader gives an empty list.
        /// A failing row is logged, and the instances built before it are returned.
        /// </summary>
        public List<personGroupsClass> getList(SqlDataReader sdr)
        {
            List<personGroupsClass> l = new List<personGroupsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var c = new personGroupsClass();
                        c.con = con;
                        c.InitializeVariables(sdr,false);
                        l.Add(c);
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.LIST_GENERATION, ex, "", false);
                return l;
            }
        }
        /// <summary>
        /// Returns a reader over all group links of _personID. The connection is neither opened nor
        /// closed here, so the caller opens it first and closes it after reading. Errors are logged
        /// and rethrown.
        /// </summary>
        public SqlDataReader selectGroups(int _personID)
        {
            try
            {
                string cmdStr = @"SELECT * FROM personGroups WHERE " + personGroupsEnum.personID.ToString() + "=@pID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", _personID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.SELECT_BY_INDEX, ex, "", false);
                throw ex;
            }
        }
        /// <summary>
        /// Same as selectGroups but keyed on groupID: returns all person links of _groupID, with
        /// the same connection rule and rethrown errors.
        /// </summary>
        public SqlDataReader selectPersons(int _groupID)
        {
            try
            {
                string cmdStr = @"SELECT * FROM personGroups WHERE " + personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@gID", _groupID);
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.SELECT_BY_INDEX, ex, "", false);
                throw ex;
            }
        }
        public bool select(int _personID, int _groupID)
        {
            try
            {
                string cmdStr = @"SELECT * FROM personGroups WHERE " + personGroupsEnum.personID.ToString() + "=@pID AND " + personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@gID", _groupID);
                cmd.Parameters.AddWithValue("@pID", _personID);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.SELECT_BY_INDEX, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        public int insert(int _personID, int  _groupID)
        {
            try
            {
                string cmdStr = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO personGroups (personID,groupID) OUTPUT INSERTED." + 
                    personGroupsEnum.personID.ToString() + " INTO @output_t VALUES (@personID,@groupID); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@personID", _personID);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                openConnection();
                object retVal = cmd.ExecuteScalar();
                int identity = (retVal == DBNull.Value) ? -1 : Convert.ToInt32(retVal);
                return identity;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.INSERT, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue; nulls
        /// are sent as DBNull. Both names must equal a personGroupsEnum name, ignoring case.
        /// Otherwise First throws, and the catch logs it and returns -1. Returns the number of rows
        /// changed, or -1 on any error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(personGroupsEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(personGroupsEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                   
                string cmdStr = @"UPDATE personGroups SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue??DBNull.Value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.UPDATE_COLUMN_RELATE_TO_COLUMN, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes the single pair and returns true only if a row was removed. Errors are logged
        /// and not rethrown, so false also covers a failed delete.
        /// </summary>
        public bool delete(int _personID, int _groupID)
        {
            try
            {
                string cmdStr = @"DELETE FROM personGroups WHERE " + personGroupsEnum.personID.ToString() + "=@pID AND " + personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", _personID);
                cmd.Parameters.AddWithValue("@gID", _groupID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.DELETE, ex, "", false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// With _disableTrigger true, the sync trigger is switched off for this delete only and
        /// switched on again in the same transaction; with XACT_ABORT on, a failed delete rolls the
        /// DISABLE back too. True means at least one row was removed; errors are logged and rethrown.
        /// </summary>
        public bool deleteByPersonID(int _personID, bool _disableTrigger=false)
        {
            try
            {
                string cmdStr =  @"DELETE FROM personGroups WHERE " +
                    personGroupsEnum.personID.ToString() + "=@pID ";
                if (_disableTrigger)
                {
                    // With the flag set the text becomes SET XACT_ABORT ON;BEGIN TRAN;DISABLE
                    // TRIGGER ...;DELETE FROM personGroups WHERE personID=@pID ;ENABLE TRIGGER
                    // ...;COMMIT TRAN;SET XACT_ABORT OFF;. The leading semicolon of the appended
                    // part ends the DELETE statement.
                    cmdStr = cmdStr.Insert(0, "SET XACT_ABORT ON;BEGIN TRAN;DISABLE TRIGGER personGroups_delete_syncID ON personGroups;");
                    cmdStr += ";ENABLE TRIGGER personGroups_delete_syncID ON personGroups;COMMIT TRAN;SET XACT_ABORT OFF;";
                }

                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@pID", _personID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.DELETE_BY_PERSON_ID, ex, "", false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes every link of _groupID and offers no trigger option. Errors are logged and give
        /// false, the same result as when no row matched.
        /// </summary>
        public bool deleteByGroupID(int _groupID)
        {
            try
            {
                string cmdStr =  @"DELETE FROM personGroups WHERE " +
                    personGroupsEnum.groupID.ToString() + "=@gID";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@gID", _groupID);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personGroupsClass, subErrors.DELETE_BY_GROUP_ID, ex, "", false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #region Properties
        /// <summary>
        /// Plain accessors to the fields; changing them does not touch the database.
        /// </summary>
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
