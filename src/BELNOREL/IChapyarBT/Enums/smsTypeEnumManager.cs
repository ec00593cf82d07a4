/*
 * Pairs smsTypeEnum values with display labels and looks up a label by enum value, using the same
 * row-plus-table shape as the reference-type manager. getList returns a freshly built list, and
 * getName scans a list the caller supplies, returning the first matching label or an empty string.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class smsTypeEnumManager
    {
        Int32 numericIndex = -1;
        String name = "";
        /// <summary>
        /// Defaults to unKnown, with numericIndex -1 and an empty name, for a default-constructed
        /// instance.
        /// </summary>
        smsTypeEnum index = smsTypeEnum.unKnown;


        // Constructor Functions

        public smsTypeEnumManager()
        {

        }
        public smsTypeEnumManager(smsTypeEnum _index, String _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        // Accessor Functions

        public smsTypeEnum INDEX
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

        // Collection

        public List<smsTypeEnumManager> getList()
        {
            // unKnown is not listed by name; unless it shares an integer with a listed member,
            // getName returns an empty string for it.
            var list = new List<smsTypeEnumManager>();

            list.Add(new smsTypeEnumManager(smsTypeEnum.Initiator, "[نامعین]"));
            list.Add(new smsTypeEnumManager(smsTypeEnum.send, "ارسالی"));
            list.Add(new smsTypeEnumManager(smsTypeEnum.sendWithTelegram_Data, "ارسالی با تلگرام (داده)"));
            list.Add(new smsTypeEnumManager(smsTypeEnum.sendWithTelegram_Text, "ارسالی با تلگرام (متن)"));
            list.Add(new smsTypeEnumManager(smsTypeEnum.receive, "دریافتی"));
           
            return list;

        }

        /// <summary>
        /// There is no static overload here, so a caller needs an instance and passes getList()
        /// itself.
        /// </summary>
        public string getName(smsTypeEnum index, List<smsTypeEnumManager> list)
        {
            foreach (smsTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
}
