/*
 * Pairs each stock-taking status with a display name. getList builds a fixed list of four entries
 * (Initiator, Added, Counted and Deleted), and getName looks up one name by searching that list.
 */
using System.Collections.Generic;

namespace mChapyar.database_classes
{
    public class StockTakingStatusEnumManager
    {
        /// <summary>
        /// The default constructor leaves UnKnown, -1 and an empty name. NUMERIC_INDEX is stored
        /// apart from INDEX, so setting one does not change the other.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private StockTakingStatusEnum index = StockTakingStatusEnum.UnKnown;

        public StockTakingStatusEnumManager()
        {

        }
        public StockTakingStatusEnumManager(StockTakingStatusEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public StockTakingStatusEnum INDEX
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



        public static List<StockTakingStatusEnumManager> getList()
        {
            List<StockTakingStatusEnumManager> l = new List<StockTakingStatusEnumManager>();
            l.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Initiator, "[نامعین]"));
            l.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Added, "ثبت شده / موقت"));
            l.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Counted, "انبارگردانی شده"));
            l.Add(new StockTakingStatusEnumManager(StockTakingStatusEnum.Deleted, "حذف شده"));

            return l;

        }



        /// <summary>
        /// getName builds the list again on each call. A status with no entry, such as UnKnown,
        /// returns an empty string.
        /// </summary>
        public static string getName(StockTakingStatusEnum index)
        {
            List<StockTakingStatusEnumManager> l = getList();
            foreach (StockTakingStatusEnumManager st in l)
            {
                if (st.INDEX == index)
                    return st.NAME;
            }
            return "";
        }
    }
}
