/*
 * Gives typed access to per-user values that ApplicationSettingsBase stores: lists of people,
 * companies, transaction items and version records, four sync flags, and two read counters. Each
 * property reads and writes the base indexer with a key equal to its own name. The base class
 * resolves keys by property name, so renaming one without the other makes the indexer throw.
 * Changes persist only when the inherited Save is called. allChecked is derived from two of the
 * flags and stores nothing itself.
 */
namespace mChapyar.utils_class
{
    using mChapyar.database_classes;
    using System.Collections.Generic;
    using System.Configuration;

    public sealed class mySetting : ApplicationSettingsBase
    {
        [UserScopedSetting]
        public List<personClass> persons
        {
            get
            {
                // The cast only retypes the stored object. Callers that change the returned list
                // are changing the same instance the settings hold.
                return (List<personClass>)this["persons"];
            }
            set
            {
                this["persons"] = value;
            }
        }

        [UserScopedSetting]
        public List<companyClass> companies
        {
            get
            {
                return (List<companyClass>)this["companies"];
            }
            set
            {
                this["companies"] = value;
            }
        }

        [UserScopedSetting]
        public List<transactionSanad_listClass> transactionItemList
        {
            get
            {
                return (List<transactionSanad_listClass>)this["transactionItemList"];
            }
            set
            {
                this["transactionItemList"] = value;
            }
        }

        [UserScopedSetting]
        public List<transactionSanad_listClass> transactionItemList_company
        {
            get
            {
                return (List<transactionSanad_listClass>)this["transactionItemList_company"];
            }
            set
            {
                this["transactionItemList_company"] = value;
            }
        }

        [UserScopedSetting]
        public bool needPersonSync
        {
            get
            {
                // A direct unboxing cast. This getter and its three sibling flag getters have no
                // null fallback, unlike the counters below.
                return (bool)this["needPersonSync"];
            }
            set
            {
                this["needPersonSync"] = value;
            }
        }

        [UserScopedSetting]
        public bool needAllAccountPersonSync
        {
            get
            {
                return (bool)this["needAllAccountPersonSync"];
            }
            set
            {
                this["needAllAccountPersonSync"] = value;
            }
        }

        [UserScopedSetting]
        public bool needCompanySync
        {
            get
            {
                return (bool)this["needCompanySync"];
            }
            set
            {
                this["needCompanySync"] = value;
            }
        }

        [UserScopedSetting]
        public bool needAllAccountCompanySync
        {
            get
            {
                return (bool)this["needAllAccountCompanySync"];
            }
            set
            {
                this["needAllAccountCompanySync"] = value;
            }
        }

        /// <summary>
        /// Computed from the person flags only: it is true just when both needPersonSync and
        /// needAllAccountPersonSync are false. The two company flags play no part, and there is no
        /// setter.
        /// </summary>
        [UserScopedSetting]
        public bool allChecked
        {
            get
            {
                return !this.needPersonSync && !this.needAllAccountPersonSync;
            }
        }

        [UserScopedSetting]
        public List<programVersion> programVersionList
        {
            get
            {
                return (List<programVersion>)this["programVersionList"];
            }
            set
            {
                this["programVersionList"] = value;
            }
        }

        [UserScopedSetting]
        public int lastCallerIDNumberRead
        {
            get
            {
                // Reads through int? so that a missing or null stored value becomes -1 instead of
                // failing the cast. A stored 12 reads back as 12.
                return ((int?)this["lastCallerIDNumberRead"]) ?? -1;
            }
            set
            {
                this["lastCallerIDNumberRead"] = value;
            }
        }

        [UserScopedSetting]
        public int lastCallLogRead
        {
            get
            {
                // Uses the same pattern as lastCallerIDNumberRead, with the same -1 result when
                // nothing is stored.
                return ((int?)this["lastCallLogRead"]) ?? -1;
            }
            set
            {
                this["lastCallLogRead"] = value;
            }
        }

        public mySetting()
        {
        }
    }
}
