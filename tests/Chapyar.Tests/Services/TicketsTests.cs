/*
 * Creates frmManageTickets without showing it and calls its private FillGridView by reflection. It
 * checks that the search panel stays enabled when no reference is given.
 */
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarForms;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class TicketsTests
    {
        [Fact]
        public void ManageTickets_OpenedWithoutAReference_KeepsItsSearchPanelOpen()
        {
            using (var frm = new frmManageTickets())
            {
                Control searchPanel = frm.Controls.Find("tableLayoutSearchTicket", true)[0];
                try
                {
                    // Reflection wraps any exception thrown inside FillGridView in a
                    // TargetInvocationException, which is caught below.
                    typeof(frmManageTickets).GetMethod("FillGridView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                }
                catch (TargetInvocationException)
                {
                    // No database on the test machine: the ticket query fails after the panel is set.
                }

                // The panel's state is read after the call, whether or not the query failed.
                Assert.True(searchPanel.Enabled);
            }
        }
    }
}
