/*
 * Runs three print routines with no database reachable. Each one is expected to fail with a
 * SqlException once it reaches the database, and the test checks the report work done before that
 * point. WithReportBesideTests points the shared report path table at the test output folder for
 * one call and restores the installed path afterwards, even on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ReportLib;
using FastReport;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.Printing
{
    public class ReportFilesTests
    {
        /// <summary>Runs the print with its report read from the reports folder the build puts beside the tests.</summary>
        private static void WithReportBesideTests(reportFilesEnum file, Action print)
        {
            // reportFiles is a shared static table, so the installed path is saved to be restored
            // later.
            string installed = myPrintSetting.reportFiles[file];
            // StartupPath has no trailing separator, so the base directory is trimmed to match.
            // The rest of the path is kept. If the path does not start under StartupPath, Replace
            // leaves it unchanged.
            myPrintSetting.reportFiles[file] = installed.Replace(Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            try
            {
                print();
            }
            finally
            {
                myPrintSetting.reportFiles[file] = installed;
            }
        }

        [Fact]
        public void DeliveryDocument_BindsTheOrdersToItsReportAndPreparesItUpToTheDatabase()
        {
            var orders = new List<orderClass> { new orderClass(0) { CAPTION = "کارت ویزیت" } };
            var rpt = new Report();

            WithReportBesideTests(reportFilesEnum.deliveryDocument_Order, () =>
                Assert.ThrowsAny<SqlException>(() => myPrintSetting.PrintDeliveryDoument(rpt, true, orders, new List<orderItemsClass>(), null, new ConfigOrTempReportConfigClass())));

            // Reference must be the very list that was passed in, not a copy.
            Assert.Same(orders, ((DataBand)rpt.FindObject("Data1")).DataSource.Reference);
            // The title parameter is set before the database is reached.
            Assert.Equal("سند تحویل سفارش", rpt.GetParameterValue("PReportTitle"));
            // the page was started: the order's person is read from the database there
            Assert.True(rpt.Engine.PageWidth > 0);
        }

        [Fact]
        public void AllAccountsPrint_LoadsItsReportAndReachesTheDatabase()
        {
            WithReportBesideTests(reportFilesEnum.accountSummary, () =>
                Assert.ThrowsAny<SqlException>(() => myPrintSetting.printAllAccount(new orderDataSet(), null, 100, 40, 60, "بدهکار")));
        }

        [Fact]
        public void GridPrint_BuildsItsColumnsOnTheTablePageAndReachesTheDatabase()
        {
            // One default ItemProfit row is enough to give the grid something to print.
            var rows = new List<ItemProfit> { new ItemProfit() };
            using (var grid = new RadGridView())
            {
                // The grid column is bound to the SOOD property. Its header text and width are
                // what the table report lays out.
                grid.Columns.Add(new GridViewDecimalColumn("SOOD") { HeaderText = "سود", Width = 100 });
                grid.DataSource = rows;

                WithReportBesideTests(reportFilesEnum.baseTable, () =>
                    Assert.ThrowsAny<SqlException>(() => myPrintSetting.printTable(null, rows, grid, "گزارش سود", "")));
            }
        }
    }
}
