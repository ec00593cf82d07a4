/*
 * Names ten stair pricing members, 0 to 9. stairVolume sits at 5, where PropertyPricingEnum puts
 * propertyID.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum StairPricingEnum
    {
        id = 0,
        priceGroupID = 1,
        refID = 2,
        refType = 3,
        groupID = 4,
        stairVolume = 5,
        buyPrice = 6,
        buyPercent = 7,
        sellPrice = 8,
        sellPercent = 9
    }
}
