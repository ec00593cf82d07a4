/*
 * Holds one ReportFilterTemplate row, an Id with a ReportSpId and a TemplateJson string, as a
 * change-tracked object mapped for DapperExtensions. Each setter stores its field and calls
 * NotifyPropertyChanged, which sets the base IsChange flag and raises PropertyChanged, and the
 * mapper excludes the members that are not columns before AutoMap runs.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A saved set of filter values of a report; its table is ReportFilterTemplate.
    /// </summary>
    public class ReportFilterTemplateVO : ValueObjectBase, INotifyPropertyChanged, IReportFilterTemplateVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        int reportSpId;
        public int ReportSpId { get { return reportSpId; } set { reportSpId = value; NotifyPropertyChanged(); } }

        string templateJson;
        public string TemplateJson { get { return templateJson; } set { templateJson = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IReportFilterTemplateBus bus;
        /// <summary>
        /// Setting the business object also marks the object changed, although the mapper keeps it
        /// out of the table.
        /// </summary>
        public ChapyarHelper.IBussinessObject.IReportFilterTemplateBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Id is already an int, so the key is returned as it is.
        /// </summary>
        public override int PrimaryKey { get { return this.Id; } }
    }

    public class ReportFilterTemplateMapper : ClassMapper<ReportFilterTemplateVO>
    {
        public ReportFilterTemplateMapper()
        {
            Table("ReportFilterTemplate");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
