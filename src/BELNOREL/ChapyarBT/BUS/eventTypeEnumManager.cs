/*
 * Pairs each event-type enum value with a display name and its integer value. getList builds a
 * fixed list of seven entries, and getName looks a value up in any such list.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class eventTypeEnumManager
    {
        int numericIndex = -1;
        string name = "";
        eventTypeEnum index = eventTypeEnum.unKnown;
        public eventTypeEnumManager()
        {

        }
        public eventTypeEnumManager(eventTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public eventTypeEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }

        /// <summary>
        /// A new list is built on every call. eventTypeEnum.unKnown, the default INDEX of a
        /// parameterless instance, is not in it.
        /// </summary>
        public List<eventTypeEnumManager> getList()
        {
            List<eventTypeEnumManager> lst = new List<eventTypeEnumManager>();
            lst.Add(new eventTypeEnumManager(eventTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.personEvent, "افراد"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.factorOrderEvent, "سفارشات"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.orderItemEvent, "آیتمهای سفارش"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.callEvent, "تماس ها"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.emailEvent, "ارسال ایمیل"));
            lst.Add(new eventTypeEnumManager(eventTypeEnum.accountingEvent, "اسناد حسابداری"));
            return lst;
        }

        /// <summary>
        /// Returns the name of the first entry whose INDEX equals the given value, or an empty
        /// string when none does. For example, asking for unKnown in the list from getList returns
        /// "".
        /// </summary>
        public string getName(eventTypeEnum index, List<eventTypeEnumManager> list)
        {
            foreach (eventTypeEnumManager etem in list)
            {
                if (etem.INDEX == index)
                    return etem.NAME;
            }
            return "";
        }
    }
}
