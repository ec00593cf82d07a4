/*
 * Pairs each TelegramStatusEnum value with a Persian display label for lists and lookups. getList
 * builds a fresh six-entry list on every call, and getName searches such a list for a status and
 * returns its label.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class TelegramStatusEnumManager
    {
        int numericIndex = -1;
        string name = "";
        TelegramStatusEnum index = TelegramStatusEnum.Initiator;

        public TelegramStatusEnumManager()
        {
        }

        /// <summary>
        /// Stores the enum and its integer cast together, so NUMERIC_INDEX matches INDEX only for
        /// objects built here; the property setters change each field on its own.
        /// </summary>
        public TelegramStatusEnumManager(TelegramStatusEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public TelegramStatusEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }

        /// <summary>
        /// Entries follow a fixed order starting with Initiator, and every call allocates new
        /// objects, so a caller doing many lookups can keep one list and pass it to getName.
        /// </summary>
        public List<TelegramStatusEnumManager> getList()
        {
            List<TelegramStatusEnumManager> retVal = new List<TelegramStatusEnumManager>();

            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.Initiator, "[نامعین]"));
            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.Added, "ثبت شده"));
            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.WaitForManagerReview, "منتظر برای بازبینی مدیر"));
            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.WaitForUserAcceptance, "منتظر برای تایید مشتری"));
            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.UserAccecpted, "تایید شده توسط مشتری"));
            retVal.Add(new TelegramStatusEnumManager(TelegramStatusEnum.UserNotAccepted, "عدم تایید توسط مشتری"));

            return retVal;
        }

        /// <summary>
        /// Linear scan that returns the label of the first entry whose INDEX equals the argument;
        /// an empty list or an unlisted status gives an empty string.
        /// </summary>
        public string getName(TelegramStatusEnum index, List<TelegramStatusEnumManager> list)
        {
            foreach (TelegramStatusEnumManager l in list)
            {
                if (l.INDEX == index)
                    return l.NAME;
            }
            return "";
        }
    }
}
