/*
 * Maps displayTypeEnum values to Persian display labels taken from a fixed three-entry list. The
 * static GetName builds a throwaway instance, asks it for the list and searches it linearly, so
 * the list is rebuilt on every call. A value that is not in the list maps to an empty string.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class displayTypeEnumManager
    {
        #region Fields
        /// <summary>
        /// Starts at -1 and is set to the enum's integer only by the two-argument constructor; the
        /// INDEX and NumericIndex setters do not keep the two in step.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        displayTypeEnum index = displayTypeEnum.Initiator;
        #endregion

        #region Constructors
        public displayTypeEnumManager()
        { }

        public displayTypeEnumManager(displayTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion

        #region Properties

        public displayTypeEnum INDEX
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
        public List<displayTypeEnumManager> getList()
        {
            List<displayTypeEnumManager> list = new List<displayTypeEnumManager>();

            list.Add(new displayTypeEnumManager(displayTypeEnum.Initiator, "[نامعین]"));
            list.Add(new displayTypeEnumManager(displayTypeEnum.Button, "دکمه ای"));
            list.Add(new displayTypeEnumManager(displayTypeEnum.Cascade, "آبشاری"));

            return list;
        }

        /// <summary>
        /// Linear scan of the list the caller passes in: the first entry with a matching INDEX
        /// wins, and no match returns an empty string.
        /// </summary>
        public string getName(displayTypeEnum index, List<displayTypeEnumManager> list)
        {
            foreach (displayTypeEnumManager mc in list)
            {
                if (mc.INDEX == index)
                    return mc.Name;
            }
            return "";
        }

        public static string GetName(displayTypeEnum index)
        {
            displayTypeEnumManager tc = new displayTypeEnumManager();
            return tc.getName(index, tc.getList());
        }
        #endregion
    }
}
