/*
 * Reads and writes CombinedPropertyValueForPricing rows. Single-row insert, get, update and delete
 * go through DapperExtensions, which maps the VO to the table. The two list methods run plain
 * Dapper queries with integer filters formatted into the SQL text. Save packs a collection into a
 * DataTable and sends it, with a refID/refType pair, to a stored procedure as one table-valued
 * parameter. Every method wraps the inherited DisposableConnection in a using block, so that
 * connection is disposed by the time the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.DataAccess;using WelsaNex.ValueObject;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Gets DisposableConnection from mainDataBase and declares no fields of its own, so each call
    /// works only with its arguments and that connection.
    /// </summary>
    public class CombinedPropertyValueForPricingDA : BELNOREL.ChapyarBT.mainDataBase,IDataAccess
    {
        /// <summary>
        /// Returns the key that DapperExtensions reports for the new row, converted to int, so the
        /// VO's mapped key must be convertible to int.
        /// </summary>
        public int Insert(ValueObject.CombinedPropertyValueForPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Insert(this.DisposableConnection, vo,null, null);
            }
        }
        /// <summary>
        /// Looks the row up by the key DapperExtensions maps for the VO; the two nulls mean no
        /// transaction and the default command timeout.
        /// </summary>
        public ValueObject.CombinedPropertyValueForPricingVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Get<ValueObject.CombinedPropertyValueForPricingVO>(this.DisposableConnection, id,null, null);
            }
        }
        /// <summary>
        /// Update and Delete find the row by the VO's mapped key and return the library's success
        /// flag rather than a row count.
        /// </summary>
        public bool Update(ValueObject.CombinedPropertyValueForPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update(this.DisposableConnection, vo,null, null);
            }
        }
        public bool Delete(ValueObject.CombinedPropertyValueForPricingVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(this.DisposableConnection, vo,null, null);
            }
        }
        /// <summary>
        /// Filters on the Id property with an equality predicate and returns a list, which is empty
        /// when nothing matches.
        /// </summary>
        public List<CombinedPropertyValueForPricingVO> GetById(int Id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.GetList<CombinedPropertyValueForPricingVO>(this.DisposableConnection, Predicates.Field<CombinedPropertyValueForPricingVO>(f => f.Id, Operator.Eq, Id))
                                .ToList();
            }
        }
        /// <summary>
        /// RefID and RefType are ints formatted into the SQL, so no quoting is needed, e.g. 5 and 2
        /// give "refID = 5 and refType = 2".
        /// </summary>
        public List<CombinedPropertyValueForPricingVO> ListByRefIDRefType(int RefID, int  RefType)
        {
            using (base.DisposableConnection)
            {
                return this.DisposableConnection.Query<CombinedPropertyValueForPricingVO>(string.Format(@"select * from CombinedPropertyValueForPricing where refID = {0} and refType = {1} ",RefID,RefType)).ToList();
            }
        }
        /// <summary>
        /// Same as ListByRefIDRefType, narrowed to one propertyID.
        /// </summary>
        public List<CombinedPropertyValueForPricingVO> ListByRefIDRefTypeProperty(int RefID, int RefType, int Property)
        {
            using (base.DisposableConnection)
            {
                // The values go into an interpolated string rather than string.Format; for
                // example, 5, 2 and 8 add "and propertyID = 8" to the refID/refType filter.
                return this.DisposableConnection.Query<CombinedPropertyValueForPricingVO>($@"select * from CombinedPropertyValueForPricing where refID = {RefID} and refType = {RefType} and propertyID = {Property}").ToList();
            }
        }
        /// <summary>
        /// The whole list goes to the stored procedure in one table-valued parameter; a null list
        /// throws in the foreach before any database work.
        /// </summary>
        public void Save(IEnumerable<CombinedPropertyValueForPricingVO> values,int  RefID, int  RefType)
        {
            DataTable dt = new DataTable();
                // The columns must match dbo.combinedPropertyValueForPricing_Param by name and
                // type; propertyValue is binary.
                dt.Columns.Add("id", typeof(Int32));
                dt.Columns.Add("propertyID", typeof(Int32));
                dt.Columns.Add("propertyValue",typeof(Byte[]));
                dt.Columns.Add("refID", typeof(Int32));
                dt.Columns.Add("refType", typeof(Int32));
            // Rows are added in the order the collection yields them; an empty collection sends an
            // empty table, and the procedure still runs with @refID and @refType.
            foreach (var item in values)
                {
                    DataRow row = dt.NewRow();
                        row["id"] = item.Id;
                        row["propertyValue"] = item.PropertyValue;
                        row["propertyID"] = item.PropertyID;
                        // Each row carries the item's own RefID/RefType, which are sent alongside
                        // the separate @refID/@refType arguments.
                        row["refID"] = item.RefID;
                        row["refType"] = item.RefType;
                        dt.Rows.Add(row);
                }
            using (base.DisposableConnection)
            {
                SqlCommand dataCommand = new SqlCommand("[combinedPropertyValueForPricing_Save]", this.DisposableConnection);

                dataCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter("@list", SqlDbType.Structured);
                param.TypeName = "dbo.[combinedPropertyValueForPricing_Param]";
                param.Value = dt;
                dataCommand.Parameters.Add(param);
                dataCommand.Parameters.AddWithValue("@refID", RefID);
                dataCommand.Parameters.AddWithValue("@refType", RefType);

                // If ExecuteNonQuery throws, the Close below is skipped, and disposal at the end
                // of the using block is what releases the connection.
                dataCommand.Connection.Open();

                dataCommand.ExecuteNonQuery();

                dataCommand.Connection.Close();
            }
        }
    }
}
