/*
 * Pairs each request status enum value with a Persian display name. getList builds the lookup
 * table and getName searches a table like it, so a caller gets the list once and passes it to each
 * getName call.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public class TelegramRequestStatusEnumManager
    {
        public TelegramRequestStatusEnumManager() { }

        /// <summary>
        /// Also stores the enum's integer value, so a status of value 3 gets NUMERIC_INDEX 3.
        /// </summary>
        public TelegramRequestStatusEnumManager(TelegramRequestStatusEnum _index, string _name)
        {
            index         = _index;
            numericIndex  = (int) _index;
            name          = _name;
        }

        /// <summary>
        /// The parameterless constructor leaves these defaults (-1, empty name, UnKnown), and the
        /// setters are independent, so changing INDEX does not update NUMERIC_INDEX.
        /// </summary>
        int                        numericIndex = -1;
        string                     name         = "";
        TelegramRequestStatusEnum  index        = TelegramRequestStatusEnum.UnKnown;

        public TelegramRequestStatusEnum   INDEX         { get { return index; }         set { index = value; } }
        public int                         NUMERIC_INDEX { get { return numericIndex; }  set { numericIndex = value; } }
        public string                      NAME          { get { return name; }          set { name = value; } }

        /// <summary>
        /// Builds a new list of seven entries on every call, and UnKnown is not among them.
        /// </summary>
        public System.Collections.Generic.List<TelegramRequestStatusEnumManager> getList()
        {
            System.Collections.Generic.List<TelegramRequestStatusEnumManager> list
                = new System.Collections.Generic.List<TelegramRequestStatusEnumManager>{
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Initiator , "[نامعین]"         ),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.ASAPExecution , "ارسال با اولویت"  ),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Added , "افزوده\u200Cشده"     ),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.WaitForExecution, "آماده برای اجرا"),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Executing, "در حال اجرا"),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Done , "اتمام"          ),
                    new TelegramRequestStatusEnumManager(TelegramRequestStatusEnum.Error , "خطا"           )
                };
            return list;
        }

        /// <summary>
        /// Scans the list in order and returns the first matching name, or an empty string when
        /// nothing matches, as with UnKnown against getList's output.
        /// </summary>
        public string getName(TelegramRequestStatusEnum index , System.Collections.Generic.List<TelegramRequestStatusEnumManager> list)
        {
            foreach (TelegramRequestStatusEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }
    }
}
