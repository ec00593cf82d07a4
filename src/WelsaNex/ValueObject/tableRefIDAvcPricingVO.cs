/*
 * Represents one tableRefIDAvcPricing row: a price attached to a reference, given by RefID and its
 * refTypeEnum kind, for the values between FromValue and ToValue. Setters flag the object as
 * changed and raise PropertyChanged. The mapper binds the class to the table of the same name and
 * leaves out the business object and state members.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using WelsaNex.IValueObjectNS;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    public class tableRefIDAvcPricingVO:ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.ItableRefIDAvcPricingVO
    {
        private int id;
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public int Id
        {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }
        private int refID;

        public int RefID
        {
            get { return refID; }
            set { refID = value; NotifyPropertyChanged("RefID"); }
        }
        private refTypeEnum refType;

        public refTypeEnum RefType
        {
            get { return refType; }
            set { refType = value; NotifyPropertyChanged("RefType"); }
        }
        /// <summary>
        /// FromValue and ToValue are Single while Price is decimal, so the bounds carry float
        /// precision; for example, 0.1f is not exactly 0.1.
        /// </summary>
        private Single fromValue;
        public Single FromValue
        {
            get { return fromValue; }
            set { fromValue = value; NotifyPropertyChanged("FromValue"); }
        }
        private Single toValue;
        public Single ToValue
        {
            get { return toValue; }
            set { toValue = value; NotifyPropertyChanged("ToValue"); }
        }
        private decimal price;

        public decimal Price
        {
            get { return price; }
            set { price = value; NotifyPropertyChanged("Price"); }
        }
        private ItableRefIDAvcPricingBus bus;
        public ItableRefIDAvcPricingBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("BussinessObject"); }
        }
        public override int PrimaryKey
        {
            get
            {
                return this.Id;
            }
        }
        /// <summary>
        /// Returns a shallow copy typed as the interface. This is a plain method, since the class
        /// does not implement ICloneable, and the copy shares BussinessObject with the source.
        /// </summary>
        public ItableRefIDAvcPricingVO Clone()
        {
            return this.MemberwiseClone() as ItableRefIDAvcPricingVO;
        }
        public override String ToString()
        {
            return this.Dump();
        }
    }
    public class tableRefIDAvcPricingMapper : ClassMapper<tableRefIDAvcPricingVO>
    {
        /// <summary>
        /// BussinessObject, IsChange and PrimaryKey are registered as ignored before AutoMap, which
        /// then skips them.
        /// </summary>
        public tableRefIDAvcPricingMapper()
        {
            Table("tableRefIDAvcPricing");
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
