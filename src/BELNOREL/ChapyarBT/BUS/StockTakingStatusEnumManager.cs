/*
 * Pairs each stock-taking status value with a display label and answers label lookups. getList
 * builds a fresh list of four status/label pairs on every call, and getName scans that list for
 * the first entry whose INDEX matches, returning an empty string when none does. Instances hold
 * the enum value and its integer form side by side, and only the two-argument constructor sets
 * both together.
 */
using System.Collections.Generic;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    public class StockTakingStatusEnumManager
    {
        /// <summary>
        /// These stay -1, empty and UnKnown when the parameterless constructor is used.
        /// </summary>
        int numericIndex = -1;

        string name = "";

        StockTakingStatusEnum index = StockTakingStatusEnum.UnKnown;

        public StockTakingStatusEnumManager()
        {

        }

        public StockTakingStatusEnumManager(StockTakingStatusEnum _index, string _name)
        {
            this.index = _index;
            // numericIndex is derived from _index here; setting INDEX later does not update it,
            // nor does setting NUMERIC_INDEX update index.
            this.numericIndex = (int)_index;
            this.name = _name;
        }


        /// <summary>
        /// ویژگی شاخص
        /// </summary>
        public StockTakingStatusEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }
        /// <summary>
        /// ویژگی شاخص عددی
        /// </summary>
        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }
        /// <summary>
        /// ویژگی شرح
        /// </summary>
        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }



        /// <summary>
        /// این تابع لیست همه ایندکس های وضعیت مربوط به شمارش را برمی گرداند
        /// </summary>
        /// <returns></returns>
        public static List<StockTakingStatusEnumManager> getList()
        {
            List<StockTakingStatusEnumManager> _lst = new List<StockTakingStatusEnumManager>();


            // UnKnown has no entry in this list, so getName(UnKnown) falls through to the empty
            // string.
            _lst.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Initiator, "[نامعین]"));
            _lst.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Added, "ثبت شده / موقت"));
            _lst.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Counted, "انبارگردانی شده"));
            _lst.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Deleted, "حذف شده"));



            return _lst;
        }



        /// <summary>
        /// دسترسی به نام مربوط به وضعیت شمارش
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string getName(StockTakingStatusEnum index)
        {
            // getList is called again on each lookup, so every call builds four new objects before
            // searching.
            List<StockTakingStatusEnumManager> _lst = getList();

            foreach (StockTakingStatusEnumManager row in _lst)
            {
                if (row.INDEX == index)
                    return row.NAME;
            }

            return "";
        }

    }
}
