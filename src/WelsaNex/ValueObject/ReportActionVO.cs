/*
 * Holds one ReportAction row, an action id paired with a report id, and maps it to that table for
 * DapperExtensions. Every setter marks the object changed and raises PropertyChanged.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A link between a report and an action that can run on its rows; its table is ReportAction.
    /// </summary>
    public class ReportActionVO : ValueObjectBase, INotifyPropertyChanged, IReportActionVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        int actionId;
        public int ActionId { get { return actionId; } set { actionId = value; NotifyPropertyChanged(); } }

        int reportSpsId;
        public int ReportSpsId { get { return reportSpsId; } set { reportSpsId = value; NotifyPropertyChanged(); } }

        ChapyarHelper.IBussinessObject.IReportActionBus bus;
        /// <summary>
        /// Setting the business object also marks the record changed, although it is not stored.
        /// </summary>
        public ChapyarHelper.IBussinessObject.IReportActionBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override int PrimaryKey { get { return this.Id; } }
    }

    public class ReportActionMapper : ClassMapper<ReportActionVO>
    {
        public ReportActionMapper()
        {
            Table("ReportAction");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            // Not a column, so it is ignored along with IsChange and PrimaryKey before AutoMap
            // maps the rest by name.
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
