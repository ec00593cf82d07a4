/*
 * Stores and reads BlobVO rows and fetches image bytes for users. The single-row operations go
 * through DapperExtensions on DisposableConnection, while the two image lookups build a SqlCommand
 * on the same connection, open it only when it is closed, and read raw blobValue columns. A
 * blobValue that is not a byte array, such as a database null, comes back as null.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using WelsaNex.ValueObject;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// 
    /// Name: Blob
    /// Binary large object
    /// BLOB
    /// </summary>
    public class BlobDA : mainDataBase, IDataAccess
    {
        public int Insert(BlobVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);
            }
        }

        public BlobVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<BlobVO>(id);
            }
        }

        public bool Update(BlobVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }

        public bool Delete(BlobVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
        /// <summary>
        /// Returns a list rather than one entity, holding the rows whose Id equals the argument; it
        /// is empty when none match.
        /// </summary>
        public List<BlobVO> GetById(int Id)
        {
            using (DisposableConnection)
            {

                var result = DisposableConnection.GetList<BlobVO>(Predicates
                    .Field<BlobVO>(f => f.Id, DapperExtensions.Operator.Eq, Id))
                    .ToList();
                return result;
            }
        }

        /// <summary>
        /// The subquery takes the profileImageId of the user with this id, and only the first row
        /// read is used; with no row or a non-binary value the method falls through to null.
        /// </summary>
        public byte[] GetProfileImage(int UserID)
        {

            using (DisposableConnection)
            {

                var cmd = new SqlCommand();
                cmd.Connection = DisposableConnection; cmd.CommandText = @"select blobValue
    from Blobs where ID in (
    select profileImageId  from Users where users.id = @id)
    ";
                cmd.Parameters.AddWithValue("@id", UserID);
                if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                    cmd.Connection.Open();
                var reader = cmd.ExecuteReader();


                if (reader.Read())
                {
                    if (reader["blobValue"] != null && reader["blobValue"] is byte[])
                        return (byte[])reader["blobValue"];


                }
            }
            return null;
        }

        /// <summary>
        /// Picks users whose id appears in orderItems with the given LastFlowID and lastProcessID,
        /// and pairs each with the bytes of the blob named by their profileImageId. The inner join
        /// drops users whose profileImageId matches no blob.
        /// </summary>
        public List<Tuple<int, byte[]>> ListOfUsersByFlowProcess(int Flow, int Process)
        {
            var ls = new List<Tuple<int, byte[]>>();
            using (DisposableConnection)
            {

                var cmd = new SqlCommand();
                cmd.Connection = DisposableConnection; cmd.CommandText = @"select users.id ,  blobValue
    from users 
    join Blobs on Blobs.id = profileImageId 
    where users.id in  (
    select userID from orderItems
    where LastFlowID =@LastFlowID and lastProcessID= @lastProcessID)";
                cmd.Parameters.AddWithValue("@LastFlowID", Flow);
                cmd.Parameters.AddWithValue("@lastProcessID", Process);
                if (cmd.Connection.State == System.Data.ConnectionState.Closed)
                    cmd.Connection.Open();
                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // The id column is cast straight to int, so it must come back as an int.
                    var id = (int)reader["id"];
                    byte[] img = null;
                    {

                        if (reader["blobValue"] != null && reader["blobValue"] is byte[])
                            img = (byte[])reader["blobValue"];
                    }
                    Tuple<int, byte[]> tp = new Tuple<int, byte[]>(id, img);
                    ls.Add(tp);


                }
                return ls;//بر می گرداند user id  و عکس آنها 
            }

        }
    }
}
