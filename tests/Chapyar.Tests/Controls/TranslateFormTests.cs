/*
 * Tests how loaded translations reach a form's controls. A JSON list of parts, keyed by
 * ProgramSegment and ControlName, is loaded into static state. FormTools.UpdateForm then replaces
 * the text of every matching control, nested controls and grid columns included. The second test
 * loads parts into another localization class and shows that the main window's load step empties
 * them when no file exists for the chosen language. Both tests change static translation state
 * that later tests will see.
 */
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.FormHelper;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class TranslateFormTests
    {
        /// <summary>
        /// Named to match the ProgramSegment of the parts below, so the form picks up only the
        /// frmSample entries.
        /// </summary>
        class frmSample : Form { }

        [Fact]
        public void UpdateForm_PutsTheLoadedTranslationsOnTheFormsControlsAndGridColumns()
        {
            // Four parts: two that should apply, one whose translation is a single space, and one
            // that belongs to another form.
            LocalizationClass.ConvertFromJSON(@"{ ""LocalizationParts"": [
                { ""ProgramSegment"": ""frmSample"", ""ControlName"": ""lblName"", ""Translation"": ""Name"" },
                { ""ProgramSegment"": ""frmSample"", ""ControlName"": ""colPrice"", ""Translation"": ""Price"" },
                { ""ProgramSegment"": ""frmSample"", ""ControlName"": ""lblCode"", ""Translation"": "" "" },
                { ""ProgramSegment"": ""frmOther"", ""ControlName"": ""lblTel"", ""Translation"": ""Phone"" } ] }");

            using (var form = new frmSample())
            {
                var panel = new Panel();
                var name = new Label { Name = "lblName", Text = "نام" };
                var code = new Label { Name = "lblCode", Text = "کد" };
                var tel = new Label { Name = "lblTel", Text = "تلفن" };
                // The labels sit inside a panel, so the update has to walk child controls, not
                // just the form's own.
                panel.Controls.AddRange(new Control[] { name, code, tel });
                var grid = new RadGridView { Name = "dgv" };
                // The column is matched by its Name, colPrice, while its HeaderText is what gets
                // replaced.
                var price = new GridViewTextBoxColumn("price") { Name = "colPrice", HeaderText = "قیمت" };
                grid.Columns.Add(price);
                form.Controls.Add(panel);
                form.Controls.Add(grid);

                FormTools.UpdateForm(form);

                Assert.Equal("Name", name.Text);
                Assert.Equal("Price", price.HeaderText);
                // The blank translation is not applied, so the original text stays.
                Assert.Equal("کد", code.Text);
                // lblTel's part belongs to frmOther, so this form leaves it untouched.
                Assert.Equal("تلفن", tel.Text);
            }
        }

        [Fact]
        public void MainWindowLoad_WithoutAFileForTheChosenLanguage_DropsTheTranslationsLoadedBefore()
        {
            mChapyar.utils_class.LocalizationClass.ConvertFromJSON(@"{ ""LocalizationParts"": [
                { ""ProgramSegment"": ""frmSample"", ""ControlName"": ""lblName"", ""Translation"": ""Name"" } ] }");
            // Confirms the static list is filled before the load step runs, so the empty result
            // below comes from that step.
            Assert.NotEmpty(mChapyar.utils_class.LocalizationClass.StaticLocalizationParts);

            // the main window reads the chosen language's file first as it loads
            typeof(mChapyar.utils_class.LocalizationClass).GetMethod("UpdateControl", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            // The parts loaded above are gone, so a missing language file clears old translations
            // rather than keeping them.
            Assert.Empty(mChapyar.utils_class.LocalizationClass.StaticLocalizationParts);
        }
    }
}
