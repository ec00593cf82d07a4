/*
 * Drives pricing controls directly, with no database. ucLat turns item and base sizes into a sheet
 * count. The lat previewer lays out the pieces of a quantity on sheets. The stair grid loads
 * stairs and appends new ones. The last test opens the same named window twice to check that a
 * hidden grid column is restored from the saved layout. It removes the layout files and any
 * layouts folder it created afterwards.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using Xunit;

namespace Chapyar.Tests.Forms
{
    public class OrdersPricingTests
    {
        [Fact]
        public void Lat_CountsTheBaseSheetsThatCoverTheItem_AndIsOneWhenNotLatBased()
        {
            // 250 by 150 on 100 by 100 base sheets gives 6, which matches each side rounded up and
            // multiplied: 3 across times 2 down.
            using (var lat = new ucLat { LatType = LatTypeEnum.DimensionBased, IsLatBased = true })
            {
                lat.BaseWidth = 100;
                lat.BaseHeight = 100;
                lat.CurrentWidht = 250;
                lat.CurrentHeight = 150;
                Assert.Equal(6, lat.LatValue);

                // Once the control is not lat based, the value is 1 whatever the sizes are.
                lat.IsLatBased = false;
                Assert.Equal(1, lat.LatValue);
            }
        }

        [Fact]
        public void LatPreview_PlacesThePiecesOfAQuantityOnAsManySheetsAsTheyNeed()
        {
            using (var preview = new ucKalaLatPreviewer())
            {
                // Twenty-five pieces give one cut each and spread over three sheet rectangles.
                preview.DrawShape(LatTypeEnum.QuantityBased, 100, 70, 30, 20, 25);
                Assert.Equal(25, preview.Cuts.Count);
                Assert.Equal(3, preview.Rectangles.Count);
            }
        }

        [Fact]
        public void StairPricing_ListsEachStairOfTheGroupWithItsVolume()
        {
            using (var stairs = new ucDGVStairPricing())
            {
                // One loaded stair of volume 100, then AddRow appends a second stair of 500, which
                // the row stores as a float under stairVolume.
                stairs.LoadDataSet(new List<StairPricingClass> { new StairPricingClass { STAIR_VOLUME = 100 } });
                stairs.AddRow(500);

                var row = ((DataRowView)stairs.DataSource[1]).Row;
                Assert.Equal(2, stairs.DataSource.Count);
                Assert.Equal(500f, row["stairVolume"]);
            }
        }

        [Fact]
        public void AdvancedPricingStairs_ShowTheColumnsTheUserHid_WhenTheirWindowOpensAgain()
        {
            // a window name of its own, so no layout from another run is there to be read
            string window = "frmStairs" + System.Guid.NewGuid().ToString("N");
            // Remembers whether the layouts folder was missing, so cleanup removes only a folder
            // this test caused, and only when it is empty.
            bool madeFolder = !Directory.Exists(Path.Combine(Application.StartupPath, "layouts"));
            try
            {
                // On the first opening the column is hidden and the form is closed, which leaves a
                // layout behind. The second opening of a window with the same name must show that
                // column hidden again.
                for (int opening = 0; opening < 2; opening++)
                    using (var host = new Form { Name = window })
                    {
                        var stairs = new mChapyar.user_control.ucDGVStairPricing();
                        host.Controls.Add(stairs);
                        host.Show();
                        // Lets the shown form handle its pending messages before the grid columns
                        // are read or changed.
                        Application.DoEvents();
                        if (opening == 0)
                            stairs.GridView.Columns["buyPercent"].IsVisible = false;
                        else
                            Assert.False(stairs.GridView.Columns["buyPercent"].IsVisible);
                        host.Close();
                    }
            }
            finally
            {
                // Layout files are found by the window name anywhere under the startup folder,
                // whatever file name pattern the saver uses.
                foreach (string layout in Directory.GetFiles(Application.StartupPath, "*" + window + "*", SearchOption.AllDirectories))
                    File.Delete(layout);
                string folder = Path.Combine(Application.StartupPath, "layouts");
                if (madeFolder && Directory.Exists(folder) && Directory.GetFileSystemEntries(folder).Length == 0)
                    Directory.Delete(folder);
            }
        }
    }
}
