/*
 * Covers shared helpers of the core library with small checks. These include money text boxes,
 * money and number text conversion, Toman and Rial conversion, Shamsi date text and month bounds,
 * the global file log, per-user registry values, the sqlcmd launcher and enum name lookups. Tests
 * that touch the disk or the registry use a GUID-named folder or key and clean up in finally,
 * restoring the global logger they replace. The text-box tests read the decimal separator from the
 * current culture, so they hold under any locale.
 */
using System;
using System.IO;
using System.Linq;
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.SQLTools;
using BELNOREL.Tools;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.Core
{
    /// <summary>
    /// Money and number text: digit grouping in the text box, Persian digits, the place of the
    /// minus sign for right-to-left text, and currency conversion.
    /// </summary>
    public class MoneyTests
    {
        [Fact]
        public void MoneyTextBox_GroupsDigits_AndReadsItsValueBack()
        {
            // With both NUMERIC and MONEY set, the box groups digits with commas as its text is
            // set, and decimal_number reads the value back without them.
            using (var box = new BELNOREL.UserControls.InheritedControls.farsiTextBox { NUMERIC = true, MONEY = true })
            {
                box.Text = "1234567";
                Assert.Equal("1,234,567", box.Text);
                Assert.Equal(1234567m, box.decimal_number);
                // The grouped text is passed straight from the box, so numericToFarsiString is
                // expected to ignore the commas in its input.
                Assert.Equal("یک میلیون و دویست و سی و چهار هزار و پانصد و شصت و هفت", tools.numericToFarsiString(box.Text));
            }
        }

        [Fact]
        public void NumericTextBox_DropsASecondSeparatorTypedBeforeTheFirst()
        {
            // The separator is taken from the current culture, so the test holds on machines whose
            // decimal separator is not a dot.
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            using (var box = new BELNOREL.UserControls.InheritedControls.farsiTextBox { NUMERIC = true })
            {
                box.Text = "12" + separator + "5";
                // The caret sits between 1 and 2, so the typed separator would come before the
                // existing one; the box keeps its text unchanged and the value stays 12.5.
                box.SelectionStart = 1;
                box.SelectedText = separator;

                Assert.Equal("12" + separator + "5", box.Text);
                Assert.Equal(12.5m, box.decimal_number);
            }
        }

        [Fact]
        public void NumericTextBox_WithScaleDigitsAtItsDefault_CutsAPastedDecimalWhileFocused()
        {
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            using (var form = new System.Windows.Forms.Form())
            using (var box = new BELNOREL.UserControls.InheritedControls.farsiTextBox { NUMERIC = true, MaxScaleDigits = -1 })
            {
                // The form is shown and the box focused because the cut is expected only while the
                // box has focus; setting "12.5" as a whole then leaves "12" followed by the
                // separator.
                form.Controls.Add(box);
                form.Show();
                box.Focus();
                Assert.True(box.Focused);

                box.Text = "12" + separator + "5";

                Assert.Equal("12" + separator, box.Text);
            }
        }

        [Fact]
        public void MoneyText_ReadsPersianDigits_AndPutsTheSignAfterInRightToLeft()
        {
            // Persian digits with the Arabic thousands separator come back as plain digits; the
            // flag on numberToMoney moves the minus behind the number for right-to-left display.
            Assert.Equal("12345", tools.moneyToNumber("۱۲٬۳۴۵"));
            Assert.Equal("1,250-", tools.numberToMoney("-1250", true));
            Assert.Equal("-1,250", tools.numberToMoney("-1250", false));
            Assert.Equal("صفر", tools.numericToFarsiString("0"));
            Assert.Equal("منفی دو هزار و ده", tools.numericToFarsiString("-2010"));
        }

        [Fact]
        public void Currency_TomanIsTenRials_AndAnUnknownCurrencyLeavesTheAmount()
        {
            // Both the int and the enum overloads are checked: 1500 Toman is 15000 Rial and 1500
            // Rial is 150 Toman, while an unknown source currency leaves 1500 as it is and has an
            // empty name.
            Assert.Equal(15000m, tools.ConvertCurrency(1500m, (int)currencyEnum.Toman, (int)currencyEnum.Rial));
            Assert.Equal(150m, tools.ConvertCurrency(1500m, currencyEnum.ریال, currencyEnum.تومان));
            Assert.Equal(1500m, tools.ConvertCurrency(1500m, (int)currencyEnum.unKnown, (int)currencyEnum.Rial));
            Assert.Equal("ریـال", tools.getCurrencyName((int)currencyEnum.Rial));
            Assert.Equal("", tools.getCurrencyName(currencyEnum.unKnown));
        }
    }

    /// <summary>
    /// Shamsi dates are written as year/month/day and hours:minutes, and a null date gives an empty
    /// string.
    /// </summary>
    public class PersianDateTests
    {
        [Fact]
        public void ProfitRange_DescribesBothEnds_InTheShamsiCalendar()
        {
            // 19 March 2024 is the last day, 29 Esfand, of 1402; the next day is Nowruz 1403.
            Assert.Equal("از تاریخ: 1402/12/29 23:30 تا 1403/01/01 08:05",
                ProjectProfitRange.Describe(new DateTime(2024, 3, 19, 23, 30, 0), new DateTime(2024, 3, 20, 8, 5, 0)));
            Assert.Equal("", ProjectProfitRange.Describe(null, null));
        }

        [Fact]
        public void SpoolDate_IsWrittenWithItsTime()
        {
            // The 7 seconds are dropped from the text.
            Assert.Equal("1403/01/01 10:05", RollSpoolListRules.FormatCreated(new DateTime(2024, 3, 20, 10, 5, 7)));
            Assert.Equal("", RollSpoolListRules.FormatCreated(null));
        }

        [Fact]
        public void ShamsiMonthBounds_FollowTheLeapYear_AndTextComesBackAsTheSameDay()
        {
            // 1403 is a leap year: Esfand has 30 days, the last one 20 March 2025.
            Assert.Equal(new DateTime(2025, 3, 20, 23, 59, 59), tools.GetEndOfMonth(new DateTime(2025, 3, 1)));
            // GetStartOfMonth gives midnight of the first day of the Shamsi month holding the
            // date, and GetEndOfMonth gives 23:59:59 of its last day.
            Assert.Equal(new DateTime(2025, 2, 19), tools.GetStartOfMonth(new DateTime(2025, 3, 1)));
            // Persian digits with a time read back as the same moment; get24Time moves a time to
            // 23:59:59 of the same day.
            Assert.Equal(new DateTime(2024, 3, 20, 8, 5, 0), tools.shamsiStringToMiladi("۱۴۰۳/۰۱/۰۱ 08:05"));
            Assert.Equal(new DateTime(2024, 3, 20, 23, 59, 59), tools.get24Time(new DateTime(2024, 3, 20, 8, 5, 0)));
        }
    }

    public class LogAndRegistryTests
    {
        [Fact]
        public void GlobalLog_WritesIntoTheFolderItIsGiven()
        {
            string dir = Path.Combine(Path.GetTempPath(), "chapyar-log-" + Guid.NewGuid().ToString("N"));
            // Logger is a static shared by every test, so it is saved here and put back in
            // finally.
            LogHelper previous = GlobalLogHelper.Logger;
            try
            {
                GlobalLogHelper.SetLogPath(dir, "events.log");
                GlobalLogHelper.AddLog("سفارش ثبت شد");
                // Single expects exactly one file; its name is checked only at its start and end,
                // so the logger may add text between them.
                string file = Directory.GetFiles(dir).Single();
                Assert.StartsWith("events", Path.GetFileName(file));
                Assert.EndsWith(".log", file);
                Assert.Contains("سفارش ثبت شد", File.ReadAllText(file));
            }
            finally
            {
                GlobalLogHelper.Logger = previous;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RegistryValue_ReadsBackAsSet_AndAMissingOneGivesTheDefault()
        {
            string key = "coreTest_" + Guid.NewGuid().ToString("N");
            // A missing value gives the default passed in, -7, and false for a boolean.
            Assert.Equal(-7, RegistryClass.GetInt(key, -7));
            Assert.False(RegistryClass.GetBoolean(key));
            try
            {
                RegistryClass.SetRegistry(key, 42);
                Assert.Equal(42, RegistryClass.GetInt(key, -7));
            }
            finally
            {
                // Cleanup opens HKCU\Software\PHAB directly as the key SetRegistry is expected to
                // write under; the null check covers an absent key, and false allows the value to
                // be missing.
                using (var phab = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\PHAB", true))
                    phab?.DeleteValue(key, false);
            }
        }
    }

    public class SqlCmdTests
    {
        [Fact]
        public void SqlCmdProcess_TakesThePasswordFromItsEnvironment_NotFromItsBatchFile()
        {
            // The process is built but never started; the batch file it names is read and then
            // deleted.
            using (var process = SQCMDHelper.GetSQLCMDProcess("", "server", "sa", "pass word", "", true, "SELECT 1"))
            {
                string batch = File.ReadAllText(process.StartInfo.FileName);
                File.Delete(process.StartInfo.FileName);

                // The user goes into the batch quoted after -U, while the password, space
                // included, is kept out of it and given through SQLCMDPASSWORD, which sqlcmd reads
                // from its environment.
                Assert.Contains(" -U \"sa\"", batch);
                Assert.DoesNotContain("pass word", batch);
                Assert.Equal("pass word", process.StartInfo.EnvironmentVariables["SQLCMDPASSWORD"]);
            }
        }
    }

    public class EnumManagerNameTests
    {
        [Fact]
        public void Names_AreFoundByIndex_AndAnUnlistedIndexGivesEmpty()
        {
            // getName finds a name by its value in the list from getList; UnKnown is not in that
            // list and gives "".
            var vk = new VoroodKhoroojEnumManager();
            Assert.Equal("خروج", vk.getName(VoroodKhoroojEnum.Khorooj, vk.getList()));
            Assert.Equal("", vk.getName(VoroodKhoroojEnum.UnKnown, vk.getList()));
            var fc = new FactorColumnEnumManager();
            Assert.Equal("تعداد لت", fc.getName(FactorColumnEnum.LatCount, fc.getList()));
        }
    }
}
