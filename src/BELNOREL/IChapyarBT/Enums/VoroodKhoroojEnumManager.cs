/*
 * Maps each VoroodKhoroojEnum value to a display label and back. getList builds a fresh
 * three-entry list on each call, and getName scans whichever list it is given; both need an
 * instance to be called.
 */
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class VoroodKhoroojEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        /// <summary>
        /// The default is UnKnown, which has no entry in getList, so looking up a
        /// default-constructed instance's INDEX returns an empty string. numericIndex stays -1 here
        /// instead of following the enum.
        /// </summary>
        private VoroodKhoroojEnum index = VoroodKhoroojEnum.UnKnown;

        public VoroodKhoroojEnumManager() { }

        public VoroodKhoroojEnumManager(VoroodKhoroojEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public VoroodKhoroojEnum INDEX { set { this.index = value; } get { return this.index; } }

        /// <summary>
        /// مشخصه منحصر به فرد عددی ناشی از انومراسیون  
        /// </summary>
        public int NUMERIC_INDEX { set { this.numericIndex = value; } get { return this.numericIndex; } }
        /// <summary>
        /// نام رشته تگ
        /// </summary>
        public string NAME { set { this.name = value; } get { return this.name; } }

        public List<VoroodKhoroojEnumManager> getList()
        {
            List<VoroodKhoroojEnumManager> tags = new List<VoroodKhoroojEnumManager>();
            tags.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Initiator, "[نامعین]"));
            tags.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Vorood, "ورود"));
            tags.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Khorooj, "خروج"));
           
            return tags;
        }

        /// <summary>
        /// Matches on INDEX only and returns the first hit, or an empty string when nothing
        /// matches; a null list makes the foreach throw.
        /// </summary>
        public string getName(VoroodKhoroojEnum index, List<VoroodKhoroojEnumManager> list)
        {
            foreach (VoroodKhoroojEnumManager t in list)
            {
                if (t.INDEX == index) return t.NAME;
            }
            return "";
        }
        


    }
}
