using System.Linq;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindow_IsBuiltWithItsRibbonTabs()
        {
            using (var frm = new frmMain())
            {
                var ribbon = (RadRibbonBar)frm.Controls["radRibbonBar1"];
                var tabs = ribbon.CommandTabs.Cast<RibbonTab>().Select(t => t.Text).ToList();

                Assert.Equal(9, tabs.Count);
                Assert.Equal("سفارشات", tabs[0]);
                Assert.Equal("عملیات حسابداری", tabs[1]);
            }
        }
    }
}
