/*
 * Pairs each invoice column value of FactorColumnEnum with a display label and turns a column
 * value back into its label. getList builds a new 25-entry list on every call, in the order the
 * entries are added. getName scans whatever list the caller passes in, so one list from getList
 * can serve many lookups. Both are instance methods, so a caller needs an instance, such as one
 * made with the parameterless constructor, to reach them.
 */
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class FactorColumnEnumManager
    {
        /// <summary>
        /// Starts at -1 and only the two-argument constructor sets it from the enum. The
        /// parameterless constructor leaves it at -1 while index keeps Initiator, so the two values
        /// do not agree on such an instance.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private FactorColumnEnum index = FactorColumnEnum.Initiator;

        public FactorColumnEnumManager() { }

        /// <summary>
        /// Sets the enum value and its integer form together so NUMERIC_INDEX matches INDEX. The
        /// property setters later change each one on its own without updating the other.
        /// </summary>
        public FactorColumnEnumManager(FactorColumnEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }


        /// <summary>
        /// مشخصه منحصر به فرد رشته تگ ناشی از انومراسیون  
        /// </summary>
        public FactorColumnEnum INDEX { set { this.index = value; } get { return this.index; } }


        /// <summary>
        /// مشخصه منحصر به فرد عددی ناشی از انومراسیون  
        /// </summary>
        public int NUMERIC_INDEX { set { this.numericIndex = value; } get { return this.numericIndex; } }
        /// <summary>
        /// نام رشته تگ
        /// </summary>
        public string NAME { set { this.name = value; } get { return this.name; } }

        /// <summary>
        /// The entry order follows the Add calls, and a caller iterating the result sees that
        /// order. Initiator, the default value of index, has no entry here.
        /// </summary>
        public List<FactorColumnEnumManager> getList()
        {
            List<FactorColumnEnumManager> tags = new List<FactorColumnEnumManager>();
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.radif, "ردیف"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.kalaID, "کد کالا"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaName, " نام کالا یا خدمت"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.OrderItemCaption, "عنوان آیتم یا خدمت"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaRaste, "رسته"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.KalaGroup, "گروه"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Width, "عرض"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Height, "ارتفاع"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.WidthXHeight, "عرض*ارتفاع"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Qty, "تعداد"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Metraj, "متراژ"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Qty_Metraj, "تعداد/متراژ"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Vahed, "واحد"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.VahedPrice, "قیمت واحد"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Takhfif, "تخفیف"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Maliat, "مالیات"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Avarez, "عوارض"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.MaliatPlusAvarez, "مالیات و عوارض"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceWithoutDiscount, "جمع کل"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceAfterDiscount, "جمع کل پس از تخفیف"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.OverallPriceAfterDiscountPlustMaliatAvarez, "جمع کل پس از تخفیف بعلاوه مالیات و عوارض"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.DeliveryDate, "تاریخ تحویل"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.DeliveryDateWithHour, "تاریخ تحویل همراه با ساعت"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.LatCount, "تعداد لت"));
            tags.Add(new FactorColumnEnumManager(FactorColumnEnum.Lat_Qty_Metraj, "تعداد/متراژ (باتوجه به لت)"));
            return tags;
        }

        /// <summary>
        /// A linear scan that compares INDEX only, so NUMERIC_INDEX plays no part. If the list
        /// holds duplicates, the first match wins. An enum value with no entry, such as Initiator
        /// looked up in the list from getList, gives an empty string. A null list makes the foreach
        /// throw.
        /// </summary>
        public string getName(FactorColumnEnum index, List<FactorColumnEnumManager> list)
        {
            foreach (FactorColumnEnumManager t in list)
            {
                if (t.INDEX == index) return t.NAME;
            }
            return "";
        }
        


    }
}
