/*
 * Maps rows of the banks table to instances of this class and writes changes back. select and
 * selectAll build commands through the inherited GetSqlCommand, and the readers they produce go to
 * InitializeVariables, which copies the id, name, memo and entryDate columns into the instance
 * fields. getList walks a reader and makes one instance per row, each sharing this instance's
 * connection. insert, update and delete can wrap their SQL in statements that turn identity insert
 * or a sync trigger on and off, and errors are logged through ErrorHandler before being rethrown
 * or turned into a null or partial result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// Each instance acts both as the data access object and as one bank record, since the same
	/// object runs the queries and holds the last row it read.
	/// </summary>
	public class banksClass : mainDataBase, ICloneable
	{
		//Default Constructor
		public banksClass()
		{
		}
		
		//Constructor if we pass the _connectionString
		public banksClass(string _connectionString)
		{
			// Only the inherited connection's string is set here; the connection is opened later
			// by each method that calls openConnection.
			con.ConnectionString = _connectionString;
		}
		
		/// <summary>
		/// With isSingle true the reader is moved to its first row here; with false the caller must
		/// already have positioned it, as getList does inside its Read loop. When the reader has no
		/// rows the fields are left unchanged and false is returned.
		/// </summary>
		public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
					if (isSingle == true)
                    	sdr.Read();
                
                    // Each column is looked up by the name of the matching banksEnum member, so
                    // the enum names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, banksEnum.id.ToString(), -1, "", false, false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, banksEnum.name.ToString(), -1, "", false, false, false, false, false);
                    memo = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, banksEnum.memo.ToString(), -1, "", false, false, false, false, false);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, banksEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // The error is logged first and then rethrown, so callers still see the failure.
                ErrorHandler.writeError(classEnum.banks, subErrors.initializeVariablesError, ex, "");
                throw ex;
            }
        }
        
		//Select Methods.
		public bool select(int _id, bool _dontClose = false)
        {
            try
            {
				string queryString = "SELECT * FROM banks WHERE id=@id";
				
				SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
				cmd.Parameters.AddWithValue("@id", _id);
				
				// The reader is closed here; with _dontClose true the connection stays open
				// for the caller to close.
				openConnection();
				using (SqlDataReader sdr = cmd.ExecuteReader())
					return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
				ErrorHandler.writeError(classEnum.banks, subErrors.selectError, ex, "");
                throw ex;
            }
            finally
            {
				// The finally block runs both after the result is computed and after a rethrow, so
				// with _dontClose false the connection is closed on every path.
				if (_dontClose == false)
	                closeConnection();
            }
        }
		//Select Bank Daily Report
		public DataTable selectBankDilyReport()
        {
            try
            {
				string queryString = "BankDailyReport";
				
				SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
				
				using (SqlDataReader sdr = cmd.ExecuteReader())
				{
					var dt = new DataTable();
					dt.Load(sdr);
					return dt;
				}
            }
            catch (Exception ex)
            {
				// Unlike select, a failure here is logged and null is returned instead of an
				// exception, so callers must check for null.
				ErrorHandler.writeError(classEnum.banksReports, subErrors.selectBankDailyReportError, ex, "");
                return null;
            }
        }
        /// <summary>
        /// On an empty reader the list comes back empty. If a row fails partway, the error is
        /// logged and the rows already read are returned, so the list can be shorter than the
        /// result set.
        /// </summary>
        public List<banksClass> getList(SqlDataReader sdr)
        {
            List<banksClass> q = new List<banksClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        banksClass c = new banksClass();
						// Every instance in the list shares this instance's connection object
						// rather than getting its own.
						c.con = con;
                        c.InitializeVariables(sdr, false);
                        q.Add(c);
                    }
                }
                return q;
            }
            catch (Exception ex)
            {
				ErrorHandler.writeError(classEnum.banksList, subErrors.getListError, ex, "");
                return q;
            }
        }
		
		//Insert Method.
		public int insert(string _name, string _memo, DateTime _entryDate, int _id = -1, bool _disableTrigger = false)
        {
				try
				{
					// A fixed id is written into the SQL text rather than passed as a parameter;
					// with _id = 5 the text reads "INSERT INTO banks (id,name,memo,entryDate)
					// VALUES (5,@name,@memo,@entryDate); SELECT SCOPE_IDENTITY();".
					string queryString = "INSERT INTO banks (" + (_id != -1 ? "id," : "") + "name,memo,entryDate) VALUES (" + (_id != -1 ? _id.ToString() + "," : "") + "@name,@memo,@entryDate); SELECT SCOPE_IDENTITY();";
					// When _id is -1 the column list leaves out id and the database assigns it;
					// only an explicit id needs IDENTITY_INSERT turned on around the insert.
					if (_id != -1)
					{
						//to insert id manually
						queryString = queryString.Insert(0, " SET IDENTITY_INSERT banks ON;");
						queryString += " SET IDENTITY_INSERT banks OFF;";
					}
					// The trigger wrapping is added after the identity wrapping, so with both
					// options the batch runs DISABLE TRIGGER, IDENTITY_INSERT ON, the insert,
					// IDENTITY_INSERT OFF and finally ENABLE TRIGGER.
					if (_disableTrigger == true)
					{
						queryString = queryString.Insert(0, " DISABLE TRIGGER banks_insert_syncID ON banks;");
						queryString += " ENABLE TRIGGER banks_insert_syncID ON banks;";
					}
					
					SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
					cmd.Parameters.AddWithValue("@name", _name);
					cmd.Parameters.AddWithValue("@memo", _memo);
					cmd.Parameters.AddWithValue("@entryDate", _entryDate);
					openConnection();
					// ExecuteScalar returns the first column of the first row of the first result
					// set, here the SCOPE_IDENTITY value; it is DBNull when no identity value
					// was made, and then -1 is returned.
					var id_ = cmd.ExecuteScalar();
					int insertedId = id_ == DBNull.Value ? -1 : Convert.ToInt32(id_);
					return insertedId;
				}
				catch (Exception ex)
				{
					ErrorHandler.writeError(classEnum.banks, subErrors.insertError, ex, "");
					throw ex;
				}
				finally
				{
					// The connection is closed after both success and failure, so insert does not
					// leave it open for a later selectAll.
					closeConnection();
				}
        }
		
		//Update Method.
		public int update(int _id, string _name, string _memo, bool _disableTrigger = false)
        {
            try
            {
                // id only picks the row, as an identity column cannot be updated; the return is the
                // number of rows touched, 0 when no bank has this id.
                string queryString = "UPDATE banks SET name=@name,memo=@memo WHERE id=@id;";
				// This wraps the update in the same disable-then-enable pair as insert, but for
				// the update trigger.
				if (_disableTrigger == true)
				{
					queryString = queryString.Insert(0, " DISABLE TRIGGER banks_update_syncID ON banks;");
					queryString += " ENABLE TRIGGER banks_update_syncID ON banks;";
				}
								
				SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
				cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@name", _name);
				cmd.Parameters.AddWithValue("@memo", _memo);
				openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
				ErrorHandler.writeError(classEnum.banks, subErrors.updateError, ex, "");
                throw ex;
            }
            finally
            {
				closeConnection();
            }
        }
		
		//Delete Method.
		public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string queryString = "DELETE FROM banks WHERE id=@id;";
				if (_disableTrigger == true)
				{
					queryString = queryString.Insert(0, " DISABLE TRIGGER banks_delete_syncID ON banks;");
					queryString += " ENABLE TRIGGER banks_delete_syncID ON banks;";
				}
				
				SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);
				cmd.Parameters.AddWithValue("@id", _id);
				openConnection();
				// The result is true when at least one row was removed and false when no bank has
				// this id.
				return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
				ErrorHandler.writeError(classEnum.banks, subErrors.deleteError, ex, "");
                throw ex;
            }
            finally
            {
				closeConnection();
            }
        }
		
		//Select All Method
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
				string queryString = "SELECT * FROM banks";
				
				SqlCommand cmd = GetSqlCommand(queryString, CommandType.Text);

				// The reader is returned unread and the caller owns it, so it must be disposed by
				// the caller, for example after passing it to getList. A failure is logged and
				// null is returned.
				return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
				ErrorHandler.writeError(classEnum.banksList, subErrors.selectAllError, ex, "");
                return null;
            }
        }
		
		/// <summary>
		/// These hold the row last loaded by InitializeVariables, or the values set through the
		/// properties below.
		/// </summary>
		int id;
		string name;
		string memo;
		DateTime entryDate;
		
		public int ID
		{
			get { return id; }
			set { id = value; }
		}
		
		public string NAME
		{
			get { return name; }
			set { name = value; }
		}
		
		public string MEMO
		{
			get { return memo; }
			set { memo = value; }
		}
		
		public DateTime ENTRY_DATE
		{
			get { return entryDate; }
			set { entryDate = value; }
		}
		
		/// <summary>
		/// MemberwiseClone copies fields shallowly, so reference-typed fields such as the
		/// connection point to the same objects in both copies. The row fields are ints, strings
		/// and DateTime values, so a clone's row data can be reassigned without touching the
		/// original.
		/// </summary>
		public object Clone()
        {
            banksClass clonedObject = this.MemberwiseClone() as banksClass;
            return clonedObject;
        }
    }
}
