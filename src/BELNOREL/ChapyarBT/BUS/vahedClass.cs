/*
 * Holds one row of the vahed table in private fields exposed through uppercase properties, and
 * reads and writes that table over the connection inherited from mainDataBase. select and
 * selectByEnumID fill the fields through InitializeVariables, and getList does the same for every
 * row of a reader such as the one selectRelToColumn returns. insert, update and delete can wrap
 * their statement so that a named trigger is disabled while it runs, and they close the connection
 * afterwards. Instances compare by ID, or by NAME when either ID is not positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using static BELNOREL.ChapyarBT.mainDataBase;
using static BELNOREL.ChapyarBT.dataBaseUtils;

namespace BELNOREL.ChapyarBT.BUS
{
	[Serializable()]
	public class vahedClass:mainDataBase,IEquatable<vahedClass>
	{
		int id;
		string name;
		float amountInVahed;
		int enumID;
		bool canDelete;
		public vahedClass(){}
		/// <summary>
		/// Sets the connection string on con before any query runs; the other constructors leave
		/// con unchanged.
		/// </summary>
		public vahedClass(string _connectionString)
		{
			con.ConnectionString = _connectionString;
		}
		public vahedClass(int _id,string _name,float _amountInVahed,int _enumID,bool _canDelete)
		{
		    id=_id;
            name=_name;
            amountInVahed=_amountInVahed;
            enumID=_enumID;			
			canDelete=_canDelete;
		}
		/// <summary>
		/// Copies the current row into the fields and returns true; with isSingle true it first
		/// moves to the first row itself. A reader with no rows returns false and leaves every
		/// field holding its previous value.
		/// </summary>
		public bool InitializeVariables(SqlDataReader sdr,bool isSingle=true)
        {
        	try
        	{
	        	if(sdr.HasRows)
	        	{
	        		if(isSingle)
	        			sdr.Read();
	                id=(int)return_Sdr_value(TypeCode.Int32, sdr, vahedEnum.id.ToString());
	                name=(string)return_Sdr_value(TypeCode.String, sdr, vahedEnum.name.ToString());
	                // The value is unboxed as double, the type requested, and only then narrowed
	                // to float, because casting the boxed object straight to float would throw
	                // InvalidCastException. A stored 0.1 becomes 0.1f, losing precision beyond
	                // about seven digits.
	                amountInVahed=(float)(double)return_Sdr_value(TypeCode.Double, sdr, vahedEnum.amountInVahed.ToString());
	                enumID=(int)return_Sdr_value(TypeCode.Int32, sdr, vahedEnum.enumID.ToString());
	                canDelete=(bool)return_Sdr_value(TypeCode.Boolean, sdr, vahedEnum.canDelete.ToString());
	                return true;
	        	}
	        	return false;
        	}
        	catch(Exception exc)
        	{
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionInitializeVariables,exc);
        		throw exc;
        	}
        }
        /// <summary>
        /// Writes name, amount, enumID and canDelete from vc into the typed DataSet row vr. Nothing
        /// is read from this instance or from the database.
        /// </summary>
        public void init(vahedClass vc,BELNOREL.ChapyarBT.chapYarDataSet.vahedRow vr)
        {
            // Id Not Important For Copy in Data Base Becaue Is Auto Increment
            vr.name=vc.name;
            vr.amountInVahed=vc.amountInVahed;
            vr.enumID=vc.enumID;
            vr.canDelete=vc.canDelete;
        }
		public List<vahedClass> getList(SqlDataReader sdr)
		{
			List<vahedClass> ls = new List<vahedClass>();
			try
			{
				if(sdr.HasRows)
					while(sdr.Read())
					{
						vahedClass vc = new vahedClass();
						vc.InitializeVariables(sdr,false);
						ls.Add(vc);
					}
				return ls;
			}
            catch(Exception exc)
        	{
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionGetList,exc);
        		throw exc;
        	}
		}
		/// <summary>
		/// Loads the row with the given id and returns whether one was found. The using block
		/// disposes the reader before finally runs. Passing _dontClose as true leaves con open
		/// after the call, and closing it is then left to the caller.
		/// </summary>
		public bool select(int _id,bool _dontClose = false)
		{
            try
            {
                string Qu="SELECT * FROM vahed WHERE id=@id";
                SqlCommand comm = GetSqlCommand(Qu, CommandType.Text);
                comm.Parameters.AddWithValue("@id", _id);
                openConnection();
                using (SqlDataReader sdr=comm.ExecuteReader())
                    return InitializeVariables(sdr, true);
            }
            catch (Exception exc)
            {
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionSelect,exc);
        		throw exc;
            }
			finally
			{
				if(!_dontClose) closeConnection();
			}
		}
		public bool selectByEnumID(int _enumID, bool _dontClose=false)
		{
		    try
		    {
		        string Qu = "SELECT * FROM vahed WHERE enumID=@enumID";
		        SqlCommand comm = GetSqlCommand(Qu, CommandType.Text);
		        comm.Parameters.Add("@enumID", SqlDbType.Int).Value = _enumID;
		        openConnection();
		        using (SqlDataReader sdr = comm.ExecuteReader())
		            return InitializeVariables(sdr, true);
		    }
		    catch (Exception exc)
		    {
		        ErrorHandler.writeError(classEnum.vahedClass, subErrors.functionSelectByEnumID, exc);
		        throw exc;
		    }
		    finally
		    {
		        if (!_dontClose) closeConnection();
		    }
        }
        /// <summary>
        /// Returns an open reader over vahed with an optional equality filter, GROUP BY and ORDER
        /// BY. It does not open or close con, so con must already be open, and the reader holds the
        /// connection until it is closed.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(vahedEnum)).FirstOrDefault((f) => f.ToLower() == columnName.ToLower()) == null)
                    throw new ArgumentException("Invalid column name", "columnName");
                string Qu = "SELECT * FROM vahed WHERE 1=1 "
                + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand comm = new SqlCommand(Qu, con);
                if(columnName!="")
                    comm.Parameters.AddWithValue("@cn", value);

                return comm.ExecuteReader();
            }
            catch (Exception exc)
            {
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionSelectRelToColumn,exc);
                throw exc;
            }
        }
		/// <summary>
		/// Adds a row and returns its id from SCOPE_IDENTITY, or -1 if that is DBNull. An _id of -1
		/// lets the identity column generate the id; any other value is written literally into the
		/// id column.
		/// </summary>
		public int insert(string _name,float _amountInVahed,int _enumID, bool _canDelete, int _id=-1, bool _disableTrigger=false)
		{
            try
            {
                string Qu = "INSERT INTO vahed ("+(_id==-1?"":"id,")+"name,amountInVahed,enumID,canDelete) VALUES ("
                +(_id==-1?"":_id+",")+"@name,@amountInVahed,@enumID,@canDelete); SELECT SCOPE_IDENTITY();";
                // With an explicit id such as 7, the text becomes SET IDENTITY_INSERT vahed ON;
                // INSERT INTO vahed (id,...) VALUES (7,@name,...); SELECT SCOPE_IDENTITY(); SET
                // IDENTITY_INSERT vahed OFF. SQL Server accepts a value in an identity column only
                // while identity insert is on.
                if(_id!=-1)
                {
                    Qu=Qu.Insert(0, " SET IDENTITY_INSERT vahed ON;");
                    Qu+=" SET IDENTITY_INSERT vahed OFF;";
                }
                // The trigger toggle is added last, so it wraps everything else: the trigger is
                // disabled before the other statements run and enabled again at the very end.
                if(_disableTrigger)
                {
                    Qu=Qu.Insert(0, " DISABLE TRIGGER vahed_insert_syncID ON vahed;");
                    Qu+=" ENABLE TRIGGER vahed_insert_syncID ON vahed;";
                }
                SqlCommand comm = GetSqlCommand(Qu, CommandType.Text);
                comm.Parameters.AddWithValue("@name",_name);
                comm.Parameters.AddWithValue("@amountInVahed",_amountInVahed);
                comm.Parameters.Add("@enumID", SqlDbType.Int).Value = _enumID;
                comm.Parameters.Add("@canDelete", SqlDbType.Bit).Value = _canDelete;
                openConnection();
                object insertedObj = comm.ExecuteScalar();
                // SCOPE_IDENTITY returns a numeric value, so the scalar is a boxed decimal.
                // Convert.ToInt32 handles it where an (int) cast would throw.
                return insertedObj == DBNull.Value ? -1 : Convert.ToInt32(insertedObj);
            }
            catch (Exception exc)
            {
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionInsert,exc);
        		throw exc;
            }
			finally
			{
				closeConnection();
			}
		}
		/// <summary>
		/// Changes only name and amountInVahed for the given id, leaving enumID and canDelete as
		/// stored. It returns the number of rows changed, which is 0 when the id is absent.
		/// </summary>
		public int update(int _id,string _name,float _amountInVahed, bool _disableTrigger=false)
		{
            try
            {
                string Qu = "UPDATE vahed SET name=@name,amountInVahed=@amountInVahed WHERE id=@id;";
                if(_disableTrigger)
                {
                    Qu=Qu.Insert(0, " DISABLE TRIGGER vahed_update_syncID ON vahed;");
                    Qu+=" ENABLE TRIGGER vahed_update_syncID ON vahed;";
                }
                SqlCommand comm = GetSqlCommand(Qu, CommandType.Text);
                comm.Parameters.AddWithValue("@id",_id);
                comm.Parameters.AddWithValue("@name",_name);
                comm.Parameters.AddWithValue("@amountInVahed",_amountInVahed);
                openConnection();
                int numberOfEffectedRows = comm.ExecuteNonQuery();
                return numberOfEffectedRows;
            }
            catch (Exception exc)
            {
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionUpdate,exc);
        		throw exc;
            }
			finally
			{
				closeConnection();
			}
		}
		public bool delete(int _id, bool _disableTrigger=false)
		{
            try
            {
                string Qu = "DELETE FROM vahed WHERE id=@id;";
                if(_disableTrigger)
                {
                    Qu=Qu.Insert(0, " DISABLE TRIGGER vahed_delete_syncID ON vahed;");
                    Qu+=" ENABLE TRIGGER vahed_delete_syncID ON vahed;";
                }
                SqlCommand comm = GetSqlCommand(Qu, CommandType.Text);
                comm.Parameters.AddWithValue("@id",_id);
                openConnection();
                return comm.ExecuteNonQuery() > 0;
            }
            catch (Exception exc)
            {
        		ErrorHandler.writeError(classEnum.vahedClass,subErrors.functionDelete,exc);
        		throw exc;
            }
			finally
			{
				closeConnection();
			}
		}

        #region Implement Simple Equatable
        /// <summary>
        /// Two instances with positive IDs are equal exactly when the IDs match, whatever their
        /// names. If either ID is 0 or negative, the names are compared with ordinal,
        /// case-sensitive equality. For example, ID 0 named kg equals ID 5 named kg, while ID 3 and
        /// ID 5 both named kg differ.
        /// </summary>
        public bool Equals(vahedClass other)
		{
		    if (ID > 0 && other.ID > 0)
		    {
		        return ID == other.ID;
            }
		    else
		    {
		        return NAME == other.NAME;
            }
		}
        #endregion
        #region Implement Cloneable
        
        /// <summary>
        /// MemberwiseClone makes a shallow copy: reference-typed instance fields, including any
        /// inherited from mainDataBase, point to the same objects as in the original.
        /// </summary>
        public vahedClass Clone()
        {
            vahedClass cloneObj=this.MemberwiseClone() as vahedClass;
		    return cloneObj;
		}
		#endregion

		#region properties
		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				id=value;
			}
		}
		public string NAME
		{
			get
			{
				return name;
			}
			set
			{
				name=value;
			}
		}
		public float AMOUNT_IN_VAHED
		{
			get
			{
				return amountInVahed;
			}
			set
			{
				amountInVahed=value;
			}
		}
		public int ENUM_ID
		{
			get
			{
				return enumID;
			}
			set
			{
				enumID=value;
			}
		}
		public bool CAN_DELETE
		{
			get
			{
				return canDelete;
			}
			set
			{
				canDelete=value;
			}
		}
		/// <summary>
		/// Each read builds a new instance with ID 0 and a null NAME. Two such instances are equal
		/// under Equals, because both IDs are 0 and both names are null.
		/// </summary>
		public static vahedClass EmptyClass
		{
			get
			{
				return new vahedClass();
			}
		}
		#endregion
	}
}
