/*
 * Loads and saves rows of the users table through a usersClass instance. Every read path ends in
 * InitializeVariables, which copies one reader row into the private fields and can also load the
 * linked access group on the same connection. Writes are T-SQL batches sent through the inherited
 * command and connection helpers. A profile picture is kept as a row in Blobs, referenced by
 * profileImageId, inside the same batch. Optional prefixes and suffixes switch the users triggers
 * off and identity insert on around a statement. userTypeEnumManager pairs each userTypeEnum value
 * with the label shown for it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using toolsSpace;
using System.Data;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// One instance either holds a single user row, or acts as the query object whose connection is
    /// shared with the instances that getList creates.
    /// </summary>
    [Serializable]
    public class usersClass : mainDataBase
    {
        #region variables

        #region values

        /// <summary>
        /// Set to -1 by InitializeVariables when the reader has no rows, so callers of selectById
        /// and select can tell "not found" from a real row.
        /// </summary>
        private Int32 id;
        private String name;
        private String userName;
        private String pass;
        private Int32 defaultSandoogh;
        private Boolean changeSandoogh;
        private DateTime entryDate;
        /// <summary>
        /// Stays unKnown until a row is read; unKnown is not among getList's labels, so
        /// USER_TYPE_STRING gives an empty string for an object that was never loaded.
        /// </summary>
        private userTypeEnum userType = userTypeEnum.unKnown;
        private String description;
        /// <summary>
        /// Soft-delete flag: selectRelToUserPass only matches rows where it is 0, and selectAll,
        /// search and SelectCountByDeleted can filter on it.
        /// </summary>
        private Boolean isDelete;
        /// <summary>
        /// Key used to load accessGroup when detail loading is requested; set to -1 together with
        /// id when no row is found.
        /// </summary>
        private Int32 accessGroupID;
        private Int32 defaultAccountID;
        private Boolean pricesBeZero;
        #endregion //values 

        #region detail
        /// <summary>
        /// Filled only when InitializeVariables runs with _initDetail true; otherwise it stays an
        /// empty accessGroupClass.
        /// </summary>
        accessGroupClass accessGroup = new accessGroupClass();
        /// <summary>
        /// Id of the Blobs row that holds the picture; only the insert and update batches set the
        /// column, and updateWithoutImage leaves it as it is.
        /// </summary>
        Int32 profileImageId;
        #endregion //detail

        #endregion //variables

        #region constructors
        public usersClass()
        {
        }

        /// <summary>
        /// Sets the connection string on the inherited con, which every query method here opens and
        /// closes.
        /// </summary>
        public usersClass(String _connectionString)
        {
            con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Fills only the thirteen value fields; profileImageId, DEFAULT_POS and accessGroup keep
        /// their defaults, and nothing touches the database.
        /// </summary>
        public usersClass(Int32 _id, String _name, String _userName, String _pass, Int32 _defaultSandoogh, Boolean _changeSandoogh, DateTime _entryDate, userTypeEnum _userType, String _description, Boolean _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, Boolean _pricesBeZero)
        {
            id = _id;
            name = _name;
            userName = _userName;
            pass = _pass;
            defaultSandoogh = _defaultSandoogh;
            changeSandoogh = _changeSandoogh;
            entryDate = _entryDate;
            userType = _userType;
            description = _description;
            isDelete = _isDelete;
            accessGroupID = _accessGroupID;
            defaultAccountID = _defaultAccountID;
            pricesBeZero = _pricesBeZero;
        }
        #endregion //constructors

        #region functions

        /// <summary>
        /// With isSingle true the method advances the reader to the first row itself. getList
        /// passes false because its own while loop has already called Read. With useIdenticalRow
        /// each column name gets the prefix "user", so id is read from column "userid", for result
        /// sets whose user columns carry that prefix. It returns true when a row was mapped and
        /// false when the reader is empty.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool useIdenticalRow = false, bool _initDetail = false)
        {
            if (sdr.HasRows)
            {
                if (isSingle)
                    sdr.Read();

                id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.id.ToString());
                name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.name.ToString());
                userName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.userName.ToString());
                pass = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.pass.ToString());
                defaultSandoogh = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.defaultSandoogh.ToString());
                changeSandoogh = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.changeSandoogh.ToString());
                entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, (useIdenticalRow ? "user" : "") + usersEnum.entryDate.ToString());
                userType = (userTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.userType.ToString());
                description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalRow ? "user" : "") + usersEnum.description.ToString());
                isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.isDelete.ToString());
                accessGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.accessGroupID.ToString());
                defaultAccountID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.defaultAccountID.ToString());
                pricesBeZero = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalRow ? "user" : "") + usersEnum.pricesBeZero.ToString());
                profileImageId = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.profileImageId.ToString());
                // DEFAULT_POS is an auto-property with no backing field, so it is assigned through
                // the property.
                DEFAULT_POS = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalRow ? "user" : "") + usersEnum.defaultPos.ToString());
                if (_initDetail)
                {
                    // The access group is given this object's connection so its select runs on the
                    // same SqlConnection.
                    accessGroup.con = this.con;
                    accessGroup.select(accessGroupID, true);
                }

                return (true);
            }
            else
            {
                // empty zone
                id = -1;
                // With no rows, only id, accessGroupID, name, accessGroup and userType are reset.
                // Every other field keeps whatever this instance held before.
                accessGroupID = -1;
                name = "نامعین";
                accessGroup = new accessGroupClass();
                userType = userTypeEnum.unKnown;
                return (false);
            }
        }

        /// <summary>
        /// Builds one new usersClass per row, each sharing this instance's connection. An empty
        /// reader gives an empty list. The reader is neither closed nor disposed here, so the
        /// caller keeps ownership of it.
        /// </summary>
        public List<usersClass> getList(SqlDataReader sdr, bool initDetail = false)
        {
            List<usersClass> list = new List<usersClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        usersClass users = new usersClass();
                        users.con = this.con;

                        // isSingle is false because Read was already called by the loop; calling
                        // it again would skip every other row.
                        users.InitializeVariables(sdr, false, false, initDetail);

                        list.Add(users);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.getList, ex);
                // The exception is logged first and then rethrown unchanged, so callers still see
                // the failure.
                throw;
            }
        }

        /// <summary>
        /// Copies every backing field from usersC. accessGroup is cloned rather than shared, so
        /// later changes to one object's group do not show in the other. DEFAULT_POS has no backing
        /// field and keeps this instance's own value.
        /// </summary>
        public void init(usersClass usersC)
        {
            id = usersC.id;
            name = usersC.name;
            userName = usersC.userName;
            pass = usersC.pass;
            defaultSandoogh = usersC.defaultSandoogh;
            changeSandoogh = usersC.changeSandoogh;
            entryDate = usersC.entryDate;
            userType = usersC.userType;
            description = usersC.description;
            isDelete = usersC.isDelete;
            accessGroupID = usersC.accessGroupID;
            defaultAccountID = usersC.defaultAccountID;
            pricesBeZero = usersC.pricesBeZero;
            accessGroup = usersC.accessGroup.Clone();
            profileImageId = usersC.profileImageId;
        }

        /// <summary>
        /// Returns true when a row with that id exists and fills this object; when none exists it
        /// returns false and id becomes -1. dontClose leaves the connection open after the call so
        /// a caller can run further commands on it.
        /// </summary>
        public bool select(Int32 _id, bool dontClose = false, bool _initDetail = false)
        {
            try
            {
                String sql = "SELECT *  FROM users WHERE users.id=@id ";
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                // The reader is disposed by the using block before the finally clause closes the
                // connection.
                using (SqlDataReader sdr = command.ExecuteReader())
                    return InitializeVariables(sdr, true, false, _initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                if (!dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Finds the user who wrote the newest orderLog entry, the one with the highest log id, for
        /// one order item within a given flow and process. refType is always order_item. When no
        /// log row matches, the subquery yields NULL, no user row comes back, and the method
        /// returns false with id set to -1.
        /// </summary>
        public bool selectLastLogWriter(Int32 OrderItemID, Int32 FlowID, Int32 ProcessID)
        {
            try
            {
                String sql = @"select * from users where id = (
select top 1 userID from orderLog where refID = @refID and refType = @refType
and FlowID = @FlowID and processID = @processID
order by id desc)";
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@refID", OrderItemID);
                command.Parameters.AddWithValue("@refType", (Int32)refTypeEnum.order_item);
                command.Parameters.AddWithValue("@FlowID", FlowID);
                command.Parameters.AddWithValue("@processID", ProcessID);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Same query as select, but returns this instance instead of a flag. The caller has to
        /// check ID against -1 to learn whether the row existed.
        /// </summary>
        public usersClass selectById(Int32 _id, bool dontClose = false, bool _initDetail = false)
        {
            try
            {
                String sql = "SELECT *  FROM users WHERE users.id=@id ";
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                using (SqlDataReader sdr = command.ExecuteReader())
                    InitializeVariables(sdr, true, false, _initDetail);

                return this;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                if (!dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Matches userName and pass exactly as given, and only on rows whose isDelete is 0. On
        /// success it fills this object and returns true. The connection is always closed
        /// afterwards.
        /// </summary>
        public bool selectRelToUserPass(String _userName, String _pass)
        {
            try
            {
                String sql = "SELECT * FROM users WHERE userName=@u AND pass=@p AND " + usersEnum.isDelete + "=0";
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@u", _userName);
                command.Parameters.AddWithValue("@p", _pass);

                openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.selectByUserPass, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// -1 for _isDelete and Initiator for _userType each mean "no filter". For example,
        /// selectAll(0, userTypeEnum.manager) builds "WHERE 1=1 AND isDelete=0 AND userType="
        /// followed by the manager's integer value. The connection is not opened here, so con must
        /// already be open. The caller must close the returned reader.
        /// </summary>
        public SqlDataReader selectAll(Int32 _isDelete = -1, userTypeEnum _userType = userTypeEnum.Initiator)
        {
            try
            {
                // "1=1" lets each optional clause start with AND, whether or not the other clause
                // is present.
                String sql = "SELECT * FROM users WHERE 1=1 " + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") +
                    (_userType != userTypeEnum.Initiator ? " AND userType=" + (Int32)_userType : "");
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);

                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.selectAll, ex);
                throw;
            }
        }

        public SqlDataReader search(String _search, Int32 _isDelete = -1, userTypeEnum _userType = userTypeEnum.Initiator)
        {
            try
            {
                // name, description and userName are joined with " - " so one LIKE pattern covers
                // all three. ISNULL turns a missing column into an empty string, so that column
                // does not blank out the whole joined text.
                String sql = "SELECT * FROM users WHERE CONCAT(ISNULL(" + usersEnum.name + ",''),' - ',ISNULL(" + usersEnum.description + ",''),' - ',ISNULL(" + usersEnum.userName + ",'')) LIKE @search " + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") +
                    (_userType != userTypeEnum.Initiator ? " AND userType=" + (Int32)_userType : "");
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                // The search text goes through tools.replaceACharWithPercent before it is bound,
                // so the LIKE pattern is whatever that helper returns.
                command.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true));

                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.search, ex);
                throw;
            }

        }

        /// <summary>
        /// Each empty string skips its clause. Only the compared value is bound as a parameter;
        /// columnName, orderByColumn and groupByColumn go into the SQL text as given. As in
        /// selectAll, con must already be open and the caller owns the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "", object value = null, String orderByColumn = "", String groupByColumn = "")
        {
            try
            {
                String sql = "SELECT * FROM users WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.selectRelToColumn, ex);
                throw;
            }
        }

        /// <summary>
        /// Delegates to the inherited SelectCount overload with the users reference type and "*",
        /// passing the condition strings through.
        /// </summary>
        public Int32 SelectCount(List<string> Conditions = null)
        {
            return SelectCount(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.users, "*", Conditions);
        }
        public Int32 SelectCountByDeleted(bool _isDeleted)
        {
            // Builds the single condition "isDelete=1" for true or "isDelete=0" for false.
            return SelectCount(new List<string>() { "isDelete=" + (_isDeleted ? 1 : 0) });
        }

        public Int32 insert(String _name, String _userName, String _pass, Int32 _defaultSandoogh, Boolean _changeSandoogh, userTypeEnum _userType, String _description, Boolean _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, Boolean _pricesBeZero, Int32 defaultPos, Int32 _id = -1, Boolean _disableTrigger = false, Byte[] Attachment = null)
        {
            try
            {
                String sql = @"


declare @pictureID int
if (@Attachment is not null)
begin
            insert into Blobs(blobValue)

                values( @Attachment)


        set @pictureID = @@IDENTITY
end
else
                    begin
                    set @pictureID = null
end
                    "















;
                // The "id," column and the literal id value are either both added or both left
                // out, so the column list and the values list stay aligned.
                sql += " INSERT INTO users (" + (_id != -1 ? "id," : "") + "name,userName,pass,defaultSandoogh,changeSandoogh,entryDate,userType,description,isDelete,accessGroupID,defaultAccountID,pricesBeZero,profileImageId, defaultPos)  VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@name,@userName,@pass,@defaultSandoogh,@changeSandoogh,@entryDate,@userType,@description,@isDelete,@accessGroupID,@defaultAccountID,@pricesBeZero,@pictureID, @defaultPos)" +

"; select @ResID=scope_identity() ";

                if (_id != -1)
                {
                    // Identity insert is switched on only when an explicit id is supplied, and
                    // switched off at the end of the same batch.
                    sql = sql.Insert(0, " SET IDENTITY_INSERT users ON;");
                    sql += " SET IDENTITY_INSERT users OFF;";
                }

                if (_disableTrigger)
                {
                    // These are inserted at position 0 after the identity prefix was added, so the
                    // final order is DISABLE TRIGGER, IDENTITY_INSERT ON, the statements,
                    // IDENTITY_INSERT OFF, ENABLE TRIGGER.
                    sql = sql.Insert(0, " DISABLE TRIGGER users_insert_syncID ON users;");
                    sql += " ENABLE TRIGGER users_insert_syncID ON users;";
                }

                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@userName", _userName);
                command.Parameters.AddWithValue("@pass", _pass);
                command.Parameters.AddWithValue("@defaultSandoogh", _defaultSandoogh);
                command.Parameters.AddWithValue("@changeSandoogh", _changeSandoogh);
                // entryDate is read from dataBaseUtils using the connection string, not taken from
                // the caller.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                command.Parameters.AddWithValue("@userType", (Int32)_userType);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                command.Parameters.AddWithValue("@defaultAccountID", _defaultAccountID);
                command.Parameters.AddWithValue("@pricesBeZero", _pricesBeZero);
                command.Parameters.AddWithValue("@defaultPos", defaultPos);
                // Size -1 declares varbinary(max). DBNull makes the batch's "@Attachment is not
                // null" test fail, so no Blobs row is written.
                SqlParameter pic = command.Parameters.Add("@Attachment", SqlDbType.VarBinary, -1);
                if (Attachment == null)
                    pic.Value = DBNull.Value;
                else
                    pic.Value = Attachment;





                command.Parameters.Add("@ResID", SqlDbType.Int).Direction = ParameterDirection.Output;



                openConnection();
                command.ExecuteNonQuery();



                object resid = command.Parameters["@ResID"].Value;
                // DBNull means scope_identity() produced nothing, which the method reports as -1.
                return (resid == DBNull.Value) ? -1 : Convert.ToInt32(command.Parameters["@ResID"].Value);


            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.insert, ex);
                throw (ex);
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites every editable column except profileImageId and entryDate, so an existing
        /// picture stays linked. Returns the affected-row count, which is 0 when no row has that
        /// id.
        /// </summary>
        public Int32 updateWithoutImage(Int32 _id, String _name, String _userName, String _pass, Int32 _defaultSandoogh, Boolean _changeSandoogh, userTypeEnum _userType, String _description, Boolean _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, Boolean _pricesBeZero, Int32 defaultPos, Boolean _disableTrigger = false)
        {
            try
            {
                String sql = "UPDATE users SET name=@name,userName=@userName,pass=@pass,defaultSandoogh=@defaultSandoogh,changeSandoogh=@changeSandoogh,userType=@userType,description=@description,isDelete=@isDelete,accessGroupID=@accessGroupID,defaultAccountID=@defaultAccountID,pricesBeZero=@pricesBeZero,defaultPos = @defaultPos WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER users_update_syncID ON users;");
                    sql += " ENABLE TRIGGER users_update_syncID ON users;";
                }

                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@userName", _userName);
                command.Parameters.AddWithValue("@pass", _pass);
                command.Parameters.AddWithValue("@defaultSandoogh", _defaultSandoogh);
                command.Parameters.AddWithValue("@changeSandoogh", _changeSandoogh);
                command.Parameters.AddWithValue("@userType", (Int32)_userType);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                command.Parameters.AddWithValue("@defaultAccountID", _defaultAccountID);
                command.Parameters.AddWithValue("@pricesBeZero", _pricesBeZero);
                command.Parameters.AddWithValue("@defaultPos", defaultPos);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.update, ex);
                throw (ex);
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// The picture argument decides what happens to the linked Blobs row. With no current
        /// picture and a new one given, a Blobs row is inserted and linked. With a current picture
        /// and a new one given, that row is overwritten in place. With a current picture and null
        /// given, that row is deleted and profileImageId becomes null. With neither, it stays null.
        /// Passing null therefore removes an existing picture; updateWithoutImage keeps it.
        /// </summary>
        public Int32 update(Int32 _id, String _name, String _userName, String _pass, Int32 _defaultSandoogh, Boolean _changeSandoogh, userTypeEnum _userType, String _description, Boolean _isDelete, Int32 _accessGroupID, Int32 _defaultAccountID, Boolean _pricesBeZero, Int32 defaultPos, Boolean _disableTrigger = false, Byte[] Attachment = null)
        {
            try
            {
                // The parameter is spelled @Attchment throughout this batch, and the parameter
                // added below must use the same spelling.
                String sql =
@"declare @pictureID int
select @pictureID=profileImageId from users where id = @id
if(@pictureID is null)
begin
	if(@Attchment is not null)
	begin
		insert into Blobs(blobValue)
		values(@Attchment)

		set @pictureID = SCOPE_IDENTITY()
	end
	

end
else
begin
	if(@Attchment is not null)
	begin
		update Blobs set blobValue= @Attchment
		where id = @pictureID
	end
	else
	begin
		delete Blobs where id = @pictureID
		set @pictureID = null
	end
end
";

                sql += "UPDATE users SET name=@name,userName=@userName,pass=@pass,defaultSandoogh=@defaultSandoogh,changeSandoogh=@changeSandoogh,userType=@userType,description=@description,isDelete=@isDelete,accessGroupID=@accessGroupID,defaultAccountID=@defaultAccountID,pricesBeZero=@pricesBeZero,profileImageId = @pictureID, defaultPos = @defaultPos WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER users_update_syncID ON users;");
                    sql += " ENABLE TRIGGER users_update_syncID ON users;";
                }

                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@userName", _userName);
                command.Parameters.AddWithValue("@pass", _pass);
                command.Parameters.AddWithValue("@defaultSandoogh", _defaultSandoogh);
                command.Parameters.AddWithValue("@changeSandoogh", _changeSandoogh);
                command.Parameters.AddWithValue("@userType", (Int32)_userType);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@isDelete", _isDelete);
                command.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                command.Parameters.AddWithValue("@defaultAccountID", _defaultAccountID);
                command.Parameters.AddWithValue("@pricesBeZero", _pricesBeZero);
                command.Parameters.AddWithValue("@defaultPos", defaultPos);
                // As in insert, size -1 means varbinary(max), and DBNull drives the batch into its
                // "no picture" branches.
                SqlParameter pic = command.Parameters.Add("@Attchment", System.Data.SqlDbType.VarBinary, -1);
                if (Attachment == null)
                    pic.Value = DBNull.Value;
                else
                    pic.Value = Attachment;


                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.update, ex);
                throw (ex);
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns -1 without touching the database when columnName does not match any usersEnum
        /// name. The match ignores case, so "IsDelete" matches isDelete. The name is still written
        /// into the SQL exactly as the caller spelled it.
        /// </summary>
        public Int32 updateColumn(Int32 _id, String columnName, Object value, Boolean _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(usersEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                String sql = "UPDATE users SET " + columnName + "=@cn WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER users_update_syncID ON users;");
                    sql += " ENABLE TRIGGER users_update_syncID ON users;";
                }

                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.updateColumn, ex);
                throw (ex);
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// True when at least one row was removed, false when no row had that id.
        /// </summary>
        public bool delete(Int32 _id, Boolean _disableTrigger = false)
        {
            try
            {
                String sql = "DELETE FROM users WHERE id=@id;";

                if (_disableTrigger)
                {
                    sql = sql.Insert(0, " DISABLE TRIGGER users_delete_syncID ON users;");
                    sql += " ENABLE TRIGGER users_delete_syncID ON users;";
                }

                SqlCommand command = GetSqlCommand(sql, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                return (command.ExecuteNonQuery() > 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.users, subErrors.delete, ex);
                throw (ex);
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region properties

        #region values
        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        public String NAME
        {
            get { return name; }
            set { name = value; }
        }

        public String USER_NAME
        {
            get { return userName; }
            set { userName = value; }
        }

        public String PASS
        {
            get { return pass; }
            set { pass = value; }
        }

        public Int32 DEFAULT_SANDOOGH
        {
            get { return defaultSandoogh; }
            set { defaultSandoogh = value; }
        }

        public Boolean CHANGE_SANDOOGH
        {
            get { return changeSandoogh; }
            set { changeSandoogh = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        /// <summary>
        /// Read-only text form of ENTRY_DATE produced by tools.miladiToShamsiString.
        /// </summary>
        public String FA_ENTRY_DATE
        {
            get { return tools.miladiToShamsiString(ENTRY_DATE); }
        }

        public userTypeEnum USER_TYPE
        {
            get { return userType; }
            set { userType = value; }
        }
        /// <summary>
        /// Builds a fresh label list on every read and returns the label for userType. It returns
        /// an empty string for a value not in that list, such as unKnown.
        /// </summary>
        public String USER_TYPE_STRING
        {
            get
            {
                userTypeEnumManager userTypeE = new userTypeEnumManager();
                return userTypeE.getName(userType, userTypeE.getList());

            }
        }

        public String DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public Boolean IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        public Int32 ACCESS_GROUP_ID
        {
            get { return accessGroupID; }
            set { accessGroupID = value; }
        }

        /// <summary>
        /// Holds a loaded group only after InitializeVariables ran with detail loading on, or after
        /// init or a setter supplied one.
        /// </summary>
        public accessGroupClass ACCESS_GROUP
        {
            get { return accessGroup; }
            set { accessGroup = value; }
        }

        public Int32 DEFAULT_ACCOUNT_ID
        {
            get { return defaultAccountID; }
            set { defaultAccountID = value; }
        }
        public Int32 ProfileImageID { get { return profileImageId; } set { profileImageId = value; } }
        /// <summary>
        /// Set by InitializeVariables from the defaultPos column. Neither init nor the
        /// thirteen-argument constructor assigns it.
        /// </summary>
        public Int32 DEFAULT_POS { get; set; }
        public Boolean PRICES_BE_ZERO
        {
            get { return pricesBeZero; }
            set { pricesBeZero = value; }
        }
        #endregion

        #region others

        #endregion

        #endregion

        #region accessories

        /// <summary>
        /// A shallow copy: the clone shares the same accessGroupClass object with this one, unlike
        /// init, which clones the group.
        /// </summary>
        public usersClass Clone()
        {
            usersClass User = base.MemberwiseClone() as usersClass;

            return User;
        }
        #endregion //accessories
    }

    /// <summary>
    /// Pairs a userTypeEnum value with its numeric form and a display label.
    /// </summary>
    public class userTypeEnumManager
    {
        #region variables

        /// <summary>
        /// Is -1 until the two-argument constructor runs. The INDEX and NUMERIC_INDEX setters are
        /// independent, so setting one does not update the other.
        /// </summary>
        Int32 numericIndex = -1;
        String name = "";
        userTypeEnum index = userTypeEnum.unKnown;

        #endregion

        #region constructors

        public userTypeEnumManager()
        {
        }

        public userTypeEnumManager(userTypeEnum _index, String _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        #endregion

        #region properties

        #region values

        public userTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }

        public Int32 NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }

        public String NAME
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region others
        #endregion

        #endregion


        #region functions

        /// <summary>
        /// Returns a new list on every call. Initiator comes first with a bracketed label, and it
        /// is also the value that selectAll and search treat as "no type filter". unKnown has no
        /// entry.
        /// </summary>
        public List<userTypeEnumManager> getList()
        {
            List<userTypeEnumManager> list = new List<userTypeEnumManager>();
            
            list.Add(new userTypeEnumManager(userTypeEnum.Initiator, "[نامعین]"));
            list.Add(new userTypeEnumManager(userTypeEnum.manager, "مدیر"));
            list.Add(new userTypeEnumManager(userTypeEnum.designer, "طراح"));
            list.Add(new userTypeEnumManager(userTypeEnum.accountant, "حسابدار"));
            list.Add(new userTypeEnumManager(userTypeEnum.inventory, "انباردار"));
            list.Add(new userTypeEnumManager(userTypeEnum.chapchi, "چاپچی"));
            list.Add(new userTypeEnumManager(userTypeEnum.reception, "پذیرش"));
            list.Add(new userTypeEnumManager(userTypeEnum.other, "سایر"));

            return list;
        }

        /// <summary>
        /// Returns the first label whose INDEX equals index, or an empty string when no entry
        /// matches or the list is empty.
        /// </summary>
        public String getName(userTypeEnum index, List<userTypeEnumManager> list)
        {
            foreach (userTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";
        }
        #endregion
    }
}
