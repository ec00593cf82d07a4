/*
 * A plain settings bag for a report field: format string, column type, aggregate function, summary
 * toggle and summary format, and width.
 */
namespace WelsaNex.ValueObject.Utils
{
    public class ReportFieldUiSetting
    {
        public string FormatString { get; set; }
        public string ColumnType { get; set; }
        public string AggregateFunction { get; set; }
        public bool EnableSummery { get; set; }
        public int Width { get; set; }
        public string SummeryFormatString { get; set; }
    }
}
