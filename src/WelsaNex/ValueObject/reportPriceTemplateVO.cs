/*
 * Holds one reportPriceTemplate row, an id, a title and an EntryDate, as a change-tracked object
 * mapped for DapperExtensions. Setters store their field and call NotifyPropertyChanged, which
 * marks the object changed through IsChange and raises PropertyChanged, and the mapper leaves out
 * the members that are not columns.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A saved price report template: its title and when it was made; its table is reportPriceTemplate.
    /// </summary>
    public class reportPriceTemplateVO : ValueObjectBase, INotifyPropertyChanged, IreportPriceTemplateVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        string title;
        public string Title { get { return title; } set { title = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// EntryDate is a non-nullable DateTime, so a new object holds DateTime.MinValue until it
        /// is set.
        /// </summary>
        System.DateTime entryDate;
        public System.DateTime EntryDate { get { return entryDate; } set { entryDate = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IreportPriceTemplateBus bus;
        public ChapyarHelper.IBussinessObject.IreportPriceTemplateBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns Id as the base class's key, and the mapper ignores it, so it is never written as
        /// a column.
        /// </summary>
        public override int PrimaryKey { get { return this.Id; } }
    }

    public class reportPriceTemplateMapper : ClassMapper<reportPriceTemplateVO>
    {
        public reportPriceTemplateMapper()
        {
            Table("reportPriceTemplate");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
