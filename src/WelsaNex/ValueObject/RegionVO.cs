/*
 * Holds one region, with its name, coordinates and parent id, as a change-tracked record; every
 * setter stores the value, sets IsChange and raises PropertyChanged. RegionMapper maps it to the
 * Region table and leaves out IsChange, PrimaryKey and BussinessObject, so the bus reference is
 * never written. PrimaryKey returns Id, and ToString returns the Dump text.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    using IValueObjectNS;
    using ChapyarHelper.IBussinessObject;



    public class RegionVO : ValueObjectBase, INotifyPropertyChanged, IRegionVO
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange is set before handlers run, so they see the record as already changed.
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
        string regionName = string.Empty;
        /// <summary>
        /// Lat and Lng start at 0 and accept any double, including NaN.
        /// </summary>
        double lat;
        double lng;
        /// <summary>
        /// ParentID starts at 0. Nothing here checks that it names an existing region or that it
        /// differs from Id.
        /// </summary>
        int parentID;



        IRegionBus bus;

        #endregion

        #region PropertyDefinition
        #region Id
        public Int32 Id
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
        #region RegionName
        public string RegionName
        {
            get
            {
                return regionName;
            }

            set
            {
                // RegionName starts empty, not null, but assigning null is still allowed.
                regionName = value;
                NotifyPropertyChanged("RegionName");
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
        #region ParentID
        public int ParentID
        {
            get
            {
                return parentID;
            }

            set
            {
                parentID = value;
                NotifyPropertyChanged("ParentID");
            }
        }
        #endregion


        #region Bus
        public IRegionBus BussinessObject
        {
            get
            {
                return bus;
            }

            set
            {
                // Assigning the business object raises PropertyChanged and marks the record
                // changed, though the mapper never writes it.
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

        #region override default methods
        /// <summary>
        /// Returns the BELNOREL Dump text for this record.
        /// </summary>
        public override string ToString()
        {
            return this.Dump();
        }
        #endregion

    }
}
