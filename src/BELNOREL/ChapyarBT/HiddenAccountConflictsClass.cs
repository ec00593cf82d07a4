/*
 * Maps rows of the HiddenAccountConflicts SQL table to objects and runs select, insert, update and
 * delete commands against that table. The query methods build a SqlCommand on the inherited
 * connection, open it, execute, and close it again in a finally block. The one exception is
 * selectRelToColumn, which hands back a reader that is still open. Row data always enters an
 * object through InitializeVariables: select calls it for a single row, and getList calls it once
 * per row. Column names supplied by callers are checked against the HiddenAccountConflictsEnum
 * names before they are placed into SQL text, while every value goes in as a parameter.
 */
using BELNOREL.ExceptionHandling;
using DapperExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// The base class mainDataBase supplies the con connection and the openConnection and
    /// closeConnection calls that every query method here relies on.
    /// </summary>
    public class HiddenAccountConflictsClass : mainDataBase
    {

        /// <summary>
        /// These five fields mirror the table's columns and are read by the enum names of the same
        /// spelling, so renaming a field's column means renaming the matching
        /// HiddenAccountConflictsEnum member too.
        /// </summary>
        private int id;
        private int conflictType;
        private int refID;
        private int refType;
        private int personID;

        /// <summary>
        /// An empty instance whose fields stay at 0; getList creates one per row and then fills it
        /// from the reader.
        /// </summary>
        public HiddenAccountConflictsClass()
        {

        }

        /// <summary>
        /// Setting data into the parameters for one single object.
        /// </summary>
        /// <param name="sdr">A SqlDataReader which contains all the needed data.</param>
        /// <param name="isSingle">if true, reading the first row before setting the data.</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
             
            try
            {
                // An empty result takes the else branch below, which zeroes every field and
                // returns false, so a failed lookup never leaves values from an earlier row
                // behind.
                if (sdr.HasRows)
                {
                    // Only a single-row caller such as select needs the reader advanced here;
                    // getList passes false because its own while loop has already called Read for
                    // the current row.
                    if (isSingle)
                        sdr.Read();
                    // Each column is looked up by its enum name through
                    // dataBaseUtils.return_Sdr_value, with -1 passed as the last argument, and the
                    // result is cast to int.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, HiddenAccountConflictsEnum.id.ToString(), -1);
                    conflictType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, HiddenAccountConflictsEnum.conflictType.ToString(), -1);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, HiddenAccountConflictsEnum.refID.ToString(), -1);
                    refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, HiddenAccountConflictsEnum.refType.ToString(), -1);
                    personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, HiddenAccountConflictsEnum.personID.ToString(), -1);
                    return true;
                }
                else
                {
                                        id = 0;
                    conflictType = 0;
                    refID = 0;
                    refType = 0;
                    personID = 0;
                    return false;
                }

            }
            catch (Exception ex)
            {

                // The error is logged with this class's code and a method-specific sub-code and
                // then rethrown, so callers still receive the exception after it has been
                // recorded; every catch block in the class follows this pattern.
                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_InitializeVariables, ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Creating a HiddenAccountConflicts object with parameteres.
        /// </summary>
        /// <param name="_id">Will be set as the HiddenAccountConflicts ID.</param>
        public HiddenAccountConflictsClass(int _id, int _conflictType, int _refID, int _refType, int _personID)
        {
                        id = _id;
            conflictType = _conflictType;
            refID = _refID;
            refType = _refType;
            personID = _personID;
        }


        /// <summary>
        /// Filling the parameters list with HiddenAccountConflictss.
        /// </summary>
        /// <param name="sdr">A sqlDataReader which will loop through all the HiddenAccountConflicts using the Read(), and insert them into the returned list.</param>
        /// <returns>List of HiddenAccountConflictss</returns>
        public List<HiddenAccountConflictsClass> getList(SqlDataReader sdr)
        {

            // The list is created before the check for rows, so a reader with no rows yields an
            // empty list rather than null.
            List<HiddenAccountConflictsClass> lst = new List<HiddenAccountConflictsClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        HiddenAccountConflictsClass temp = new HiddenAccountConflictsClass();
                        temp.InitializeVariables(sdr, false);
                        lst.Add(temp);
                    }
                }

                return lst;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_getList, ex, "");
                throw ex;
            }

        }


        /// <summary>
        /// Copies all five field values from another instance into this one, so this object takes
        /// that row's values without the reference itself being shared.
        /// </summary>
        public void init(HiddenAccountConflictsClass HiddenAccountConflictsC)
        {
            this.id = HiddenAccountConflictsC.id;
            this.conflictType = HiddenAccountConflictsC.conflictType;
            this.refID = HiddenAccountConflictsC.refID;
            this.refType = HiddenAccountConflictsC.refType;
            this.personID = HiddenAccountConflictsC.personID;
        }



        /// <summary>
        /// Select a HiddenAccountConflicts's parameters from the database according to the id, and put them inside the object.
        /// </summary>
        /// <param name="_id">HiddenAccountConflicts id.</param>
        public bool select(Int32 _id)
        {

            try
            {

                // The id is passed as @id, so the lookup matches at most one row when id is the
                // table's key.
                string q = "SELECT * FROM HiddenAccountConflicts WHERE id=@id";
                
                SqlCommand cmd = new SqlCommand(q, con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The reader is fully consumed inside InitializeVariables before the finally block
                // closes the connection, which is why the fields are set before closeConnection
                // runs.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_select, ex, "");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Compares case-insensitively after trimming, so " RefId " matches the enum name refID; a
        /// null name returns false instead of throwing.
        /// </summary>
        private static bool isColumn(string name)
        {
            return name != null && Enum.GetNames(typeof(HiddenAccountConflictsEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Validates a comma-separated list in which each entry is a known column optionally
        /// followed by ASC or DESC. For example, "refID DESC, personID" passes, because it splits
        /// into ["refID","DESC"] and ["personID"]. "refID DESC x" fails because it has three words,
        /// and "refID," fails because the empty entry after the comma has zero words.
        /// </summary>
        private static bool isColumnList(string columns)
        {
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumn(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty string turns off each of the three options, so calling with no
                // arguments selects every row unfiltered; any non-empty name that fails the column
                // check raises ArgumentException, which the catch below logs and rethrows.
                if ((columnName != "" && !isColumn(columnName)) ||
                    (orderByColumn != "" && !isColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isColumnList(groupByColumn)))
                    throw new ArgumentException("Unknown column name.");

                // With columnName "personID", no grouping and orderByColumn "id DESC", this builds
                // SELECT * FROM HiddenAccountConflicts WHERE 1=1 AND personID=@cn ORDER BY id
                // DESC; the WHERE 1=1 lets the optional AND clause be appended without checking
                // whether a condition already exists.
                string q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM HiddenAccountConflicts WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(q, con);

                // @cn is added only when its placeholder is in the SQL text, so value is ignored
                // when no filter column is given.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                // There is no finally block here because the returned reader needs the connection
                // to stay open while it is read; closing it is left to whoever consumes the
                // reader.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_selectRelToColumn, ex, "");
                throw ex;
            }

        }

        /// <summary>
        /// Executing a sql command that inserts a HiddenAccountConflicts object to the database.
        /// </summary>
        /// <returns>Returns the fresh ID from the new record that was inserted</returns>
        public Int32 insert(int _conflictType, int _refID, int _refType, int _personID)
        {

            try
            {
                // The OUTPUT clause writes the new identity into the @output_t table variable, and
                // the SELECT that follows returns it as a single-row result. Because the INSERT
                // and SELECT run inside one transaction, the value returned is this insert's own
                // id.
                string q = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO HiddenAccountConflicts (conflictType,refID,refType,personID) OUTPUT INSERTED.id INTO @output_t VALUES (@conflictType,@refID,@refType,@personID); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@conflictType", _conflictType);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@personID", _personID);
                openConnection();
                // ExecuteScalar takes the first column of the first row, which is the id emitted
                // by the OUTPUT clause.
                object _id = cmd.ExecuteScalar();
                // A DBNull result becomes -1, so callers can test for -1 instead of catching a
                // conversion error.
                Int32 insertedId =  _id == DBNull.Value ? -1 : Convert.ToInt32(_id);
                return insertedId;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_insert, ex, "");
                throw ex;
            }
            finally
            {

                closeConnection();
            }


        }
        /// <summary>
        /// Executing a sql command that update a HiddenAccountConflicts object that is in the database.
        /// </summary>
        /// <param name="_id">Will be used to check which HiddenAccountConflicts to update in the database</param>
        /// <returns>Returns the rowCount</returns>
        public Int32 update(int _id, int _conflictType, int _refID, int _refType, int _personID)
        {

            try
            {
                string q = "UPDATE HiddenAccountConflicts SET conflictType=@conflictType,refID=@refID,refType=@refType,personID=@personID WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@conflictType", _conflictType);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@personID", _personID);
                openConnection();
                // The row count is 0 when no row has the given id, which lets callers tell a
                // missing record from a successful update.
                Int32 rowCount = cmd.ExecuteNonQuery();
                return rowCount;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_update, ex, "");
                throw ex;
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
                // A column name not in the enum returns -1 without touching the database; this is
                // distinct from 0, which means the name was valid but no row matched the id. A
                // null columnName throws inside the try block and is logged by the catch below.
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).Where(f => f.ToLower() == columnName.ToLower()).FirstOrDefault() == null)
                {
                    return -1;
                }
                // The column name is put into the SQL exactly as the caller wrote it, since the
                // enum check ignores case and SQL Server resolves it by name.
                string q = "UPDATE HiddenAccountConflicts SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                int rowCount = cmd.ExecuteNonQuery();
                return  rowCount;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_updateColumn, ex, "");
                throw ex;

            }
            finally
            {

                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, so a single call can
        /// change many rows; the return value is the number of rows changed, or -1 if either name
        /// is unknown.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {

            try
            {
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).FirstOrDefault() == null)
                {
                    return -1;
                }

                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).FirstOrDefault() == null)
                {
                    return -1;
                }

                string q = "UPDATE HiddenAccountConflicts SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(q, con);
                // A null value is turned into DBNull.Value, so passing null for setValue writes
                // SQL NULL into the column.
                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                // When whereValue is null, the condition compares with SQL NULL through =, which
                // matches no rows under standard NULL comparison, so the method returns 0.
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                openConnection();
                int rowCount = cmd.ExecuteNonQuery();
                return rowCount;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_updateColumnRelateToColumn, ex, "");
                throw ex;

            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Executing a sql command that delete a HiddenAccountConflicts object that is in the database.
        /// </summary>
        /// <param name="_id">Will be used to check which HiddenAccountConflicts to delete in the database</param>
        /// <returns>Returns boolean if affected rows were more than 0.</returns>
        public bool delete(int _id)
        {
            try
            {
                string q = "DELETE FROM HiddenAccountConflicts WHERE id=@id";

                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                // Returns true when at least one row was deleted, and false when no row has that
                // id.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_delete, ex, "");
                throw ex;
            }
            finally
            {

                closeConnection();
            }
        }


        /// <summary>
        /// Deletes every row whose given column equals value, so a call on a non-key column such as
        /// personID can remove several rows at once.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An unknown column name returns false, the same result as a valid name that
                // matches no rows, so the two cases cannot be told apart from the return value.
                if (!isColumn(columnName))
                    return false;

                string q = "DELETE FROM HiddenAccountConflicts WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.DataBaseHiddenAccountConflicts, subErrors.DataBaseHiddenAccountConflicts_deleteRelToColumn, ex, "");
                throw ex;
            }
            finally
            {

                closeConnection();
            }
        }

        /// <summary>
        /// Geting and setting of the ID field.
        /// </summary>
        public int ID { get { return this.id; } set { this.id = value; } }

        /// <summary>
        /// Geting and setting of the CONFLICT_TYPE field.
        /// </summary>
        public int CONFLICT_TYPE { get { return this.conflictType; } set { this.conflictType = value; } }

        /// <summary>
        /// Geting and setting of the REF_ID field.
        /// </summary>
        public int REF_ID { get { return this.refID; } set { this.refID = value; } }

        /// <summary>
        /// Geting and setting of the REF_TYPE field.
        /// </summary>
        public int REF_TYPE { get { return this.refType; } set { this.refType = value; } }

        /// <summary>
        /// Geting and setting of the PERSON_ID field.
        /// </summary>
        public int PERSON_ID { get { return this.personID; } set { this.personID = value; } }

    }
}
