/*
 * Maps rows of the MotherForm table to objects of this class and runs parameterized SELECT,
 * INSERT, UPDATE and DELETE commands through the connection con inherited from mainDataBase.
 * InitializeVariables turns the current row of a reader into field values. select fills the
 * current instance, and getList builds one object per row of a reader, such as the one
 * selectRelToColumn returns. Each method that runs a command calls openConnection just before
 * executing it. All of them except selectRelToColumn close the connection in finally, and each
 * catch logs through errorHandler.writeError with its own sub-error tag and rethrows. Column names
 * given by callers are matched against MotherFormEnum member names before they are written into
 * SQL text.
 */
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    [Serializable]
    public class MotherFormClass : mainDataBase
    {
        //-------------------------------fields and properties

        private int id;
        /// <summary>
        /// The six fields mirror the MotherForm columns read by InitializeVariables, and are filled
        /// there, by init or by the six-argument constructor; the properties read and write them
        /// with no checks.
        /// </summary>
        private string caption;
        private DateTime entryDate;
        private decimal width;
        private decimal height;
        private string description;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string CAPTION
        {
            get { return caption; }
            set { caption = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public decimal WIDTH
        {
            get { return width; }
            set { width = value; }
        }
        public decimal HEIGHT
        {
            get { return height; }
            set { height = value; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        //--------------------------------------functions

        //------------initialize functions
        public MotherFormClass()
        {
        }

        /// <summary>
        /// Copies one row of sdr into the fields. With isSingle true it calls Read itself to reach
        /// the first row, as select needs; getList passes false because its loop has already
        /// advanced the reader, and another Read here would skip a row. When the reader has no rows
        /// every field is reset to its default and false is returned, so a failed lookup leaves no
        /// values from an earlier row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                    // Each column is looked up by the text of its MotherFormEnum member, so those
                    // member names must match the column names exactly as the reader reports them;
                    // a value of another type makes the cast throw, which the catch below logs and
                    // rethrows.
                    id = (int) dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr,
                        MotherFormEnum.id.ToString());
                    caption = (string) dataBaseUtils.return_Sdr_value(TypeCode.String, sdr,
                        MotherFormEnum.caption.ToString());
                    entryDate = (DateTime) dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr,
                        MotherFormEnum.entryDate.ToString());
                    width = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,
                        MotherFormEnum.width.ToString());
                    height = (decimal) dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr,
                        MotherFormEnum.height.ToString());
                    description = (string) dataBaseUtils.return_Sdr_value(TypeCode.String, sdr,
                        MotherFormEnum.description.ToString());
                    return true;
                }
                else
                {
                    id = 0;
                    caption = null;
                    entryDate = new DateTime();
                    width = 0;
                    height = 0;
                    description = null;
                    return false;
                }
            }
            catch (Exception exp)
            {
                // Logging happens before the rethrow, so the failure is recorded and the caller
                // still receives the exception.
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.initializeVariables, exp);
                throw exp;
            }
        }

        //constructor

        public MotherFormClass(int _id, string _caption, DateTime _entryDate, decimal _width,
            decimal _height, string _description)
        {
            // Builds the object only in memory; nothing is written to the table until insert or
            // update is called with these values.
            id = _id;
            caption = _caption;
            entryDate = _entryDate;
            width = _width;
            height = _height;
            description = _description;
        }

        //----------------------functions

        private static bool isColumn(string name)
        {
            // Case-insensitive match of the trimmed name against the MotherFormEnum member names;
            // for example " Width " matches width, and null returns false instead of throwing.
            return name != null &&
                   Enum.GetNames(typeof(MotherFormEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// Accepts a comma-separated list where each item is a column name, optionally followed by
        /// ASC or DESC in any case. "caption DESC, width" splits into [caption, DESC] and [width],
        /// both valid. "caption," fails because its empty second part has zero words, and "width
        /// desc x" fails with three words.
        /// </summary>
        private static bool isColumnList(string list)
        {
            if (list == null) return false;
            return list.Split(',').All(part =>
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return words.Length >= 1 && words.Length <= 2 && isColumn(words[0]) &&
                       (words.Length == 1 || words[1].ToUpper() == "ASC" || words[1].ToUpper() == "DESC");
            });
        }

        /// <summary>
        /// Reads every remaining row of sdr into a new object, so an empty reader gives an empty
        /// list rather than null. The reader is not closed here; the caller still owns it and the
        /// open connection behind it.
        /// </summary>
        public List<MotherFormClass> getList(SqlDataReader sdr)
        {
            List<MotherFormClass> MotherFormCls = new List<MotherFormClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        MotherFormClass MotherFormC = new MotherFormClass();
                        MotherFormC.InitializeVariables(sdr, false);
                        MotherFormCls.Add(MotherFormC);
                    }
                }
                return MotherFormCls;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.getList, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Overwrites all six fields with those of MotherFormC; a null argument throws when its
        /// fields are read.
        /// </summary>
        public void init(MotherFormClass MotherFormC)
        {
            id = MotherFormC.id;
            caption = MotherFormC.caption;
            entryDate = MotherFormC.entryDate;
            width = MotherFormC.width;
            height = MotherFormC.height;
            description = MotherFormC.description;
        }

        /// <summary>
        /// Loads the row whose id is _id into this instance and returns whether such a row exists.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String command = "SELECT * FROM MotherForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                // The reader is consumed while this return value is computed, before finally runs
                // closeConnection; reading it after the method returned would find the connection
                // already closed.
                return InitializeVariables(sdr);
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.selectWithUniqueColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over rows filtered by an optional equality condition, with
        /// optional GROUP BY and ORDER BY lists; an empty string skips each part. There is no
        /// finally here, so the connection stays open for the reader, and the caller must read it,
        /// for example through getList, and then close it.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "",
            string groupByColumn = "")
        {
            try
            {
                // Column names can't be bound as parameters and are placed in the SQL text, so
                // each must pass isColumn or isColumnList first. Passing null instead of an empty
                // string also lands here, since null differs from "" and both checks reject null.
                if ((columnName != "" && !isColumn(columnName)) ||
                    (orderByColumn != "" && !isColumnList(orderByColumn)) ||
                    (groupByColumn != "" && !isColumnList(groupByColumn)))
                {
                    throw new ArgumentException("Unknown column name.");
                }

                // "WHERE 1=1" lets the optional AND condition be appended without checking whether
                // it is the first condition. When grouping, only the grouped columns are selected.
                String command = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM MotherForm WHERE 1=1 " +
                                 (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                                 (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                                 (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                // For columnName "width", value 10 and orderByColumn "caption DESC", the text
                // amounts to SELECT * FROM MotherForm WHERE 1=1 AND width=@cn ORDER BY caption
                // DESC, with 10 bound to @cn.
                SqlCommand cmd = new SqlCommand(command, con);

                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.selectRelToColumn, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Inserts a row whose id the caller supplies and returns the id reported by OUTPUT
        /// INSERTED.id, or -1 when that value comes back as DBNull. The instance's own fields are
        /// not changed.
        /// </summary>
        public int insert(int _id, string _caption, DateTime _entryDate, decimal _width,
            decimal _height, string _description)
        {
            try
            {
                String command =
                    "INSERT INTO MotherForm (id,caption,entryDate,width,height,description) OUTPUT INSERTED.id VALUES (@id,@caption,@entryDate,@width,@height,@description)";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@description", _description);

                openConnection();
                var idObj = cmd.ExecuteScalar();
                int resultId = idObj == DBNull.Value ? -1 : Convert.ToInt32(idObj);
                return resultId;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.ordinaryInsert, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose id is _id and returns the affected row count,
        /// which is 0 when no row has that id. Because id is set to the same value it is matched
        /// on, this method can't change a row's id.
        /// </summary>
        public int update(int _id, string _caption, DateTime _entryDate,
            decimal _width, decimal _height, string _description)
        {
            try
            {
                String command =
                    "UPDATE MotherForm SET id=@id,caption=@caption,entryDate=@entryDate,width=@width,height=@height,description=@description WHERE id=@id";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@description", _description);

                openConnection();
                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.updateWithUniqueColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column, together with modifyDate, on the row whose id is _id. An unknown column
        /// name returns -1 before any SQL runs, which callers can tell apart from 0 affected rows.
        /// Unlike isColumn, the name is not trimmed before matching, and a null name throws inside
        /// the try.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                String command = "UPDATE MotherForm SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull.Value so the column is set to SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.updateColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets setColumnName to setValue, along with modifyDate, on every row whose
        /// whereColumnName equals whereValue, and returns how many rows changed. If either name is
        /// not a MotherFormEnum member, -1 is returned before any SQL runs.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName,
            object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }

                if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                String command = "UPDATE MotherForm SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " +
                                 whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();
                int result = cmd.ExecuteNonQuery();

                return result;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.updateColumnRelateToColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the row whose id is _id and returns true when at least one row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String command = "DELETE FROM MotherForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(command, con);


                cmd.Parameters.AddWithValue("@id", _id);


                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.deleteWithUniqueCloumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose columnName equals value and returns true if any were removed. An
        /// unknown column name returns false before any SQL runs, so false can mean either a
        /// rejected name or no matching rows.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumn(columnName))
                {
                    return false;
                }

                String command = "DELETE FROM MotherForm WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(command, con);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.MotherFormClass, subErrors.deleteRelToColumn, exp);
                throw exp;
            }
            finally
            {
                closeConnection();
            }
        }
    }
}
