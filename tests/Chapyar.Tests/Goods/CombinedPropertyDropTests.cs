/*
 * Checks the drop verification form used when a property node is dropped on a combination. A
 * property node whose children are value nodes is dropped on a combination that has no children.
 * Open must return one new combination per value, placed under the target and carrying the
 * property's ID.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.CombinedPropertyForm;
using Telerik.WinControls.UI;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class CombinedPropertyDropTests
    {
        static RadTreeNode Value(int id, string text)
        {
            // The value's PropertyID of 3 matches the ID of the property node built below, and the
            // text is stored as Unicode bytes.
            return new RadTreeNode(text) { Tag = new CombinedPropertyValueForPricingVO { Id = id, PropertyID = 3, PropertyValue = BELNOREL.ByteArrayExtension.GetUnicodeBytes(text) } };
        }

        [Fact]
        public void AProperty_DroppedOnACombinationWithoutChildren_AddsEachOfItsValuesUnderIt()
        {
            var colour = new RadTreeNode("رنگ") { Tag = new objectPropertyClass { ID = 3, NAME = "رنگ", OBJECT_TYPE = ObjectTypeEnum.حروف } };
            colour.Nodes.Add(Value(11, "قرمز"));
            colour.Nodes.Add(Value(12, "آبی"));
            var target = new CombinedPropertyVO { Id = 100, ParentID = 0 };

            using (var frm = new FrmDropVerification())
            {
                // The last argument, 100, is the target's Id, and that target has no child
                // combinations in the list passed in.
                List<CombinedPropertyVO> added = frm.Open(new List<CombinedPropertyVO> { target }, new List<RadTreeNode> { colour }, 100);

                Assert.Equal(2, added.Count);
                Assert.All(added, vo => Assert.Equal(100, vo.ParentID));
                Assert.All(added, vo => Assert.Equal(3, vo.PropertyID));
                Assert.Equal(new[] { "قرمز", "آبی" }, added.Select(vo => vo.DisplayValue));
            }
        }
    }
}
