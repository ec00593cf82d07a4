/*
 * Defines the inbox message record, its Dapper mapping to the Inbox table, and a small lookup
 * class that pairs each message type with a display name and an icon. InboxVO setters store the
 * value, set the inherited IsChange flag and raise PropertyChanged, while SenderUser and
 * SenderPerson are plain auto-properties that do neither. AddAsGridColumn marks which properties a
 * grid shows and in what rank. InboxMapper leaves the sender display fields and the related
 * objects out of the columns, so they must be filled separately after a load.
 */
using BELNOREL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
namespace WelsaNex.ValueObject
{
    public class InboxVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.IInboxVO
    {
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private long id;
        public long Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }


        private int? sender;
        /// <summary>
        /// Sender and RefID carry show: false, while SenderName, Message and CreatedDate are shown
        /// with ranks 0, 1 and 2.
        /// </summary>
        [AddAsGridColumn(show: false, rank: 0)]
        public int? Sender { get { return sender; } set { sender = value; NotifyPropertyChanged(); } }


        /// <summary>
        /// SenderName is not a column because the mapper ignores it, so it stays null after a load
        /// until something assigns it.
        /// </summary>
        private string senderName;
        [AddAsGridColumn(show: true, rank: 0)]
        [DisplayName("فرستنده")]
        public string SenderName { get { return senderName; } set { senderName = value; NotifyPropertyChanged(); } }


        private int? refID;
        [AddAsGridColumn(show: false, rank: 0)]
        [DisplayName("شناسه مرجع")]
        public int? RefID { get { return refID; } set { refID = value; NotifyPropertyChanged(); } }

        private int? refType;
        public int? RefType { get { return refType; } set { refType = value; NotifyPropertyChanged(); } }

        private DateTime? createdDate;
        [AddAsGridColumn(show: true, rank: 2)]
        [DisplayName("زمان")]
        public DateTime? CreatedDate { get { return createdDate; } set { createdDate = value; NotifyPropertyChanged(); } }

        private string message = string.Empty;
        [AddAsGridColumn(show: true, rank: 1)]
        [DisplayName("پیام")]
        public string Message { get { return message; } set { message = value; NotifyPropertyChanged(); } }

        private int? messageType;
        public int? MessageType { get { return messageType; } set { messageType = value; NotifyPropertyChanged(); } }
        public BELNOREL.ChapyarBT.BUS.usersClass SenderUser { get; set; }

        private int? senderPersonID;
        public int? SenderPersonID { get { return senderPersonID; } set { senderPersonID = value; NotifyPropertyChanged(); } }

        public BELNOREL.ChapyarBT.BUS.personClass SenderPerson { get; set; }

        private ChapyarHelper.IBussinessObject.IInboxBus bus;
        public ChapyarHelper.IBussinessObject.IInboxBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

       

        /// <summary>
        /// Narrows the long Id by a text round-trip; a value above Int32.MaxValue makes int.Parse
        /// throw OverflowException.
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



    /// <summary>
    /// Each instance is one entry mapping a type to a name and an icon. getList builds the full
    /// set, and getName searches a list such as that one.
    /// </summary>
    public class messageTypeEnumManager
    {
        private Bitmap icon;

        /// <summary>
        /// These defaults apply only with the parameterless constructor: OrderLog, a numeric index
        /// of 1, an empty name and no icon.
        /// </summary>
        private int numericIndex = 1;
        private string name = string.Empty;
        private messageTypeEnum index = messageTypeEnum.OrderLog;

        public messageTypeEnumManager()
        {
        }

        public messageTypeEnumManager(messageTypeEnum _index, string _name,Bitmap _icon)
        {
            index = _index;
            // NumericIndex is copied from the enum only here. Setting Index or NumericIndex later
            // does not update the other.
            numericIndex = (int)_index;
            name = _name;
            icon = _icon;
        }
        
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
        
        public messageTypeEnum Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }
        
        public int NumericIndex
        {
            get
            {
                return numericIndex;
            }

            set
            {
                numericIndex = value;
            }
        }
        public Bitmap Icon
        {
            get
            {
                return icon;
            }

            set
            {
                icon = value;
            }
        }

        /// <summary>
        /// Creates a new list of five entries on each call; three of them share
        /// messageTypeEnum.Chat but have different names and icons.
        /// </summary>
        public List<messageTypeEnumManager> getList()
        {
            List<messageTypeEnumManager> lst = new List<messageTypeEnumManager>();
            lst.Add(new messageTypeEnumManager(messageTypeEnum.OrderLog, "تغییر مرحله",GlobalResourceManager.ChangeStatus));
            lst.Add(new messageTypeEnumManager(messageTypeEnum.Task, "وظیفه",GlobalResourceManager.Schedule_48));
            lst.Add(new messageTypeEnumManager(messageTypeEnum.Chat, "گفتگو",GlobalResourceManager.Chat));
            lst.Add(new messageTypeEnumManager(messageTypeEnum.Chat, "آنلاین",GlobalResourceManager.Website));
            lst.Add(new messageTypeEnumManager(messageTypeEnum.Chat, "تیکت",GlobalResourceManager.SupportTicket));
            return lst;
        }

       
        /// <summary>
        /// Returns the Name of the first entry whose Index matches, or an empty string when none
        /// does. With the getList result, Chat always resolves to the first Chat entry's name, so
        /// the later two Chat names are never returned.
        /// </summary>
        public string getName(messageTypeEnum index,List<messageTypeEnumManager> list)
        {
            foreach (var item in list)
            {
                if (item.Index == index)
                    return item.Name;
            }
            return "";

        }
    }

    /// <summary>
    /// The Ignore calls come before AutoMap, so the excluded properties are not picked up as
    /// columns of Inbox.
    /// </summary>
    public class InboxMapper : DapperExtensions.Mapper.ClassMapper<InboxVO>
    {
        public InboxMapper()
        {
            Table("Inbox");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.SenderUser).Ignore();
            Map(x => x.SenderPerson).Ignore();
            Map(x => x.SenderName).Ignore();
            AutoMap();
        }
    }

}
