/*
 * Maps sizeTypeEnum values to Persian display labels from the fixed three-entry list that getList
 * builds. On every call the static GetName creates a temporary instance and looks the value up in
 * a newly built list. A value the list lacks gets an empty string.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class sizeTypeEnumManager
    {
        #region Fields
        /// <summary>
        /// The default of -1 stands for no enum given. Only the two-argument constructor derives
        /// this field from the enum value, and later changes to INDEX leave it as it was.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        sizeTypeEnum index = sizeTypeEnum.Initiator;
        #endregion

        #region Constructors
        public sizeTypeEnumManager()
        { }

        public sizeTypeEnumManager(sizeTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion

        #region Properties

        public sizeTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NumericIndex
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region Functions
        public List<sizeTypeEnumManager> getList()
        {
            List<sizeTypeEnumManager> list = new List<sizeTypeEnumManager>();

            list.Add(new sizeTypeEnumManager(sizeTypeEnum.Initiator, "[نامعین]"));
            list.Add(new sizeTypeEnumManager(sizeTypeEnum.FullPage, "تمام صفحه"));
            list.Add(new sizeTypeEnumManager(sizeTypeEnum.HalfPage, "نیم صفحه"));

            return list;
        }

        public string getName(sizeTypeEnum index, List<sizeTypeEnumManager> list)
        {
            foreach (sizeTypeEnumManager mc in list)
            {
                if (mc.INDEX == index)
                    return mc.Name;
            }
            return "";
        }

        /// <summary>
        /// Example: GetName(sizeTypeEnum.HalfPage) builds the list, matches the third entry and
        /// returns its label.
        /// </summary>
        public static string GetName(sizeTypeEnum index)
        {
            sizeTypeEnumManager tc = new sizeTypeEnumManager();
            return tc.getName(index, tc.getList());
        }
        #endregion
    }
}
