/*
 * Reads and writes pricing rows tied to combined properties. Single rows go through
 * DapperExtensions. Lists are read for a reference, for a reference and group through a stored
 * procedure, or for a set of property values passed to a pricing procedure as a table-valued
 * parameter. Some methods let the caller supply and keep open a connection, so several reads can
 * share one connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Data-access class for combinedPropertyPricing rows.
    /// </summary>
    public class combinedPropertyPricingDA : mainDataBase, IDataAccess
    {
        public int Insert(CombinedPropertyPricingVO vo)//DML
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert<CombinedPropertyPricingVO>(vo);
            }
        }

        public CombinedPropertyPricingVO GetEntity(int id)//SELECT UNQIUE
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<CombinedPropertyPricingVO>(id);
            }
        }

        public List<CombinedPropertyPricingVO> GetByCombinedPropertyID(int CombinedPropertyID)//SELECT BYID
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<CombinedPropertyPricingVO>(
                    Predicates.Field<CombinedPropertyPricingVO>(f => f.CombinedPropertyID, Operator.Eq, CombinedPropertyID))
                    .ToList();
                return result;
            }
        }
        

        /// <summary>
        /// Picks pricing rows through a subquery on combinedproperty that has no isDeleted filter,
        /// so pricing of soft-deleted properties is included.
        /// </summary>
        public List<CombinedPropertyPricingVO> GetByRefIDRefType(int refID , int refType)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.Query<CombinedPropertyPricingVO>( string.Format( @"select * from [dbo].[combinedPropertyPricing] where combinedPropertyID in (select id from combinedproperty where RefID = {0} and RefType = {1} )",refID,refType));
                return result.ToList();
            }
        }

        /// <summary>
        /// Takes an optional connection so callers can chain reads. A null conn falls back to
        /// DisposableConnection, and doCloseConnection false leaves it open for the caller to
        /// close.
        /// </summary>
        public List<CombinedPropertyPricingVO> GetSaveDetailByGroup(int refID, int refType, int groupID , System.Data.IDbConnection conn , bool doCloseConnection = true)
        {
            try
            {
                if (conn == null) conn = DisposableConnection;
                openConnection(conn);
                var result = conn.Query<CombinedPropertyPricingVO>(string.Format(@" exec combinedPropertyPricing_SelectDetailByRefIDRefType @refID ={0} , @refType ={1},@groupID ={2} ", refID, refType,groupID));
                return result.ToList();
            }
            finally
            {
                if (doCloseConnection) closeConnection(conn);
            }
            
        }
        /// <summary>
        /// Sends the chosen property values as a table of (propertyID, propertyValue) pairs to
        /// CombinedProperty_Pricing and maps the returned pricing rows. The result is empty when
        /// nothing matches and null when any exception occurs, so callers must check for null.
        /// </summary>
        public List<CombinedPropertyPricingVO> GetPricingCombination(List<PropertyTuple> valueList, int refID, int refType, int groupID)//SELECT BYID
        {
            List<CombinedPropertyPricingVO> result = new List<CombinedPropertyPricingVO>();

            try
            {
               const string command = "CombinedProperty_Pricing";
                var cmd = GetSqlCommand(command, CommandType.StoredProcedure);
                
                cmd.Parameters.AddWithValue("@refType", refType);
                cmd.Parameters.AddWithValue("@refID", refID);
                cmd.Parameters.AddWithValue("@groupID", groupID);

                using (var dT = new DataTable())
                {
                    // Columns must follow the order of dbo.PropertyValueTuple, because
                    // table-valued parameters bind by position.
                    dT.Columns.Add("propertyID", typeof(int));
                    dT.Columns.Add("propertyValue", typeof(byte[]));

                    foreach (PropertyTuple propVal in valueList)
                    {
                        var dr = dT.NewRow();
                        dr["propertyID"] = propVal.PropertyClass.ID;
                        dr["propertyValue"] = propVal.PropertyValue;

                        dT.Rows.Add(dr);
                    }

                    var pram = new SqlParameter("@tablevalue", SqlDbType.Structured);
                    pram.TypeName = "dbo.PropertyValueTuple";
                    pram.Value = dT;
                    cmd.Parameters.Add(pram);
                }

                openConnection();
                
                var dr2 = cmd.ExecuteReader();
                while (dr2.Read())
                {
                    var vo = new CombinedPropertyPricingVO();
                    vo.BuyPercent = (decimal)dr2["BuyPercent"];
                    vo.BuyPrice = (decimal)dr2["BuyPrice"];
                    vo.CombinationValue = (string)dr2["CombinationValue"];
                    vo.CombinedPropertyID = (int)dr2["CombinedPropertyID"];
                    vo.GroupID = (int)dr2["GroupID"];
                    vo.Id = (int)dr2["Id"];
                    // PriceGroupID keeps its default when the column is DBNull. Every other column
                    // is cast directly, so a null in any of them throws and the whole call returns
                    // null.
                    if( dr2["PriceGroupID"] != DBNull.Value )  vo.PriceGroupID = (int)dr2["PriceGroupID"];
                    vo.SellPercent = (decimal)dr2["SellPercent"];
                    vo.SellPrice = (decimal)dr2["SellPrice"];
                    // Convert.ToInt32 accepts any numeric column type here. PricingType, by
                    // contrast, is unboxed with (int) and needs an int column.
                    vo.AddType = (CombinedPropertyCalculationType)System.Convert.ToInt32(dr2["AddType"]);
                    vo.PricingType = (CombinedPropertyVO.PricingTypeEnum)((int)dr2["PricingType"]);
                    
                    result.Add(vo);
                }

                return result;
            }
            catch (Exception)
            {
               return null;  
            }
            finally
            {
                // Closes the shared connection whether rows were read, nothing matched or an error
                // turned into null.
                closeConnection();
            }
        }

        public bool Update(CombinedPropertyPricingVO vo)//DML
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update<CombinedPropertyPricingVO>(vo);
            }
        }

        public bool Delete(CombinedPropertyPricingVO vo)//DML
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete<CombinedPropertyPricingVO>(vo);
            }
        }

        /// <summary>
        /// Returns a list filtered on Id rather than a single entity.
        /// </summary>
        public List<CombinedPropertyPricingVO> GetById(int Id)//SELECT BYID
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<CombinedPropertyPricingVO>(
                    Predicates.Field<CombinedPropertyPricingVO>(f => f.Id, Operator.Eq, Id))
                    .ToList();
                return result;
            }
        }
    }
}
