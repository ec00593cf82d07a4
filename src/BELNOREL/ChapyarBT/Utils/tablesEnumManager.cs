/*
 * Pairs each tablesEnum member with a Persian caption for display. getList builds a fresh list of
 * these pairs on every call, and getName searches whichever list the caller passes in, usually one
 * returned by getList.
 */
using BELNOREL.Gmail;
using BELNOREL.FileProcessing;
using System.Collections.Generic;

using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// Display names for the editable lookup tables, such as acceptance and delivery methods, paper
    /// and colour types.
    /// </summary>
    public class tablesEnumManager
    {
        /// <summary>
        /// Starts at -1 and is set from the enum's integer value only by the two-argument
        /// constructor. Assigning INDEX later leaves this field unchanged.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private tablesEnum index = tablesEnum.unKnown;

        public tablesEnumManager()
        {

        }
        /// <summary>
        /// Stores the member, its integer value and its caption together, so at construction
        /// NUMERIC_INDEX equals (int)INDEX.
        /// </summary>
        public tablesEnumManager(tablesEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public tablesEnum INDEX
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
        /// Each call returns a new list, so a caller can add or remove entries without affecting
        /// later calls. Entries come back in the order they are added here.
        /// </summary>
        public List<tablesEnumManager> getList()
        {
            List<tablesEnumManager> list = new List<tablesEnumManager>();
            // The undetermined entry comes first so it heads the list.
            list.Add(new tablesEnumManager(tablesEnum.Init, "[نامعین]"));
            list.Add(new tablesEnumManager(tablesEnum.acceptTypes, "نحوه پذیرش"));
            list.Add(new tablesEnumManager(tablesEnum.deliveryTypes, "نحوه تحویل"));
            list.Add(new tablesEnumManager(tablesEnum.paperType, "نوع کاغذ")); 
            list.Add(new tablesEnumManager(tablesEnum.paperMaterial, "جنس کاغذ"));
            list.Add(new tablesEnumManager(tablesEnum.MachineType, "نوع ماشین"));
            list.Add(new tablesEnumManager(tablesEnum.ColorType, "نوع رنگ"));            
            list.Add(new tablesEnumManager(tablesEnum.PaperBrand, "مارک (برند) کاغذ/مقوا/..."));
            list.Add(new tablesEnumManager(tablesEnum.ColorTypeBasedOn, "نوع رنگ بر اساس"));

            return list;
        }

        /// <summary>
        /// A linear search that returns the caption of the first entry whose INDEX matches. With
        /// duplicate entries the earlier one wins, and an empty list gives an empty string.
        /// </summary>
        public string getName(tablesEnum index, List<tablesEnumManager> list)
        {
            foreach (tablesEnumManager tEnum in list)
                if (tEnum.INDEX == index)
                    return tEnum.NAME;
            // Tables not listed, including unKnown, give an empty string.
            return "";
        }
    }
}
