/*
 * Maps rows of the pishvands table to objects holding an id and a name, and runs single-table
 * select, insert, update and delete statements through the connection and command helpers
 * inherited from mainDataBase. Reads funnel through InitializeVariables, which copies the current
 * reader row into the fields; select fills this instance, while getList builds one new instance
 * per row. Each command method opens the connection just before executing and closes it in a
 * finally block. Failures are logged through errorHandler and become -1 or false, except in
 * InitializeVariables, which logs and rethrows.
 */
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    public class pishvandsClass : mainDataBase
    {

        /// <summary>
        /// Backing fields for ID and NAME; they stay at 0 and null until a read, init or the
        /// two-argument constructor sets them.
        /// </summary>
        int id;
        string name;

        public pishvandsClass()
        {
        }

        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself; getList
        /// passes false because its loop has already called Read. Returns false when the reader has
        /// no rows, leaving the fields unchanged.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // The -1 argument is passed as the fallback for the id column.
                    this.id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, pishvandsEnum.id.ToString(), -1);
                    this.name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, pishvandsEnum.name.ToString());

                    return true;
                }
                else
                    return false;
            }
            catch (Exception y)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.initializeVariables, y, false);
                // Rethrowing lets select's own catch log the failure again and return false.
                throw y;
            }
        }


        /// <summary>
        /// Sets the fields in memory only; nothing is written to the table.
        /// </summary>
        public pishvandsClass(int _id, string _name)
        {
            this.id = _id;
            this.name = _name;
        }



        /// <summary>
        /// Exceptions are logged and swallowed, so the caller gets whatever rows were read before
        /// the failure, possibly an empty list.
        /// </summary>
        public List<pishvandsClass> getList(SqlDataReader sdr)
        {
            List<pishvandsClass> result = new List<pishvandsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        pishvandsClass pishvandsClass = new pishvandsClass();
                        // Each item shares this instance's connection so it can run its own
                        // commands later.
                        pishvandsClass.con = con;
                        pishvandsClass.InitializeVariables(sdr, false);
                        result.Add(pishvandsClass);
                    }
                }
                return result;
            }
            catch (Exception v)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.getList, v);
                return result;
            }
        }


        /// <summary>
        /// Copies only id and name; the connection of pishvandsC is not taken over.
        /// </summary>
        public void init(pishvandsClass pishvandsC)
        {
            this.id = pishvandsC.id;
            this.name = pishvandsC.name;

        }
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM pishvands WHERE id=@id";
                var command = GetSqlCommand(query);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();
                var sdr = command.ExecuteReader();
                // Returns true when a row with this id exists; false covers both a missing row and
                // an error.
                return InitializeVariables(sdr, true);
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.selectWithUniqueColumn, x);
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
                // OUTPUT INSERTED.id makes ExecuteScalar return the id generated for the new row,
                // so the _id argument does not choose the stored id.
                string query = "INSERT INTO pishvands (name) OUTPUT INSERTED.id VALUES (@name)";
                var command = GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@name", _name);
                openConnection();
                var retVal = command.ExecuteScalar();
                // A NULL result maps to -1, the same value returned on failure; for example, a new
                // row given id 7 returns 7.
                var ret = retVal == DBNull.Value ? -1 : Convert.ToInt32(retVal);
                return ret;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.ordinaryInsert, x);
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
                string query = "UPDATE pishvands SET name=@name WHERE id=@id";
                var command = GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@name", _name);
                openConnection();
                // The count of rows changed: 0 when no row has that id, -1 only when the catch
                // runs.
                var res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception x)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.updateWithUniqueColumn, x);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }


        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The match ignores case; a name that matches no pishvandsEnum member makes First
                // throw, and the catch then returns -1.
                var matchedColumn = Enum.GetNames(typeof(pishvandsEnum)).First(f => f.ToLower() == columnName.ToLower());
                if (matchedColumn == null)
                    return -1;
                // The caller's columnName is placed into the SQL text as given, while the value
                // and id are bound as parameters.
                string query = "UPDATE pishvands SET " + columnName + "=@cn WHERE id=@id";
                var command = GetSqlCommand(query);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                openConnection();
                var res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception v)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.updateColumn, v);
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
                string query = "DELETE FROM pishvands WHERE id=@id";
                var command = GetSqlCommand(query);
                command.Parameters.AddWithValue("@id", _id);
                openConnection();                 
                // True only when at least one row was removed; a missing id gives false, the same
                // as an error.
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception v)
            {
                errorHandler.writeError(classEnum.pishvandsClass, subErrors.deleteWithUniqueCloumn, v);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Setting ID changes only the in-memory field; call update or updateColumn to store it.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                this.id = value;
            }
        }


        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value;
            }
        }
    }

}
