/*
 * Reads and writes rows of the userFormConfig table, where each row stores one propertyValue for a
 * combination of user, form name, control name and property name. The instance fields hold one
 * row: InitializeVariables copies it out of a reader, and select fills it by that four-part key.
 * Methods that run a statement open the connection themselves and close it in finally, while
 * selectRelToColumn leaves both the connection and the reader to the caller. updateOrInsert ties
 * them together by running select first and then choosing update or insert.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class userFormConfigClass : mainDataBase
    {
        private int userID;
        private string formName;
        private string controlName;
        private string property;
        private string propertyValue;

        public userFormConfigClass() : base() { }

        /// <summary>
        /// Copies one row from the reader into the fields. With isSingle true it advances to the
        /// first row itself. With false the caller must already be positioned on a row, as getList
        /// is. Returns false without touching the fields when the reader has no rows, and true
        /// otherwise.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userFormConfigEnum.userID.ToString(), -1);
                    formName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.formName.ToString(), -1);
                    controlName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.controlName.ToString(), -1);
                    property = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.property.ToString(), -1);
                    propertyValue = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.propertyValue.ToString(), -1);

                    return true;
                }

                return false;
            }
            catch (Exception er)
            {
                // Failures are logged here and then passed on to the caller.
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.initializeVariables, er);
                throw er;
            }
        }

        public userFormConfigClass(int _userID,
        string _formName, string _controlName, string _property,
        string _propertyValue) : base()
        {
            userID = _userID;
            formName = _formName;
            controlName = _controlName;
            property = _property;
            propertyValue = _propertyValue;
           
        }

        /// <summary>
        /// Matches against the enum's names without regard to case, so "FormName" is accepted as
        /// "formName", and null is rejected. Callers use it to vet names before they are
        /// concatenated into SQL.
        /// </summary>
        private static bool isColumnName(string name)
        {
            return name != null && Enum.GetNames(typeof(userFormConfigEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Builds one instance per row, each sharing this instance's connection. An empty reader
        /// gives an empty list. The reader is not closed here.
        /// </summary>
        public List<userFormConfigClass> getList(SqlDataReader sdr)
        {
            List<userFormConfigClass> list = new List<userFormConfigClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        userFormConfigClass c = new userFormConfigClass();
                        c.con = con;
                        // false tells InitializeVariables not to call Read again, since the loop
                        // has already moved to this row.
                        c.InitializeVariables(sdr, false);

                        list.Add(c);
                    }
                }

                return list;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.getList, er);
                throw;
            }
        }

        /// <summary>
        /// Copies all five fields from another instance, with no database access.
        /// </summary>
        public void init(userFormConfigClass userFormConfigC)
        {
            userID = userFormConfigC.userID;
            formName = userFormConfigC.formName;
            controlName = userFormConfigC.controlName;
            property = userFormConfigC.property;
            propertyValue = userFormConfigC.propertyValue;
        }

        /// <summary>
        /// Loads the row matching all four key parts into this instance and reports whether one was
        /// found. If several rows match, only the first is read.
        /// </summary>
        public bool select(int _userID, string _formName, string _controlName, string _propertyName)
        {
            try
            {
                string q =
                    "SELECT * FROM userFormConfig " +
                    "WHERE userID=@uID AND formName=@formName AND controlName=@controlName AND property=@property";

                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@uID", _userID);
                command.Parameters.AddWithValue("@formName", _formName);
                command.Parameters.AddWithValue("@controlName", _controlName);
                command.Parameters.AddWithValue("@property", _propertyName);

                openConnection();

                SqlDataReader sdr = command.ExecuteReader();
                // The reader is consumed while the return value is evaluated, before finally
                // closes the connection.
                return InitializeVariables(sdr);

            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.selectWithUniqueColumn, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// columnName and the order-by and group-by names are checked against the enum before
        /// they go into the SQL. The connection is not opened here, and the reader is returned
        /// still open. An empty columnName selects every row.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Unknown column name.", "columnName");
                if (orderByColumn != "" && !isColumnName(orderByColumn))
                    throw new ArgumentException("Unknown column name.", "orderByColumn");
                if (groupByColumn != "" && !isColumnName(groupByColumn))
                    throw new ArgumentException("Unknown column name.", "groupByColumn");

                // WHERE 1=1 lets each optional clause start with AND. Example: columnName
                // "userID", groupByColumn "formName" and no ordering give SELECT formName FROM
                // userFormConfig WHERE 1=1 AND userID=@cn GROUP BY formName.
                string q =
                    "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM userFormConfig " +
                    "WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand command = GetSqlCommand(q);

                // The value is bound only when a filter column was given. Otherwise the query has
                // no parameter.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);


                return command.ExecuteReader();
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.selectRelToColumn, er);
                throw;
            }
        }

        /// <summary>
        /// Returns the userID echoed by the OUTPUT clause, not a row id.
        /// </summary>
        public int insert(int _userID,string _formName, string _controlName, string _property, string _propertyValue)
        {
            try
            {
                string q =
                    "INSERT INTO userFormConfig (userID,formName,controlName,property,propertyValue) " +
                    "OUTPUT INSERTED.userID " +
                    "VALUES (@userID,@formName,@controlName,@property,@propertyValue)";

                SqlCommand command = GetSqlCommand(q);

                command.Parameters.AddWithValue("@userID", _userID);
                command.Parameters.AddWithValue("@formName", _formName);
                command.Parameters.AddWithValue("@controlName", _controlName);
                command.Parameters.AddWithValue("@property", _property);
                command.Parameters.AddWithValue("@propertyValue", _propertyValue);

                openConnection();

                Object o = command.ExecuteScalar();
                // A DBNull result maps to -1.
                int newID = o == DBNull.Value ? -1 : Convert.ToInt32(o);

                return newID;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.ordinaryInsert, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only propertyValue for the row with the given key. Returns the number of rows
        /// affected, which is 0 when none matches.
        /// </summary>
        public int update(int _userID, string _formName, string _controlName, string _property,
        string _propertyValue)
        {
            try
            {
                string q =
                    "UPDATE userFormConfig " +
                    "SET propertyValue=@propertyValue " +
                    "WHERE userID=@userID AND formName=@formName AND controlName=@controlName AND property=@property";

                SqlCommand command = GetSqlCommand(q);

                command.Parameters.AddWithValue("@userID", _userID);
                command.Parameters.AddWithValue("@formName", _formName);
                command.Parameters.AddWithValue("@controlName", _controlName);
                command.Parameters.AddWithValue("@property", _property);
                command.Parameters.AddWithValue("@propertyValue", _propertyValue);

                
                openConnection();
                int al = command.ExecuteNonQuery();
                return al;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.updateWithUniqueColumn, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of the row with the given id and returns the number of rows changed.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {


            try
            {
                // An unknown column name returns -1 before any SQL is built, though finally still
                // runs. A null columnName throws inside the try and is logged.
                if (Enum.GetNames(typeof(userFormConfigEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string q =
                    "UPDATE userFormConfig " +
                    "SET " + columnName + "=@cn WHERE id=@id";

                SqlCommand command = GetSqlCommand(q);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                int c = command.ExecuteNonQuery();
                return c;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.updateColumn, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row with that id was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string q =
                    "DELETE FROM userFormConfig WHERE id=@id";

                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.deleteWithUniqueCloumn, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose column equals value. For example, columnName "userID" with value
        /// 5 removes all of that user's settings. Returns true if any row was deleted.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {

            try
            {
                // An unknown name returns false before any SQL is built.
                if (!isColumnName(columnName))
                    return false;

                string q =
                    "DELETE FROM userFormConfig WHERE " + columnName + "=@cn";

                SqlCommand command = GetSqlCommand(q);
                command.Parameters.AddWithValue("@cn", value);

                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.userFormConfigClass, subErrors.deleteRelToColumn, er);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Writes one setting by its four-part key. As a side effect, select loads any existing row
        /// into this instance's fields. The return value differs by path: rows affected when
        /// updating, the inserted userID when inserting.
        /// </summary>
        public int updateOrInsert(int _userID,string _formName,string _controlName,string _property,string _propertyValue)
        {
            if (select(_userID, _formName, _controlName, _property))
            {
                return update(_userID, _formName, _controlName, _property, _propertyValue);
            }
            else
            {
                return insert(_userID, _formName, _controlName, _property, _propertyValue);
            }
        }

        /// <summary>
        /// Plain accessors over the fields. Setting them writes nothing to the database.
        /// </summary>
        public int USER_ID { get { return userID; } set { userID = value; } }
        public string FORM_NAME { get { return formName; } set { formName = value; } }
        public string CONTROL_NAME { get { return controlName; } set { controlName = value; } }
        public string PROPERTY { get { return property; } set { property = value; } }
        public string PROPERTY_VALUE { get { return propertyValue; } set { propertyValue = value; } }

    }
}
