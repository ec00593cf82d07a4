/*
 * Checks how goods properties are handled. A list-of-images property is expected to get a text
 * grid column under its name, and clearing an item's properties must raise an error when the
 * database cannot be reached. A column hidden in the property-pricing grid must still be hidden
 * when its window opens again. The layout test opens a uniquely named form twice, then removes the
 * layout files it left and the layouts folder if it made the folder and the folder is empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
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
            // Every database call made inside this using block goes to a database that cannot be
            // reached.
            using (new UnreachableDatabase())
            {
                // An empty list deletes every property of the item; the failed delete must not
                // be taken for a saved, empty set.
                Assert.ThrowsAny<Exception>(() => new tableRefIDPropertyClass().insertValues(new List<PropertyTuple>(), refTypeEnum.orderItems, 1));
            }
        }

        [Fact]
        public void PropertyPricing_ShowsTheColumnsTheUserHid_WhenItsWindowOpensAgain()
        {
            // a window name of its own, so no layout from another run is there to be read
            string window = "frmProperties" + Guid.NewGuid().ToString("N");
            // Records whether the layouts folder already existed, so the finally removes it only
            // if this test made it.
            bool madeFolder = !Directory.Exists(Path.Combine(Application.StartupPath, "layouts"));
            try
            {
                // The first opening hides buyPercent and closing the form stores the layout; the
                // second opening reads that layout back.
                for (int opening = 0; opening < 2; opening++)
                    using (var host = new Form { Name = window })
                    {
                        var properties = new mChapyar.user_control.ucDGVPropertyPricing();
                        host.Controls.Add(properties);
                        host.Show();
                        Application.DoEvents();
                        if (opening == 0)
                            properties.GridView.Columns["buyPercent"].IsVisible = false;
                        else
                            Assert.False(properties.GridView.Columns["buyPercent"].IsVisible);
                        host.Close();
                    }
            }
            finally
            {
                // Every subfolder is searched for files whose names contain this run's window
                // name.
                foreach (string layout in Directory.GetFiles(Application.StartupPath, "*" + window + "*", SearchOption.AllDirectories))
                    File.Delete(layout);
                string folder = Path.Combine(Application.StartupPath, "layouts");
                if (madeFolder && Directory.Exists(folder) && Directory.GetFileSystemEntries(folder).Length == 0)
                    Directory.Delete(folder);
            }
        }
    }
}
