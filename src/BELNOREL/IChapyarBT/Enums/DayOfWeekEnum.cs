/*
 * Turns DayOfWeekEnum values into display names using the same manager pattern, with a static
 * getList and getName pair. The enum's numbering matches System.DayOfWeek, with Sunday 0 through
 * Saturday 6 and an added None at -1. The list is built fresh on each call and is ordered for
 * display rather than by value. Lookups scan it for the first matching day and return "" when none
 * matches.
 */
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class DayOfWeekEnumManager
    {
        int numericIndex = -1;
        string name = "";
        /// <summary>
        /// A parameterless instance has INDEX Saturday (6) but NUMERIC_INDEX -1, so the two
        /// properties disagree until set.
        /// </summary>
        DayOfWeekEnum index = BELNOREL.IChapyarBT.Enums.DayOfWeekEnum.Saturday;

        public DayOfWeekEnumManager() { }
        public DayOfWeekEnumManager(DayOfWeekEnum _index, string _name) 
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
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

        /// <summary>
        /// Entries run from Saturday to Friday, not by numeric value; lookups do not depend on this
        /// order because every value appears once.
        /// </summary>
        public static List<DayOfWeekEnumManager> getList()
        {
            List<DayOfWeekEnumManager> output = new List<DayOfWeekEnumManager>();
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.None, "[نامعین]"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Saturday, "شنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Sunday, "یک\u200Cشنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Monday, "دوشنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Tuesday, "سه\u200Cشنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Wednesday, "چهارشنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Thursday, "پنج\u200Cشنبه"));
            output.Add(new DayOfWeekEnumManager(DayOfWeekEnum.Friday, "جمعه"));
            return output;
        }

        public string getName(DayOfWeekEnum index, List<DayOfWeekEnumManager> list)
        {
            foreach (DayOfWeekEnumManager i in list)
            {
                if (i.INDEX == index) return i.NAME;
            }
            return "";
        }


        /// <summary>
        /// Example: getName(DayOfWeekEnum.Monday) scans None, Saturday and Sunday, then returns the
        /// fourth entry's name.
        /// </summary>
        public static string getName(DayOfWeekEnum index)
        {
            return new DayOfWeekEnumManager().getName(index, getList());
        }
    }

    public enum DayOfWeekEnum
    {
        None = -1,
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,       
        Friday = 5,
        Saturday =6
    }
}
