using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فرم اصلی (MDI) که فرم‌های برنامه را با عنوانشان در خود باز می‌کند.
    /// </summary>
    public interface IViewForm
    {
        void ShowForm(Form form, string formCaption, bool allowMulti);
    }
}
