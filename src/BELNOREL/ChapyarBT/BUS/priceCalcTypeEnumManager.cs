/*
 * Builds the price-calculation choices for three forms and looks up a choice's caption in
 * whichever list is passed. Each getter returns a new list whose first entry is Initiator,
 * followed by a different set of methods per form. getName finds a value only in the list it is
 * given, so the same value can have a name in one list and none in another.
 */
using System.Collections.Generic;
namespace BELNOREL.ChapyarBT.BUS
{
    public class priceCalcTypeEnumManager
    {
        #region constructor / destructor
        /// <summary>
        /// Leaves INDEX at unKnown, NUMERIC_INDEX at -1 and NAME empty.
        /// </summary>
        public priceCalcTypeEnumManager() { }
        public priceCalcTypeEnumManager(priceCalcTypeEnum _index, string _name) 
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion

        #region variable & encapsulation
        /// <summary>
        /// Starts at unKnown rather than the enum's zero value.
        /// </summary>
        private priceCalcTypeEnum index = priceCalcTypeEnum.unKnown;
        public priceCalcTypeEnum INDEX
        {
            get{return this.index;}
            set{this.index=value;}
        }
        private int numericIndex = -1;
        public int NUMERIC_INDEX
        {
            get{return this.numericIndex;}
            set{this.numericIndex=value;}
        }
        
        private string name = "";
        public string NAME
        {
            get{return this.name;}
            set{this.name=value;}
        }
        #endregion
        /// <summary>
        /// Kala list: metric, quantity and formula, with no percent option.
        /// </summary>
        public List<priceCalcTypeEnumManager> getFrmKalaList()
        {
            List<priceCalcTypeEnumManager> logTypeList = new List<priceCalcTypeEnumManager>();
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.metric_based, "متراژی"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.formula_based, "مبتنی بر فرمول"));
            return logTypeList;
        }
        /// <summary>
        /// Service list: percent appears only when hasPercent is true, which is the default, and
        /// metric is never offered.
        /// </summary>
        public List<priceCalcTypeEnumManager> getFrmServiceList(bool hasPercent=true)
        {
            List<priceCalcTypeEnumManager> logTypeList = new List<priceCalcTypeEnumManager>();
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            if(hasPercent)
                logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.percent_based, "درصدی"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.formula_based, "مبتنی بر فرمول"));
            return logTypeList;
        }
        /// <summary>
        /// Price-group list: only percent and quantity follow the placeholder.
        /// </summary>
        public List<priceCalcTypeEnumManager> getFrmManagePriceGroupList()
        {
            List<priceCalcTypeEnumManager> logTypeList = new List<priceCalcTypeEnumManager>();
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.Initiator, "[نامعین]"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.percent_based, "درصدی"));
            logTypeList.Add(new priceCalcTypeEnumManager(priceCalcTypeEnum.quantity_based, "مقداری"));
            return logTypeList;
        }
        /// <summary>
        /// Returns the NAME of the first entry with a matching INDEX. It returns an empty string,
        /// not null, when there is no match; for example, metric_based searched in
        /// getFrmServiceList() gives "".
        /// </summary>
        public string getName(priceCalcTypeEnum index, List<priceCalcTypeEnumManager> list)
        {
            foreach (priceCalcTypeEnumManager item in list)
            {
                if(item.INDEX==index)
                    return item.NAME;
            }
            return "";
        }

    }
}
