/*
 * Reads, inserts, updates and deletes rows of the pishvands table, each holding an id and a name,
 * through the connection inherited from mainDataBase. select, insert, update, updateColumn and
 * delete each open the connection themselves and close it in finally. InitializeVariables copies
 * the current reader row into the id and name fields, and getList runs it once per row. The
 * parameterless constructor, the two-argument constructor and init fill the same two fields
 * without touching the database, and the ID and NAME properties expose them.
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
/// Maps one row of the pishvands table of name prefixes, holding an id and a name.
/// </summary>
public class pishvandsClass:mainDataBase
    {
        #region MemberVar
        int id;
        string name;
        #endregion
        public pishvandsClass()
            : base()
        {

        }
        /// <summary>
        /// With isSingle true this method advances the reader once itself, so only the first row is
        /// read. getList passes false because its loop has already called Read. An empty reader
        /// returns false and leaves both fields holding their earlier values.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, pishvandsEnum.id.ToString(), -1, "", false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, pishvandsEnum.name.ToString(), -1, "", false);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.INITIALIZE_VARIABLE, ex, "", false);
                // The error is logged and then rethrown with "throw ex", which resets its stack
                // trace to this method.
                throw ex;
            }
        }
        /// <summary>
        /// Does not call the base constructor explicitly, but C# still runs the parameterless base
        /// constructor implicitly.
        /// </summary>
        public pishvandsClass(int _id, string _name )
        {
            id=_id;
            name=_name;
        }
        public List<pishvandsClass> getList(SqlDataReader sdr)
        {
            List<pishvandsClass> l = new List<pishvandsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // Each row gets a new object that shares this instance's connection object.
                    // Closing the reader is left to the caller.
                    while (sdr.Read())
                    {
                        var c = new pishvandsClass();
                        c.con = con;
                        c.InitializeVariables(sdr,false);
                        l.Add(c);
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                // An exception partway is logged and the rows built so far are returned, so a
                // short list does not prove the table held no more rows.
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.LIST_GENERATION, ex, "", false);
                return l;
            }
        }
        /// <summary>
        /// Copies only id and name from the given object. The connection is not copied.
        /// </summary>
        public void init(pishvandsClass pishvandsC)
        {
            id=pishvandsC.id ;
            name=pishvandsC.name ;
        }
        /// <summary>
        /// Errors are logged and give false here, the same value as when no row has this id.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string cmdStr = @"SELECT * FROM pishvands WHERE " + pishvandsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // The connection is opened only after the command is built. The close in finally
                // also ends the reader that InitializeVariables read from.
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.SELECT, ex, "", false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        public int insert(int _id, string _name)
        {
            try
            {
                // Only name is listed as an inserted column, so the id comes from the database.
                // OUTPUT writes it into a table variable that is then selected, so ExecuteScalar
                // sees it as the first column of the first row. For example, if the database
                // assigns 7 to the new row, insert returns 7.
                string cmdStr = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO pishvands (" +
                    pishvandsEnum.name.ToString() + ") OUTPUT INSERTED." + pishvandsEnum.id.ToString() + " INTO @output_t VALUES (" +
                    "@name); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                openConnection();
                object retVal = cmd.ExecuteScalar();
                // DBNull gives -1. When no row comes back, ExecuteScalar returns null rather than
                // DBNull, and Convert.ToInt32 turns that null into 0.
                int identity = (retVal == DBNull.Value) ? -1 : Convert.ToInt32(retVal);
                return identity;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.INSERT, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public int update(int _id, string _name)
        {
            try
            {
                string cmdStr = @"UPDATE pishvands SET " +
                    pishvandsEnum.name.ToString() + "=@name " +
                    "WHERE " + pishvandsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                openConnection();
                // This returns the affected row count: 0 when no row has the id, and -1 from the
                // catch on any error.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.UPDATE, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// columnName is joined into the SQL text once it matches a name in pishvandsEnum, compared
        /// without case. A name with no match makes First throw, which gives -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // First throws when no enum name matches, so the null branch is never reached. An
                // unknown name lands in the catch and returns -1 that way.
                if (Enum.GetNames(typeof(pishvandsEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                   
                // columnName is joined into the SQL exactly as the caller spelled it, after the
                // case-insensitive check.
                string cmdStr = @"UPDATE pishvands SET " + columnName + "=@cn WHERE " + pishvandsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is passed here unchanged, without being turned into DBNull.
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.UPDATE_COLUMN, ex, "", false);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        public bool delete(int _id)
        {
            try
            {
                string cmdStr = @"DELETE FROM pishvands WHERE " +
                    pishvandsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(cmdStr, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // This returns true only when at least one row was removed. A missing id and a
                // logged error both give false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.pishvandsClass, subErrors.DELETE, ex, "", false);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #region Properties
        /// <summary>
        /// These setters change only the fields in memory. Nothing reaches the table until insert,
        /// update or updateColumn is called with the values.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

    }
}
