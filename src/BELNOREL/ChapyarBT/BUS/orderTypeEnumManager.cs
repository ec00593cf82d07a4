/*
 * Maps orderTypeEnum values to display names through one static list filled on first use, which
 * GetOrderTypeTitle searches.
 */
using System.Collections.Generic;
using System.Linq;


namespace BELNOREL.ChapyarBT.BUS
{
    public class orderTypeEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private orderTypeEnum index = orderTypeEnum.unKnown;
        public orderTypeEnumManager()
        {
        }
        public orderTypeEnumManager(orderTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        public orderTypeEnum INDEX { get { return this.index; } set { this.index = value; } }
        public int NUMERIC_INDEX { get { return this.numericIndex; } set { this.numericIndex = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }

        private static readonly List<orderTypeEnumManager> _orderTypes = new List<ChapyarBT.BUS.orderTypeEnumManager>();

        public static List<orderTypeEnumManager> GetOrderTypes()
        {
            // The list is populated only while it is empty, so repeat calls reuse the five entries
            // instead of adding duplicates.
            if (!_orderTypes.Any())
            {
                _orderTypes.Add(new orderTypeEnumManager(orderTypeEnum.Initiator, "[نامعین]"));
                _orderTypes.Add(new orderTypeEnumManager(orderTypeEnum.sell, "فروش"));
                _orderTypes.Add(new orderTypeEnumManager(orderTypeEnum.buy, "خرید"));
                _orderTypes.Add(new orderTypeEnumManager(orderTypeEnum.bargashtSell, "برگشت از فروش"));
                _orderTypes.Add(new orderTypeEnumManager(orderTypeEnum.bargashtBuy, "برگشت از خرید"));
            }
            // The same list instance goes to every caller, so any change a caller makes is seen by
            // all later calls.
            return _orderTypes;
        }

        public static string GetOrderTypeTitle(orderTypeEnum orderType)
        {
            // FirstOrDefault gives null for a type not in the list; ?. and ?? turn that into an
            // empty string.
            return GetOrderTypes().FirstOrDefault(ot => ot.INDEX == orderType)?.NAME ?? "";
        }
    }
}
