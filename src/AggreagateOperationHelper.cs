/*
 * Computes new buy or sell prices and writes them back, either to simple price-group rows or to
 * the pricing objects inside combined-property entries. Callers set the run type, target price
 * type, source price type, add/minus direction, Amount or Percent, and the group IDs before
 * calling UpdateSimplePricing or UpdateAdvancedPricing. Both update methods loop over
 * PriceGroupIDs and pass each price holder to GetNewPrice, which picks one of the five Part
 * methods by run type. UpdateAdvancedPricing also needs CombinedList to be set.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT; using WelsaNex.ValueObject; using System; using System.Collections.Generic; namespace BELNOREL.ChapyarForms
{
    public class AggreagateOperationHelper
    {
        public enum AggreagateRefTypeEnum
        {
            SimplePriceGroup, CombinedPricing
        }

        public enum AgragationRunTypeEnum
        {
            p1_setDirectPrice, p2_addPercent, P3_addValue, P4_addPercentTo, P5_addValueTo
        }

        public enum PriceTypeEnum
        {
            Sell, Buy
        }

        public enum AddMinusEnum
        {
            Add, Minus
        }


        /// <summary>
        /// Both update methods iterate this list, so an empty list updates nothing.
        /// </summary>
        public List<int> PriceGroupIDs { get; set; } = new List<int>()
        ;

        public AggreagateOperationHelper(AggreagateRefTypeEnum type)
        {
            this.CurrentAggreagateRefType = type;
        }


        public AggreagateRefTypeEnum CurrentAggreagateRefType { get; set; }

        /// <summary>
        /// This is a field with no initializer, so until it is assigned it holds the enum's zero
        /// value, p1_setDirectPrice.
        /// </summary>
        public AgragationRunTypeEnum CurrentAgragationRunType;

        /// <summary>
        /// Chooses which price gets written. Part2addPercent and Part3AddValue also read their base
        /// price from it.
        /// </summary>
        public PriceTypeEnum CurrentPriceType { get; set; }

        /// <summary>
        /// Only Part1SetDirectPrice, Part4AddPercentTo and Part5AddValueTo read this, so those
        /// modes can compute from one price type and write into the other.
        /// </summary>
        public PriceTypeEnum CurrentSourcePriceType { get; set; }

        public AddMinusEnum CurrentAddMinus { get; set; }

        public decimal Amount { get; set; }
        /// <summary>
        /// Percent is a whole-number percentage: 10 means 10%, because the Part methods divide it
        /// by 100.
        /// </summary>
        public decimal Percent { get; set; }

        public decimal GetNewPrice(IPricingInterface pgc, IStoreStuff stuff)
        {


            decimal final = 0;

            // A p1 run with a null stuff falls through every branch, so the method returns 0.
            if (CurrentAgragationRunType == AgragationRunTypeEnum.p1_setDirectPrice && stuff != null)
            {
                final = Part1SetDirectPrice(pgc, stuff);

            }
            else if (CurrentAgragationRunType == AgragationRunTypeEnum.p2_addPercent)
            {
                final = Part2addPercent(pgc);
            }
            else if (CurrentAgragationRunType == AgragationRunTypeEnum.P3_addValue)
            {
                final = Part3AddValue(pgc);
            }
            else if (CurrentAgragationRunType == AgragationRunTypeEnum.P4_addPercentTo)
            {
                final = Part4AddPercentTo(pgc);
            }
            else if (CurrentAgragationRunType == AgragationRunTypeEnum.P5_addValueTo)
            {
                final = Part5AddValueTo(pgc);
            }


            return final;


        }

        /// <summary>
        /// Only UpdateAdvancedPricing reads this, and it must be non-null before that call.
        /// </summary>
        public List<CombinedPropertyVO> CombinedList { get; set; }

        /// <summary>
        /// For each combined-price entry and each listed group, computes a price and stores it on
        /// that group's in-memory pricing object. Nothing here writes to the database.
        /// </summary>
        public void UpdateAdvancedPricing()
        {
            foreach (CombinedPropertyVO combp in CombinedList)
            {
                if (combp.PricingType != CombinedPropertyVO.PricingTypeEnum.CombinedPrice)
                {
                    // Entries priced any other way are left unchanged.
                    continue;
                }

                foreach (int priceGroupid in PriceGroupIDs)
                {
                    CombinedPropertyPricingVO priceObject = combp.GetPriceObjectByGroupID(priceGroupid);
                    // The entry itself is passed as the IStoreStuff, so a p1 run looks up last
                    // prices through the combined property.
                    var finalPrice = GetNewPrice(priceObject, combp);

                    if (combp.PricingType == CombinedPropertyVO.PricingTypeEnum.CombinedPrice)
                    {
                        if (CurrentPriceType == PriceTypeEnum.Sell)
                        {
                            priceObject.SellPrice = finalPrice;
                        }
                        else
                        {
                            priceObject.BuyPrice = finalPrice;
                        }

                    }

                }

            }
        }

        public void UpdateSimplePricing()
        {
            // Complete is called only after every group has been written. If any select, lookup or
            // update throws, the scope is disposed uncompleted and System.Transactions rolls back
            // all of the group updates together.
            using (System.Transactions.TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                foreach (int priceGroupid in PriceGroupIDs)
                {

                    priceGroupClass priceGroup = new priceGroupClass();

                    priceGroup.select(priceGroupid);

                    // The group's KIND_OR_SERVICE value picks the stuff handler that p1 runs use
                    // for last-price lookups.
                    IStoreStuff storeStuff = StoreStuffHelper.GetStoreStuff((StuffTypeEnum)priceGroup.KIND_OR_SERVICE);

                    var finalPrice = GetNewPrice(priceGroup, storeStuff);

                    // The column name comes from the priceGroupEnum member's name, chosen by
                    // CurrentPriceType.
                    priceGroup.updateColumn(priceGroupid,
                        this.CurrentPriceType == PriceTypeEnum.Sell ? priceGroupEnum.sellPrice.ToString() : priceGroupEnum.buyPrice.ToString(), finalPrice);
                }


                transaction.Complete();
            }

        }

        /// <summary>
        ///  	قیمت جدید = 0+مبلغ مورد نظر  
        ///      قیمت فروش یا خرید ایتم مورد نظر
        /// </summary>
        public decimal Part5AddValueTo(IPricingInterface pgc)
        {
            // Adds Amount to, or subtracts it from, the source price. For example, a Sell source
            // of 50 with Amount 5 and Add gives 55, and that result lands in whichever price
            // CurrentPriceType names.
            switch (this.CurrentSourcePriceType)
            {
                case PriceTypeEnum.Sell:
                    if (CurrentAddMinus == AddMinusEnum.Add)
                        return this.Amount + pgc.SellPrice;
                    else if (CurrentAddMinus == AddMinusEnum.Minus)
                        return (pgc.SellPrice - this.Amount);
                    else
                        throw new Exception("Invalid case of AddMinus.");
                case PriceTypeEnum.Buy:
                    if (CurrentAddMinus == AddMinusEnum.Add)
                        return this.Amount + pgc.BuyPrice;
                    else if (CurrentAddMinus == AddMinusEnum.Minus)
                        return (pgc.BuyPrice - this.Amount);
                    else
                        throw new Exception("Invalid case of AddMinus.");
                default:
                    // Reached only by an enum value outside Sell and Buy, such as a cast integer.
                    throw new Exception("Invalid case.");
            }
        }


        /// <summary>
        ///  	قیمت جدید = درصد مورد نظر + 100/قیمت فروش یا خرید ایتم*  
        ///      قیمت فروش یا خرید ایتم مورد نظر
        /// </summary>
        public decimal Part4AddPercentTo(IPricingInterface pgc)
        {

            // Scales the source price by Percent. For example, a Buy source of 80 with Percent 25
            // and Add gives 80 + 0.25 × 80 = 100, and Minus gives 60.
            switch (this.CurrentSourcePriceType)
            {
                case PriceTypeEnum.Sell:
                    if (CurrentAddMinus == AddMinusEnum.Add)
                        return (pgc.SellPrice + (this.Percent / 100 * pgc.SellPrice));
                    else if (CurrentAddMinus == AddMinusEnum.Minus)
                        return (pgc.SellPrice - (this.Percent / 100 * pgc.SellPrice));
                    else
                        throw new Exception("Invalid case of AddMinus.");

                case PriceTypeEnum.Buy:
                    if (CurrentAddMinus == AddMinusEnum.Add)
                        return (pgc.BuyPrice + (this.Percent / 100 * pgc.BuyPrice));
                    else if (CurrentAddMinus == AddMinusEnum.Minus)
                        return (pgc.BuyPrice - (this.Percent / 100 * pgc.BuyPrice));
                    else
                        throw new Exception("Invalid case of AddMinus.");

                default:
                    throw new Exception("Invalid case.");
            }
        }

        /// <summary>
        /// قیمت فروش یا خرید جدید  = مبلغ مورد نظر + قیمت فروش یا خرید قدیمی
        /// </summary>
        public decimal Part3AddValue(IPricingInterface pgc)
        {
            // Here the base price is the same price type that will be overwritten. For example,
            // 200 with Amount 15 and Minus gives 185.
            decimal final = CurrentPriceType == PriceTypeEnum.Sell ? pgc.SellPrice : pgc.BuyPrice;

            switch (CurrentAddMinus)
            {
                case AddMinusEnum.Add:

                    return (final + this.Amount);
                case AddMinusEnum.Minus:
                    return (final - this.Amount);
                default:
                    throw new Exception("Invalid case.");
            }

        }

        /// <summary>
        /// قیمت فروش یا خرید جدید  = درصد مورد نظر + 100/قیمت فروش یا خرید قدیمی * قیمت فروش یا خرید قدیمی
        /// </summary>
        public decimal Part2addPercent(IPricingInterface pgc)
        {
            // Worked example: a base of 200 with Percent 10 gives 220 for Add and 180 for Minus.
            // Percent 100 with Minus gives 0.
            decimal final = CurrentPriceType == PriceTypeEnum.Sell ? pgc.SellPrice : pgc.BuyPrice;

            switch (CurrentAddMinus)
            {
                case AddMinusEnum.Add:

                    return (final + (this.Percent / 100 * final));
                case AddMinusEnum.Minus:
                    return (final - (this.Percent / 100 * final));
                default:
                    throw new Exception("Invalid case.");
            }

        } 

       

        /// <summary>
        /// آخرین قیمت فروشبعدی یا خریدبعدی 
        /// </summary>
        public decimal Part1SetDirectPrice(IPricingInterface pgc, IStoreStuff stuff)
        {

            // Ignores Amount, Percent and the add/minus direction. The new price is simply the
            // stuff's last recorded price of the source type for this holder's RefID.
            switch (this.CurrentSourcePriceType)
            {
                case PriceTypeEnum.Buy:
                    return stuff.GetLastPrice(pgc.RefID, orderTypeEnum.buy);
                case PriceTypeEnum.Sell:
                    return stuff.GetLastPrice(pgc.RefID, orderTypeEnum.sell);
                default:
                    throw new Exception("Invalid case.");
            }

           
        }

    }
}
