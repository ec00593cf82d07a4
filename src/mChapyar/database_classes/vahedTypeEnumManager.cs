/*
 * Pairs unit types with display labels for a selection list and looks a label up by type. getList
 * builds a new three-entry list on each call, with the Initiator entry first. getName scans
 * whichever list it is given.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;

namespace mChapyar.database_classes
{
    public class vahedTypeEnumManager
    {
        /// <summary>
        /// The two-argument constructor fills this from the enum cast. Setting INDEX afterwards
        /// leaves it unchanged.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        vahedTypeEnum index = vahedTypeEnum.unKnown;

        /// <summary>
        /// Keeps the defaults: unKnown, -1 and an empty name.
        /// </summary>
        public vahedTypeEnumManager() { }
        public vahedTypeEnumManager(vahedTypeEnum _index, string _name)
        {
            this.index = _index;
            numericIndex = (int)_index;
            this.name = _name;
        }
        ///////////////////////////////////////////////////////
        public vahedTypeEnum INDEX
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
        ///////////////////////////////////////////////////////
        public List<vahedTypeEnumManager> getList()
        {
            List<vahedTypeEnumManager> lst = new List<vahedTypeEnumManager>();
            lst.Add(new vahedTypeEnumManager(vahedTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new vahedTypeEnumManager(vahedTypeEnum.metric_based, "متراژی"));
            lst.Add(new vahedTypeEnumManager(vahedTypeEnum.quantity_based, "مقداری"));
            return lst;
        }
        /// <summary>
        /// Returns the first matching label, or an empty string when the list has no entry for the
        /// type.
        /// </summary>
        public string getName(vahedTypeEnum index, List<vahedTypeEnumManager> list)
        {
            foreach (vahedTypeEnumManager vahdc in list)
            {
                if (vahdc.INDEX == index)
                    return vahdc.NAME;
            }
            return "";
        }
    }
}
