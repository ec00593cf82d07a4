/*
 * Collects period totals for purchases, sales, their returns, income and expenses. Values are
 * stored through the base class's SetProperty. Two read-only properties give net purchase and net
 * sales by subtracting the returns. The object has no identity of its own, so its key is fixed.
 */
using WelsaNex.ValueObject;
namespace WelsaNex.ValueObject
{
    public class CalculatedProfitHeadingsVO : ValueObjectBase
    {
        #region Private Variables
        private decimal kharidBalance;

        private decimal forooshBalance;

        private decimal bargashtKharidBalance;

        private decimal bargashtForooshBalance;

        private decimal daramad;

        private decimal hazine;

        #endregion

        #region Public Properties

        /// <summary>
        /// هزینه خرید
        /// </summary>
        public decimal KharidBalance
        {
            get { return kharidBalance; }
            set { SetProperty(ref kharidBalance, value); }
        }


        /// <summary>
        /// درآمد فروش
        /// </summary>
        public decimal ForooshBalance
        {
            get { return forooshBalance; }
            set { SetProperty(ref forooshBalance, value); }
        }


        /// <summary>
        /// هزینه خرید یا بهای تمام شده کالاهای برگشتی
        /// </summary>
        public decimal BargashtKharidBalance
        {
            get { return bargashtKharidBalance; }
            set { SetProperty(ref bargashtKharidBalance, value); }
        }


        /// <summary>
        /// درآمد برگشت فروش
        /// </summary>
        public decimal BargashtForooshBalance
        {
            get { return bargashtForooshBalance; }
            set { SetProperty(ref bargashtForooshBalance, value); }
        }


        /// <summary>
        /// درآمدها
        /// </summary>
        public decimal Daramad
        {
            get { return daramad; }
            set { SetProperty(ref daramad, value); }
        }


        /// <summary>
        /// هزینه‌ها
        /// </summary>
        public decimal Hazine
        {
            get { return hazine; }
            set { SetProperty(ref hazine, value); }
        }

        /// <summary>
        /// هزینه خالص خرید
        /// </summary>
        public decimal BuyBalanceWithoutRevertOnes
        {
            get
            {
                // The result is computed on each read and not rounded. Example: KharidBalance 1000
                // and BargashtKharidBalance 150 give 850.
                return this.KharidBalance - this.BargashtKharidBalance ;
            }
        }

        /// <summary>
        /// درآمد خالص فروش
        /// </summary>
        public decimal SellsBalanceWithoutRevertOnes
        {
            get
            {
                // Example: ForooshBalance 2000 and BargashtForooshBalance 300 give 1700. The
                // result follows the two stored values and is not cached.
                return this.ForooshBalance - this.BargashtForooshBalance ;
            }
        }

        #endregion
        public override int PrimaryKey
        {
            // Every instance returns -1, because this result is not a table row with its own key.
            get { return  - 1; }
        }
    }
}
