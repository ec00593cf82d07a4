/*
 * Builds FastReport reports: each static routine loads a .frx template from reportFiles, registers
 * its data and parameters, hooks page and table events, then prepares and prints, shows a preview
 * or opens the designer. printThumbnails hands its list to the table's ManualBuild handler through
 * the static ThumbnailsGlobal field, and that handler runs while Prepare runs.
 * PrintCombinedPricingRows writes invoice rows cell by cell from tempRCCList and keeps running
 * column totals. PrintController wraps one Report that loads a template on top of baseReport.frx,
 * accepts data sources and relations, and must be disposed to release the Report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ReportHelper;
using FastReport;
using FastReport.Data;
using FastReport.Preview;
using Telerik.WinControls.UI;
using toolsSpace;
using WelsaNex.Business.BusinessObject;
using BELNOREL.Enums;
using System.Drawing;
using FastReport.Table;
using FastReport.Export.Pdf;
using WelsaNex.Business;

namespace BELNOREL.ReportLib
{
    #region static

    public partial class myPrintSetting
    {
        /// <summary>
        /// Column layout for invoice rows; PrintCombinedPricingRows prints one cell per entry in
        /// this order, and the sums list is indexed by the same position.
        /// </summary>
        public static List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        /// <summary>
        /// Shared settings read by these routines: PRINT_WITHOUT_PREVIEW, the thumbnail size, the
        /// default invoice width and the row printing flags.
        /// </summary>
        public static ConfigOrTempReportConfigClass newConfig = new ConfigOrTempReportConfigClass();

        public static int orderID = -1;
        /// <summary>
        /// Its ORDER_TYPE is passed to GetColumnValue for every printed cell; printProfit declares
        /// a local oc that hides this field inside that method.
        /// </summary>
        public static orderClass oc = new orderClass(0);
        public static string _MainReportTitle = "";
        public static FactorPrintingTypesEnum factorTypeID = FactorPrintingTypesEnum.none;
        /// <summary>
        /// Set by printThumbnails and read by TbPictureThumbnails_ManualBuild; it stays set after
        /// the report has finished.
        /// </summary>
        public static List<orderItemFilesClass> ThumbnailsGlobal = null;

        private static float summaryTableHeight = 0;
        private static float summaryTableWidth = 0;
        private static float tbFactorWidth = 0;
        private static bool sharayetForoshIsPrintable = false;

        /// <summary>
        /// Maps each report kind to a template under StartupPath\reports; some keys share one file,
        /// such as accountSummary with allAccountReport.frx and printReceipt with payResid.frx. A
        /// key missing from the map makes the indexer throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<reportFilesEnum, string> reportFiles = new Dictionary<reportFilesEnum, string>() 
        {
            {reportFilesEnum.factorOrder, Application.StartupPath + @"\reports\factorOrder.frx"},    
            {reportFilesEnum.factorOrder_new, Application.StartupPath + @"\reports\factorOrder_new.frx"}, 
            {reportFilesEnum.allAccountReport, Application.StartupPath + @"\reports\allAccountReport.frx"},
            {reportFilesEnum.accountReport,Application.StartupPath + @"\reports\accountReport.frx"},
            {reportFilesEnum.accountReportNoe1,Application.StartupPath + @"\reports\accountReport_noe1.frx"},
            {reportFilesEnum.gardeshKar,Application.StartupPath + @"\reports\gardeshKar.frx"},
            {reportFilesEnum.tablePrint,Application.StartupPath + @"\reports\tablePrint.frx"},
            {reportFilesEnum.payResid,Application.StartupPath + @"\reports\payResid.frx"},
            {reportFilesEnum.printSanad,Application.StartupPath + @"\reports\printSanad.frx"},
            {reportFilesEnum.printProfit,Application.StartupPath + @"\reports\ProfitReport.frx"},
            {reportFilesEnum.printThumbnails, Application.StartupPath + @"\reports\printThumbnails.frx"},
            {reportFilesEnum.deliveryDocument_Item, Application.StartupPath + @"\reports\deliveryDocument_Item.frx"},
            {reportFilesEnum.deliveryDocument_Order, Application.StartupPath + @"\reports\deliveryDocument_Order.frx"},
            {reportFilesEnum.deliveryInfo_Item, Application.StartupPath + @"\reports\deliveryInfo_Item.frx"},
            {reportFilesEnum.balanceSheet, Application.StartupPath + @"\reports\balanceSheet.frx"},
            {reportFilesEnum.accountSummary, Application.StartupPath + @"\reports\allAccountReport.frx"},
            {reportFilesEnum.baseTable, Application.StartupPath + @"\reports\tablePrint.frx"},
            {reportFilesEnum.printReceipt, Application.StartupPath + @"\reports\payResid.frx"},
            {reportFilesEnum.PishFactor, Application.StartupPath + @"\reports\PishFactor.frx"},
            {reportFilesEnum.Factor2Temp3TotalTaxAddTax, Application.StartupPath + @"\reports\Factor2Temp3TotalTaxAddTax.frx"},
            {reportFilesEnum.ProformaInvoiceSummary, Application.StartupPath + @"\reports\ProformaInvoiceSummary.frx"},
      
        };

        public static void printProfit(PreviewControl previewControl, ItemProfit ipc, bool designMode = false)
        {
            try
            {
                FastReport.Report R = new FastReport.Report();
                R.Preview = previewControl;
                R.Load(reportFiles[reportFilesEnum.printProfit]);
                // The single profit record is wrapped in a one-element list so it can be
                // registered as the enumerable data source "ItemProfit".
                var list = new List<ItemProfit>() { ipc };
                R.RegisterData(list, "ItemProfit");

                // Also overwrites the shared static title, not only the report parameter.
                _MainReportTitle = "گزارش سود و زیان";
                R.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                R.SetParameterValue("PReportTitle", _MainReportTitle);
                R.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now, false, true));
                orderClass oc = new orderClass(0);
                markaz_hazineClass msc = new markaz_hazineClass();
                string orderStr = "";
                string projectStr = "";
                // An ID of -1 means no order, so orderStr stays empty.
                if (ipc.ORDER_ID != -1)
                {
                    oc.SelectColumns(ipc.ORDER_ID, orderEnum.factorID, orderEnum.CAPTION);
                    // Only factorID and CAPTION are loaded, and those are the only order fields
                    // this text reads.
                    orderStr = "مربوط به سفارش " + StringExtension.Join(" - ", new object[] { "شماره " + ipc.ORDER_ID.ToString(), oc.CAPTION, "ش. ف " + oc.FACTOR_ID });
                }
                if (ipc.PROJECT_ID != -1)
                {
                    msc.select(ipc.PROJECT_ID);
                    projectStr = "مربوط به پروژه " + StringExtension.Join(" - ", new object[] { "شماره " + ipc.PROJECT_ID.ToString(), msc.NAME });
                }
                // The order line and the project line are joined on separate lines into the
                // PConditions parameter.
                var conds = StringExtension.Join(Environment.NewLine, new object[] { orderStr, projectStr });
                R.SetParameterValue("PConditions", conds);


                // The template must contain a ReportPage named Page1; otherwise the as cast gives
                // null and the subscription below throws.
                ReportPage P = R.FindObject("Page1") as ReportPage;
                P.StartPage += new EventHandler(P_StartPage);

                // In design mode the designer opens without preparing, so no output is printed.
                if (!designMode)
                {
                    R.Prepare();
                    // With PRINT_WITHOUT_PREVIEW the prepared report goes straight to the printer;
                    // otherwise it is shown in previewControl.
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        R.Print();
                    else
                        R.ShowPrepared();
                }
                else
                    R.Design();
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown, so the caller still sees the failure.
                ErrorHandler.writeError(classEnum.ReportLib, subErrors.PrintProfit, e);
                throw e;
            }

        }
        public static void printThumbnails(PreviewControl previewControl, List<orderItemFilesClass> Thumbnails, bool designMode = false)
        {
            try
            {
                // Must be assigned before Prepare, because the ManualBuild handler reads this
                // field while the table is being built.
                ThumbnailsGlobal = Thumbnails;
                FastReport.Report R = new FastReport.Report();
                R.Preview = previewControl;
                R.Load(reportFiles[reportFilesEnum.printThumbnails]);

                _MainReportTitle = "گزارش تصاویر";
                R.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                R.SetParameterValue("PReportTitle", _MainReportTitle);
                R.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now, false, true));
                orderClass oc = new orderClass(0);
                markaz_hazineClass msc = new markaz_hazineClass();
                string orderStr = "";
                R.SetParameterValue("PConditions", orderStr);


                ReportPage P = R.FindObject("Page1") as ReportPage;
                P.StartPage += new EventHandler(P_StartPage);

                // ManualBuild means the table is not filled from data; its rows and columns come
                // only from what the handler prints.
                TableObject tb = R.FindObject(ReportPartsEnum.tbPictureThumbnails.ToString()) as TableObject;
                tb.ManualBuild += TbPictureThumbnails_ManualBuild;

                if (!designMode)
                {
                    R.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        R.Print();
                    else
                        R.ShowPrepared();
                }
                else
                    R.Design();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.ReportLib, subErrors.printThumbnails, e);
                throw e;
            }
        }

        /// <summary>
        /// Uses the template cell as a stamp: its picture and caption are set for each thumbnail,
        /// and each PrintColumn call outputs a copy of the current content.
        /// </summary>
        private static void TbPictureThumbnails_ManualBuild(object sender, EventArgs e)
        {
            TableObject tb = sender as TableObject;
            TableCell thatCell = tb.FindObject(ReportPartsEnum.thumbnailCellRow.ToString()) as TableCell;
            PictureObject picture = thatCell.FindObject(ReportPartsEnum.thumbnailPicture.ToString()) as PictureObject;
            // Zoom scales each image to fit the cell and keeps its aspect ratio.
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            TextObject tx = thatCell.FindObject(ReportPartsEnum.thumbnailTextRow.ToString()) as TextObject;

            // Starts the first output row; in a manual build, columns can only be printed after a
            // row has been started.
            tb.PrintRow(0);
            int widthIndex = 0;
            var tbWidth = FactorSizeEnumHelper.getWidth(newConfig.DefaultFactorWidth);
            // An empty list leaves one row with no thumbnails; a null list makes the foreach
            // throw.
            foreach (var thumbnail in ThumbnailsGlobal)
            {
                picture.Image = thumbnail.THUMBNAIL;
                thatCell.Text = "   ";
                tx.Text = "سفارش " + thumbnail.ORDER_ITEM.ORDER_ID;

                // 37.7952 is the number of pixels in one centimetre at 96 DPI, so
                // THUMBNAIL_SIZE_ON_FACTOR is treated as centimetres. At a size of 3, each
                // thumbnail takes about 113.4 pixels, and a new row starts before a thumbnail
                // that would take the count times that width past the invoice table width.
                if (widthIndex > 0 && (widthIndex + 1) * (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952F > (float)tbWidth)
                {
                    // Example: with a size of 3 and a table width of 700, the sixth thumbnail fits
                    // (6 × 113.4 = 680.4), but before the seventh, 793.7 exceeds 700, so each row
                    // holds six.
                    tb.PrintRow(0);
                    widthIndex = 0;
                }
                // Template column 0 is repeated once for each thumbnail in the current row.
                tb.PrintColumn(0);
                widthIndex++;
            }
            // Subscribed on the built result table so the handler runs after its bounds have been
            // calculated.
            tb.ResultTable.AfterCalcBounds += new EventHandler(pictureTable_AfterCalcBounds);
        }
        /// <summary>
        /// For each combined-pricing entry whose modat value is nonzero, or when zero rows are
        /// allowed, prints template row 1 with one cell per tempRCCList column and adds SHOW_SUM
        /// columns into sums. sums needs at least as many entries as tempRCCList. radifNumber is
        /// passed by ref so row numbering continues in the caller and in PrintRemainingProperties.
        /// </summary>
        private static void PrintCombinedPricingRows(TableObject tb_arg, TableCell cellFactorData, List<decimal> sums, ref int radifNumber, orderItemServicesClass oisc, TableObject tb)
        {
            // Same object as oisc; no copy is made.
            var newOisc = oisc;
            var combinedPricingProperties = newOisc.CombinedPricingList;
            // Combined-pricing rows print only when item properties are enabled and the list is
            // non-null, but the remaining properties below are printed either way.
            if (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR && combinedPricingProperties != null)
                foreach (var propertyPricing in combinedPricingProperties)
                {
                    var columnValue = GetColumnValue(
                        propertyPricing, FactorColumnEnum.modat,
                        radifNumber, newOisc, oc.ORDER_TYPE);
                    // && binds tighter than ||, so a row prints when its value is nonzero, or when
                    // it is "0" and zero-value rows are enabled.
                    if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR && columnValue == "0")
                    {
                        tb_arg.PrintRow(1);
                        // The row number is raised before the cells are filled, so every cell in
                        // the row receives the new number.
                        radifNumber++;
                        int cellIndex = 0;
                        foreach (var column in tempRCCList)
                        {
                            cellFactorData.Text = GetColumnValue(propertyPricing, column, radifNumber, newOisc, oc.ORDER_TYPE);
                            // Each column can set its own font family, while the size stays the
                            // same as the template cell.
                            cellFactorData.Font = new Font(GetFontName(column), cellFactorData.Font.Size);
                            tb_arg.PrintColumn(0);
                            if (column.SHOW_SUM)
                            {
                                try
                                {
                                    // Text that cannot be turned into a number adds nothing, so
                                    // the total is unchanged for that cell.
                                    sums[cellIndex] += Convert.ToDecimal(tools.moneyToNumber(cellFactorData.Text));
                                }
                                catch (Exception)
                                {
                                    sums[cellIndex] += 0;
                                }
                            }
                            // Advances for every column, summed or not, so each sums slot stays
                            // aligned with its tempRCCList position.
                            cellIndex++;
                        }
                    }
                }
            var itemProperties = newOisc.PropertyValueList;
            // Gets both lists, so it can tell which properties were already printed as
            // combined-pricing rows.
            PrintRemainingProperties(tb, combinedPricingProperties, itemProperties, cellFactorData, newOisc, sums, ref radifNumber);
        }
    }
    #endregion

    #region PrintController

    /// <summary>
    /// Owns one FastReport Report, built from PrintSetting.FileName, that lives until Dispose.
    /// </summary>
    public class PrintController : IPrintController, IDisposable
    {
        private Report ReportControl { get; set; }
        private PrintSetting Setting { get; set; }


        public PrintController(PrintSetting setting)
        {
            ReportControl = new FastReport.Report();
            // Subscribed before Load, so requests to load the base report made while the template
            // loads go through the handler below.
            ReportControl.LoadBaseReport += ReportControl_LoadBaseReport;
            // A null setting throws ArgumentNullException before any template is loaded.
            Setting = setting ?? throw new ArgumentNullException("setting");
            ReportControl.BaseReport = "baseReport.frx";
            // The template is read from StartupPath\Reports\FileName.
            ReportControl.Load(System.IO.Path.Combine(Application.StartupPath, "Reports", setting.FileName));
            // Registers the settings object as a one-element source "Settings" and enables it, so
            // the template can bind FileName and ReportTitle.
            ReportControl.RegisterData(new List<PrintSetting>() { Setting }, "Settings");
            ((DataComponentBase)ReportControl.GetDataSource("Settings")).Enabled = true;
        }

        /// <summary>
        /// The name both registers the data and looks it up again to enable it, so bands in the
        /// template can use it.
        /// </summary>
        public void AddDataSource(IEnumerable data, string name)
        {
            ReportControl.RegisterData(data, name);
            ((DataComponentBase)ReportControl.GetDataSource(name)).Enabled = true;
        }

        public void AddDataSource(DataTable data, string name)
        {
            ReportControl.RegisterData(data, name);
            ((DataComponentBase)ReportControl.GetDataSource(name)).Enabled = true;
        }

        public void AddRelation(string relationName, string parentTableName, string childTableName, string[] parentColumnNames, string[] childColumnNames, bool nested)
        {
            // Builds a DataRelation from table and column names and registers it under its own
            // name, then enables it so nested data bands can follow it.
            ReportControl.RegisterData(new DataRelation(relationName, parentTableName, childTableName, parentColumnNames, childColumnNames, nested), relationName);
            ((DataComponentBase)ReportControl.Dictionary.Relations.FindByName(relationName)).Enabled = true;
        }

        public void Print()
        {
            // Each call prepares the report again from the current data before printing.
            ReportControl.Prepare();
            ReportControl.Print();
        }

        public void PrintPreview()
        {
            ReportControl.Prepare();
            ReportControl.ShowPrepared();
        }

        public void Design()
        {
            ReportControl.Design();
        }

        private void ReportControl_LoadBaseReport(object sender, CustomLoadEventArgs e)
        {
            // Drops any folder in the requested base report name and loads that file from
            // StartupPath\reports, the same folder as the main template on a case-insensitive file
            // system.
            e.Report.Load(System.IO.Path.Combine(Application.StartupPath, "reports", System.IO.Path.GetFileName(e.FileName)));
        }

        public Report GetReportControl()
        {
            // Returns the live Report, which is disposed together with this controller.
            return ReportControl;
        }


        public void Dispose()
        {
            ReportControl.Dispose();
        }
    }

    #endregion
    #region PrintSetting

    /// <summary>
    /// FileName selects the template to load; both values reach the template through the "Settings"
    /// data source.
    /// </summary>
    public class PrintSetting
    {
        public string FileName { get; set; }
        public string ReportTitle { get; set; }
    }

    #endregion

    /// <summary>
    /// Declares only the enumerable AddDataSource; the DataTable overload is reachable only through
    /// PrintController itself.
    /// </summary>
    public interface IPrintController
    {
        void AddDataSource(IEnumerable data, string name);
        void Print();
        void PrintPreview();
        void Design();
        void AddRelation(string relationName, string parentTableName, string childTableName, string[] parentColumnNames, string[] childColumnNames, bool nested);
        Report GetReportControl();
    }
}
