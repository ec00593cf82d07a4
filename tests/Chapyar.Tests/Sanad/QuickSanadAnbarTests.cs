/*
 * Calls ucKalaStoreRemain.CallQuickSanadAnbar with a store and a person, under a database that
 * cannot be reached. It checks that frmQuickSanadAnbar opens in warehouse-document mode with those
 * ids. A 50 ms timer polls the open forms: it captures the document the first time it appears,
 * closes other windows first and closes the document last, so the call that shows it can return.
 */
using System.Linq;
using System.Windows.Forms;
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
                // The timer waits up to 200 ticks (about 10 s) for the document before it starts
                // closing whatever is open.
                if (shown == null && ++ticks < 200)
                    return;
                // The document is closed only once it is the last window open (its Load is over and
                // no error box of its own is waiting); the boxes are closed first.
                var open = Application.OpenForms.Cast<Form>().ToList();
                foreach (Form f in open)
                    if (f != shown || open.Count == 1 || ++ticks > 1200)
                        f.Close();
            };
            using (new UnreachableDatabase())
            using (timer)
            {
                // The user controls' dependencies are set up before the call opens the document.
                MyRadForm.InitializeDependencyOfUserControls();
                timer.Start();
                // 3 is the store and 9 the person, matching the assertions below.
                ucKalaStoreRemain.CallQuickSanadAnbar(3, 9);
            }

            Assert.NotNull(shown);
            Assert.Equal(frmQuickSanadAnbar.PageModeEnum.SanadAnbar, shown.PageMode);
            Assert.Equal(3, storeId);
            Assert.Equal(9, personId);
        }
    }
}
