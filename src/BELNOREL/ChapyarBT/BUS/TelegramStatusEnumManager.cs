/*
 * Pairs each TelegramStatusEnum value with a Persian display label, plus the value's integer form.
 * The class serves both as one pair and as the lookup for all pairs. Build the full table with
 * getList, then pass it to getName to turn a status into its label. Neither method reads the
 * instance's own fields, so any instance, including one made with the empty constructor, can call
 * them.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Svg;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace BELNOREL.ChapyarBT.BUS
{
    public class TelegramStatusEnumManager
    {
        public TelegramStatusEnumManager() { }
        /// <summary>
        /// Caches the enum's integer value in numericIndex when the object is built. The cache is
        /// not updated later: setting INDEX afterwards leaves NUMERIC_INDEX unchanged.
        /// </summary>
        public TelegramStatusEnumManager(TelegramStatusEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        /// <summary>
        /// Stays -1 for instances made with the parameterless constructor, because only the
        /// two-argument constructor assigns it.
        /// </summary>
        private int numericIndex = -1;

        private string name = "";

        private TelegramStatusEnum index = TelegramStatusEnum.Initiator;

        public TelegramStatusEnum INDEX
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
        /// Builds a new six-entry list on every call, one entry per listed status, in declaration
        /// order. Callers that look up labels often can keep the returned list and pass it to
        /// getName.
        /// </summary>
        public List<TelegramStatusEnumManager> getList() 
        {
            List<TelegramStatusEnumManager> list = new List<TelegramStatusEnumManager>();
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.Initiator, "[نامعین]"));
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.Added, "ثبت شده"));
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.WaitForManagerReview, "منتظر برای بازبینی مدیر"));
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.WaitForUserAcceptance, "منتظر برای تایید مشتری"));
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.UserAccecpted, "تایید شده توسط مشتری"));
            list.Add(new TelegramStatusEnumManager(TelegramStatusEnum.UserNotAccepted, "عدم تایید توسط مشتری"));
            return list;
        }

        /// <summary>
        /// Scans the list in order and returns the first entry whose INDEX matches. If the list
        /// holds duplicates, the earlier entry wins.
        /// </summary>
        public string getName(TelegramStatusEnum index, List<TelegramStatusEnumManager> list)
        {
            foreach (TelegramStatusEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            // An empty string means no entry matched, for example when the list is empty or lacks
            // that status.
            return "";
        }

    }
}
