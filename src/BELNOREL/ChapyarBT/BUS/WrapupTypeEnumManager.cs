/*
 * Pairs each WrapupTypeEnum value with a display name for lists, grid rows and captions. getList
 * builds a new four-entry table on each call, including a placeholder name for None. The static
 * getName looks an enum value up in that table through a throwaway instance and returns an empty
 * string only for values the table lacks.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;

    public class WrapupTypeEnumManager
    {
        public WrapupTypeEnumManager()
        {
        }

        /// <summary>
        /// NUMERIC_INDEX is taken from the enum only here; setting INDEX later does not refresh it,
        /// and setting NUMERIC_INDEX does not change INDEX.
        /// </summary>
        public WrapupTypeEnumManager(WrapupTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = System.Convert.ToInt32(_index);
            this.name = _name;
        }
        public WrapupTypeEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Unlike the schedule day table, this one includes None, so getName(None) returns its
        /// placeholder name rather than an empty string.
        /// </summary>
        public static List<WrapupTypeEnumManager> getList()
        {
            List<WrapupTypeEnumManager> list = new List<WrapupTypeEnumManager>();
            list.Add(new WrapupTypeEnumManager(WrapupTypeEnum.None, "[نامعین]"));
            list.Add(new WrapupTypeEnumManager(WrapupTypeEnum.AllAccount_Person, "گزارش صورت\u200Cحساب کلی افراد"));
            list.Add(new WrapupTypeEnumManager(WrapupTypeEnum.AllAccount_Cash_Bank, "گزارش صندوق\u200Cها و بانک\u200Cها"));
            list.Add(new WrapupTypeEnumManager(WrapupTypeEnum.BuySellWrapupReport, "گزارش خرید و فروش"));
            return list;
        }

        /// <summary>
        /// Scans in list order and returns the first matching name; an empty list or no match gives
        /// an empty string.
        /// </summary>
        public string getName(WrapupTypeEnum index, List<WrapupTypeEnumManager> list)
        {
            foreach (WrapupTypeEnumManager typeEnum in list)
            {
                if (typeEnum.INDEX == index)
                {
                    return typeEnum.NAME;
                }
            }

            return "";
        }

        public static string getName(WrapupTypeEnum index)
        {
            return new WrapupTypeEnumManager().getName(index, WrapupTypeEnumManager.getList());
        }

        /// <summary>
        /// Defaults seen by the parameterless constructor are -1, an empty name and None.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private WrapupTypeEnum index = WrapupTypeEnum.None;
    }

}
