/*
 * A ticket record whose setters store the value, mark the base IsChange flag and raise
 * PropertyChanged with the property name. AddAsGridColumn and DisplayName attributes choose which
 * properties show as grid columns and their captions. TicketMapper binds the class to the table
 * ticketTable through DapperExtensions. It excludes IsChange, PrimaryKey and SenderName, then
 * auto-maps the remaining properties.
 */
using ChapyarHelper.IBussinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using BELNOREL.Enums;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class TicketVO : ValueObjectBase, INotifyPropertyChanged, ITicketVO
    {
        #region Property
        /// <summary>
        /// personName backs the SenderName property, which is not persisted.
        /// </summary>
        int id;
        int personID;
        string personName;
        string ticketTitle;
        int ticketSubject;
        int ticketType;
        int ticketStatus;
        int refID;
        int refType;
        DateTime entryDate;
        DateTime modifyDate;
        int telegramDetailID;
        #endregion

        #region Properties
        #region Notify Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// IsChange is set before the event fires, so handlers already see the object as changed.
        /// No equality check is made, so assigning the same value still marks the object dirty and
        /// notifies. CallerMemberName supplies the calling property's name.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            base.IsChange = true;

            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// priority: 0 binds to the (isVisible, priority) constructor, so the column is visible.
        /// PersonID, ModifyDate and TelegramDetailID have no such attribute.
        /// </summary>
        [AddAsGridColumn(priority: 0)]
        [DisplayName("شناسه")]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                this.id = value;
                this.NotifyPropertyChanged();
            }
        }

        [DisplayName("شناسه فرد")]
        public int PersonID
        {
            get
            {
                return personID;
            }

            set
            {
                personID = value;
                this.NotifyPropertyChanged();   
            }
        }
        /// <summary>
        /// This property is excluded by TicketMapper, so it is neither read from nor written to the
        /// table and must be filled separately.
        /// </summary>
        [AddAsGridColumn(priority: 0)]
        [DisplayName("نام درخواست دهنده")]
        public string SenderName
        {
            get
            {
                return personName;
            }

            set
            {
                personName = value;
                this.NotifyPropertyChanged();
            }
        }

        [AddAsGridColumn(priority: 0)]
        [DisplayName("عنوان تیکت")]
        public string TicketTitle
        {
            get
            {
                return ticketTitle;
            }

            set
            {
                ticketTitle = value;
                NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]
        [DisplayName("موضوع تیکت")]
        public int TicketSubject
        {
            get
            {
                return ticketSubject;
            }

            set
            {
                this.ticketSubject = value;
                this.NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]

        [DisplayName("نوع تیکت")]
        public int TicketType
        {
            get
            {
                return ticketType;
            }

            set
            {
                ticketType = value;
                this.NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]

        [DisplayName("وضعیت تیکت")]
        public int TicketStatus
        {
            get
            {
                return ticketStatus;
            }

            set
            {
                ticketStatus = value;
                this.NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]
        [DisplayName("شناسه مرجع")]
        public int RefID
        {
            get
            {
                return refID;
            }

            set
            {
                refID = value;
                this.NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]
        [DisplayName("نوع مرجع")]
        public int RefType
        {
            get
            {
                return refType;
            }

            set
            {
                refType = value;
                this.NotifyPropertyChanged();
            }
        }
        [AddAsGridColumn(priority: 0)]
        [DisplayName("زمان")]
        public DateTime EntryDate
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
                this.NotifyPropertyChanged();
            }
        }
        [DisplayName("زمان آخرین تغییر")]
        public DateTime ModifyDate
        {
            get
            {
                return modifyDate;
            }

            set
            {
                modifyDate = value;
                this.NotifyPropertyChanged();
            }
        }
        [DisplayName("شناسه تلگرامی")]
        public int TelegramDetailID
        {
            get
            {
                return telegramDetailID;
            }

            set
            {
                telegramDetailID = value;
                this.NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Exposes ID to the base as the key. It is read-only and excluded from mapping.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return ID;
            }
        }

       
        #endregion
    }

  

    /// <summary>
    /// The Ignore entries are registered before AutoMap, which then maps the remaining public
    /// properties by name.
    /// </summary>
    public class TicketMapper : ClassMapper<TicketVO>
    {
        public TicketMapper()
        {
            Table("ticketTable");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.SenderName).Ignore();

            AutoMap();
        }
    }
}
