/*
 * Supplies orderStatusEnum display names from one static list that GetOrderStatuses fills with
 * five entries on first use and returns thereafter; GetOrderStatusTitle searches that same list.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public class orderStatusEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private orderStatusEnum index = orderStatusEnum.unKnown;
        /// <summary>
        /// Shared by all callers; because GetOrderStatuses returns this object itself, anything a
        /// caller adds or removes persists for later calls.
        /// </summary>
        private static readonly List<BELNOREL.ChapyarBT.BUS.orderStatusEnumManager> _orderStatuses = new List<BELNOREL.ChapyarBT.BUS.orderStatusEnumManager>();

        public orderStatusEnumManager() { }
        public orderStatusEnumManager(orderStatusEnum _index, string _name) { index = _index; numericIndex = (int)_index; name = _name; }

        public orderStatusEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }

        public static List<BELNOREL.ChapyarBT.BUS.orderStatusEnumManager> GetOrderStatuses()
        {
            // Fills only while the list is empty, so if the list is cleared, the five defaults are
            // added again on the next call.
            if (!_orderStatuses.Any())
            {
                _orderStatuses.Add(new BELNOREL.ChapyarBT.BUS.orderStatusEnumManager(orderStatusEnum.Initiator, "[نامعین]"));
                _orderStatuses.Add(new BELNOREL.ChapyarBT.BUS.orderStatusEnumManager(orderStatusEnum.added, "ثبت شده"));
                _orderStatuses.Add(new BELNOREL.ChapyarBT.BUS.orderStatusEnumManager(orderStatusEnum.preparing, "درحال انجام"));
                _orderStatuses.Add(new BELNOREL.ChapyarBT.BUS.orderStatusEnumManager(orderStatusEnum.deleted, "حذف شده"));
                _orderStatuses.Add(new BELNOREL.ChapyarBT.BUS.orderStatusEnumManager(orderStatusEnum.done, "تمام شده"));
            }
            return _orderStatuses;
        }
        public static string GetOrderStatusTitle(orderStatusEnum index)
        {
            // For a status with no entry, e.g. unKnown, FirstOrDefault gives null and the ?. and
            // ?? turn that into an empty string.
            return GetOrderStatuses().FirstOrDefault(os => os.INDEX == index)?.NAME ?? "";
        }

    }
}
