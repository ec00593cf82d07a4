/*
 * Checks that the voucher and payment forms refuse bad input before saving. It reuses
 * AnswerMessageBox and Child from ChequeFormTests through the static import: each form test sets
 * data, clicks btnSubmit, and asserts the expected message and a false submitted flag. The clone
 * test builds a voucher line directly, with no form.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms;
using BELNOREL.Enums;
using Telerik.WinControls.UI;
using Xunit;
using static Chapyar.Tests.Accounts.ChequeFormTests;

namespace Chapyar.Tests.Accounts
{
    public class VoucherAndPaymentTests
    {
        [Fact]
        public void UnbalancedVoucher_IsNotSaved()
        {
            FrmTransaction frm = null;
            // without a database the form reports the settings it could not read, and opens
            AnswerMessageBox(() => frm = new FrmTransaction(TransactionSanadMode.New_Or_Modify, new SqlConnection()));
            // frm is assigned inside the lambda, so it is set only once the constructor has
            // returned; using then disposes the form when the test ends.
            using (frm)
            {
                // Debits total 100000 and credits 90000, a gap of 10000, so the balance check must
                // refuse the voucher.
                frm.SanadItems = new List<transactionSanad_listClass>
                {
                    new transactionSanad_listClass { SARFASL_CODE = "1010001", BEDEHKAR = 100000 },
                    new transactionSanad_listClass { SARFASL_CODE = "2010001", BESTANKAR = 90000 },
                };

                string[] shown = AnswerMessageBox(() => Child<RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains("مجموع بدهکاری و بستانکاری برابر نیست", shown);
                Assert.False(frm.Submitted);
            }
        }

        [Fact]
        public void VoucherLineWithoutCheque_IsClonedForTheEditSnapshot()
        {
            // FrmTransaction clones every loaded line; a line built without a cheque keeps none
            var line = new transactionSanad_listClass(0, 0, "", "", "", "1010001", 100000, 0, -1, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.none, "", financeType.unKnown);

            var copy = (transactionSanad_listClass)line.Clone();

            Assert.Equal(100000, copy.BEDEHKAR);
            Assert.Null(copy.CHEQUE);
        }

        [Fact]
        public void Payment_WithADescriptionOverAThousandCharacters_IsNotSaved()
        {
            using (var frm = new frmPay { pageFinance = financeType.PayToPerson })
            {
                // 1001 characters is one over the 1000 limit, and the expected message repeats
                // that count.
                Child<System.Windows.Forms.TextBox>(frm, "txtBabateInDaryaftPardakht").Text = new string('ب', 1001);

                string[] shown = AnswerMessageBox(() => Child<RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains("متن توضیح حداکثر ۱۰۰۰ کاراکتر می‌تواند باشد\r\nتعداد کاراکتر متن توضیح شما: 1001", shown);
                Assert.False(frm.submitted);
            }
        }
    }
}
