/*
 * Buy and sell price or percent take 0 to 3, and UnKnown and Initiator sit at negative values.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum PriceTypeEnum
    {
        UnKnown = -2,
        Initiator = -1,
        BuyPrice = 0,
        SellPrice = 1,
        BuyPercent = 2,
        SellPercent = 3
    }
}
