/*
 * Pairs gooshehaEnum values with display names; getList builds the pairs and getName finds one
 * value's label in a supplied list.
 */
using System;
using System.Collections.Generic;


namespace BELNOREL.ChapyarBT.BUS
{
    public class gooshehaEnumManager
    {
        /// <summary>
        /// The parameterless constructor keeps these defaults: -1, an empty name and unKnown.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private gooshehaEnum index = gooshehaEnum.unKnown;
        public gooshehaEnumManager()
        {
        }
        /// <summary>
        /// NUMERIC_INDEX is set from the enum's int value; the three setters afterwards change
        /// fields independently, so INDEX and NUMERIC_INDEX can diverge.
        /// </summary>
        public gooshehaEnumManager(gooshehaEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        public gooshehaEnum INDEX { get { return this.index; } set { this.index = value; } }
        public int NUMERIC_INDEX { get { return this.numericIndex; } set { this.numericIndex = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }

        /// <summary>
        /// Builds a fresh five-entry list on every call, init first, so callers own it.
        /// </summary>
        public List<gooshehaEnumManager> getList()
        {
            List<gooshehaEnumManager> list = new List<ChapyarBT.BUS.gooshehaEnumManager>();

            list.Add(new gooshehaEnumManager(gooshehaEnum.init, "[نامعین]"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.fourGoosheTiz, "چهارگوش تیز"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.fourGoosheGerd, "چهارگوش گرد"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.rightix, "رایتیکس"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.leftix, "لفتیکس"));

            return list;
        }
        public String getName(gooshehaEnum index, List<gooshehaEnumManager> list)
        {
            // Returns the NAME of the first entry whose INDEX matches, or an empty string when
            // none does.
            foreach (gooshehaEnumManager gtem in list)
            {
                if (gtem.INDEX == index)
                    return gtem.NAME;
            }
            return "";
        }
    }
}
