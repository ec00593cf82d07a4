/*
 * Pairs each stuff-type enum value with a display label, and offers fixed lists of these pairs
 * plus a lookup from an enum value to its label. The lists are rebuilt on every call, and the
 * static GetName makes a temporary instance, takes the full list and searches it one entry at a
 * time.
 */
using System.Collections.Generic;
using BELNOREL;

namespace BELNOREL.ChapyarBT.BUS
{
    public class StuffTypeManager
    {
        int numericIndex = -1;
        string name = "";
        StuffTypeEnum index = StuffTypeEnum.UnKnown;

        public StuffTypeManager() { }
        /// <summary>
        /// Casting the enum keeps NUMERIC_INDEX in step with INDEX. The setters below do not keep
        /// them in step, and the parameterless constructor leaves INDEX at UnKnown and
        /// NUMERIC_INDEX at -1.
        /// </summary>
        public StuffTypeManager(StuffTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public StuffTypeEnum INDEX { get { return this.index; } set { this.index = value; } }
        public int NUMERIC_INDEX { get { return this.numericIndex; } set { this.numericIndex = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }



        /// <summary>
        /// Subset of getAllList with only the Initiator, Kala and Paper entries, in that order, and
        /// the same labels; each call returns a new list that the caller may change.
        /// </summary>
        public List<StuffTypeManager> getKalaPaperList()
        {
            List<StuffTypeManager> list = new List<StuffTypeManager>();
            list.Add(new StuffTypeManager(StuffTypeEnum.Initiator, "[نامعین]"));
            list.Add(new StuffTypeManager(StuffTypeEnum.Kala, "کالا"));
            list.Add(new StuffTypeManager(StuffTypeEnum.Paper, "کاغذ"));
            return list;

        }
        public List<StuffTypeManager> getAllList()
        {
            List<StuffTypeManager> listAll = new List<StuffTypeManager>();
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Initiator, "[نامعین]"));
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Kala, "کالا"));
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Service, "خدمت"));
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Paper, "کاغذ"));
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Lithography, "لیتوگرافی-زینک"));
            listAll.Add(new StuffTypeManager(StuffTypeEnum.Lithography_print, "لیتوگرافی-چاپ"));
            return listAll;
        }
        /// <summary>
        /// Returns the label of the first entry whose INDEX matches, or an empty string when none
        /// does. For example, StuffTypeEnum.UnKnown is in neither list, so it always gives an empty
        /// string.
        /// </summary>
        public string getName(StuffTypeEnum index, List<StuffTypeManager> list)
        {
            foreach (StuffTypeManager stm in list)
                if (stm.INDEX == index)
                    return stm.NAME;
            return "";
        }
       
        /// <summary>
        /// Looks up in the full list, so Service and both Lithography values resolve here even
        /// though getKalaPaperList leaves them out.
        /// </summary>
        public static string GetName(StuffTypeEnum index)
        {
            StuffTypeManager manager = new StuffTypeManager();
            return manager.getName(index, manager.getAllList());
        }
    }
}
