/*
 * Round-trips a price group backup through its XML string. Every stored field of the group and of
 * its price must read back unchanged, including the negative inheritance ID and the online flag.
 */
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class PriceGroupBackupTests
    {
        [Fact]
        public void Backup_ReadsBackTheGroupsAndTheirPrices_ForTheRestoreToReinsert()
        {
            var backup = new PriceGroupSaveHelper();
            backup.RelatedGroupList.Add(new groupsClass { ID = 12, NAME = "همکاران", RASTE = 3, INHERI_FROM_ID = -1, IsOnline = true });
            backup.PriceGroupList.Add(new priceGroupClass { KIND_OR_SERVICE = 1, REF_ID = 40, PRICE_GROUP_ID = 12, SELL_PRICE = 2500, BUY_PRICE = 1800 });

            PriceGroupSaveHelper restored = PriceGroupSaveHelper.LoadFromXMLString(backup.ToXML());

            groupsClass group = restored.RelatedGroupList.Single();
            Assert.Equal(new object[] { 12, "همکاران", 3, -1, true }, new object[] { group.ID, group.NAME, group.RASTE, group.INHERI_FROM_ID, group.IsOnline });
            priceGroupClass price = restored.PriceGroupList.Single();
            // REF_ID is set and RefID is read back; the same value must come through under either
            // name.
            Assert.Equal(new object[] { 1, 40, 12, 2500m, 1800m }, new object[] { price.KIND_OR_SERVICE, price.RefID, price.PRICE_GROUP_ID, price.SELL_PRICE, price.BUY_PRICE });
        }
    }
}
