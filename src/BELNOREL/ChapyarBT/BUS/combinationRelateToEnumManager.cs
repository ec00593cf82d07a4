/*
 * Pairs each combinationRelateToEnum value with a display name and its integer value, and finds a
 * name from an enum value. getList builds a new fixed list of five entries on every call, and
 * getName searches any such list; kalaCombinationClass uses the two together to label its
 * relate-to properties.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    public class combinationRelateToEnumManager
    {
        #region Fields

        /// <summary>
        /// An instance made with the parameterless constructor keeps these defaults and serves only
        /// as a handle for calling getList and getName.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private combinationRelateToEnum index = combinationRelateToEnum.unKnown;
        #endregion

        #region Constructors

        public combinationRelateToEnumManager() { }

        public combinationRelateToEnumManager(combinationRelateToEnum _index, string _name)
        {
            INDEX = _index;
            // NUMERIC_INDEX starts as the enum's underlying integer, but setting INDEX later does
            // not update it.
            NUMERIC_INDEX = (int)_index;
            NAME = _name;
        }
        #endregion

        #region properties

        public combinationRelateToEnum INDEX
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
        #endregion

        #region Methods

        /// <summary>
        /// combinationRelateToEnum.unKnown has no entry here, so getName returns an empty string
        /// for it.
        /// </summary>
        public List<combinationRelateToEnumManager> getList()
        {
            var listCRTEM = new List<combinationRelateToEnumManager>();
            listCRTEM.Add(new combinationRelateToEnumManager(combinationRelateToEnum.Initiator, "[نامعین]"));
            listCRTEM.Add(new combinationRelateToEnumManager(combinationRelateToEnum.width, "عرض"));
            listCRTEM.Add(new combinationRelateToEnumManager(combinationRelateToEnum.height, "ارتفاع"));
            listCRTEM.Add(new combinationRelateToEnumManager(combinationRelateToEnum.qty, "واحد (تعداد)"));
            listCRTEM.Add(new combinationRelateToEnumManager(combinationRelateToEnum.metraj, "متراژ"));
            return listCRTEM;
        }

        /// <summary>
        /// Returns the NAME of the first entry whose INDEX matches, checking entries in order; an
        /// empty list or an unmatched value returns an empty string.
        /// </summary>
        public string getName(combinationRelateToEnum index, List<combinationRelateToEnumManager> list)
        {
            foreach (combinationRelateToEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
        #endregion
    }
}
