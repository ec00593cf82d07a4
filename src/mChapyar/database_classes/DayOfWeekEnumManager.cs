/*
 * Maps DayOfWeekEnum values to display labels. getList builds a new eight-entry list, with None
 * first and then the days starting from Saturday. The static getName resolves one value by
 * scanning that list through a temporary instance.
 */
using System.Collections.Generic;
using BELNOREL.IChapyarBT.Enums;

namespace mChapyar.database_classes
{
    public class DayOfWeekEnumManager
    {
        int numericIndex = -1;
        string name = "";
        /// <summary>
        /// Default instances start at Saturday rather than None, while NUMERIC_INDEX stays -1 until
        /// it is set, so the two fields are not tied together.
        /// </summary>
        DayOfWeekEnum index = DayOfWeekEnum.Saturday;

        public DayOfWeekEnumManager()
        { }
        public DayOfWeekEnumManager(DayOfWeekEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public DayOfWeekEnum INDEX
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
        public int NUMERIC_INDEX
        {
            get
            {
                return numericIndex;
            }
            set
            {
                numericIndex = value;
            }
        }
        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public static List<DayOfWeekEnumManager> getList()
        {
            List<DayOfWeekEnumManager> typeList = new List<DayOfWeekEnumManager>();
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.None, "[نامعین]"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Saturday, "شنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Sunday, "یک\u200Cشنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Monday, "دوشنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Tuesday, "سه\u200Cشنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Wednesday, "چهارشنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Thursday, "پنج\u200Cشنبه"));
            typeList.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Friday, "جمعه"));

            return typeList;
        }
        /// <summary>
        /// Returns the NAME of the first entry whose INDEX matches, or an empty string when none
        /// does.
        /// </summary>
        public string getName(DayOfWeekEnum index, List<DayOfWeekEnumManager> list)
        {
            foreach (DayOfWeekEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
        /// <summary>
        /// Rebuilds the list on every call; for example, getName(DayOfWeekEnum.Friday) walks all
        /// eight entries and returns the last label.
        /// </summary>
        public static string getName(DayOfWeekEnum index)
        {
            DayOfWeekEnumManager dM = new DayOfWeekEnumManager();
            return dM.getName(index, DayOfWeekEnumManager.getList());
        }
    }
}
