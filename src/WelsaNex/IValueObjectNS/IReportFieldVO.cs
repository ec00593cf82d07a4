/*
 * Report column entry with a long Id, ColumnName, ReportSpId, FormName, GridName and ColumnSetting
 * text.
 */
namespace WelsaNex.IValueObjectNS
{

    public interface IReportFieldVO
    {

        long Id { get; set; }

        string ColumnName { get; set; }

        int ReportSpId { get; set; }
        string FormName { get; set; }
        string GridName { get; set; }
        string ColumnSetting { get; set; }

    }
}
