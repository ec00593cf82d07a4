/*
 * Maps each refTypeEnum value to a Persian display name for kinds of database records, such as
 * bank accounts, people, orders and goods. Here getList is an instance method, so the static
 * getName creates an instance, asks it for the list and then searches that list with the instance
 * getName. Each name lookup rebuilds the whole list of entries and scans it from the top.
 */
using System.Collections.Generic;

namespace mChapyar.utils_class
{
    /// <summary>
    /// میخوام یک کاستومایز باشه که جدول های دیتابیسی رو ارائه میده
    /// هم نام هم یک ایندکس داره
    /// </summary>
    public class refTypeEnumManager
    {
        /// <summary>
        /// ایندکس عددی
        /// </summary>
        private int numericIndex = -1;
        /// <summary>
        /// نام این پرچم
        /// </summary>
        private string name = "";
        /// <summary>
        /// ایندکس
        /// </summary>
        private refTypeEnum index = refTypeEnum.unKnown;

        /// <summary>
        /// Leaves INDEX as unKnown and NUMERIC_INDEX as -1. unKnown has no entry in getList, so
        /// looking up its name returns an empty string.
        /// </summary>
        public refTypeEnumManager() { }
        public refTypeEnumManager(refTypeEnum _index, string _name)
        {
            index = _index;
            // The numeric copy is taken once; after that, the INDEX and NUMERIC_INDEX setters
            // change only their own field.
            numericIndex = (int)_index;
            name = _name;
        }

        /// <summary>
        /// ایندکس
        /// </summary>
        public refTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// ایندکس عددی
        /// </summary>
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }

        /// <summary>
        /// نام این پرچم
        /// </summary>
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// گرفتن لیست تمام ایندکس ها و نام ها
        /// </summary>
        /// <returns></returns>
        public List<refTypeEnumManager> getList()
        {
            // Thirty-six entries are added in this order, and the returned list keeps that order.
            List<refTypeEnumManager> lt = new List<refTypeEnumManager>();
            // Initiator is the one value paired with a bracketed placeholder name rather than the
            // name of a kind of record.
            lt.Add(new refTypeEnumManager(refTypeEnum.Initiator, "[نامعین]"));
            lt.Add(new refTypeEnumManager(refTypeEnum.bankAccount, "حساب‌های بانکی"));
            lt.Add(new refTypeEnumManager(refTypeEnum.cash, "صندوق‌ها/تنخواه‌گردان‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.cheque, "چک‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.person, "افراد"));
            lt.Add(new refTypeEnumManager(refTypeEnum.factorOrder, "سفارشات"));
            lt.Add(new refTypeEnumManager(refTypeEnum.sarfasl, "سرفصل‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.transactionSanad, "لیست اصلی تراکنش‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.transactionSanad_list, "لیست آیتم‌های تراکنش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.kala, "کالاها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.company, "سازمان‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.accYear, "سال‌مالی"));
            lt.Add(new refTypeEnumManager(refTypeEnum.markaz_hazine, "پروژه"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderItems, "آیتم‌های سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderItemServices, "خدمات سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.personEmails, "ایمیل‌های افراد"));
            lt.Add(new refTypeEnumManager(refTypeEnum.PersonSMSMobiles, "تلفن‌های افراد"));
            lt.Add(new refTypeEnumManager(refTypeEnum.personGroups, "گروه‌های افراد"));
            lt.Add(new refTypeEnumManager(refTypeEnum.groups, "گروه‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.online_register, "درخواست‌های عضویت آنلاین"));
            lt.Add(new refTypeEnumManager(refTypeEnum.configuration, "تنظیمات"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderKeyWord, "کلیدواژه‌های سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderItemFiles, "فایل‌های سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderItemDesign, "طراحی‌ سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.orderLog, "تاریخچه سفارش"));
            lt.Add(new refTypeEnumManager(refTypeEnum.service, "خدمات"));
            lt.Add(new refTypeEnumManager(refTypeEnum.vahed, "واحد‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.users, "کاربران"));
            lt.Add(new refTypeEnumManager(refTypeEnum.priceGroup, "گروه‌های قیمت"));
            lt.Add(new refTypeEnumManager(refTypeEnum.defaultKalaSize, "اندازه‌های پیش‌فرض کالا"));
            lt.Add(new refTypeEnumManager(refTypeEnum.processes, "مراحل"));
            lt.Add(new refTypeEnumManager(refTypeEnum.banks, "بانک‌ها"));
            lt.Add(new refTypeEnumManager(refTypeEnum.news, "اخبار"));
            lt.Add(new refTypeEnumManager(refTypeEnum.usingMaterialSanad, "مواد مصرفی"));
            lt.Add(new refTypeEnumManager(refTypeEnum.rasteTable, "رسته‌ها"));
            // Any new refTypeEnum value needs its own Add here, or getName returns an empty string
            // for it.
            lt.Add(new refTypeEnumManager(refTypeEnum.idNameTable, "جدول نام شناسه"));
            return lt;
        }

        /// <summary>
        /// گرفتن نام ایندگس خواسته شده از لیست داده شده
        /// </summary>
        /// <param name="index">ایندکس مورد نظر</param>
        /// <param name="list">
        /// لیستی که باید در آن جستجو صورت بگیرد
        /// این لیست باید حتما از شی خودش گرفته شده باشد
        /// </param>
        /// <returns></returns>
        public string getName(refTypeEnum index, List<refTypeEnumManager> list)
        {
            // Returns the first matching item's NAME. A later entry with the same INDEX is never
            // reached, and a missing value gives an empty string.
            foreach (refTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }

        /// <summary>
        /// گرفتن نام ایندکس خواسته شده
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string getName(refTypeEnum index)
        {
            // getList is not static, so it is reached through obj; obj's own fields take no part
            // in the lookup.
            var obj = new refTypeEnumManager();
            return obj.getName(index, obj.getList());
        }
    }
}
