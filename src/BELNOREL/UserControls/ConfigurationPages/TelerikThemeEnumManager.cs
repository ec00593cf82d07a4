/*
 * Pairs TelerikThemeEnum values with display labels, keeps a fixed two-entry list of offered
 * themes, and looks up labels by linear search over it. The static getName rebuilds that list on
 * every call, and GetTheme returns the enum member's identifier rather than its label.
 */
using System.Collections.Generic;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public class TelerikThemeEnumManager
    {
        int numericIndex = -1;
        string name = "";
        TelerikThemeEnum index = TelerikThemeEnum.None;
        public TelerikThemeEnumManager() { }
        public TelerikThemeEnumManager(TelerikThemeEnum _index, string _name)
        {
            index = _index;
            // The numeric copy is taken only here; setting INDEX later leaves NUMERIC_INDEX
            // unchanged.
            numericIndex = (int)_index;
            name = _name;
        }

        public TelerikThemeEnum INDEX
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

        public static List<TelerikThemeEnumManager> getList()
        {
            List<TelerikThemeEnumManager> retVal = new List<TelerikThemeEnumManager>();
            retVal.Add(new TelerikThemeEnumManager(TelerikThemeEnum.Windows8, "قالب ویندوز ۸"));
            retVal.Add(new TelerikThemeEnumManager(TelerikThemeEnum.MyDesert, "قالب صحرا"));
            return retVal;
        }

        /// <summary>
        /// Returns the label of the first entry whose INDEX matches, or an empty string when
        /// nothing matches or the list is empty.
        /// </summary>
        public string getName(TelerikThemeEnum index, List<TelerikThemeEnumManager> list)
        {

            foreach (TelerikThemeEnumManager i in list)
            {
                if (i.INDEX == index)
                    return i.NAME;
            }
            return "";
        }
        public static string getName(TelerikThemeEnum index)
        {
            TelerikThemeEnumManager o = new TelerikThemeEnumManager();
            return o.getName(index, TelerikThemeEnumManager.getList());
        }

        public static string GetTheme(TelerikThemeEnum index)
        {
            // For example, Windows8 yields "Windows8", not the label stored by getList.
            return index.ToString();
        }



    }
}
