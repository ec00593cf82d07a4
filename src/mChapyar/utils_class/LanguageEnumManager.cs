/*
 * Pairs each supported LanguageEnum value with a Persian display name, so a language can be listed
 * or shown as text. getList builds a new two-item list on every call. The static getName scans
 * that list for the first item whose INDEX matches and returns an empty string when none does.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.Utils;

namespace mChapyar.utils_class
{
    /// <summary>
    /// زبان های موجود
    /// </summary>
    public class LanguageEnumManager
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
        private LanguageEnum index = LanguageEnum.Persian;

        /// <summary>
        /// سازنده خالی
        /// </summary>
        public LanguageEnumManager() { }

        /// <summary>
        /// سازنده پر
        /// </summary>
        /// <param name="_index"></param>
        /// <param name="_name"></param>
        public LanguageEnumManager(LanguageEnum _index, string _name)
        {
            index = _index;
            // NUMERIC_INDEX is copied from the enum only here. The parameterless constructor
            // leaves it at -1 with INDEX set to Persian, and each setter changes only its own
            // field, so the two values can disagree.
            numericIndex = (int)_index;
            name = _name;
        }

        /// <summary>
        /// ایندکس
        /// </summary>
        public LanguageEnum INDEX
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
        public static List<LanguageEnumManager> getList()
        {
            // A fresh list on each call means callers may change it without affecting later calls,
            // at the cost of new objects every time.
            List<LanguageEnumManager> lt = new List<LanguageEnumManager>();
            lt.Add(new LanguageEnumManager(LanguageEnum.Persian, "فارسی"));
            lt.Add(new LanguageEnumManager(LanguageEnum.Arabic, "عربی"));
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
        public string getName(LanguageEnum index, List<LanguageEnumManager> list)
        {
            // A linear scan that returns the first match. A LanguageEnum value not in the list, or
            // an empty list, gives an empty string, and a null list throws.
            foreach (LanguageEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }

        /// <summary>
        /// گرفتن نام ایندگس خواسته شده از لیست داده شده
        /// </summary>
        /// <param name="index">ایندکس مورد نظر</param>
        /// <returns></returns>
        public static string getName(LanguageEnum index)
        {
            // This instance exists only to reach the instance overload; its own fields take no
            // part in the lookup.
            var obj = new LanguageEnumManager();
            return obj.getName(index, getList());
        }
    }
}
