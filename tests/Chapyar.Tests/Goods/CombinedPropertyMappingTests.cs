/*
 * Checks how combined properties and their prices are saved and edited. DapperExtensions builds
 * INSERT text from the two mapper classes with the SQL Server dialect, and each statement is
 * compared whole or at its end, so any extra or missing column fails the test. A pricing-details
 * control is hosted on a form in buy-price mode and edited through its private Telerik grid. This
 * shows which edits are reported as price changes.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DapperExtensions;
using DapperExtensions.Mapper;
using DapperExtensions.Sql;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using Telerik.WinControls.UI;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class CombinedPropertyMappingTests
    {
        /// <summary>
        /// The mapping-assembly list is empty, so only mappers passed in explicitly are used, with
        /// AutoClassMapper as the fallback type; one generator serves both tests.
        /// </summary>
        static readonly SqlGeneratorImpl Sql = new SqlGeneratorImpl(
            new DapperExtensionsConfiguration(typeof(AutoClassMapper<>), new List<Assembly>(), new SqlServerDialect()));

        [Fact]
        public void SavingACombinedPropertyAndItsPrices_WritesOnlyTheirOwnColumns()
        {
            // The VALUES list gives the whole parameter order, starting with IsLatBased; Id is
            // absent from it because it is the key.
            string insert = Sql.Insert(new CombinedPropertyMapper());

            // the computed, display and IStoreStuff members stay out, and Id stays the key
            Assert.StartsWith("INSERT INTO [combinedProperty] (", insert);
            Assert.EndsWith("[combinedProperty].[RefID], [combinedProperty].[RefType], [combinedProperty].[PropertyID], [combinedProperty].[Code], [combinedProperty].[AddType], [combinedProperty].[Invisible], [combinedProperty].[PricingType], [combinedProperty].[PropertyValue], [combinedProperty].[ParentID]) VALUES (@IsLatBased, @RefID, @RefType, @PropertyID, @Code, @AddType, @Invisible, @PricingType, @PropertyValue, @ParentID)", insert);
            // RefID is only a second name for CombinedPropertyID
            Assert.Equal("INSERT INTO [combinedPropertyPricing] ([combinedPropertyPricing].[CombinedPropertyID], [combinedPropertyPricing].[PriceGroupID], [combinedPropertyPricing].[GroupID], [combinedPropertyPricing].[SellPrice], [combinedPropertyPricing].[BuyPrice], [combinedPropertyPricing].[SellPercent], [combinedPropertyPricing].[BuyPercent], [combinedPropertyPricing].[AddType], [combinedPropertyPricing].[PricingType]) VALUES (@CombinedPropertyID, @PriceGroupID, @GroupID, @SellPrice, @BuyPrice, @SellPercent, @BuyPercent, @AddType, @PricingType)", Sql.Insert(new combinedPropertyPricingMapper()));
        }

        [Fact]
        public void EditingABuyPrice_IsComparedWithTheBuyPrice()
        {
            var row = new CombinedPropertyPricingVO { Id = 5, CombinationValue = "قرمز", SellPrice = 600, BuyPrice = 400 };
            using (var host = new Form())
            {
                var details = new ucCombinedProperty_PricingDetails { CurrentPriceType = CombinedPricingManager.PriceType.Buy };
                host.Controls.Add(details);
                details.Open(new List<CombinedPropertyPricingVO> { row });
                // The grid is the private field radGridView1, read by reflection so cells can be
                // edited as a user would.
                var grid = (RadGridView)typeof(ucCombinedProperty_PricingDetails).GetField("radGridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(details);
                var reported = new List<decimal>();
                // Every price the control reports as a user change is collected here.
                details.OnPriceChangeByUser += (id, price, combination) => reported.Add(price);

                // the sell price typed as a buy price is a change; the buy price typed back is none
                grid.Rows[0].Cells["sellPrice"].Value = 600m;
                // 600 differs from the row's BuyPrice of 400 and is reported once; 400 equals it,
                // so nothing is reported and ManualBuyPrice stays null.
                grid.Rows[0].Cells["sellPrice"].Value = 400m;

                Assert.Equal(new[] { 600m }, reported);
                Assert.Null(row.ManualBuyPrice);
            }
        }
    }
}
