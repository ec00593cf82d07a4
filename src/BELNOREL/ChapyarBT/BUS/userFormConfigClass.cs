/*
 * Stores and reads per-user settings from the userFormConfig table, where each row is keyed by
 * user, form, control and property name and holds one property value. Rows come in through a
 * SqlDataReader and are copied into the five private fields, either on this instance (select) or
 * on new instances (getList). The write methods each run one parameterized command, with
 * openConnection before it and closeConnection in a finally block. updateOrInsert chains select
 * with update or insert. Every data method logs failures through ErrorHandler with its own
 * sub-error code and then rethrows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The queries treat userID, formName, controlName and property together as the key of a row;
    /// propertyValue is the only column that update changes.
    /// </summary>
    public class userFormConfigClass : mainDataBase
    {
        /// <summary>
        /// These fields hold either the constructor or init arguments, or the last row read; there
        /// is no field for the id column, so delete takes it as an argument.
        /// </summary>
        int userID;
        string formName;
        string controlName;
        string property;
        string propertyValue;

        public userFormConfigClass() { }
        /// <summary>
        /// With isSingle true this method advances the reader itself, which is how select uses it;
        /// getList passes false because its own loop has already called Read. If there are no rows
        /// it returns false and leaves the fields unchanged.
        /// </summary>
        public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userFormConfigEnum.userID.ToString(), -1, "");
                    formName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.formName.ToString(), -1, "");
                    controlName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.controlName.ToString(), -1, "");
                    property = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.property.ToString(), -1, "");
                    propertyValue = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userFormConfigEnum.propertyValue.ToString(), -1, "");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_initializeVariables, ex);
                // The error is logged before it is rethrown, so callers still see the failure.
                throw ex;
            }
        }
        public userFormConfigClass(int _userID, string _formName, string _controlName, string _property, string _propertyValue)
        {
            userID = _userID;
            formName = _formName;
            controlName = _controlName;
            property = _property;
            propertyValue = _propertyValue;
        }
        /// <summary>
        /// Returns an empty list, never null, when the reader has no rows. Each row becomes a new
        /// object, and this instance's own fields are not touched.
        /// </summary>
        public List<userFormConfigClass> getList(SqlDataReader sdr)
        {
            List<userFormConfigClass> userFormConfigCs = new List<userFormConfigClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        userFormConfigClass userFormConfigC = new userFormConfigClass();

                        // Each item gets the same con as its source, so it carries that connection
                        // for its own queries.
                        userFormConfigC.con = con;

                        userFormConfigC.InitializeVariables(sdr, false);

                        userFormConfigCs.Add(userFormConfigC);
                    }
                }
                return userFormConfigCs;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_getList, ex);
                throw;
            }
        }
        /// <summary>
        /// Copies only the five data fields; con is not copied.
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
        /// On a match the row's values overwrite this instance's fields and the method returns
        /// true. With no match it returns false and the fields keep their earlier values.
        /// </summary>
        public Boolean select(int _userID ,string _formName, string _controlName , string _propertyName)
        {
            try
            {
                string sqlQuery = @"SELECT * FROM userFormConfig WHERE userID=@uID AND formName=@formName AND controlName=@controlName AND property=@property";

                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);

                cmd.Parameters.AddWithValue("@uID", _userID);
                cmd.Parameters.AddWithValue("@formName", _formName);
                cmd.Parameters.AddWithValue("@controlName", _controlName);
                cmd.Parameters.AddWithValue("@property", _propertyName);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                // The rows are read here, before the finally block runs closeConnection.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_selectSingle, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Accepts one identifier with optional brackets, such as formName or [formName]. Anything
        /// containing spaces, quotes, semicolons or dashes throws before it can reach the SQL.
        /// </summary>
        private static string checkedColumnName(string name)
        {
            if (name == null || !Regex.IsMatch(name, @"^\[?[A-Za-z_][A-Za-z0-9_]*\]?$"))
                throw new ArgumentException("Invalid column name.", "columnName");
            return name;
        }
        /// <summary>
        /// Allows letters, digits, underscores, brackets, dots, commas and whitespace. For example,
        /// "formName DESC" or "userID, formName" pass, while anything with quotes, parentheses or
        /// semicolons throws.
        /// </summary>
        private static string checkedColumnList(string list)
        {
            if (list == null || !Regex.IsMatch(list, @"^[A-Za-z0-9_\[\]\.\s,]+$"))
                throw new ArgumentException("Invalid column list.", "list");
            return list;
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // "WHERE 1=1" lets the optional filter always start with AND. Column and list
                // names are concatenated into the SQL, so they pass through the regex checks
                // first; only the value is parameterized. With a group list only the grouped
                // columns are selected, and GROUP BY comes before ORDER BY.
                string sqlQuery = @"SELECT " + (groupByColumn != "" ? checkedColumnList(groupByColumn) : "*") + " FROM userFormConfig WHERE 1=1 " + (columnName != "" ? " AND " + checkedColumnName(columnName) + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + checkedColumnList(groupByColumn) + " " : "") + (orderByColumn != "" ? " ORDER BY " + checkedColumnList(orderByColumn) + " " : "");
                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);
                                // The parameter is added only when the filter clause, and so @cn,
                                // is in the SQL text.
                                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // The reader is returned unread, for the caller to iterate and close. This method
                // calls neither openConnection nor closeConnection.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_selectRelToColumn, ex);
                throw;
            }
        }
        /// <summary>
        /// The batch runs inside its own transaction. OUTPUT captures INSERTED.userID into a table
        /// variable, and the SELECT returns it. ExecuteScalar takes the first column of the first
        /// row, so the result is the userID just written, equal to _userID.
        /// </summary>
        public int insert(int _userID, string _formName, string _controlName, string _property, string _propertyValue)
        {
            try
            {
                string sqlQuery = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO userFormConfig (userID,formName,controlName,property,propertyValue) OUTPUT INSERTED.userID INTO @output_t VALUES (@userID,@formName,@controlName,@property,@propertyValue); SELECT * FROM @output_t; COMMIT;";
                
                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);

                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@formName", _formName);
                cmd.Parameters.AddWithValue("@controlName", _controlName);
                cmd.Parameters.AddWithValue("@property", _property);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);

                openConnection();
                return (int)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_insert, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns the number of rows changed, which is 0 when no row has the given four key
        /// values.
        /// </summary>
        public int update(int _userID, string _formName, string _controlName, string _property, string _propertyValue)
        {
            try
            {
                string sqlQuery = @"UPDATE userFormConfig SET propertyValue=@propertyValue WHERE userID=@userID AND formName=@formName AND controlName=@controlName AND property=@property";
                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@userID", _userID);
                cmd.Parameters.AddWithValue("@formName", _formName);
                cmd.Parameters.AddWithValue("@controlName", _controlName);
                cmd.Parameters.AddWithValue("@property", _property);
                cmd.Parameters.AddWithValue("@propertyValue", _propertyValue);
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_update, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Matches on the id column and returns true when at least one row was removed.
        /// </summary>
        public Boolean delete( int _id)
        {
            try
            {
                string sqlQuery = @"DELETE FROM userFormConfig WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_delete, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Can remove many rows at once. For example, columnName formName with value "x" deletes
        /// that form's settings for every user.
        /// </summary>
        public Boolean deleteRelToColumn(string columnName, object value)
        {
            try
            {
                string sqlQuery = @"DELETE FROM userFormConfig WHERE " + checkedColumnName(columnName) + "=@cn";
                SqlCommand cmd = GetSqlCommand(sqlQuery, CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.userFormConfig, subErrors.userFormConfig_deleteRelToColumn, ex);
                throw;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// select also loads any existing row into this instance's fields. The result is a row
        /// count when the update path is taken, but the userID when the insert path is taken. The
        /// check and the write run under separate openConnection and closeConnection pairs, not in
        /// one transaction.
        /// </summary>
        public int updateOrInsert(int _userID, string _formName, string _controlName, string _property, string _propertyValue)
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
        /// These properties read and write the backing fields directly, without checks.
        /// </summary>
        public int USER_ID { set { userID = value; } get { return userID; } }
        public string FORM_NAME { set { formName = value; } get { return formName; } }
        public string CONTROL_NAME { set { controlName = value; } get { return controlName; } }
        public string PROPERTY { set { property = value; } get { return property; } }
        public string PROPERTY_VALUE { set { propertyValue = value; } get { return propertyValue; } }
       
    }
}
