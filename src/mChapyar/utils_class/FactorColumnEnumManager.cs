/*
 * Pairs each FactorColumnEnum value with a fixed Persian caption so code can show a readable label
 * for a column. getList builds the lookup table, and getName scans a list of this kind for the
 * entry whose INDEX matches and returns its NAME. Both are instance methods, so a caller typically
 * creates a manager with the empty constructor, calls getList once, and passes that list to each
 * getName call.
 */
namespace mChapyar.utils_class
{
    using System.Collections.Generic;

    public class FactorColumnEnumManager
    {
        /// <summary>
        /// Stays -1 for objects made with the empty constructor. Only the two-argument constructor
        /// sets it from the enum. Setting INDEX later leaves this unchanged, so a caller that
        /// changes one must set the other too.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        /// <summary>
        /// Initiator is the default until a constructor or the INDEX setter replaces it. It is also
        /// not one of the entries that getList adds.
        /// </summary>
        private FactorColumnEnum index = FactorColumnEnum.Initiator;

        public FactorColumnEnumManager()
        {
        }

        public FactorColumnEnumManager(FactorColumnEnum _index, string _name)
        {
            this.index = _index;
            // The cast stores the enum's underlying integer. For example, an enum member declared
            // with value 5 gives NUMERIC_INDEX 5.
            this.numericIndex = (int)_index;
            this.name = _name;
        }

        public FactorColumnEnum INDEX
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
        /// Builds a new list on every call, so each caller can change its copy without affecting
        /// others. It holds 23 entries in the order they are added here, with every entry built by
        /// the two-argument constructor so INDEX and NUMERIC_INDEX agree.
        /// </summary>
        public List<FactorColumnEnumManager> getList()
        {
            List<FactorColumnEnumManager> list = new List<FactorColumnEnumManager>();
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.radif, "ردیف"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.kalaID, "کد کالا"));
            // This caption begins with a space, and NAME keeps it as written.
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaName, " نام کالا یا خدمت"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.OrderItemCaption, "عنوان آیتم یا خدمت"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaRaste, "رسته"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaGroup, "گروه"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Width, "عرض"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Height, "ارتفاع"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.WidthXHeight, "عرض*ارتفاع"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Qty, "تعداد"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Metraj, "متراژ"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Qty_Metraj, "تعداد/متراژ"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Vahed, "واحد"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.VahedPrice, "قیمت واحد"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Takhfif, "تخفیف"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Maliat, "مالیات"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.Avarez, "عوارض"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.MaliatPlusAvarez, "مالیات و عوارض"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceWithoutDiscount, "جمع کل"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceAfterDiscount, "جمع کل پس از تخفیف"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceAfterDiscountPlustMaliatAvarez, "جمع کل پس از تخفیف بعلاوه مالیات و عوارض"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.DeliveryDate, "تاریخ تحویل"));
            list.Add(new FactorColumnEnumManager(FactorColumnEnum.DeliveryDateWithHour, "تاریخ تحویل همراه با ساعت"));
            return list;
        }

        /// <summary>
        /// Does a linear scan and returns the first match, so if the list has duplicate indexes,
        /// the earlier entry wins. An index with no entry returns an empty string. For example,
        /// Initiator against the getList table yields "". A null list throws at the foreach.
        /// </summary>
        public string getName(FactorColumnEnum index, List<FactorColumnEnumManager> list)
        {
            foreach (FactorColumnEnumManager manager in list)
            {
                if (manager.INDEX == index)
                {
                    return manager.NAME;
                }
            }
            return "";
        }
    }
}
