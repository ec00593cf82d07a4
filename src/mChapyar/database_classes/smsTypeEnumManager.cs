/*
 * Pairs smsTypeEnum values with display labels: getList builds a fixed list of five entries, and
 * getName scans such a list for a value and returns its label.
 */
using System.Collections.Generic;

namespace mChapyar.database_classes
{
    public class smsTypeEnumManager
    {
        /// <summary>
        /// The defaults describe an unknown type (numericIndex -1, empty name, index unKnown); only
        /// the two-argument constructor sets index and numericIndex together.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        smsTypeEnum index = smsTypeEnum.unKnown;
        public smsTypeEnumManager() { }
        public smsTypeEnumManager(smsTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public smsTypeEnum INDEX { set { index = value; } get { return index; } }
        public int NUMERIC_INDEX { set { numericIndex = value; } get { return numericIndex; } }
        public string NAME { set { name = value; } get { return name; } }
        public List<smsTypeEnumManager> getList()
        {
            List<smsTypeEnumManager> lst = new List<smsTypeEnumManager>();
            lst.Add(new smsTypeEnumManager(smsTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new smsTypeEnumManager(smsTypeEnum.send, "ارسالی"));
            lst.Add(new smsTypeEnumManager(smsTypeEnum.sendWithTelegram_Data, "ارسالی با تلگرام (داده)"));
            lst.Add(new smsTypeEnumManager(smsTypeEnum.sendWithTelegram_Text, "ارسالی با تلگرام (متن)"));
            lst.Add(new smsTypeEnumManager(smsTypeEnum.receive, "دریافتی"));

            return lst;
        }
        /// <summary>
        /// A linear search that returns the first matching NAME, or an empty string when nothing
        /// matches. For example, smsTypeEnum.unKnown is not in getList's result, so it gives "".
        /// </summary>
        public string getName(smsTypeEnum index, List<smsTypeEnumManager> list)
        {
            foreach(smsTypeEnumManager sme in list)
            {
                if (sme.INDEX == index)
                    return sme.NAME;
            }
            return "";
        }
    }
}
