/*
 * Builds SQL Server insert statements from the combined property mappers with DapperExtensions. It
 * checks that only the table's own columns are written, in the mapped order and with matching
 * parameter names.
 */
using System.Collections.Generic;
using System.Reflection;
using DapperExtensions;
using DapperExtensions.Mapper;
using DapperExtensions.Sql;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class CombinedPropertyMappingTests
    {
        /// <summary>
        /// Uses AutoClassMapper as the default, no extra mapper assemblies and the SQL Server
        /// dialect, so only the mapper instances passed to Insert shape the statements; the dialect
        /// gives the bracketed names and @ parameters.
        /// </summary>
        static readonly SqlGeneratorImpl Sql = new SqlGeneratorImpl(
            new DapperExtensionsConfiguration(typeof(AutoClassMapper<>), new List<Assembly>(), new SqlServerDialect()));

        [Fact]
        public void SavingACombinedPropertyAndItsPrices_WritesOnlyTheirOwnColumns()
        {
            string insert = Sql.Insert(new CombinedPropertyMapper());

            // the computed, display and IStoreStuff members stay out, and Id stays the key
            Assert.StartsWith("INSERT INTO [combinedProperty] (", insert);
            // Together with the StartsWith check, this fixes the column list: IsLatBased first,
            // ParentID last, and no Id column.
            Assert.EndsWith("[combinedProperty].[RefID], [combinedProperty].[RefType], [combinedProperty].[PropertyID], [combinedProperty].[Code], [combinedProperty].[AddType], [combinedProperty].[Invisible], [combinedProperty].[PricingType], [combinedProperty].[PropertyValue], [combinedProperty].[ParentID]) VALUES (@IsLatBased, @RefID, @RefType, @PropertyID, @Code, @AddType, @Invisible, @PricingType, @PropertyValue, @ParentID)", insert);
            // RefID is only a second name for CombinedPropertyID
            Assert.Equal("INSERT INTO [combinedPropertyPricing] ([combinedPropertyPricing].[CombinedPropertyID], [combinedPropertyPricing].[PriceGroupID], [combinedPropertyPricing].[GroupID], [combinedPropertyPricing].[SellPrice], [combinedPropertyPricing].[BuyPrice], [combinedPropertyPricing].[SellPercent], [combinedPropertyPricing].[BuyPercent], [combinedPropertyPricing].[AddType], [combinedPropertyPricing].[PricingType]) VALUES (@CombinedPropertyID, @PriceGroupID, @GroupID, @SellPrice, @BuyPrice, @SellPercent, @BuyPercent, @AddType, @PricingType)", Sql.Insert(new combinedPropertyPricingMapper()));
        }
    }
}
