/*
 * Maps rows of the store and kala_store tables onto objects and runs their select, search, insert,
 * update and delete statements through the connection helpers of mainDataBase. The select methods
 * either fill the calling object (through InitializeVariables) or return an open SqlDataReader
 * that getList then turns into a list of new objects sharing the caller's con. storeClass also
 * builds an in-memory store with ID 0 for a given person, and a soft delete through updateColumn
 * removes that store's kalaLog rows. The helper classes below turn a StuffTypeEnum into an
 * IStoreStuff object, supply an IStoreStuff with placeholder values, and split a combined integer
 * into a stuff type and a stuff ID.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;

using mChapyar.utils_class;
using mChapyar.database_classes;

namespace mChapyar.database_classes
{
    /// <summary>
    /// A store row with its loaded responsible and user objects; each instance runs its SQL through
    /// the con it inherits from mainDataBase.
    /// </summary>
    [Serializable()]
    public class storeClass : mainDataBase
    {
        /// <summary>
        /// Reserved ID for the per-person store that GetAmaniStore builds; the NAME getter tests
        /// for the same value 0.
        /// </summary>
        public const int AmaniStoreID = 0;
        int id;
        int responsibleID;
        /// <summary>
        /// Created up front so RESPONSIBLE_NAME can read a NAME before any row is loaded;
        /// InitializeVariables fills it only when initDetail is true.
        /// </summary>
        usersClass responsible = new usersClass();
        string name;
        string tel;
        string address;
        string description;
        DateTime entryDate;
        DateTime modifyDate;
        int userID;
        /// <summary>
        /// Same pattern as responsible: filled by InitializeVariables from userID only when details
        /// are requested.
        /// </summary>
        usersClass user = new usersClass();
        bool isDelete = false;

        //only for the Amani store. otherwise will be -1
        int _personID = -1;

        public storeClass()
        {
        }

        /// <summary>
        /// Sets only the connection string on the inherited con; the store fields keep their
        /// defaults until a select or init fills them.
        /// </summary>
        public storeClass(string _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Fills the fields from arguments without touching the database; userID stays 0, isDelete
        /// stays false, and user and responsible remain empty objects.
        /// </summary>
        public storeClass(int _id, int _responsibleID, string _name, string _tel, string _address, string _description, DateTime _entryDate, DateTime _modifyDate)
        {
            id = _id;
            responsibleID = _responsibleID;
            name = _name;
            tel = _tel;
            address = _address;
            description = _description;            
            entryDate = _entryDate;
            modifyDate = _modifyDate;
        }

        /// <summary>
        /// Copies one reader row into this object and returns true, or returns false and leaves
        /// every field as it was when the reader has no rows. With isSingle true it reads the first
        /// row itself; with isSingle false the caller must already have moved the reader onto the
        /// row, as getList does inside its while loop.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
        {
            try
            {
                if (sdr.HasRows)
                {                    
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.id.ToString(), -1, "", false, false, false, false, false);
                    responsibleID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.responsibleID.ToString(), -1, "", false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.name.ToString(), -1, "", false, false, false, false, false);
                    tel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.tel.ToString(), -1, "", false, false, false, false, false);
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.address.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, storeEnum.description.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, storeEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, storeEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, storeEnum.userID.ToString(), -1, "", false, false, false, false, false);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, storeEnum.isDelete.ToString(), -1, "", false, false, false, false, false);

                    // Detail loading sends two more selects over the same con while the reader is
                    // still open, one for userID and one for responsibleID, so passing false skips
                    // both queries and leaves user and responsible as they were.
                    if (initDetail == true)
                    {
                        user.con = con;
                        user.select(userID, true, false);

                        responsible.con = con;
                        responsible.select(responsibleID, true, false);
                    }
                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to errorHandler.writeError and then thrown again, so
                // callers such as select see the failure rather than a false result.
                errorHandler.writeError(classEnum.storeClass, subErrors.initializeVariables, ex, false, "");
                throw ex;
            }
        }

        /// <summary>
        /// Builds one storeClass per remaining row of the reader. If any row throws, the error is
        /// passed to writeError and the list built up to that point is returned instead of an
        /// exception, so a short list can mean a failed read.
        /// </summary>
        public List<storeClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<storeClass> list = new List<storeClass>();

            try
            {


                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {                        
                        storeClass sc = new storeClass();

                        // Each item gets this object's con so its own detail selects run on the
                        // same connection.
                        sc.con = this.con;
                        
                        sc.InitializeVariables(sdr, false, initDetail);
                        list.Add(sc);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.getList, ex, true, "");

                return list;
            }
        }

        /// <summary>
        /// Copies every column field from storeC; responsible and user are taken by reference, so
        /// both objects then share them, while con and _personID are not copied.
        /// </summary>
        public void init(storeClass storeC)
        {
            id = storeC.id;
            responsibleID = storeC.responsibleID;
            name = storeC.name;
            tel = storeC.tel;
            address = storeC.address;
            description = storeC.description;
            entryDate = storeC.entryDate;
            modifyDate = storeC.modifyDate;
            userID = storeC.userID;
            isDelete = storeC.isDelete;

            responsible = storeC.responsible;
            user = storeC.user;
        }

        /// <summary>
        /// Loads the row with the given id into this object and returns true, or false when no row
        /// matches. With _dontClose true the connection is left open after return; otherwise
        /// closeConnection runs in finally, after the details have been read.
        /// </summary>
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string selectSql = "SELECT * FROM store WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(selectSql);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                // Passes isSingle true so InitializeVariables reads the first row itself, and
                // keeps the default initDetail true so user and responsible are loaded too.
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.selectWithUniqueColumn, ex, false, "");

                throw ex;
            }
            finally
            {
                if (_dontClose == false)
                    closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over store rows. _isDelete -1 applies no filter, so deleted and
        /// active rows both come back; any other value is appended as a number, for example 1 gives
        /// "AND isDelete=1". This method calls no openConnection, so the connection state and the
        /// closing of the returned reader are left to the caller; on error it returns null.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string selectSql = "SELECT * FROM store WHERE 1=1 " + 
                    (_isDelete != -1 ? " AND isDelete=" + _isDelete + " " : "") ;

                SqlCommand cmd = GetSqlCommand(selectSql);

                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.selectAll, ex, true, "");

                return null;
            }
        }

        /// <summary>
        /// this method just select for three columns, name, description and address
        /// </summary>
        /// <param name="_search"></param>
        /// <returns></returns>
        public SqlDataReader search(string _search, int _isDelete = -1)
        {
            try
            {
                // Joins name, description and address as "name - description - address", with
                // ISNULL turning a null column into an empty string. For name "A", a null
                // description and address "B" the searched text is "A -  - B", so one null column
                // does not drop the row from a match on the others.
                string selectSql = "SELECT * FROM store "
                                                + "WHERE CONCAT(ISNULL(" + storeEnum.name + ",''),' - ',ISNULL(" + storeEnum.description + ",''),' - ',ISNULL(" + storeEnum.address + ",'')) LIKE @search "
                                                + (_isDelete != -1 ? " AND isDelete=" + _isDelete + " " : "");

                SqlCommand cmd = GetSqlCommand(selectSql);
                // The search text is reshaped by toolsSpace.tools.replaceACharWithPercent before
                // it becomes the LIKE pattern, and it is passed as a parameter, not joined into
                // the SQL text.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search));

                // As in selectAll, no connection is opened here and the reader is returned open; a
                // failure returns null.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.search, ex, true, "");

                return null;
            }
        }

        /// <summary>
        /// Inserts a store and returns its new id through OUTPUT INSERTED.id and ExecuteScalar; it
        /// returns -1 when that value is DBNull or when the insert throws, and the error then goes
        /// to writeError.
        /// </summary>
        public int insert(int _responsibleID, string _name, string _tel, string _address, string _description, bool _isDelete)
        {
            try
            {
                string insertSql = @"INSERT INTO store (responsibleID,name,tel,address,description,entryDate,modifyDate,userID,isDelete)
                                        OUTPUT INSERTED.id
                                        VALUES (@responsibleID,@name,@tel,@address,@description,@entryDate,@modifyDate,@userID,@isDelete)";

                SqlCommand cmd = GetSqlCommand(insertSql);

                cmd.Parameters.AddWithValue("@responsibleID", _responsibleID);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                // entryDate and modifyDate come from two separate server-time calls, so the two
                // stored values are not guaranteed to be identical.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // The creating user is taken from the application settings, not from a parameter.
                cmd.Parameters.AddWithValue("@userID", Properties.Settings.Default.userID);
                cmd.Parameters.AddWithValue("@isDelete", _isDelete);

                openConnection();

                object obj = cmd.ExecuteScalar();

                int _id = (obj == DBNull.Value)
                                        ? -1
                                        : Convert.ToInt32(obj);

                return _id;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.ordinaryInsert, ex, true, "");

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns and refreshes modifyDate, but leaves entryDate, userID and
        /// isDelete unchanged. It returns the number of rows changed, 0 when no store has that id,
        /// or -1 after a failure that was passed to writeError.
        /// </summary>
        public int update(int _id, int _responsibleID, string _name, string _tel, string _address, string _description)
        {
            try
            {
                string updateSql = "UPDATE store SET responsibleID=@responsibleID,name=@name,tel=@tel,address=@address,description=@description,modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(updateSql);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@responsibleID", _responsibleID);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@tel", _tel);
                cmd.Parameters.AddWithValue("@address", _address);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();

                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.updateWithUniqueColumn, ex, true, "");

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one store. The name is checked without regard to case against the
        /// storeEnum names, and an unknown name returns -1 before any SQL runs; otherwise it
        /// returns the number of rows changed, or -1 on error.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(storeEnum)).Where<string>(c => c.ToLower() == columnName.ToLower()).FirstOrDefault() == null)
                {
                    return -1;
                }

                // The column name is placed into the SQL exactly as the caller spelled it; only
                // the value goes in as a parameter.
                string updateSql = "UPDATE store SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(updateSql);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                int result = cmd.ExecuteNonQuery();

                // Soft delete then deletes this store's kalaLog rows, on their own connection. A
                // failed update throws first, so the log rows stay. Setting isDelete back to false
                // does not restore them.
                if (columnName == storeEnum.isDelete.ToString())
                {
                    // The cascade runs only when the column name matches storeEnum.isDelete
                    // exactly, unlike the case-blind check above, and only when the value converts
                    // to true.
                    if (Convert.ToBoolean(value) == true)
                    {
                        //delete storeID in kalaLog rel to this store
                        kalaLogClass kala_log = new kalaLogClass();
                        // Every kalaLog row whose storeID equals this store's id is removed
                        // through a new kalaLogClass.
                        kala_log.deleteRelToColumn(kalaLogEnum.storeID.ToString(), _id);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.updateColumn, ex, true, "");

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the store row itself, unlike the isDelete soft delete, and does not touch
        /// kalaLog rows. Returns true when at least one row was removed, and false when none
        /// matched or on an error passed to writeError.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string deleteSql = "DELETE FROM store WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(deleteSql);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.deleteWithUniqueCloumn, ex, true, "");

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Builds a store object for one person without reading or writing the store table: ID 0,
        /// responsibleID -1, and both dates set to the current server time. Errors are passed to
        /// writeError and thrown again.
        /// </summary>
        public static storeClass GetAmaniStore(int _personID, string _personName)
        {
            try
            {
                DateTime dt = mChapyar.database_classes.dataBaseUtils.get_server_current_dateTime();

                // This personalised name is kept in the name field, but the NAME getter returns
                // its fixed text for ID 0, so callers reading NAME do not see the person's name.
                storeClass st = new storeClass(AmaniStoreID, -1, "انبار امانی (" + _personName + ")", "", "", "", dt, dt);
                // Only stores built here carry a person ID; every other storeClass keeps -1.
                st._personID = _personID;
                return st;


            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.GetAmaniStore, ex, false, "");
                throw ex;
            }
        }

        /// <summary>
        /// Makes a shallow copy, then replaces user and responsible with the results of their own
        /// Clone calls, so editing those two on the copy does not go through the original's
        /// references; all other reference fields, including inherited ones, still point at the
        /// same objects.
        /// </summary>
        internal storeClass Clone()
        {
            storeClass _copy = this.MemberwiseClone() as storeClass;

            _copy.user = user.Clone();
            _copy.responsible = responsible.Clone();

            return _copy;
        }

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

        public int RESPONSIBLE_ID
        {
            get
            {
                return responsibleID;
            }
            set
            {
                responsibleID = value;
            }
        }

        public usersClass RESPONSIBLE
        {
            get
            {
                return responsible;
            }
            set
            {
                responsible = value;
            }
        }

        /// <summary>
        /// Reads the loaded responsible user, so it stays on the empty object's value until
        /// InitializeVariables has run with initDetail true or RESPONSIBLE has been set.
        /// </summary>
        public string RESPONSIBLE_NAME
        {
            get
            {
                return this.RESPONSIBLE.NAME;
            }
        }

        public string NAME
        {
            get
            {
                // Checks the id, not the stored name, so any store with ID 0 shows the fixed label
                // whatever its name field holds.
                if (this.id == 0)
                    return "انبار امانی مشتری";
                else
                    return name;

            }
            set
            {
                name = value;
            }
        }

        public string TEL
        {
            get
            {
                return tel;
            }
            set
            {
                tel = value;
            }
        }

        public string ADDRESS
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public string DESCRIPTION
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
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

        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
            }
        }

        public int USER_ID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        public usersClass USER
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        public string USER_NAME
        {
            get
            {
                return this.USER.NAME;
            }
        }

        public bool IS_DELETE
        {
            get
            {
                return isDelete;
            }
            set
            {
                isDelete = value;
            }
        }

        /// <summary>
        /// Holds -1 for ordinary stores; GetAmaniStore sets it for the store it builds.
        /// </summary>
        public int PersonID
        {
            get { return _personID; }
            set
            {
                _personID = value;
            }
        }


    }

    /// <summary>
    /// One kala_store link row with the kala and store objects filled from the same joined row.
    /// </summary>
    public class kala_storeClass : mainDataBase
    {
        int kalaID;
        int storeID;
        kalaClass kala = new kalaClass();
        storeClass store = new storeClass();

        public kala_storeClass()
        {
        }

        /// <summary>
        /// Needs a row from the kala_store, kala and store join, because the kala and store objects
        /// read their own columns from that same row; isSingle false is passed down so neither of
        /// them moves the reader. Returns false with no rows and throws again after writeError on
        /// failure.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {                    
                    if(isSingle)
                        sdr.Read();

                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kala_storeEnum.kalaID.ToString(), -1, "", false, false, false, false, false);
                    storeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, kala_storeEnum.storeID.ToString(), -1, "", false, false, false, false, false);

                    kala.con = con;
                    kala.InitializeVariables(sdr, false, false);

                    // initDetail true makes the store send its user and responsible selects over
                    // this con while the joined reader is still open.
                    store.con = con;
                    store.InitializeVariables(sdr, false, true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.initializeVariables, ex, false, "");
                throw ex;
            }
        }

        public kala_storeClass(int _kalaID, int _storeID)
        {
            kalaID = _kalaID;
            storeID = _storeID;
        }

        /// <summary>
        /// Same shape as storeClass.getList: one object per row sharing this con, and on error the
        /// partial list is returned after writeError.
        /// </summary>
        public List<kala_storeClass> getList(SqlDataReader sdr)
        {
            List<kala_storeClass> list = new List<kala_storeClass>();

            try
            {
                if (sdr.HasRows)
                {                    
                    while (sdr.Read())
                    {
                        kala_storeClass ks = new kala_storeClass();
                        ks.con = this.con;

                        ks.InitializeVariables(sdr, false);
                        list.Add(ks);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.getList, ex, true, "");

                return list;
            }
        }

        /// <summary>
        /// The kala and store objects are taken by reference, not copied, so both link objects then
        /// share them.
        /// </summary>
        public void init(kala_storeClass kala_storeC)
        {
            kalaID = kala_storeC.kalaID;
            storeID = kala_storeC.storeID;
            kala = kala_storeC.kala;
            store = kala_storeC.store;
        }

        public bool select(int _kalaID, int _storeID)
        {
            try
            {
                // The two ids are joined into the SQL text as integers; the join gives
                // InitializeVariables the kala and store columns it needs.
                string selectSql = "SELECT * FROM kala_store AS ks INNER JOIN kala AS k ON (ks.kalaID=k.id) INNER JOIN store AS s ON (ks.storeID=s.id) WHERE kalaID=" + _kalaID + " AND storeID=" + _storeID;

                SqlCommand cmd = GetSqlCommand(selectSql);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                // Returns false both when the pair has no link row and when the query fails, since
                // the catch returns false after writeError; the connection is closed in finally
                // either way.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.selectWithUniqueColumn, ex, true, "");

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// no need to cast the value to the right type, it will do that automatically.
        /// all you have to do is to enter the column name and the value corresponding to it
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty columnName adds no WHERE filter and the value is ignored; the order and
                // group columns are added as text in the order written here.
                string selectSql = "SELECT * FROM kala_store AS ks INNER JOIN kala AS k ON (ks.kalaID=k.id) INNER JOIN store AS s ON (ks.storeID=s.id) WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(selectSql);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                // As with the store readers, no connection is opened here and the reader is
                // returned open, or null on error.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.selectRelToColumn, ex, true, "");

                return null;
            }
        }

        /// <summary>
        /// Adds one link between a kala and a store and returns true when a row was written; any
        /// failure returns false after writeError.
        /// </summary>
        public bool insert(int _kalaID, int _storeID)
        {
            try
            {
                string insertSql = @"INSERT INTO kala_store (kalaID,storeID) 
                                        VALUES (@kalaID,@storeID)";

                SqlCommand cmd = GetSqlCommand(insertSql);

                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@storeID", _storeID);

                openConnection();

                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.ordinaryInsert, ex, true, "");

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every link row whose named column equals value, for example all links of one
        /// store when storeID is given. Returns true when at least one row went, and false when
        /// none matched or on error.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string deleteSql = "DELETE FROM kala_store WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(deleteSql);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.kala_storeClass, subErrors.deleteRelToColumn, ex, true, "");

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public int KALA_ID
        {
            get
            {
                return kalaID;
            }
            set
            {
                kalaID = value;
            }
        }

        public int STORE_ID
        {
            get
            {
                return storeID;
            }
            set
            {
                storeID = value;
            }
        }
    }

    public class StoreStuffHelper
    {
        /// <summary>
        /// Returns a fresh, unloaded object for the given type. Lithography and Lithography_print
        /// both give a LithographyClass, and any other value, UnKnown included, falls through to a
        /// kalaClass.
        /// </summary>
        public static IStoreStuff GetStoreStuff(StuffTypeEnum _stuffType)
        {
            if (_stuffType == StuffTypeEnum.Kala)
                return new kalaClass();
            else if (_stuffType == StuffTypeEnum.Paper)
                return new paperClass();
            else if (_stuffType == StuffTypeEnum.Lithography)
                return new LithographyClass();
            else if (_stuffType == StuffTypeEnum.Lithography_print)
                return new LithographyClass();
            else if (_stuffType == StuffTypeEnum.Service)
                return new serviceClass();
            else
            {
                //we don't mean to return EmptyStuffClass
                return new kalaClass();
            }
        }
    }

    /// <summary>
    /// An IStoreStuff with placeholder values: IDs of -1, empty strings, and 1 for amounts and
    /// default sizes.
    /// </summary>
    public class EmptyStuffClass : IStoreStuff
    {
        public int KalaID
        {
            get { return -1; }
        }

        public int PaperID
        {
            get { return -1; }
        }

        public int ID
        {
            get;
            set;
        } = -1;

        public int RASTE
        {
            get;
            set;
        } = -1;

        public int GROUP_ID
        {
            get;
            set;
        } = -1;

        public string NAME
        {
            get;
            set;
        } = "";

        public string VAHED_NAME
        {
            get;
            set;
        } = "";

        public string DefaultVahedName
        {
            get;
        } = "";

        public vahedTypeEnum VAHED_TYPE
        {
            get;
            set;
        } = vahedTypeEnum.quantity_based;

        public string RASTE_STRING { get; } = "";

        public priceCalcTypeEnum PRICE_CALC_TYPE
        {
            get;
            set;
        } = priceCalcTypeEnum.unKnown;

        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; set; } = vahedPriceCalcTypeForFormulaEnum.UnKnown;

        /// <summary>
        /// Defaults to 1, not 0, like the three DEFAULT size values below.
        /// </summary>
        public decimal AMOUNT_IN_VAHED { get; set; } = 1;

        public int VAHED_ID { get; set; } = -1;

        public string GROUP_NAME { get; } = "";

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED { get; } = false;

        public string PRICE_CALC_TYPE_STRING { get; } = "";

        public bool IS_COMBINED_OF { get; set; } = false;
        public string FORMULA { get; set; } = "";
        /// <summary>
        /// Each instance creates its own unopened SqlConnection from dataBaseInfo.ConnectionString;
        /// init replaces it with the source object's con.
        /// </summary>
        public System.Data.SqlClient.SqlConnection con { get; set; } = new SqlConnection(mChapyar.database_classes.dataBaseInfo.ConnectionString);

        public bool HAVE_TO_LOG_STORE { get; set; } = false;
        public decimal DEFAULT_WIDTH { get; set; } = 1;
        public decimal DEFAULT_HEIGHT { get; set; } = 1;
        public decimal DEFAULT_QTY { get; set; } = 1;
        public bool DefaultIsCM { get; set; } = false;
        public int DEFAULT_SIZE_ID { get; set; } = -1;
        public int DELIVERY_DELAY { get; set; } = 0;

        public EmptyStuffClass()
        {
        }

        public static EmptyStuffClass NewInstance()
        {
            return new EmptyStuffClass();
        }

        /// <summary>
        /// Never queries the database and always reports that nothing was found.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            return false;
        }

        /// <summary>
        /// Copies only the connection, ID, RASTE, GROUP_ID, NAME, VAHED_NAME and VAHED_TYPE from
        /// iss; all other properties keep their placeholder values.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            this.con = iss.con;
            this.ID = iss.ID;
            this.RASTE = iss.RASTE;
            this.GROUP_ID = iss.GROUP_ID;
            this.NAME = iss.NAME;
            this.VAHED_NAME = iss.VAHED_NAME;
            this.VAHED_TYPE = iss.VAHED_TYPE;
        }
    }

    /// <summary>
    /// Splits one integer into a leading type digit and the ID that follows, and can optionally
    /// load the matching stuff record.
    /// </summary>
    public class StoreStuffUniqueIDHelper
    {
        int uniqueID = -1;

        public int UniqueID
        {
            get { return uniqueID; }
            set { uniqueID = value; }
        }
        StuffTypeEnum stuffType = StuffTypeEnum.UnKnown;

        public StuffTypeEnum StuffType
        {
            get { return stuffType; }
            set { stuffType = value; }
        }
        int stuffID = -1;

        public int StuffID
        {
            get { return stuffID; }
            set { stuffID = value; }
        }

        /// <summary>
        /// Gives the ID only when the decoded type is Kala, and -1 for any other type; PaperID
        /// below works the same way for Paper.
        /// </summary>
        public int KalaID
        {
            get
            {
                return (StuffType == StuffTypeEnum.Kala ? stuffID : -1);
            }
        }

        public int PaperID
        {
            get
            {
                return (StuffType == StuffTypeEnum.Paper ? stuffID : -1);
            }
        }

        public AllStuffClass Stuff
        {
            get { return stuff; }
            set { stuff = value; }
        }
        /// <summary>
        /// Stays an empty AllStuffClass unless the constructor is called with _selectDB true and a
        /// valid number.
        /// </summary>
        AllStuffClass stuff = new AllStuffClass();

        public StoreStuffUniqueIDHelper(int _uniqueID, bool _selectDB = false)
        {
            UniqueID = _uniqueID;
            // The integer is handled as decimal text so its first digit can be cut off.
            string _uniqueIDString = _uniqueID + "";

            // A single digit (0 to 9) has no room for both a type and an id, so it maps to UnKnown
            // with StuffID -1, and so does a negative value.
            if (_uniqueIDString.Length > 1 && _uniqueID > 0)
            {
                // The first digit is cast straight to StuffTypeEnum without checking that it names
                // a defined member; for 2345 the type value is 2.
                StuffType = (StuffTypeEnum)Convert.ToInt32(_uniqueIDString[0] + "");
                // The remaining digits become the stuff ID, so 2345 gives 345 and 10 gives 0.
                StuffID = Convert.ToInt32(_uniqueIDString.Remove(0, 1));

                // Only with _selectDB true is a database query sent, through
                // AllStuffClass.selectByStuffType with the decoded ID and type.
                if (_selectDB == true)
                {
                    Stuff = new AllStuffClass();
                    Stuff.selectByStuffType(StuffID, StuffType);
                }
            }
            else
            {
                StuffType = StuffTypeEnum.UnKnown;
                StuffID = -1;
            }

        }
    }


}
