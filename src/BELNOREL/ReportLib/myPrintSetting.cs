/*
 * Builds and shows FastReport documents for an order invoice and a balance sheet. printFactorOrder
 * checks the currency settings and loads the invoice template. It registers the order, fills the
 * report parameters, attaches build handlers to the invoice, summary and picture tables and to the
 * page start, then prepares the report and prints it, previews it or opens the designer. The
 * handlers run during Prepare and read shared static state that printFactorOrder or Clear set
 * beforehand: newConfig, oc, orderID and the summary size fields. The remaining helpers size the
 * summary table and the footer bands from the printable width of the first page.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.ReportHelper;
using FastReport;
using FastReport.Table;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using BELNOREL.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.ReportLib
{
    public partial class myPrintSetting
    {
        public const string ReportDirectory = @"\reports";
        /// <summary>
        /// Reference printable width for the summary layout; baseRatio is the printable width
        /// divided by this, so at exactly this width the summary targets its base width of 340.
        /// </summary>
        private const float FactorRasmiBasePrintableWidth = 718.58f;
        private const float FactorRasmiBaseSummaryWidth = 340f;
        private const float FactorRasmiBaseSummaryLabelWidth = 80.3f;
        /// <summary>
        /// Lower and upper bounds for the scaled summary width before it is cut down to the
        /// available space.
        /// </summary>
        private const float FactorRasmiMinSummaryWidth = 180f;
        private const float FactorRasmiMaxSummaryWidth = 560f;
        private const float FactorRasmiSummaryGap = 12f;
        /// <summary>
        /// A printable width below this threshold switches to the tight gap of 4 and tight minimum
        /// of 140 instead of 12 and 180.
        /// </summary>
        private const float FactorRasmiTightLayoutThreshold = 540f;
        private const float FactorRasmiTightSummaryGap = 4f;
        private const float FactorRasmiTightMinSummaryWidth = 140f;
        private const float FactorRasmiLayoutTolerance = 1.5f;
        public static void Clear()
        {
            // Replaces the shared state with fresh objects and resets orderID to -1, so the next
            // print does not see the previous order or column list.
            tempRCCList = new List<ReportColumnsClass>();
            newConfig = new ConfigOrTempReportConfigClass();
            orderID = -1;
            oc = new orderClass(0);
        }
        public static void printFactorOrder(Report rpt, FactorPrintingParamsVO factorPrintingParams)
        {
            // These fields are filled by table handlers during Prepare, so they are zeroed first
            // to keep sizes from an earlier run out of this one.
            summaryTableHeight = 0;
            summaryTableWidth = 0;
            tbFactorWidth = 0;
            sharayetForoshIsPrintable = false;
            // A currency of -1 or 999 in either setting is treated as not configured: a message
            // asks the user to set both currencies, and the method returns before any template is
            // loaded.
            if ((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY == -1 || (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY == 999 || (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY == -1 || (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY == 999)
            {
                tools.showMessageBox("خطا", "لطفا واحد پولی فاکتور و برنامه را در تنظیمات مشخص کنید و سپس اقدام به چاپ سفارش نمایید.",false,"");
                return;
            }
            // A null parameter object or order returns silently; the currency check above still
            // runs first.
            if (factorPrintingParams == null || factorPrintingParams.OrderClass == null)
                return;
            factorTypeID = factorPrintingParams.FactorPrintingType;
            printTemplatesClass myPrintTemplate = new printTemplatesClass();
            // The Unknown print type falls back to the factorOrder template id; any other type is
            // used directly as the template id.
            myPrintTemplate.select(factorPrintingParams.FactorPrintingType == FactorPrintingTypesEnum.Unknown ? (int)reportFilesEnum.factorOrder : (int)factorPrintingParams.FactorPrintingType, true);
            try
            {
                var orderClassList = new List<orderClass>();
                orderClassList.Add(factorPrintingParams.OrderClass);
                // The template path is joined to StartupPath by plain concatenation with no
                // separator added, so PATH must begin with one.
                rpt.Load(Application.StartupPath + myPrintTemplate.PATH);
                // The data source gets a one-item list, so bands bound to "orderClass" iterate
                // over exactly this order.
                rpt.RegisterData(orderClassList, "orderClass");
                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                // The fixed alternative title is used only when priceless mode and
                // PRINT_ORDER_TITLE_ON_FACTOR are both on; otherwise the configured invoice title
                // is used.
                _MainReportTitle = factorPrintingParams.PricelessMode && newConfig.PRINT_ORDER_TITLE_ON_FACTOR ? "حواله انبار" : newConfig.FACTOR_TITLE;
                rpt.SetParameterValue("PFontSize", ObjectExtensions.GetNull(newConfig.DiffDefaultAndNewFontSize) ?? 0);
                rpt.SetParameterValue("PReportTitle", _MainReportTitle );
                // For buyVaSefaresh and sooratHesab orders the party is labelled with the first
                // caption and the complement with the other; the complement line below swaps them,
                // so the two parameters always differ.
                rpt.SetParameterValue("PReportSellerOrBuyer", factorPrintingParams.OrderClass.ORDER_TYPE == orderTypeEnum.buyVaSefaresh || factorPrintingParams.OrderClass.ORDER_TYPE == orderTypeEnum.sooratHesab ? "فروشنده: " : "خریدار:");
                rpt.SetParameterValue("PReportSellerOrBuyer_complement", factorPrintingParams.OrderClass.ORDER_TYPE == orderTypeEnum.buyVaSefaresh || factorPrintingParams.OrderClass.ORDER_TYPE == orderTypeEnum.sooratHesab ? "خریدار: " : "فروشنده:");
                rpt.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now));

                #region  Order Params

                rpt.SetParameterValue("PTakhfifPay", factorPrintingParams.OrderClass.OVERALL_DISCOUNT);
                rpt.SetParameterValue("POverallPrice", factorPrintingParams.OrderClass.OVERALL_PRICE);
                rpt.SetParameterValue("PTotalVatPrice", factorPrintingParams.OrderClass.GetTotalVatPrice());
                // The printed VAT percent is the larger of the first item with a positive
                // VatPercent and NEW_VAT_PERCENT. Example: first such item 9 and order 10 gives
                // 10; no positive item and order 0 gives 0.
                rpt.SetParameterValue("PVatPercent", Math.Max(factorPrintingParams.OrderClass.ORDER_ITEMS.Find(i => i.VatPercent > 0)?.VatPercent ?? 0, factorPrintingParams.OrderClass.NEW_VAT_PERCENT));
                transactionSanadClass myTransactionSanad = new transactionSanadClass();
                decimal orderRemain = myTransactionSanad.getOrderRemain(factorPrintingParams.OrderClass.ID, false);
                // An order not yet saved (ID <= 0) has no transactions, so its remaining balance
                // is its whole OVERALL_PRICE.
                if (factorPrintingParams.OrderClass.ID <= 0) orderRemain = factorPrintingParams.OrderClass.OVERALL_PRICE;
                decimal receivedPay = factorPrintingParams.OrderClass.TASVYE && factorPrintingParams.OrderClass.TASVYE_TYPE == TasvyeTypeEnum.Manual ? factorPrintingParams.OrderClass.OVERALL_PRICE : WelsaNex.Business.BusinessObject.TransactionSanadBus.GetInstance().GetTotalReceiptOrPayment(factorPrintingParams.OrderClass);
                rpt.SetParameterValue("PReceivedPay", receivedPay);
                if (factorPrintingParams.OrderClass.TASVYE && factorPrintingParams.OrderClass.TASVYE_TYPE == TasvyeTypeEnum.Manual)
                    rpt.SetParameterValue("POrderMandePay", 0m);
                else
                    rpt.SetParameterValue("POrderMandePay", orderRemain);

                rpt.SetParameterValue("orderPreview", factorPrintingParams.OrderPreview);

                #region  PPersonMandeSabegh
                transactionSanad_listClass mySanadLsitClass = new transactionSanad_listClass();
                // Person balance over both sarfasl codes of the order's person, passing default
                // DateTime values and fixed numeric and empty-string filter arguments.
                decimal sanadListOverall = mySanadLsitClass.getOverall(factorPrintingParams.OrderClass.PERSON.BothSarfaslCodeString, new DateTime(), new DateTime(), -1, -1, 0, -1, -1, "");
                rpt.SetParameterValue("PPersonRemainAccount", sanadListOverall);
                #endregion

                #endregion

                #region Print Params

                // PConnectionString is set again here with the same value as above.
                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("pricelessMode", factorPrintingParams.PricelessMode);
                rpt.SetParameterValue("showTaxCollectorDetails", factorPrintingParams.ShowTaxCollectorDetails);
                rpt.SetParameterValue("taxId", factorPrintingParams.TaxId);
                rpt.SetParameterValue("taxSentDate", tools.miladiToShamsiString(factorPrintingParams.TaxSentDate));
                rpt.SetParameterValue("insIntyDescription", factorPrintingParams.InsIntyDescription);
                #endregion

                //بی قیمت چاپ کردن
                if (factorPrintingParams.PricelessMode)
                    newConfig.CONFIG.FACTOR_TYPE_ID = 1;

                // Build handlers are attached only when the selected template is the standard
                // order invoice; other templates render with their own bindings only.
                if (myPrintTemplate.ID == (int)reportFilesEnum.factorOrder)
                {
                    // oc is the order that TbPicture_ManualBuild iterates when it builds the
                    // thumbnails.
                    oc = factorPrintingParams.OrderClass;

                    //تابع اضافه شده برای رفع مشكل برخی سفارشات كه رفرنس تیپ آنها سفارش می باشد و باعث بروز خطا در چاپ سفارش و فاکتور می شدند
                    TableObject tbFactor = rpt.FindObject("tbFactor") as TableObject;
                    TableObject tbPicture = rpt.FindObject(ReportPartsEnum.tbPicture.ToString()) as TableObject;
                    TableObject tbsummary = rpt.FindObject(ReportPartsEnum.tbSummary.ToString()) as TableObject;

                    // Re-points the back-references of services, designs, offset parameters and
                    // lithography entries to this order object before Prepare, so the report reads
                    // one consistent object graph.
                    foreach (var oi in oc.ORDER_ITEMS)
                    {
                        foreach (var services in oi.ORDER_ITEM_SERVICES)
                        {
                            if (services.REF_TYPE == refTypeEnum.Order)
                                services.ORDER_ITEM.ORDER.initFast(oc);
                        }
                        foreach (var design in oi.ORDER_ITEM_DESIGNS)
                        {
                            design.ORDER_ITEM.init(oi);
                            design.ORDER.initFast(oc);
                        }

                        oi.ORDER.initFast(oc);
                        oi.OrderItemOffsetParameter.ORDER.initFast(oc);
                        foreach (var litho in oi.OrderItemOffsetParameter.LithographyList)
                        {
                            litho.ORDER.initFast(oc);
                            litho.ORDER_ITEM.OrderItemOffsetParameter.init(oi.OrderItemOffsetParameter);
                        }
                    }
                    // pictureTable_AfterCalcBounds later sets orderID back to -1.
                    orderID = factorPrintingParams.OrderClass.ID;

                    if(tbFactor != null)
                       tbFactor.ManualBuild += tbFactorRasmi_ManualBuild;

                    //اگر چاپ تصاویر در انتهای فاکتور فعال باشد و در خود فاکتور نباید باشد
                    if (newConfig.PRINT_THUMBNAILS_ON_FACTOR && newConfig.PRINT_FACTOR_IMAGES_AT_END)
                    {
                        if (tbPicture != null)
                            tbPicture.ManualBuild += TbPicture_ManualBuild;
                    }

                    if (tbsummary != null)
                        tbsummary.ManualBuild += Tbsummary_ManualBuild;
                }

                // P_StartPage runs PrepareFactorGeneralSetting on every page start of Page1; the
                // same handler serves the balance sheet.
                ReportPage P = rpt.FindObject("Page1") as ReportPage;
                if (P != null)
                    P.StartPage += P_StartPage;

                // This is a global FastReport setting, so it also turns off the progress window
                // for any report prepared later.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;
                if (!factorPrintingParams.DesignMode)
                {
                    // With AppendToOthers the prepared pages are added to those already in rpt,
                    // and nothing is printed or shown here, so the pages build up for later
                    // output.
                    rpt.Prepare(factorPrintingParams.AppendToOthers);

                    if (!factorPrintingParams.AppendToOthers)//این شرط یعنی ادغام کلیه فاکتورها تا آخر و ادامه فاکتور بعدی در صفحه بعد
                    {
                        // PRINT_WITHOUT_PREVIEW sends the report straight to the printer;
                        // otherwise the preview window opens.
                        if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                            rpt.Print();
                        else
                            rpt.ShowPrepared();
                    }
                }
                else
                {
                    rpt.Design();
                }

                // The print count goes up after every path that does not throw, including design
                // mode and appended invoices.
                factorPrintingParams.OrderClass.updateColumn(factorPrintingParams.OrderClass.ID, orderEnum.printCount.ToString(), factorPrintingParams.OrderClass.PRINT_COUNT + 1);
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown to the caller.
                ExceptionHandling.ErrorHandler.writeError(classEnum.reportClass, subErrors.تابع_چاپ_فاکتور, ex);
                throw ex;
            }
        }

        public static void PrintBalanceSheet(Report rpt, BalanceSheetGeneralPrintVO balanceSheetPrintingParams, bool designMode)
        {
            // The path comes straight from the reportFiles lookup with no StartupPath prefix,
            // unlike the invoice template.
            rpt.Load(reportFiles[reportFilesEnum.balanceSheet]);
            rpt.RegisterData(balanceSheetPrintingParams.Assets, "Assets");
            rpt.RegisterData(balanceSheetPrintingParams.DebtsAndEquity, "DebtsAndEquity");
            
            rpt.SetParameterValue("reportDate", balanceSheetPrintingParams.ReportDate);
            rpt.SetParameterValue("totalAssets", balanceSheetPrintingParams.TotalAssetsValue);
            rpt.SetParameterValue("totalDebts", balanceSheetPrintingParams.TotalDebtsAndEquityValue);
            rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
            rpt.SetParameterValue("PReportName", "گزارش ترازنامه");

            // The result is used without a null check, so the balance sheet template must contain
            // a page named Page1.
            ReportPage page = rpt.FindObject("Page1") as ReportPage;
            page.StartPage += P_StartPage;

            // Design mode opens the designer without preparing; otherwise the report is always
            // previewed, with no direct-print option.
            if (designMode)
            {
                rpt.Design();
            }
            else
            {
                rpt.Prepare();
                rpt.ShowPrepared();
            }
        }

        /// <summary>
        /// امکان افزودن هر ردیف به فاکتور
        /// </summary>
        private static void Tbsummary_ManualBuild(object sender, EventArgs e)
        {
            // The table is built row by row: each PrintRow(0) starts a row, and PrintColumn(0) and
            // PrintColumn(1) emit the value cell and then the label cell. Both cell texts are set
            // just before their PrintColumn because the template cells are reused for every row.
            TableObject tbSummary = sender as TableObject;
            TableCell tbSummaryChars = tbSummary.FindObject(ReportPartsEnum.tbSummary_chars.ToString()) as TableCell;
            TableCell tbSummaryLabel = tbSummary.FindObject(ReportPartsEnum.tbSummary_label.ToString()) as TableCell;

            // takhfifPay is the discount parameter minus the discount of newConfig.ORDER, so it
            // holds only the difference. Example: parameter 500 and config order discount 200 give
            // 300, and remain is OVERALL_PRICE - 300.
            decimal takhfifPay = Convert.ToDecimal(tbSummary.Report.GetParameterValue("PTakhfifPay")) - newConfig.ORDER.OVERALL_DISCOUNT;
            decimal remain = newConfig.ORDER.OVERALL_PRICE - takhfifPay;

            // The discount row appears when any of the three amounts is positive and shows their
            // sum. Example: discount 200, rounding 50 and difference 300 show 550.
            if (newConfig.ORDER.OVERALL_DISCOUNT > 0 || newConfig.ORDER.ROUNDTO_PRICE > 0 || takhfifPay > 0)
            {
                tbSummary.PrintRow(0);
                var tmpTakhfifPay = newConfig.ORDER.OVERALL_DISCOUNT + newConfig.ORDER.ROUNDTO_PRICE + takhfifPay;
                // Each amount is rounded, converted from the program currency to the invoice
                // currency, formatted with zero decimals and followed by the currency name.
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(Math.Round(tmpTakhfifPay), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "تخفیف روی فاکتور:";
                tbSummary.PrintColumn(1);
            }

            if (newConfig.ORDER.EZAFAT_PRICE > 0 && newConfig.ORDER.EZAFAT_PRICE > 0)
            {
                tbSummary.PrintRow(0);
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(Math.Round(newConfig.ORDER.EZAFAT_PRICE), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "اضافات:";
                tbSummary.PrintColumn(1);
            }

            // The VAT row is printed only for a positive total.
            decimal totalVatPrice = newConfig.ORDER.GetTotalVatPrice();
            if (totalVatPrice > 0)
            {
                tbSummary.PrintRow(0);
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(Math.Round(totalVatPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "مالیات بر ارزش افزوده:";
                tbSummary.PrintColumn(1);
            }

            // The duties row needs both the print flag and a positive amount.
            if (newConfig.PRINT_AVAREZ_ON_FACTOR && newConfig.ORDER.OVERALL_AVAREZ_PRICE > 0)
            {
                tbSummary.PrintRow(0);
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(Math.Round(newConfig.ORDER.OVERALL_AVAREZ_PRICE), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "عوارض:";
                tbSummary.PrintColumn(1);
            }

            // The final-amount row and the words row are always printed, and remain is converted
            // without the Math.Round applied to the rows above.
            tbSummary.PrintRow(0);
            tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(remain, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
            tbSummary.PrintColumn(0);
            tbSummaryLabel.Text = "مبلغ نهایی:";
            tbSummary.PrintColumn(1);

            tbSummary.PrintRow(0);
            // The converted amount is turned into Persian words through its ToString text.
            tbSummaryChars.Text = tools.numericToFarsiString(tools.ConvertCurrency(remain, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString()) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
            tbSummary.PrintColumn(0);
            tbSummaryLabel.Text = "بحروف:";
            tbSummary.PrintColumn(1);

            if (newConfig.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR)
            {
                // The received amount comes from the PReceivedPay parameter set in
                // printFactorOrder, not from newConfig.
                decimal receivedPay = Convert.ToDecimal(tbSummary.Report.GetParameterValue("PReceivedPay"));
                tbSummary.PrintRow(0);
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(receivedPay, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "دریافتی:";
                tbSummary.PrintColumn(1);
            }

            if (newConfig.PRINT_ORDER_REMAIN_ON_FACTOR)
            {
                // POrderMandePay is 0 for manually settled orders, so this row then shows zero.
                decimal orderMandePay = Convert.ToDecimal(tbSummary.Report.GetParameterValue("POrderMandePay"));
                tbSummary.PrintRow(0);
                tbSummaryChars.Text = tools.numberToMoney(tools.ConvertCurrency(orderMandePay, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0)) + " " + tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
                tbSummary.PrintColumn(0);
                tbSummaryLabel.Text = "مانده:";
                tbSummary.PrintColumn(1);
            }

            ((TableBase)tbSummary).ResultTable.AfterCalcBounds += tbSummary_AfterCalcBounds;
        }

        private static void tbSummary_AfterCalcBounds(object sender, EventArgs e)
        {
            TableResult pictureTable = sender as TableResult;

            // The width and height go into the shared fields that printFactorOrder zeroes at its
            // start.
            summaryTableWidth = pictureTable.CalcWidth();
            summaryTableHeight = pictureTable.CalcHeight();
        }

        /// <summary>
        /// چاپ تصاویر و توضیحات تصاویر در فاکتور
        /// </summary>
        private static void TbPicture_ManualBuild(object sender, EventArgs e)
        {
            TableObject tbPicture = sender as TableObject;
            TableCell tbPictureTitle = tbPicture.FindObject(ReportPartsEnum.tbPictureTitle.ToString()) as TableCell;

            PictureObject p1 = tbPictureTitle.FindObject(ReportPartsEnum.picture.ToString()) as PictureObject;
            p1.SizeMode = PictureBoxSizeMode.Zoom;
            TextObject p_Caption = tbPictureTitle.FindObject(ReportPartsEnum.picCaption.ToString()) as TextObject;
            ////////////////////////////////  Print Picture We have CounterIterator Because we want to check width of PictureTable To breack or dont breack  ///////////////////////////////
            tbPicture.PrintRow(0);
            // CounterIterator counts the thumbnails in the current row. Before each thumbnail,
            // counter × THUMBNAIL_SIZE_ON_FACTOR × 37.7952 is compared with the factor width, and
            // a new row starts when it is larger. Example: size 3 and width 210 give 113.39 per
            // step; counts 0 and 1 pass, count 2 (226.8) opens a new row, so each row holds two
            // thumbnails.
            int CounterIterator = 0;
            foreach (var item in oc.SORTED_ORDER_ITEMS)
            {
                // The factor width is read again for each item but depends only on the config, so
                // it is the same on every pass.
                decimal PageWidthInMiliMeter = FactorSizeEnumHelper.getWidth(newConfig.DefaultFactorWidth);
                foreach (var JJitem in item.ORDER_ITEM_FILES)
                {
                    if (CounterIterator * (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952F > (float)PageWidthInMiliMeter)
                    {
                        tbPicture.PrintRow(0);
                        CounterIterator = 0;
                    }
                    p1.Image = JJitem.THUMBNAIL;
                    tbPictureTitle.Text = "   ";
                    if (newConfig.PRINT_PIC_DESCRIPTION)
                        p_Caption.Height = 34.01568f;
                    // The caption shows the item's RADIF and, when enabled, the file description
                    // on a new line.
                    p_Caption.Text = string.Format("تصویر ردیف {0} {1}", item.RADIF, newConfig.PRINT_PIC_DESCRIPTION ? "\r\n توضیح: " + JJitem.DESCRIPTION : "");
                    tbPicture.PrintColumn(0);
                    CounterIterator++;

                }
            }
            ((TableBase)tbPicture).ResultTable.AfterCalcBounds += pictureTable_AfterCalcBounds;
        }

        //جدول تصاویر -  برای زمانی است که فاکتور با عرض بیش از max فاكتور باشد
        private static void pictureTable_AfterCalcBounds(object sender, EventArgs e)
        {
            // Every column is scaled by page width / table width, whether the table is wider or
            // narrower, so the total width matches the engine page width. Example: table 900 on
            // page 700 gives 0.778; table 500 gives 1.4.
            TableResult pictureTable = sender as TableResult;
            float pictureTableWidth = pictureTable.CalcWidth();
            float currentPageWidth = ((FastReport.Base)pictureTable).Report.Engine.PageWidth;
            float change = 1;
            if (pictureTableWidth > currentPageWidth)
            {
                change = currentPageWidth / pictureTableWidth;
            }
            else if (pictureTableWidth < currentPageWidth)
            {
                change = currentPageWidth / pictureTableWidth;
            }
            else change = 1;

            foreach (TableColumn c in pictureTable.Columns)
            {
                // AutoSize is turned off first so the scaled widths are not recalculated.
                c.AutoSize = false;
                c.Width *= change;
            }
            foreach (TableRow R in pictureTable.Rows)
            {
                // Every row gets the same height, THUMBNAIL_SIZE_ON_FACTOR × 37.7952, whatever its
                // content.
                R.Height = (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952F;
            }
            // orderID returns to -1 once the picture table has been sized.
            orderID = -1;
        }

        static void P_StartPage(object sender, EventArgs e)
        {
            PrepareFactorGeneralSetting((sender as ReportPage).Report);
        }

        /// <summary>
        /// دریافت عرض قابل استفاده صفحه چاپ فاکتور
        /// </summary>
        /// <param name="rpt">گزارش فعال</param>
        /// <returns>عرض قابل استفاده صفحه</returns>
        private static float GetPrintablePageWidth(Report rpt)
        {
            // Returns 0 when there is no page or the first page is not a ReportPage; callers treat
            // any value <= 0 as "skip layout".
            if (rpt == null || rpt.Pages.Count == 0) return 0;

            ReportPage page = rpt.Pages[0] as ReportPage;
            if (page == null) return 0;

            // PaperWidth is in millimetres, so it is divided by 10 and scaled by Units.Centimeters
            // into report units; 2 cm of margins are then taken off. Example: 210 mm paper leaves
            // 19 cm of width. If that is not positive, page.Width is returned instead.
            float paperWidth = page.PaperWidth / 10f * Units.Centimeters;
            float printableWidth = paperWidth - (2 * Units.Centimeters); // کسر حاشیه‌ها

            return printableWidth > 0 ? printableWidth : page.Width;
        }

        private static float ClampFloat(float value, float minValue, float maxValue)
        {
            // Returns minValue when minValue is greater than maxValue, because Math.Max is applied
            // last.
            return Math.Max(minValue, Math.Min(maxValue, value));
        }
        private static float GetFactorRasmiRequiredGap(float footerWidth)
        {
            return footerWidth < FactorRasmiTightLayoutThreshold ? FactorRasmiTightSummaryGap : FactorRasmiSummaryGap;
        }

        private static float GetFactorRasmiMinSummaryWidthForConditions(float footerWidth)
        {
            return footerWidth < FactorRasmiTightLayoutThreshold ? FactorRasmiTightMinSummaryWidth : FactorRasmiMinSummaryWidth;
        }
        private static void SetBandWidth(Report rpt, string objectName, float width)
        {
            // A missing object or one that is not a band is ignored, so templates without some of
            // these bands still pass through.
            BandBase band = rpt.FindObject(objectName) as BandBase;
            if (band != null)
            {
                band.Width = width;
            }
        }

        private static void ApplyFactorRasmiFooterBandWidths(Report rpt)
        {
            // All listed footer bands get the same printable width; nothing is changed when the
            // width cannot be found.
            float printableWidth = GetPrintablePageWidth(rpt);
            if (printableWidth <= 0) return;

            SetBandWidth(rpt, "Data4", printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.Belnorel_BandSummaryWithConditions.ToString(), printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.dataBandSanadTimeStmp.ToString(), printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.BELNOREL_DescriptBand.ToString(), printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.Child1.ToString(), printableWidth);
            SetBandWidth(rpt, "Child8", printableWidth);
            SetBandWidth(rpt, "Child9", printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.Child3.ToString(), printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.Child2.ToString(), printableWidth);
            SetBandWidth(rpt, ReportPartsEnum.Child1x.ToString(), printableWidth);
        }

        private static float GetFactorRasmiConditionsWidth(CheckBoxObject chxNonNaghdi, TextObject txtNonNaghdi, CheckBoxObject chxNaghdi, TextObject txtNaghdi, TextObject txtSharayetForoosh)
        {
            // Total width of the five sales-condition controls, which sit on the same line as the
            // summary table.
            return chxNonNaghdi.Width
                + txtNonNaghdi.Width
                + chxNaghdi.Width
                + txtNaghdi.Width
                + txtSharayetForoosh.Width;
        }

        private static float ApplyFactorRasmiSummaryLayout(Report rpt, bool reserveSalesConditionsSpace)
        {
            // Returns the resulting summary width, or 0 when the table is missing, has fewer than
            // two columns, there is no printable width, or no space is left.
            TableObject summaryTable = rpt.FindObject(ReportPartsEnum.tbSummary.ToString()) as TableObject;
            if (summaryTable == null || summaryTable.Columns.Count < 2) return 0;

            float printableWidth = GetPrintablePageWidth(rpt);
            if (printableWidth <= 0) return 0;

            float requiredGap = GetFactorRasmiRequiredGap(printableWidth);
            float summaryLeft = summaryTable.Left;
            // Example: printable 718.58 with the table at Left 0 leaves 718.58 - 0 - 12 = 706.58
            // of available width.
            float availableWidth = printableWidth - summaryLeft - requiredGap;

            if (reserveSalesConditionsSpace)
            {
                CheckBoxObject chxNonNaghdi = rpt.FindObject(ReportPartsEnum.sellConditionNonNaghdi.ToString()) as CheckBoxObject;
                TextObject txtSharayetForosh = rpt.FindObject(ReportPartsEnum.txtSharayetForosh.ToString()) as TextObject;
                CheckBoxObject chxNaghdi = rpt.FindObject(ReportPartsEnum.sellConditionNaghdi.ToString()) as CheckBoxObject;
                TextObject txtNaghdi = rpt.FindObject(ReportPartsEnum.txtNaghdi.ToString()) as TextObject;
                TextObject txtNonNaghdi = rpt.FindObject(ReportPartsEnum.txtNonNaghdi.ToString()) as TextObject;

                // Space is reserved for the conditions only when all five controls are found;
                // otherwise the plain available width is kept.
                if (chxNonNaghdi != null && txtSharayetForosh != null && chxNaghdi != null && txtNaghdi != null && txtNonNaghdi != null)
                {
                    float conditionsWidth = GetFactorRasmiConditionsWidth(chxNonNaghdi, txtNonNaghdi, chxNaghdi, txtNaghdi, txtSharayetForosh);
                    availableWidth = printableWidth - conditionsWidth - summaryLeft - requiredGap;
                }
            }

            if (availableWidth <= 0) return 0;
            float baseRatio = printableWidth / FactorRasmiBasePrintableWidth;
            // Example: printable 718.58 gives a ratio of 1 and a target of 340; printable 500
            // gives 0.696 and 236.6; a ratio of 2 gives 680, which is clamped to 560.
            float desiredSummaryWidth = ClampFloat(FactorRasmiBaseSummaryWidth * baseRatio, FactorRasmiMinSummaryWidth, FactorRasmiMaxSummaryWidth);
            desiredSummaryWidth = Math.Min(desiredSummaryWidth, availableWidth);

            // The small label column was proportionally narrowed towards smaller paper sizes
            // and could end up cutting the last section header letter in RTL mode.
            // Keep it slightly wider for tight layouts to avoid label clipping.
            float labelScaleForLabel = Math.Max(1f, Math.Min(baseRatio, 1.2f));
            // With the scale held between 1 and 1.2, the label column is 80.3 to 96.36 wide and is
            // then kept within 72–110.
            float labelColumnWidth = ClampFloat(FactorRasmiBaseSummaryLabelWidth * labelScaleForLabel, 72f, 110f);
            // The value column starts at no less than 90. Example: a target of 340 and a label of
            // 80.3 give 259.7.
            float minValueColumnWidth = Math.Max(90f, desiredSummaryWidth - labelColumnWidth);
            float valueColumnWidth = minValueColumnWidth;

            if (valueColumnWidth + labelColumnWidth > availableWidth)
            {
                // When value and label together exceed the available width, only the value column
                // shrinks, possibly below 90 and down to 0. Example: available 150 with label 80.3
                // leaves a value column of 69.7.
                valueColumnWidth = Math.Max(0, availableWidth - labelColumnWidth);
            }

            summaryTable.Width = valueColumnWidth + labelColumnWidth;
            // Column 0 is the value and column 1 the label, matching the PrintColumn order in
            // Tbsummary_ManualBuild; AutoSize is turned off so these widths are kept.
            summaryTable.Columns[0].AutoSize = false;
            summaryTable.Columns[0].Width = valueColumnWidth;
            summaryTable.Columns[1].AutoSize = false;
            summaryTable.Columns[1].Width = labelColumnWidth;

            return summaryTable.Width;
        }
    }
}
