/*
 * Reads tickets from ticketTable, joined to the person who sent them, and returns them as
 * ITicketVO lists. The public methods build a criteria fragment and a matching Dapper parameter
 * set. The private helper appends that fragment after where 1=1 and runs the query on a connection
 * from the mainDataBase base class. A missing subject, type or status comes back as -1.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
	public class TicketBus : mainDataBase, ITicketBus
	{
		#region private helper
		/// <summary>
		/// criteria is appended after "where 1=1" and must begin with " and ..."; values travel only
		/// as parameters.
		/// </summary>
		IList<TicketVO> getTickets(string criteria = null, object sqlParameters = null)
		{
			using (var conn = DisposableConnection)
			{
				// The inner join leaves out tickets whose personID has no person row, and the 1=1
				// lets every filter start with and.
				var sql = @"Select 
                                    t.ID,
                                    t.PersonID,
                                    p.Name SenderName,
                                    t.ticketTitle TicketTitle,
                                    Isnull(t.tickeSubject,-1) TickeSubject,
                                    Isnull(t.ticketType,-1) TicketType,
                                    Isnull(t.ticketStatus,-1) TicketStatus,
                                    t.RefID,
                                    t.RefType,
                                    t.EntryDate,
                                    t.modifyDate
                                    from ticketTable t 
                                    inner join person p on p.id = t.personID
                                    where 1=1" + criteria;
				return conn.Query<TicketVO>(sql, sqlParameters).ToList();
			}
		}
		#endregion
		#region ITicketBus Members
		public IList<IValueObjectNS.ITicketVO> GetTickets(string str = "", int personId = -1, int refID = -1, int refType = -1)
		{
			var criteria = new StringBuilder();
			var sqlParameters = new DynamicParameters();
			if (str != "%%" && str != "")
			{
				criteria.Append(" and t.ticketTitle Like @str ");
				sqlParameters.Add("@str", str);
			}
			if (personId != -1)
			{
				criteria.Append(" and t.personID = @personID");
				sqlParameters.Add("@personID", personId);
			}
			if (refID != -1)
			{
				criteria.Append(" and t.refID = @refID");
				sqlParameters.Add("@refID", refID);
			}
			if (refType != -1)
			{
				criteria.Append(" and t.refType = @refType");
				sqlParameters.Add("@refType", refType);
			}
			return this.getTickets(criteria.ToString(), sqlParameters).ToList<IValueObjectNS.ITicketVO>();
		}
		/// <summary>
		/// Returns a list holding the matching ticket, or an empty list when no row has that id.
		/// </summary>
		public IList<IValueObjectNS.ITicketVO> GetTicketById(object id)
		{
			var str = " and t.id = @id";
			var sqlParameters = new DynamicParameters();
			sqlParameters.Add("@id", id);
			return this.getTickets(str, sqlParameters).ToList<IValueObjectNS.ITicketVO>();
		}
		#endregion
	}
}
