/*
 * Maps folderingTypePartsEnum values to Persian labels for display. getList returns seven entries,
 * and getListForTelegram returns a three-entry subset. Both lists are rebuilt on each call.
 * getName looks a label up in whichever list the caller passes, so the same enum value can have a
 * label in one list and none in the other.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using System.Data.SqlClient;
using NLog;

namespace BELNOREL.ChapyarBT.BUS
{
    public class folderingTypePartsEnumManager
    {
        /// <summary>
        /// -1 and unKnown are the defaults of the parameterless constructor; the two-argument
        /// constructor sets NUMERIC_INDEX to the enum's integer value.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private folderingTypePartsEnum index = folderingTypePartsEnum.unKnown;
        public folderingTypePartsEnumManager()
        { }
        public folderingTypePartsEnumManager(folderingTypePartsEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = ((int)_index);
            this.name = _name;
        }
        public folderingTypePartsEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }
        public List<folderingTypePartsEnumManager> getList()
        {
            List<folderingTypePartsEnumManager> result = new List<folderingTypePartsEnumManager>();
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.Initiator, "[نامعین]"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.date, "تاریخ ثبت"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.personName, "نام فرد"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.raste, "رسته"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.groupName, "گروه"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.kalaName, "نام کالا"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.orderTrackingCode, "کد پیگیری"));
            return result;
        }
        /// <summary>
        /// Repeats the first three entries of getList with identical labels. Because raste,
        /// groupName, kalaName and orderTrackingCode are absent here, getName with this list
        /// returns "" for them.
        /// </summary>
        public List<folderingTypePartsEnumManager> getListForTelegram()
        {
            List<folderingTypePartsEnumManager> result = new List<folderingTypePartsEnumManager>();
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.Initiator, "[نامعین]"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.date, "تاریخ ثبت"));
            result.Add(new folderingTypePartsEnumManager(folderingTypePartsEnum.personName, "نام فرد"));
            return result;
        }
        /// <summary>
        /// A linear scan in list order where the first match wins. An empty list or no match gives
        /// "", while a null list throws NullReferenceException from the foreach.
        /// </summary>
        public string getName(folderingTypePartsEnum index, List<folderingTypePartsEnumManager> list)
        {
            foreach (folderingTypePartsEnumManager frm in list)
            {
                if (frm.INDEX == index) return frm.NAME;
            }
            return "";
        }
    }
}
