/*
 * Names thirteen members, 0 to 12, for a property pricing entry: its references, property value,
 * addOrDecrease, buy and sell amounts, and isZarib.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum PropertyPricingEnum
    {
        id = 0,
        priceGroupID = 1,
        refID = 2,
        refType = 3,
        groupID = 4,
        propertyID = 5,
        propertyValue = 6,
        addOrDecrease = 7,
        buyPrice = 8,
        buyPercent = 9,
        sellPrice = 10,
        sellPercent = 11,
        isZarib = 12

    }
}
