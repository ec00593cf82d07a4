/*
 * Pairs database table enum values with Persian display names and looks up a name by its value.
 * getList builds a new list of nine entries on each call. getName scans a list the caller passes
 * in and returns the first matching name, or an empty string when there is no match.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    /// <summary>
    /// مدیریت نمایش و استفاده از اطلاعات enum مربوط به نام جداول دیتابیس
    /// </summary>
    public class tablesEnumManager
    {
        /// <summary>
        /// These defaults describe an instance built without arguments: index unKnown, numericIndex
        /// -1 and an empty name.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private tablesEnum index = tablesEnum.unKnown;

        public tablesEnumManager()
        {
        }

        public tablesEnumManager(tablesEnum _index, string _name)
        {
            this.index = _index;
            // NUMERIC_INDEX is set from the enum value only here; setting INDEX later does not
            // change it, so the two can differ.
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public tablesEnum INDEX
        {
            get
            {
                return index;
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
                return numericIndex;
            }
            set
            {
                numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public List<tablesEnumManager> getList()
        {
            List<tablesEnumManager> ret = new List<tablesEnumManager>();

            ret.Add(new tablesEnumManager(tablesEnum.Init, "[نامعین]"));
            ret.Add(new tablesEnumManager(tablesEnum.acceptTypes, "نحوه پذیرش"));
            ret.Add(new tablesEnumManager(tablesEnum.deliveryTypes, "نحوه تحویل"));
            ret.Add(new tablesEnumManager(tablesEnum.paperType, "نوع کاغذ"));
            ret.Add(new tablesEnumManager(tablesEnum.paperMaterial, "جنس کاغذ"));
            ret.Add(new tablesEnumManager(tablesEnum.MachineType, "نوع ماشین"));
            ret.Add(new tablesEnumManager(tablesEnum.ColorType, "نوع رنگ"));
            ret.Add(new tablesEnumManager(tablesEnum.PaperBrand, "مارک (برند) کاغذ/مقوا/..."));
            ret.Add(new tablesEnumManager(tablesEnum.ColorTypeBasedOn, "نوع رنگ بر اساس"));
            return ret;
        }

        /// <summary>
        /// Because the list is passed in, a caller can reuse one getList result. Duplicate indexes
        /// resolve to the first one found, and a value not in the list, such as unKnown with
        /// getList's list, gives "".
        /// </summary>
        public string getName(tablesEnum index, List<tablesEnumManager> list)
        {
            foreach (tablesEnumManager rdm in list)
            {
                if(rdm.INDEX==index)
                    return rdm.NAME;
            }

            return "";
        }
    }
}
