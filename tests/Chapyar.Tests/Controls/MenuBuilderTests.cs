/*
 * Checks that the menu builder turns a tree of menu items into a menu bar. Each item becomes a
 * menu item with the same text and nesting, an item's colour becomes its fill back colour, and
 * clicking an item runs its action. ListMenuModel is a minimal model that always returns the menu
 * it was given.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BELNOREL.UserControls.MenuClass;
using Telerik.WinControls.UI;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class MenuBuilderTests
    {
        class ListMenuModel : IMenuModel
        {
            public override IMenu Menu { get; set; }
            /// <summary>
            /// Ignores the value objects and returns the preset menu, so the test controls the tree
            /// exactly.
            /// </summary>
            public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList) { return Menu; }
            public override IMenu CreateMenu() { return Menu; }
        }

        [Fact]
        public void MenuBar_HoldsTheItemTree_WithColours_AndAClickRunsTheItemsAction()
        {
            IMenuItem clicked = null;
            // The action records the item it is called with, so the test can tell which item ran.
            var report = new SimpleMenuItem { Name = "گزارش فروش", Color = Color.Gold, _action = i => clicked = i };
            // The parent has no action of its own.
            var reports = new SimpleMenuItem { Name = "گزارش‌ها", Items = new List<IMenuItem> { report } };
            var model = new ListMenuModel { Menu = new ChapyarMenu { Items = new List<IMenuItem> { reports } } };

            using (var bar = (RadMenu)new RadMenuBuilder().BuildMenu(model))
            {
                var top = (RadMenuItem)bar.Items.Single();
                Assert.Equal("گزارش‌ها", top.Text);
                var child = (RadMenuItem)top.Items.Single();
                Assert.Equal("گزارش فروش", child.Text);
                // The item's colour is applied as the back colour of its fill primitive.
                Assert.Equal(Color.Gold, child.FillPrimitive.BackColor);

                top.PerformClick();
                // Clicking the parent runs nothing, since it has no action.
                Assert.Null(clicked);
                child.PerformClick();
                // The child's action receives the very item instance that was put into the tree.
                Assert.Same(report, clicked);
            }
        }
    }
}
