/*
 * Maps rows of markaz_hazine onto objects holding id, name, entryDate, isDelete, description and
 * two sarfasl codes, and runs that table's select, insert, update and delete statements. Rows
 * reach InitializeVariables from a SqlDataReader, either after select by id or row by row through
 * getList over a reader from selectRelToColumn. Commands are built through GetSqlCommand rather
 * than constructed on con directly. Except in InitializeVariables, which rethrows, each catch
 * block logs through ErrorHandler and then returns a sentinel (false, -1, null or the list built
 * so far) instead of throwing. Callers therefore have to test return values to notice a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class markaz_hazineClass : mainDataBase
    {
        /// <summary>
        /// Row key; InitializeVariables sets it to -1 when the reader has no rows.
        /// </summary>
        private int id;
        private String name;
        /// <summary>
        /// insert takes this from the server's current time; it resets to DateTime.MinValue when no
        /// row is found.
        /// </summary>
        private DateTime entryDate;
        /// <summary>
        /// insert always writes 0 (false) here; of the update methods, only the two generic column
        /// updates can change it.
        /// </summary>
        private bool isDelete;
        private String description;
        /// <summary>
        /// Optional code; insert stores NULL when it is given null.
        /// </summary>
        private String hazineSarfaslCode;
        private String daramadSarfaslCode;

        public markaz_hazineClass()
            
        {
            
        }

        /// <summary>
        /// Copies the current row into the fields and returns true, or resets them and returns
        /// false when there are no rows. isSingle works as in logFormClass: true reads the first
        /// row here, and false trusts the caller's Read loop.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)  
        {

            try
            {
                if (sdr.HasRows)
                {
		    // An exception from here is logged and rethrown, so select and getList catch it again
		    // and log it a second time before returning their sentinel.
		    if (isSingle) sdr.Read();
                    id = (int)(dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, markaz_hazineEnum.id.ToString(), -1, "", false, false, false, false, false));
                    name = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, markaz_hazineEnum.name.ToString(), -1, "", false, false, false, false, false));
                    // Casting to the value types DateTime and bool needs return_Sdr_value to
                    // return a boxed value of exactly that type; any other object throws
                    // InvalidCastException, which is logged and rethrown below.
                    entryDate = (DateTime)(dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime, sdr, markaz_hazineEnum.entryDate.ToString(), -1, "", false, false, false, false, false));
                    isDelete = (bool)(dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean, sdr, markaz_hazineEnum.isDelete.ToString(), -1, "", false, false, false, false, false));
                    description = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, markaz_hazineEnum.description.ToString(), -1, "", false, false, false, false, false));
                    hazineSarfaslCode = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, markaz_hazineEnum.hazineSarfaslCode.ToString(), -1, "", false, false, false, false, false));
                    daramadSarfaslCode = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, markaz_hazineEnum.daramadSarfaslCode.ToString(), -1, "", false, false, false, false, false));
                   

                    return true;
                }
                else
                {
                    // id -1 marks that no row was loaded, since valid ids come back through insert
                    // as non-negative integers from the table.
                    id = -1;
                    name = null;
                    entryDate = new DateTime();
                    isDelete = false;
                    description = null;
                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.initializeVariablesError, ex);

                throw ex;
            }
        }
        /// <summary>
        /// Fills every field in memory only; nothing is read from or written to the table.
        /// </summary>
        public markaz_hazineClass(int _id,String _name,DateTime _entryDate,bool _isDelete,String _description,String _hazineSarfaslCode,String _daramadSarfaslCode)
        {
            this.id = _id;
            this.name = _name;
            this.entryDate = _entryDate;
            this.isDelete = _isDelete;
            this.description = _description;
            this.hazineSarfaslCode = _hazineSarfaslCode;
            this.daramadSarfaslCode = _daramadSarfaslCode;
        }

        /// <summary>
        /// Turns each remaining reader row into a new object, in reader order. On an exception it
        /// logs and returns the rows read so far. Example: a failure on the third row returns a
        /// list of two, with nothing to tell it apart from a two-row result.
        /// </summary>
        public List<markaz_hazineClass> getList(SqlDataReader sdr)
        {
            List<markaz_hazineClass> li = new List<markaz_hazineClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        markaz_hazineClass _tempMarkaz_hazineclass = new markaz_hazineClass();
                        // Each item is handed this object's con, so all items share one connection
                        // object.
                        _tempMarkaz_hazineclass.con = this.con;
                        _tempMarkaz_hazineclass.InitializeVariables(sdr,false);
                        li.Add(_tempMarkaz_hazineclass);
                    }
                }

                return li;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.getListError, ex);

                return li;
            }
        }

        /// <summary>
        /// Copies all seven fields from another instance; no database access.
        /// </summary>
        public void init(markaz_hazineClass markaz_hazineC)
        {
            
            this.id = markaz_hazineC.id;
            this.name = markaz_hazineC.name;
            this.entryDate = markaz_hazineC.entryDate;
            this.isDelete = markaz_hazineC.isDelete;
            this.description = markaz_hazineC.description;
            this.hazineSarfaslCode = markaz_hazineC.hazineSarfaslCode;
            this.daramadSarfaslCode = markaz_hazineC.daramadSarfaslCode;
        }

        /// <summary>
        /// Loads the row with id _id into this object. Returns false both when no row matches and
        /// when any exception is logged and swallowed. The reader is consumed before finally closes
        /// the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String sql = "SELECT * FROM markaz_hazine WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr,true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.getRowFromTableError, ex);


                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Builds the same optional filter, GROUP BY and ORDER BY as
        /// logFormClass.selectRelToColumn, validated against markaz_hazineEnum, and returns null
        /// for an invalid name or on error. The reader is handed back unclosed for the caller, for
        /// example getList, to read.
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "",Object value = null,String orderByColumn = "",String groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower()) == null)
                    return null;

                if (orderByColumn != "" && !isOrderByValid(orderByColumn))
                    return null;

                if (groupByColumn != "" && Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == groupByColumn.Trim().ToLower()) == null)
                    return null;

                // Example: columnName "isDelete" with value false and orderByColumn "name asc"
                // give SELECT * FROM markaz_hazine WHERE 1=1 AND isDelete=@cn ORDER BY name asc.
                String sql = "SELECT * FROM markaz_hazine "
			+ "WHERE 1=1 "
                        + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                        + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                        + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.selectRelToColumnError, ex);

                return null;
            }
        }
        /// <summary>
        /// Same rules as in logFormClass but checked against markaz_hazineEnum: "entryDate desc"
        /// passes, while "entryDate descending" fails on the direction and "entryDate, name" fails
        /// on the name.
        /// </summary>
        private static bool isOrderByValid(String orderBy)
        {
            String[] parts = orderBy.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2)
                return false;
            if (Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == parts[0].ToLower()) == null)
                return false;
            return parts.Length == 1 || parts[1].ToLower() == "asc" || parts[1].ToLower() == "desc";
        }
        /// <summary>
        /// Adds a row with entryDate set to the server time and isDelete 0, and returns the new id
        /// through OUTPUT INSERTED.id. It returns -1 when the scalar is DBNull or any exception was
        /// logged. name is passed as given; the three optional strings map null to DBNull.
        /// </summary>
        public int insert(String _name,String _description,String _hazineSarfaslCode,String _daramadSarfaslCode)
        {
            try
            {
                String sql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO markaz_hazine (name,entryDate,description,isDelete,hazineSarfaslCode,daramadSarfaslCode) OUTPUT INSERTED.id INTO @output_t VALUES (@name,@entryDate,@description,0,@hazineSarfaslCode,@daramadSarfaslCode); SELECT * FROM @output_t; COMMIT;";

                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@name", _name);
                // The timestamp comes from a separate dataBaseUtils call using this connection's
                // connection string, made before openConnection.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                // The (object) cast is needed because ?? requires both sides to share a type, and
                // string and DBNull do not.
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@hazineSarfaslCode", (object)_hazineSarfaslCode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@daramadSarfaslCode", (object)_daramadSarfaslCode ?? DBNull.Value);

                openConnection();

                object val = cmd.ExecuteScalar();

                int returnId = val == DBNull.Value ? -1 : Convert.ToInt32(val);

                return returnId;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.insertError, ex);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Changes only name and description; entryDate, isDelete and both sarfasl codes keep their
        /// stored values. Returns the affected count, 0 for an unknown id, and -1 on a logged
        /// error.
        /// </summary>
        public int update(int _id,String _name,String _description)
        {
            try
            {
                String sql = "UPDATE markaz_hazine SET name=@name,description=@description WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.updateError, ex);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Like updateColumnRelateToColumn, this writes no modifyDate, which the table does not
        /// have. Returns -1 for an unknown column or on error.
        /// </summary>
        public int updateColumn(int _id,String columnName ,Object value)
        {
            try
            {
                // Matched against markaz_hazineEnum ignoring case; the caller's spelling is what
                // goes into the SQL text.
                String findedCol = Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower());

                if (findedCol == null)
                    return -1;
                
                // Example: updateColumn(5, "isDelete", true) runs UPDATE markaz_hazine SET
                // isDelete=@cn WHERE id=@id with @cn bound to true, and returns 1 if row 5 exists.
                String sql = "UPDATE markaz_hazine SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.updateColumnError, ex);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column on every row matching the where column. Null values become DBNull. Returns -1 for either unknown column name or on error.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue)
        {
            try
            {
                // Both names are checked before any SQL is built, so an unknown name on either
                // side returns -1 without opening the connection.
                String findedColSet = Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == setColumnName.ToLower());
                if (findedColSet == null)
                    return -1;

                String findedColWhere = Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == whereColumnName.ToLower());
                if (findedColWhere == null)
                    return -1;

                // Example: ("isDelete", "name", true, "A") runs UPDATE markaz_hazine SET
                // isDelete=@s WHERE name=@w and changes every row named "A". A null whereValue
                // becomes NULL, which "=" matches on no row under default ANSI_NULLS.
                String sql = "UPDATE markaz_hazine SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.updateColumnRelateToColumnError, ex);

                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Removes the row itself, whatever its isDelete value. Returns true only when a row was
        /// removed, and false when none matched or an exception was logged.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String sql = "DELETE FROM markaz_hazine WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.deleteError, ex);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }
	
        /// <summary>
        /// Deletes every row whose named column equals value. False covers an unknown name, no
        /// match, and a logged exception, so false alone does not tell which happened.
        /// </summary>
        public bool deleteRelToColumn(String columnName,Object value)
        {
            try
            {
                String findedCol = Enum.GetNames(typeof(markaz_hazineEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower());
                if (findedCol == null)
                    return false;

                String sql = "DELETE FROM markaz_hazine WHERE " + columnName + "=@cn";

                SqlCommand cmd = GetSqlCommand(sql, System.Data.CommandType.Text);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarBT, subErrors.deleteColumnError, ex);

                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Accessors without validation; assigning IS_DELETE or any other property changes only
        /// this object until one of the update methods writes the value to the table.
        /// </summary>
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
        public String NAME
        {
        	get
        	{
        		return name;
        	}
        	set
	        {
        		name = value;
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
        public String DESCRIPTION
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
        public String HAZINE_SARFASL_CODE
        {
        	get
        	{
        		return hazineSarfaslCode;
        	}
        	set
	        {
        		hazineSarfaslCode = value;
        	}
        }
        public String DARAMAD_SARFASL_CODE
        {
        	get
        	{
        		return daramadSarfaslCode;
        	}
        	set
	        {
        		daramadSarfaslCode = value;
        	}
        }
    }
}
