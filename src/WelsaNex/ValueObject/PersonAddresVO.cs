/*
 * Holds one person's address, with its coordinates and region, as a change-tracked record. Every
 * setter stores the value, sets IsChange and raises PropertyChanged, so bound views refresh and
 * the record counts as needing a save. PrimaryKey and DisplayTag are read-only views of Id and
 * Address. PersonAddresMapper leaves those two out of the PersonAddress table mapping, along with
 * IsChange and BussinessObject.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    using ChapyarHelper.IBussinessObject;
    using IValueObjectNS;

    public class PersonAddresVO : ValueObjectBase, INotifyPropertyChanged, IPersonAddresVO
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange is set before the event fires, so a handler already sees the record as changed.
        /// The setters pass their names as literals, so the CallerMemberName default is not relied
        /// on.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Declaration

        int id;
        int personID;
        /// <summary>
        /// This is the only field given a start value, so Address on a new instance is empty, not
        /// null.
        /// </summary>
        string address = string.Empty;
        /// <summary>
        /// The coordinates start at 0 until set, and nothing here checks their range.
        /// </summary>
        double lng;
        double lat;
        int regionID;

        IPersonAddresBus bus;

        #endregion

        #region PropertyDefinition
        #region Id
        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
                NotifyPropertyChanged("Id");
            }
        }
        #endregion
        #region PersonID
        public int PersonID
        {
            get
            {
                return personID;
            }

            set
            {
                personID = value;
                NotifyPropertyChanged("PersonID");
            }
        }
        #endregion
        #region address
        public string Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
                NotifyPropertyChanged("Address");
            }
        }
        #endregion

        #region Lng
        public double Lng
        {
            get
            {
                return lng;
            }

            set
            {
                lng = value;
                NotifyPropertyChanged("Lng");
            }
        }
        #endregion

        #region Lat
        public double Lat
        {
            get
            {
                return lat;
            }

            set
            {
                lat = value;
                NotifyPropertyChanged("Lat");
            }
        }
        #endregion

        #region RegionID
        public int RegionID
        {
            get
            {
                return regionID;
            }

            set
            {
                regionID = value;
                NotifyPropertyChanged("RegionID");
            }
        }
        #endregion


        #region Bus
        public IPersonAddresBus BussinessObject
        {
            get
            {
                return bus;
            }

            set
            {
                // Assigning the business object also marks the record changed, even though the
                // mapper never writes it.
                bus = value;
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
                return this.Id;
            }
        }
        #endregion
        #region extra props

        #region DisplayTag
        /// <summary>
        /// Mirrors Address for display. It has no setter, so the only signal that it changed is the
        /// PropertyChanged event raised for Address.
        /// </summary>
        public string DisplayTag
        {
            get
            {
                return Address;
            }
        }
        #endregion
        #endregion

        #region override default methods
        /// <summary>
        /// Hands formatting to the BELNOREL Dump extension instead of building text from the fields
        /// here.
        /// </summary>
        public override string ToString()
        {
            return this.Dump();
        }
        #endregion

    }
}
