/*
 * Pairs each price calculation type with a display label, builds fixed selection lists for three
 * forms, and looks a label up from a list. Each list is built new on every call and starts with
 * the Initiator entry as the placeholder choice. The three lists differ only in which calculation
 * types they offer. getName searches whichever list the caller passes in, so a label can only be
 * found for a type that list contains.
 */
using System.Collections.Generic;

namespace mChapyar.database_classes
{
    public class priceCalcTypeEnumManager
    {
        /// <summary>
        /// The two-argument constructor fills this from the enum cast. The INDEX and NUMERIC_INDEX
        /// setters are independent, so setting one later does not update the other.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        priceCalcTypeEnum index = priceCalcTypeEnum.unKnown;

        /// <summary>
        /// Keeps the field defaults: unKnown, -1 and an empty name.
        /// </summary>
        public priceCalcTypeEnumManager() { }
        public priceCalcTypeEnumManager(priceCalcTypeEnum _index, string _name)
        {
            this.index = _index;
            numericIndex = (int)_index;
            this.name = _name;
        }
        ///////////////////////////////////////////////////////
        public priceCalcTypeEnum INDEX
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
        ///////////////////////////////////////////////////////
        public List<priceCalcTypeEnumManager> getFrmKalaList()
        {
            List<priceCalcTypeEnumManager> lst = new List<priceCalcTypeEnumManager>();
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.metric_based, "متراژی"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.formula_based, "مبتنی بر فرمول"));
            return lst;
        }
        public List<priceCalcTypeEnumManager> getFrmServiceList()
        {
            List<priceCalcTypeEnumManager> lst = new List<priceCalcTypeEnumManager>();
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.percent_based, "درصدی"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.formula_based, "مبتنی بر فرمول"));
            return lst;
        }
        /// <summary>
        /// Same entries as the service list, minus the formula based one.
        /// </summary>
        public List<priceCalcTypeEnumManager> getFrmManagePriceGroupList()
        {
            List<priceCalcTypeEnumManager> lst = new List<priceCalcTypeEnumManager>();
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.percent_based, "درصدی"));
            lst.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            return lst;
        }
        /// <summary>
        /// Linear scan that returns the first matching label. A type the passed list lacks gives an
        /// empty string, for example formula_based against the price group list.
        /// </summary>
        public string getName(priceCalcTypeEnum index, List<priceCalcTypeEnumManager> list)
        {
            foreach (priceCalcTypeEnumManager prmty in list)
            {
                if (prmty.INDEX == index)
                    return prmty.NAME;
            }
            return "";
        }
    }
}
