/*
 * A ticket request row whose every setter stores its value and then calls NotifyPropertyChanged,
 * so any assignment marks the object changed and tells listeners. The two status values are held
 * as enums but exposed as int, so they pass to and from the ticketRequests table as plain numbers.
 * The nested mapper names that table, keeps the change flag and the key mirror out of it, and lets
 * AutoMap map the rest.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT.BUS;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Support ticket row. The AddAsGridColumn and DisplayName attributes choose which properties
    /// appear as grid columns and give their Persian headers.
    /// </summary>
    public class TicketRequestsVO : ValueObjectBase, INotifyPropertyChanged, ITicketRequestsVO
    {
        private int id;
        [AddAsGridColumn(true)]
        [DisplayName("شناسه")]
        public int ID { get { return id; } set { id = value; NotifyPropertyChanged("ID"); } }

        private int ticketTableID;
        [AddAsGridColumn(false)]
        public int TicketTableID { get { return ticketTableID; } set { ticketTableID = value; NotifyPropertyChanged("TicketTableID"); } }

        private int personID;
        [AddAsGridColumn(false)]
        public int PersonID { get { return personID; } set { personID = value; NotifyPropertyChanged("PersonID"); } }

        private int userID;
        [AddAsGridColumn(false)]
        public int UserID { get { return userID; } set { userID = value; NotifyPropertyChanged("UserID"); } }

        /// <summary>
        /// The int setter casts without checking, so any number is kept, even one with no named
        /// enum member, and the getter hands it back unchanged. For example, a stored 99 reads back
        /// as 99.
        /// </summary>
        private ticketStatusEnum ticketStatus;
        [AddAsGridColumn(true)]
        [DisplayName("وضعیت تیکت")]
        public int TicketStatus { get { return (int)ticketStatus; } set { ticketStatus = (ticketStatusEnum)value; NotifyPropertyChanged("TicketStatus"); } }

        private string ticketText;
        [AddAsGridColumn(true)]
        [DisplayName("متن تیکت")]
        public string TicketText { get { return ticketText; } set { ticketText = value; NotifyPropertyChanged("TicketText"); } }

        /// <summary>
        /// Nullable, so a row saved without a date reads back as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? entryDate;
        [AddAsGridColumn(true)]
        [DisplayName("تاریح ایجاد")]
        public DateTime? EntryDate { get { return entryDate; } set { entryDate = value; NotifyPropertyChanged("EntryDate"); } }

        private string ticketFile;
        [AddAsGridColumn(true)]
        [DisplayName("فایل تیکت")]
        public string TicketFile { get { return ticketFile; } set { ticketFile = value; NotifyPropertyChanged("TicketFile"); } }

        private string ticketFileName;
        [AddAsGridColumn(true)]
        [DisplayName("نام فایل")]
        public string TicketFileName { get { return ticketFileName; } set { ticketFileName = value; NotifyPropertyChanged("TicketFileName"); } }

        /// <summary>
        /// Same int-to-enum round trip as TicketStatus: no range check on set.
        /// </summary>
        private TelegramStatusEnum telegramStatus;
        [AddAsGridColumn(true)]
        [DisplayName("وضعیت تلگرامی")]
        public int TelegramStatus
        {
            get { return (int)telegramStatus; }
            set { telegramStatus = (TelegramStatusEnum)value; NotifyPropertyChanged("TelegramStatus"); }
        }

        private int telegramDetailID;
        [AddAsGridColumn(true)]
        [DisplayName("شناسه تلگرامی")]
        public int TelegramDetailID { get { return telegramDetailID; } set { telegramDetailID = value; NotifyPropertyChanged("TelegramDetailID"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// IsChange is set before the event, so a handler that reads it already sees true. Setters
        /// pass explicit names, so the CallerMemberName default is not used.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Mirrors ID; the mapper ignores it so it is not written as a second column.
        /// </summary>
        public override int PrimaryKey { get { return this.ID; } }

        /// <summary>
        /// A nested mapper; unlike the other mappers it leaves the bus unmapped only because this
        /// class has no bus property.
        /// </summary>
        public class TicketRequestsMapper : ClassMapper<TicketRequestsVO>
        {
            public TicketRequestsMapper()
            {
                Table("ticketRequests");
                // These Ignore calls come before AutoMap, which then maps only the properties not
                // yet mapped, so neither becomes a column.
                Map(x => x.IsChange).Ignore();
                Map(x => x.PrimaryKey).Ignore();
                AutoMap();
            }
        }
    }
}
