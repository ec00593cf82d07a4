/*
 * Fills the dashboard grid with five report panels once the form loads. LoadData starts one thread
 * per panel, and each thread immediately marshals back to the UI thread with Invoke, so every
 * control is built and added on the UI thread. Threads may run in any order, but each panel is
 * placed by explicit column and row, so the final layout does not depend on that order. The global
 * font is applied to each panel after it is added.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmDashboard : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        public FrmDashboard()
        {
            InitializeComponent();
            this.PermissionNeeded = PermissionListEnum.Dashboard;
        }
        protected override void OnLoad(EventArgs e)
        {
            // LoadData runs after base.OnLoad, when the form's handle already exists; Invoke needs
            // that handle.
            base.OnLoad(e);
            LoadData();
        }
        private void FlowLayoutPanel1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the configured global font family on the control passed in, such as a newly added
        /// panel.
        /// </summary>
        private static void ApplyGlobalFont(System.Windows.Forms.Control control)
        {
            tools.SetFont(control, BELNOREL.ChapyarBT.ConfigWrapper.Instance.GlobalFontFamily);
        }

        public void LoadData()
        {
            new Thread(() =>
            {
                Invoke(new Action(() =>
                {
                    ucStaticOrders a = new ucStaticOrders()
                    { Dock = DockStyle.Fill };
                    // Cell (column 0, row 0); the two-column grid takes orders and cheques on row
                    // 0, cash and bank on row 1, and the chart on row 2.
                    tlpItems.Controls.Add(a, 0, 0);
                    ApplyGlobalFont(a);

                }));
            }).Start();
            new Thread(() =>
            {
                Invoke(new Action(() =>
                {
                    frmUpcomPastCheque a = new frmUpcomPastCheque()
                    {
                        Dock = DockStyle.Fill
                    };
                    tlpItems.Controls.Add(a, 1, 0);
                    ApplyGlobalFont(a);
                }));
            }).Start();
            new Thread(() =>
            {
                Invoke(new Action(() =>
                {

                    // The cash and bank panels share one control type and differ only in the
                    // resource, title and chart type passed in.
                    ucCashDailyReport a = new ucCashDailyReport(GlobalResourceManager.Cash)
                    {
                        Dock = DockStyle.Fill,
                        Title = "گزارش صندوق(روزانه)",
                        ChartType = chartType.cash

                    };

                    tlpItems.Controls.Add(a, 0, 1);
                    ApplyGlobalFont(a);
                }));

            }).Start();
            new Thread(() =>
            {
                Invoke(new Action(() =>
                {

                    ucCashDailyReport a = new ucCashDailyReport(GlobalResourceManager.Bankk1)
                    {
                        Dock = DockStyle.Fill,
                        Title = "گزارش بانک(روزانه)",
                        ChartType = chartType.bank
                    };

                    tlpItems.Controls.Add(a, 1, 1);
                    ApplyGlobalFont(a);
                }));

            }).Start();
            new Thread(() =>
            {
                Invoke(new Action(() =>
                {
                    // The chart gets its rows through this delegate; each call opens an
                    // orderItemsClass and disposes it after the query returns.
                    ucChartReport chartControl = new ucChartReport(ChartTypesEnum.Bar, () =>
                    {
                        using (orderItemsClass obj = new orderItemsClass())
                        {
                            return obj.SelectOrderItemsWeekDelivery();
                        }
                    }, "ItemsCount", "DayName", "آیتم\u200Cهای نزدیک به موعد", "", typeof(frmOrderItemsNearDeadline))
                    {
                        Dock = DockStyle.Fill
                    };

                    chartControl.ChartDoubleClick += (s, e) =>
                    {
                        // Double-clicking the chart opens the near-deadline list modally and
                        // disposes it when closed.
                        using (var frm = new frmOrderItemsNearDeadline())
                        {
                            frm.ShowDialog();
                        }
                    };

                    tlpItems.Controls.Add(chartControl, 0, 2);
                    ApplyGlobalFont(chartControl);
                }));
            }).Start();
        }
    }
}
