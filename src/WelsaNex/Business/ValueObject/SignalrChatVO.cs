using System;
using System.Data;
using WelsaNex.ValueObject;

namespace WelsaNex.Business.ValueObject
{
    /// <summary>
    /// One chat message between two users: Seen tells whether the receiver has read it.
    /// </summary>
    public class SignalrChatVO : ValueObjectBase, IValueObjectNS.IValueObject
    {
        public int Id { get; set; }
        public int Sender { get; set; }
        public int Reciever { get; set; }
        public string Message { get; set; } = string.Empty;
        public bool Seen { get; set; }
        public DateTime SendDate { get; set; }

        /// <summary>
        /// Columns the row lacks or leaves empty keep their defaults.
        /// </summary>
        public void Initialize(DataRow dr)
        {
            Id = (int)ReturnValue(dr, typeof(int), "id");
            Sender = (int)ReturnValue(dr, typeof(int), "Sender");
            Reciever = (int)ReturnValue(dr, typeof(int), "Reciever");
            Message = (string)ReturnValue(dr, typeof(string), "Message");
            Seen = (bool)ReturnValue(dr, typeof(bool), "Seen");
            SendDate = (DateTime)ReturnValue(dr, typeof(DateTime), "SendDate");
        }

        public override int PrimaryKey
        {
            get { return Id; }
        }
    }
}
