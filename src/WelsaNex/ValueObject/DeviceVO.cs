/*
 * Holds one device record (id, name, raste, description, responsible ids and names, user and two
 * timestamps) plus a reference to its business object. Each property setter stores the value,
 * marks the object changed through the base IsChange flag and raises PropertyChanged. init copies
 * the backing fields directly, without either side effect. Equals counts two devices as equal when
 * the identity fields match and both timestamps agree to within a minute. deviceMapper ties the
 * type to the device table for DapperExtensions.
 */
using System;
using System.Collections.Generic;
using WelsaNex.IValueObjectNS;
using System.ComponentModel;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.ValueObject
{
    public class DeviceVO : ValueObjectBase , INotifyPropertyChanged, IdeviceVO
    {
        private int id;
        private string name = String.Empty;
        private int raste;
        private IEnumerable<int> responsibleIDList;
        private string description =String.Empty;
        bool isDelete;
        int userID;
        DateTime entryDate;
        DateTime modifyDate;
        private string responsibleNames = String.Empty;
        // manage the business logic through this object for match the fetched by the datialied one
        IdeviceBus bus;

        //Apply INotifyPropertyChanged implementation pattern

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setting IsChange goes through ValueObjectBase.SetProperty, which raises the base class's
        /// PropertyChanged only when the flag actually flips from false to true. The event declared
        /// in this class is then raised on every set, always with an empty property name because no
        /// setter passes one.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            // to track the changed stats 
            IsChange = true;
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only Id, Name, Raste, UserID and the two timestamps take part. Description, IsDelete,
        /// ResponsibleIDList, ResponsibleNames and the business object are ignored, and a null or
        /// non-DeviceVO argument gives false. For example, ModifyDate 10:00:00 against 10:00:50
        /// differs by about 0.83 minutes and still matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            var deviceCompare = obj as DeviceVO;

            if (deviceCompare != null)
            {
                // The date checks allow the two dates to differ by at most one minute in either
                // direction. For example, 10:05 against 10:00 fails,
                // and so does 10:00 against 10:05.
                return deviceCompare.Id == Id && deviceCompare.Name == Name
                   && Math.Abs(deviceCompare.ModifyDate.Subtract(ModifyDate).TotalMinutes) <= 1 
                   && deviceCompare.Raste == this.Raste
                   && deviceCompare.UserID == this.UserID && Math.Abs(deviceCompare.EntryDate.Subtract(EntryDate).TotalMinutes)<=1;
            }
            return false;
        }
        public int Id
        {
            get { return id; }
            set
            {
                id = value;

                NotifyPropertyChanged();

            }
        }

        public string Name
        {
            get { return name; }
            set { name = value;  
            NotifyPropertyChanged();}
        }
        public int Raste
        {
            get { return raste; }
            set { raste = value; 
            NotifyPropertyChanged();
            }
        }

        public IEnumerable<int> ResponsibleIDList
        {
            get { return responsibleIDList; }
            set { responsibleIDList = value;
            NotifyPropertyChanged();
            }
        }

        public string Description
        {
            get { return description; }
            set {
                description = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value;
            NotifyPropertyChanged();
            }
        }

        public int UserID
        {
            get { return userID; }
            set { userID = value;
            NotifyPropertyChanged();
            }
        }

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value;
            NotifyPropertyChanged();
            }
        }

        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value;
            NotifyPropertyChanged();
            }
        }

        public string ResponsibleNames
        {
            get { return responsibleNames; }
            set {
                responsibleNames = value;
                NotifyPropertyChanged();
            }
        }

        public IdeviceBus BussinessObject
        {
            get { return bus; }

            set { bus = value; NotifyPropertyChanged(); }
        }
        public override int PrimaryKey
        {
            get { return this.Id; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same ResponsibleIDList and
        /// business object references, and the IsChange flag comes across as it is.
        /// </summary>
        public DeviceVO Clone()
        {
            return this.MemberwiseClone() as DeviceVO;
        }

        /// <summary>
        /// Assigns the backing fields instead of calling the setters, so no PropertyChanged fires
        /// and IsChange keeps its current value. The business object is not copied, and a null
        /// source leaves this object untouched.
        /// </summary>
        public void init(DeviceVO deviceC)
        {
            if (deviceC == null)
                return;

            id = deviceC.id;
            name = deviceC.name;
            raste = deviceC.raste;
            responsibleIDList = deviceC.responsibleIDList;
            description = deviceC.description;
            isDelete = deviceC.isDelete;
            userID = deviceC.userID;
            entryDate = deviceC.entryDate;
            modifyDate = deviceC.modifyDate;
            responsibleNames = deviceC.responsibleNames;
        }
    }
}
