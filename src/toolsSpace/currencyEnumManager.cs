/*
 * Pairs currencyEnum values with display names. getList builds a new two-entry list, and getName
 * searches whichever list is passed to it, such as one from getList.
 */
using System.Collections.Generic;

namespace toolsSpace
{
    public class currencyEnumManager
    {
        /// <summary>
        /// A parameterless instance keeps -1 here and unKnown in index; only the two-argument
        /// constructor sets this to (int)index, and the setters can set the two apart.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        currencyEnum index = currencyEnum.unKnown;
        public currencyEnumManager()
        { }
        public currencyEnumManager(currencyEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public currencyEnum INDEX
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
        public List<toolsSpace.currencyEnumManager> getList()
        {
            List<toolsSpace.currencyEnumManager> returnValue = new List<toolsSpace.currencyEnumManager>();
            // Only Toman and Rial are listed, so getName on this list returns "" for unKnown or
            // any other value.
            returnValue.Add(new toolsSpace.currencyEnumManager(toolsSpace.currencyEnum.Toman, "تومان"));
            returnValue.Add(new toolsSpace.currencyEnumManager(toolsSpace.currencyEnum.Rial, "ریـال"));
            return returnValue;
        }
        public string getName(currencyEnum index, List<toolsSpace.currencyEnumManager> list)
        {
            foreach (toolsSpace.currencyEnumManager row in list)
            {
                // The first matching row wins, so later duplicates are ignored; an empty list
                // falls through to "".
                if (row.INDEX == index)
                    return row.NAME;
            }
            return "";
        }
    }
}
