/*
 * Covers object properties. A list-of-images property must become a text column headed by its
 * name. Clearing an item's properties must throw when the database cannot be reached.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls.UI;
using WelsaNex.Business.BusinessObject;
using WelsaNex.IValueObjectNS;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class PropertyColumnTests
    {
        [Fact]
        public void AListOfImagesProperty_IsShownInATextColumnUnderItsName()
        {
            GridViewDataColumn column = ObjectProperty_SetListBus.GetColumn(new objectPropertyClass { ID = 4, NAME = "گالری", OBJECT_TYPE = ObjectTypeEnum.ListOfImages });

            Assert.IsType<GridViewTextBoxColumn>(column);
            Assert.Equal("گالری", column.HeaderText);
        }

        [Fact]
        public void ClearingAnItemsProperties_WhenTheDatabaseFails_ReportsTheFailure()
        {
            // Inside this scope database calls fail; the call must throw instead of returning
            // quietly.
            using (new UnreachableDatabase())
            {
                // An empty list deletes every property of the item; the failed delete must not
                // be taken for a saved, empty set.
                Assert.ThrowsAny<Exception>(() => new tableRefIDPropertyClass().insertValues(new List<PropertyTuple>(), refTypeEnum.orderItems, 1));
            }
        }
    }
}
