/*
 * Stores TemplateJson text against a ReportSpId, keyed by Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IReportFilterTemplateVO
    {
        int Id { get; set; }

        int ReportSpId { get; set; }

        string TemplateJson { get; set; }

    }
}
