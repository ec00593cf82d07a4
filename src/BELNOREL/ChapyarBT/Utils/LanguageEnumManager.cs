/*
 * Pairs each LanguageEnum value with a display name, so pickers and name lookups share one source.
 * getList builds a new two-entry list, Persian then Arabic, on each call. The static getName
 * resolves one value through a throwaway instance against that list.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.Utils

{
    public class LanguageEnumManager
    {
        /// <summary>
        /// Stays -1 when the parameterless constructor is used; only the two-argument constructor
        /// sets it to the enum's integer value.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private LanguageEnum index = LanguageEnum.Persian;

        public LanguageEnumManager()
        {

        }
        public LanguageEnumManager(LanguageEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public LanguageEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public static List<LanguageEnumManager> getList()
        {
            List<LanguageEnumManager> list = new List<LanguageEnumManager>();
            list.Add(new LanguageEnumManager(LanguageEnum.Persian, "فارسی"));
            list.Add(new LanguageEnumManager(LanguageEnum.Arabic, "عربی"));

            return list;
        }

        /// <summary>
        /// Linear scan that returns the first entry whose INDEX matches; with no match or an empty
        /// list the result is an empty string rather than null.
        /// </summary>
        public string getName(LanguageEnum index, List<LanguageEnumManager> list)
        {
            foreach (LanguageEnumManager tEnum in list)
                if (tEnum.INDEX == index)
                    return tEnum.NAME;
            return "";
        }


        public static string getName(LanguageEnum index)
        {
            LanguageEnumManager lm = new LanguageEnumManager(); //نا مزاحم و بی طرف
            return lm.getName(index, getList());
        }

    }

}
