/*
 * Holds one row that links a notification to an access group, with an active flag. Each setter
 * stores the value, marks the object as changed through the base class's IsChange and then raises
 * PropertyChanged. The nested mapper binds the class to the table accessNotifications, leaving out
 * PrimaryKey and IsChange and letting AutoMap map the rest.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class AccessNotificationVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region Members
        private int _id;
        /// <summary>
        /// These fields are nullable, but the setters take a plain int, so they are null only until
        /// first assigned. Until then the getters report -1. Example: a new object's NotificationId
        /// reads -1, and after NotificationId = 5 it reads 5.
        /// </summary>
        private int? _notificationId;
        private int? _accessGroupId;
        private bool _isActive;
        #endregion

        #region Notify Property

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange is set on every assignment, even when the value is the same or nobody listens.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion


        #region Properties

        /// <summary>
        /// شماره
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// شماره
        /// </summary>
        public int NotificationId
        {
            get { return _notificationId ?? -1; }
            set { _notificationId = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// شماره
        /// </summary>
        public int AccessGroupId
        {
            get { return _accessGroupId ?? -1; }
            set { _accessGroupId = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// آیا فعال است
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// کلید اصلی
        /// </summary>
        public override int PrimaryKey { get { return this.Id; } }
        #endregion

        #region ClassMapper
        public class AccessNotificationMapper : ClassMapper<AccessNotificationVO>
        {
            #region Constructors
            public AccessNotificationMapper()
            {
                Table("accessNotifications");

                // PrimaryKey only mirrors Id, and IsChange is in-memory state. Both are registered
                // as ignored before AutoMap, so AutoMap does not map them as columns.
                this.Map(x => x.PrimaryKey).Ignore();
                this.Map(x => x.IsChange).Ignore();

                AutoMap();
            }
            #endregion
        }
        #endregion
    }

}
