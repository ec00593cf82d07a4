using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// نوع هزینه همکار (partnerClass.removePartnerTransactions): 1 آیتم سفارش، 2 خدمت آیتم، 3 خدمت کلی سفارش؛
    /// و نوع مرجع سندی که برای آن زده شده
    /// </summary>
    public enum costReferences
    {
        partner_rent_paper = 1,
        partner_service = 2,
        partner_rent_device = 3,
        rent_paper = refTypeEnum.orderItems,
        service = refTypeEnum.orderItemServices
    }
}
