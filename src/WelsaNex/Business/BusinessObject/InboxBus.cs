/*
 * Serves inbox messages. Most operations create a new InboxDA and pass the call straight to it.
 * Ticket messages are read here with a Dapper query that joins each message to its ticket, the
 * sending user and the ticket's person. The explicit IBusinessObject members let the same object
 * be used through IValueObject by converting to InboxVO and calling the typed methods.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{

    public class InboxBus : mainDataBase, IInboxBus
    {
        /// <summary>
        /// criteria is appended as raw SQL after "where 1=1", so it must begin with "and";
        /// sqlParameters supplies any parameters it refers to. Only messages whose RefID is a
        /// ticketTable row with refType TTInboxRefType are returned, oldest first.
        /// </summary>
        public IList<InboxVO> getTicketMessages(string criteria = "", object sqlParameters = null)
        {
            // SenderName is the ticket person's name when Sender is -1 and the user's name for any
            // other nonzero Sender; when Sender is 0 it is NULL, because the CASE has no ELSE.
            var sql = string.Format(@"SELECT i.ID,
                                    i.RefID,
                                    i.CreatedDate,
                                    i.Sender,
                                    case 
                                    When (i.Sender = -1) then p.name
                                    When (i.Sender != 0)  then u.name
                                    End as SenderName,
                                    i.RefType,
                                    i.Message
                                    from Inbox i 
                                    inner join ticketTable t on (t.id = i.RefID and t.refType = {0})
                                    Left join users u on u.id = i.Sender
                                    Left join person p on p.id = t.personID
                                    where 1=1 ", (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.TTInboxRefType) + criteria + " order by i.CreatedDate";

            using (SqlConnection conn = DisposableConnection)
            {
                return conn.Query<InboxVO>(sql, sqlParameters, commandType: System.Data.CommandType.Text).ToList();
            }
        }

        /// <summary>
        /// A new data-access object is made for each call, so no state is kept between operations.
        /// </summary>
        InboxDA GetNewDA()
        {
            return new InboxDA();
        }

        public InboxVO GetEntity(int id)
        {
            var r = GetNewDA().GetEntity(id);
            // Links the loaded entity back to this business object.
            r.BussinessObject = this;
            return r;
        }

        public IEnumerable<InboxVO> GetEntities()
        {
            return GetNewDA().GetEntities();
        }

        public int Insert(InboxVO vo)
        {
            return GetNewDA().Insert(vo);
        }

        public int SendMessage(InboxVO vo, int receiver)
        {
            return GetNewDA().SendMessage(vo, receiver);
        }

        public bool Update(InboxVO vo)
        {
            return GetNewDA().Update(vo);
        }

        public bool Delete(InboxVO vo)
        {
            return GetNewDA().Delete(vo);
        }

        public bool SeenMessage(long id)
        {
            return GetNewDA().SeenMessage(id);
        }

        public List<InboxVO> GetById(int Id)
        {
            return GetNewDA().GetById(Id);
        }

        public IEnumerable<InboxVO> GetNotSeenMessages()
        {
            return GetNewDA().GetNotSeenMessages();
        }

        public IEnumerable<InboxVO> GetHistoryMessages(int receiverId)
        {
            return GetNewDA().GetHistoryMessages(receiverId);
        }

        public IList<IInboxVO> GetInboxTickets()
        {
            // Narrows getTicketMessages to messages whose own RefType is TT, on top of the ticket
            // join's TTInboxRefType filter.
            string criteria = string.Format(" and i.RefType = {0}", (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.TT);
            return getTicketMessages(criteria).ToList<IInboxVO>();
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        /// <summary>
        /// The "as" conversion hands null, not an exception, to the typed method when vo is not an
        /// InboxVO.
        /// </summary>
        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as InboxVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as InboxVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as InboxVO);
        }

        /// <summary>
        /// Disposing only writes a log entry.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("InboxBus disposing.");
        }
    }
}
