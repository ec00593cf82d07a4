/*
 * Pairs financeType values with display names for selection lists and labels. getList is an
 * instance method that builds nine entries, Initiator through other, on each call. getNameStatic
 * creates a throwaway instance to build that list and look up one value.
 */
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Collections.Generic;
using BELNOREL;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Tools;
namespace BELNOREL.ChapyarBT.Utils
{
    public class financeTypeManager
    {
        private int numericIndex = -1;
        private string name = "";
        /// <summary>
        /// Defaults to unKnown, a value that getList does not include.
        /// </summary>
        private financeType index = financeType.unKnown;

        public financeTypeManager()
        {
        }

        public financeTypeManager(financeType _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public financeType INDEX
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

        public List<financeTypeManager> getList()
        {
            List<financeTypeManager> list = new List<financeTypeManager>();
            list.Add(new financeTypeManager(financeType.Initiator, "[نامعین]"));
            list.Add(new financeTypeManager(financeType.banktoBank, "بانک به بانک/صندوق"));
            list.Add(new financeTypeManager(financeType.daramad, "درآمد"));
            list.Add(new financeTypeManager(financeType.daryaft, "دریافت از"));
            list.Add(new financeTypeManager(financeType.havale, "حواله"));
            list.Add(new financeTypeManager(financeType.hazine, "هزینه"));
            list.Add(new financeTypeManager(financeType.pardakht, "پرداخت به"));
            list.Add(new financeTypeManager(financeType.sandooghtoBank, "صندوق به بانک/صندوق"));
            list.Add(new financeTypeManager(financeType.other, "سایر"));
            return list;
        }
        
        /// <summary>
        /// The first match wins, and no match returns an empty string. Values missing from getList,
        /// such as unKnown or the Opening type used on opening voucher rows, therefore resolve to
        /// an empty name.
        /// </summary>
        public string getName(financeType index, List<financeTypeManager> list)
        {
            foreach (financeTypeManager tEnum in list)
                if (tEnum.INDEX == index)
                    return tEnum.NAME;
            return "";
        }

        /// <summary>
        /// Rebuilds the full list on every call, so lookups made in a loop allocate a new list each
        /// time.
        /// </summary>
        public static string getNameStatic(financeType index)
        {
            financeTypeManager tm = new financeTypeManager();
            return tm.getName(index, tm.getList());
        }
    }
}
