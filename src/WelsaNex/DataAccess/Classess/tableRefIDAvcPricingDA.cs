/*
 * Stores interval-based prices for a reference (RefID plus refType), where each row gives a
 * from/to value range and a price. Single-row create, read, update and delete use DapperExtensions
 * on the base class's DisposableConnection. GetList can instead run on a connection the caller
 * passes in and can leave it open. InsertUpdate sends the whole list of intervals for one
 * reference to a stored procedure as a table-valued parameter, logs and rethrows any failure, and
 * closes the base connection whether or not it succeeds.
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
using BELNOREL.ExceptionHandling;
using P = DapperExtensions.Predicates;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.DataAccess.Classess
{
    public class tableRefIDAvcPricingDA : mainDataBase, IDataAccess
    {
        public int Insert(tableRefIDAvcPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Insert<tableRefIDAvcPricingVO>(vo);
            }
        }
        public tableRefIDAvcPricingVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Get<tableRefIDAvcPricingVO>(id);
            }
        }
        /// <summary>
        /// Pass con to share a connection with other calls, and set _dontCloseConnection to true to
        /// keep it open afterwards. Otherwise the finally block closes it, even when the query
        /// throws. Returns null, not an empty list, when nothing matches.
        /// </summary>
        public List<tableRefIDAvcPricingVO> GetList(int refID, int refType, IDbConnection con = null, bool _dontCloseConnection = false)
        {
            var fnlConnection = con ?? DisposableConnection;
            try
            {
                base.openConnection(fnlConnection);
                var result = fnlConnection.Query<tableRefIDAvcPricingVO>("select * from tableRefIDAvcPricing where RefID = " + refID + " and refType = " + refType);
                if (result.Any())
                    return result.ToList();
                else
                    return null;
            }
            finally
            {
                if (!_dontCloseConnection)
                    base.closeConnection(fnlConnection);
            }

        }
        public bool Update(tableRefIDAvcPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Update<tableRefIDAvcPricingVO>(vo);
            }
        }
        public bool Delete(tableRefIDAvcPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Delete<tableRefIDAvcPricingVO>(vo);
            }
        }
        /// <summary>
        /// A null lst still runs the procedure, with an empty table.
        /// </summary>
        public void InsertUpdate(List<ItableRefIDAvcPricingVO> lst ,int refID, refTypeEnum refType )
        {
            try
            {
                // The columns and their order must match dbo.[IntervalPricing_Param]. The loop
                // never sets buyPercent, sellPrice, sellPercent, isDeleted or personPriceGroupID,
                // so those are sent as DBNull.
                var dt = new DataTable();
                dt.Columns.Add("row", typeof(int));
                dt.Columns.Add("refID", typeof(int));
                dt.Columns.Add("refType", typeof(int));
                dt.Columns.Add("groupID", typeof(int));
                dt.Columns.Add("fromValue", typeof(float));
                dt.Columns.Add("toValue", typeof(float));
                dt.Columns.Add("buyPrice", typeof(float));
                dt.Columns.Add("buyPercent", typeof(float));
                dt.Columns.Add("sellPrice", typeof(float));
                dt.Columns.Add("sellPercent", typeof(float));
                dt.Columns.Add("priceGroupID", typeof(int));
                dt.Columns.Add("isDeleted", typeof(bool));
                dt.Columns.Add("personPriceGroupID", typeof(int));



                // The counter starts at 1 and is pre-incremented, so the first row gets 2, the
                // second gets 3, and so on.
                var i = 1;
                if (lst != null)
                {
                    foreach (var inter in lst)
                    {
                        var dr = dt.NewRow();
                        dr["row"] = ++i;
                        dr["refID"] = refID;
                        // Each interval's Price is stored as the buy price, and groupID and
                        // priceGroupID are set to 0 for every row.
                        dr["buyPrice"] = inter.Price;
                        dr["toValue"] = inter.ToValue;
                        dr["fromValue"] = inter.FromValue;
                        dr["groupID"] = 0;
                        dr["refType"] = refType;
                        dr["priceGroupID"] = 0;
                        dt.Rows.Add(dr);
                    }
                }

                // Runs on base.con rather than DisposableConnection, and the finally block below
                // closes the base connection.
                var comm = new SqlCommand("tableRefIDAvcPricing_InsertUpdate", base.con);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@refID", refID);
                comm.Parameters.AddWithValue("@refType", refType);
                var param = new SqlParameter("@intervalList", SqlDbType.Structured)
                {
                    TypeName = "dbo.[IntervalPricing_Param]",
                    Value = dt
                };
                comm.Parameters.Add(param);
                comm.Connection.Open();
                comm.ExecuteNonQuery();
                comm.Connection.Close();
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown with its original stack trace, so callers
                // still see the failure.
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.fullDataAccess, subErrors.ТранзакцияНотУспешно, ex);
                throw;
            }
            finally
            {
                base.closeConnection();
            }
        }

    }
}
