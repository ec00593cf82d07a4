/*
 * Holds one rasteTable row as a change-tracked record: a named, prioritized entry with flags, an
 * image path, optional picture bytes and a default flow id. Most setters store the value, set
 * IsChange and raise PropertyChanged. PrimaryKey returns ID, and ToString returns the Dump text.
 * rasteTableMapper binds the public properties by name to rasteTable columns, leaving out IsChange
 * and PrimaryKey.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    using ChapyarHelper.IBussinessObject;
    using IValueObjectNS;
    
    public class RasteTableVO : ValueObjectBase, INotifyPropertyChanged, IRasteTableVO
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Marks the record changed before notifying, and the setters pass their own names as
        /// literals.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Declaration
        Int32 id;
        /// <summary>
        /// Name, Description and Image_path start as empty strings, while Picture starts as null.
        /// </summary>
        string name = string.Empty;
        Int32 enumID;
        bool canDelete;
        bool isDelete;
        bool isShown;
        bool isOnline;
        string description = string.Empty;
        Int32 priority;
        string image_path = string.Empty;
        Byte[] picture;
        Int32 defaultFlowID;

        IRasteTableBus bus;
        #endregion

        #region PropertyDefinition
        #region ID
        /// <summary>
        /// Spelled ID, so the mapped column is ID, and PrimaryKey reads this property.
        /// </summary>
        public Int32 ID
        {
            get
            {
                return id;
            }

            set
            {
                // There is no comparison with the old value: assigning the current ID again still
                // raises the event and marks the record changed.
                id = value;
                NotifyPropertyChanged("ID");
            }
        }
        #endregion
        #region Name
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                NotifyPropertyChanged("Name");
            }
        }
        #endregion
        #region EnumID
        public Int32 EnumID
        {
            get
            {
                return enumID;
            }

            set
            {
                // EnumID is a separate int from ID, and setting one never changes the other.
                enumID = value;
                NotifyPropertyChanged("EnumID");
            }
        }
        #endregion
        #region CanDelete
        public Boolean CanDelete
        {
            get
            {
                return canDelete;
            }

            set
            {
                canDelete = value;
                NotifyPropertyChanged("CanDelete");
            }
        }
        #endregion
        #region IsDelete
        public Boolean IsDelete
        {
            get
            {
                return isDelete;
            }

            set
            {
                // Sets the flag regardless of CanDelete; this class does not check one against the
                // other.
                isDelete = value;
                NotifyPropertyChanged("IsDelete");
            }
        }
        #endregion
        #region IsShown
        public Boolean IsShown
        {
            get
            {
                return isShown;
            }

            set
            {
                // IsShown and IsOnline are independent flags that both start false.
                isShown = value;
                NotifyPropertyChanged("IsShown");
            }
        }
        #endregion
        #region IsOnline
        public Boolean IsOnline
        {
            get
            {
                return isOnline;
            }

            set
            {
                isOnline = value;
                NotifyPropertyChanged("IsOnline");
            }
        }
        #endregion
        #region Description
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
                NotifyPropertyChanged("Description");
            }
        }
        #endregion
        #region Priority
        public Int32 Priority
        {
            get
            {
                return priority;
            }

            set
            {
                // Any int is stored, negatives included, and no ordering is applied here.
                priority = value;
                NotifyPropertyChanged("Priority");
            }
        }
        #endregion
        #region Image_path
        public string Image_path
        {
            get
            {
                return image_path;
            }

            set
            {
                // Only the path text is stored. Picture is not loaded or cleared when it changes.
                image_path = value;
                NotifyPropertyChanged("Image_path");
            }
        }
        #endregion
        #region Picture
        public Byte[] Picture
        {
            get
            {
                return picture;
            }

            set
            {
                // Holds the array reference itself. Changing bytes inside the array raises nothing
                // and leaves IsChange as it was.
                picture = value;
                NotifyPropertyChanged("Picture");
            }
        }
        #endregion
        #region DefaultFlowID
        public int DefaultFlowID
        {
            get
            {
                return defaultFlowID;
            }
            set
            {
                defaultFlowID = value;
            }
        }
        #endregion


        #region Bus
        public IRasteTableBus BussinessObject
        {
            get
            {
                return bus;
            }

            set
            {
                bus = value;
                // Attaching a business object also sets IsChange and raises PropertyChanged for
                // BussinessObject.
                NotifyPropertyChanged("BussinessObject");
            }
        }
        #endregion
        #endregion

        #region PrimaryKey
        public override int PrimaryKey
        {
            get
            {
                // Returns ID, so a record whose ID is still 0 reports a key of 0.
                return this.ID;
            }
        }
        #endregion

        #region override default methods
        /// <summary>
        /// Dump is a BELNOREL extension, so the output depends on that library.
        /// </summary>
        public override string ToString()
        {
            return this.Dump();
        }
        #endregion

    }
}
