namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using BELNOREL.ExceptionHandling;
    using ChapyarHelper.ChapyarSystem.Enums;

    /// <summary>
    /// Each instance holds one attachments row and also runs the queries against that table through
    /// the inherited connection.
    /// </summary>
    public class attachmentsClass : mainDataBase
    {
        private int id;
        private int refID;
        private refTypeEnum refType;
        private string name;
        private string description;
        private byte[] attachment;
        private string fileType;
        private decimal fileSize;
        private DateTime entryDate;

        //Constructors
        public attachmentsClass()
        {
        }

        /// <summary>
        /// Since the database may be a null or conatined database
        /// this method may prevent from handling sdr from database directly elsewhere
        /// </summary>
        /// <param name="sdr">get sdr from database directly</param>
        /// <param name="isSingle">If you above sdr from single data select then you must set this.</param>
        /// <returns>True or False as acknowledgment to assigning default values</returns>
        //read database directly
        // it must be invoked from getList or local select
        public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
        {

            // Any exception is logged and reported as false, the same result as an empty reader.
            try
            {
                // it sth has returned from database
                if (sdr.HasRows)
                {
                    // It is a single row reader
                    if (isSingle)
                    {
                        // In single mode this call moves to the first row itself. getList passes
                        // false because its own loop has already called Read on the current row.
                        sdr.Read();
                    }

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, attachmentsEnum.id.ToString(), -1, "", false, false, false, false, false);
                    refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, attachmentsEnum.refID.ToString(), -1, "", false, false, false, false, false);
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, attachmentsEnum.refType.ToString(), -1, "", false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, attachmentsEnum.name.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, attachmentsEnum.description.ToString(), -1, "", false, false, false, false, false);
                    attachment = (byte[])dataBaseUtils.return_Sdr_value(TypeCode.SByte, sdr, attachmentsEnum.attachment.ToString(), -1, "", false, false, false, false, false);
                    fileType = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, attachmentsEnum.fileType.ToString(), -1, "", false, false, false, false, false);
                    fileSize = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, attachmentsEnum.fileSize.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, attachmentsEnum.entryDate.ToString(), -1, "", false, false, false, false, false);

                    return true;
                }
                // There is not return value from database
                else
                {
                    // When the reader is empty, every field is reset, so values from an earlier
                    // select on this instance do not stay behind. The method then returns false.
                    id = 0;
                    refID = 0;
                    refType = refTypeEnum.Initiator;
                    name = null;
                    description = null;
                    attachment = null;
                    fileType = null;
                    fileSize = default(decimal);
                    entryDate = default(DateTime);

                    return false;
                }
            }
            catch (Exception ex)
            {
                // The caller gets false and cannot tell a logged failure from a missing row.
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.initializeVariables, ex);
                return false;
            }

        }

        /// <summary>
        /// If you wanted to store or assign a list from database with details of each row 
        /// you should create a process that invokes the get method of this method in a for loop
        /// </summary>
        /// <param name="_id"></param>
        public attachmentsClass(int _id, int _refID, refTypeEnum _refType, string _name, string _description, byte[] _attachment, string _fileType, decimal _fileSize, DateTime _entryDate)
        {
            this.id = _id;
            this.refID = _refID;
            this.refType = _refType;
            this.name = _name;
            this.description = _description;
            // The array is kept by reference, not copied.
            this.attachment = _attachment;
            this.fileType = _fileType;
            this.fileSize = _fileSize;
            this.entryDate = _entryDate;
        }

        /// <summary>
        /// Due to some needs you may have to sth out of ID, then 
        /// if this class has to handle a list of these data
        /// in that case use this method.
        /// </summary>
        /// <param name="sdr"> get sdr from data base directly</param>
        /// <returns> get a list of all of these available rows</returns>
        public List<attachmentsClass> getList(SqlDataReader sdr)
        {
            List<attachmentsClass> lst = new List<attachmentsClass>();
            try
            {
                // An empty reader gives an empty list, never null. If a row fails, the rows added
                // so far are still returned.
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        attachmentsClass utemp = new attachmentsClass();
                        // Each row object shares this instance's connection, so later calls on the
                        // items use the same database.
                        utemp.con = con;
                        utemp.InitializeVariables(sdr, false);
                        lst.Add(utemp);
                    }
                }

                return lst;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.getList, ex);
                return lst;
            }
        }

        /// <summary>
        /// Is designed to initilize the values from anothe similar class
        /// since the c# works with pointers this may be extremely useful 
        /// as it may live totaly detached from the class which the data has been
        /// fetched from.
        /// </summary>
        /// <param name="attachmentsC">Another class of the same type which is called for initialization</param>
        public void init(attachmentsClass attachmentsC)
        {
            this.id = attachmentsC.id;
            this.refID = attachmentsC.refID;
            this.refType = attachmentsC.refType;
            this.name = attachmentsC.name;
            this.description = attachmentsC.description;
            // The byte array is assigned by reference, so both instances share one buffer, and
            // changing its contents through one is seen by the other.
            this.attachment = attachmentsC.attachment;
            this.fileType = attachmentsC.fileType;
            this.fileSize = attachmentsC.fileSize;
            this.entryDate = attachmentsC.entryDate;
        }

        /// <summary>
        /// Select a single record from database by the unqualified column value
        /// </summary>
        /// <param name="_id"></param>
        /// <returns> True or False conditional to assignment the values</returns>
        public Boolean select(int _id)
        {
            try
            {
                String sqlCommand = @"SELECT * FROM attachments WHERE id=@id";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                // InitializeVariables reads the first row only. If more than one row matched, the
                // rest are ignored.
                return this.InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        ///  Select all of records conditianol to a column might
        ///  be checked for equality
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <param name="orderByColumn"></param>
        /// <param name="groupByColumn"></param>
        /// <returns> returns a list of data rows and user has to 
        /// read files from the list one by one.
        /// you can have the list by calling getList() method</returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, String orderByColumn = "",
                                    String groupByColumn = "")
        {
            try
            {
                // Each name is validated before it is concatenated into the query. An empty string
                // skips that clause. A null column name fails isColumnName, so the method returns
                // null instead of an unfiltered reader.
                if (columnName != "" && !isColumnName(columnName))
                    return null;
                if (orderByColumn != "" && !isColumnList(orderByColumn))
                    return null;
                if (groupByColumn != "" && !isColumnList(groupByColumn))
                    return null;

                // "WHERE 1=1" lets the optional filter always start with AND, whether or not a
                // column is given.
                String sqlCommand = @"SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM attachments WHERE 1=1 " +
                (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                // @cn exists only when the filter clause was added, so no parameter is sent that
                // the text does not use.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Insert variables in database
        /// </summary>
        /// <returns>inserted id</returns>
        public Int32 insert(int _refID, refTypeEnum _refType, string _name, string _description, byte[] _attachment, string _fileType, decimal _fileSize)
        {
            try
            {
                String sqlCommand = @"INSERT INTO attachments (refID,refType,name,description,attachment,fileType,fileSize,entryDate) OUTPUT INSERTED.id VALUES (@refID,@refType,@name,@description,@attachment,@fileType,@fileSize,@entryDate)";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@refID", _refID);
                command.Parameters.AddWithValue("@refType", _refType);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@description", _description);
                command.Parameters.AddWithValue("@attachment", _attachment);
                command.Parameters.AddWithValue("@fileType", _fileType);
                command.Parameters.AddWithValue("@fileSize", _fileSize);
                // The entry date comes from the database server's clock rather than the client
                // machine, so rows from different clients share one time source. It costs a
                // separate call that uses the same connection string.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));

                this.openConnection();
                // OUTPUT INSERTED.id makes ExecuteScalar return the new identity in the same round
                // trip as the insert.
                Object obj = command.ExecuteScalar();

                // A DBNull result is turned into -1, which is the same value the catch block
                // returns. Callers therefore cannot tell a null id from a failed insert.
                return obj == DBNull.Value ? - 1 : Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Updates all except ID as a unqualified values
        /// </summary>
        public Int32 update(int _id, int _refID, refTypeEnum _refType, string _name, string _description)
        {
            try
            {
                // Only refID, refType, name and description change. The file bytes, type, size and
                // entry date keep their stored values.
                String sqlCommand = @"UPDATE attachments SET refID=@refID,refType=@refType,name=@name,description=@description WHERE id=@id";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@refID", _refID);
                command.Parameters.AddWithValue("@refType", _refType);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@description", _description);
                this.openConnection();

                // The result is the number of rows matched by id, so 0 means no such id, and -1
                // comes only from the catch block.
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Updates a single column, for this you should provide the column name which 
        /// is going to be set and the value which it should meet
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public Int32 updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // Only names of attachmentsEnum, compared case-insensitively, may be concatenated
                // into the SQL text. Any other name returns -1 before a command is built. Brackets
                // and spaces are not stripped here, so "[name]" is rejected although isColumnName
                // would accept it.
                if (Enum.GetNames(typeof(attachmentsEnum)).FirstOrDefault((f) => f.ToLower() == columnName.ToLower()) == null)
                {
                    return -1;
                }

                String sqlCommand = @"UPDATE attachments SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                this.openConnection();

                // Returns the affected row count. It is 0 when the id does not exist and -1 when
                // the name is rejected or an error occurs.
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Updates a single column, for this you should provide the column name which 
        /// is going to be set and the value which it should meet
        /// AND IN THIS METHOD, A WHERE CONDITION SHOULD BE CONTROLLED
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public Int32 updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue , object whereValue)
        {
            try
            {
                // The set column and the where column are checked separately against
                // attachmentsEnum, because both are placed into the SQL text instead of being
                // passed as parameters.
                if (Enum.GetNames(typeof(attachmentsEnum)).FirstOrDefault((f) => f.ToLower() == setColumnName.ToLower()) == null)
                {
                    return -1;
                }

                if (Enum.GetNames(typeof(attachmentsEnum)).FirstOrDefault((f) => f.ToLower() == whereColumnName.ToLower()) == null)
                {
                    return -1;
                }

                String sqlCommand = @"UPDATE attachments SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                // A null passed to AddWithValue leaves the parameter without a value and SqlClient
                // reports it as not supplied. Mapping null to DBNull.Value lets a column be set to
                // NULL or compared with NULL.
                command.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                this.openConnection();

                // The where column need not be unique, so this can update many rows. The return
                // value is their count.
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes a single row from database, the unqualified column should have been provided
        /// </summary>
        /// <param name="_id"></param>
        /// <returns> True or False about the action's success</returns>
        public Boolean delete(int _id)
        {
            try
            {
                String sqlCommand = @"DELETE FROM attachments WHERE id=@id";
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@id", _id);
                this.openConnection();

                // True only when at least one row was removed. A missing id returns false, just as
                // an error does.
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes all the rows after meeting the column 
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns>a bool contains the conformation of the delete process</returns>
        public Boolean deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The column name is validated before it becomes part of the DELETE text. An
                // unknown name deletes nothing and returns false.
                if (!isColumnName(columnName))
                    return false;

                String sqlCommand = @"DELETE FROM attachments WHERE " + columnName + "=@cn"; ;
                SqlCommand command = this.GetSqlCommand(sqlCommand);
                command.Parameters.AddWithValue("@cn", value);
                this.openConnection();

                // Every row with a matching value is removed, so a value shared by many rows
                // deletes all of them.
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.attachmentsClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Checks that the given name is one of the columns of this table
        /// </summary>
        private static Boolean isColumnName(string columnName)
        {
            if (columnName == null)
                return false;

            // Surrounding spaces and square brackets are removed before the comparison. For
            // example, " [Name] " becomes "name" and matches attachmentsEnum.name.
            string trimmed = columnName.Trim().Trim('[', ']').ToLower();
            return Enum.GetNames(typeof(attachmentsEnum)).Any((f) => f.ToLower() == trimmed);
        }

        /// <summary>
        /// Checks a comma separated list of columns, each may be followed by ASC or DESC
        /// </summary>
        private static Boolean isColumnList(string columns)
        {
            if (columns == null)
                return false;

            // Each comma-separated part must be one known column, optionally followed by ASC or
            // DESC. For example, "name DESC, id" splits into ["name","DESC"] and ["id"] and
            // passes, while "name DESC extra" has three words and fails.
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // An empty part, as in "id,,name", gives zero words and rejects the whole list.
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Handling access to private members of this class through the properties
        /// </summary>
        public Int32 ID { get { return this.id; } set { this.id = value; } }

        public Int32 REF_ID { get { return this.refID; } set { this.refID = value; } }

        public refTypeEnum REF_TYPE { get { return this.refType; } set { this.refType = value; } }

        public String NAME { get { return this.name; } set { this.name = value; } }

        public String DESCRIPTION { get { return this.description; } set { this.description = value; } }

        public byte[] ATTACHMENT { get { return this.attachment; } set { this.attachment = value; } }

        public String FILE_TYPE { get { return this.fileType; } set { this.fileType = value; } }

        public decimal FILE_SIZE { get { return this.fileSize; } set { this.fileSize = value; } }

        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }

    }
}
