/*
 * Maps rows of the banks table onto objects and runs the SQL that reads, adds, changes and removes
 * them over the connection inherited from mainDataBase. select reads one row by id, and
 * InitializeVariables copies its columns into the fields. bankAccountClass uses select with
 * _dontClose true, so that the connection it shares stays open. The write methods build SQL text
 * that can turn identity insert or a sync trigger off and back on around the statement, and they
 * close the connection when done.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace mChapyar.database_classes
{
    public class banksClass : mainDataBase
    {
        public banksClass() { }
        public banksClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        int id;
        string name;
        string memo;
        DateTime entryDate;

        #region Properties

        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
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
                name = value;
            }
        }

        public string MEMO
        {
            get
            {
                return memo;
            }

            set
            {
                memo = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
            }
        }

        #endregion


        /// <summary>
        /// Returns false when the reader has no rows. With isSingle true the method calls Read
        /// itself. With false the reader must already be on the wanted row. Errors are logged and
        /// thrown again.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, banksEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, banksEnum.name.ToString());
                    memo = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, banksEnum.memo.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, banksEnum.entryDate.ToString());
                    return true;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.banksClass, utils_class.subErrors.initializeVariables, err);
                throw err;
            }
        }

        public bool select(int _id,bool _dontClose=false)
        {
            try
            {
                string com = "SELECT * FROM banks WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The using block disposes the reader as soon as the fields are copied, before the
                // finally block decides whether to close the connection.
                using (SqlDataReader sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr);
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.banksClass, utils_class.subErrors.selectWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                // A true _dontClose leaves the connection open for a caller that shares it, such
                // as bankAccountClass.InitializeVariables.
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Adds a bank and returns its identity value, or -1 when SCOPE_IDENTITY yields DBNull. The
        /// caller supplies entryDate. An _id other than -1 stores that value as the identity.
        /// </summary>
        public int insert(
            string _name, 
            string _memo,
            DateTime _entryDate,
            int _id = -1,
            bool _disableTrigger = false
            )
        {
            try
            {
                // For _id 3 this gives "INSERT INTO banks (id,name,memo,entryDate) VALUES
                // (3,@name,@memo,@entryDate); SELECT SCOPE_IDENTITY();". The identity statements
                // are then wrapped around it, and the trigger statements outside those.
                string com = "INSERT INTO banks (" + (_id != -1 ? "id," : "") + "name,memo,entryDate) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@name,@memo,@entryDate); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    com = com.Insert(0, " SET IDENTITY_INSERT banks ON;");
                    com += " SET IDENTITY_INSERT banks OFF;";
                }
                if (_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER banks_insert_syncID ON banks;");
                    com += " ENABLE TRIGGER banks_insert_syncID ON banks;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@memo", _memo);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                openConnection();
                object res = cmd.ExecuteScalar();
                // SCOPE_IDENTITY comes back as a decimal, so Convert.ToInt32 is used rather than a
                // cast.
                int result = (res == DBNull.Value) ? -1 : Convert.ToInt32(res);
                return result;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.banksClass, utils_class.subErrors.ordinaryInsert, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Renames a bank or changes its memo, and returns the number of rows changed. id only
        /// picks the row, as an identity column cannot be updated.
        /// </summary>
        public int update(int _id,string _name, string _memo,bool _disableTrigger=false)
        {
            try
            {
                string com = "UPDATE banks SET name=@name,memo=@memo WHERE id=@id;";
                if (_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER banks_update_syncID ON banks;");
                    com += " ENABLE TRIGGER banks_update_syncID ON banks;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@memo", _memo);
                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.banksClass, utils_class.subErrors.updateWithUniqueColumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was deleted, and false when no row has _id.
        /// </summary>
        public bool delete(int _id,bool _disableTrigger=false)
        {
            try
            {
                string com = "DELETE FROM banks WHERE id=@id;";
                if (_disableTrigger)
                {
                    com = com.Insert(0, " DISABLE TRIGGER banks_delete_syncID ON banks;");
                    com += " ENABLE TRIGGER banks_delete_syncID ON banks;";
                }
                SqlCommand cmd = GetSqlCommand(com);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception err)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.banksClass, utils_class.subErrors.deleteWithUniqueCloumn, err);
                throw err;
            }
            finally
            {
                closeConnection();
            }
        }

    }
}
