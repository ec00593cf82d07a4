/*
 * Represents one cache row keyed by RefID, RefType and KeyColumn, with a string ValueColumn. Every
 * setter marks the object as changed and raises PropertyChanged, and instances can be compared
 * with plain ints through their RefID.
 */
using System;
using System.ComponentModel;
using BELNOREL;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class CacheVO : ValueObjectBase, INotifyPropertyChanged, IComparable<int>
    {
        int id;
        int refID;
        int refType;
        string keyColumn;
        /// <summary>
        /// keyColumn and valueColumn start as null. CacheEquality compares KeyColumn with ==, so
        /// two null keys count as a match.
        /// </summary>
        string valueColumn;
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                NotifyPropertyChanged("ID");
            }
        }
        public int RefID
        {
            get
            {
                return refID;
            }
            set
            {
                refID = value;
                NotifyPropertyChanged("RefID");
            }
        }

        public int RefType
        {
            get
            {
                return refType;
            }
            set
            {
                refType = value;
                NotifyPropertyChanged("RefType");
            }
        }
        public string KeyColumn
        {
            get
            {
                return keyColumn;
            }
            set
            {
                keyColumn = value;
                NotifyPropertyChanged("KeyColumn");
            }
        }
        public string ValueColumn
        {
            get
            {
                return valueColumn;
            }
            set
            {
                valueColumn = value;
                NotifyPropertyChanged("ValueColumn");
            }
        }

        /// <summary>
        /// Returns the id field directly, so it always equals ID.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return id;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName()]String propertyName = "")
        {
            // IsChange is set before any handler runs, and even when nothing is subscribed.
            this.IsChange = true;
            if (PropertyChanged != null)
            {
                // Passes this as the sender, so handlers can cast sender to CacheVO.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Every CacheVO sorts after 0, whatever its RefID; otherwise the result follows RefID, so
        /// RefID 5 compared with 7 gives -1 and compared with 3 gives 1.
        /// </summary>
        public int CompareTo(int other)
        {
            if (other == 0)
                return 1;
            else
                return this.refID.CompareTo(other);
        }
    }
}
