/*
 * Defines four arithmetic operations with UnKnown as 0, and a manager class pairing each value
 * with its integer and a display name. getList builds a new five-entry list in enum order on every
 * call, and getName scans such a list, so a lookup through the one-argument overload costs one
 * list build plus a linear search.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL
{
    public enum MathOperationTypeEnum
    {
        UnKnown = 0,
        Multiplication = 1,
        Division = 2,
        Addition = 3,
        Subtraction = 4
    }

    public class MathOperationTypeEnumManager
    {
        #region Content

        /// <summary>
        /// The parameterless constructor leaves NUMERIC_INDEX at -1 although INDEX is UnKnown,
        /// which is 0; only the two-argument constructor keeps the two in step.
        /// </summary>
        private int numericIndex = -1;
        private String name = "";
        private MathOperationTypeEnum index = MathOperationTypeEnum.UnKnown;

        #endregion Content

        #region Constructor

        public MathOperationTypeEnumManager()
        {
        }

        public MathOperationTypeEnumManager(MathOperationTypeEnum _index, String _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        #endregion Constructor

        #region Accessor

        /// <summary>
        /// Setting INDEX does not update NUMERIC_INDEX, and setting NUMERIC_INDEX does not update
        /// INDEX.
        /// </summary>
        public MathOperationTypeEnum INDEX
        {
            set { index = value; }
            get { return index; }
        }

        public int NUMERIC_INDEX
        {
            set { numericIndex = value; }
            get { return numericIndex; }
        }

        public String NAME
        {
            set { name = value; }
            get { return name; }
        }

        #endregion Accessor

        #region List_Finders

        public static List<MathOperationTypeEnumManager> getList()
        {
            List<MathOperationTypeEnumManager> tmp = new List<MathOperationTypeEnumManager>();
            tmp.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.UnKnown, "[نامعین]"));
            tmp.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Multiplication, "ضرب"));
            tmp.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Division, "تقسیم"));
            tmp.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Addition, "جمع"));
            tmp.Add(new MathOperationTypeEnumManager(MathOperationTypeEnum.Subtraction, "تفریق"));
            return tmp;
        }

        /// <summary>
        /// Returns the name of the first entry whose INDEX matches, or "" when none does.
        /// </summary>
        public static String getName(MathOperationTypeEnum index, List<MathOperationTypeEnumManager> list)
        {
            foreach (MathOperationTypeEnumManager man in list)
            {
                if (man.INDEX == index) return man.NAME;
            }
            return "";
        }

        /// <summary>
        /// Builds a fresh list on each call, whereas the other overload reuses a list the caller
        /// keeps.
        /// </summary>
        public static String getName(MathOperationTypeEnum index)
        {
            return getName(index, getList());
        }


        #endregion List_Finders
    }
}
