/*
 * Maps one row of the usingMaterialSanad_Materials table to twelve public properties and runs
 * parameterized SQL to read, insert, update and delete those rows over the con connection
 * inherited from mainDataBase. Select, Insert, Update, UpdateColumn, UpdateColumnRelateToColumn,
 * Delete and DeleteRelToColumn each run one command and close the connection in finally.
 * SelectRelToColumn instead returns a live SqlDataReader, which GetList turns into objects by
 * calling InitializeVariables once per row. A column name passed as a string is accepted only if
 * it matches a UsingMaterialSanadMaterialsEnum name, ignoring case. Exceptions in these methods
 * are logged through ErrorHandler.writeError with this class and the method's code, then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using System.Windows.Forms;
using static BELNOREL.ChapyarBT.dataBaseUtils;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The properties hold one row's values. Select fills them, but the write methods take their
    /// inputs as arguments, so setting a property alone changes nothing in the table.
    /// </summary>
    public class UsingMaterialSanadMaterialsClass:mainDataBase
    {
        public UsingMaterialSanadMaterialsClass()
        {
        }
        /// <summary>
        /// Sets every property from its argument without touching the database, so the values need
        /// not match any stored row.
        /// </summary>
        public UsingMaterialSanadMaterialsClass(int id, int usingMaterialSanadID, int kalaID, int materialPartID, decimal width, decimal height, bool isCm, decimal qty, decimal percent, decimal price, System.DateTime entryDate, decimal perti)
        {
            this.ID=id;
            this.UsingMaterialSanadID=usingMaterialSanadID;
            this.KalaID=kalaID;
            this.MaterialPartID=materialPartID;
            this.Width=width;
            this.Height=height;
            this.IsCm=isCm;
            this.Qty=qty;
            this.Percent=percent;
            this.Price=price;
            this.EntryDate=entryDate;
            this.Perti=perti;
        }
        public int ID{get;set;}
        
        public int UsingMaterialSanadID{get;set;}
        
        public int KalaID{get;set;}
        
        public int MaterialPartID{get;set;}
        
        public decimal Width{get;set;}
        
        public decimal Height{get;set;}
        
        public bool IsCm{get;set;}
        
        public decimal Qty{get;set;}
        
        public decimal Percent{get;set;}
        
        public decimal Price{get;set;}
        
        public System.DateTime EntryDate{get;set;}
        
        public decimal Perti{get;set;}
        /// <summary>
        /// Copies the current row of sdr into the properties and returns true, or resets them and
        /// returns false when the reader has no rows. With isSingle true it moves to the first row
        /// itself, as Select needs. GetList passes false because its own loop has already called
        /// Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr,bool isSingle=true)
        {
        	try
        	{
	        	if(sdr.HasRows)
	        	{
	        		if(isSingle)
	        			sdr.Read();
		        	// Each column is looked up by the matching enum member name, so those names
		        	// must equal the result set's column names. The value is then unboxed with a
		        	// cast matching the TypeCode requested, such as decimal for Width. A boxed
		        	// value of any other type throws InvalidCastException and reaches the catch
		        	// below.
		        	ID=(int)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,sdr,UsingMaterialSanadMaterialsEnum.ID.ToString());
		        	UsingMaterialSanadID=(int)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,sdr,UsingMaterialSanadMaterialsEnum.UsingMaterialSanadID.ToString());
		        	KalaID=(int)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,sdr,UsingMaterialSanadMaterialsEnum.KalaID.ToString());
		        	MaterialPartID=(int)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,sdr,UsingMaterialSanadMaterialsEnum.MaterialPartID.ToString());
		        	Width=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Width.ToString());
		        	Height=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Height.ToString());
		        	IsCm=(bool)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean,sdr,UsingMaterialSanadMaterialsEnum.IsCm.ToString());
		        	Qty=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Qty.ToString());
		        	Percent=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Percent.ToString());
		        	Price=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Price.ToString());
		        	EntryDate=(DateTime)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.DateTime,sdr,UsingMaterialSanadMaterialsEnum.EntryDate.ToString());
		        	Perti=(decimal)BELNOREL.ChapyarBT.dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal,sdr,UsingMaterialSanadMaterialsEnum.Perti.ToString());
		        	return true;        
	        	}
	        	// With no rows, all twelve properties go back to their defaults, with EntryDate
	        	// set to DateTime.MinValue, so values from an earlier row are not left behind.
	        	this.ID=0;
	            this.UsingMaterialSanadID=0;
	            this.KalaID=0;
	            this.MaterialPartID=0;
	            this.Width=0;
	            this.Height=0;
	            this.IsCm=false;
	            this.Qty=0;
	            this.Percent=0;
	            this.Price=0;
	            this.EntryDate=DateTime.MinValue;
	            this.Perti=0;
	            return false;
        	}
        	catch(Exception exc)
        	{
        		ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionInitializeVariables,exc);
        		throw exc;
        	}
        }
        /// <summary>
        /// Copies all twelve properties from another instance. Every one is a value type, so later
        /// changes to either object do not affect the other.
        /// </summary>
        public void Init(UsingMaterialSanadMaterialsClass usingMaterialSanadMaterialsC)
        {
            this.ID=usingMaterialSanadMaterialsC.ID;
            this.UsingMaterialSanadID=usingMaterialSanadMaterialsC.UsingMaterialSanadID;
            this.KalaID=usingMaterialSanadMaterialsC.KalaID;
            this.MaterialPartID=usingMaterialSanadMaterialsC.MaterialPartID;
            this.Width=usingMaterialSanadMaterialsC.Width;
            this.Height=usingMaterialSanadMaterialsC.Height;
            this.IsCm=usingMaterialSanadMaterialsC.IsCm;
            this.Qty=usingMaterialSanadMaterialsC.Qty;
            this.Percent=usingMaterialSanadMaterialsC.Percent;
            this.Price=usingMaterialSanadMaterialsC.Price;
            this.EntryDate=usingMaterialSanadMaterialsC.EntryDate;
            this.Perti=usingMaterialSanadMaterialsC.Perti;
        }
        /// <summary>
        /// Loads the row whose id equals the argument and returns true, or resets the properties
        /// and returns false when no row has that id.
        /// </summary>
        public bool Select(int id)
        {
        	try
        	{
	        	string Qu="SELECT * FROM usingMaterialSanad_Materials WHERE id=@id";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	comm.Parameters.AddWithValue("@id",id);
	        	// The single row is copied out by InitializeVariables before the finally block
	        	// closes the connection, which happens whether the read succeeds or throws.
	        	openConnection();
	        	SqlDataReader sdr=comm.ExecuteReader();
	        	return InitializeVariables(sdr,true);
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionSelect,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();
	        }
        }
        /// <summary>
        /// Returns an open reader over the table, optionally filtered by one column equal to value,
        /// grouped and ordered; all-empty arguments select every row. It neither opens nor closes
        /// con, so ExecuteReader needs con already open, and the reader keeps using it until the
        /// caller closes the reader.
        /// </summary>
        public SqlDataReader SelectRelToColumn(string columnName="",object value= null,string orderByColumn="",string groupByColumn="")
        {
        	try
        	{
        		// The filter, order and group column names are all checked against the enum names,
        		// case-insensitively, before being pasted into the SQL.
        		if(columnName!="" && Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==columnName.ToLower())==null)
        			throw new ArgumentException("Invalid column name","columnName");
        		if(orderByColumn!="" && Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==orderByColumn.ToLower())==null)
        			throw new ArgumentException("Invalid column name","orderByColumn");
        		if(groupByColumn!="" && Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==groupByColumn.ToLower())==null)
        			throw new ArgumentException("Invalid column name","groupByColumn");
        		// "WHERE 1=1" lets the optional filter always start with AND. With columnName
        		// "kalaID" and orderByColumn "price", the text becomes "... WHERE 1=1 AND
        		// kalaID=@cn ORDER BY price". GROUP BY is placed before ORDER BY, and a grouped
        		// query selects only the grouping column.
        		string Qu="SELECT "+(groupByColumn!=""?groupByColumn:"*")+" FROM usingMaterialSanad_Materials WHERE 1=1 "
        		+(columnName!=""?" AND "+columnName+"=@cn ":"")
        		+(groupByColumn!=""?" GROUP BY "+groupByColumn+" ":"")
        		+(orderByColumn!=""?" ORDER BY "+orderByColumn+" ":"");
        		SqlCommand comm=new SqlCommand(Qu,con);
        		// @cn is added only when a filter column is given, matching the only place it
        		// appears in the SQL text.
        		if(columnName!="")
        			comm.Parameters.AddWithValue("@cn",value);
        		return comm.ExecuteReader();
        	}
        	catch(Exception exc)
        	{
        		ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionSelectRelToColumn,exc);
        		throw exc;
        	}
        }
        /// <summary>
        /// Adds a row and returns its new id from the OUTPUT clause, or -1 if the scalar comes back
        /// as DBNull.
        /// </summary>
        public int Insert(int usingMaterialSanadID,int kalaID,int materialPartID,decimal width,decimal height,bool isCm,decimal qty,decimal percent,decimal price,System.DateTime entryDate,decimal perti)
        {
        	try
        	{
	        	// The insert and the read of the new id run in one batch inside a transaction.
	        	// OUTPUT INSERTED.id captures the generated id into the table variable, and the
	        	// final SELECT returns it as the first result set. percent is bracketed because
	        	// PERCENT is a reserved word in T-SQL.
	        	string Qu="BEGIN TRANSACTION; DECLARE @output_t TABLE (id int);"
	        	+" INSERT INTO usingMaterialSanad_Materials (usingMaterialSanadID,kalaID,materialPartID,width,height,isCM,qty,[percent],price,entryDate,perti) OUTPUT INSERTED.id INTO @output_t VALUES (@usingMaterialSanadID,@kalaID,@materialPartID,@width,@height,@isCM,@qty,@percent,@price,@entryDate,@perti); SELECT * FROM @output_t; COMMIT;";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	// Parameters are matched by name, so their order here need not follow the column
	        	// list.
	        	comm.Parameters.AddWithValue("@kalaID",kalaID);
	        	comm.Parameters.AddWithValue("@usingMaterialSanadID",usingMaterialSanadID);
	        	comm.Parameters.AddWithValue("@materialPartID",materialPartID);
	        	comm.Parameters.AddWithValue("@width",width);
	        	comm.Parameters.AddWithValue("@height",height);
	        	comm.Parameters.AddWithValue("@isCM",isCm);
	        	comm.Parameters.AddWithValue("@qty",qty);
	        	comm.Parameters.AddWithValue("@percent",percent);
	        	comm.Parameters.AddWithValue("@price",price);
	        	comm.Parameters.AddWithValue("@entryDate",entryDate);
	        	comm.Parameters.AddWithValue("@perti",perti);
	        	openConnection();
	        	// ExecuteScalar returns the first column of the first row, here the id read from
	        	// @output_t.
	        	object insertedObj=comm.ExecuteScalar();
	        	return insertedObj==DBNull.Value ? -1 : Convert.ToInt32(insertedObj);        
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionInsert,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();
	        }
        }
        /// <summary>
        /// Overwrites every column of the row with the given id. It returns the number of rows
        /// changed, which is 0 when no row has that id.
        /// </summary>
        public int Update(int id,int usingMaterialSanadID,int kalaID,int materialPartID,decimal width,decimal height,bool isCm,decimal qty,decimal percent,decimal price,System.DateTime entryDate,decimal perti)
        {
        	try
        	{
	        	string Qu="UPDATE usingMaterialSanad_Materials SET usingMaterialSanadID=@usingMaterialSanadID,kalaID=@kalaID,materialPartID=@materialPartID,width=@width,height=@height,isCM=@isCM,qty=@qty,[percent]=@percent,price=@price,entryDate=@entryDate,perti=@perti WHERE id=@id";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	comm.Parameters.AddWithValue("@id",id);
	        	comm.Parameters.AddWithValue("@usingMaterialSanadID",usingMaterialSanadID);
	        	comm.Parameters.AddWithValue("@kalaID",kalaID);
	        	comm.Parameters.AddWithValue("@materialPartID",materialPartID);
	        	comm.Parameters.AddWithValue("@width",width);
	        	comm.Parameters.AddWithValue("@height",height);
	        	comm.Parameters.AddWithValue("@isCM",isCm);
	        	comm.Parameters.AddWithValue("@qty",qty);
	        	comm.Parameters.AddWithValue("@percent",percent);
	        	comm.Parameters.AddWithValue("@price",price);
	        	comm.Parameters.AddWithValue("@entryDate",entryDate);
	        	comm.Parameters.AddWithValue("@perti",perti);
	        	openConnection();
	        	int numberOfEffectedRows=comm.ExecuteNonQuery();
	        	return numberOfEffectedRows;        
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionUpdate,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();
	        }
        }
        /// <summary>
        /// Sets one named column for the row with the given id. An unknown column name returns -1
        /// without touching the database, which callers can tell apart from 0, meaning the id
        /// matched no row.
        /// </summary>
        public int UpdateColumn(int id,string columnName, object value)
        {
        	try
        	{
	        	if(Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==columnName.ToLower())==null)
        		return -1;
	        	// The validated name is inserted inside brackets, as the caller wrote it.
	        	string Qu="UPDATE usingMaterialSanad_Materials SET ["+columnName+"]=@cn WHERE id=@id";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	comm.Parameters.AddWithValue("@id",id);
	        	comm.Parameters.AddWithValue("@cn",value);	        	
	        	openConnection();
	        	int numberOfEffectedRows=comm.ExecuteNonQuery();
	        	return numberOfEffectedRows;        
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionUpdatecolumn,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();        	
	        }
        }
        /// <summary>
        /// Sets setColumnName to setValue on every row whose whereColumnName equals whereValue, and
        /// returns the count of changed rows. It returns -1 if either name is not an enum member.
        /// </summary>
        public int UpdateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue,object whereValue)
        {
        	try
        	{
        		// Check if Columns Names'ar Valid Or Not ?!!?
        		if(Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==setColumnName.ToLower())==null)
        		return -1;
        		if(Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==whereColumnName.ToLower())==null)
        		return -1;
	        	string Qu="UPDATE usingMaterialSanad_Materials SET "+setColumnName+"=@s WHERE "+whereColumnName+"=@w";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	// A null argument is replaced by DBNull.Value so the parameter is sent as SQL
	        	// NULL.
	        	comm.Parameters.AddWithValue("@s",setValue==null?DBNull.Value:setValue);
	        	comm.Parameters.AddWithValue("@w",whereValue==null?DBNull.Value:whereValue);	        	
	        	openConnection();
	        	int numberOfEffectedRows=comm.ExecuteNonQuery();
	        	return numberOfEffectedRows;
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionUpdateColToColRelated,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();        	
	        }
        }
        /// <summary>
        /// Removes the row with the given id. It returns true if at least one row was deleted and
        /// false if none matched.
        /// </summary>
        public bool Delete(int id)
        {
        	try
        	{
	        	string Qu="DELETE FROM usingMaterialSanad_Materials WHERE id=@id";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	comm.Parameters.AddWithValue("@id",id);
	        	openConnection();
	        	return comm.ExecuteNonQuery()>0;
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionDelete,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();
	        }
        }
		/// <summary>
		/// Deletes every row where columnName equals value and returns true if any were removed. An
		/// unrecognized column name also returns false, so false alone does not say which case
		/// happened.
		/// </summary>
		public bool DeleteRelToColumn(string columnName,object value)
        {
        	try
        	{
        		if(Enum.GetNames(typeof(UsingMaterialSanadMaterialsEnum)).FirstOrDefault((f)=>f.ToLower()==columnName.ToLower())==null)
        			return false;
	        	string Qu="DELETE FROM usingMaterialSanad_Materials WHERE "+columnName+"=@cn";
	        	SqlCommand comm=new SqlCommand(Qu,con);
	        	comm.Parameters.AddWithValue("@cn",value);
	        	openConnection();
	        	return comm.ExecuteNonQuery()>0;
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionDeleteRelToColumn,exc);
	        	throw exc;
	        }
	        finally
	        {
	        	closeConnection();
	        }
        }
        /// <summary>
        /// Builds one object per remaining row of sdr, in reader order; a reader with no rows
        /// yields an empty list. The reader is left open for the caller to close.
        /// </summary>
        public List<UsingMaterialSanadMaterialsClass> GetList(SqlDataReader sdr)
        {
        	List<UsingMaterialSanadMaterialsClass> ls=new List<UsingMaterialSanadMaterialsClass>();
        	try
        	{
	            if(sdr.HasRows)
	                while(sdr.Read())
	                {
	                	UsingMaterialSanadMaterialsClass usingMaterialSanadMaterialsC=new UsingMaterialSanadMaterialsClass();
	                    // isSingle is false because the while condition has already moved the
	                    // reader onto this row.
	                    usingMaterialSanadMaterialsC.InitializeVariables(sdr,false);
	                    ls.Add(usingMaterialSanadMaterialsC);
	                }
	                return ls;
	        }
	        catch(Exception exc)
	        {
	        	ErrorHandler.writeError(ExceptionHandling.classEnum.UsingMaterialSanadMaterialsClass,ExceptionHandling.subErrors.functionGetList,exc);
	        	throw exc;
	        }
        }

    }
}
