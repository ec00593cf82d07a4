/*
 * Carries one users row: Name, UserName, Pass, DefaultSandoogh, ChangeSandoogh, EntryDate,
 * UserType, Description, IsDelete, AccessGroupID and DefaultAccountID, plus an attached business
 * object. Every setter goes through NotifyPropertyChanged, which marks the object changed and
 * raises PropertyChanged. MyUsersMapper maps the class to the users table, leaving out the change
 * flag, the key property and Bus.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ChapyarHelper.IBussinessObject;
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class MyUsersVO : ValueObjectBase, INotifyPropertyChanged
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }

        string name;

        public string Name
        {
            get { return name; }
            set { name = value; NotifyPropertyChanged("Name"); }
        }

        string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; NotifyPropertyChanged("UserName"); }
        }

        /// <summary>
        /// Stored as whatever string is assigned and mapped as an ordinary column.
        /// </summary>
        string pass;

        public string Pass
        {
            get { return pass; }
            set { pass = value; NotifyPropertyChanged("Pass"); }
        }

        int defaultSandoogh;

        public int DefaultSandoogh
        {
            get { return defaultSandoogh; }
            set { defaultSandoogh = value; NotifyPropertyChanged("DefaultSandoogh"); }
        }

        bool changeSandoogh;

        public bool ChangeSandoogh
        {
            get { return changeSandoogh; }
            set { changeSandoogh = value; NotifyPropertyChanged("ChangeSandoogh"); }
        }

        /// <summary>
        /// EntryDate is non-nullable, so an instance never given a date carries DateTime.MinValue
        /// into its column.
        /// </summary>
        DateTime entryDate;

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; NotifyPropertyChanged("EntryDate"); }
        }

        int userType;

        public int UserType
        {
            get { return userType; }
            set { userType = value; NotifyPropertyChanged("UserType"); }
        }

        string description;

        public string Description
        {
            get { return description; }
            set { description = value; NotifyPropertyChanged("Description"); }
        }

        bool isDelete;

        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; NotifyPropertyChanged("IsDelete"); }
        }

        int accessGroupID;

        public int AccessGroupID
        {
            get { return accessGroupID; }
            set { accessGroupID = value; NotifyPropertyChanged("AccessGroupID"); }
        }

        int defaultAccountID;

        public int DefaultAccountID
        {
            get { return defaultAccountID; }
            set { defaultAccountID = value; NotifyPropertyChanged("DefaultAccountID"); }
        }


        bool pricesBeZero;

        IMYUsersBUS bus;

        /// <summary>
        /// Attached business object; the mapper ignores it, so AutoMap does not treat it as a column.
        /// </summary>
        public IMYUsersBUS Bus
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("Bus"); }
        }

        /// <summary>
        /// Reports Id as the key; the mapper ignores this property so it never becomes a column.
        /// </summary>
        public override int PrimaryKey
        {
            get { return Id; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets IsChange on every assignment, even of the current value, so the flag means assigned
        /// rather than altered; then raises PropertyChanged.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }

    /// <summary>
    /// The base-class flags and the business object are excluded before AutoMap.
    /// </summary>
    public class MyUsersMapper : ClassMapper<MyUsersVO>
    {
        public MyUsersMapper()
        {
            // Rows are read from and written to the table named users, not one named after the
            // class.
            Table("users");

            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.Bus).Ignore();

            AutoMap();
        }
    }
}
