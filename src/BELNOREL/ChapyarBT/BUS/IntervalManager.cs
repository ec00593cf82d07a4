/*
 * Splits a requested quantity across a list of pricing intervals and then totals a buy or sell
 * price over the result. Calculate turns each IntervalPricingClass into an IntervalData that
 * carries an assigned quantity. Stair rules fill the intervals in order, while interval rules pick
 * the interval that contains the quantity. CalcSum then reads those quantities back, so both calls
 * must use the same AdvancedPricingTypeEnum value, because Quantity means different things under
 * each type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public class IntervalManager
    {
        public List<IntervalData> Calculate(List<IntervalPricingClass> Intervals, decimal Quantity, AdvancedPricingTypeEnum pricingType)
        {
            List<IntervalData> result = new List<IntervalData>();

            // Null or empty input yields an empty list rather than null, so CalcSum over it
            // returns 0.
            if (Intervals == null || !Intervals.Any())
                return result;

            if (pricingType == AdvancedPricingTypeEnum.StairPricing)
            {
                decimal MainQ = Quantity;
                decimal Q, input;
                IntervalPricingClass IPC;
                int i = 0;

                // Every interval gets an entry first, with Quantity reset to 0 by Fill, so entries
                // the fill loop never reaches stay at 0.
                foreach (var item in Intervals)
                {
                    IntervalData d = new IntervalData();
                    d.Fill(item);

                    result.Add(d);
                }

                // Each interval's TO_VALUE is taken from the remaining quantity in order. Example
                // with TO values 10, 20, 5 and quantity 50: the first two take 10 and 20, leaving
                // 20. At the last interval 20-5=15 remains, so input = ceil(15/5) = 3 and its
                // Quantity becomes 5+15 = 20.
                for (i = 0; i < Intervals.Count; i++)
                {
                    IPC = Intervals[i];
                    Q = IPC.TO_VALUE;

                    MainQ -= Q;

                    // The interval that uses up the quantity still records its full TO_VALUE, not
                    // the remainder; with quantity 25 over TO values 10 and 20, the second
                    // interval gets 20.
                    if (MainQ <= 0)
                    {
                        result[i].Quantity = Q;
                        break;
                    }

                    if (Intervals.Count > (i + 1))
                    {
                        result[i].Quantity = Q;
                    }
                    else
                    {
                        input = Math.Ceiling(MainQ / IPC.TO_VALUE);
                        Q = Q + (input * IPC.TO_VALUE);
                        MainQ -= (input * IPC.TO_VALUE);
                        result[i].Quantity = Q;
                        break;
                    }
                }

                // Starts just after the index where the fill loop broke. Every path through that
                // loop ends in break, so i points at the last filled entry.
                for (i++; i < Intervals.Count; i++)
                {
                    result[i].Quantity = 0;
                }
            }
            else if (pricingType == AdvancedPricingTypeEnum.IntervalPricing)
            {
                decimal MainQ = Quantity;

                for (int i = 0; i < Intervals.Count; i++)
                {
                    // An interval matches when the quantity is above FROM_VALUE and at most
                    // TO_VALUE, with a TO_VALUE of int.MaxValue treated as open-ended. Every
                    // matching interval is added, each carrying the full quantity.
                    if (Intervals[i].FROM_VALUE < MainQ && (Intervals[i].TO_VALUE >= MainQ || Intervals[i].TO_VALUE == int.MaxValue))
                    {
                        IntervalData d = new IntervalData();
                        d.Fill(Intervals[i]);

                        d.Quantity = Quantity;
                        result.Add(d);
                    }
                }
            }

            return result;
        }

        public decimal CalcSum(List<IntervalData> intervals, AdvancedPricingTypeEnum pricingType, bool isBuyPrice)
        {
            decimal f;

            // For any type other than StairPricing the result is the plain sum of each entry's
            // unit price, regardless of Quantity.
            if (pricingType == AdvancedPricingTypeEnum.StairPricing)
            {
                f = 0;
                foreach (IntervalData d in intervals)
                {
                    // Stops at the first entry with no quantity, which matches the zeros Calculate
                    // leaves after the filled stairs.
                    if (d.Quantity <= 0)
                    {
                        break;
                    }

                    // A stair filled to exactly its To value is priced once. Otherwise the price
                    // is multiplied by the number of To-sized steps, rounded up; for example,
                    // Quantity 20 with To 5 gives 4 times the price.
                    if (d.Quantity == d.To)
                    {
                        if (isBuyPrice)
                            f += d.BuyPrice;
                        else
                            f += d.SellPrice;
                    }
                    else
                    {
                        f += Math.Ceiling(d.Quantity / d.To) * (isBuyPrice ? d.BuyPrice : d.SellPrice);
                    }
                }
            }
            else
                f = intervals.Sum(p => isBuyPrice ? p.BuyPrice : p.SellPrice);

            return f;
        }

        public class IntervalData
        {
            private decimal _Quantity;
            private decimal _From;
            private decimal _To;
            private decimal _SellPrice;
            private decimal _BuyPrice;

            public decimal Quantity { get { return _Quantity; } set { _Quantity = value; } }
            public decimal From { get { return _From; } set { _From = value; } }
            public decimal To { get { return _To; } set { _To = value; } }
            public decimal SellPrice { get { return _SellPrice; } set { _SellPrice = value; } }
            public decimal BuyPrice { get { return _BuyPrice; } set { _BuyPrice = value; } }

            /// <summary>
            /// Copies prices and bounds from the source interval and sets Quantity to 0;
            /// Calculate's stair branch relies on that reset.
            /// </summary>
            public void Fill(IntervalPricingClass item)
            {
                SellPrice = item.SELL_PRICE;
                BuyPrice = item.BUY_PRICE;
                Quantity = 0;
                To = item.TO_VALUE;
                From = item.FROM_VALUE;
            }
        }
    }
}
