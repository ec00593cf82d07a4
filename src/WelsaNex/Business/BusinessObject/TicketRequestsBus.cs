/*
 * Lists ticket request rows from ticketRequests, each joined to its person for the name, through
 * Dapper on a connection from the mainDataBase base class. The only public query passes no
 * criteria, so the private helper returns every request. Dispose just writes a debug log entry.
 */
using System.Collections.Generic;
using System.Linq;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class TicketRequestsBus : mainDataBase, ITicketRequestsBus
	{
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		#region ITicketRequestsBus Members
		#region private helper
		/// <summary>
		/// criteria is appended after where 1=1 and should begin with and; when it is null, nothing
		/// is appended and all rows are read.
		/// </summary>
		List<TicketRequestsVO> getTicketRequests(string criteria = null, object sqlParameters = null)
		{
			using (var conn = DisposableConnection)
			{
				// A null file, file name, Telegram status or Telegram detail value comes back as
				// -1, and the inner join leaves out requests that have no matching person row.
				var sql = @"SELECT   t.ID
                                          ,t.TicketTableID
                                          ,t.PersonID
										  ,p.name PersonName
                                          ,t.UserID
                                          ,t.TicketStatus
                                          ,t.TicketText
                                          ,t.EntryDate
                                          ,IsNull(t.TicketFile,-1) TicketFile
                                          ,Isnull(t.TicketFileName,-1) TicketFileName
                                          ,Isnull(t.TelegramStatus,-1)TelegramStatus
                                          ,Isnull(t.TelegramDetailID,-1) TelegramDetailID
                                  FROM ticketRequests t
								  inner join person p on p.id = t.personID
                                  where 1=1" + criteria;
				return conn.Query<TicketRequestsVO>(sql, sqlParameters).ToList();
			}
		}
		#endregion
		public IList<ITicketRequestsVO> GetTicketRequests()
		{
			return getTicketRequests().ToList<ITicketRequestsVO>();
		}
		#endregion
		#region IBusinessObject Members

		public void Dispose()
		{
			logger.Debug("TicketRequestsBus disposing");
		}

		#endregion
	}
}
