/*
 * Pairs each ScheduleDayTypeEnum value with a display name for lists and labels. getList builds a
 * new three-entry table on each call. The static getName looks an enum value up in that table
 * through a throwaway instance and returns an empty string for any value the table lacks, such as
 * None.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;

    public class ScheduleDayTypeEnumManager
    {
        public ScheduleDayTypeEnumManager()
        {
        }

        /// <summary>
        /// NUMERIC_INDEX is taken from the enum only here; setting INDEX later does not refresh it,
        /// and setting NUMERIC_INDEX does not change INDEX.
        /// </summary>
        public ScheduleDayTypeEnumManager(ScheduleDayTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = System.Convert.ToInt32(_index);
            this.name = _name;
        }
        public ScheduleDayTypeEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// The table has no None entry, so getName(None) finds no match and returns an empty
        /// string.
        /// </summary>
        public static List<ScheduleDayTypeEnumManager> getList()
        {
            List<ScheduleDayTypeEnumManager> list = new List<ScheduleDayTypeEnumManager>();
            list.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.Daily, "روزانه"));
            list.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.Weekly, "هفتگی"));
            list.Add(new ScheduleDayTypeEnumManager(ScheduleDayTypeEnum.EndOfMonth, "آخر هر ماه"));

            return list;
        }

        /// <summary>
        /// Scans in list order and returns the first matching name; an empty list or no match gives
        /// an empty string.
        /// </summary>
        public string getName(ScheduleDayTypeEnum index, List<ScheduleDayTypeEnumManager> list)
        {
            foreach (ScheduleDayTypeEnumManager typeEnum in list)
            {
                if (typeEnum.INDEX == index)
                {
                    return typeEnum.NAME;
                }
            }

            return "";
        }

        public static string getName(ScheduleDayTypeEnum index)
        {
            return new ScheduleDayTypeEnumManager().getName(index, ScheduleDayTypeEnumManager.getList());
        }

        /// <summary>
        /// Defaults seen by the parameterless constructor are -1, an empty name and None.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private ScheduleDayTypeEnum index = ScheduleDayTypeEnum.None;
    }

}
