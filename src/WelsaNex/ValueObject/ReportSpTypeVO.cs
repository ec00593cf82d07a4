/*
 * Holds one ReportSpType row, an id with a title and descriptions, as a change-tracked object
 * mapped for DapperExtensions. Every setter goes through NotifyPropertyChanged, which sets the
 * base IsChange flag before raising PropertyChanged, so whatever saves the object can tell it was
 * edited.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A kind of report, by which the reports are grouped; its table is ReportSpType.
    /// </summary>
    public class ReportSpTypeVO : ValueObjectBase, INotifyPropertyChanged, IReportSpTypeVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        string title;
        public string Title { get { return title; } set { title = value; NotifyPropertyChanged(); } }

        string descriptions;
        public string Descriptions { get { return descriptions; } set { descriptions = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IReportSpTypeBus bus;
        public ChapyarHelper.IBussinessObject.IReportSpTypeBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // IsChange is set before listeners run, so a PropertyChanged handler already sees the
            // object as changed.
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override int PrimaryKey { get { return this.Id; } }
    }

    public class ReportSpTypeMapper : ClassMapper<ReportSpTypeVO>
    {
        public ReportSpTypeMapper()
        {
            Table("ReportSpType");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            // AutoMap maps Id, Title and Descriptions and leaves out the three members ignored
            // above, because it skips properties that are already mapped.
            AutoMap();
        }
    }
}
