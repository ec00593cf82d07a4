using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using Chapyar.Tests.MChapyar;
using Xunit;

namespace Chapyar.Tests.Sanad
{
    public class QuickSanadAnbarTests
    {
        [Fact]
        public void StockRemain_OpensTheQuickWarehouseDocument_OfItsStoreAndPerson()
        {
            ConfigurationTests.EnsureDatabaseSettings();
            dataBaseInfo.MsSqlDataSource_Test = "127.0.0.1,1"; // a closed port on this machine
            dataBaseInfo.MsSqlUserName_Test = dataBaseInfo.MsSqlPassword_Test = dataBaseInfo.MsSqlCatalog_Test = "x";
            dataBaseInfo.RunInTestMode = true;
            dataBaseInfo.ResetConnectionString();
            frmQuickSanadAnbar shown = null;
            int storeId = 0, personId = 0, ticks = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<frmQuickSanadAnbar>().FirstOrDefault();
                if (frm != null && shown == null)
                {
                    shown = frm;
                    storeId = frm.StoreID;
                    personId = frm.PersonID;
                }
                if (shown == null && ++ticks < 200)
                    return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Close();
            };
            try
            {
                MyRadForm.InitializeDependencyOfUserControls();
                timer.Start();
                ucKalaStoreRemain.CallQuickSanadAnbar(3, 9);
            }
            finally
            {
                timer.Dispose();
                dataBaseInfo.RunInTestMode = false;
                dataBaseInfo.ResetConnectionString();
            }

            Assert.NotNull(shown);
            Assert.Equal(frmQuickSanadAnbar.PageModeEnum.SanadAnbar, shown.PageMode);
            Assert.Equal(3, storeId);
            Assert.Equal(9, personId);
        }
    }
}
