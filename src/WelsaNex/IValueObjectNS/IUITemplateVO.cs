/*
 * UI template entry: TemplateName, ControlName, TemplateContent text and a UserID.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IUITemplateVO
    {
        int Id { get; set; }

        string TemplateName { get; set; }

        string ControlName { get; set; }

        string TemplateContent { get; set; }

        int UserID { get; set; }
    }

}
