/*
 * Reads and writes combined-property rows (a property value attached to a reference identified by
 * refID and refType), together with their pricing rows. Simple reads and writes go through
 * DapperExtensions and Dapper on DisposableConnection. Saves, reads that need joined display
 * columns and bulk deletes use hand-built SqlCommands against stored procedures or SQL text. Most
 * methods wrap their work in using (DisposableConnection), so the connection object is disposed
 * when each call ends. Removal is either a soft delete that sets isDeleted, which most reads
 * filter out, or a hard delete of rows in several tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using DapperExtensions;
using Dapper;
using System.Data.SqlClient;
using System.Data;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;


namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Data-access class for combinedProperty rows; connection handling comes from mainDataBase.
    /// </summary>
    public class combinedPropertyDA : mainDataBase, IDataAccess
    {
        /// <summary>
        /// Returns the key that DapperExtensions reports for the inserted row, converted to int.
        /// </summary>
        public int Insert(CombinedPropertyVO vo)//DML
        {
            // The using block disposes whatever DisposableConnection returns once the call
            // finishes.
            using (DisposableConnection)
            {
                return DisposableConnection.Insert<CombinedPropertyVO>(vo);
            }
        }

        public CombinedPropertyVO GetEntity(int id)//SELECT UNQIUE
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<CombinedPropertyVO>(id);
            }
        }

        /// <summary>
        /// Filters only on ParentID, so child rows marked isDeleted are returned as well.
        /// </summary>
        public List<CombinedPropertyVO> GetByParentID(int ParentID)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<CombinedPropertyVO>(
                    Predicates.Field<CombinedPropertyVO>(f => f.ParentID, Operator.Eq, ParentID)
                    ).ToList();
                return result;
            }
        }

        public bool Update(CombinedPropertyVO vo)//DML
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update<CombinedPropertyVO>(vo);
            }
        }

        public int Save(CombinedPropertyVO combinedvo)
        {
            // The pricing lines go to the procedure as a table-valued parameter, and SQL Server
            // matches DataTable columns to the table type by position, so the column order here
            // must match dbo.[CombinedPropertyPricing_Param].
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("id", typeof(Int32));
            dt1.Columns.Add("combinedPropertyID", typeof(Int32));
            dt1.Columns.Add("priceGroupID", typeof(Int32));
            dt1.Columns.Add("groupID", typeof(Int32));
            dt1.Columns.Add("sellPrice", typeof(decimal));
            dt1.Columns.Add("buyPrice", typeof(decimal));
            dt1.Columns.Add("sellPercent", typeof(decimal));
            dt1.Columns.Add("buyPercent", typeof(decimal));

            // The id column is never filled, so it stays null in every row; an empty
            // ListOfPricingValue sends an empty table.
            foreach (var item in combinedvo.ListOfPricingValue)
            {
                DataRow dr = dt1.NewRow();
                dr["combinedPropertyID"] = item.CombinedPropertyID;
                dr["priceGroupID"] = item.PriceGroupID;
                dr["groupID"] = item.GroupID;
                dr["sellPrice"] = item.SellPrice;
                dr["buyPrice"] = item.BuyPrice;
                dr["sellPercent"] = item.SellPercent;
                dr["buyPercent"] = item.BuyPercent;

                dt1.Rows.Add(dr);
            }

            using (DisposableConnection)
            {
                SqlCommand cmd1 = new SqlCommand("combinedProperty_Save", DisposableConnection);
                cmd1.CommandType = CommandType.StoredProcedure;

                SqlParameter tvpParam = new SqlParameter("@combinedPropertyPricingList", SqlDbType.Structured);
                tvpParam.TypeName = "dbo.[CombinedPropertyPricing_Param]";
                tvpParam.Value = dt1;
                cmd1.Parameters.Add(tvpParam);

                cmd1.Parameters.AddWithValue("@id", combinedvo.Id);
                cmd1.Parameters.AddWithValue("@refID", combinedvo.RefID);
                cmd1.Parameters.AddWithValue("@refType", combinedvo.RefType);
                cmd1.Parameters.AddWithValue("@propertyID", combinedvo.PropertyID);
                cmd1.Parameters.AddWithValue("@propertyValue", combinedvo.PropertyValue);
                cmd1.Parameters.AddWithValue("@code", combinedvo.Code);
                cmd1.Parameters.AddWithValue("@AddType", combinedvo.AddType);
                // The enum is sent as its underlying int.
                cmd1.Parameters.AddWithValue("@PricingType", (int)combinedvo.PricingType);
                cmd1.Parameters.AddWithValue("@Invisible", combinedvo.Invisible);
                // The parent is sent only when ParentID is positive. For ParentID 0 the parameter
                // is left out and its value is left to the procedure.
                if (combinedvo.ParentID > 0) cmd1.Parameters.AddWithValue("@parentID", combinedvo.ParentID);

                // Output parameter through which the procedure returns the saved row's id.
                cmd1.Parameters.Add("@idout", SqlDbType.Int).Direction = ParameterDirection.Output;

                cmd1.Connection.Open();
                cmd1.ExecuteNonQuery();
                cmd1.Connection.Close();

                // The output value is read after Close; if it is DBNull, ToString gives an empty
                // string and int.Parse throws.
                return int.Parse(cmd1.Parameters["@idout"].Value.ToString());
            }
        }
        /// <summary>
        /// Hard-deletes every combined property of a reference along with its dependent rows in
        /// three other tables.
        /// </summary>
        public void DeleteByRefIDRefType(int RefID, int RefType)
        {
            using(DisposableConnection)
            {
                // The two pricing deletes come first because they find their rows through a
                // subquery on combinedProperty. If combinedProperty were emptied first, those
                // subqueries would match nothing.
                SqlCommand cmd = new SqlCommand(@"delete from combinedPropertyPricing where combinedPropertyID in (select id from combinedProperty where refID = @refid and refType = @reftype)
delete from combinedPropertyRefIDPricing where combinedPropertyID in (select id from combinedProperty where refID = @refid and refType = @reftype)
delete from combinedProperty where refID = @refid and refType = @reftype
delete from combinedPropertyValueForPricing where refID = @refid and refType = @reftype"
                                               , DisposableConnection);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@refID", RefID);
                cmd.Parameters.AddWithValue("@refType", RefType);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
        }
        public bool Delete(CombinedPropertyVO vo)//DML
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete<CombinedPropertyVO>(vo);
            }
        }
        /// <summary>
        /// Soft-deletes the reference's combined properties by setting isDeleted to 1, keeping only
        /// the ids passed in. A null or empty list marks every row of the reference.
        /// </summary>
        public void DeleteOtherID(List<int> IDS, int refID, int refType)//DML
        {
            using (DisposableConnection)
            {
                string sqlCommand = string.Format("update  combinedProperty set isDeleted  =1 where RefID = {0} and RefType = {1}",refID,refType);

                if (IDS != null && IDS.Any())
                {
                    // For IDS [3, 7] this gives "3,7", which is appended as "id not in (3,7)".
                    string newline = string.Join(",", IDS);
                    sqlCommand += "and id not in (" + newline + ")";
                }
                DisposableConnection.Execute(sqlCommand);
            }
        }
        /// <summary>
        /// Returns a list rather than a single entity, filtered on Id.
        /// </summary>
        public List<CombinedPropertyVO> GetById(int Id)//SELECT BYID
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<CombinedPropertyVO>(
                    Predicates.Field<CombinedPropertyVO>(f => f.Id, Operator.Eq, Id))
                    .ToList();
                return result;
            }
        }

        public List<CombinedPropertyVO> GetByPropertyID(int PropertyID)//SELECT BYID
        {
            using (DisposableConnection)
            {
                // isnull makes rows whose isDeleted is null count as not deleted.
                var result = DisposableConnection.Query<CombinedPropertyVO>(string.Format(@"Select * from CombinedProperty Where isnull(isDeleted , 0)=0 and  PropertyID = {0} ", PropertyID));
                return result.ToList();
            }
        }

        public List<CombinedPropertyVO> GetByPropertyRefID(int PropertyID, int refID, int refType)//SELECT BYID
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Query<CombinedPropertyVO>(string.Format(@"Select * from CombinedProperty Where isnull(isDeleted , 0)=0 and  PropertyID = {0} and refID = {1} and refType  = {2}", PropertyID, refID, refType));
                return result.ToList();
            }
        }

        public List<CombinedPropertyVO> GetAllInvisibleWithParents(int refID, int refType)//SELECT BYID
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Query<CombinedPropertyVO>("[CombinedProperty_SelectInvisibleWithAllChilds]", new { refID, refType }, commandType: CommandType.StoredProcedure);
                return result.ToList();
            }
        }

        public List<CombinedPropertyVO> GetAllByRefIDRefType(int refID, int refType)//SELECT BYID
        {
            using (DisposableConnection)
            {
                // The only one of these filtered reads that passes refID and refType as parameters
                // instead of formatting them into the SQL.
                var result = DisposableConnection.Query<CombinedPropertyVO>("select * from CombinedProperty where refID = @refID and refType = @refType and isnull(isDeleted , 0)=0 ", new { refID, refType }, commandType: CommandType.Text);
                return result.ToList();
            }
        }

        public List<CombinedPropertyVO> GetByPropertyValue(int PropertyID, string PropertyValue)//SELECT BYID
        {
            using (DisposableConnection)
            {
                // PropertyID is formatted into the text, while the value is a parameter compared
                // against the stored value cast to nvarchar(max).
                var result = DisposableConnection.Query<CombinedPropertyVO>(string.Format(@"Select * from CombinedProperty Where isnull(isDeleted , 0)=0 and PropertyID = {0} and cast(PropertyValue as nvarchar(max)) = @PropertyValue ", PropertyID), new { PropertyValue });
                return result.ToList();
            }
        }

        /// <summary>
        /// Returns the reference's non-deleted combined properties with a property name, a readable
        /// value and the combination text, mapped row by row through
        /// GetCombinedObjectFromDataReader.
        /// </summary>
        public List<CombinedPropertyVO> GetByRefIDRefType(int refID, int refType)//SELECT BYID
        {
            using (DisposableConnection)
            {
                List<CombinedPropertyVO> result = new List<CombinedPropertyVO>();
                try
                {
                    // The inner join to tableProperty keeps only properties linked to this refID
                    // and refType. The left join finds the set-list entry whose id, as text,
                    // equals the stored value. DisplayValue is the raw value when the property's
                    // objectType is not 2; otherwise it is the set-list description when that
                    // entry's objectType is 5, and its setValue in all other cases.
                    string qry = @"select
                                            combinedProperty.* , 
		                                    ObjectProperty.Name as PropertyName  ,
                                            case 
		                                            when objectproperty.objectType <>2  then cast(combinedProperty.propertyValue as nvarchar(1000)) 
		                                            else 
			                                            case 
                                                            when ObjectProperty_SetList.objectType = 5 then ObjectProperty_SetList.description
			                                                else cast(ObjectProperty_SetList.setValue as nvarchar(1000)) 
			                                            end
		                                            end as DisplayValue,
                                            [dbo].combinedProperty_ShowCombinationValues(combinedProperty.id) as CombinationValue
                                    from combinedProperty
                                    join ObjectProperty on ObjectProperty.id = combinedProperty.PropertyID 
									join tableProperty on tableProperty.refType = @reftype and tableProperty.tableID = @refid and tableProperty.propertyID = ObjectProperty.id
                                    left join ObjectProperty_SetList on ObjectProperty_SetList .propertyID = objectproperty.id 
	                                    and
	                                    (
		                                    cast (propertyvalue as nvarchar(max)) = cast(ObjectProperty_SetList.id as nvarchar(max))
	                                    )
                                    where 
                                        ISNULL(combinedProperty.isDeleted,0)=0 and 
                                        combinedProperty.RefID = @RefID and 
                                        combinedProperty.RefType = @RefType ";
                    // Unlike the Save method, this uses the base class's GetSqlCommand and
                    // openConnection/closeConnection pair.
                    SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                    cmd.Parameters.AddWithValue("@RefID", refID);
                    cmd.Parameters.AddWithValue("@RefType", refType);

                    openConnection();
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        CombinedPropertyVO vo = GetCombinedObjectFromDataReader(dr);
                        result.Add(vo);
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Runs on both success and failure, so the reader's connection is closed even
                    // when mapping throws.
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Expects the columns produced by the query in GetByRefIDRefType, including PropertyName,
        /// DisplayValue and CombinationValue.
        /// </summary>
        private static CombinedPropertyVO GetCombinedObjectFromDataReader(SqlDataReader dr)
        {
            // Code and Id are cast directly, so a DBNull in either throws. All other fields fall
            // back to 0, "", false or an empty byte array whenever GetNull yields null.
            var vo = new CombinedPropertyVO
                {
                    Code=(string ) dr["Code"],
                    Id=(int)dr["Id"],
                    ParentID = Convert.ToInt32(dr["ParentID"].GetNull()?? 0),
                    PropertyID = Convert.ToInt32(dr["PropertyID"].GetNull() ?? 0),
                    PropertyName = Convert.ToString(dr["PropertyName"].GetNull() ?? ""),
                    DisplayValue = Convert.ToString(dr["DisplayValue"].GetNull() ?? ""),
                    RefID = Convert.ToInt32(dr["RefID"].GetNull() ?? 0),
                    RefType = Convert.ToInt32(dr["RefType"].GetNull() ?? 0),
                    CombinationValue = Convert.ToString(dr["CombinationValue"].GetNull() ?? ""),
                    PricingType = (CombinedPropertyVO.PricingTypeEnum)Convert.ToInt32(dr["PricingType"].GetNull() ?? 0),
                    AddType = (CombinedPropertyCalculationType) Convert.ToInt32(dr["AddType"].GetNull() ?? 0),
                    Invisible = Convert.ToBoolean(dr["Invisible"].GetNull() ?? false),
                    PropertyValue = (byte[])dr["PropertyValue"].GetNull() ?? new byte[] { },
                };
            
            return vo;
        }
         
        /// <summary>
        /// Returns the rows as a DataTable instead of objects. Unlike GetByRefIDRefType, it neither
        /// joins tableProperty nor excludes soft-deleted rows.
        /// </summary>
        public DataTable GetByRefIDRefTypeTable(int refID, int refType)//SELECT BYID
        {
            using (DisposableConnection)
            {

                try
                {
                    // A null parentID comes back as 0, so consumers of the table never see DBNull
                    // in that column.
                    string qry = @"select
                                            combinedProperty.[id], 
		                                    combinedProperty.[refID], 
		                                    combinedProperty.[refType], 
		                                    combinedProperty.[propertyID], 
		                                    combinedProperty.[propertyValue], 
		                                    isnull(combinedProperty.[parentID],0) as parentID, 
		                                    combinedProperty.[code] ,
		                                    ObjectProperty.Name as PropertyName  ,

                                            [dbo].combinedProperty_ShowCombinationValues(combinedProperty.id) as CombinationValue
                                    from combinedProperty
                                    join ObjectProperty on ObjectProperty.id = PropertyID 
                                    where 
                                        combinedProperty.RefID = @RefID and 
                                        combinedProperty.RefType = @RefType ";
                    SqlCommand cmd = GetSqlCommand(qry, CommandType.Text);

                    cmd.Parameters.AddWithValue("@RefID", refID);
                    cmd.Parameters.AddWithValue("@RefType", refType);
                    openConnection();
                    SqlDataReader dr = cmd.ExecuteReader();
                    var resultTable = new DataTable();

                    // Load reads the whole reader into the table before the connection is closed
                    // in finally.
                    resultTable.Load(dr);

                    
                    return resultTable;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Asks a stored procedure for the id related to a property and its byte value. The result
        /// is 0 when GetNull yields null for the scalar.
        /// </summary>
        public int GetPropertyIDByValue(int PropertyID, byte[] values)
        {
            using (DisposableConnection)
            {
                SqlCommand cmd = new SqlCommand("[combinedProperty_GetRelatedPropertyIDFromValue]", DisposableConnection);
                cmd.Parameters.AddWithValue("@propertyID",PropertyID);
                cmd.Parameters.AddWithValue("@propertyValue", values);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Connection.Open();
                // ExecuteScalar returns the first column of the first row. The cast to int
                // requires that column to be an int.
                int result= (int)(cmd.ExecuteScalar().GetNull() ?? 0);
                cmd.Connection.Close();

                return result;

            }
        }
    }
}
