/*
 * Turns BedehkarBestankarEnum values into display names through a small manager class that holds
 * an index, its integer value and a name. getList builds a new three-entry list (None, Bedehkar,
 * Bestankar) on every call. The static getName builds that list and searches it in order,
 * returning the matching name or an empty string. BedBes has no entry, so its name always comes
 * back empty.
 */
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class BedehkarBestankarEnumManager
    {
        int numericIndex = -1;
        string name = "";
        BedehkarBestankarEnum index = BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnum.None;

        public BedehkarBestankarEnumManager() { }
        public BedehkarBestankarEnumManager(BedehkarBestankarEnum _index, string _name)
        {
            this.index = _index;
            // numericIndex is copied only here; setting INDEX later does not update it, so callers
            // that change one must set the other too.
            this.numericIndex = (int)_index;
            this.name = _name;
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

        public static List<BedehkarBestankarEnumManager> getList()
        {
            List<BedehkarBestankarEnumManager> output = new List<BedehkarBestankarEnumManager>();
            output.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.None, "[نامعین]"));
            output.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.Bedehkar, "بدهکار"));
            output.Add(new BedehkarBestankarEnumManager(BedehkarBestankarEnum.Bestankar, "بستانکار"));
            return output;
        }

        /// <summary>
        /// Linear scan where the first entry whose INDEX matches wins; a value absent from the
        /// list, or a null-free empty list, yields "".
        /// </summary>
        public string getName(BedehkarBestankarEnum index, List<BedehkarBestankarEnumManager> list)
        {
            foreach (BedehkarBestankarEnumManager i in list)
            {
                if (i.INDEX == index) return i.NAME;
            }
            return "";
        }


        /// <summary>
        /// Example: getName(Bedehkar) passes None, matches the second entry and returns its name,
        /// while getName(BedBes) runs off the end and returns "".
        /// </summary>
        public static string getName(BedehkarBestankarEnum index)
        {
            return new BedehkarBestankarEnumManager().getName(index, getList());
        }
    }

    public enum BedehkarBestankarEnum
    {
        None = -1,
        Bedehkar = 0,
        Bestankar = 1,
        BedBes = 2
    }
}
