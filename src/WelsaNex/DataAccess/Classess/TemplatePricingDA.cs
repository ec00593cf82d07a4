/*
 * Stores pricing templates and their detail rows. Simple reads and writes go through
 * DapperExtensions on a connection from DisposableConnection, which is disposed at the end of each
 * call. SelectByRefIDRefType joins through StuffPriceTemplate to find the templates linked to
 * given references. InsertUpdate saves a template and all of its details in one stored-procedure
 * call using a table-valued parameter, then writes the resulting ID back into the object.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using DapperExtensions;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WelsaNex.ValueObject;
using Dapper;

namespace WelsaNex.DataAccess
{
    namespace Classess
    {
        public class TemplatePricingDA : mainDataBase, IDataAccess
        {
            public int Insert(TemplatePricingVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    return _conn.Insert<TemplatePricingVO>(vo);
                }
            }

            public TemplatePricingVO GetEntity(int id)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    return _conn.Get<TemplatePricingVO>(id);
                }
            }


            public List<TemplatePricingVO> SelectByRefIDRefType(IEnumerable<int> RefID, int RefType)
            {
                // Returns null rather than an empty list when RefID is null or empty, so callers
                // must check for null.
                if (RefID == null || !RefID.Any()) return null;
                using (var _connection = this.DisposableConnection)
                {
                    // The ids are written into the SQL text, e.g. {3, 7} becomes "3,7"; as ints
                    // they yield only digits, minus signs and commas. RefType is passed as a
                    // parameter.
                    string param = string.Join(",", RefID);

                    var _result = _connection.Query<TemplatePricingVO>($"select * from TemplatePricing where ID in (select TemplatePriceID from StuffPriceTemplate where RefID in ({param}) and RefType = @RefTypeParam)", new { RefIDParam = RefID, RefTypeParam = RefType });
                    if (_result != null)
                        return _result.ToList();
                    return null;
                }
            }


            public bool Update(TemplatePricingVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {

                    return _conn.Update<TemplatePricingVO>(vo);
                }
            }
            /// <summary>
            /// value.DetailList must not be null; an empty list sends an empty detail table.
            /// </summary>
            public void InsertUpdate(TemplatePricingVO value)
            {
                // The columns are matched to dbo.TemplateDetail_Param by position, so their order
                // must follow the table type's column order.
                DataTable _detailTable = new DataTable();
                _detailTable.Columns.Add("ID", typeof(int));
                _detailTable.Columns.Add("TemplateID", typeof(decimal));
                _detailTable.Columns.Add("FromValue", typeof(decimal));
                _detailTable.Columns.Add("ToValue", typeof(decimal));
                _detailTable.Columns.Add("Priority", typeof(int));

                foreach (var _item in value.DetailList)
                {
                    DataRow _row = _detailTable.NewRow();
                    // DataRow column lookup by name ignores case, so "Id" fills the ID column.
                    _row["Id"] = _item.ID;
                    _row["TemplateID"] = _item.TemplateID;
                    _row["FromValue"] = _item.FromValue;
                    _row["ToValue"] = _item.ToValue;
                    _row["Priority"] = _item.Priority;
                    _detailTable.Rows.Add(_row);
                }
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    SqlCommand _command = new SqlCommand("TemplatePricing_InsertUpdate", _conn);
                    _command.CommandType = CommandType.StoredProcedure;
                    _command.Parameters.AddWithValue("@ID", value.ID);
                    _command.Parameters.Add("@IDout", SqlDbType.Int).Direction = ParameterDirection.Output;
                    _command.Parameters.AddWithValue("@TemplateName", value.TemplateName);
                    _command.Parameters.AddWithValue("@TemplateType", value.TemplateType);
                    var p1 = new System.Data.SqlClient.SqlParameter("@Details", System.Data.SqlDbType.Structured);
                    p1.TypeName = "dbo.TemplateDetail_Param";
                    p1.Value = _detailTable;
                    _command.Parameters.Add(p1);
                    // The connection is opened and closed explicitly around the call; if
                    // ExecuteNonQuery throws, Close is skipped, but the using block still disposes
                    // the connection.
                    _command.Connection.Open();
                    _command.ExecuteNonQuery();
                    _command.Connection.Close();
                    // Output parameter values are available once ExecuteNonQuery returns; the int
                    // cast expects the procedure to have set @IDout, and the caller's object then
                    // carries that ID.
                    value.ID = (int)_command.Parameters["@IDout"].Value;
                }
            }
            public bool Delete(TemplatePricingVO vo)
            {
                using (System.Data.SqlClient.SqlConnection _conn = this.DisposableConnection)
                {
                    return _conn.Delete<TemplatePricingVO>(vo);
                }
            }


        }
    }
}
