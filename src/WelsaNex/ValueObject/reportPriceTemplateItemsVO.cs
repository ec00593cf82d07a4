/*
 * Holds one row of the reportPriceTemplateItems table as a change-tracked object and maps it for
 * DapperExtensions. Each property setter stores its value and then calls NotifyPropertyChanged,
 * which sets IsChange and raises PropertyChanged. The mapper excludes the members that are not
 * columns.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// One property value of a price report template, for the stuff RefID and RefType name; its table is reportPriceTemplateItems.
    /// </summary>
    public class reportPriceTemplateItemsVO : ValueObjectBase, INotifyPropertyChanged, IreportPriceTemplateItemVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        int reportPriceTemplateID;
        public int ReportPriceTemplateID { get { return reportPriceTemplateID; } set { reportPriceTemplateID = value; NotifyPropertyChanged(); } }

        int refID;
        public int RefID { get { return refID; } set { refID = value; NotifyPropertyChanged(); } }

        int refType;
        public int RefType { get { return refType; } set { refType = value; NotifyPropertyChanged(); } }

        int propertyID;
        public int PropertyID { get { return propertyID; } set { propertyID = value; NotifyPropertyChanged(); } }

        byte[] value;
        public byte[] Value { get { return value; } set { this.value = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IreportPriceTemplateItemBus bus;
        public ChapyarHelper.IBussinessObject.IreportPriceTemplateItemBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a call from the RefID setter
        /// reports "RefID". IsChange becomes true even when the new value equals the old one.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// PrimaryKey reads Id, so both always give the same key.
        /// </summary>
        public override int PrimaryKey { get { return this.Id; } }
    }

    public class reportPriceTemplateItemsMapper : ClassMapper<reportPriceTemplateItemsVO>
    {
        public reportPriceTemplateItemsMapper()
        {
            Table("reportPriceTemplateItems");
            // The non-column members are marked as ignored before AutoMap runs, so AutoMap does
            // not map them as columns.
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
