/*
 * Drives the cheque list page that chooses cheques to spend. Rows go straight into the form's
 * private typed dataset, the submit button is clicked, and the test checks the message, the chosen
 * cheques, their total and the submitted flag.
 */
using System.Reflection;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;
using static Chapyar.Tests.Accounts.ChequeFormTests;

namespace Chapyar.Tests.MChapyar
{
    public class ChequeListTests
    {
        [Fact]
        public void SpendingCheques_TakesOnlyTickedReceivedOnes_AndRefusesATickedIssuedCheque()
        {
            using (var frm = new frmManageCheque1 { pageType = 3 })
            {
                // The dataset is a private field, read by reflection so rows can be seeded without
                // a database.
                var cheques = ((accountingDataSet)typeof(frmManageCheque1).GetField("accountingDataSet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).cheque;
                // Cheque 1001 is issued (isDaryafti false) and ticked, so it must be refused by
                // serial. Cheque 1002 is received but not ticked, so it must not be taken. No
                // cheque qualifies: the list stays empty and the total is 0, yet the form still
                // reports that it was submitted.
                AddCheque(cheques, 1, "1001", isDaryafti: false, ChequeStatus.pardakht_shode, 500000, chosen: true);
                AddCheque(cheques, 2, "1002", isDaryafti: true, ChequeStatus.pardakht_shode, 700000, chosen: false);

                // The click runs inside the helper, which answers the message boxes shown
                // meanwhile and returns their texts.
                string[] shown = AnswerMessageBox(() => Child<RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains("چک به شماره 1001 قابلیت خرج شدن را ندارد", shown);
                Assert.Empty(frm.cheques);
                Assert.Equal(0, frm.overallAmount);
                Assert.True(frm.submitted);
            }
        }

        /// <summary>
        /// Fills a new typed cheque row and adds it to the table. The status goes in as the enum's
        /// integer value, and the chosen flag goes into CHOOSED, the column the submit step reads.
        /// </summary>
        static void AddCheque(accountingDataSet.chequeDataTable table, int id, string serial, bool isDaryafti, ChequeStatus status, decimal price, bool chosen)
        {
            accountingDataSet.chequeRow row = table.NewchequeRow();
            row.id = id;
            row.serial = serial;
            row.isDaryafti = isDaryafti;
            row.status = (int)status;
            row.price = price;
            row.CHOOSED = chosen;
            table.AddchequeRow(row);
        }
    }
}
