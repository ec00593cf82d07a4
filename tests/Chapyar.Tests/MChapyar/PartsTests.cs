/*
 * Checks small shared controls and helper classes: the percent text box, the interval and unit
 * pricing grids, the choice between configuration and saved report print settings, value kinds
 * that mChapyar and the library must read alike, and the text of the goods search's WHERE clause.
 * Private members are reached through the Field helper. The grids are checked through their
 * private typed dataset and their DataSource.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.user_control.General;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;
using DoRooTypeEnum = BELNOREL.ChapyarBT.BUS.DoRooTypeEnum;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class PartsTests
    {
        /// <summary>
        /// Reads a private instance field by name from the object's runtime type. A wrong name
        /// makes GetField return null, and reading it then throws.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void PercentTextBox_ValueFollowsThePercentOfTheOriginalValue_ByItsCalcType()
        {
            using (var box = new ucPercentTextBox())
            {
                // With an original value of 200 and 15 percent, incremental gives 200 + 30 = 230.
                box.PercentCalcType = PercentCalcEnum.Incremental;
                box.OrginalValue = 200;
                box.Percent = 15;
                Assert.Equal(230m, box.ControlValue);

                // Changing only the calc type recomputes the value: decremental gives 200 − 30 =
                // 170.
                box.PercentCalcType = PercentCalcEnum.Decremntal;
                Assert.Equal(170m, box.ControlValue);

                // Initiator gives the percent amount alone, 30.
                box.PercentCalcType = PercentCalcEnum.Initiator;
                Assert.Equal(30m, box.ControlValue);

                // An unknown calc type gives 0.
                box.PercentCalcType = PercentCalcEnum.UnKnown;
                Assert.Equal(0m, box.ControlValue);
            }
        }

        [Fact]
        public void PercentTextBox_AValueTypedByHandDropsThePercent_AValueSetFromCodeKeepsIt()
        {
            using (var box = new ucPercentTextBox())
            {
                box.PercentCalcType = PercentCalcEnum.Incremental;
                box.OrginalValue = 200;
                box.Percent = 10;

                // A value set from code is kept as given, even though 500 is not 200 plus 10
                // percent, and the percent stays at 10.
                box.ControlValue = 500;
                Assert.Equal(10m, box.Percent);

                // Text typed into the inner box drops the percent to 0, and the value follows the
                // text, 400.
                Field<TextBox>(box, "txtValue").Text = "400";
                Assert.Equal(0m, box.Percent);
                Assert.Equal(400m, box.ControlValue);
            }
        }

        [Fact]
        public void PercentTextBox_KeysTypedWithinTheDelay_RaiseNoSecondChange()
        {
            using (var form = new Form())
            {
                // The box must sit on a shown form so that its text changes raise events the way
                // they do on screen.
                var box = new ucPercentTextBox { ValueChangedEventDelay = 300 };
                form.Controls.Add(box);
                form.Show();
                int raised = 0;
                box.ControlValueChanged += (s, e) => raised++;
                var value = Field<TextBox>(box, "txtValue");

                // The wait is longer than the 300 ms delay, so the first change falls outside any
                // earlier window and is raised. "45" then follows "4" within 300 ms and must raise
                // nothing more; the count is checked straight away.
                System.Threading.Thread.Sleep(400);
                value.Text = "4";
                value.Text = "45";

                Assert.Equal(1, raised);
            }
        }

        [Fact]
        public void IntervalPricingGrid_AddRow_PutsTheIntervalInTheGridsTable()
        {
            using (var grid = new ucDGVIntervalPricing())
            {
                // The ranges meet end to end: the second starts at 100, where the first ends, and
                // the second runs up to int.MaxValue.
                grid.AddRow(0, 100);
                grid.AddRow(100, int.MaxValue);

                var table = Field<orderDataSet>(grid, "orderDataSet").IntervalPricing;
                Assert.Equal(2, table.Count);
                // The interval columns hold floats, so values are unboxed as float. int.MaxValue
                // is compared after the same float conversion, which rounds it.
                Assert.Equal(100f, (float)table[0]["toValue"]);
                Assert.Equal(100f, (float)table[1]["fromValue"]);
                Assert.Equal((float)int.MaxValue, (float)table[1]["toValue"]);
                // The grid's DataSource sees the same two rows, so it is bound to this table.
                Assert.Equal(2, grid.DataSource.Count);
            }
        }

        [Fact]
        public void IntervalPricingGrid_RightClickOnARange_OffersANewRangeAfterIt()
        {
            using (var form = new Form { Width = 900, Height = 400 })
            {
                // The grid fills a shown form, so its cells have real on-screen rectangles to
                // click.
                var ranges = new ucDGVIntervalPricing { Dock = DockStyle.Fill };
                form.Controls.Add(ranges);
                form.Show();
                ranges.AddRow(0, 100);
                var offered = new System.Collections.Generic.List<string>();
                // The handler records the offered item texts, then cancels the menu, so no popup
                // stays open.
                ranges.GridView.ContextMenuOpening += (s, e) =>
                {
                    foreach (Telerik.WinControls.RadItem item in e.ContextMenu.Items) offered.Add(item.Text);
                    e.Cancel = true;
                };

                var cell = System.Drawing.Rectangle.Empty;
                // A hidden column's cell has an empty rectangle, so columns are tried in turn
                // until one in row 0 has a width.
                for (int c = 0; c < ranges.GridView.ColumnCount && cell.Width == 0; c++) cell = ranges.GridView.GetCellDisplayRectangle(c, 0, true);
                // OnMouseUp is protected, so it is called by reflection with a right click 2
                // pixels inside the cell, as a real click would arrive.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(ranges.GridView, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0) });

                // Exactly one item must be offered: a new range after this one.
                Assert.Equal(new[] { "ثبت بازه جدید بعد از این بازه" }, offered);
            }
        }

        [Fact]
        public void VahedPricingGrid_AddRow_AddsARowForTheUnit()
        {
            using (var grid = new ucDGVVahedPricing())
            {
                // One call adds a single row, whose vahedID holds the unit id passed in, here 7.
                grid.AddRow(7);

                var table = Field<orderDataSet>(grid, "orderDataSet").VahedPricing;
                Assert.Single(table);
                Assert.Equal(7, table[0].vahedID);
                Assert.Equal(1, grid.DataSource.Count);
            }
        }

        [Fact]
        public void PrintSettings_ComeFromTheUsersSavedReportSettings_OnlyWhileTheConfigurationIsNotPreferred()
        {
            // CONFIG and TEMP_REPORT_CONFIG get different sizes and DPI values, so it is clear
            // which one the combined properties read.
            var settings = new ConfigOrTempReportConfigClass();
            settings.CONFIG.DEFAULT_FACTOR_SIZE = FactorSizeEnum.A4;
            settings.CONFIG.IMAGE_DPI_FOR_PRINT = 150;
            settings.TEMP_REPORT_CONFIG.DEFAULT_FACTOR_SIZE = FactorSizeEnum.A5_Landscape;
            settings.TEMP_REPORT_CONFIG.IMAGE_DPI_FOR_PRINT = 300;

            // a new instance reads the configuration until a saved report row is found for the user
            Assert.Equal(FactorSizeEnum.A4, settings.DEFAULT_FACTOR_SIZE);
            Assert.Equal(150, settings.IMAGE_DPI_FOR_PRINT);

            // With PREFER_CONFIG off, the combined properties read the saved report settings: A5
            // landscape and 300 DPI.
            settings.PREFER_CONFIG = false;
            Assert.Equal(FactorSizeEnum.A5_Landscape, settings.DEFAULT_FACTOR_SIZE);
            Assert.Equal(300, settings.IMAGE_DPI_FOR_PRINT);
        }

        [Fact]
        public void KindsOneProgramStores_ReadTheSameInTheOther()
        {
            // the printing settings save the size list's index as the size, and read the saved label back as a size
            using (var settings = new mChapyar.frmPrintingConfiguration(new FastReport.Report()))
            {
                var sizes = Field<RadDropDownList>(settings, "cmxDefaultFactorSize").Items;
                // The list must hold four sizes, and each label must parse back to the enum value
                // at its own index. The list order therefore has to follow the enum numbering.
                Assert.Equal(4, sizes.Count);
                for (int i = 0; i < sizes.Count; i++)
                    Assert.Equal((FactorSizeEnum)i, BELNOREL.ChapyarBT.BUS.FactorSizeEnumHelper.ParsePersianLabel(sizes[i].Text));
            }

            // a double-sided kind mChapyar writes into a form row reads back the same in the library; one never set
            // (the readers' -1) shows as undetermined in mChapyar's forms grid
            var row = new BELNOREL.ChapyarBT.OffsetDataSet().MotherFormDetails.NewMotherFormDetailsRow();
            row.MotherFormDetailsID = 1;
            var written = new mChapyar.database_classes.MotherFormDetailsClass(1, 8, 21, 29.7m, 2, 70, 100, "", System.DateTime.Now, 1, BELNOREL.ChapyarBT.BUS.rooEnum.doRoo, DoRooTypeEnum.Doroo_Sekeii);
            // mChapyar's class writes the double-sided kind into the row, and the library's class
            // reads it back as its label.
            written.initRowByClass(written, row);
            var read = new BELNOREL.ChapyarBT.BUS.MotherFormDetailsClass();
            read.initClassByRow(row, read);
            Assert.Equal("دورو سکه\u200Cای", read.RooString);

            // -1 marks a kind that was never set. The forms grid's list must hold exactly one
            // entry with that index, and that entry is named undetermined.
            row.doRooType = -1;
            read.initClassByRow(row, read);
            var kinds = new DoRooTypeEnumManager().getList();
            Assert.Equal("[نامعین]", kinds.Single(k => k.NUMERIC_INDEX == (int)read.DO_ROO_TYPE).NAME);
        }

        [Fact]
        public void StuffSearchClause_SpacesTheOperator_AndJoinsASecondElementOnly()
        {
            // the goods search's WHERE text: a lone element closes without a dangling AND, and the
            // column, operator and placeholder stay apart
            var clause = new mChapyar.database_classes.WhereClause(
                new mChapyar.database_classes.WhereClauseElement("name", Telerik.WinControls.Data.FilterOperator.IsLike, null));
            // With a null value, the element writes a placeholder named after its column, @name. A
            // single element closes with no trailing operator.
            Assert.Equal("(name LIKE @name)", clause.WhereText);

            clause.WhereClauseOperator1 = BELNOREL.ChapyarBT.BUS.WhereClauseOperatorEnum.OR;
            // The joining operator is set before the right element. An element with the value 5
            // writes the number itself, not a placeholder.
            clause.RightElement = new mChapyar.database_classes.WhereClauseElement("qty", Telerik.WinControls.Data.FilterOperator.IsGreaterThan, 5);
            Assert.Equal("(name LIKE @name OR qty > 5)", clause.WhereText);
        }
    }
}
