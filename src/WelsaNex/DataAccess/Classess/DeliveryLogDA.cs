/*
 * Stores and reads delivery log entries. Insert goes through the DeliveryLog_Insert stored
 * procedure and copies the generated Id and attachment ID back onto the value object it was given.
 * Get, update, delete and lookup by delivery use DapperExtensions. Each method disposes the base
 * class connection when it returns.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.DataAccess;using WelsaNex.ValueObject;using DapperExtensions;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using System.Data;

namespace WelsaNex.DataAccess.Classess
{
    public class DeliveryLogDA: mainDataBase,IDataAccess
    {
        public DeliveryLogVO Insert(DeliveryLogVO value)
        {
            using (base.DisposableConnection)
            {
                SqlCommand dataCommand = new SqlCommand("DeliveryLog_Insert", this.DisposableConnection);

                dataCommand.CommandType = CommandType.StoredProcedure;

               
                dataCommand.Parameters.AddWithValue("@Attachment", value.Attachment);
                 dataCommand.Parameters.AddWithValue("@DeliveryID", value.DeliveryID);
                dataCommand.Parameters.AddWithValue("@Description", value.Description);
                // SentDate is sent only when it has a value. Otherwise the parameter is left out
                // and the procedure supplies its own value.
                if (value.SentDate.HasValue)
                    dataCommand.Parameters.AddWithValue("@SentDate", value.SentDate);
                dataCommand.Parameters.AddWithValue("@Status", value.Status);
                


                // The procedure fills both output parameters, and they are read only after
                // ExecuteNonQuery returns.
                dataCommand.Parameters.Add("@AttachmentID", System.Data.SqlDbType.Int).Direction =
  System.Data.ParameterDirection.Output;
                dataCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int).Direction =
  System.Data.ParameterDirection.Output;


                dataCommand.Connection.Open();
                dataCommand.ExecuteNonQuery();
                dataCommand.Connection.Close();

                // @Id must come back as an integer, because a DBNull value turns into empty text,
                // which int.Parse rejects with an exception.
                value.Id = int.Parse(dataCommand.Parameters["@Id"].Value.ToString());

                int attachmentID;
                // A DBNull attachment ID fails TryParse and leaves AttachmentID as it was. The
                // method returns the same instance it was given.
                if (int.TryParse(dataCommand.Parameters["@AttachmentID"].Value.ToString(), out attachmentID))
                    value.AttachmentID = attachmentID;

                return value;
            }
        }
        public DeliveryLogVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Get<DeliveryLogVO>(id);
            }
        }
        public bool Update(DeliveryLogVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Update<DeliveryLogVO>(vo);
            }
        }
        public bool Delete(DeliveryLogVO vo)
        {
            using (base.DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(this.DisposableConnection, vo,null, null);
            }
        }
        public List<DeliveryLogVO> GetByDeliveryId(int DeliveryID)
        {
            using (base.DisposableConnection)
            {
                // Returns every log row whose DeliveryID equals the argument, or an empty list
                // when none match.
                return base.DisposableConnection.GetList<DeliveryLogVO>(Predicates.Field<DeliveryLogVO>(f=>f.DeliveryID, Operator.Eq, DeliveryID))
                                .ToList();
            }
        }
        

    }
}
