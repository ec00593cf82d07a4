/*
 * Maps deliveryTypeEnum values to display names in the same way as the accept-type manager:
 * getList returns a newly allocated five-entry list on every call, so edits to one result do not
 * reach the next, and getName does a linear scan of whichever list it receives.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class deliveryTypeEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private deliveryTypeEnum index = deliveryTypeEnum.unKnown;

        public deliveryTypeEnumManager() { }
        /// <summary>
        /// Only this constructor syncs NUMERIC_INDEX with the enum; the parameterless one leaves it
        /// at -1 with INDEX unKnown.
        /// </summary>
        public deliveryTypeEnumManager(deliveryTypeEnum _index, string _name) { index = _index; numericIndex = (int)_index; name = _name; }

        public deliveryTypeEnum INDEX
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
        public List<deliveryTypeEnumManager> getList()
        {
            List<deliveryTypeEnumManager> ret = new List<deliveryTypeEnumManager>
            {
                new deliveryTypeEnumManager(deliveryTypeEnum.Initiator, "[نامعین]"),
                new deliveryTypeEnumManager(deliveryTypeEnum.hozoori, "حضوری"),
                new deliveryTypeEnumManager(deliveryTypeEnum.peik, "ارسال با پیک"),
                new deliveryTypeEnumManager(deliveryTypeEnum.posti, "ارسال پستی"),
                new deliveryTypeEnumManager(deliveryTypeEnum.barbari, "ارسال با باربری")
            };
            return ret;
        }
        public string getName(deliveryTypeEnum index, List<deliveryTypeEnumManager> list)
        {
            foreach (deliveryTypeEnumManager am in list)
            {
                if (am.INDEX == index)
                    return am.NAME;
            }
            // Reached when no entry matches, including for an empty list; callers get an empty
            // string.
            return "";
        }

    }
}
