/*
 * Maps acceptTypeEnum values to display names. Each object is one entry, while getList builds a
 * new five-entry list per call and getName searches a list it is handed for a matching INDEX; both
 * are instance methods that read none of the instance's own fields.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class acceptTypeEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private acceptTypeEnum index = acceptTypeEnum.unKnown;

        public acceptTypeEnumManager() { }
        /// <summary>
        /// NUMERIC_INDEX starts equal to the enum's integer value, but the public setters can later
        /// change INDEX or NUMERIC_INDEX independently.
        /// </summary>
        public acceptTypeEnumManager(acceptTypeEnum _index, string _name) { index = _index; numericIndex = (int)_index; name = _name; }

        public acceptTypeEnum INDEX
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
        public List<acceptTypeEnumManager> getList()
        {
            List<acceptTypeEnumManager> ret = new List<acceptTypeEnumManager>();
            ret.Add(new acceptTypeEnumManager(acceptTypeEnum.Initiator, "[نامعین]"));
            ret.Add(new acceptTypeEnumManager(acceptTypeEnum.hozoori, "حضوری"));
            ret.Add(new acceptTypeEnumManager(acceptTypeEnum.email, "از طریق ایمیل"));
            ret.Add(new acceptTypeEnumManager(acceptTypeEnum.site, "از طریق سایت"));
            ret.Add(new acceptTypeEnumManager(acceptTypeEnum.tel, "تلفنی"));
            return ret;
        }
        public string getName(acceptTypeEnum index, List<acceptTypeEnumManager> list)
        {
            foreach (acceptTypeEnumManager am in list)
            {
                if (am.INDEX == index)
                    return am.NAME;
            }
            // A value absent from the list, such as unKnown, gives an empty string, never null.
            return "";
        }

    }
}
