/*
 * Pairs each sub-event-type enum value with a display name and its integer value, mirroring the
 * event-type manager. getList builds a fixed list of eight entries, and getName searches any list
 * of them.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class subEventTypeEnumManager
    {
        int numericIndex = -1;
        string name = "";
        subEventTypeEnum index = subEventTypeEnum.unKnown;
        public subEventTypeEnumManager()
        {

        }
        public subEventTypeEnumManager(subEventTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }
        public subEventTypeEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }

        /// <summary>
        /// A new list is built on every call. subEventTypeEnum.unKnown, the default INDEX of a
        /// parameterless instance, is not in it.
        /// </summary>
        public List<subEventTypeEnumManager> getList()
        {
            List<subEventTypeEnumManager> lst = new List<subEventTypeEnumManager>();
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.insert, "درج"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.edit, "ویرایش"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.delete, "حذف"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.ingoingCall, "تماس ورودی"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.outgoingCall, "تماس خروجی"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.insertComment, "درج یادداشت"));
            lst.Add(new subEventTypeEnumManager(subEventTypeEnum.accountMismatch, "ناهمخوانی طرف حساب"));
            return lst;
        }

        /// <summary>
        /// Returns the name of the first entry whose INDEX equals the given value, or an empty
        /// string when none matches. An empty list returns "", and so does asking for unKnown
        /// against the list from getList.
        /// </summary>
        public string getName(subEventTypeEnum index, List<subEventTypeEnumManager> list)
        {
            foreach (subEventTypeEnumManager etem in list)
            {
                if (etem.INDEX == index)
                    return etem.NAME;
            }
            return "";
        }
    }
}
