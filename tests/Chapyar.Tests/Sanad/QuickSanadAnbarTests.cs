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
                // The document is closed only once it is the last window open (its Load is over and
                // no error box of its own is waiting); the boxes are closed first.
                var open = Application.OpenForms.Cast<Form>().ToList();
                foreach (Form f in open)
                    if (f != shown || open.Count == 1 || ++ticks > 1200)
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
