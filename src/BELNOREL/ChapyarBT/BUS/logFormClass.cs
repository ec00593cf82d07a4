/*
 * Maps rows of the logForm table onto objects holding Id, uniqeID, form and text, and runs that
 * table's select, insert, update and delete statements through the connection inherited from
 * mainDataBase. Rows reach InitializeVariables from a SqlDataReader: either right after a select
 * by id or uniqeID, or one row at a time through getList over a reader that selectRelToColumn
 * returns. Methods that take a column name from the caller check it against the logFormEnum names
 * before putting it into SQL text, and return a sentinel without touching the database when the
 * name is unknown. Each catch block logs through ErrorHandler and then throws the exception on to
 * the caller. The single-row selects and every write close the connection in finally;
 * selectRelToColumn leaves it open so its reader stays readable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class logFormClass : mainDataBase
    {
        /// <summary>
        /// Row key read from the Id column; InitializeVariables sets it to 0 when the reader has no
        /// rows.
        /// </summary>
        private int Id;
        private String uniqeID;
        private String form;
        private String text;

        public logFormClass()
            
        {
            
        }

        /// <summary>
        /// Copies the reader's current row into the fields and returns true, or clears the fields
        /// and returns false when the reader has no rows at all.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)  
        {

            try
            {
                if (sdr.HasRows)
                {
		    // With isSingle true this moves to the first row itself, as the select methods need.
		    // getList passes false because its while loop has already advanced the reader, and a
		    // second Read here would skip every other row.
		    if (isSingle) sdr.Read();
                    // Each column is looked up by the name of its logFormEnum member, so those
                    // names must match the table's columns; the returned object is cast to the
                    // field's type.
                    Id = (int)(dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, logFormEnum.Id.ToString(), -1, "", false, false, false, false, false));
                    uniqeID = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, logFormEnum.uniqeID.ToString(), -1, "", false, false, false, false, false));
                    form = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, logFormEnum.form.ToString(), -1, "", false, false, false, false, false));
                    text = (String)(dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, logFormEnum.text.ToString(), -1, "", false, false, false, false, false));
                   

                    return true;
                }
                else
                {
                    // With no rows the fields go back to an empty state, so a reused object does
                    // not keep values from an earlier select.
                    Id = 0;
                    uniqeID = null;
                    form = null;
                    text = null;
                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.initializeVariablesError, ex);

                throw ex;
            }
        }
        /// <summary>
        /// Fills the fields in memory only; no database call is made.
        /// </summary>
        public logFormClass(int _Id,string _uniqeID,string _form,string _text)
        {
            this.Id = _Id;
            this.uniqeID = _uniqeID;
            this.form = _form;
            this.text = _text;
        }

        /// <summary>
        /// Builds one logFormClass per remaining row of sdr, in reader order; an empty reader gives
        /// an empty list, not null. The reader is not closed here, so it and its open connection
        /// stay with the caller that obtained it, for example from selectRelToColumn.
        /// </summary>
        public List<logFormClass> getList(SqlDataReader sdr)
        {
            List<logFormClass> li = new List<logFormClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        logFormClass _tempLogFormclass = new logFormClass();
                        // false because the while condition has already positioned the reader on
                        // this row.
                        _tempLogFormclass.InitializeVariables(sdr,false);
                        li.Add(_tempLogFormclass);
                    }
                }

                return li;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.getListError, ex);

                throw ex;
            }
        }

        /// <summary>
        /// Copies all four fields from another instance, for example one loaded by select; no
        /// database access.
        /// </summary>
        public void init(logFormClass logFormC)
        {
            
            this.Id = logFormC.Id;
            this.uniqeID = logFormC.uniqeID;
            this.form = logFormC.form;
            this.text = logFormC.text;
        }

        /// <summary>
        /// Loads the row whose id equals _id into this object, returning false with cleared fields
        /// when none matches. InitializeVariables reads the reader fully before the finally block
        /// closes the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String sql = "SELECT * FROM logForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql,con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr,true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.getRowFromTableError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Same as select(int) but matched on uniqeID; if several rows share the value, only the
        /// first row the reader returns is loaded.
        /// </summary>
        public bool select(String _uniqeID)
        {
            try
            {
                String sql = "SELECT * FROM logForm WHERE uniqeID=@uniqeID";
                SqlCommand cmd = new SqlCommand(sql,con);

                cmd.Parameters.AddWithValue("@uniqeID", _uniqeID);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr,true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.getRowFromTableError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns an open reader over logForm with an optional equality filter, GROUP BY and ORDER
        /// BY; with all defaults it selects every row. Returns null without querying when any given
        /// name fails validation.
        /// </summary>
        public SqlDataReader selectRelToColumn(String columnName = "",Object value = null,String orderByColumn = "",String groupByColumn = "")
        {
            try
            {
                // Names are matched against logFormEnum ignoring case, but the caller's own
                // string, not the enum spelling, is what goes into the SQL.
                if (columnName != "" && Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower()) == null)
                    return null;

                // orderByColumn may carry a direction word, so it goes through isOrderByValid
                // instead of the plain name check used for the other two.
                if (orderByColumn != "" && !isOrderByValid(orderByColumn))
                    return null;

                if (groupByColumn != "" && Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == groupByColumn.Trim().ToLower()) == null)
                    return null;

                // WHERE 1=1 lets the optional condition always start with AND. Example: columnName
                // "form" and orderByColumn "id desc" give SELECT * FROM logForm WHERE 1=1 AND
                // form=@cn ORDER BY id desc.
                String sql = "SELECT * FROM logForm "
			+ "WHERE 1=1 "
                        + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                        + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                        + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(sql,con);

                // value is bound only when a filter column was given, and it always travels as a
                // parameter, never as SQL text.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.selectRelToColumnError, ex);

                throw ex;
            }
        }
        /// <summary>
        /// Accepts one logFormEnum column name, optionally followed by asc or desc in any case,
        /// separated by spaces. Example: " text  DESC " splits into [text, DESC] and passes; "text
        /// desc, id" gives three parts and fails; "form up" fails on the direction.
        /// </summary>
        private static bool isOrderByValid(String orderBy)
        {
            String[] parts = orderBy.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2)
                return false;
            if (Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == parts[0].ToLower()) == null)
                return false;
            return parts.Length == 1 || parts[1].ToLower() == "asc" || parts[1].ToLower() == "desc";
        }
        /// <summary>
        /// Inserts one row and returns its new id. OUTPUT INSERTED.id stores the id in a table
        /// variable, and the following SELECT returns it, so ExecuteScalar gets it as the first
        /// column of the first row.
        /// </summary>
        public int insert(String _uniqeID, String _form, String _text)
        {
            try
            {
                String sql = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO logForm (uniqeID,form,text) OUTPUT INSERTED.id INTO @output_t VALUES (@uniqeID,@form,@text); SELECT * FROM @output_t; COMMIT;";

                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@uniqeID", _uniqeID);
                cmd.Parameters.AddWithValue("@form", _form);
                cmd.Parameters.AddWithValue("@text", _text);

                openConnection();

                object val = cmd.ExecuteScalar();

                // A DBNull scalar is reported as -1.
                int returnId = val == DBNull.Value ? -1 : Convert.ToInt32(val);

                return returnId;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.insertError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites uniqeID, form and text of the row with id _Id and returns the affected row
        /// count, which is 0 when no such row exists.
        /// </summary>
        public int update(int _Id, String _uniqeID, String _form, String _text)
        {
            try
            {
                String sql = "UPDATE logForm SET uniqeID=@uniqeID,form=@form,text=@text WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@Id", _Id);
                cmd.Parameters.AddWithValue("@uniqeID", _uniqeID);
                cmd.Parameters.AddWithValue("@form", _form);
                cmd.Parameters.AddWithValue("@text", _text);

                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.updateError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one validated column of the row with id _id, also stamps modifyDate with
        /// dataBaseUtils.get_server_current_dateTime, and returns the affected row count, or -1 for
        /// an unknown column name.
        /// </summary>
        public int updateColumn(int _id,String columnName ,Object value)
        {
            try
            {
                String findedCol = Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower());

                if (findedCol == null)
                    return -1;
                
                String sql = "UPDATE logForm SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql,con);

                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull.Value so the column is set to SQL NULL.
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate",dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.updateColumnError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets setColumnName on every row where whereColumnName equals whereValue, stamping
        /// modifyDate as well. A null whereValue is bound as NULL, and under default ANSI_NULLS "=
        /// NULL" matches no row, so the count is then 0.
        /// </summary>
        public int updateColumnRelateToColumn(String setColumnName, String whereColumnName, Object setValue, Object whereValue)
        {
            try
            {
                String findedColSet = Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == setColumnName.ToLower());
                if (findedColSet == null)
                    return -1;

                String findedColWhere = Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == whereColumnName.ToLower());
                if (findedColWhere == null)
                    return -1;

                String sql = "UPDATE logForm SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sql, con);

                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.updateColumnRelateToColumnError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// True when at least one row was removed; false when no row had that id.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String sql = "DELETE FROM logForm WHERE id=@id";
                SqlCommand cmd = new SqlCommand(sql,con);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.deleteError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
	
        /// <summary>
        /// Deletes every row whose column equals value. Returns false, with no query run, for an
        /// unknown column, and also false when nothing matched.
        /// </summary>
        public bool deleteRelToColumn(String columnName,Object value)
        {
            try
            {
                String findedCol = Enum.GetNames(typeof(logFormEnum)).FirstOrDefault(n => n.ToLower() == columnName.ToLower());
                if (findedCol == null)
                    return false;

                String sql = "DELETE FROM logForm WHERE " + columnName + "=@cn";

                SqlCommand cmd = new SqlCommand(sql,con);

                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNORELDataBase, subErrors.deleteColumnError, ex);

                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Public read-write accessors over the fields, with no checks; setting one changes only
        /// this object, never the table.
        /// </summary>
        public int ID
        {
        	get
        	{
        		return Id;
        	}
        	set
	        {
        		Id = value;
        	}
        }
        public String UNIQEID
        {
        	get
        	{
        		return uniqeID;
        	}
        	set
	        {
        		uniqeID = value;
        	}
        }
        public String FORM
        {
        	get
        	{
        		return form;
        	}
        	set
	        {
        		form = value;
        	}
        }
        public String TEXT
        {
        	get
        	{
        		return text;
        	}
        	set
	        {
        		text = value;
        	}
        }
    }
}
