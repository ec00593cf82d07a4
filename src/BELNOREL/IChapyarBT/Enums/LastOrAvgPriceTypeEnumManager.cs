/*
 * Offers the three price calculation types with their display labels. The constructor is private,
 * so the static method is the only source of instances. Each call returns a new list, and its
 * items cannot change after construction because both fields are readonly.
 */
using System.Collections.Generic;

namespace BELNOREL.IChapyarBT.Enums
{
    public class LastOrAvgPriceTypeEnumManager
    {
        private readonly LastOrAvgPriceTypeEnum _calculationType;
        private readonly string _calculationName;
             
        private LastOrAvgPriceTypeEnumManager(LastOrAvgPriceTypeEnum calculationType, string calculationName)
        {
            _calculationType = calculationType;
            _calculationName = calculationName;
        }

        public LastOrAvgPriceTypeEnum Id => _calculationType;

        public string Name => _calculationName;


        public static List<LastOrAvgPriceTypeEnumManager> GetLastOrAvgPriceTypeEnums()
        {
            return new List<LastOrAvgPriceTypeEnumManager>()
            {
                new LastOrAvgPriceTypeEnumManager(LastOrAvgPriceTypeEnum.MovingAveragePrice,"قیمت میانگین متحرک"),
                new LastOrAvgPriceTypeEnumManager(LastOrAvgPriceTypeEnum.AveragePrice,"قیمت میانگین موزون"),
                new LastOrAvgPriceTypeEnumManager(LastOrAvgPriceTypeEnum.LastPrice,"آخرین قیمت خرید"),
            };
        }

    }
}
