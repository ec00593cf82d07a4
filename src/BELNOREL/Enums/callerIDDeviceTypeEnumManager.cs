/*
 * Pairs CallerIDDeviceTypeEnum values with Persian display names. An instance's getList builds a
 * table of four pairs, and getName scans a list it is given for a value; neither method reads the
 * instance's own fields.
 */
using System.Collections.Generic;

namespace BELNOREL.Enums
{
    public class callerIDDeviceTypeEnumManager
    {
        /// <summary>
        /// Defaults mark the unset state: numeric -1, an empty name and unKnown (999), so the
        /// numeric field and the enum field differ until the two-argument constructor runs.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        CallerIDDeviceTypeEnum index = CallerIDDeviceTypeEnum.unKnown;
        public callerIDDeviceTypeEnumManager() { }
        /// <summary>
        /// Sets the numeric field from the enum's integer; the setters change each field on its
        /// own, so keeping them in step after construction is left to the caller.
        /// </summary>
        public callerIDDeviceTypeEnumManager(CallerIDDeviceTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public CallerIDDeviceTypeEnum INDEX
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
        /// Only Initiator, Danje, TechnoCaller and TechnoCaller_1400 are listed, so the other
        /// device types have no name here.
        /// </summary>
        public List<callerIDDeviceTypeEnumManager> getList()
        {
            List<callerIDDeviceTypeEnumManager> list = new List<callerIDDeviceTypeEnumManager>();
            list.Add(new callerIDDeviceTypeEnumManager(CallerIDDeviceTypeEnum.Initiator, "[نامعین]"));
            list.Add(new callerIDDeviceTypeEnumManager(CallerIDDeviceTypeEnum.Danje, "دستگاه نوع ۱"));
            list.Add(new callerIDDeviceTypeEnumManager(CallerIDDeviceTypeEnum.TechnoCaller, "دستگاه نوع ۲ - قدیمی"));
            list.Add(new callerIDDeviceTypeEnumManager(CallerIDDeviceTypeEnum.TechnoCaller_1400, "دستگاه نوع ۲ - جدید"));

            return list;
        }

        /// <summary>
        /// A linear scan that returns the first match; a value absent from the list, e.g.
        /// AprosysIN14, gives an empty string.
        /// </summary>
        public string getName(CallerIDDeviceTypeEnum index, List<callerIDDeviceTypeEnumManager> list)
        {
            foreach (callerIDDeviceTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
}
