/*
 * Stores and lists delivery requests. InsertUpdate passes a request's fields and its order-item
 * ids to one stored procedure and returns the id reported in @resid. ListAll runs a search
 * procedure. ListByOrderItemIDS builds SQL text that finds the requests linked to given order
 * items through DeliveryRequestItem, adding factor ids, address text and a value from
 * dbo.TodayWithFormat to each row. Get, Update, Insert, Delete and GetById go straight through
 * DapperExtensions. Each method wraps the inherited DisposableConnection in a using block, which
 * disposes it before the method returns.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.DataAccess;using WelsaNex.ValueObject;using DapperExtensions;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using System.Data;
using Dapper;

namespace WelsaNex.DataAccess.Classess
{
    public class DeliveryRequestDA: mainDataBase,IDataAccess
    {
        public int InsertUpdate(DeliveryRequestVO value, List<int> orderItemIDS)
        {
            // result is assigned inside the using block and returned after it, so the connection
            // is already disposed when the caller gets the id.
            int result = 0;
            using (base.DisposableConnection)
            {
                SqlCommand dataCommand = new SqlCommand("DeliveryRequest_InsertUpdate", this.DisposableConnection);

                dataCommand.CommandType = CommandType.StoredProcedure;

                // Order item ids are sent as one comma-separated string, e.g. [4,9] becomes "4,9";
                // a null list throws here.
                dataCommand.Parameters.AddWithValue("@OrderItemIDList", string.Join(",",orderItemIDS));
                dataCommand.Parameters.AddWithValue("@AddressID", value.AddressID);
                dataCommand.Parameters.AddWithValue("@OverallPrice", value.OverallPrice);
                dataCommand.Parameters.AddWithValue("@FactorID", value.FactorID);
                dataCommand.Parameters.AddWithValue("@PersonID", value.PersonID);
                dataCommand.Parameters.AddWithValue("@ServiceID", value.ServiceID);
                
                dataCommand.Parameters.AddWithValue("@Status", value.Status);
                // Null dates are left out so that the procedure's defaults apply.
                if (value.DateCreate.HasValue)
                    dataCommand.Parameters.AddWithValue("@DateCreate", value.DateCreate);
                if (value.DateSend.HasValue)
                    dataCommand.Parameters.AddWithValue("@DateSend", value.DateSend);
                dataCommand.Parameters.AddWithValue("@ReceiverName", value.ReceiverName);
                dataCommand.Parameters.AddWithValue("@Description", value.Description);
                dataCommand.Parameters.AddWithValue("@Id", value.Id);
                


                dataCommand.Parameters.Add("@resid", System.Data.SqlDbType.Int).Direction =
  System.Data.ParameterDirection.Output;
                


                dataCommand.Connection.Open();
                dataCommand.ExecuteNonQuery();
                dataCommand.Connection.Close();

                // An unset output comes back as DBNull, whose ToString() is an empty string, so
                // int.Parse throws FormatException rather than giving 0; an output of 42 is
                // returned as 42.
                result = int.Parse(dataCommand.Parameters["@resid"].Value.ToString());

                
            }
            
                return result;
            
        }
        public DeliveryRequestVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Get<DeliveryRequestVO>(this.DisposableConnection, id,null, null);
            }
        }
        public bool Update(DeliveryRequestVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update(this.DisposableConnection, vo,null, null);
            }
        }
        /// <summary>
        /// Unlike InsertUpdate, this writes only the VO's mapped columns through DapperExtensions
        /// and passes no order-item ids, so the new row is not linked to any order items here.
        /// </summary>
        public int Insert(DeliveryRequestVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Insert(this.DisposableConnection, vo, null, null);
            }
        }
        public bool Delete(DeliveryRequestVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(this.DisposableConnection, vo,null, null);
            }
        }
        /// <summary>
        /// Returns a list from an equality filter on Id; the list is empty when no request has that
        /// Id.
        /// </summary>
        public List<DeliveryRequestVO> GetById(int Id)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.GetList<DeliveryRequestVO>(this.DisposableConnection, Predicates.Field<DeliveryRequestVO>(f => f.Id, Operator.Eq, Id))
                                .ToList();
            }
        }
        /// <summary>
        /// The defaults -1 and "" are passed to the search procedure unchanged; how they filter is
        /// decided there.
        /// </summary>
        public List<DeliveryRequestVO> ListAll(int Status = -1,string address = "",string receiverName = "")
        {
            using (base.DisposableConnection)
            {
                // Dapper turns the anonymous object's property names into parameter names, so
                // status, PersonAddress and reciverName must match the procedure's parameter names
                // exactly as spelled.
                return this.DisposableConnection.Query<DeliveryRequestVO>("DeliveryRequest_SelectSearch", new {
                    status = Status, PersonAddress = address, reciverName = receiverName }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// With no ids, "-1" is used so that "in (-1)" stays valid SQL and matches no rows.
        /// </summary>
        public List<DeliveryRequestVO> ListByOrderItemIDS(IEnumerable<int> orderItemIDS)
        {
            string _itemIds="-1" ;

            // A non-empty list such as [4, 9] becomes "4,9", which is used both in the outer
            // filter on DeliveryRequestItem and inside the FactorID subquery.
            if (orderItemIDS != null && orderItemIDS.Any())
                _itemIds = string.Join(",", orderItemIDS);


                // FactorID is the comma-joined factorIDs of the orders behind all the given items,
                // e.g. ",12,15" becomes "12,15" once STUFF removes the leading comma; the same
                // string is attached to every row returned.
                var query = $@"
select 
DeliveryRequest.[id], 
DeliveryRequest.[AddressID], 
DeliveryRequest.[ServiceID], 
DeliveryRequest.[Status], 
DeliveryRequest.[DateCreate], 
DeliveryRequest.[DateSend], 
DeliveryRequest.[ReceiverName], 
DeliveryRequest.[Description], 
DeliveryRequest.[OverallPrice], 
DeliveryRequest.[PersonID], 
DeliveryRequest.[isSync], 
DeliveryRequest.[useCredit], 
DeliveryRequest.[tasvyeType],
 
 STUFF(
                 (SELECT  ',' + factorID FROM factorOrder  where id in (select orderiD from orderItems where id in ({_itemIds}))  FOR XML PATH ('')
				 ), 1, 1, ''
               ) as FactorID ,
PersonAddress.Address ,
[dbo].TodayWithFormat(DateSend) as DateSendSh
from DeliveryRequest 
left join PersonAddress on PersonAddress.id = DeliveryRequest.AddressID
where DeliveryRequest.id in (select DeliveryID from DeliveryRequestItem where OrderItemID in ({_itemIds}))";
                                              

            using (base.DisposableConnection)
            {
                // Dapper maps result columns onto DeliveryRequestVO by name; because of the left
                // join, Address is null for a request whose AddressID has no PersonAddress row,
                // and DateSendSh holds whatever dbo.TodayWithFormat returns for DateSend.
                return this.DisposableConnection.Query<DeliveryRequestVO>(query).ToList();
            }
        }
        

    }
}
