/*
 * Reads and writes the pricing rows that link combined properties to a reference in the
 * CombinedPropertyRefIDPricing table. Single-row insert, get, update and delete go through
 * DapperExtensions. Lookup by combined-property ID uses a raw Dapper query. Save sends a whole
 * price list to a stored procedure as a table-valued parameter. Each method wraps its work in a
 * using block over DisposableConnection, so that connection object is disposed when the call ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.DataAccess;using WelsaNex.ValueObject;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using DapperExtensions;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.DataAccess.Classess
{
    public class CombinedPropertyRefIDPricingDA : BELNOREL.ChapyarBT.mainDataBase,IDataAccess
    {
        public int Insert(ValueObject.CombinedPropertyRefIDPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                // Returns the key that DapperExtensions reports for the inserted row. The two
                // nulls mean no transaction and the default command timeout.
                return DapperExtensions.DapperExtensions.Insert(this.DisposableConnection, vo,null, null);
            }
        }
        public ValueObject.CombinedPropertyRefIDPricingVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Get<ValueObject.CombinedPropertyRefIDPricingVO>(this.DisposableConnection, id,null, null);
            }
        }
        public bool Update(ValueObject.CombinedPropertyRefIDPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update(this.DisposableConnection, vo,null, null);
            }
        }
        public bool Delete(ValueObject.CombinedPropertyRefIDPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(this.DisposableConnection, vo,null, null);
            }
        }
        /// <summary>
        /// Filters on Id with an equality predicate and returns every match as a list, so an
        /// unknown Id gives an empty list rather than null.
        /// </summary>
        public List<CombinedPropertyRefIDPricingVO> GetById(int Id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.GetList<CombinedPropertyRefIDPricingVO>(this.DisposableConnection, Predicates.Field<CombinedPropertyRefIDPricingVO>(f => f.Id, Operator.Eq, Id))
                                .ToList();
            }
        }
        public List<CombinedPropertyRefIDPricingVO> GetByCombinedID(IEnumerable<int>CombinedIDList)
        {
            // A null or empty list returns an empty result without touching the database, since
            // joining nothing would produce the invalid clause in ().
            if (CombinedIDList == null || !CombinedIDList.Any()) return new List<CombinedPropertyRefIDPricingVO>();
            using (base.DisposableConnection)
            {
              // Joining the ints with commas builds the IN list; for example, IDs 3 and 7 give
              // CombinedPropertyID in (3,7).
              var  _param = String.Join(",", CombinedIDList);
                var query = $"select * from CombinedPropertyRefIDPricing where CombinedPropertyID in ({_param}) ";
                return this.DisposableConnection.Query<CombinedPropertyRefIDPricingVO>(query).ToList();
            }
        }
        public void Save(int refID,int refType,List<IcombinedPropertyPricingVO> values)
        {
            // These two columns, in this order and with these types, become the rows of the
            // dbo.[CombinedPropertyRefIDPricing_Param] table type, whose columns are matched by
            // position.
            DataTable dt = new DataTable();
                dt.Columns.Add("combinedPropertyID", typeof(int));
                dt.Columns.Add("price", typeof(decimal));

            // When values is null the table stays empty, and the procedure is still called with an
            // empty list for this refID and refType.
            if (values != null)
                foreach (var item in values)
                 {
                  DataRow row = dt.NewRow();

                       row["combinedPropertyID"] = item.CombinedPropertyID;
                       row["price"] = item.DisplaySellPrice;
                       dt.Rows.Add(row);
                 }
            

                using (base.DisposableConnection)
                {
                    SqlCommand dataCommand = new SqlCommand("[combinedPropertyRefIDPricing_Save]", this.DisposableConnection);

                    dataCommand.CommandType = CommandType.StoredProcedure;
                    SqlParameter param = new SqlParameter("@idList", SqlDbType.Structured);
                    param.TypeName = "dbo.[CombinedPropertyRefIDPricing_Param]";
                    param.Value = dt;
                    dataCommand.Parameters.Add(param);
                    dataCommand.Parameters.AddWithValue("@refID",refID);
                    dataCommand.Parameters.AddWithValue("@refType",refType);

                    // SqlCommand needs an open connection to execute. If execution throws, Close
                    // is skipped, but the using block still disposes the connection.
                    dataCommand.Connection.Open();
                    dataCommand.ExecuteNonQuery();

                    dataCommand.Connection.Close();
                }
            
        }




    }
}
