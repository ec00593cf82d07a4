/*
 * Template detail row: TemplateID, integer FromValue and ToValue, and Priority.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface ITemplateDetailVO
    {
        int ID { get; set; }
        int TemplateID { get; set; }
        int FromValue { get; set; }
        int ToValue { get; set; }
        int Priority { get; set; }
    }
}
