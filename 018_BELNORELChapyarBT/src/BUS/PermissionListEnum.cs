using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using DapperExtensions;
using Newtonsoft.Json;
using System.Web;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each member's numeric value is its position unless set explicitly, so inserting a member
    /// renumbers every implicit member after it, up to the next explicit one.
    /// </summary>
    public enum PermissionListEnum
    {
        /// <summary>
        /// None is 0, so the first permission, سفارشات, is 1, and the members through
        /// پشتیبانگیری_و_بازگردانی run up to 53.
        /// </summary>
        None,
        سفارشات,
        مدیریت_اولویتها,
        سفارش_فروش,
        سفارش_خرید,
        جستجو_در_میان_فایلها ,
        جستجوی_پیشرفته ,
        چینش_تصاویر ,
        حسابداری ,
        امور_مالی_اتوماتیک ,
        دریافت_از ,
        پرداخت_به ,
        ثبت_درآمد ,
        ثبت_هزینه ,
        بانک_به_بانک_صندوق ,
        صندوق_به_بانک_صندوق ,
        حواله ,
        گزارشات_حسابداری ,
        صورتحساب_فرد ,
        صورتحساب_صندوق ,
        ریزعملکرد_بانک ,
        صورتحساب_کلی,
        گزارش_اسناد ,
        چک ,
        مدیریت_چک ,
        مدیریت_دستهچک ,
        اطلاعات_پایه_حسابداری ,
        ManageAccounts ,
        ManageCashes ,
        سرفصلها ,
        سال_مالی ,
        انبارداری ,
        مدیریت_انبار ,
        گزارشات_انبارداری ,
        مشاهده_کاردکس_کالا ,
        اسناد_انبارداری ,
        کالا_و_خدمات ,
        مدیریت_کالا ,
        مدیریت_خدمات ,
        اطلاعات_پایه ,
        افراد ,
        ManagePerson ,
        مدیریت_سازمانها ,
        مدیریت_کاربران ,
        گروههای_دسترسی ,
        مدیریت_دستگاهها,
        مدیریت_توضیحات_پیشفرض_برنامه,
        مدیریت_گروههای_قیمت,
        تنظیمات ,
        تنظیمات_پایگاه_داده ,
        تنظیمات_برنامه ,
        پشتیبانگیری ,
        بازگردانی ,
        پشتیبانگیری_و_بازگردانی,
        /// <summary>
        /// This restarts numbering at 1001, so the members that follow take 1002 through 1009,
        /// ending at کارتابل.
        /// </summary>
        امکان_ثبت_اتمام_سفارش=1001,
        امکان_جابجایی_مانده_سفارش,
        برگشت_از_خرید,
        برگشت_از_فروش,
        پیامک,
        ارسال_پیامک,
        پیام_به_مدیر,
        متنهای_پیشفرض,
        کارتابل,
        /// <summary>
        /// This restarts at 2009, so the members that follow take 2010 through 2014.
        /// </summary>
        صورتحسابـسازمان=2009,
        محاسبهـسود,
        ManageProcess,
        امکانـافزودنـبهـمرحلهـبعد,
        امکانـافزودنـبهـمرحلهـقبل,
        امکانـافزودنـبهـمرحلهـخاص,
        /// <summary>
        /// From here most values are explicit and not in numeric order, so a new member needs a
        /// value that no other member already uses.
        /// </summary>
        مدیریتـسفارشات = 3009,
        دفاترـکلـمعینـتفضیلی = 3010,
        صدورـسندـحسابداری = 4009,
        ترازـآزمایشی = 4010,
        چاپـفرمـگردشـکار = 4011,
        ثبت_سند_انبارداری = 4014,
        کالرآیدی = 4013,
        امکانـمشاهدهـتماسـورودی = 4012,
        امکانـمشاهدهـتماسـخروجی = 4015,
        اجازهـحذفـیادداشتـسریع = 4016,
        کارتابلآیتمی = 4017,
        مدیریتآیتمها = 4018,
        اجازهـتغییرـشمارهـفاکتورـدرـویرایش = 4019,
        اجازهـتغییرـتاریخـثبتـسفارشـدرـویرایش = 4020,
        تداخلـحسابها = 4021,
        درخواستـهایـعضویت = 4022,
        ادغامـفاکتور = 4023,
        دفترروزنامه = 4024,
        GroupManagement = 4025,
        SeeDetailsOfPartner = 4026,
        ManageEventLog = 4027,
        ManageCallEventLog = 4028,
        ManageRaste = 4029,
        Telegram = 4030,
        TelegramOnlineRegisteration = 4031,
        ManageTelegramKeyboards = 4032,
        ManageTicket = 4033,
        Lithography = 4035,
        ManageZinkArchive = 4034,
        ManageLithography = 4036,
        ManageStockTaking = 4037,
        DeleteAccountingResid = 4038,
        ManageMarkazHazine = 4039,
        ManageVaheds = 4040,
        BackupRestorePrices = 4041,
        ChangePricesInBatch = 4042,
        ChangePersonGroupInBatchIn_FrmShowAllAccount = 4043,
        ChangePersonGroupInBatchIn_FRMManagePersons = 4044,
        ChangePersonGroupInBatchIn_FRMAdvSearch = 4045,
        ManageFlow = 4046,
        AlterAccoutingSanadDateTime_InEdit = 4047,
        AdvancedAutomation = 4048,
        ViewDetailInAdvancedAutomation = 4049,
        ViewDetailInAdvancedAutomation_OrderItem = 4050,
        ViewDetailInAdvancedAutomation_Note = 4051,
        ViewDetailInAdvancedAutomation_ServiceInfo = 4052,
        ViewDetailInAdvancedAutomation_OrderItem_OrderCodeCaption = 4053,
        ViewDetailInAdvancedAutomation_OrderItem_CodeFactor = 4054,
        ViewDetailInAdvancedAutomation_OrderItem_RasteGroupKala = 4056,
        ViewDetailInAdvancedAutomation_OrderItem_SizeAmount = 4057,
        ViewDetailInAdvancedAutomation_OrderItem_CustomerName = 4058,
        ViewDetailInAdvancedAutomation_OrderItem_RegisterUser = 4059,
        ViewDetailInAdvancedAutomation_OrderItem_OrderComment = 4060,
        ViewDetailInAdvancedAutomation_OrderItem_PriceOrder_Item = 4061,
        ViewDetailInAdvancedAutomation_OrderItem_DeliveryDate = 4062,
        ViewDetailInAdvancedAutomation_OrderItem_ThisStepTime = 4063,
        ViewDetailInAdvancedAutomation_OrderItem_ThisStepStart = 4064,
        ViewDetailInAdvancedAutomation_OrderItem_PredStep_StartDate = 4065,
        ViewDetailInAdvancedAutomation_LogUserName = 4075,
        ViewDetailInAdvancedAutomation_UnitName = 4076,
        AdvancedPricingInOrders = 4068,
        AdvancedPricingBasedObjectProperty = 4069,
        ManageDelivery = 4070,
        ShowAuditHistory = 4071,
        Dashboard = 4072,
        ShrinkDatabase = 4093,
        /// <summary>
        /// This block starts at 10000, well above the 4000 range.
        /// </summary>
        AdvancedPricingManagementForm = 10000,
        AdvancedPricingKala = 10001,
        AdvancedPricingService = 10002,
        AdvancedPricing_PropertyKala = 10003,
        AdvancedPricing_PropertyService = 10004,
        SimplePricing_Kala = 10005,
        SimplePricing_Service = 10006,

    }

}
