/*
 * Maps rows of the company table onto companyClass objects and runs that table's reads and writes
 * over the connection con, which comes from mainDataBase. The reader methods selectAll, search and
 * selectRelToColumn return an open SqlDataReader. The caller can pass it to getList to build one
 * object per row, or to InitializeVariables to fill the current object. select, selectLastOne,
 * selectAllCount, insert, update, updateColumn, delete and deleteAll call openConnection
 * themselves and closeConnection in finally; select can skip the close. The eight private fields
 * hold one row and are exposed through upper-case properties, with two read-only formatted date
 * views.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using System.Collections.Generic;
using System.ComponentModel;

namespace BELNOREL.ChapyarBT.BUS 
{ 
	[Serializable]
	public class companyClass : mainDataBase 
	{
		#region "Constructors"
		
		public companyClass()
		{
		}
		/// <summary>
		/// Only the connection string is set here; the row fields keep their defaults until select,
		/// selectLastOne, InitializeVariables or init fills them.
		/// </summary>
		public companyClass(string _connectionString)
		{
			con.ConnectionString = _connectionString;
		}
		
		/// <summary>
		/// Fills the row fields from the arguments but sets no connection string, so the database
		/// methods rely on whatever con already holds.
		/// </summary>
		public companyClass(int _id, string _name, DateTime _entryDate, string _tel, string _address, string _description, DateTime _modifyDate, bool _isDelete)
		{
			id = _id;
			name = _name;
			entryDate = _entryDate;
			tel = _tel;
			address = _address;
			description = _description;
			modifyDate = _modifyDate;
			isDelete = _isDelete;
		}
		#endregion "Constructors"
		
		#region "DataMembers"
		
		private int id;
		private string name;
		private DateTime entryDate;
		private string tel;
		private string address;
		private string description;
		private DateTime modifyDate;
		private bool isDelete;
		#endregion "DataMembers"
		
		/// <summary>
		/// With isSingle true it advances the reader to the first row itself; with false the caller
		/// must already have called Read. useIdenticalName prefixes "company" to each column name,
		/// so the name field is looked up as "companyname" instead of "name". Returns true when the
		/// reader has rows. Otherwise every field is reset to its default and it returns false, so
		/// a failed lookup never leaves an earlier row's values behind.
		/// </summary>
		public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool useIdenticalName = false)
		{
			try
			{
				if (sdr.HasRows)
				{
					if (isSingle)
						sdr.Read();
					
					// Each cast must match the TypeCode passed in, and an exception here goes to
					// the catch below.
					id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, (useIdenticalName ? "company" : "") + companyEnum.id.ToString(), -1, "", false, false, false, false, false);
					name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? "company" : "") + companyEnum.name.ToString(), -1, "", false, false, false, false, false);
					entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, (useIdenticalName ? "company" : "") + companyEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
					tel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? "company" : "") + companyEnum.tel.ToString(), -1, "", false, false, false, false, false);
					address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? "company" : "") + companyEnum.address.ToString(), -1, "", false, false, false, false, false);
					description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, (useIdenticalName ? "company" : "") + companyEnum.description.ToString(), -1, "", false, false, false, false, false);
					modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, (useIdenticalName ? "company" : "") + companyEnum.modifyDate.ToString(), -1, "", false, false, false, false, false);
					isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, (useIdenticalName ? "company" : "") + companyEnum.isDelete.ToString(), -1, "", false, false, false, false, false);
					return true;
				}

				id = 0;
				name = null;
				entryDate = new DateTime();
				tel = null;
				address = null;
				description = null;
				modifyDate = new DateTime();
				isDelete = false;
				return false;
			}
			catch (Exception e)
			{
				// The error is logged and then rethrown, so select and selectLastOne see it too.
				ErrorHandler.writeError(classEnum.companyClass, subErrors.initializeVariables, e);
				throw e;
			}
		}

		#region "getList"
		/// <summary>
		/// Builds one companyClass per remaining row, each sharing this object's con. A
		/// BackgroundWorker gets the running row count as progress: 1, 2, 3 for three rows, not a
		/// percentage. Any exception is logged and the rows read so far are returned instead of
		/// throwing. The reader is not closed here.
		/// </summary>
		public List<companyClass> getList(SqlDataReader sdr, BackgroundWorker bg = null)
		{
			int i = 1;
			List<companyClass> cList = new List<companyClass>();
			try
			{
				if (sdr.HasRows)
				{
					while (sdr.Read())
					{
						companyClass _companyClass = new companyClass();
						_companyClass.con = this.con;
						// isSingle is false because the while loop has already called Read;
						// passing true would skip every other row.
						_companyClass.InitializeVariables(sdr , false , false);
						cList.Add(_companyClass);
						if(bg != null)
							bg.ReportProgress(i++);
					}
				}
				return cList;
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.getList, e);
				return cList;
			}
		}
		#endregion "getList"
		
		#region "init"
		/// <summary>
		/// Copies the eight row fields from cc; the connection is left as it was.
		/// </summary>
		public void init(companyClass cc)
		{
			id = cc.id;
			name = cc.name;
			entryDate = cc.entryDate;
			tel = cc.tel;
			address = cc.address;
			description = cc.description;
			modifyDate = cc.modifyDate;
			isDelete = cc.isDelete;
		}
		#endregion "init"
		
		#region "select"
		/// <summary>
		/// The reader is closed after the read. _dontClose leaves the connection open after the read.
		/// </summary>
		public bool select(int _id, bool _dontClose = false)
		{
			try
			{
				// The id is bound as a parameter, not spliced into the text.
				String sqlStr = "SELECT * FROM " + "company" + " WHERE id=@id";
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				cmd.Parameters.AddWithValue("@id", _id);
				openConnection();
				// The using block disposes the reader on return, after InitializeVariables has
				// copied the values. The result is false when no row has that id.
				using (SqlDataReader sdr = cmd.ExecuteReader())
					return InitializeVariables(sdr);
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.select, e);
				throw e;
			}
			finally
			{
				if(!_dontClose)
					closeConnection();
			}
		}
		
		public SqlDataReader selectAll(int _isDelete = -1)
		{
			try
			{
				// "WHERE 1=1" lets the optional filter be appended with no extra check. -1 means
				// no filter, and 0 yields "WHERE 1=1  AND isDelete=0".
				String sqlStr = "SELECT * FROM " + "company" + " WHERE 1=1 " + (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : "");
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				// This method does not call openConnection itself. The reader is returned open and
				// the caller is responsible for disposing it. On error null is returned, so
				// callers must test for null.
				return cmd.ExecuteReader();
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.selectAll, e);
				return null;
			}
		}
		
		public SqlDataReader search(string _search, int _isDelete = -1)
		{
			try
			{
				// Joins name, description, address and tel with ' - ' and matches the result
				// against @search. ISNULL makes a null column add an empty piece. For example,
				// name "A", description null, address "B" and tel "1" give "A -  - B - 1".
				String sqlStr = "SELECT * FROM " + "company" + " WHERE CONCAT(ISNULL(" + companyEnum.name.ToString() + ",''),' - ',ISNULL(" + companyEnum.description.ToString() + ",''),' - ',ISNULL(" + companyEnum.address.ToString() + ",''),' - ',ISNULL(" + companyEnum.tel.ToString() + ",'')) LIKE @search " + (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : ""); ;
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);
				// The search text goes through tools.replaceACharWithPercent with '*' and true
				// before it is bound as @search.
				cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search, true , '*'));
				return cmd.ExecuteReader();
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.search, e);
				return null;
			}
		}
		
		public bool selectLastOne()
		{
			try
			{
				// TOP(1) with ORDER BY id DESC selects the row with the highest id. On an empty
				// table, InitializeVariables resets the fields and this returns false.
				const string sqlStr = "SELECT TOP(1) * FROM " + "company" + " ORDER BY id DESC";
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				openConnection();
				SqlDataReader sdr = cmd.ExecuteReader();
				return InitializeVariables(sdr);
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.selectLastOne, e);
				return false;
			}
			finally
			{
				closeConnection();
			}
		}

		public int selectAllCount(int _isDelete = -1)
		{
			try
			{
				String sqlStr = "SELECT count(*) FROM " + "company" + " WHERE 1=1 " + (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : "");
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				openConnection();
				object obj = cmd.ExecuteScalar();
				// count(*) yields 0 for an empty table or filter. The -1 returned from the catch
				// is therefore distinct from a real count.
				return (obj == DBNull.Value ? 0 : Convert.ToInt32(obj));
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.selectAllCount, e);
				return -1;
			}
			finally
			{
				closeConnection();
			}
		}

		public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
		{
			try
			{
				// Column names cannot be parameters, so each non-empty name is checked
				// case-insensitively against the companyEnum names before being spliced into the
				// SQL.
				if(columnName != "" && !Enum.GetNames(typeof(companyEnum)).Any(f => string.Equals(f, columnName, StringComparison.OrdinalIgnoreCase)))
					throw new ArgumentException("Invalid column name.", "columnName");
				if(orderByColumn != "" && !Enum.GetNames(typeof(companyEnum)).Any(f => string.Equals(f, orderByColumn, StringComparison.OrdinalIgnoreCase)))
					throw new ArgumentException("Invalid column name.", "orderByColumn");
				if(groupByColumn != "" && !Enum.GetNames(typeof(companyEnum)).Any(f => string.Equals(f, groupByColumn, StringComparison.OrdinalIgnoreCase)))
					throw new ArgumentException("Invalid column name.", "groupByColumn");
				
				// For example, columnName "Tel", orderByColumn "name" and no grouping give "SELECT
				// * FROM company WHERE 1=1  AND Tel=@cn  ORDER BY name ".
				String sqlStr = "SELECT * FROM " + "company" + " WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
				// Built directly on con instead of through GetSqlCommand, and opens no connection
				// here.
				SqlCommand cmd = new SqlCommand(sqlStr, con);
				if(columnName != "")
					cmd.Parameters.AddWithValue("@cn", value);
				return cmd.ExecuteReader();
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.selectRelToColumn, e);
				// Unlike selectAll and search, errors here are rethrown after logging, including
				// the ArgumentException from a rejected column name.
				throw e;
			}
		}
		#endregion "select"

		#region "insert"
		/// <summary>
		/// Passing _id = -1 leaves the id to the table. Any other value is written explicitly
		/// inside SET IDENTITY_INSERT ON/OFF. entryDate and modifyDate come from getDate(), and
		/// isDelete starts at 0.
		/// </summary>
		public int insert(string _name, string _tel, string _address, string _description, int _id = -1 , bool _disableTrigger = false)
		{
			try
			{
				String sqlStr = "INSERT INTO " + "company" + " " + 
				"(" + (_id != -1 ? "id," : "") +
					"name,entryDate,modifyDate,tel,address,description,isDelete) VALUES (" +
				(_id != -1 ? _id.ToString() + "," : "") +
					"@name,getDate(),getDate(),@tel,@address,@description,0);";
				
				if(_id != -1)
				{
					sqlStr = sqlStr.Insert(0, "SET IDENTITY_INSERT " + "company" + " ON;");
					sqlStr = sqlStr + "SET IDENTITY_INSERT " + "company" + " OFF;";
				}
				if(_disableTrigger)
				{
					// The trigger wrap is added after the identity wrap, so it ends up outermost.
					// With both options the batch runs: disable trigger, identity on, insert,
					// identity off, enable trigger.
					sqlStr = sqlStr.Insert(0," DISABLE TRIGGER " + "company" + "_insert_syncID ON " + "company" + ";");
					sqlStr = sqlStr + " ENABLE TRIGGER " + "company" + "_insert_syncID ON " + "company" + ";";
				}
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				cmd.Parameters.AddWithValue("@name" ,_name);
				cmd.Parameters.AddWithValue("@tel" ,_tel);
				cmd.Parameters.AddWithValue("@address" ,_address);
				cmd.Parameters.AddWithValue("@description" ,_description);
				openConnection();
				object obj = cmd.ExecuteScalar();
				// DBNull from ExecuteScalar becomes -1.
				return (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.insert, e);
				throw e;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Forwards an explicit id to insert with the insert trigger left enabled, and discards the
		/// result.
		/// </summary>
		public void IdentityInsert(string _name, string _tel, string _address, string _description, int _id)
		{
			this.insert(_name, _tel, _address, _description, _id);
		}
		#endregion "insert"
		
		#region "update"
		public int update(int _id, string _name, string _tel, string _address, string _description, bool _disableTrigger = false)
		{
			try
			{
				// isDelete is reset to 0, so updating a row flagged as deleted also restores it.
				// modifyDate is refreshed by the server.
				String sqlStr = "UPDATE " + "company" + " SET name=@name,modifyDate=getDate(),tel=@tel,address=@address,description=@description,isDelete=0 WHERE id=@id;";
				if(_disableTrigger)
				{
					sqlStr = sqlStr.Insert(0," DISABLE TRIGGER " + "company" + "_update_syncID ON " + "company" + ";");
					sqlStr = sqlStr + " ENABLE TRIGGER " + "company" + "_update_syncID ON " + "company" + ";";
				}
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);
				cmd.Parameters.AddWithValue("@id",_id);
				cmd.Parameters.AddWithValue("@name" ,_name);
				cmd.Parameters.AddWithValue("@tel" ,_tel);
				cmd.Parameters.AddWithValue("@address" ,_address);
				cmd.Parameters.AddWithValue("@description" ,_description);
				openConnection();
				// Returns the number of affected rows, which is 0 when no row has _id.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.update, e);
				throw e;
			}
			finally
			{
				closeConnection();
			}
		}

		public int updateColumn(int _id , string columnName , object value , bool _disableTrigger = false)
		{
			try
			{
				// Returns -1 without touching the database when columnName is not a companyEnum
				// name; the comparison ignores case.
				if(Enum.GetNames(typeof(companyEnum)).FirstOrDefault((string f) => f.ToLower() == columnName.ToLower()) == null)
					return -1;
				
				String sqlStr = "UPDATE " + "company" + " SET " + columnName + "=@cn WHERE id=@id;";
				if(_disableTrigger)
				{
					sqlStr = sqlStr.Insert(0," DISABLE TRIGGER " + "company" + "_update_syncID ON " + "company" + ";");
					sqlStr = sqlStr + " ENABLE TRIGGER " + "company" + "_update_syncID ON " + "company" + ";";
				}
				
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);
				cmd.Parameters.AddWithValue("@id",_id);
				// A null value is bound as DBNull, which sets the column to NULL.
				cmd.Parameters.AddWithValue("@cn",value ?? DBNull.Value);
				openConnection();
				return cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.updateColumn, e);
				throw e;
			}
			finally
			{
				closeConnection();
			}
		}
		#endregion "update"
		
		#region "delete"
		/// <summary>
		/// Removes the row physically instead of setting isDelete. Returns true only when at least
		/// one row was deleted.
		/// </summary>
		public bool delete(int _id , bool _disableTrigger = false)
		{
			try
			{
				String sqlStr = "DELETE FROM " + "company" + " WHERE id=@id;";
				if(_disableTrigger)
				{
					sqlStr = sqlStr.Insert(0," DISABLE TRIGGER " + "company" + "_delete_syncID ON " + "company" + ";");
					sqlStr = sqlStr + " ENABLE TRIGGER " + "company" + "_delete_syncID ON " + "company" + ";";
				}
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);				
				cmd.Parameters.AddWithValue("@id",_id);
				openConnection();
				return (cmd.ExecuteNonQuery() > 0);
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.delete, e);
				throw e;
			}
			finally
			{
				closeConnection();
			}
		}

		public bool deleteAll()
		{
			try
			{
				// No WHERE clause, so every row is removed. The result is false both for an
				// already empty table and, via the catch, for an error.
				String sqlStr = "DELETE FROM " + "company" + "";
				SqlCommand cmd = GetSqlCommand(sqlStr, CommandType.Text);
				openConnection();
				return (cmd.ExecuteNonQuery() > 0);
			}
			catch (Exception e)
			{
				ErrorHandler.writeError(classEnum.companyClass, subErrors.deleteAll, e);
				return false;
			}
			finally
			{
				closeConnection();
			}
		}
		
		#endregion "delete"
		
		#region "Clone"

		/// <summary>
		/// MemberwiseClone makes a shallow copy: reference-typed fields, including any inherited
		/// ones, point to the same objects in both copies.
		/// </summary>
		public companyClass Clone ()
		{
			companyClass _companyClass = MemberwiseClone() as companyClass;
			return _companyClass;
		}

		#endregion "Clone"
		
		#region "Properties"
		public int ID {get{return id;}set{id=value;} }

		public string NAME {get{return name;}set{name=value;} }

		public DateTime ENTRY_DATE {get{return entryDate;}set{entryDate=value;} }
		/// <summary>
		/// Computed on each read from ENTRY_DATE by tools.miladiToShamsiString. There is no setter,
		/// so it always follows ENTRY_DATE.
		/// </summary>
		public string FA_ENTRY_DATE { get { return tools.miladiToShamsiString(ENTRY_DATE); } }

		public DateTime MODIFY_DATE {get{return modifyDate;}set{modifyDate=value;} }
		/// <summary>
		/// Same as FA_ENTRY_DATE but for MODIFY_DATE, passing the extra arguments false and true.
		/// </summary>
		public string FA_MODIFY_DATE { get { return tools.miladiToShamsiString(MODIFY_DATE , false , true); } }

		public string TEL {get{return tel;}set{tel=value;} }

		public string ADDRESS {get{return address;}set{address=value;} }

		public string DESCRIPTION {get{return description;}set{description=value;} }

		/// <summary>
		/// insert always writes 0 to this column and update resets it to 0. Only updateColumn or a
		/// direct assignment can set it otherwise.
		/// </summary>
		public bool IS_DELETE {get{return isDelete;}set{isDelete=value;} }

		#endregion
	}
}
