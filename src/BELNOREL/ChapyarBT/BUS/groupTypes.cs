/*
 * Holds the fixed set of group types, each pairing a groupTypeEnum value with a display name, and
 * looks up a name by enum value or by its integer. groups builds the set, and getName searches
 * whichever list it is given.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System.Collections.Generic;

    #region groupTypes

    public class groupTypes
    {
        /// <summary>
        /// The default of -1 stays unless the two-argument constructor or NUMERIC_INDEX sets it;
        /// the two-argument constructor copies the enum's integer here, and later changes to
        /// NUMERIC_INDEX do not alter index.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        groupTypeEnum index = groupTypeEnum.unKnown;

        public groupTypes() { }

        public groupTypes(groupTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        groupTypeEnum INDEX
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

        /// <summary>
        /// Builds a new list on every call, in enum order, starting with the Initiator entry, so
        /// callers can cache it and pass it to getName.
        /// </summary>
        public List<groupTypes> groups()
        {
            List<groupTypes> gtcs = new List<groupTypes>();
            gtcs.Add(new groupTypes(groupTypeEnum.Initiator, "[نامعین]"));
            gtcs.Add(new groupTypes(groupTypeEnum.relateToPersons, "مربوط به افراد"));
            gtcs.Add(new groupTypes(groupTypeEnum.relateToPrice, "مربوط به قیمت ها"));
            gtcs.Add(new groupTypes(groupTypeEnum.groupBasedRaste, "گروه بندی بر اساس رسته"));
            gtcs.Add(new groupTypes(groupTypeEnum.relateToComments, "مربوط به توضیحات پیش‌فرض"));
            return gtcs;
        }

        public string getName(groupTypeEnum index, List<groupTypes> gtcs)
        {
            foreach (groupTypes gtc in gtcs)
            {
                if (gtc.INDEX == index) return gtc.NAME;
            }
            return "";
        }

        /// <summary>
        /// Compares the enum cast to int rather than NUMERIC_INDEX, so a changed NUMERIC_INDEX
        /// never affects the match; for example, passing (int)groupTypeEnum.relateToPrice with
        /// groups() returns the third entry's name, and an unmatched value gives "".
        /// </summary>
        public string getName(int index, List<groupTypes> gtcs)
        {
            foreach (groupTypes gtc in gtcs)
            {
                if ((int)gtc.INDEX == index) return gtc.NAME;
            }
            return "";
        }
    }

    #endregion

}
