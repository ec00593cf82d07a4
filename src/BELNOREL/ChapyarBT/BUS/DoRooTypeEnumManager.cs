/*
 * Pairs DoRooTypeEnum values with display names; getList builds the pairs and getName looks one
 * value's label up in such a list.
 */
using System;
using System.Collections.Generic;


namespace BELNOREL.ChapyarBT.BUS
{
    public class DoRooTypeEnumManager
    {
        /// <summary>
        /// The parameterless constructor leaves these defaults: -1, an empty name and UnKnown.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private DoRooTypeEnum index = DoRooTypeEnum.UnKnown;

        public DoRooTypeEnumManager()
        {
        }
        /// <summary>
        /// NUMERIC_INDEX is the enum cast to int here; the setters later change each field alone
        /// and do not keep the two in step.
        /// </summary>
        public DoRooTypeEnumManager(DoRooTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        public DoRooTypeEnum INDEX { get { return this.index; } set { this.index = value; } }
        public int NUMERIC_INDEX { get { return this.numericIndex; } set { this.numericIndex = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }

        /// <summary>
        /// Returns a new four-entry list on every call, Initiator first, so each caller owns its
        /// copy.
        /// </summary>
        public List<DoRooTypeEnumManager> getList()
        {
            List<DoRooTypeEnumManager> list = new List<ChapyarBT.BUS.DoRooTypeEnumManager>();

            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Initiator, "[نامعین]"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Ketabi, "دورو کتابی"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Sekeii, "دورو سکه\u200Cای"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Form, "دورو فرم"));

            return list;
        }
        public String getName(DoRooTypeEnum index, List<DoRooTypeEnumManager> list)
        {
            // The first matching NAME wins; an index absent from the list, or an empty list, gives
            // an empty string.
            foreach (DoRooTypeEnumManager dtem in list)
            {
                if (dtem.INDEX == index)
                    return dtem.NAME;
            }
            return "";
        }
    }
}
