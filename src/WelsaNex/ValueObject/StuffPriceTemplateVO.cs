/*
 * Holds one StuffPriceTemplate row as a bindable object. Each property setter stores its value,
 * sets the base IsChange flag and raises PropertyChanged with the property's own name.
 * StuffPriceTemplateMapper tells DapperExtensions which table to use and which members to leave
 * out of the column mapping. RefName and IsDelete live only in memory, because the mapper ignores
 * them.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    public class StuffPriceTemplateVO:ValueObjectBase,INotifyPropertyChanged, IValueObjectNS.IStuffPriceTemplateVO, ICloneable
    {
        private int iD;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter goes through this. It marks the object dirty through base.IsChange before
        /// notifying, so the flag is set even when nobody is subscribed. Setters pass the name
        /// explicitly, so the CallerMemberName default is not relied on.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public int ID
        {
            get { return iD; }
            set { iD = value; NotifyPropertyChanged("ID"); }
        }
        private int refID;

        public int RefID
        {
            get { return refID; }
            set { refID = value; NotifyPropertyChanged("RefID"); }
        }
        private int refType;

        public int RefType
        {
            get { return refType; }
            set { refType = value; NotifyPropertyChanged("RefType"); }
        }
        private int templatePriceID;

        public int TemplatePriceID
        {
            get { return templatePriceID; }
            set { templatePriceID = value; NotifyPropertyChanged("TemplatePriceID"); }
        }
        private int priceGroupID;

        public int PriceGroupID
        {
            get { return priceGroupID; }
            set { priceGroupID = value; NotifyPropertyChanged("PriceGroupID"); }
        }
        private String refName;

        public String RefName
        {
            get { return refName; }
            set { refName = value; NotifyPropertyChanged("RefName"); }
        }
        private Boolean isDelete=false;

        public Boolean IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; NotifyPropertyChanged("IsDelete"); }
        }
        private IStuffPriceTemplateBus bus;
        public IStuffPriceTemplateBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("BussinessObject"); }
        }
        public override int PrimaryKey
        {
            get
            {
                return this.ID;
            }
        }
        public override String ToString()
        {
            return this.Dump();
        }
        /// <summary>
        /// Makes a shallow copy. Value fields are duplicated, but the copy shares the
        /// BussinessObject reference with the source and carries over its IsChange state and
        /// PropertyChanged subscribers.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone() as StuffPriceTemplateVO;
        }
    }
    public class StuffPriceTemplateMapper : ClassMapper<StuffPriceTemplateVO>
    {
        /// <summary>
        /// The Ignore calls come before AutoMap so that AutoMap skips those members; IsChange and
        /// PrimaryKey are state or computed members with no column behind them.
        /// </summary>
        public StuffPriceTemplateMapper()
        {
            Table("StuffPriceTemplate");
            Map(x => x.IsDelete).Ignore();
            Map(x => x.RefName).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
