/*
 * Holds one ReportField row as a change-tracked object and maps it for DapperExtensions. Every
 * property setter stores its field and then calls NotifyPropertyChanged, which marks the object
 * changed through the base IsChange flag and raises PropertyChanged. ReportFieldMapper names the
 * table and excludes the members that are not columns before AutoMap maps the rest.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// The saved setting of one column of a report grid on a form; its table is ReportField.
    /// </summary>
    public class ReportFieldVO : ValueObjectBase, INotifyPropertyChanged, IReportFieldVO
    {
        long id;
        public long Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        string columnName;
        public string ColumnName { get { return columnName; } set { columnName = value; NotifyPropertyChanged(); } }

        int reportSpId;
        public int ReportSpId { get { return reportSpId; } set { reportSpId = value; NotifyPropertyChanged(); } }

        string formName;
        public string FormName { get { return formName; } set { formName = value; NotifyPropertyChanged(); } }

        string gridName;
        public string GridName { get { return gridName; } set { gridName = value; NotifyPropertyChanged(); } }

        string columnSetting;
        public string ColumnSetting { get { return columnSetting; } set { columnSetting = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IReportFieldBus bus;
        public ChapyarHelper.IBussinessObject.IReportFieldBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling setter's property name, and IsChange turns true on
        /// every set, even when the new value equals the old one.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Narrows the long Id to the int key that the base class declares.
        /// </summary>
        public override int PrimaryKey { get { return (int)this.Id; } }
    }

    public class ReportFieldMapper : ClassMapper<ReportFieldVO>
    {
        public ReportFieldMapper()
        {
            Table("ReportField");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            // The Ignore calls come first because AutoMap skips properties that are already
            // mapped, so the three ignored members get no column, and AutoMap takes Id as the key.
            AutoMap();
        }
    }
}
