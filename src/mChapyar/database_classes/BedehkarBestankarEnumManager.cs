/*
 * Pairs each BedehkarBestankarEnum value with a display label so the value can be shown as text.
 * getList builds a new three-entry list on every call. The static getName finds one value's label
 * by scanning that list through a temporary instance.
 */
using System.Collections.Generic;
using BELNOREL.IChapyarBT.Enums;

namespace mChapyar.database_classes
{
    public class BedehkarBestankarEnumManager
    {
        /// <summary>
        /// Stays -1 for instances made with the parameterless constructor; the two-argument
        /// constructor sets it to the enum's integer value, and the setter can later change it
        /// apart from INDEX.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        BedehkarBestankarEnum index = BedehkarBestankarEnum.None;

        public BedehkarBestankarEnumManager()
        { }
        public BedehkarBestankarEnumManager(BedehkarBestankarEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public BedehkarBestankarEnum INDEX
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
        /// Static and rebuilt on every call, with None first, so a caller may change the returned
        /// list without affecting anyone else.
        /// </summary>
        public static List<BedehkarBestankarEnumManager> getList()
        {
            List<BedehkarBestankarEnumManager> typeList = new List<BedehkarBestankarEnumManager>();
            typeList.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.None, "[نامعین]"));
            typeList.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.Bedehkar, "بدهکار"));
            typeList.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.Bestankar, "بستانکار"));
            return typeList;
        }
        /// <summary>
        /// Linear scan that returns the NAME of the first entry whose INDEX matches; it returns an
        /// empty string when nothing matches or the list is empty.
        /// </summary>
        public string getName(BedehkarBestankarEnum index, List<BedehkarBestankarEnumManager> list)
        {
            foreach (BedehkarBestankarEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
        /// <summary>
        /// Builds the list afresh each time, so any value not added in getList yields an empty
        /// string.
        /// </summary>
        public static string getName(BedehkarBestankarEnum index)
        {
            BedehkarBestankarEnumManager dM = new BedehkarBestankarEnumManager();
            return dM.getName(index, BedehkarBestankarEnumManager.getList());
        }
    }
}
