/*
 * Maps vahedTypeEnum values to display captions. getList builds the choice list on each call,
 * starting with the placeholder, and getName finds a value's caption in whichever list it is
 * given.
 */
using System.Collections.Generic;
namespace BELNOREL.ChapyarBT.BUS
{
    public class vahedTypeEnumManager
    {
        #region constructor / destructor
        /// <summary>
        /// Leaves INDEX at unKnown, NUMERIC_INDEX at -1 and NAME empty.
        /// </summary>
        public vahedTypeEnumManager() { }
        public vahedTypeEnumManager(vahedTypeEnum _index, string _name)
        {
            this.index = _index;
            // Caches the integer value of the enum next to it.
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion

        #region variable & encapsulation
        /// <summary>
        /// Defaults to unKnown, which is not in getList, so getName gives "" for a default
        /// instance's INDEX.
        /// </summary>
        private vahedTypeEnum index = vahedTypeEnum.unKnown;
        public vahedTypeEnum INDEX
        {
            get { return this.index; }
            set { this.index = value; }
        }
        private int numericIndex = -1;
        public int NUMERIC_INDEX
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        private string name = "";
        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }
        #endregion
        public List<vahedTypeEnumManager> getList()
        {
            // A new list each call, ordered: placeholder, metric, quantity.
            List<vahedTypeEnumManager> logTypeList = new List<vahedTypeEnumManager>();
            logTypeList.Add(new vahedTypeEnumManager(vahedTypeEnum.Initiator, "[نامعین]"));
            logTypeList.Add(new vahedTypeEnumManager(vahedTypeEnum.metric_based, "متراژی"));
            logTypeList.Add(new vahedTypeEnumManager(vahedTypeEnum.quantity_based, "مقداری"));
            return logTypeList;
        }

        /// <summary>
        /// Returns the NAME of the first entry whose INDEX matches, or an empty string when none
        /// does.
        /// </summary>
        public string getName(vahedTypeEnum index, List<vahedTypeEnumManager> list)
        {
            foreach (vahedTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }


    }
}
