using System.Collections.Generic;
using BELNOREL.ChapyarBT.Utils;

namespace mChapyar.utils_class
{
    /// <summary>
    /// میخوام یک کاستومایز باشه که رسته رو تعیین می کنه
    /// هم نام هم یک ایندکس داره
    /// </summary>
     public class rasteEnumManager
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
        private rasteEnum index = rasteEnum.unKnown;

        public rasteEnumManager() { }
        public rasteEnumManager(rasteEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        /// <summary>
        /// ایندکس
        /// </summary>
        public rasteEnum INDEX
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
        /// <param name="type">
        /// چنانچه تایپ 1 باشد
        /// تمام رسته هایی که تایپ کتابی و دورو کتابی دارند را برمی گرداند
        /// چنانچه تایپ 2 باشد
        /// تمام رسته هایی که تایپ سکه ای و دورو سکه دارند را برمی گرداند
        /// چنانچه تایپ -1 یا کلا نباشد
        /// همه را برمی گرداند
        /// </param>
        /// <returns></returns>
        public List<rasteEnumManager> getList(int type = -1)
        {
            List<rasteEnumManager> lt = new List<rasteEnumManager>();
            lt.Add(new rasteEnumManager(rasteEnum.Initiator, "[نامعین]"));
            if (type == -1)
                lt.Add(new rasteEnumManager(rasteEnum.largeFormat, "لارج فرمت"));
            if (type == -1 || type == 1)
                lt.Add(new rasteEnumManager(rasteEnum.offset, "افست"));
            if (type == -1 || type == 1)
                lt.Add(new rasteEnumManager(rasteEnum.digital, "دیجیتال"));
            if (type == -1)
                lt.Add(new rasteEnumManager(rasteEnum.laser, "لیزر"));
            if (type == -1)
                lt.Add(new rasteEnumManager(rasteEnum.pakat, "پاکت"));
            if (type == -1)
                lt.Add(new rasteEnumManager(rasteEnum.design, "طراحی"));
            if (type == -1)
                lt.Add(new rasteEnumManager(rasteEnum.sayer, "سایر"));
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
        public string getName(rasteEnum index, List<rasteEnumManager> list)
        {
            foreach (rasteEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
}
