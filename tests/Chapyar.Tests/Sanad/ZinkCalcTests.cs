/*
 * Covers the zink control's count of forms over an order item's sheet layouts. It also covers the
 * column-name check that the zink data class makes before querying.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.user_control.Zink;
using Chapyar.Tests.MChapyar;
using Xunit;

namespace Chapyar.Tests.Sanad
{
    public class ZinkCalcTests
    {
        [Fact]
        public void ZinkCalc_CountsTheFormsOfTheItemsSheetLayouts_TwoASheetForADorooFormLayout()
        {
            using (var zinkCalc = new ucZinkCalc())
            {
                var offset = new OrderItemOffsetParameterClass();
                offset.MotherFormDetails = new List<MotherFormDetailsClass>
                {
                    new MotherFormDetailsClass(-1, -1, "فرم ۱", -1, 8, 21, 29.7m, 1, 70, 100, "", DateTime.Now, 3, rooEnum.doRoo, DoRooTypeEnum.Doroo_Form),
                    new MotherFormDetailsClass(-1, -1, "فرم ۲", -1, 4, 21, 29.7m, 2, 70, 100, "", DateTime.Now, 2, rooEnum.doRoo, DoRooTypeEnum.Doroo_Ketabi),
                };
                zinkCalc.OrderItem.OrderItemOffsetParameter = offset;

                zinkCalc.UpdateControl();

                // Each layout's count is passed near the end of its constructor: 3 for the
                // Doroo_Form layout, counted twice, and 2 for the Doroo_Ketabi layout, counted
                // once. That gives 3 × 2 + 2 = 8.
                Assert.Equal(3 * 2 + 2, zinkCalc.FormCount);
            }
        }

        [Fact]
        public void ZinkLists_SortAndGroupOnlyByAZinkColumn()
        {
            var zinks = new ZinkClass();

            // A Persian display name is not a zink column, so both calls are expected to throw
            // ArgumentException before any query is run.
            Assert.Throws<ArgumentException>(() => zinks.selectRelToColumn("", null, "نام زینک"));
            Assert.Throws<ArgumentException>(() => zinks.SelectByOrderItemLithographyID(1, "", "نام زینک"));
            // A known column, in any case, goes on to the query, which needs the open connection.
            Assert.Throws<InvalidOperationException>(() => zinks.selectRelToColumn("", null, "zinkname"));
        }
    }
}
