/*
 * Joins an ActionId to a ReportSpsId under a record Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IReportActionVO
    {

        int Id { get; set; }

        int ActionId { get; set; }

        int ReportSpsId { get; set; }

    }
}
