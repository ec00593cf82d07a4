/*
 * Holds one delivery request row for change tracking and Dapper persistence: each mapped property
 * setter stores the value, then NotifyPropertyChanged sets the inherited IsChange flag and raises
 * PropertyChanged. DeliveryRequestMapper binds the class to the DeliveryRequest table and excludes
 * the flag, the business object, the order items and the display-only properties, so only the
 * remaining properties become columns. Display values such as StatusTitle are computed on read
 * from the stored status code.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class DeliveryRequestVO : ValueObjectBase,INotifyPropertyChanged, IValueObjectNS.IDeliveryRequestVO
    {
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// IsChange is set before any listener runs, and on every setter call, even when the new
        /// value equals the old one. CallerMemberName supplies the calling property's name, so
        /// assigning Status raises "Status".
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        private int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }


        private int addressID;
        public int AddressID { get { return addressID; } set { addressID = value; NotifyPropertyChanged(); } }

        private int factorID;
        public int FactorID { get { return factorID; } set { factorID = value; NotifyPropertyChanged(); } }

        private int status;
        public int Status { get { return status; } set { status = value; NotifyPropertyChanged(); } }

        private DateTime? dateCreate;
        public DateTime? DateCreate { get { return dateCreate; } set { dateCreate = value; NotifyPropertyChanged(); } }

        private DateTime? dateSend;
        public DateTime? DateSend { get { return dateSend; } set { dateSend = value; NotifyPropertyChanged(); } }

        private string dateCreateSH;
        public string DateCreateSH
        {
            get { return dateCreateSH; }
            set { dateCreateSH = value; NotifyPropertyChanged(); }
        }

        private string dateSendSH;
        public string DateSendSH { get { return dateSendSH; } set { dateSendSH = value; NotifyPropertyChanged(); } }

        private string receiverName = string.Empty;
        public string ReceiverName { get { return receiverName; } set { receiverName = value; NotifyPropertyChanged(); } }

        private string description = string.Empty;
        public string Description { get { return description; } set { description = value; NotifyPropertyChanged(); } }
        #region not mapped 
        /// <summary>
        /// These setters skip NotifyPropertyChanged, so assigning Address or ServiceName leaves
        /// IsChange untouched and raises no event.
        /// </summary>
        private string address;
        public string Address
        {
            get { return address; }
            set { address = value; }
        }


        private string serviceName;
        public string ServiceName
        {
            get { return serviceName; }
            set { serviceName = value; }
        }
        #endregion

        private ChapyarHelper.IBussinessObject.IDeliveryRequestBus bus;
        public ChapyarHelper.IBussinessObject.IDeliveryRequestBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }




        private int personID;
        public int PersonID { get { return personID; } set { personID = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// OverallPrice also has no notification, yet the mapper does not ignore it. It is read and
        /// written as a column, but changes to it never set IsChange.
        /// </summary>
        private decimal overallPrice;

        public decimal OverallPrice
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }

        private int serviceID;
        public int ServiceID { get { return serviceID; } set { serviceID = value; NotifyPropertyChanged(); } }


        private string statusTitle;

        public override int PrimaryKey
        {
            get { return Id; }
        }

        /// <summary>
        /// Computed on every read by looking up the numeric status, so it follows Status but raises
        /// no change event of its own.
        /// </summary>
        public string StatusTitle
        {
            get { return new DeliveryStatusEnumManager().GetName(status); }
        }
        public override string ToString()
        {
            return this.Dump();
        }

        public string PropertyValues { get; set; }


        private string relatedPersonName;

        public string RelatedPersonName
        {
            get { return relatedPersonName; }
            set { relatedPersonName = value; }
        }

        

        public List<BELNOREL.ChapyarBT.BUS.orderItemsClass> lstOrderItems { get; set; }
    }


    /// <summary>
    /// The Ignore calls come before AutoMap, which then maps each remaining public property to a
    /// column of the same name. A new display-only property must be ignored here, or it will be
    /// treated as a column.
    /// </summary>
    public class DeliveryRequestMapper : DapperExtensions.Mapper.ClassMapper<DeliveryRequestVO>
    {
        public DeliveryRequestMapper()
        {
            Table("DeliveryRequest");
            Map(x => x.IsChange).Ignore();
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.lstOrderItems).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.Address).Ignore();
            Map(x => x.ServiceName).Ignore();
            Map(x => x.StatusTitle).Ignore();
            Map(x => x.DateCreateSH).Ignore();
            Map(x => x.DateSendSH).Ignore();
            Map(x => x.PropertyValues).Ignore();
            Map(x => x.RelatedPersonName).Ignore();
            AutoMap();
        }
    }

}
