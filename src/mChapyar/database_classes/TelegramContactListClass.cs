/*
 * Maps rows of the contact table (id, userID, phone and three name columns) onto an object and
 * runs select, insert, update and delete against it. InitializeVariables copies the current reader
 * row into the fields; the single-row selects call it once and getList calls it for each row. Each
 * command method builds a parameterised SqlCommand on the inherited con and opens the connection.
 * All but selectRelToColumn close the connection in finally; selectRelToColumn leaves the reader
 * open for the caller. Errors are logged through errorHandler and then rethrown, so callers see
 * the exception rather than a false or -1 result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Transactions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.database_classes
{
    public class TelegramContactListClass : mainDataBase
    {

        int id;
        int userID;
        String phone;
        String userName;
        String firstName;
        String lastName;

        public TelegramContactListClass()
        {
        }

        /// <summary>
        /// With isSingle the first row is read here; with false the caller has already advanced the
        /// reader. When there are no rows, every field is reset to 0 or null and false is returned.
        /// An exception is logged and rethrown, not turned into false.
        /// </summary>
        public Boolean InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {


                    if (isSingle) sdr.Read();


                    id = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, TelegramContactListEnum.id.ToString(), -1, "", false, false, false);
                    userID = (Int32)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, TelegramContactListEnum.userID.ToString(), -1, "", false, false, false);
                    phone = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, TelegramContactListEnum.phone.ToString(), -1, "", false, false, false);
                    userName = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, TelegramContactListEnum.userName.ToString(), -1, "", false, false, false);
                    firstName = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, TelegramContactListEnum.firstName.ToString(), -1, "", false, false, false);
                    lastName = (String)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, TelegramContactListEnum.lastName.ToString(), -1, "", false, false, false);

 

                    return true;
                }
                else
                {
                    id = 0;
                    userID = 0;
                    phone = null;
                    userName = null;
                    firstName = null;
                    lastName = null;

                    

                    return false;
                }
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.initializeVariables, e);
                throw e;
            }

        }

        #region general

        public TelegramContactListClass(int _id, int _userID, String _phone, String _userName, String _firstName, String _lastName)
        {

            id = _id;
            userID = _userID;
            phone = _phone;
            userName = _userName;
            firstName = _firstName;
            lastName = _lastName;

        }

        /// <summary>
        /// Builds one new object for each remaining row, passing false because the loop has already
        /// called Read. An exception is logged and rethrown, so the rows gathered before it never
        /// reach the caller.
        /// </summary>
        public List<TelegramContactListClass> getList(SqlDataReader sdr)
        {
            List<TelegramContactListClass> list = new List<TelegramContactListClass>();

            try
            {

                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        TelegramContactListClass class1 = new TelegramContactListClass();
                        class1.InitializeVariables(sdr, false);

                        list.Add(class1);
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.getList, e);
                throw e;
            }
        }

        /// <summary>
        /// Copies all six fields from another instance without touching the database.
        /// </summary>
        public void init(TelegramContactListClass TelegramContactListC)
        {
        
            id = TelegramContactListC.id;
            userID = TelegramContactListC.userID;
            phone = TelegramContactListC.phone;
            userName = TelegramContactListC.userName;
            firstName = TelegramContactListC.firstName;
            lastName = TelegramContactListC.lastName;
        
        }

        #endregion

        #region CRUD

        #region select

        /// <summary>
        /// Loads the row with the given id and returns true if it exists and false if not. The
        /// reader is consumed before finally closes the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {

                String sqlQuery = "SELECT * FROM TelegramContactList WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@id", _id);

                this.openConnection();

                SqlDataReader Sdr = cmd.ExecuteReader();

                return InitializeVariables(Sdr);


            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.selectWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Loads the first row whose phone equals _phone exactly and returns false when none
        /// matches. Other rows with the same phone are ignored.
        /// </summary>
        public bool selectByPhone(string _phone)
        {
            try
            {

                String sqlQuery = "SELECT * FROM TelegramContactList WHERE phone=@phone";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@phone", _phone);

                this.openConnection();

                SqlDataReader Sdr = cmd.ExecuteReader();

                return InitializeVariables(Sdr);


            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.selectByPhone, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// The column name is matched case-insensitively against TelegramContactListEnum, and an
        /// unknown name returns null. When groupByColumn is set, only that column is selected and
        /// grouped, which gives its distinct values. For example, "userID" runs SELECT userID FROM
        /// TelegramContactList WHERE 1=1 GROUP BY userID.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(String columnName = "", object value = null, String orderByColumn = "", String groupByColumn = "")
        {

            try
            {
                if (columnName != "" && TelegramContactListEnum.GetNames(typeof(TelegramContactListEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return null;

                String sqlOrderBy = (orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "";
                String sqlGroupBy = (groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "";

                String sqlQuery = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM TelegramContactList WHERE 1=1 " +
                    ((columnName != "") ? (" AND " + columnName + "=@cn ") : "")
                    + sqlGroupBy + sqlOrderBy;

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);


                this.openConnection();

                // The reader is returned open and nothing here closes the connection, so the
                // caller has to read the reader and then close both.
                SqlDataReader Sdr = cmd.ExecuteReader();

                return (Sdr);


            }
            catch (Exception e)
            {

                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.selectRelToColumn, e);
                throw e;

            }
        }

        #endregion

        #region insert

        /// <summary>
        /// Adds a contact and returns the id reported by OUTPUT INSERTED.id, or -1 if that comes
        /// back as DBNull.
        /// </summary>
        public int insert(int _userID, String _phone, String _userName, String _firstName, String _lastName)
        {
            try
            {

                String sqlQuery = "INSERT INTO TelegramContactList " +
                    "(userID,phone,userName,firstName,lastName) " +
             "OUTPUT INSERTED.id VALUES (@userID,@phone,@userName,@firstName,@lastName)";


                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@phone", _phone);
                // A null user name, first name or last name is stored as an empty string.
                cmd.Parameters.AddWithValue("@userName", _userName ?? "");
                cmd.Parameters.AddWithValue("@firstName", _firstName ?? "");
                cmd.Parameters.AddWithValue("@lastName", _lastName ?? "");



                this.openConnection();


                object ret = cmd.ExecuteScalar();
                int id = ret == DBNull.Value ? -1 : Convert.ToInt32(ret);


                return id;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.ordinaryInsert, e);
         
                throw e; ;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region update

        #region آپدیت

        /// <summary>
        /// Rewrites all five columns of the row with _id and returns the affected count. The count
        /// is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _userID, String _phone, String _userName, String _firstName, String _lastName)
        {
            try
            {

                String sqlQuery = "UPDATE TelegramContactList SET " +
                                            "userID=@userID,phone=@phone,userName=@userName,firstName=@firstName,lastName=@lastName WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@id", _id);
                
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@phone", _phone);
                cmd.Parameters.AddWithValue("@userName", _userName);
                cmd.Parameters.AddWithValue("@firstName", _firstName);
                cmd.Parameters.AddWithValue("@lastName", _lastName);


                this.openConnection();
    

                int ret = cmd.ExecuteNonQuery();
    

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.updateWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion
        /// <summary>
        /// Sets one named column on the row with _id; unlike the other table, no modification date
        /// is written. Returns -1 for a name not in TelegramContactListEnum, and otherwise the
        /// affected row count.
        /// </summary>
        public int updateColumn(int _id, String columnName, object value)
        {
            try
            {

                if (TelegramContactListEnum.GetNames(typeof(TelegramContactListEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return -1;

                String sqlQuery = "UPDATE TelegramContactList SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);


                this.openConnection();

                int ret = cmd.ExecuteNonQuery();

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.updateColumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, so it can change many
        /// rows. An unknown name for either column returns -1 before any SQL runs. Null values are
        /// sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, object setValue, object whereValue)
        {
            try
            {

                if (TelegramContactListEnum.GetNames(typeof(TelegramContactListEnum)).FirstOrDefault(x => x.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (TelegramContactListEnum.GetNames(typeof(TelegramContactListEnum)).FirstOrDefault(x => x.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                String sqlQuery = "UPDATE TelegramContactList SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";



                SqlCommand cmd = new SqlCommand(sqlQuery, con);


                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);



                this.openConnection();



                int ret = cmd.ExecuteNonQuery();

                return ret;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.updateColumnRelateToColumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }

        }


        #endregion


        #region delete

        /// <summary>
        /// Returns true when a row with that id was removed and false when none existed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {

                String sqlQuery = "DELETE FROM TelegramContactList WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@id", _id);


                this.openConnection();

   
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.deleteWithUniqueCloumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose named column equals value and returns true if at least one was
        /// removed. An unknown column name returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(String columnName, object value)
        {
            try
            {

                if (TelegramContactListEnum.GetNames(typeof(TelegramContactListEnum)).FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return false;

                String sqlQuery = "DELETE FROM TelegramContactList WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(sqlQuery, con);

                cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();

    
                return cmd.ExecuteNonQuery() > 0;

            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.TelegramContactListClass, subErrors.deleteRelToColumn, e);
                throw e;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion




        #endregion

        #region property

        /// <summary>
        /// Plain accessors over the fields. Changing them affects only this object until update or
        /// insert writes the values.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }
        public int USER_ID { get { return this.userID; } set { this.userID = value; } }
        public String PHONE { get { return this.phone; } set { this.phone = value; } }
        public String USER_NAME { get { return this.userName; } set { this.userName = value; } }
        public String FIRST_NAME { get { return this.firstName; } set { this.firstName = value; } }
        public String LAST_NAME { get { return this.lastName; } set { this.lastName = value; } }


        #endregion


    }
}
