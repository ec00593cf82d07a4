/*
 * Pairs rasteEnum values with display names and filters them by a type code for pickers. getList
 * always starts with Initiator and then adds the entries that match the requested type. getName
 * scans whatever list the caller passes in.
 */
using BELNOREL.Gmail;
using BELNOREL.FileProcessing;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.Utils
{
    public class rasteEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        /// <summary>
        /// Defaults to unKnown, which no getList result contains.
        /// </summary>
        private rasteEnum index = rasteEnum.unKnown;

        public rasteEnumManager()
        {

        }
        public rasteEnumManager(rasteEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public rasteEnum INDEX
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
        /// نوع:
        /// هر دو:-1
        /// آفست:1
        /// لارج +لیزر:0
        /// </summary>
        /// <returns></returns>
        public List<rasteEnumManager> getList(int type = -1)
        {
            // Type -1 gives all eight entries. 0 gives Initiator, largeFormat and laser; 1 gives
            // Initiator, offset and digital; any other value gives only Initiator. pakat, design
            // and sayer appear only with -1.
            List<rasteEnumManager> list = new List<rasteEnumManager>();
            list.Add(new rasteEnumManager(rasteEnum.Initiator, "[نامعین]"));
            if (type == -1 || type == 0) list.Add(new rasteEnumManager(rasteEnum.largeFormat, "لارج فرمت"));
            if (type == -1 || type == 1) list.Add(new rasteEnumManager(rasteEnum.offset, "افست"));
            if (type == -1 || type == 1) list.Add(new rasteEnumManager(rasteEnum.digital, "دیجیتال"));
            if (type == -1 || type == 0) list.Add(new rasteEnumManager(rasteEnum.laser, "لیزر"));
            if (type == -1) list.Add(new rasteEnumManager(rasteEnum.pakat, "پاکت"));
            if (type == -1) list.Add(new rasteEnumManager(rasteEnum.design, "طراحی"));
            if (type == -1) list.Add(new rasteEnumManager(rasteEnum.sayer, "سایر"));
            return list;
        }

        /// <summary>
        /// A name is found only if its entry is in the given list, so looking up offset in a list
        /// built with type 0 returns an empty string.
        /// </summary>
        public string getName(rasteEnum index, List<rasteEnumManager> list)
        {
            foreach (rasteEnumManager tEnum in list)
                if (tEnum.INDEX == index)
                    return tEnum.NAME;
            return "";
        }
    }
}
