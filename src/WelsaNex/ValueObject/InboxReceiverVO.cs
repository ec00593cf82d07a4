/*
 * Models one receiver entry of an inbox message: seen and pushed flags, each paired with a
 * nullable timestamp, plus a delete flag. Setters store the value, set the inherited IsChange flag
 * and raise PropertyChanged. InboxReceiverMapper maps the class to the InboxReceivers table and
 * skips IsChange, PrimaryKey and the business object.
 */
using BELNOREL;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class InboxReceiverVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.IInboxReceiverVO
    {
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        private long id;
        public long Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        private int inboxID;
        public int InboxID { get { return inboxID; } set { inboxID = value; NotifyPropertyChanged(); } }

        private int receiver;
        public int Receiver { get { return receiver; } set { receiver = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Seen and SeenDate, like IsPushed and PushedDate, are independent properties. Setting a
        /// flag does not fill its date, so callers must set both.
        /// </summary>
        private bool seen;
        public bool Seen { get { return seen; } set { seen = value; NotifyPropertyChanged(); } }

        private DateTime? seenDate;
        public DateTime? SeenDate { get { return seenDate; } set { seenDate = value; NotifyPropertyChanged(); } }

        private bool isPushed;
        public bool IsPushed { get { return isPushed; } set { isPushed = value; NotifyPropertyChanged(); } }

        private DateTime? pushedDate;
        public DateTime? PushedDate { get { return pushedDate; } set { pushedDate = value; NotifyPropertyChanged(); } }

        private ChapyarHelper.IBussinessObject.IInboxReceiverBus bus;
        public ChapyarHelper.IBussinessObject.IInboxReceiverBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        private int receiverPersonID;
        public int ReceiverPersonID { get { return receiverPersonID; } set { receiverPersonID = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// IsDelete is an ordinary mapped column, so rows flagged this way still load unless a
        /// query filters on it.
        /// </summary>
        private bool isDelete;
        public bool IsDelete { get { return isDelete; } set { isDelete = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// The long Id is narrowed by formatting it and parsing it back. An Id above
        /// Int32.MaxValue, for example 3000000000, makes int.Parse throw OverflowException.
        /// </summary>
        public override int PrimaryKey
        {
            get { return int.Parse(Id.ToString()); }
        }


        public override string ToString()
        {
            return this.Dump();
        }
    }


    public class InboxReceiverMapper : DapperExtensions.Mapper.ClassMapper<InboxReceiverVO>
    {
        public InboxReceiverMapper()
        {
            Table("InboxReceivers");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }

}
