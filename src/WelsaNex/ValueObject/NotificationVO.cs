/*
 * Describes a notification with its enum name, description and active flag. Setters flag IsChange
 * and raise PropertyChanged. The nested mapper binds the class to the table notifications.
 */
using BELNOREL.Enums;
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class NotificationVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region Members
        private int _id;
        private NotificationsNameEnum _name;
        private string _description;
        private bool _isActive;
        #endregion

        #region Notify Property

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes through here, so any assignment marks the object changed, including
        /// an equal value.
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
        /// نام برای استفاده در برنامه
        /// </summary>
        public NotificationsNameEnum Name
        {
            get { return _name; }
            set { _name = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// توضیحات برای استفاده در برنامه
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; NotifyPropertyChanged(); }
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
        /// <summary>
        /// Only IsChange, IsActive and PrimaryKey are excluded before AutoMap. Every other public
        /// property is left to AutoMap.
        /// </summary>
        public class NotificationMapper : ClassMapper<NotificationVO>
        {
            #region Constructors
            public NotificationMapper()
            {
                Table("notifications");

                this.Map(x => x.IsChange).Ignore();
                // Because IsActive is ignored, it is neither read from nor written to the table. A
                // loaded object reports false until code sets it.
                this.Map(x => x.IsActive).Ignore();
                this.Map(x => x.PrimaryKey).Ignore();

                AutoMap();
            }
            #endregion
        }
        #endregion
    }

}
