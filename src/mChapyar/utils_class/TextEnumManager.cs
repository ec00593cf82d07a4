/*
 * Maps each TextEnum value to a Persian display name covering one- and two-sided printing options
 * and the four process colours. getList builds the list fresh on every call. getName is a static
 * scan of any given list for the first matching INDEX, and GetString runs that scan over a new
 * getList result.
 */
using System.Collections.Generic;

namespace mChapyar.utils_class
{
    /// <summary>
    /// تایپ های چاپی را مشخص می کند
    /// دورو سکه ای یا دورو کتابی یا یکرو
    /// </summary>
    public class TextEnumManager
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
        private TextEnum index = TextEnum.Initiator;

        /// <summary>
        /// Leaves INDEX at Initiator and NUMERIC_INDEX at -1.
        /// </summary>
        public TextEnumManager() { }

        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="_index">ایندکس</param>
        /// <param name="_name">نام</param>
        public TextEnumManager(TextEnum _index, string _name)
        {
            index = _index;
            // NUMERIC_INDEX takes the enum's integer value only here, and later changes to INDEX
            // do not update it.
            numericIndex = (int)_index;
            name = _name;
        }

        /// <summary>
        /// ایندکس
        /// </summary>
        public TextEnum INDEX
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
        public static List<TextEnumManager> getList()
        {
            List<TextEnumManager> lt = new List<TextEnumManager>();
            lt.Add(new TextEnumManager(TextEnum.Initiator, "[نامعین]"));
            lt.Add(new TextEnumManager(TextEnum.yekroo, "یکرو"));
            // The two-sided variants are named as a base part and a sub-part joined by |.
            // doroo_empty has a single space after the bar instead of a sub-part.
            lt.Add(new TextEnumManager(TextEnum.doroo_empty, "دورو| "));
            lt.Add(new TextEnumManager(TextEnum.doroo_sekeii, "دورو|سکه‌ای"));
            lt.Add(new TextEnumManager(TextEnum.doroo_ketabi, "دورو|کتابی"));
            lt.Add(new TextEnumManager(TextEnum.doroo, "دورو"));
            lt.Add(new TextEnumManager(TextEnum.sekeii, "سکه‌ای"));
            lt.Add(new TextEnumManager(TextEnum.ketabi, "کتابی"));
            // The four colour entries pair a Persian prefix with the English colour name.
            lt.Add(new TextEnumManager(TextEnum.color_cyan, "رنگ Cyan"));
            lt.Add(new TextEnumManager(TextEnum.color_magenta, "رنگ Magenta"));
            lt.Add(new TextEnumManager(TextEnum.color_yellow, "رنگ Yellow"));
            lt.Add(new TextEnumManager(TextEnum.color_key, "رنگ Key"));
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
        public static string getName(TextEnum index, List<TextEnumManager> list)
        {
            // Unlike the other managers' getName, this one is static, so no instance is needed.
            // The first match wins, and a value not in the list gives an empty string.
            foreach (TextEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }

        /// <summary>
        /// پرینت 
        /// </summary>
        /// <param name="te"></param>
        /// <returns></returns>
        public static string GetString(TextEnum te)
        {
            // Every call builds all twelve entries before scanning. Initiator resolves to the
            // bracketed placeholder, not to an empty string.
            return getName(te, getList());
        }

    }
}
