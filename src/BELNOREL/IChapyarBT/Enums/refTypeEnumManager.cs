/*
 * Pairs refTypeEnum values with bracketed display labels and looks up a label by enum value.
 * getList builds a new list of label entries in a fixed order on every call. Each entry is made
 * through the two-argument constructor, so its enum and integer forms agree. The instance getName
 * scans a list the caller supplies and returns the label of the first entry whose INDEX matches.
 * The static getName wraps both steps by building a throwaway manager and its list for each
 * lookup. Nothing is cached, so every static lookup rebuilds the whole table.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// Each instance is one table row holding an enum value, its integer form and its label; the
    /// static getName uses the default constructor only to reach getList and the instance getName.
    /// </summary>
    public class refTypeEnumManager
    {
        /// <summary>
        /// Holds the integer form of index; -1 is what a default-constructed instance reports,
        /// whatever integer unKnown itself has.
        /// </summary>
        int numericIndex = -1;
        String name = "";
        /// <summary>
        /// Defaults to unKnown, so a default-constructed manager reports unKnown with an empty name
        /// and numericIndex -1.
        /// </summary>
        refTypeEnum index = refTypeEnum.unKnown;

        // Constructor Functions

        public refTypeEnumManager()
        {

        }
        /// <summary>
        /// This is the only path that sets all three fields together, and getList builds every
        /// table row through it.
        /// </summary>
        public refTypeEnumManager(refTypeEnum _index, String _name)
        {
            this.index = _index;
            // Caches the cast so NUMERIC_INDEX matches INDEX at construction; for example, an
            // entry for a value whose integer is 5 stores 5 here.
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        // Accessor Functions

        public refTypeEnum INDEX
        {
            get { return index; }
            // Setting INDEX does not update numericIndex, so after this setter the two properties
            // can disagree until NUMERIC_INDEX is also set.
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {

            get { return numericIndex; }
            // Writes the integer alone; nothing checks that it names a defined refTypeEnum value
            // or that it matches INDEX.
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            // Stores whatever string is given, including null, and getName would then return that
            // value for a matching lookup.
            set { name = value; }
        }

        // Collection

        public List<refTypeEnumManager> getList()
        {
            // A new list and new entries are allocated on each call, so callers may change the
            // returned list or its entries without affecting later calls or other callers.
            var list = new List<refTypeEnumManager>();

            // Entries are added in the order getName scans them. A value that appears more than
            // once resolves to its earliest label, and a value absent from this list resolves to
            // an empty string.
            list.Add(new refTypeEnumManager(refTypeEnum.Initiator, "[[نامعين]]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Order, "[سفارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Document, "[اسناد حسابداري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Person, "[افراد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Cheque, "[چک‌ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DocumentTitle, "[سرفصل‌ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.BankAccount, "[حساب بانکي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Case, "[صندوق‌ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DocumentItem, "[آيتم‌هاي اسناد حسابداري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Supplies, "[کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItem, "[آيتم‌هاي سفارش]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Organization, "[سازمان‌ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.FinancialYear, "[سال‌هاي مالي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CostCenter, "[مرکز هزينه]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Group, "[گروه ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Searchword, "[کلمات کليدي سفارشي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemFile, "[فايل هاي آيتم سفارش]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemDesign, "[طراحي هاي آيتم سفارش]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderReport, "[گزارش سفارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Service, "[خدمت]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Measurement, "[واحد اندازه گيري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Users, "[کاربران]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PersonEmail, "[ايميل افراد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PersonSms, "[شماره همراه پيامکي افراد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PersonGroup, "[گروه افراد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Subscription, "[ثبت نام آنلاين]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Config, "[پيکربندي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Exchange, "[گروه قيمت ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesPageSize, "[اندازه پيش فرض کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.BPM, "[فرآيندها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Bank, "[بانک ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Online, "[آنلاين]"));
            list.Add(new refTypeEnumManager(refTypeEnum.News, "[اخبار]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Paper, "[کاغذ]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ClassesCount, "[رسته ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ItemStateAttribute, "[فاصله قيمت گذاري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SellerCostsFactorAttribute, "[مشخصه قيمت گذاري]"));
            // A bracket-only label is still a non-empty string, so getName returns it instead of
            // the empty not-found result.
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesUnitOnServiceOrderItemAttribute, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ServiceAttribute, "[مشخصه کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ServiceAttributeUnit, "[واحد قيمت گذاري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PageSizeTree, "[سلسله مراتب اندازه کاغذ]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramReports, "[گزارشات تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramReportsDetails, "[جزئيات تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionRequest, "[ثبت نام هاي تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PapereType, "[جنس مورد استفاده سند]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TicketRequest, "[درخواست تيکت ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Ticket, "[تيکت]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReportColumns, "[ستون گزارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ConfigColumns, "[ستون پيکربندي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Form, "[فرم مادر]"));
            list.Add(new refTypeEnumManager(refTypeEnum.FormEx, "[جزئيات فرم مادر]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Zink, "[زينک]"));
            list.Add(new refTypeEnumManager(refTypeEnum.LithoNew, "[ليتوگرافي جديد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.LithoNewOrderItem, "[سفارشات آيتم ليتوگرافي جديد]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemOffsetParam, "[پارامتر آفست آيتم سفارش]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemOffsetColor, "[آفست رنگ ها اضافي آيتم سفارش]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemOffsetLithoZink, "[زينک ليتوگرافي سفارش آيتم]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TakeSupplies, "[گرفتن موجودي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.GetSupplies, "[شمارش موجودي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Store, "[سند انبار]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Uniq, "[شناسه منحصر به فرد نام جدول]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Close, "[بسته شدن]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CloseReports, "[بستن گزارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.RoleGroup, "[گروه هاي دسترسي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.RoleGroupDetails, "[گروه هاي دسترسي فرآيندها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.RoleGroupSubDetails, "[گروه هاي دسترسي ريز آيتم ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReportCallPhone, "[گزارشات تماس]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CallPhone, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CallPhoneDetails, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PagesizeAttribute, "[اندازه پيش فرض کاغذ]"));
            list.Add(new refTypeEnumManager(refTypeEnum.LetterHead, "[سربرگ پيش فرض]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Description, "[توضيحات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ChequesState, "[وضعيت چک ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DefaultSmsMessage, "[متن پيش فرض پيامک]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Device, "[دستگاه]"));
            list.Add(new refTypeEnumManager(refTypeEnum.MasterDevice, "[دستگاه اصلي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DeviceDetails, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ConfigFormUser, "[پيکر بندي فرم کاربر]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ConfigUser, "[پيکربندي کاربر]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramRequest, "[درخواست هاي تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramKey, "[کليدهاي تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramContactList, "[ليست مخاطبين تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Attributes, "[مشخصه ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Shop, "[فروشگاه]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesVariatedPrice, "[قيمت گذاري پلکاني]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SmsCenter, "[پيام پيامک]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SearchTemplated, "[جستجو قالب]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DocumentTitleTree, "[سلسله مراتب سرفصل ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.AutoSoftwareUpdate,"[گزارشات بروز رساني نرم افزار]"));
			list.Add(new refTypeEnumManager(refTypeEnum.OrderResponsibility, "[مسئوليت]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CalcPriceForPrint, "[چاپ قالب]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PreFix, "[پيشوند]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Permissions, "[مجوزها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PagesizeTree, "[نسبت واحد کاغذ]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CalcPriceSection, "[واحد کاغذ]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderItemForm, "[فرم سفارش آيتم]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesMaterialTyps, "[جنس قطعات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CalcPriceComponent, "[ترکيب کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ShopSupplies, "[فروشگاه کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SupplieHelpFiles, "[فايل هاي راهنما]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SupplieHelpFilesPath, "[مسير فايل راهنما]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DocumentTitleGroup, "[گروه سرفصل ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionSum, "[ثبت نام سراسري]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionSumDetails, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Formulas, "[فرمول ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ChequesConfig, "[فرم ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ChequesConfigDetails, "[فرم قطعات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ChequesReports, "[گزارشات چک ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.AlertMessageSmsConfig, "[جريان ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.AlertMessageSmsConfigDetail, "[مديريت جريان ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Modules, "[ضمائم]"));
            // ResponsibilityReport is added twice with different labels. getName stops at this
            // first entry, so the label on the next line is reached only by code that walks the
            // list itself.
            list.Add(new refTypeEnumManager(refTypeEnum.ResponsibilityReport, "[رسيدگي به گزارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ResponsibilityReport, "[رسيدگي به خطاها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ChequesEvent, "[رويداد چک ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionOld, "[کاربران قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PersonListStatusOld, "[حساب مشتريان قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListDesignOld, "[درخواست هاي طراحي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DigitalTypeSubscriptionListOld, "[درخواست هاي ديجيتالي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubReports, "[گزارشات رويدادها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DescriptionChequeDestroy, "[گروه توضيحات قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ConfigConflicts, "[تداخل حساب هاي پنهان]"));
            list.Add(new refTypeEnumManager(refTypeEnum.InternalBanksOld, "[حساب هاي داخلي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PrintingOld, "[چاپ هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesReports, "[گزارشات کالا]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesMaterialTypesOld, "[جنس قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CostReportGroupOld, "[گروه هزينه هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Litho, "[ليتوگرافي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.FormReport, "[گزارش فرم ها]"));
            list.Add(new refTypeEnumManager(refTypeEnum.UniqueKeyWaitingTable, "[جدول رسيدگي اصلي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PortMessageOld, "[پيام هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SmsSendUnCompleteOld, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SmsSendCompleteOld, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PortMessageSendOld, "[پيامک هاي ارسال نشده قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ListographyOrderItem, "[سفارش آيتم ليتوگرافي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderQueue, "[صف سفارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListOldOther, "[ديگر درخواست هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListOutOldType, "[درخواست هاي فضاي بيروني]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PreInvoiceOld, "[پيش فاکتورهاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SuppliesPriceOld, "[گروه قيمت هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.OrderProject, "[سفارش پروژه]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListAndCodeOld, "[درخواست کدهاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListOld, "[درخواست هاي قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListOldMin, "[درخواست هاي کوچک]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListSmallOld, "[درخواست هاي کوچک قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.CaseOld, "[صندوق قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReceiveSmsSend, "[ارسال دريافت پيامک]"));
            list.Add(new refTypeEnumManager(refTypeEnum.APIServiceCostOld, "[هزينه خدمت قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PortSmsOld, "[پيامک قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SmsOld, "[پيام پيامک قديمي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.PersonnelListPayroll, "[کارکنان]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReSyncID, "[همگام سازي شناسه مربوطه]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ResyncData, "[همگام سازي اطلاعات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ResyncReportsDetail, "[همگام سازي چزئيات گزارشات]"));
			list.Add(new refTypeEnumManager(refTypeEnum.ResyncReports, "[اصلاح گزارشات]"));
            list.Add(new refTypeEnumManager(refTypeEnum.DeskTop, "[تنظيمات ميزکار]"));
            list.Add(new refTypeEnumManager(refTypeEnum.InBoxMessage, "[صندوق پیامهای ورودي]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TelegramMessageReference, "[مرجع پيام تلگرام]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TemporarilyTableIDS, "[شناسه موقت جداول]"));
            list.Add(new refTypeEnumManager(refTypeEnum.TemporarilyReportConfig, "[گزارش موقت پيکربندي ها]"));
			list.Add(new refTypeEnumManager(refTypeEnum.Money, "[تست پول]"));
			list.Add(new refTypeEnumManager(refTypeEnum.DateInterval, "[بازه زماني]"));
			list.Add(new refTypeEnumManager(refTypeEnum.OnLineEBanking, "[تراکنش آنلاين]"));
			list.Add(new refTypeEnumManager(refTypeEnum.EBanking, "[تراکنش بانکي]"));
			list.Add(new refTypeEnumManager(refTypeEnum.EbakingOld, "[تراکنش قديمي]"));
			list.Add(new refTypeEnumManager(refTypeEnum.SpecialKeys, "[شناسه هاي منحصر به فرد]"));
			list.Add(new refTypeEnumManager(refTypeEnum.UserOnlineReport, "[گزارش رفتار کاربران]"));
			list.Add(new refTypeEnumManager(refTypeEnum.ConsumableHeaderRecord , "[کالاي مصرفي]"));
			list.Add(new refTypeEnumManager(refTypeEnum.ConsumableDetails , "[کالاي مصرفي اسناد و آيتم ها]"));
			list.Add(new refTypeEnumManager(refTypeEnum.ConsumableSupply , "[کالاي مصرفي اسناد و اجناس]"));
            list.Add(new refTypeEnumManager(refTypeEnum.SubscriptionListOldMeeting, "[درخواست ملاقات قديمي]"));
            // ReceiptHeader, ReceiptDetail and ReceiptSupply all carry the same bracket-only
            // label, so getName returns an identical string for each of them.
            list.Add(new refTypeEnumManager(refTypeEnum.ReceiptHeader, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReceiptDetail, "[]"));
            list.Add(new refTypeEnumManager(refTypeEnum.ReceiptSupply, "[]"));
            // unKnown has its own entry, so the default INDEX of a default-constructed manager
            // resolves to this label rather than to an empty string.
            list.Add(new refTypeEnumManager(refTypeEnum.unKnown, "[نامعلوم]"));
            list.Add(new refTypeEnumManager(refTypeEnum.Services, "[خدمات]"));

            return list;

        }

        /// <summary>
        /// Performs a linear first-match scan over the given list only, so this instance's own
        /// fields are never consulted. A list with no match, including an empty one, yields an
        /// empty string, and a null list throws when the foreach starts.
        /// </summary>
        public string getName(refTypeEnum index, List<refTypeEnumManager> list)
        {
            foreach (refTypeEnumManager item in list)
            {
                // Compares INDEX, not NUMERIC_INDEX, so an entry whose integer was changed through
                // its setter still matches by its enum value.
                if (item.INDEX == index)
                    return item.NAME;
            }
            // The empty string is the not-found result. Every label that getList supplies starts
            // with a bracket, so for that list an empty result can only mean no match.
            return "";
        }
        /// <summary>
        /// Has no shared state: it allocates a fresh manager and rebuilds the full table on every
        /// call, so lookups repeated in a loop repeat that work each time.
        /// </summary>
        public static string getName(refTypeEnum index)
        {
            refTypeEnumManager write = new refTypeEnumManager();

            // getList and getName run on the same throwaway instance, but getName reads only its
            // list argument, so the instance's default fields play no part in the result.
            return write.getName(index, write.getList());
        }
    }
}
