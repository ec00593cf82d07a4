/*
 * Per-receiver inbox state: a long Id, InboxID, Receiver, and the Seen and IsPushed flags, each
 * paired with a nullable date.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface IInboxReceiverVO
    {
        long Id { get; set; }

        int InboxID { get; set; }

        int Receiver { get; set; }

        bool Seen { get; set; }
        DateTime? SeenDate { get; set; }

        bool IsPushed { get; set; }
        DateTime? PushedDate { get; set; }
    }
}
