/*
 * Base for priced records that carry a VAT percent and amount; it derives the pre-VAT total from
 * OVERALL_PRICE and computes VAT for any base value through a helper set to percent mode.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public abstract class VatSpecificationBase:mainDataBase
    {
         readonly PercentValueHelper vatHelper ;
        public VatSpecificationBase():base()
        {
            vatHelper = new PercentValueHelper();
            vatHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;

        }
        public virtual decimal VatPercent
        {
            get;
            set;
        }

        public virtual decimal VatPrice
        {
            get;
            set;
        }
        
        
        public virtual decimal OVERALL_PRICE { get; set; }
        public virtual string  OfficialStuffId{ get; set; }

        /// <summary>
        /// Example: OVERALL_PRICE 1090 and VatPrice 90 give 1000.
        /// </summary>
        public virtual decimal OverallPriceBeforeVat { get => OVERALL_PRICE - VatPrice; }
        
        
        public decimal GetVatPriceOf(decimal baseValue)
        {
            vatHelper.Percent = VatPercent;
            vatHelper.Calculate(baseValue);
            return vatHelper.Value;
        }
        
    }
}
