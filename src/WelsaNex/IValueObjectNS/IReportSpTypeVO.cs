/*
 * Report type entry: Id, Title and Descriptions text.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IReportSpTypeVO
    {

        int Id { get; set; }

        string Title { get; set; }
        string Descriptions { get; set; }
    }
}
