/*
 * Three lookup classes, each pairing the values of one enum (eventTypeEnum, subEventTypeEnum,
 * financeType) with display labels. All three share one shape: an INDEX, NUMERIC_INDEX and NAME
 * triple, an instance getList that builds a new list starting with the Initiator entry, and a
 * getName that scans a supplied list for the first matching INDEX. Because getList is an instance
 * method here, callers must create an instance first, as financeTypeManager.getNameStatic does
 * internally.
 */
using BELNOREL;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.utils_class;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Labels for eventTypeEnum values; entries keep the order in which getList adds them, with
    /// Initiator first.
    /// </summary>
    public class eventTypeEnumManager
    {
        /// <summary>
        /// Remains -1 until the two-argument constructor stores the enum's integer value; the
        /// setter can later change it independently of INDEX.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        eventTypeEnum index = eventTypeEnum.unKnown;

        public eventTypeEnumManager()
        { }
        public eventTypeEnumManager(eventTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public eventTypeEnum INDEX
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
        /// <summary>
        /// Returns a new six-entry list on every call, so callers may modify it without affecting
        /// other callers.
        /// </summary>
        public List<eventTypeEnumManager> getList()
        {
            List<eventTypeEnumManager> typeList = new List<eventTypeEnumManager>();
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.Initiator, "[نامعین]"));
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.personEvent, "افراد"));
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.factorOrderEvent, "سفارشات"));
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.orderItemEvent, "آیتمهای سفارش"));
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.callEvent, "تماس ها"));
            typeList.Add(new eventTypeEnumManager(eventTypeEnum.emailEvent, "ارسال ایمیل"));
            return typeList;
        }
        /// <summary>
        /// Returns the NAME of the first entry whose INDEX equals index, or an empty string when
        /// nothing matches, so any value not added in getList yields an empty string.
        /// </summary>
        public string getName(eventTypeEnum index, List<eventTypeEnumManager> list)
        {
            foreach (eventTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
    /// <summary>
    /// Same pattern for subEventTypeEnum; the list mixes record actions (insert, edit, delete,
    /// insertComment) with call directions (ingoingCall, outgoingCall).
    /// </summary>
    public class subEventTypeEnumManager
    {
        int numericIndex = -1;
        string name = "";
        subEventTypeEnum index = subEventTypeEnum.unKnown;

        public subEventTypeEnumManager()
        { }
        public subEventTypeEnumManager(subEventTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public subEventTypeEnum INDEX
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
        /// <summary>
        /// Builds a new seven-entry list, Initiator first, on each call.
        /// </summary>
        public List<subEventTypeEnumManager> getList()
        {
            List<subEventTypeEnumManager> typeList = new List<subEventTypeEnumManager>();
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.Initiator, "[نامعین]"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.insert, "درج"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.edit, "ویرایش"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.delete, "حذف"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.ingoingCall, "تماس ورودی"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.outgoingCall, "تماس خروجی"));
            typeList.Add(new subEventTypeEnumManager(subEventTypeEnum.insertComment, "درج یادداشت"));
            return typeList;
        }
        /// <summary>
        /// Same lookup as eventTypeEnumManager.getName: the first matching INDEX wins, and no match
        /// returns an empty string.
        /// </summary>
        public string getName(subEventTypeEnum index, List<subEventTypeEnumManager> list)
        {
            foreach (subEventTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }

    }
    /// <summary>
    /// Same pattern for financeType, which reaches this file through the using alias to
    /// BELNOREL.ChapyarBT.Utils; it is the only class here with a static lookup helper.
    /// </summary>
    public class financeTypeManager
    {
        int numericIndex = -1;
        string name = "";
        financeType index = financeType.unKnown;

        public financeTypeManager()
        { }
        public financeTypeManager(financeType _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public financeType INDEX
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
        /// <summary>
        /// Nine entries, Initiator first and other last, rebuilt on each call.
        /// </summary>
        public List<financeTypeManager> getList()
        {
            List<financeTypeManager> typeList = new List<financeTypeManager>();
            typeList.Add(new financeTypeManager(financeType.Initiator, "[نامعین]"));
            typeList.Add(new financeTypeManager(financeType.banktoBank, "بانک به بانک/صندوق"));
            typeList.Add(new financeTypeManager(financeType.daramad, "درآمد"));
            typeList.Add(new financeTypeManager(financeType.daryaft, "دریافت از"));
            typeList.Add(new financeTypeManager(financeType.havale, "حواله"));
            typeList.Add(new financeTypeManager(financeType.hazine, "هزینه"));
            typeList.Add(new financeTypeManager(financeType.pardakht, "پرداخت به"));
            typeList.Add(new financeTypeManager(financeType.sandooghtoBank, "صندوق به بانک/صندوق"));
            typeList.Add(new financeTypeManager(financeType.other, "سایر"));
            return typeList;
        }
        /// <summary>
        /// Linear scan over the supplied list; an empty list or an unlisted value returns an empty
        /// string.
        /// </summary>
        public string getName(financeType index, List<financeTypeManager> list)
        {
            foreach (financeTypeManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
        /// <summary>
        /// Creates a temporary instance only to reach the instance methods, so every call rebuilds
        /// the list; for example, getNameStatic(financeType.other) scans all nine entries and
        /// returns the last label.
        /// </summary>
        public static string getNameStatic(financeType index)
        {
            financeTypeManager fM = new financeTypeManager();
            return fM.getName(index, fM.getList());
        }
    }

}
