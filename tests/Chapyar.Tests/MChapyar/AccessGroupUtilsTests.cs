/*
 * Tests two parts of access-group handling. The first part writes a grid's selectable columns into
 * an XML file, filed under the form and grid they belong to. The second maps a permission value to
 * a program part. The first test points the static XML path at a temporary file and puts it back
 * in the finally block, and the second test only reads the out parameters.
 */
using System.IO;
using System.Xml;
using mChapyar.database_classes;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class AccessGroupUtilsTests
    {
        [Fact]
        public void WriteColumnsData_ListsEachChoosableColumnOnce_UnderItsFormAndGrid()
        {
            // The XML path is static and shared by every test in the run, so its value is kept
            // here and restored afterwards.
            string saved = accessGroupUtils.xmlPath;
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                accessGroupUtils.xmlPath = path;
                var grid = new RadGridView { Name = "dgvOrders" };
                grid.Columns.Add(new GridViewTextBoxColumn("colName", "name") { HeaderText = "نام" });
                grid.Columns.Add(new GridViewTextBoxColumn("colPrice", "price") { HeaderText = "مبلغ" });
                // This column is hidden from the column chooser, so the test expects only the two
                // columns above to be written.
                grid.Columns.Add(new GridViewTextBoxColumn("colID", "id") { HeaderText = "شناسه", VisibleInColumnChooser = false });

                // The same call is made twice, and the assertions expect one form node and two
                // column nodes, so a repeated call must not add duplicates.
                accessGroupUtils.writeColumnsData("frmManageOrders", grid, "مدیریت سفارشات", "سفارشات");
                accessGroupUtils.writeColumnsData("frmManageOrders", grid, "مدیریت سفارشات", "سفارشات");

                var doc = new XmlDocument();
                doc.Load(path);
                XmlNodeList columns = doc.SelectNodes("/chxml/form[@en_name='frmManageOrders'][@fa_name='مدیریت سفارشات']/grid[@en_name='dgvOrders']/column");
                Assert.Equal(2, columns.Count);
                Assert.Equal("colName", columns[0].Attributes["en_name"].Value);
                // The English column name is stored as en_name and the Persian header as fa_name.
                Assert.Equal("مبلغ", columns[1].Attributes["fa_name"].Value);
                Assert.Equal(1, doc.SelectNodes("/chxml/form").Count);
            }
            finally
            {
                accessGroupUtils.xmlPath = saved;
                File.Delete(path);
            }
        }

        [Fact]
        public void GetRelatedPermission_ChecksPropertyPricingPart_ForPropertyPricingActions()
        {
            BELNOREL.ChapyarBT.BUS.programPartsEnum ppe;
            BELNOREL.ChapyarBT.BUS.accessTypeEnum accessType;

            // The access type is returned as well but is not checked. Only the program part chosen
            // for each permission is asserted.
            BELNOREL.ChapyarBT.BUS.accessGroupUtils.GetRelatedPermission(BELNOREL.ChapyarBT.BUS.PermissionListEnum.AdvancedPricing_PropertyService, out ppe, out accessType);
            Assert.Equal(BELNOREL.ChapyarBT.BUS.programPartsEnum.AdvancedPricingBasedObjectProperty, ppe);

            BELNOREL.ChapyarBT.BUS.accessGroupUtils.GetRelatedPermission(BELNOREL.ChapyarBT.BUS.PermissionListEnum.AdvancedPricingKala, out ppe, out accessType);
            Assert.Equal(BELNOREL.ChapyarBT.BUS.programPartsEnum.AdvancedPricingForOrders, ppe);
        }
    }
}
