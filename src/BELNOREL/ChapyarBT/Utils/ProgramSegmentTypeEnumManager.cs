/*
 * Pairs each ProgramSegmentTypeEnum value with a display name for selection lists. The static
 * getList returns a new two-entry list, Default then Forms. The static getName resolves one value
 * against that list through a throwaway instance.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.Utils
{
   public class ProgramSegmentTypeEnumManager
    {
        /// <summary>
        /// -1 unless set by the two-argument constructor or the setter; INDEX and NUMERIC_INDEX are
        /// separate fields and can be set to disagree.
        /// </summary>
        private int numericIndex = -1;
         public  static List<ProgramSegmentTypeEnumManager> getList()
        {
            List<ProgramSegmentTypeEnumManager> list = new List<ProgramSegmentTypeEnumManager>();

            list.Add(new ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum.Default, "پیش‌فرض‌ها"));
            list.Add(new ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum.Forms, "فرم‌ها"));

            return list;
        }

        private string name = "";
        private ProgramSegmentTypeEnum index = ProgramSegmentTypeEnum.Default;

        public ProgramSegmentTypeEnumManager()
        { 
        }
        public ProgramSegmentTypeEnumManager(ProgramSegmentTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public ProgramSegmentTypeEnum INDEX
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

        /// <summary>
        /// simple way of getting name	
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public  static  string getName(ProgramSegmentTypeEnum index)
        {
            ProgramSegmentTypeEnumManager pm = new ProgramSegmentTypeEnumManager();
            return pm.getName(index, getList());
        }

        /// <summary>
        /// Returns the NAME of the first entry whose INDEX equals the argument. It returns an empty
        /// string when none does, so a value other than Default or Forms yields an empty name.
        /// </summary>
        public string getName(ProgramSegmentTypeEnum index, List<ProgramSegmentTypeEnumManager> list)
        {
            foreach (ProgramSegmentTypeEnumManager tEnum in list)
                if (tEnum.INDEX == index)
                    return tEnum.NAME;
            return "";
        }
    }
}
