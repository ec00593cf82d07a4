/*
 * Maps the company table to a class that holds one row in private fields and also builds and runs
 * the SQL for that table through connection helpers from mainDataBase. Reads come in two shapes:
 * select and selectLastOne fill the current object through InitializeVariables, while selectAll,
 * search and selectRelToColumn return an open SqlDataReader that getList turns into a list of new
 * objects sharing this object's connection. Writes (insert, update, updateColumn, delete) open the
 * connection, run one batch and close it in finally. They can optionally wrap the batch in
 * DISABLE/ENABLE TRIGGER on the table's sync triggers. Errors are logged through errorHandler and
 * then either rethrown or turned into null, false, -1 or a partial list, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.ComponentModel;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Data access for one row of the company table, with a soft-delete flag and optional
    /// sync-trigger suppression around writes.
    /// </summary>
    [Serializable()]
    public class companyClass : mainDataBase
    {
        /// <summary>
        /// These fields mirror the company columns and are set only by InitializeVariables, the
        /// full constructor, init or the property setters; changing them writes nothing to the
        /// database.
        /// </summary>
        private int id;
        private string name;
        private DateTime entryDate;
        private string tel;
        private string address;
        private string description;
        private DateTime modifyDate;
        private bool isDelete;

        /// <summary>
        /// Leaves con as the base class sets it up; getList uses this constructor and then assigns
        /// its own con to each new object.
        /// </summary>
        public companyClass()
        {
        }

        /// <summary>
        /// Assumes the base class has already created con; only its connection string is set here.
        /// </summary>
        public companyClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Only copies the arguments into the fields; nothing is read from or written to the
        /// database here.
        /// </summary>
        public companyClass(int _id, string _name, DateTime _entryDate, string _tel, string _address, string _description, DateTime _modifyDate, bool _isDelete)
        {
            id = _id;
            name = _name;
            entryDate = _entryDate;
            tel = _tel;
            address = _address;
            description = _description;
            modifyDate = _modifyDate;
            isDelete = _isDelete;
        }

        /// <summary>
        /// With useIdenticalName true, each column is read as "company"+name, for joined queries
        /// that prefix the columns. On an empty reader the fields are reset to defaults and false
        /// is returned, unlike commentsClass.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr,bool isSingle=true,bool useIdenticalName=false)
        {
            try
            {
                // HasRows is checked before any Read, so an empty result goes to the reset branch
                // instead of reading columns from a row that does not exist.
                if (sdr.HasRows)
                {
                    // isSingle true means the reader is fresh and its first row must be read here;
                    // getList passes false because its loop has already moved the reader to the
                    // current row.
                    if(isSingle)
                        sdr.Read();

                    // Example: with useIdenticalName true the id column is looked up as
                    // "companyid", otherwise as "id". Each result is cast by unboxing, so the
                    // value returned for a column must already be of exactly that type.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName? companyEnum.company.ToString():"") + companyEnum.id.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.name.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.entryDate.ToString(), -1);
                    tel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.tel.ToString(), -1);
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.address.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.description.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.modifyDate.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalName ? companyEnum.company.ToString() : "") + companyEnum.isDelete.ToString(), -1);

                    return true;
                }
                else
                {
                    // Resetting every field means an object reused for a missing row does not keep
                    // the previous row's values.
                    id = 0;
                    name = null;
                    entryDate = new DateTime();
                    tel = null;
                    address = null;
                    description = null;
                    modifyDate = new DateTime();
                    isDelete = false;

                    return false;
                }
            }
            catch (Exception ee)
            {
                // The error is logged and then rethrown, so select and selectLastOne see the
                // failure in their own catch blocks.
                errorHandler.writeError(classEnum.companyClass, subErrors.initializeVariables, ee, false);
                throw ee;
            }
        }


        /// <summary>
        /// bg gets a running 1-based row count as progress, not a percentage, so the worker must
        /// treat the values as counts. Errors return the partial list.
        /// </summary>
        public List<companyClass> getList(SqlDataReader sdr,BackgroundWorker bg=null)
        {
            // count starts at 1 and is post-incremented, so the reports run 1, 2, 3 and so on, one
            // per row read.
            int count = 1;
            List<companyClass> companies = new List<companyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets a fresh object bound to the same con, so those objects can
                        // run their own queries on this connection.
                        companyClass companyClass = new companyClass();
                        companyClass.con = con;
                        companyClass.InitializeVariables(sdr,false,false);
                        companies.Add(companyClass);
                        if(bg!=null)
                            bg.ReportProgress(count++);
                    }
                }
                // An empty reader gives an empty list, not null. The reader is not closed here;
                // whoever got it from selectAll, search or selectRelToColumn still owns it.
                return companies;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.getList, ee);
                return companies;
            }
        }
        /// <summary>
        /// Copies every row field from cc but leaves con alone, so this object keeps its own
        /// connection.
        /// </summary>
        public void init(companyClass cc)
        {
            id = cc.id;
            name = cc.name;
            entryDate = cc.entryDate;
            tel = cc.tel;
            address = cc.address;
            description = cc.description;
            modifyDate = cc.modifyDate;
            isDelete = cc.isDelete;
        }

        /// <summary>
        /// With _dontClose true the connection stays open after the read, so the caller can go on
        /// using it. Errors are rethrown, not turned into false.
        /// </summary>
        public bool select(int _id, bool _dontClose=false)
        {
            try
            {
                // For _id 7 the text is "SELECT * FROM company WHERE id=@id", with 7 bound as a
                // parameter.
                string q = "SELECT * FROM " + companyEnum.company.ToString() + " WHERE " + companyEnum.id.ToString() + "=@id";

                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);

                // The connection is opened before ExecuteReader, and the using block disposes the
                // reader before the finally block can close the connection.
                openConnection();
                using (SqlDataReader sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr,true,false);
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass,
                    subErrors.selectWithUniqueColumn,ee, false);
                throw;
            }
            finally
            {
                // When _dontClose is true, closing the connection becomes the caller's job.
                if(!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// _isDelete of -1 means no filter; any other value is put into the SQL as a number (0 or 1
        /// for the flag). The connection must already be open.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                // selectAll(0) builds "SELECT * FROM company WHERE 1=1  AND isDelete=0";
                // selectAll() leaves "WHERE 1=1 " with no filter. The 1=1 lets the optional clause
                // always start with AND.
                string q = "SELECT * FROM "+companyEnum.company.ToString()+" WHERE 1=1 "+(_isDelete!=-1?" AND isDelete="+ _isDelete : "");
                SqlCommand cmd = GetSqlCommand(q);

                // The reader is returned open, and con stays busy until the caller reads and
                // closes it. On error null is returned after logging.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.selectAll, ee);
            }
            return null;
        }

        /// <summary>
        /// Matches "name - description - address - tel" with NULLs as empty text. The isDelete
        /// filter works the same way as in selectAll.
        /// </summary>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {
            try
            {
                // For name "Acme", a null description, address "Main St" and tel "123", the
                // matched text is "Acme -  - Main St - 123". A NULL column becomes an empty
                // segment, so it does not make the whole CONCAT empty.
                string q = "SELECT * FROM " + companyEnum.company.ToString() + " WHERE CONCAT(ISNULL(" + companyEnum.name.ToString() + ",'')," +
                           "' - '," +
                           "ISNULL(" + companyEnum.description.ToString() +",'')," +
                           "' - '," +
                           "ISNULL(" + companyEnum.address.ToString() +",'')," +
                           "' - '," +
                           "ISNULL(" + companyEnum.tel.ToString() + ",'')) LIKE @search "+ System.Environment.NewLine +" " + (_isDelete != -1 ? " AND isDelete=" + _isDelete + "" : "") + "  ";
                SqlCommand cmd = GetSqlCommand(q);
                // The user's text passes through tools.replaceACharWithPercent and is bound as
                // @search, so it reaches SQL as a parameter and not as part of the query text.
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search));
                // As in selectAll, nothing here opens the connection, so con must already be open.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.search, ee);
                // Callers must check for null before reading.
                return null;
            }
        }

        /// <summary>
        /// The newest row is the one with the highest id, not the latest entryDate.
        /// </summary>
        public bool selectLastOne()
        {
            try
            {
                string q = "SELECT TOP(1) * FROM " + companyEnum.company.ToString() + " ORDER BY id DESC";
                SqlCommand cmd = GetSqlCommand(q);

                openConnection();
                // InitializeVariables reads the single row before the finally block closes the
                // connection. An empty table and an error both give false.
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr,true,false);
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.selectLastOne, ee);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public int selectAllCount(int _isDelete = -1)
        {
            try
            {
                // Uses the same optional isDelete filter as selectAll, so selectAllCount(1) counts
                // only rows with isDelete=1.
                string q = "SELECT count(*) FROM " + companyEnum.company.ToString() + " WHERE 1=1 " + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");
                SqlCommand cmd = GetSqlCommand(q);

                openConnection();
                // Both null and DBNull turn into empty text when joined with "", so either one
                // gives 0 on the next line.
                object objRes = cmd.ExecuteScalar();
                // A null result is treated as 0; -1 is kept to mean an error.
                int res = objRes + "" == "" ? 0 : Convert.ToInt32(objRes);
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.selectAllCount, ee);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Builds its own SqlCommand on con and does not use GetSqlCommand. Unlike commentsClass it
        /// rethrows instead of returning null.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The column is matched against companyEnum names without regard to case. An
                // unknown name returns null without running a query, and "" skips the filter.
                if (columnName != "" && Enum.GetNames(typeof(companyEnum)).FirstOrDefault(substance => substance.ToLower() == columnName.ToLower()) == null)
                    return null;

                // selectRelToColumn("name", "Acme", "id") builds "SELECT * FROM company WHERE 1=1
                // AND name=@cn  ORDER BY id ". A groupByColumn replaces * with that column and
                // adds a GROUP BY clause.
                string q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM " + companyEnum.company.ToString() + " WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                var cmd = new SqlCommand(q, con);

                // @cn is bound only when the SQL contains it, that is, when a filter column was
                // given.
                if(columnName!="")
                    cmd.Parameters.AddWithValue("@cn", value);

                // No openConnection call is made here, so con must already be open. The returned
                // reader is the caller's to close.
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.selectRelToColumn, ee, false);
                throw ee;
            }
        }

        /// <summary>
        /// When _id is given, it is written as the identity value by turning IDENTITY_INSERT on
        /// before the insert and off after it. Trigger suppression wraps everything last, so
        /// DISABLE runs first and ENABLE runs last. If the batch fails partway, the trigger can be
        /// left disabled. The INSERT has no OUTPUT, so ExecuteScalar gets no id back.
        /// </summary>
        public int insert(string _name, string _tel, string _address, string _description,int _id=-1,bool _disableTrigger=false)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order. When _id is
                // given, id comes first in both. entryDate and modifyDate both get getDate(), and
                // isDelete is always written as 0.
                string q = "INSERT INTO " + companyEnum.company.ToString() + " ("+(_id != -1 ? companyEnum.id.ToString()+"," : "")+"" +
                           "" + companyEnum.name.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.entryDate.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.modifyDate.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.tel.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.address.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.description.ToString() + "," + System.Environment.NewLine + "" +
                           "" + companyEnum.isDelete.ToString() + "" + System.Environment.NewLine + "" +
                           ") " + System.Environment.NewLine + "" +
                           "VALUES (" + (_id != -1 ? _id + "," : "") + "" +
                           "" + System.Environment.NewLine + "@name," + System.Environment.NewLine + "" +
                           "getDate()," + System.Environment.NewLine + "" +
                           "getDate()," + System.Environment.NewLine + "" +
                           "" + System.Environment.NewLine + "@tel," + System.Environment.NewLine + "" +
                           "@address," + System.Environment.NewLine + "" +
                           "@description," + System.Environment.NewLine + "" +
                           "0" + System.Environment.NewLine + "" +
                           ");";
                // With _id 5 the batch becomes "SET IDENTITY_INSERT company ON;INSERT INTO company
                // (id,name,...) VALUES (5, @name,...);SET IDENTITY_INSERT company OFF;". The id is
                // written into the text as an int literal.
                if (_id != -1)
                {
                    q = q.Insert(0, "SET IDENTITY_INSERT " + companyEnum.company.ToString() + " ON;");
                    q += "SET IDENTITY_INSERT " + companyEnum.company.ToString() + " OFF;";
                }

                // These are added after the identity statements so the trigger is off for the
                // whole batch.
                if (_disableTrigger)
                {
                    // The trigger name is built as "company_insert_syncID", so the table's trigger
                    // must have exactly that name.
                    q = q.Insert(0, " DISABLE TRIGGER " + companyEnum.company.ToString()+"_insert_syncID" + " ON " + companyEnum.company.ToString() + ";");
                    q += " ENABLE TRIGGER " + companyEnum.company.ToString() + "_insert_syncID" + " ON " + companyEnum.company.ToString() + ";";
                }

                // GetSqlCommand is built on the final text, after both prefixes and suffixes have
                // been added.
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);

                openConnection();
                object objRes = cmd.ExecuteScalar();
                // A DBNull result maps to -1; any other value goes through Convert.ToInt32.
                int res = objRes == DBNull.Value ? -1 : Convert.ToInt32(objRes);
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.ordinaryInsert, ee, false);
                throw ee;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Inserts with the given id and throws away the result.
        /// </summary>
        public void IdentityInsert(string _name, string _tel, string _address, string _description,int _id)
        {
            // No _disableTrigger is passed, so the insert trigger stays enabled for identity
            // inserts made this way.
            insert(_name, _tel, _address, _description,_id);
        }

        /// <summary>
        /// Editing a row always clears isDelete back to 0 and stamps modifyDate with the server
        /// time.
        /// </summary>
        public int update(int _id, string _name, string _tel, string _address, string _description, bool _disableTrigger=false)
        {
            try
            {
                // This text uses bracketed literal names ([company], [name] and so on) instead of
                // companyEnum strings, so these must match the table's columns by hand.
                string q = "UPDATE [company]"+ System.Environment.NewLine +""+
                           "   SET [name] =@name"+ System.Environment.NewLine +""+
                           "      ,[modifyDate] =getDate()"+ System.Environment.NewLine +""+
                           "      ,[tel] =@tel"+ System.Environment.NewLine +""+
                           "      ,[address] =@address"+ System.Environment.NewLine +""+
                           "      ,[description] =@description"+ System.Environment.NewLine +""+
                           "      ,[isDelete] =0"+ System.Environment.NewLine +""+
                           "WHERE"+ System.Environment.NewLine +""+
                           "[id]=@id;";

                if (_disableTrigger)
                {
                    // Uses the same "company_update_syncID" trigger name as updateColumn.
                    q = q.Insert(0, " DISABLE TRIGGER " + companyEnum.company.ToString()+"_update_syncID" + " ON " + companyEnum.company.ToString() + ";");
                    q += " ENABLE TRIGGER " + companyEnum.company.ToString() + "_update_syncID" + " ON " + companyEnum.company.ToString() + ";";
                }

                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                
                openConnection();
                // Returns the number of rows changed: 1 for an existing id, 0 when no row has _id.
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.updateWithUniqueColumn, ee, false);
                throw ee;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Unlike update, modifyDate is not changed here. The column name must match a companyEnum
        /// name, or -1 is returned.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger=false)
        {
            try
            {
                // A null columnName throws at ToLower; the exception is logged and rethrown.
                if ((companyEnum.GetNames(typeof(companyEnum)).FirstOrDefault(substance => substance.ToLower() == columnName.ToLower())) == null)
                    return -1;

                // updateColumn(7, "isDelete", true) builds "UPDATE company SET isDelete=@cn WHERE
                // id=@id;". This is the soft-delete path, and it leaves modifyDate unchanged.
                string q = "UPDATE " + companyEnum.company.ToString() + " SET " + columnName + "=@cn WHERE " + companyEnum.id.ToString() +"=@id;";

                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER " + companyEnum.company.ToString() + "_update_syncID" + " ON " + companyEnum.company.ToString() + ";");
                    q += " ENABLE TRIGGER " + companyEnum.company.ToString() + "_update_syncID" + " ON " + companyEnum.company.ToString() + ";";
                }

                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                // 0 means no row had that id; the -1 above means the column name was rejected.
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.updateColumn, ee, false);
                throw ee;
            }
            finally
            {
                closeConnection();
            }
        }
        
        /// <summary>
        /// This is a real row delete; the soft delete is done by setting isDelete through
        /// updateColumn.
        /// </summary>
        public bool delete(int _id,bool _disableTrigger=false)
        {
            try
            {
                string q = "DELETE FROM " + companyEnum.company.ToString()+ " WHERE " + companyEnum.id.ToString()+"=@id;";

                if (_disableTrigger)
                {
                    // The trigger name is built as "company_delete_syncID".
                    q = q.Insert(0, " DISABLE TRIGGER " + companyEnum.company.ToString() + "_delete_syncID" + " ON " + companyEnum.company.ToString() + ";");
                    q += " ENABLE TRIGGER " + companyEnum.company.ToString() + "_delete_syncID" + " ON " + companyEnum.company.ToString() + ";";
                }

                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                // True only when at least one row was removed. A missing id gives false, while
                // errors are rethrown, not returned as false.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.deleteWithUniqueCloumn, ee, false);
                throw ee;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every company row and does not switch off the delete trigger. Returns false on
        /// error or when the table was already empty.
        /// </summary>
        public bool deleteAll()
        {
            try
            {
                string q = "DELETE FROM " + companyEnum.company.ToString();
                SqlCommand cmd = GetSqlCommand(q);

                openConnection();
                // Rows with isDelete=1 are removed too, since there is no WHERE clause.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.companyClass, subErrors.deleteAll, ee);
            }
            finally
            {
                closeConnection();
            }
            // Reached only after the catch block has logged an error.
            return false;
        }





        /// <summary>
        /// A shallow copy, so both objects share the same con instance.
        /// </summary>
        public companyClass Clone()
        {
            var clone = MemberwiseClone() as companyClass;
            return clone;
        }


        /// <summary>
        /// ID and the plain properties below read and write the fields directly, with no database
        /// access.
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
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        /// <summary>
        /// The entry date turned to a Shamsi string by tools.miladiToShamsiString.
        /// </summary>
        public string FA_ENTRY_DATE
        {
            get { return tools.miladiToShamsiString(ENTRY_DATE); }
        }
        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public string FA_MODIFY_DATE
        {
            // Calls tools.miladiToShamsiString with the extra arguments false and true, while
            // FA_ENTRY_DATE uses the defaults, so the two strings can be formatted differently.
            // The value is computed on each get and has no setter.
            get { return tools.miladiToShamsiString(MODIFY_DATE,false,true); }
        }
        public string TEL
        {
            get { return tel; }
            set { tel = value; }
        }
        public string ADDRESS
        {
            get { return address; }
            set { address = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Setting IS_DELETE changes only this object; the stored flag changes only through
        /// updateColumn, and it is reset to 0 by insert and update.
        /// </summary>
        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
    }
}
