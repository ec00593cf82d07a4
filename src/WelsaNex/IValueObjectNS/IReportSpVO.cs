/*
 * Report entry holding Script text, the FilterJson and ReportSettingJson strings, and a MenuId.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IReportSpVO
    {

        int Id { get; set; }

        string Script { get; set; }
        string FilterJson { get; set; }

        string ReportSettingJson { get; set; }

        int MenuId { get; set; }

    }
}
