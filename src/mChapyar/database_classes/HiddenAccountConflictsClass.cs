/*
 * Reads and writes rows of the HiddenAccountConflicts table, five ints per row, through plain
 * ADO.NET on the connection inherited from mainDataBase. A query method builds a parameterized
 * SqlCommand on con, opens the connection, runs the command and closes the connection in finally.
 * selectRelToColumn alone neither opens nor closes it. Reader results become objects through
 * InitializeVariables, which select calls directly and getList calls once per row. Each query
 * method logs failures through utils_class.errorHandler and rethrows. Names given as columnName,
 * setColumnName or whereColumnName are checked case-insensitively against
 * HiddenAccountConflictsEnum before they are pasted into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
namespace mChapyar.database_classes
{
    #region HiddenAccountConflicts Database Class Structure
    /// <summary>
    /// Row object for the HiddenAccountConflicts table: one conflict between a referenced record
    /// (refID with refType) and a person, with every column an int.
    /// </summary>
    public class HiddenAccountConflictsClass : mainDataBase
    {
        #region members
        /// <summary>
        /// The five fields mirror the table's columns and are filled only by InitializeVariables,
        /// the constructors, init or the property setters.
        /// </summary>
        int id;
		
		int conflictType;
		
		int refID;
		
		int refType;
		
		int personID;
		
        #endregion
        #region constructor
        /// <summary>
        /// Leaves every field at 0 until select or InitializeVariables fills it.
        /// </summary>
        public HiddenAccountConflictsClass()
        {
        }
        /// <summary>
        /// With isSingle true this reads the first row itself; getList passes false after its own
        /// Read. No rows set every field to 0 and return false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked first, so an empty result resets the fields instead of trying
                // to read a row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is read by name through dataBaseUtils.return_Sdr_value and
                    // unboxed to int, and a failed cast lands in the catch below.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,HiddenAccountConflictsEnum.id.ToString(),-1,"",false,false,false,false,false);

                    this.conflictType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,HiddenAccountConflictsEnum.conflictType.ToString(),-1,"",false,false,false,false,false);

                    this.refID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,HiddenAccountConflictsEnum.refID.ToString(),-1,"",false,false,false,false,false);

                    this.refType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,HiddenAccountConflictsEnum.refType.ToString(),-1,"",false,false,false,false,false);

                    this.personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32,sdr,HiddenAccountConflictsEnum.personID.ToString(),-1,"",false,false,false,false,false);

                    // Returns true after filling the fields from one row. With isSingle true, a
                    // result of several rows still yields only its first row.
                    return true;

                }
                else
                {
                    // Zeroing on no rows means an empty result leaves no values from an earlier
                    // read.
                    this.id = 0;

                    this.conflictType = 0;

                    this.refID = 0;

                    this.refType = 0;

                    this.personID = 0;

                    return false;

                }
            }
            catch (Exception ex)
            {
                // Logs with the initializeVariables code, then rethrows so the caller still sees
                // the failure.
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.initializeVariables, ex, false,"");
                throw ex;
            }
            
        }

        /// <summary>
        /// Sets the fields only; nothing is read from or written to the database.
        /// </summary>
        public HiddenAccountConflictsClass(int _id, int _conflictType, int _refID, int _refType, int _personID)
        {
            this.id = _id;
            this.conflictType = _conflictType;
            this.refID = _refID;
            this.refType = _refType;
            this.personID = _personID;


        }

        #endregion

        /// <summary>
        /// Items do not receive this object's connection, so they cannot query the database until
        /// one is set. The caller closes the reader.
        /// </summary>
        public List<HiddenAccountConflictsClass> getList(SqlDataReader sdr)
        {
            List<HiddenAccountConflictsClass> temp = new List<HiddenAccountConflictsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    // Each Read advances to the next row before InitializeVariables copies it,
                    // which is why isSingle is false here.
                    while (sdr.Read())
                    {
                        // A new instance per row keeps the list items independent of each other
                        // and of this object.
                        HiddenAccountConflictsClass tempClass = new HiddenAccountConflictsClass();
                        tempClass.InitializeVariables(sdr, false);
                        temp.Add(tempClass);
                    }
                }
                // An empty reader gives an empty list, never null.
                return temp;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.getList, ex, false,"");
                // The items already added are lost when a row fails, because the rethrow returns
                // no list.
                throw ex;
            }
        }

        #region initializing

        /// <summary>
        /// Copies all five fields from another instance, whose private fields the same class may
        /// read, and no query runs.
        /// </summary>
        public void init(HiddenAccountConflictsClass HiddenAccountConflictsC)
        {
        	this.id = HiddenAccountConflictsC.id;
            
        	this.conflictType = HiddenAccountConflictsC.conflictType;
            
        	this.refID = HiddenAccountConflictsC.refID;
            
        	this.refType = HiddenAccountConflictsC.refType;
            
        	this.personID = HiddenAccountConflictsC.personID;
            
        }

        #endregion

        #region methods

        #region select

        public bool select(int _id)
        {
            try
            {
                // The id goes in as a parameter, so only the row with that id can match.
                string query = "SELECT * FROM HiddenAccountConflicts WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables reads the first row. For example, select(5) when no row 5
                // exists returns false and leaves all fields at 0.
                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.selectWithUniqueColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                // The connection is closed in finally, on success and on failure alike.
                closeConnection();
            }
        }
        
        /// <summary>
        /// Only columnName is checked against HiddenAccountConflictsEnum; the order and group
        /// columns are pasted into the SQL unchecked. Needs an already open connection and leaves
        /// the reader open for the caller.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn = "",string groupByColumn = "")
        {
            try
            {
                // An empty columnName skips the check and selects every row. A wrong name throws,
                // and the catch below logs the exception and rethrows it.
                if (columnName != "" && Enum.GetNames(typeof(HiddenAccountConflictsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("Unknown column name", "columnName");
                // WHERE 1=1 lets the optional filter start with AND. For example, columnName
                // personID with orderByColumn id gives SELECT * FROM HiddenAccountConflicts WHERE
                // 1=1 AND personID=@cn ORDER BY id. A groupByColumn of refType also replaces *
                // with refType and adds GROUP BY refType.
                string query = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM HiddenAccountConflicts WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd =new SqlCommand(query,con);
                // @cn is added only when a filter column was given, to match the clause built
                // above.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.selectRelToColumn, ex, false,"");
                throw ex;
            }
        }


        #endregion

        #region insert

        /// <summary>
        /// Returns the new id from OUTPUT INSERTED.id, or -1 when the database returns DBNull.
        /// </summary>
        public int insert(int _conflictType , int _refID , int _refType , int _personID)
        {
            try
            {
                // OUTPUT INSERTED.id returns the generated id as the single scalar of this
                // statement.
                string query = "INSERT INTO HiddenAccountConflicts (conflictType,refID,refType,personID) OUTPUT INSERTED.id VALUES (@conflictType,@refID,@refType,@personID)";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@conflictType", _conflictType);
                
                cmd.Parameters.AddWithValue("@refID", _refID);
                
                cmd.Parameters.AddWithValue("@refType", _refType);
                
                cmd.Parameters.AddWithValue("@personID", _personID);
                
                openConnection();
                object idd = cmd.ExecuteScalar();
                // Convert.ToInt32 accepts the boxed id whatever its integer type, so a new row 12
                // returns 12.
                int result = idd == DBNull.Value ? -1 : Convert.ToInt32(idd);
                return result;

            }
            catch (Exception ex)
            {
                // A failed insert is logged as ordinaryInsert and rethrown, so -1 never stands for
                // a failure.
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.ordinaryInsert, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region update

        /// <summary>
        /// Overwrites all four data columns of one row by id; returns rows affected, 0 when the id
        /// is missing.
        /// </summary>
        public int update(int _id , int _conflictType , int _refID , int _refType , int _personID)
        {
            try
            {
                // Every data column is set, so values that should stay the same must be passed in
                // with their current contents.
                string query = "UPDATE HiddenAccountConflicts SET conflictType=@conflictType,refID=@refID,refType=@refType,personID=@personID WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@conflictType", _conflictType);
                
                cmd.Parameters.AddWithValue("@refID", _refID);
                
                cmd.Parameters.AddWithValue("@refType", _refType);
                
                cmd.Parameters.AddWithValue("@personID", _personID);

                openConnection();
                // ExecuteNonQuery returns the number of rows affected, 1 when the id exists.
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.updateWithUniqueColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// -1 means the column name was rejected before any query ran, while 0 means no row had
        /// that id.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // The comparison ignores case, so REFID passes the check and is pasted into the
                // SQL as written.
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // Only the column name is concatenated; the value travels as the parameter @cn.
                string query = "UPDATE HiddenAccountConflicts SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@id", _id);

                cmd.Parameters.AddWithValue("@cn", value);


                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.updateColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Unlike the helpfiles version this sets no modify date. Nulls go as DBNull, and a NULL
        /// where value matches nothing under "=".
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both names are checked before any SQL is built, and either one failing returns
                // -1 with no query run.
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                // Every row that matches the where value changes: setting personID to 9 where
                // refID is 3 updates all rows with refID 3 and returns their count.
                string query = "UPDATE HiddenAccountConflicts SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd =new SqlCommand(query,con);

                // A null becomes DBNull.Value, because a parameter whose value is null is not sent
                // as SQL NULL.
                cmd.Parameters.AddWithValue("@s", setValue == null? DBNull.Value : setValue);

                cmd.Parameters.AddWithValue("@w", whereValue==null? DBNull.Value : whereValue);

                openConnection();
                int result = cmd.ExecuteNonQuery();
                return result;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.updateColumnRelateToColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region delete

        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM HiddenAccountConflicts WHERE id=@id";
                SqlCommand cmd =new SqlCommand(query,con);
                
                cmd.Parameters.AddWithValue("@id", _id);
                
                openConnection();
                // True when at least one row was removed; an unknown id gives false, not an
                // exception.
                return cmd.ExecuteNonQuery() > 0 ? true : false;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.deleteWithUniqueCloumn, ex, false,"");
                throw ex;
            }
            finally
            {
                // Closed in finally, so a failed delete still releases the connection.
                closeConnection();
            }
        }

        /// <summary>
        /// False both for an unknown column, when no query runs, and for a delete that removed no
        /// rows.
        /// </summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                if (Enum.GetNames(typeof(HiddenAccountConflictsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;
                // Removes every row whose column equals value: deleting by personID 7 removes
                // every conflict row of that person.
                string query = "DELETE FROM HiddenAccountConflicts WHERE " + columnName + "=@cn";
                SqlCommand cmd =new SqlCommand(query,con);

                cmd.Parameters.AddWithValue("@cn", value);
                
                openConnection();
                return cmd.ExecuteNonQuery() > 0 ? true : false;

            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.HiddenAccountConflictsClass, utils_class.subErrors.deleteRelToColumn, ex, false,"");
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion
        #endregion

        #region getters & setters
        /// <summary>
        /// The upper-case properties read and write the fields only, and a change reaches the table
        /// only through update, updateColumn or another query method.
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int CONFLICT_TYPE
        {
            get { return this.conflictType; }
            set { this.conflictType = value; }
        }

        public int REF_ID
        {
            get { return this.refID; }
            set { this.refID = value; }
        }

        public int REF_TYPE
        {
            get { return this.refType; }
            set { this.refType = value; }
        }

        public int PERSON_ID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        #endregion
    }
    #endregion
}
