/*
 * Inbox message shape with a long Id, Message text, SenderName, and nullable Sender, RefID,
 * RefType, CreatedDate and MessageType fields.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface IInboxVO
    {
        long Id { get; set; }

        int? Sender { get; set; }

        string SenderName { get; set; }

        int? RefID { get; set; }

        int? RefType { get; set; }

        DateTime? CreatedDate { get; set; }

        string Message { get; set; }

        int? MessageType { get; set; }
    }
}
