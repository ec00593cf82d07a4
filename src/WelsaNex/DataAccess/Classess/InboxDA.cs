/*
 * Reads and writes inbox messages and their per-receiver rows in SQL Server, each method opening a
 * short-lived connection from DisposableConnection. Plain CRUD on InboxVO goes through
 * DapperExtensions, and sending runs the Inbox_SendMessage stored procedure. Marking as seen and
 * the unseen-message query are scoped to GlobalUserID. Both message queries pass a raw reader to
 * GetList, which maps it by column name and reads it fully before the connection is disposed.
 */
using System.Data;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using Dapper;
using System;
using System.Transactions;
using System.Linq.Expressions;

namespace WelsaNex.DataAccess.Classess
{
	public class InboxDA : mainDataBase, IDataAccess
	{
		public int Insert(InboxVO vo)
		{
			using (SqlConnection con = DisposableConnection)
				return con.Insert(vo);
		}

		/// <summary>
		/// Sets seen and seendate on the InboxReceivers row linking message id to the current user.
		/// A row already seen is updated again, which refreshes seendate. Returns false when the
		/// user is not a receiver of that message.
		/// </summary>
		public bool SeenMessage(long id)
		{
			using (SqlConnection con = DisposableConnection)
			{
				var updateQuery = @"update InboxReceivers set seen = 1, seendate = getdate() where inboxid = @inboxId and Receiver = @receiver";
				using (SqlCommand command = new SqlCommand(updateQuery, con))
				{
					command.Parameters.Add(new SqlParameter("@inboxId", id));
					command.Parameters.Add(new SqlParameter("@receiver", GlobalUserID));
					if (command.Connection.State == ConnectionState.Closed) command.Connection.Open();
					return command.ExecuteNonQuery() > 0;
				}
			}
		}

		/// <summary>
		/// Only Sender, RefID, RefType, Message and MessageType are taken from vo. The first column
		/// of the procedure's first result row is returned as an int.
		/// </summary>
		public int SendMessage(InboxVO vo, int receiver)
		{
			using (SqlConnection con = DisposableConnection)
			{
				SqlCommand cmd = con.CreateCommand();
				cmd.CommandText = "Inbox_SendMessage";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.Add(new SqlParameter("@Sender", vo.Sender));
				cmd.Parameters.Add(new SqlParameter("@RefID", vo.RefID));
				cmd.Parameters.Add(new SqlParameter("@RefType", vo.RefType));
				cmd.Parameters.Add(new SqlParameter("@Message", vo.Message));
				cmd.Parameters.Add(new SqlParameter("@MessageType", vo.MessageType));
				cmd.Parameters.Add(new SqlParameter("@Receiver", receiver));
				cmd.Connection.Open();
				object result = cmd.ExecuteScalar();
				return result.ToInt();
			}
		}

		public InboxVO GetEntity(int id)
		{
			using (SqlConnection con = DisposableConnection)
			{
				return con.Get<InboxVO>(id);
			}
		}

		public IEnumerable<InboxVO> GetEntities()
		{
			using (SqlConnection con = DisposableConnection)
			{
				return con.GetList<InboxVO>();
			}
		}

		public IEnumerable<InboxVO> GetNotSeenMessages()
		{
			try
			{
				using (SqlConnection con = DisposableConnection)
				{
					// Unseen means Seen = 0 and SeenDate null, with neither row soft-deleted.
					// RefType 0 messages appear only when the factorOrder row with id RefID has
					// issync = 1. Every other RefType always appears.
					var query = @"
select i.Id, i.Sender, i.RefID, i.RefType, i.CreatedDate, i.Message, i.MessageType, i.SenderPersonID from InboxReceivers ir
inner join Inbox i on ir.InboxID = i.id
where ir.Receiver = @receiver and ir.Seen = 0 and ir.SeenDate is null 
and isnull(i.isDelete, 0) = 0 and isnull(ir.isDelete, 0) = 0
-- Show order notifications that are synced (@issue: http://issues.example/browse/WEB-753)
and (
(i.RefType = 0 and (select issync from factorOrder where id = i.RefID) = 1)
or
i.RefType <> 0
)
";
					// The last argument is a 120-second command timeout.
					var dr = con.ExecuteReader(query, new { receiver = GlobalUserID }, null, 120);
					return GetList<InboxVO>(dr);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns both directions of a conversation, oldest first. With GlobalUserID 5 and
		/// receiverId 9, it returns messages 5 sent with 9 as a receiver plus messages 9 sent with
		/// 5 as a receiver. SenderPersonID is not selected, so it keeps its default.
		/// </summary>
		public IEnumerable<InboxVO> GetHistoryMessages(int receiverId)
		{
			try
			{
				using (SqlConnection con = DisposableConnection)
				{
					var query =
@" select h.Id, h.Sender, h.RefID, h.RefType, h.CreatedDate, h.Message, h.MessageType from
(select i.* from Inbox i 
  inner join InboxReceivers ir on i.id = ir.InboxID and Receiver = @receiverId
where i.Sender = @senderId and isnull(i.isDelete, 0) = 0 and isnull(ir.isDelete, 0) = 0
  union all
select i.* from Inbox i 
  inner join InboxReceivers ir on i.id = ir.InboxID and Receiver = @senderId
where i.Sender = @receiverId and isnull(i.isDelete, 0) = 0 and isnull(ir.isDelete, 0) = 0
)h order by h.CreatedDate";
					var dr = con.ExecuteReader(query, new { receiverId, senderId = GlobalUserID });
					return GetList<InboxVO>(dr);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Pairs schema rows with column ordinals in the same order and sets the property named
		/// after each column, so every selected column needs a public property of that name on T.
		/// The reader is closed in finally, even when mapping throws.
		/// </summary>
		public List<T> GetList<T>(IDataReader dr) where T : new()
		{
			try
			{
				DataTable schemaTable = dr.GetSchemaTable();
				List<T> results = new List<T>();
				while (dr.Read())
				{
					int j = 0;
					T item = new T();
					foreach (DataRow r in schemaTable.Rows)
					{
						string column = r["ColumnName"].ToString();
						var columnValue = dr.GetValue(j++);
						item.GetType().GetProperty(column).SetValue(item, columnValue.GetNull(), null);
					}
					results.Add(item);
				}
				return results;
			}
			finally
			{
				dr.Close();
			}
		}

		public bool Update(InboxVO vo)
		{
			using (SqlConnection con = DisposableConnection)
				return con.Update(vo);
		}

		public bool Delete(InboxVO vo)
		{
			using (SqlConnection con = DisposableConnection)
				return con.Delete(vo);
		}

		public List<InboxVO> GetById(int Id)
		{
			using (SqlConnection con = DisposableConnection)
			{
				var factorLi = con.GetList<InboxVO>(Predicates.Field<InboxVO>(f => f.Id, Operator.Eq, Id));
				return factorLi.ToList();
			}
		}
	}
}
