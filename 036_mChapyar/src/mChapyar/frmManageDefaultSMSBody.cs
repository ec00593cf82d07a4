using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت متن‌های پیشفرض
    /// </summary>
    public class frmManageDefaultSMSBody : frmManageList
    {
        public frmManageDefaultSMSBody() : base("مدیریت متن‌های پیشفرض", classEnum.frmDefaultSMSBody, () => selectRows("SELECT * FROM defaultSMSBody"))
        {
            Name = "frmManageDefaultSMSBody";
        }
    }
}
