/*
 * Pairs each ZinkPreparationTypeEnum value with a display name and its integer value, so that a
 * list of these objects can be shown for selection and a name found for a stored value. getList
 * builds the fixed four-entry list, and getName searches whatever list it is given.
 */
using System.Collections.Generic;

namespace mChapyar.database_classes
{
    public class ZinkPreparationTypeEnumManager
    {
        /// <summary>
        /// The defaults, -1 and UnKnown, are what the empty constructor leaves.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private ZinkPreparationTypeEnum index = ZinkPreparationTypeEnum.UnKnown;

        public ZinkPreparationTypeEnumManager()
        {
        }

        public ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum _index, string _name)
        {
            this.index = _index;
            // numericIndex is derived only here; the INDEX and NUMERIC_INDEX setters are
            // independent, so setting just one makes them differ.
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public ZinkPreparationTypeEnum INDEX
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
        /// Returns a new list on each call; UnKnown is not among the entries, so getName on this
        /// list returns an empty string for it.
        /// </summary>
        public List<ZinkPreparationTypeEnumManager> getList()
        {
            List<ZinkPreparationTypeEnumManager> _retList = new List<ZinkPreparationTypeEnumManager>();
            _retList.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.Initiator, "[نامعین]"));
            _retList.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.FromCustomer, "از طرف خود مشتری"));
            _retList.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.FromArchive, "انتخاب از آرشیو زینک"));
            _retList.Add(new ZinkPreparationTypeEnumManager(ZinkPreparationTypeEnum.MustBePrepared, "باید تهیه شود"));
            return _retList;
        }

        /// <summary>
        /// Searches the list in order and returns the first matching name, or an empty string when
        /// the value is absent; a null list throws.
        /// </summary>
        public string getName(ZinkPreparationTypeEnum index, List<ZinkPreparationTypeEnumManager> list)
        {
            foreach (ZinkPreparationTypeEnumManager zkptem in list)
            {
                if (zkptem.INDEX == index)
                    return zkptem.NAME;
            }
            return "";
        }

    }
}
