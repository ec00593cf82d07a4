/*
 * Opens the generic frmTableRows form on the "defaultSMSBody" table with its classEnum entry, and
 * sets this form's name and caption.
 */
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت متن‌های پیشفرض
    /// </summary>
    public class frmManageDefaultSMSBody : frmTableRows
    {
        public frmManageDefaultSMSBody()
            : base("defaultSMSBody", classEnum.frmDefaultSMSBody)
        {
            Name = "frmManageDefaultSMSBody";
            Text = "مدیریت متن‌های پیشفرض";
        }
    }
}
