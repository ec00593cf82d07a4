/*
 * Models one TemplateDetail row: a FromValue and ToValue pair with a priority, tied to a pricing
 * template through TemplateID. Setters mark the object changed and raise PropertyChanged. Clone
 * gives the shallow copy that TemplatePricingVO uses when it copies its detail list.
 * TemplateDetailMapper binds the class to the TemplateDetail table.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;
using System.Linq;

namespace WelsaNex.ValueObject
{
public class TemplateDetailVO:ValueObjectBase, INotifyPropertyChanged, ICloneable
    {
        private int iD;
        public event PropertyChangedEventHandler PropertyChanged;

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
        private int templateID;

        public int TemplateID
        {
            get { return templateID; }
            set { templateID = value; NotifyPropertyChanged("TemplateID"); }
        }
        private decimal fromValue;

        public decimal FromValue
        {
            get { return fromValue; }
            set { fromValue = value; NotifyPropertyChanged("FromValue"); }
        }
        private decimal toValue;

        public decimal ToValue
        {
            get { return toValue; }
            set { toValue = value; NotifyPropertyChanged("ToValue"); }
        }
        /// <summary>
        /// This is an auto-property with no notification. Assigning it neither sets IsChange nor
        /// raises PropertyChanged, and the mapper ignores it, so it never reaches the table.
        /// </summary>
        [Obsolete("Deprecated legacy TemplateDetail column (VolumnValue). Not used in pricing logic; kept in createDB_zero only for accYear conclusion on unmigrated DBs.")]
        public decimal? VolumnValue { get; set; }
        private int priority;

        public int Priority
        {
            get { return priority; }
            set { priority = value; NotifyPropertyChanged("Priority"); }
        }
        private ITemplateDetailBus bus;
        public ITemplateDetailBus BussinessObject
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
        /// Makes a shallow copy. The result shares BussinessObject with the source and carries over
        /// its IsChange state, while changes to the copy's value fields leave the original
        /// untouched.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone() as TemplateDetailVO;
        }
    }
    public class TemplateDetailMapper : ClassMapper<TemplateDetailVO>
    {
        /// <summary>
        /// AutoMap runs last so that the members ignored above are kept out of the column list.
        /// </summary>
        public TemplateDetailMapper()
        {
            Table("TemplateDetail");
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.VolumnValue).Ignore(); // legacy column removed from TemplateDetail; bus no longer maps it
            AutoMap();
        }
    }
}
