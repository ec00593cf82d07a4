/*
 * Maps rows of the MotherForm table to objects and runs parameterized SQL against that table
 * through a connection inherited from mainDataBase. InitializeVariables copies one reader row into
 * six private fields, and select and getList build on it; the full constructor, init and the
 * upper-case properties set the same fields. Most database methods open the shared connection with
 * openConnection and close it in finally. selectRelToColumn leaves the connection open, because it
 * returns a live reader that the caller must consume and close. Column names that are concatenated
 * into SQL are first checked against the names of MotherFormEnum, and each database method logs
 * failures through ErrorHandler before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.FileProcessing;
using Dapper;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class MotherFormClass : mainDataBase
    {
        
        #region member variables
        /// <summary>
        /// These fields hold one MotherForm row. InitializeVariables, the full constructor and init
        /// fill them, and the properties at the end of the class expose them.
        /// </summary>
        private
        int id;
        string caption;
        System.DateTime entryDate;
        decimal width;
        decimal height;
        string description;
        #endregion
        #region consructors

        public MotherFormClass()
        {

        }

        /// <summary>
        /// Loads the current reader row into this instance and returns true when the reader has
        /// rows. With isSingle true the method advances to the first row itself. getList passes
        /// false because its own loop has already called Read, and a second Read here would skip a
        /// row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read(); // read first row
                    // Each column is looked up by the name of its MotherFormEnum member, so the
                    // enum names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormEnum.id.ToString(), -1, "");
                    caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormEnum.caption.ToString(), -1, "");
                    entryDate = (System.DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, MotherFormEnum.entryDate.ToString(), -1, "");
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormEnum.width.ToString(), -1, "");
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormEnum.height.ToString(), -1, "");
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormEnum.description.ToString(), -1, "");
                    
                    return true;
                }
                else
                {
                    
                    // Resetting the fields on an empty result keeps a reused instance from holding
                    // a previous row: if select(3) succeeds and a later select(5) finds nothing,
                    // id becomes 0 and caption becomes null.
                    id = 0;
                    caption = null;
                    entryDate = new System.DateTime();
                    width = new decimal();
                    height = new decimal();
                    description = null;
                    return false;
                    
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the class and method codes and then rethrown, so
                // callers still see the failure.
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.InitializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Builds an instance directly from values, with no database access.
        /// </summary>
        public MotherFormClass(
        int _id, string _caption, System.DateTime _entryDate, decimal _width, decimal _height, string _description
        )
        {
            id = _id;
            caption = _caption;
            entryDate = _entryDate;
            width = _width;
            height = _height;
            description = _description;
        }
        /// <summary>
        /// create as many records as there is and store in list
        /// </summary>
        public List<MotherFormClass> getList(SqlDataReader sdr)
        {
            // The list is created before the read, so a reader with no rows yields an empty list
            // rather than null.
            List<MotherFormClass> MotherFormC = new List<MotherFormClass>();
            try
            {
                if (sdr.HasRows)
                {
                    //read until there's records
                    while (sdr.Read())
                    {
                        //store records in local vars 

                        MotherFormClass tempClass_1 = new MotherFormClass();

                        // Each row goes into a fresh instance, so this instance's own fields are
                        // never changed by getList. The reader is not closed here.
                        tempClass_1.InitializeVariables(sdr, false);

                        MotherFormC.Add(tempClass_1);

                    }

                }
                return MotherFormC;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies all six fields from another instance. This works because private fields are
        /// visible across instances of the same class. The two objects share no state afterwards.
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
        #endregion

        #region SQL Transaction

        /// <summary>
        /// true if name is a column of MotherForm
        /// </summary>
        private static bool isColumnName(string name)
        {
            // The match ignores case and surrounding spaces, so " Width " matches width. A null
            // name returns false instead of throwing.
            return name != null && Enum.GetNames(typeof(MotherFormEnum)).Any(f => f.ToLower() == name.Trim().ToLower());
        }

        /// <summary>
        /// true if clause is a column of MotherForm, optionally followed by ASC or DESC
        /// </summary>
        private static bool isOrderByClause(string clause)
        {
            if (clause == null)
                return false;
            // Splitting on spaces and dropping empty entries gives "height  desc" the parts
            // ["height","desc"], which passes. "height desc, id" has three parts and "height;" is
            // not a column name, so both fail.
            string[] parts = clause.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length > 0 && parts.Length <= 2 && isColumnName(parts[0])
                && (parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC");
        }

        /// <summary>
        /// Returns true when a row with this id exists and loads it into the fields. Otherwise it
        /// returns false with the fields reset.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                //define query
                string sql = "SELECT * FROM MotherForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                //define parameters
                cmd.Parameters.AddWithValue("@id", _id);
                //open connection
                openConnection();
                //register resultant data
                SqlDataReader sdr = cmd.ExecuteReader();
                //get obj
                bool returnValue_1 = InitializeVariables(sdr, true);
                return returnValue_1;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.select, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// used to select based on column and value
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty string skips a clause, which is the default. A null argument is not
                // empty, reaches isColumnName, and is rejected with an ArgumentException.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("unknown column", "columnName");
                if (orderByColumn != "" && !isOrderByClause(orderByColumn))
                    throw new ArgumentException("unknown column", "orderByColumn");
                if (groupByColumn != "" && !isColumnName(groupByColumn))
                    throw new ArgumentException("unknown column", "groupByColumn");
                //define query
                string sql = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM MotherForm WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(sql, con);
                //define parameters
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                //register resultant data
                openConnection();
                // There is no finally here, because closing the connection would invalidate the
                // returned reader. The caller owns both the reader and the open connection.
                SqlDataReader sdr = cmd.ExecuteReader();
                //return obj
                return sdr;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }
        /// <summary>
        /// return inserted id, or -1 if none
        /// </summary>
        public int insert(int _id, string _caption, System.DateTime _entryDate, decimal _width, decimal _height, string _description)
        {
            try
            {
                 // The batch inserts inside its own transaction and captures INSERTED.id into a
                 // table variable. The final SELECT of that table becomes the value that
                 // ExecuteScalar returns. Because id is written from @id, the returned value is
                 // the id that was passed in.
                 string sql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO MotherForm (id,caption,entryDate,width,height,description) OUTPUT INSERTED.id INTO @output_t VALUES (@id,@caption,@entryDate,@width,@height,@description); SELECT * FROM @output_t; COMMIT;";
 
                SqlCommand cmd = new SqlCommand(sql, con);
                //define params
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@description", _description);
                //open connection
                openConnection();
                //return output id
                object result = cmd.ExecuteScalar();
                // A DBNull scalar is turned into -1, as the summary describes.
                int returnObj = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return returnObj;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.insert, ex);
                
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// return number of rows affected
        /// </summary>
        public int update(int _id, string _caption, System.DateTime _entryDate, decimal _width, decimal _height, string _description)
        {
            try
            {
                // The WHERE clause matches on the same @id that SET writes, so this method cannot
                // change a row's id. It returns 0 when no row has that id.
                string sql = "UPDATE MotherForm SET id=@id,caption=@caption,entryDate=@entryDate,width=@width,height=@height,description=@description WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                //define params
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@entryDate", _entryDate);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@description", _description);
                //open connection
                openConnection();
                //return number of rows effected
                int returnValue_3 = cmd.ExecuteNonQuery();
                return returnValue_3;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// used to update column with value
        /// </summary>
        /// <returns>number of rows affected - or -1 if the column doesn't exist</returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                //using reflection, check if selected column name exist
                if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                else
                {
                    //define query
                    string sql = "UPDATE MotherForm SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(sql, con);
                    //define params
                    cmd.Parameters.AddWithValue("@id", _id);
                    // A null value is sent as DBNull, so the column is set to SQL NULL.
                    cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                    //open connection
                    openConnection();
                    //return number of rows effected
                    int returnValue_4 = cmd.ExecuteNonQuery();
                    return returnValue_4;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.updateColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// used to update column where it relates to another column
        /// </summary>
        /// <returns>number of rows affected - or -1 if a column doesn't exist</returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                //using reflection, check if selected column name exist
                if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                else if (Enum.GetNames(typeof(MotherFormEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                else
                {
                    //define query
                    string sql = "UPDATE MotherForm SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                    SqlCommand cmd = new SqlCommand(sql, con);
                    //define params
                    cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime("", 30));
                    //open connection
                    openConnection();
                    //return number of rows effected
                    int returnValue_4 = cmd.ExecuteNonQuery();
                    return returnValue_4;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// return true on success and false if not
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                //define query
                string sql = "DELETE FROM MotherForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                //define params       
                cmd.Parameters.AddWithValue("@id", _id);
                //open connection
                openConnection();
                //return true if number of rows affected > 0
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass,subErrors.delete, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// used to delete based on column and value
        /// </summary>
        /// <returns>return true on success and false if not</returns>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // The name is validated before it is concatenated. Every row whose column equals
                // value is deleted, and the method returns true when at least one row was removed.
                if (!isColumnName(columnName))
                    throw new ArgumentException("unknown column", "columnName");
                //define query
                string sql = "DELETE FROM MotherForm WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(sql, con);
                //define params
                cmd.Parameters.AddWithValue("@cn", value);
                //open connection
                openConnection();
                //return true if number of rows affected > 0
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.motherFormClass, subErrors.deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region Properities
	        
	  
	    /// <summary>
	    /// These properties are plain accessors over the fields. Setting them does not write to the
	    /// database; that needs update or updateColumn.
	    /// </summary>
	    public int ID
        {
            get { return this.id; }
            set { id = value; }
        }
	    
        public string CAPTION
        {
            get { return this.caption; }
            set { caption = value; }
        }
        
        public System.DateTime ENTRY_DATE
        {
            get { return this.entryDate; }
            set { entryDate = value; }
        }
        public decimal WIDTH
        {
            get { return this.width; }
            set { width = value; }
        }
        public decimal HEIGHT
        {
            get { return this.height; }
            set { height = value; }
        }
        public string DESCRIPTION
        {
            get { return this.description; }
            set { description = value; }
        }
        #endregion
    }
}
