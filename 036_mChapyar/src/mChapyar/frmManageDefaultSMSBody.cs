using mChapyar.utils_class;

namespace mChapyar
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
