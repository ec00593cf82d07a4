/*
 * Pairs enum values with Persian display labels for order status, order acceptance channel and
 * delivery method, using three classes that share one shape. Each class holds one entry (an enum
 * value, its integer form and a label), and its getList builds a new five-entry list on every
 * call, starting with a bracketed placeholder for Initiator. getName then scans such a list for a
 * value's label. Callers get a list first and pass it to getName, so the lookup works on whatever
 * list they supply, not on the instance it is called on.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Transactions;

using Telerik.WinControls.Data;

using System.Collections.Concurrent;
using Newtonsoft.Json;
using System.Security.Principal;
using TINYLib;


using System.Data.SqlClient;

using System.Security.Policy;

using Telerik.WinControls;

using System.Net.Mail;


namespace mChapyar.database_classes
{
    public class orderStatusEnumManager
    {
        /// <summary>
        /// Set from the enum only by the two-argument constructor. Setting INDEX later leaves this
        /// value as it was, so the two can differ.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private orderStatusEnum index = orderStatusEnum.unKnown;

        public orderStatusEnumManager()
        {

        }

        /// <summary>
        /// Stores the enum together with its integer cast, so NUMERIC_INDEX starts consistent with
        /// INDEX. For example, an enum member whose underlying value is 3 gives NUMERIC_INDEX 3.
        /// </summary>
        public orderStatusEnumManager(
            orderStatusEnum _index,
            string _name
            )
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public orderStatusEnum INDEX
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
        /// Uses none of this instance's fields, so any instance, including one from the
        /// parameterless constructor, returns the same list. unKnown is never added, so the list
        /// has no entry for the default value of INDEX.
        /// </summary>
        public List<orderStatusEnumManager> getList()
        {
            List<orderStatusEnumManager> list = new List<orderStatusEnumManager>();
            list.Add(
                new orderStatusEnumManager(
                orderStatusEnum.Initiator,
                "[نامعین]"
                )
            );


            list.Add(
              new orderStatusEnumManager(
              orderStatusEnum.added,
              "ثبت شده"
              )
            );

            list.Add(
              new orderStatusEnumManager(
              orderStatusEnum.preparing,
              "درحال انجام"
              )
            );

            list.Add(
              new orderStatusEnumManager(
              orderStatusEnum.deleted,
              "حذف شده"
              )
            );

            list.Add(
              new orderStatusEnumManager(
              orderStatusEnum.done,
              "تمام شده"
              )
            );
            return list;
        }


        /// <summary>
        /// Linear scan that returns the label of the first entry whose INDEX matches, so with
        /// duplicates the earlier one wins. A value with no entry gives an empty string, for
        /// example unKnown with a list from getList. A null list throws NullReferenceException in
        /// the foreach.
        /// </summary>
        public string getName(orderStatusEnum index,
            List<orderStatusEnumManager> list)
        {
            foreach (orderStatusEnumManager man in list)
            {
                if (man.INDEX == index)
                    return man.NAME;
            }
            return "";
        }

    }








    public class acceptTypeEnumManager
    {
        /// <summary>
        /// Assigned from the enum only in the two-argument constructor. The INDEX setter does not
        /// update it.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private acceptTypeEnum index = acceptTypeEnum.unKnown;

        public acceptTypeEnumManager()
        {

        }

        /// <summary>
        /// Keeps the enum and its integer cast side by side, so the pair agrees when the entry is
        /// built.
        /// </summary>
        public acceptTypeEnumManager(
            acceptTypeEnum _index,
            string _name
            )
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public acceptTypeEnum INDEX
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
        /// Builds a fresh list of five entries on each call, Initiator first, without reading
        /// instance state. unKnown is left out, so looking it up gives no label.
        /// </summary>
        public List<acceptTypeEnumManager> getList()
        {
            List<acceptTypeEnumManager> list = new List<acceptTypeEnumManager>();
            list.Add(
                new acceptTypeEnumManager(
                acceptTypeEnum.Initiator,
                "[نامعین]"
                )
            );


            list.Add(
              new acceptTypeEnumManager(
              acceptTypeEnum.hozoori,
              "حضوری"
              )
            );

            list.Add(
              new acceptTypeEnumManager(
              acceptTypeEnum.email,
              "از طریق ایمیل"
              )
            );

            list.Add(
              new acceptTypeEnumManager(
              acceptTypeEnum.site,
              "از طریق سایت"
              )
            );

            list.Add(
              new acceptTypeEnumManager(
              acceptTypeEnum.tel,
              "تلفنی"
              )
            );
            return list;
        }


        /// <summary>
        /// Returns the first matching entry's label, or an empty string when nothing matches.
        /// Entries changed through the INDEX setter are matched on their new value.
        /// </summary>
        public string getName(acceptTypeEnum index,
            List<acceptTypeEnumManager> list)
        {
            foreach (acceptTypeEnumManager man in list)
            {
                if (man.INDEX == index)
                    return man.NAME;
            }
            return "";
        }

    }




    public class deliveryTypeEnumManager
    {
        /// <summary>
        /// Written from the enum only by the two-argument constructor. Later INDEX assignments
        /// leave it unchanged.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private deliveryTypeEnum index = deliveryTypeEnum.unKnown;

        public deliveryTypeEnumManager()
        {

        }

        /// <summary>
        /// Stores both the enum and its integer form so NUMERIC_INDEX mirrors INDEX at
        /// construction.
        /// </summary>
        public deliveryTypeEnumManager(
            deliveryTypeEnum _index,
            string _name
            )
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public deliveryTypeEnum INDEX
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
        /// Returns a new list on every call, so changes a caller makes to one list do not reach
        /// lists from other calls. Initiator comes first with the bracketed placeholder label, and
        /// unKnown has no entry.
        /// </summary>
        public List<deliveryTypeEnumManager> getList()
        {
            List<deliveryTypeEnumManager> list = new List<deliveryTypeEnumManager>();
            list.Add(
                new deliveryTypeEnumManager(
                deliveryTypeEnum.Initiator,
                "[نامعین]"
                )
            );


            list.Add(
              new deliveryTypeEnumManager(
              deliveryTypeEnum.hozoori,
              "حضوری"
              )
            );

            list.Add(
              new deliveryTypeEnumManager(
              deliveryTypeEnum.peik,
              "ارسال با پیک"
              )
            );

            list.Add(
              new deliveryTypeEnumManager(
              deliveryTypeEnum.posti,
              "ارسال پستی"
              )
            );

            list.Add(
              new deliveryTypeEnumManager(
              deliveryTypeEnum.barbari,
              "ارسال با باربری"
              )
            );
            return list;
        }


        /// <summary>
        /// Walks the supplied list in order and stops at the first entry whose INDEX equals the
        /// argument. An unmatched value yields an empty string rather than an exception.
        /// </summary>
        public string getName(deliveryTypeEnum index,
            List<deliveryTypeEnumManager> list)
        {
            foreach (deliveryTypeEnumManager man in list)
            {
                if (man.INDEX == index)
                    return man.NAME;
            }
            return "";
        }

    }



}
