/*
 * Pairs each ProgramSegmentTypeEnum value with a Persian display name for the localization
 * segments, default and forms. getList creates a fresh two-item list on each call. The static
 * getName searches that list for the first matching INDEX, so a value missing from the list yields
 * an empty string.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.Utils;

namespace mChapyar.utils_class
{
    /// <summary>
    /// نوع قسمت های برنامه در لوکالیزاسیون
    /// </summary>
    public class ProgramSegmentTypeEnumManager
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
        private ProgramSegmentTypeEnum index = ProgramSegmentTypeEnum.Default;

        /// <summary>
        /// سازنده خالی
        /// </summary>
        public ProgramSegmentTypeEnumManager() { }

        /// <summary>
        /// سازنده پر
        /// </summary>
        /// <param name="_index"></param>
        /// <param name="_name"></param>
        public ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum _index, string _name)
        {
            index = _index;
            // The numeric index is fixed only at construction, and setting INDEX later leaves
            // NUMERIC_INDEX at the old number. The empty constructor leaves -1 with INDEX set to
            // Default.
            numericIndex = (int)_index;
            name = _name;
        }

        /// <summary>
        /// ایندکس
        /// </summary>
        public ProgramSegmentTypeEnum INDEX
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
            // Any int can be stored here, including numbers that match no enum member.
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
        public static List<ProgramSegmentTypeEnumManager> getList()
        {
            // The list order follows the order of the Add calls, so Default comes before Forms.
            List<ProgramSegmentTypeEnumManager> lt = new List<ProgramSegmentTypeEnumManager>();
            lt.Add(new ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum.Default, "پیش‌فرض‌ها"));
            lt.Add(new ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum.Forms, "فرم‌ها"));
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
        public string getName(ProgramSegmentTypeEnum index, List<ProgramSegmentTypeEnumManager> list)
        {
            // The first match wins, so with duplicate INDEX values the later entries are never
            // returned. A null list throws.
            foreach (ProgramSegmentTypeEnumManager item in list)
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
        public static string getName(ProgramSegmentTypeEnum index)
        {
            // The new instance only reaches the instance overload; its own fields play no part in
            // the search.
            var obj = new ProgramSegmentTypeEnumManager();
            return obj.getName(index, getList());
        }
    }
}
