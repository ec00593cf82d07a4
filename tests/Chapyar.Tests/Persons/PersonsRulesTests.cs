/*
 * Checks two person-related rules. The IS_MobileNumber string rule accepts every written form of
 * an Iranian mobile number, and GetTelephonFormat turns them into the leading-zero form. A
 * registered error manager must open FrmErrorHandler showing the error's number. A WinForms timer
 * polls the open forms while writeError runs, records the number shown and closes every window so
 * the call can return.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using Xunit;

namespace Chapyar.Tests.Persons
{
    public class PersonsRulesTests
    {
        [Fact]
        public void MobileNumbers_AreKnownInEveryWrittenForm_AndOtherNumbersAreNot()
        {
            // the persons' mobiles sent to the messenger contacts pass this rule
            Assert.True("09121234567".IS_MobileNumber());
            Assert.True("+989121234567".IS_MobileNumber());
            Assert.True("00989121234567".IS_MobileNumber());
            // The ten digits without any prefix also pass.
            Assert.True("9121234567".IS_MobileNumber());
            // A number with a landline prefix is refused, though it has eleven digits.
            Assert.False("02188776655".IS_MobileNumber());
            // One digit short is refused.
            Assert.False("0912123456".IS_MobileNumber());
            // Example: the +98 prefix is replaced by 0, so +989121234567 becomes 09121234567.
            Assert.Equal("09121234567", "+989121234567".GetTelephonFormat());
        }

        [Fact]
        public void AnErrorAfterRegister_OpensTheErrorWindow_WithTheErrorNumber()
        {
            // ShowDetailedError is a shared global, so it is put back in finally for the tests
            // that run after this one.
            var previous = ErrorManager.ShowDetailedError;
            string shownNo = null;
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            // The ticks only run while writeError pumps messages, since the test thread has no
            // message loop of its own.
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<FrmErrorHandler>().FirstOrDefault();
                if (frm != null)
                    shownNo = frm.ErrorNo;
                else if (++ticks < 400)
                    return;
                timer.Stop();
                // The list is copied first because closing a form changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Close();
            };
            try
            {
                ErrorManagerProvider.Register();
                timer.Start();
                ErrorManager.writeError(classEnum.frmConfiguration, subErrors.formLoad, new InvalidOperationException("خطای آزمایشی"));
            }
            finally
            {
                timer.Dispose();
                ErrorManager.ShowDetailedError = previous;
            }

            // The expected number is computed from the same class and sub-error pair that was
            // passed to writeError.
            Assert.Equal(ErrorHandler.get_errorNumber(classEnum.frmConfiguration, subErrors.formLoad), shownNo);
        }
    }
}
