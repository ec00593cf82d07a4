/*
 * Turns orders, ledger data, grid contents, profit items and thumbnail lists into FastReport
 * documents, each loaded from a .frx template. Every public print method takes the same path: load
 * the template, register its data under the names the template expects, set parameters such as
 * PReportTitle and PNowDateTime, hook P_StartPage on Page1, then either Prepare and print or
 * preview, or open the designer. The matching prepare methods only fill a frmPrinting dialog and
 * show it modally. For invoice template 5, ManualBuild handlers fill the item, picture and summary
 * tables cell by cell during Prepare from the static order, column list and config.
 * AfterCalcBounds handlers then rescale the finished tables to the page.
 */
using ReportColumnsClass = BELNOREL.ChapyarBT.BUS.ReportColumnsClass;
using System;
using BELNOREL.ChapyarBT;
using vahedTypeEnum = BELNOREL.ChapyarBT.BUS.vahedTypeEnum;
using vahedPriceCalcTypeForFormulaEnum = BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum;
using transactionSanad_listEnum = BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum;
using transactionSanadEnum = BELNOREL.ChapyarBT.BUS.transactionSanadEnum;
using reportFilesEnum = BELNOREL.ChapyarBT.BUS.reportFilesEnum;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI;
using BELNOREL.TypeExtension;
using BELNOREL;

namespace mChapyar.utils_class
{
    /// <summary>
    /// Builds, previews, prints or opens the designer for every FastReport document of the program.
    /// The table-building and page-start handlers get all their state from the static fields below.
    /// Those fields must be filled before Prepare, and only one report can be built at a time: a
    /// second report started meanwhile would read the first one's order, columns and settings.
    /// </summary>
    public class myPrintSetting
    {
        /// <summary>
        /// It starts with a backslash, so it can be joined straight onto a base path that has no
        /// trailing separator, such as Application.StartupPath.
        /// </summary>
        public const string ReportDirectory = @"\reports";
		/// <summary>
		/// These are the columns chosen for the invoice item table. printFactorTable replaces this
		/// list with a copy sorted by PRINT_PRIORITY, and reads ALIAS_NAME, FACTOR_COLUMN_ID and
		/// SHOW_SUM from each entry. PrepareFactorGeneralSetting also uses the FACTOR_COLUMN_IDs to
		/// decide which account statement columns stay visible.
		/// </summary>
		public static List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
		/// <summary>
		/// Invoice settings read by every handler: print flags, paper size, the two currencies,
		/// thumbnail and header sizes, and an ORDER whose totals feed the summary table. Within
		/// this class only Clear assigns a new instance; callers fill it before printing.
		/// </summary>
		public static database_classes.ConfigOrTempReportConfigClass newConfig = new database_classes.ConfigOrTempReportConfigClass();
		/// <summary>
		/// A value of -1 means no invoice table is being built. printFactorOrder sets it for
		/// template 5, and the AfterCalcBounds handlers of the item and picture tables put it back
		/// to -1.
		/// </summary>
		public static int orderID = -1;
		/// <summary>
		/// This order is walked by the template 5 table handlers and by the thumbnail check in
		/// PrepareFactorGeneralSetting. printFactorOrder assigns it only for template 5, so other
		/// templates leave it as the last caller set it.
		/// </summary>
		public static database_classes.orderClass oc = new database_classes.orderClass();
		/// <summary>
		/// Each print method writes its title here and passes the same text as the PReportTitle
		/// parameter. The value stays after the report ends, because nothing in this class clears
		/// it.
		/// </summary>
		public static string _MainReportTitle = "";
		/// <summary>
		/// This holds the template ID exactly as passed to printFactorOrder, -1 included.
		/// PrepareFactorGeneralSetting compares it with 5 to decide whether the company name cells
		/// may be blanked. Clear does not reset it, so a later report still sees the last invoice's
		/// value.
		/// </summary>
		public static int factorTypeID = -1;

		/// <summary>
		/// It stays null until printThumbnails stores its list. TbPictureThumbnails_ManualBuild
		/// iterates it, so that handler can only run after printThumbnails has set it.
		/// </summary>
		public static List<database_classes.orderItemFilesClass> ThumbnailsGlobal = null;

		/// <summary>
		/// Resets the column list, config, order ID and order. _MainReportTitle, factorTypeID and
		/// ThumbnailsGlobal keep their last values.
		/// </summary>
		public static void Clear()
		{
			// New instances are created rather than the old ones being emptied, so anyone still
			// holding the previous list or config keeps its contents.
			tempRCCList = new List<ReportColumnsClass>();
			newConfig = new database_classes.ConfigOrTempReportConfigClass();
			orderID = -1;
			oc = new database_classes.orderClass();
		}
        /// <summary>
        /// The full paths are fixed once, when the type initializes, from Application.StartupPath.
        /// PrepareFactorGeneralSetting compares rpt.FileName against these exact strings, so a
        /// report loaded through another spelling of the path is not recognised.
        /// </summary>
        public static Dictionary<reportFilesEnum, string> reportFiles = new Dictionary<reportFilesEnum, string>
            {
                {
                    reportFilesEnum.factorOrder, Application.StartupPath + @"\reports\factorOrder.frx"
                }
                ,
                {
                    reportFilesEnum.factorOrder_new, Application.StartupPath + @"\reports\factorOrder_new.frx"
                }
                ,
                {
                    reportFilesEnum.allAccountReport, Application.StartupPath + @"\reports\allAccountReport.frx"
                }
                ,
                {
                    reportFilesEnum.accountReport, Application.StartupPath + @"\reports\accountReport.frx"
                }
                ,
                {
                    reportFilesEnum.accountReportNoe1, Application.StartupPath + @"\reports\accountReport_noe1.frx"
                }
                ,
                {
                    reportFilesEnum.gardeshKar, Application.StartupPath + @"\reports\gardeshKar.frx"
                }
                ,
                {
                    reportFilesEnum.tablePrint, Application.StartupPath + @"\reports\tablePrint.frx"
                }
                ,
                {
                    reportFilesEnum.payResid, Application.StartupPath + @"\reports\payResid.frx"
                }
                ,
                {
                    reportFilesEnum.printSanad, Application.StartupPath + @"\reports\printSanad.frx"
                }
                ,
                {
                    reportFilesEnum.printProfit, Application.StartupPath + @"\reports\ProfitReport.frx"
                }
                ,
                {
                    reportFilesEnum.printThumbnails, Application.StartupPath + @"\reports\printThumbnails.frx"
                }
                ,
            };

        /// <summary>
        /// Prints a customer invoice into the rpt the caller supplies. A _factorTypeID of -1
        /// selects template 5. Only template 5 builds its item, picture and summary tables in code;
        /// other templates lay out from their own bands. newConfig and tempRCCList must already
        /// hold the invoice settings and the chosen columns.
        /// </summary>
        public static void printFactorOrder(database_classes.orderClass _order, int _factorTypeID, FastReport.Report rpt, bool designMode = false, bool orderPreview = false)
        {
			// The value is stored before anything else, as passed. With -1 the lookup below still
			// loads template 5, but PrepareFactorGeneralSetting sees -1 here and so treats the
			// company name rule as for a template other than 5.
			factorTypeID = _factorTypeID;
			// The template record supplies PATH, which is appended to the program folder, and ID,
			// which decides whether the code-built tables are wired up.
			database_classes.printTemplatesClass pt = new database_classes.printTemplatesClass();
			pt.select(_factorTypeID == -1 ? 5 : _factorTypeID, true, false);

            // Any failure from here on is logged under the printFactorOrder code and swallowed, so
            // the caller never receives an exception from this method.
            try
            {
                // This object is used only for the ledger totals query below.
                database_classes.transactionSanadClass ts = new database_classes.transactionSanadClass();
                // All six totals start at zero and are overwritten through the ref arguments of
                // getSumOverallAmount.
                decimal _bestankar = decimal.Zero;
                decimal _bedehkar = decimal.Zero;
                decimal _paid = decimal.Zero;
                decimal _discount = decimal.Zero;
                decimal _payableAmount = decimal.Zero;
                decimal _remainAmount = decimal.Zero;
                // The ledger totals for this order and person come back through the ref arguments.
                ts.getSumOverallAmount(_order.ID, refTypeEnum.factorOrder, _order.PERSON_ID, ref _bestankar, ref _bedehkar, ref _discount, ref _paid, ref _payableAmount, ref _remainAmount);
                // Abs makes every ledger total positive whatever sign the ledger stores, so the
                // formulas below only ever subtract positive amounts.
                _bestankar = Math.Abs(_bestankar);
                _bedehkar = Math.Abs(_bedehkar);
                _paid = Math.Abs(_paid);
                _discount = Math.Abs(_discount);
                _payableAmount = Math.Abs(_payableAmount);
                _remainAmount = Math.Abs(_remainAmount);
                // The debit total replaces ROUNDTO_PRICE on the order object before the order is
                // registered as report data.
                _order.ROUNDTO_PRICE = _bedehkar;

                // RegisterData takes an enumerable, so the single order is wrapped in a
                // one-element list. The template reads it through the data source name orderClass.
                List<database_classes.orderClass> os = new List<database_classes.orderClass>() { _order };

                // pt.PATH is appended directly to StartupPath with no separator added, so the
                // stored path must begin with one.
                rpt.Load(Application.StartupPath + pt.PATH);
                rpt.RegisterData(os, "orderClass");
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                // The invoice title comes from config and is also kept in _MainReportTitle.
                // PrepareFactorGeneralSetting later writes FACTOR_TITLE and FACTOR_SUB_TITLE into
                // the ReportTitle object itself, when the template has one.
                _MainReportTitle = newConfig.FACTOR_TITLE;
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                // Purchases and returned purchases label the other party as seller; every other
                // order type labels it as buyer.
                rpt.SetParameterValue("PReportSellerOrBuyer", _order.ORDER_TYPE == database_classes.orderTypeEnum.bargashtBuy || _order.ORDER_TYPE == database_classes.orderTypeEnum.buy ? "فروشنده: " : "خریدار:");
                // The complement parameter names the opposite party. For buy and bargashtBuy
                // orders it takes the buyer text, and for every other order type it takes the
                // seller text, so each of the two parameters holds the label the other one lacks.
                rpt.SetParameterValue("PReportSellerOrBuyer_complement", _order.ORDER_TYPE == database_classes.orderTypeEnum.bargashtBuy || _order.ORDER_TYPE == database_classes.orderTypeEnum.buy ? "خریدار: " : "فروشنده:");
                // This Shamsi string is the moment of printing. PrepareFactorGeneralSetting reads
                // it back with a direct string cast for the remaining balance sentence, so it must
                // stay a string.
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
                decimal _overallDiscount = decimal.Zero;
                // Saved invoices (ID neither -1 nor 0, not a pre-invoice) take the discount from
                // the ledger. Pre-invoices and unsaved orders use the order's own
                // OVERALL_DISCOUNT, which makes POverallPrice equal OVERALL_PRICE.
                if (!_order.IS_PISH_FACTOR && _order.ID != -1 && _order.ID != 0)
                    _overallDiscount = _discount;
                else
                    _overallDiscount = _order.OVERALL_DISCOUNT;
                // Tbsummary_ManualBuild reads PTakhfifPay back and subtracts the order's own
                // OVERALL_DISCOUNT from it to get the extra discount that goes into the discount
                // line.
                rpt.SetParameterValue("PTakhfifPay", _overallDiscount);
                // Take OVERALL_PRICE 1,000,000, OVERALL_DISCOUNT 50,000 and a ledger discount of
                // 80,000. That gives 1,000,000 − 80,000 + 50,000 = 970,000, so only the ledger
                // discount beyond the order's own is taken off.
                rpt.SetParameterValue("POverallPrice", (_order.OVERALL_PRICE - _overallDiscount + _order.OVERALL_DISCOUNT));
                decimal _received = decimal.Zero;
                // With the same numbers and 300,000 paid, received is 300,000 − 80,000 + 50,000 =
                // 270,000. Pre-invoices and unsaved orders always show zero received.
                if (!_order.IS_PISH_FACTOR && _order.ID != -1 && _order.ID != 0)
                    _received = ((_paid - _overallDiscount) + _order.OVERALL_DISCOUNT);
                else
                    _received = decimal.Zero;
                // Tbsummary_ManualBuild reads this back for the received line when
                // PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR is on.
                rpt.SetParameterValue("PReceivedPay", _received);
                // Remaining is the overall price minus the received formula: 970,000 − 270,000 =
                // 700,000 in the example above.
                rpt.SetParameterValue("POrderMandePay", _order.OVERALL_PRICE - _overallDiscount + _order.OVERALL_DISCOUNT - (((_paid - _overallDiscount) + _order.OVERALL_DISCOUNT)));
                // Within this class, the caller's orderPreview flag reaches the template only
                // through this parameter.
                rpt.SetParameterValue("orderPreview", orderPreview);

                // This object is used only for the whole-account balance query below.
                database_classes.transactionSanad_listClass tsl = new database_classes.transactionSanad_listClass();
                // Default DateTime values and the -1 arguments pass no date or other bounds. The
                // result is the person's whole-account balance, which the invoice foot prints.
                decimal _mande = tsl.getOverall(_order.PERSON.SARFASL_CODE, new DateTime(), new DateTime(), -1, -1, 0, -1, -1, "");
                rpt.SetParameterValue("PPersonRemainAccount", _mande);
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);

                // pt.ID comes from the loaded template record, not from _factorTypeID, so a
                // _factorTypeID of -1 reaches this branch through the mapping above.
                if (pt.ID == 5)
                {
                    // The table handlers read the static oc and orderID, not _order, so both are
                    // set before Prepare.
                    oc = _order;

                    // tbFactor and the summary table are used below without a null test, so a
                    // template 5 file must contain both under these names. The picture table is
                    // needed only when PRINT_THUMBNAILS_ON_FACTOR is on.
                    FastReport.Table.TableObject tbFactorRasmi = rpt.FindObject("tbFactor") as FastReport.Table.TableObject;
                    FastReport.Table.TableObject tbPicture = rpt.FindObject(ReportPartsEnum.PictureTable.ToString()) as FastReport.Table.TableObject;
                    FastReport.Table.TableObject tbsummary = rpt.FindObject(ReportPartsEnum.SummaryTable.ToString()) as FastReport.Table.TableObject;

                    // Each nested ORDER reference is pointed back at oc, and design and
                    // lithography rows back at their item. This lets GetColumnValue read this
                    // order's VAT and duty percentages through item.ORDER, design.ORDER,
                    // lith.ORDER and the offset parameters. It also lets a lithography print row
                    // find its offset print description.
                    foreach (database_classes.orderItemsClass item in oc.ORDER_ITEMS)
                    {
                        // Only services whose REF_TYPE is orderItems are pointed back through
                        // ORDER_ITEM. Services of any other reference type are left as they are.
                        foreach (database_classes.orderItemServicesClass service in item.ORDER_ITEM_SERVICES)
                            if (service.REF_TYPE == refTypeEnum.orderItems)
                                service.ORDER_ITEM.ORDER.initFast(oc);
                        foreach (database_classes.orderItemDesignClass design in item.ORDER_ITEM_DESIGNS)
                        {
                            design.ORDER_ITEM.init(item);
                            design.ORDER.initFast(oc);
                        }
                        item.ORDER.initFast(oc);

                        // The offset parameter's ORDER and each lithography's ORDER are filled
                        // through select with oc.ID. The item, service and design references are
                        // filled through initFast from oc instead.
                        item.OrderItemOffsetParameter.ORDER.select(oc.ID, false);
                        foreach (BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass lith in item.OrderItemOffsetParameter.LithographyList)
                        {
                            lith.ORDER.select(oc.ID, false);
                            lith.ORDER_ITEM.OrderItemOffsetParameter.init(item.OrderItemOffsetParameter);
                        }
                    }

                    // orderID is set only after the reference loops, and tbFactorRasmi_ManualBuild
                    // hands this value on to printFactorTable.
                    orderID = _order.ID;
                    // ManualBuild handlers fire during Prepare, so they have to be attached before
                    // it.
                    tbFactorRasmi.ManualBuild += new EventHandler(tbFactorRasmi_ManualBuild);
                    // Without this flag the picture table keeps its designed contents.
                    if (newConfig.PRINT_THUMBNAILS_ON_FACTOR)
                        tbPicture.ManualBuild += new EventHandler(TbPicture_ManualBuild);
                    tbsummary.ManualBuild += new EventHandler(Tbsummary_ManualBuild);
                }

                // Page1 must exist. Its StartPage handler applies the general invoice settings on
                // every page.
                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                // The page is fetched with as, so a template without Page1 makes this line throw
                // NullReferenceException. The catch then logs it and nothing is printed.
                p.StartPage += new EventHandler(P_StartPage);
                // Design mode opens the designer without Prepare, so no ManualBuild handler runs.
                if (!designMode)
                {
                    // Prepare runs the whole layout. Every StartPage, ManualBuild and
                    // AfterCalcBounds handler fires inside this call, so every static field they
                    // read must already hold this invoice's values.
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
                // The print count is raised after the preview, the direct print or the designer
                // alike. It is skipped when anything above throws.
                _order.updateColumn(_order.ID, database_classes.orderEnum.printCount.ToString(), _order.PRINT_COUNT + 1);
            }
            catch (Exception er)
            {
                // The error is logged with the printFactorOrder sub-code and is not rethrown.
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printFactorOrder, er, true);
            }
        }

		/// <summary>
		/// Builds the invoice summary. Each line prints template row 0, with the amount in column 0
		/// and the label in column 1. FastReport copies a cell's current text when PrintColumn is
		/// called, so each text is set just before its PrintColumn.
		/// </summary>
		private static void Tbsummary_ManualBuild(object sender, EventArgs e)
		{
			// sender is the table being built. cellSummary and cellSummaryLabel are found by name
			// inside it and must both exist, since every summary line writes to them.
			FastReport.Table.TableObject tbsummary = sender as FastReport.Table.TableObject;
			FastReport.Table.TableCell cellSummary = tbsummary.FindObject(ReportPartsEnum.cellSummary.ToString()) as FastReport.Table.TableCell;
			FastReport.Table.TableCell cellSummaryLabel = tbsummary.FindObject(ReportPartsEnum.cellSummaryLabel.ToString()) as FastReport.Table.TableCell;

			// This is the part of PTakhfifPay beyond the order's own discount. PTakhfifPay 80,000
			// and OVERALL_DISCOUNT 50,000 give 30,000; with OVERALL_PRICE 1,000,000 the payable
			// amount is then 970,000.
			decimal _paid = Convert.ToDecimal(tbsummary.Report.GetParameterValue("PTakhfifPay")) - newConfig.ORDER.OVERALL_DISCOUNT;
			// The payable amount is computed from newConfig.ORDER, not from oc. The summary
			// therefore shows whatever totals the config's order carries.
			decimal _payableAmount = newConfig.ORDER.OVERALL_PRICE - _paid;
			// The discount line appears when the order discount, ROUNDTO_PRICE or the extra ledger
			// discount is positive. It shows their sum rounded to whole units (Math.Round rounds
			// halves to even), then converted from the program currency to the invoice currency.
			if (newConfig.ORDER.OVERALL_DISCOUNT > 0 || newConfig.ORDER.ROUNDTO_PRICE > 0 || _paid > 0)
			{
				// PrintRow(0) opens a new output row from template row 0. The two PrintColumn
				// calls below then fill its two cells, the amount first and the label second.
				tbsummary.PrintRow(0);
				decimal totlaTakhfif = newConfig.ORDER.OVERALL_DISCOUNT + newConfig.ORDER.ROUNDTO_PRICE + _paid;
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(totlaTakhfif), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
					  + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "تخفیف روی فاکتور:";
				tbsummary.PrintColumn(1);
			}
			// The extras line appears only for a positive EZAFAT_PRICE. It is rounded, converted
			// and labelled in the same way as the discount line above.
			if (newConfig.ORDER.EZAFAT_PRICE > 0 && newConfig.ORDER.EZAFAT_PRICE > 0)
			{
				tbsummary.PrintRow(0);
				decimal totlaTakhfif = newConfig.ORDER.EZAFAT_PRICE;
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(totlaTakhfif), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
					  + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "اضافات:";
				tbsummary.PrintColumn(1);
			}
			// The VAT and duty lines need both their flag and a positive total.
			if (newConfig.PRINT_VAT_ON_FACTOR && newConfig.ORDER.OVERALL_NEW_VAT_PRICE > 0)
			{
				tbsummary.PrintRow(0);
				decimal totlaTakhfif = newConfig.ORDER.OVERALL_NEW_VAT_PRICE;
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(totlaTakhfif), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
					  + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "مالیت بر ارزش افزوده:";
				tbsummary.PrintColumn(1);
			}
			if (newConfig.PRINT_AVAREZ_ON_FACTOR && newConfig.ORDER.OVERALL_AVAREZ_PRICE > 0)
			{
				tbsummary.PrintRow(0);
				decimal totlaTakhfif = newConfig.ORDER.OVERALL_AVAREZ_PRICE;
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(totlaTakhfif), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
					  + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "عوارض:";
				tbsummary.PrintColumn(1);
			}

			// The final amount always prints. Unlike the lines above, it is not rounded before
			// conversion.
			tbsummary.PrintRow(0);
			cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(_payableAmount, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
			                   + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
			tbsummary.PrintColumn(0);
			cellSummaryLabel.Text = "مبلغ نهایی:";
			tbsummary.PrintColumn(1);

			// This line repeats the same amount spelled out in words.
			tbsummary.PrintRow(0);
			// The converted amount is passed to numericToFarsiString as text without rounding
			// first, so any fractional part reaches it too.
			cellSummary.Text = toolsSpace.tools.numericToFarsiString(toolsSpace.tools.ConvertCurrency(_payableAmount, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString())
							   + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
			tbsummary.PrintColumn(0);
			cellSummaryLabel.Text = "بحروف:";
			tbsummary.PrintColumn(1);

			// The received line comes after the total and words lines, so turning this flag on or
			// off never moves the lines printed above it.
			if (newConfig.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR)
			{
				tbsummary.PrintRow(0);


				// These values are read back from the parameters set in printFactorOrder; a
				// missing parameter converts to 0.
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Convert.ToDecimal(tbsummary.Report.GetParameterValue("PReceivedPay")), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
										   + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "دریافتی:";
				tbsummary.PrintColumn(1);
			}

			// POrderMandePay was worked out in printFactorOrder. This line only converts it to the
			// invoice currency, formats it and adds the currency name.
			if (newConfig.PRINT_ORDER_REMAIN_ON_FACTOR)
			{
				tbsummary.PrintRow(0);
				cellSummary.Text = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Convert.ToDecimal(tbsummary.Report.GetParameterValue("POrderMandePay")), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
					   + " " + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY);
				tbsummary.PrintColumn(0);
				cellSummaryLabel.Text = "مانده:";
				tbsummary.PrintColumn(1);
			}

			// Width fitting waits for AfterCalcBounds, when the built table has its final bounds.
			tbsummary.ResultTable.AfterCalcBounds += new EventHandler(tbSummary_AfterCalcBounds);
		}

		/// <summary>
		/// Scales every column so the whole summary table is 377.952 px wide. That is 10 cm at
		/// 37.7952 px per cm (96 dpi ÷ 2.54). A 500 px table gets factor 0.7559, so 300 px and 200
		/// px columns become 226.8 and 151.2.
		/// </summary>
		private static void tbSummary_AfterCalcBounds(object sender, EventArgs e)
		{
			// sender is the built TableResult, not the designed TableObject, so the width changes
			// here affect only the printed copy.
			FastReport.Table.TableResult tr = sender as FastReport.Table.TableResult;
			float pageWidth = tr.Width;
			// The starting value of 1 is replaced at once. A built width of 0 would make the float
			// division give infinity, and the column widths would become infinite or NaN.
			float scaleWidth = 1;
			scaleWidth = 377.952f / pageWidth;
			foreach (FastReport.Table.TableColumn column in tr.Columns)
			{
				// Turning AutoSize off keeps the scaled width from being recalculated.
				column.AutoSize = false;
				column.Width *= (float)scaleWidth;
			}
			// Heights are recalculated after the widths change, because narrower columns can wrap
			// their text onto more lines.
			tr.CalcHeight(); // recalculate the row's height
		}

		/// <summary>
		/// Lays the invoice thumbnails side by side, one cell per file of every item. Each cell is
		/// labelled with the item's RADIF, which printFactorTable sets.
		/// </summary>
		private static void TbPicture_ManualBuild(object sender, EventArgs e)
		{
			// The picture cell must contain a PictureObject and a TextObject under these names.
			// The same three template objects are reused for every output cell.
			FastReport.Table.TableObject tbpictures = sender as FastReport.Table.TableObject;
			FastReport.Table.TableCell cellPicture = tbpictures.FindObject(ReportPartsEnum.PictureCell.ToString()) as FastReport.Table.TableCell;
			FastReport.PictureObject picInsideCell = cellPicture.FindObject(ReportPartsEnum.PictureInsideCell.ToString()) as FastReport.PictureObject;
			// Zoom scales each thumbnail to fit the cell while keeping its aspect ratio.
			picInsideCell.SizeMode = PictureBoxSizeMode.Zoom;
			FastReport.TextObject txtpictureTableNumber = cellPicture.FindObject(ReportPartsEnum.txtPictureCellNumber.ToString()) as FastReport.TextObject;

			// The first row is opened before the loop, so the first PrintColumn has a row to go
			// into.
			tbpictures.PrintRow(0);

			// picCount counts the pictures in the current output row. It is reset to 0 whenever a
			// new row starts.
			int picCount = 0;
			foreach (database_classes.orderItemsClass item in oc.ORDER_ITEMS)
			{

				// The width limit depends only on DEFAULT_FACTOR_SIZE, so every item gets the same
				// limit.
				decimal _factorWidth = database_classes.FactorSizeEnumHelper.getWidth(newConfig.DEFAULT_FACTOR_SIZE);
				foreach (database_classes.orderItemFilesClass iff in item.ORDER_ITEM_FILES)
				{

					// The image and labels are set on the template cell just before PrintColumn
					// copies it, so each output cell keeps the picture it had at that moment.
					picInsideCell.Image = iff.THUMBNAIL;
					cellPicture.Text = "   ";
					txtpictureTableNumber.Text = "تصویر ردیف " + item.RADIF;
					tbpictures.PrintColumn(0);

					picCount++;
					// THUMBNAIL_SIZE_ON_FACTOR is in cm and 37.7952 turns it into px, so
					// getWidth's value is compared as px. The test runs after PrintColumn. With 3
					// cm thumbnails (113.4 px) and a width of 700, six pictures reach 680.4 px.
					// The seventh makes 793.8 px and still stays on the row; the eighth starts a
					// new one.
					if ((picCount * (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952f) > (float)_factorWidth)
					{
						tbpictures.PrintRow(0);
						picCount = 0;
					}
				}
			}
			
			// This is attached after all rows are printed, on the ResultTable that those rows
			// filled.
			tbpictures.ResultTable.AfterCalcBounds += new EventHandler(pictureTable_AfterCalcBounds);
		}

		/// <summary>
		/// Multiplies the columns by page width ÷ table width, so the table spans exactly the
		/// printable width. A 600 px table on a 718 px page gets factor 1.197. Every row is forced
		/// to the thumbnail size; 3 cm gives 113.4 px.
		/// </summary>
		private static void pictureTable_AfterCalcBounds(object sender, EventArgs e)
		{
			FastReport.Table.TableResult tr = sender as FastReport.Table.TableResult;
			// Despite its name, pageWidth holds the built table's width, and band_Width holds the
			// printable page width reported by the engine.
			float pageWidth = tr.Width;
			float band_Width = tr.Report.Engine.PageWidth;
			float scaleWidth = 1f;
			// The two unequal branches compute the same ratio, so the table is stretched when it
			// is narrower than the page and shrunk when it is wider. For example, 718 ÷ 900 gives
			// 0.798.
			if (pageWidth > band_Width)
			{
				scaleWidth = (float)band_Width / pageWidth;
			}
			else if (pageWidth < band_Width)
			{
				scaleWidth = (float)band_Width / pageWidth;
			}
			else
				scaleWidth = 1;

			foreach (FastReport.Table.TableColumn column in tr.Columns)
			{
				column.AutoSize = false;
				column.Width *= (float)scaleWidth;
			}
			// Every output row, including the first, gets the same fixed height, whatever the text
			// label in the cell needs.
			foreach (FastReport.Table.TableRow row in tr.Rows)
			{
				row.Height = (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952f;
			}
			tr.CalcHeight(); // recalculate the row's height
			// orderID goes back to -1, the same value Clear sets.
			orderID = -1;
		}

		/// <summary>
		/// Runs at the start of every page of every report that hooks it, not only invoices.
		/// </summary>
		private static void P_StartPage(object sender, EventArgs e)
        {
			// sender is the ReportPage whose StartPage fired, and its Report is the one now being
			// prepared. The settings therefore go to that report, whichever print method started
			// it.
			PrepareFactorGeneralSetting((sender as FastReport.ReportPage).Report);
			

        }
        
        /// <summary>
        /// Applies the invoice settings in newConfig to whatever report is being printed. Each
        /// object is looked up by name, and most are touched only when found, so templates without
        /// a given object print unchanged. Any exception is logged, and the remaining settings on
        /// that page are skipped.
        /// </summary>
        private static void PrepareFactorGeneralSetting(FastReport.Report rpt)
        {
            try
            {
				// The person is reloaded on every page start.
				newConfig.ORDER.PERSON.select(newConfig.ORDER.PERSON_ID, true, false);

                #region تنظیم اندازه کاغذ
                // Paper sizes are in millimetres.
                if (newConfig.DEFAULT_FACTOR_SIZE == BELNOREL.ChapyarBT.BUS.FactorSizeEnum.A5)
                {
                    // Only the first page of the report is resized, whatever page raised
                    // StartPage.
                    FastReport.ReportPage p = rpt.Pages[0] as FastReport.ReportPage;
                    p.Landscape = false;
                    p.PaperWidth = 150;
                    p.PaperHeight = 210;
                }
                else if (newConfig.DEFAULT_FACTOR_SIZE == BELNOREL.ChapyarBT.BUS.FactorSizeEnum.A4)
                {
                    FastReport.ReportPage p = rpt.Pages[0] as FastReport.ReportPage;
                    p.Landscape = false;
                    p.PaperWidth = 210;
                    p.PaperHeight = 297;
                }
                else if (newConfig.DEFAULT_FACTOR_SIZE == BELNOREL.ChapyarBT.BUS.FactorSizeEnum.A4_Landscape)
                {
                    FastReport.ReportPage p = rpt.Pages[0] as FastReport.ReportPage;
                    p.Landscape = true;
                    p.PaperWidth = 297;
                    p.PaperHeight = 210;
                }
                else if (newConfig.DEFAULT_FACTOR_SIZE == BELNOREL.ChapyarBT.BUS.FactorSizeEnum.A5_Landscape)
                {
                    FastReport.ReportPage p = rpt.Pages[0] as FastReport.ReportPage;
                    p.Landscape = true;
                    p.PaperWidth = 210;
                    p.PaperHeight = 150;
                }
                else
                {
                    // Any size value not matched above gets landscape orientation with 210 by 297
                    // mm.
                    FastReport.ReportPage p = rpt.Pages[0] as FastReport.ReportPage;
                    p.Landscape = true;
                    p.PaperWidth = 210;
                    p.PaperHeight = 297;
                }
                #endregion
                #region تنظیم عرض ستونهای هدر و دیتا هماهنگ با هم
                // Runs only for the noe1 account statement. It hides the header and data cells
                // whose names are not among the chosen FACTOR_COLUMN_IDs, docks the rest to the
                // right, and then scales them to fill the page width. Header and data cells are
                // paired by position, so ColumnHeader1 and Data2 must hold the same number of
                // TextObjects in the same order; Cast throws on any other object.
                if (rpt.FileName == reportFiles[reportFilesEnum.accountReportNoe1])
                {
                    // Both bands must exist in the noe1 template. A missing one throws
                    // NullReferenceException below, and the catch then skips the rest of this
                    // page's settings.
                    FastReport.Base columnHdr = rpt.FindObject(ReportPartsEnum.ColumnHeader1.ToString());
                    FastReport.Base columnData = rpt.FindObject(ReportPartsEnum.Data2.ToString());

                    int i = 0;
                    // Cast is deferred, so each foreach over objectsHdr enumerates ChildObjects
                    // again and casts afresh. A child that is not a TextObject throws only when
                    // the loop reaches it.
                    IEnumerable<FastReport.TextObject> objectsHdr = columnHdr.ChildObjects.Cast<FastReport.TextObject>();
                    FastReport.TextObject objectHdrLast = null;
                    FastReport.TextObject objectDataLast = null;
                    // This is the printable page width in pixels from the report engine, which the
                    // kept columns are scaled to fill.
                    float columnWidthTable = rpt.Engine.PageWidth;
                    // tempWidth adds up the current widths of the kept header cells only, so
                    // hidden columns take no share of the page.
                    float tempWidth = 0;
                    foreach (FastReport.TextObject o in objectsHdr)
                    {
                        // The data cells are listed again on each pass. _columnDatas[i] is the
                        // data cell at the same position as header o, which is the pairing the
                        // layout depends on.
                        var _columnDatas = columnData.ChildObjects.Cast<FastReport.TextObject>().ToList();
                        // A header is kept only when its Name equals one of the FACTOR_COLUMN_IDs
                        // in tempRCCList, so those IDs must match the object names in the template
                        // exactly.
                        if (!tempRCCList.Select(x => x.FACTOR_COLUMN_ID).Contains(o.Name))
                        {
                            o.Visible = false;
                            _columnDatas[i].Visible = false;
                        }
                        else
                        {
                            tempWidth += o.Width;
                            objectHdrLast = o;
                            objectDataLast = _columnDatas[i];
                            // Docking to the right packs the kept cells in from the right edge in
                            // their child order, closing the gaps left by hidden ones.
                            o.Dock = System.Windows.Forms.DockStyle.Right;
                            _columnDatas[i].Dock = System.Windows.Forms.DockStyle.Right;
                        }
                        i++;
                    }
                    // The second pass runs only once tempWidth is final, since every kept column's
                    // factor depends on the total. On later pages the kept widths already add up
                    // to the page width, so the factor comes out as 1 and the widths stay put.
                    i = 0;
                    foreach (FastReport.TextObject o in objectsHdr)
                    {
                        var _columnDatas = columnData.ChildObjects.Cast<FastReport.TextObject>().ToList();
                        // Only kept columns are divided by tempWidth. When no column is kept,
                        // tempWidth stays 0 but is never used as a divisor.
                        if (tempRCCList.Select(x => x.FACTOR_COLUMN_ID).Contains(o.Name))
                        {
                            // Visible widths of 100, 150 and 250 (500 in all) on a 718 px page are
                            // multiplied by 1.436, giving 143.6, 215.4 and 359. Each data cell
                            // copies its header's new width.
                            o.Width = o.Width * columnWidthTable / tempWidth;
                            _columnDatas[i].Width = o.Width;
                        }
                        i++;
                    }
                }
                #endregion
                #region نام فروشنده و خریدار در فاکتور
                // Both boxes are required. When only one of them exists, neither is changed.
                FastReport.TextObject txtForooshandeKharidar1 = rpt.FindObject(ReportPartsEnum.txtForooshandeKharidar1.ToString()) as FastReport.TextObject;
                FastReport.TextObject txtForooshandeKharidar2 = rpt.FindObject(ReportPartsEnum.txtForooshandeKharidar2.ToString()) as FastReport.TextObject;
                if (txtForooshandeKharidar1 != null && txtForooshandeKharidar2 != null)
				{

					// Sales and returned purchases show the seller in the first box; purchases and
					// returned sales swap them. Other order types keep the template text.
					if (newConfig.ORDER.ORDER_TYPE == database_classes.orderTypeEnum.sell || newConfig.ORDER.ORDER_TYPE == database_classes.orderTypeEnum.bargashtBuy)
					{
						txtForooshandeKharidar1.Text = "فروشنده";
						txtForooshandeKharidar2.Text = "خریدار";
					}
					else if (newConfig.ORDER.ORDER_TYPE == database_classes.orderTypeEnum.buy || newConfig.ORDER.ORDER_TYPE == database_classes.orderTypeEnum.bargashtSell)
					{
						txtForooshandeKharidar2.Text = "فروشنده";
						txtForooshandeKharidar1.Text = "خریدار";
					}
				}
                #endregion
                #region چاپ کردن لوگوی شرکت
                FastReport.PictureObject p_companyIcon = rpt.FindObject(ReportPartsEnum.companyIcon.ToString()) as FastReport.PictureObject;
				if (p_companyIcon != null)
				{
					// The icon size is configured in cm. Left puts the icon's right edge on the
					// right edge of the printable width: a 3 cm icon is 113.4 px, so on a 718 px
					// page Left is 604.6.
					p_companyIcon.Width = 37.7952f * (float)newConfig.CONFIG.COMPANY_ICON_WIDTH;
					p_companyIcon.Left = rpt.Engine.PageWidth - (37.7952f * (float)newConfig.CONFIG.COMPANY_ICON_WIDTH);
					p_companyIcon.Height = 37.7952f * (float)newConfig.CONFIG.COMPANY_ICON_HEIGHT;
					// The icon is sized and placed even when it will be hidden. Its visibility
					// depends on PRINT_COMPANY_ICON_ON_FACTOR alone.
					p_companyIcon.Visible = newConfig.PRINT_COMPANY_ICON_ON_FACTOR;
				}
                #endregion
                #region اسم و نوع کاغذ فاکتور
                // Any report whose template has a ReportTitle object gets the invoice title and
                // subtitle from newConfig, overriding the PReportTitle parameter its print method
                // set.
                FastReport.TextObject lbl_ReportTitle = rpt.FindObject(ReportPartsEnum.ReportTitle.ToString()) as FastReport.TextObject;
                if (lbl_ReportTitle != null)
                {
                    lbl_ReportTitle.Text = (newConfig.FACTOR_TITLE).AddToSet((newConfig.FACTOR_SUB_TITLE), "\r\n");
                }
                #endregion
                #region تاریخ و زمان چاپ در هدر فاکتور
                // The time box is shown or hidden as a whole table, not cell by cell.
                FastReport.Table.TableObject t_timeBox = rpt.FindObject(ReportPartsEnum.timeBoxTable.ToString()) as FastReport.Table.TableObject;
                if (t_timeBox != null)
                {
					// Turning off the print time also blanks the page number text.
					if (!newConfig.PRINT_PRINT_TIME_ON_FACTOR){
						// txtPageNumber must exist whenever the time box exists and the print time
						// is off. Otherwise _t is null, the assignment throws, and the remaining
						// settings on the page are skipped.
						FastReport.TextObject _t = rpt.FindObject(ReportPartsEnum.txtPageNumber.ToString()) as FastReport.TextObject;
						_t.Text = "";
					}
					t_timeBox.Visible = newConfig.PRINT_PRINT_TIME_ON_FACTOR;
				}
                #endregion
                #region چاپ کردن باند بالای فاکتور
                // All three bands must be present for any header setting to apply. A template
                // missing one of them keeps its designed header and heights.
                FastReport.PageHeaderBand phb = rpt.FindObject(ReportPartsEnum.PageHeader1.ToString()) as FastReport.PageHeaderBand;
                FastReport.ChildBand th = rpt.FindObject(ReportPartsEnum.mainPageHear.ToString()) as FastReport.ChildBand;
                FastReport.ChildBand picHeader = rpt.FindObject(ReportPartsEnum.picHeader.ToString()) as FastReport.ChildBand;

                // A new header picture is created on every run. PicHeader_BeforePrint sizes it
                // against its parent band.
                FastReport.PictureObject picHeaderObject = new FastReport.PictureObject();
                picHeaderObject.Image = newConfig.CONFIG.FACTOR_HEADER_IMAGE;
                if (picHeaderObject != null)
					picHeaderObject.BeforePrint += new EventHandler(PicHeader_BeforePrint);
                // The header picture goes either into the main header band, with picHeader hidden,
                // or into picHeader. HEADER_HEIGHT is in cm and lands on one band only. When
                // PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER is off it goes to the page header. When
                // that flag is on it goes to th or picHeader, and the page header is set to 0.
                if (phb != null && th != null && picHeader != null)
                {
                    // th follows PRINT_MAIN_HEADER_ON_FACTOR. picHeader starts from
                    // PRINT_HEADER_ON_FACTOR, and the merged branch below may then hide it.
                    th.Visible = newConfig.PRINT_MAIN_HEADER_ON_FACTOR;
					picHeader.Visible = newConfig.PRINT_HEADER_ON_FACTOR;
					// When the invoice header is merged into the main header, picHeader is hidden
					// and the picture goes into th at index 0, ahead of th's other objects.
					if (newConfig.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER)
					{
						picHeader.Visible = false;
						if (newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
						{
							th.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
						}
						if (newConfig.PRINT_HEADER_ON_FACTOR)
							th.Objects.Insert(0, picHeaderObject);
					}
					else
					{
						if (newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
						{
							if (newConfig.PRINT_HEADER_ON_FACTOR)
							{
								picHeader.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
							}
							else
							{
								th.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
							}
						}
						if (newConfig.PRINT_HEADER_ON_FACTOR)
							picHeader.Objects.Insert(0, picHeaderObject);
					}
                    if (!newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
                    {
                        // For example, a HEADER_HEIGHT of 4 gives 4 × 37.7952 = 151.18 px on the
                        // page header.
                        phb.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
                    }
                    else
                    {
                        phb.Height = 0;
                    }
                }
                #endregion
                #region شماره فاکتور در فاکتور

                FastReport.TextObject t_orderID = rpt.FindObject(ReportPartsEnum.txtOrderID.ToString()) as FastReport.TextObject;
                if (t_orderID != null)
                {
                    // A pre-invoice prints a fixed word instead of a number. Otherwise a config
                    // value of 1 picks the internal order ID, and any other value picks the
                    // invoice number.
                    if (newConfig.ORDER.IS_PISH_FACTOR)
                    {
                        t_orderID.Text = "پیش‌فاکتور";
                    }
                    else
                    {
                        if (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1)
                        {
                            t_orderID.Text = (newConfig.ORDER.ID).ToString();
                        }
                        else
                        {
                            t_orderID.Text = newConfig.ORDER.FACTOR_ID;
                        }
                    }
                }
                #endregion
                #region تاریخ فاکتور در فاکتور

                FastReport.TextObject t_factorDate = rpt.FindObject(ReportPartsEnum.txtFactorDate.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_factorDate = rpt.FindObject(ReportPartsEnum.txtFactorDateLabel.ToString()) as FastReport.TextObject;
                if (lbl_factorDate != null && t_factorDate != null)
                {
                    string nothing = "";
                    // Blanking the text alone would leave the label's fill and side borders, so
                    // those are made transparent too.
                    if (!newConfig.PRINT_FACTOR_DATE_ON_FACTOR)
                    {
                        t_factorDate.Text = lbl_factorDate.Text = nothing;
                        lbl_factorDate.FillColor = System.Drawing.Color.Transparent;
                        lbl_factorDate.Border.LeftLine.Color = System.Drawing.Color.Transparent;
                        lbl_factorDate.Border.RightLine.Color = System.Drawing.Color.Transparent;
                    }
                    else
                    {
                        if (!newConfig.PRINT_FACTOR_TIME_ON_FACTOR)
                        {
                            // This is the date alone, in the Shamsi form that miladiToShamsiString
                            // gives with all three flags false.
                            t_factorDate.Text = toolsSpace.tools.miladiToShamsiString(newConfig.ORDER.FACTOR_DATE, false, false, false);
                        }
                        else
                        {
                            // The time is appended in 24-hour HH:mm.
                            t_factorDate.Text = toolsSpace.tools.miladiToShamsiString(newConfig.ORDER.FACTOR_DATE, false, false, false) + " - " + newConfig.ORDER.FACTOR_DATE.ToString("HH:mm");
                        }
                    }
                }
                #endregion
                #region نام طرف قرارداد در فاکتور خاص
                FastReport.TextObject t_personName = rpt.FindObject(ReportPartsEnum.txtPersonName.ToString()) as FastReport.TextObject;
                if (t_personName != null)
                {
                    // A non-empty alias replaces the whole name line. Otherwise the prefix, the
                    // name, the company in parentheses and, if enabled, the subscription number
                    // are joined.
                    if (newConfig.PERSON_ALIAS_NAME != "")
                    {
                        t_personName.Text = newConfig.PERSON_ALIAS_NAME;
                    }
                    else
                    {
                        t_personName.Text = newConfig.ORDER.PERSON.PISHVAND.AddToSet(newConfig.ORDER.PERSON.NAME + (!string.IsNullOrWhiteSpace(newConfig.ORDER.PERSON.COMPANY_NAME) ? " (" + newConfig.ORDER.PERSON.COMPANY_NAME + ")" : "") +
                            (newConfig.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR ? " // اشتراک: " + newConfig.ORDER.PERSON.SUBSCRIPTION_ID : ""), " ");
                    }
                }
                #endregion
                #region نام شرکت در فاکتور خاص
                FastReport.TextObject t_companyName = rpt.FindObject(ReportPartsEnum.txtCompanyName.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_companyName = rpt.FindObject(ReportPartsEnum.txtCompanyNameLabel.ToString()) as FastReport.TextObject;
                // Blanking applies only when factorTypeID is not 5, so template 5 always keeps its
                // company name. lbl_companyName has no null test, so a template with the value
                // cell but no label throws here when the setting is off.
                if (t_companyName != null)
                {
                    if (factorTypeID != 5)
                    {
                        if (!newConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL)
                        {
                            t_companyName.Text = lbl_companyName.Text = "";
                            lbl_companyName.Border.LeftLine.Color = System.Drawing.Color.Transparent;
                            t_companyName.Border.RightLine.Color = System.Drawing.Color.Transparent;
                            lbl_companyName.FillColor = System.Drawing.Color.Transparent;
                        }
                    }
                }
                #endregion
                #region اطلاعات شرکت در فاکتور خاص
                FastReport.TextObject t_companyTel = rpt.FindObject(ReportPartsEnum.txtCompanyTel.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_companyTel = rpt.FindObject(ReportPartsEnum.txtCompanyTelLabel.ToString()) as FastReport.TextObject;
                // Both the value and its label are needed, since the label text changes with the
                // two flags.
                if (t_companyTel != null && lbl_companyTel != null)
                {
                    // Address and phone share one cell, and phone line breaks become "-". The
                    // label becomes phone-only or address-only when the other item is off, and
                    // keeps the template text when both are on. When both are off, the label and
                    // its borders are cleared.
                    t_companyTel.Text = (newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR ? newConfig.CONFIG.COMPANYADDRESS : "") + " " + (newConfig.PRINT_COMPANY_TEL_ON_FACTOR ? newConfig.CONFIG.COMPANYTEL.Replace("\r\n", "-") : "");
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR)
                    {
                        lbl_companyTel.Text = "تلفن: ";
                    }
                    else if (!newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        lbl_companyTel.Text = "آدرس: ";
                    }
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR && !newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        lbl_companyTel.Text = t_companyTel.Text = "";
                        lbl_companyTel.Border.LeftLine.Color = System.Drawing.Color.Transparent;
                        lbl_companyTel.Border.RightLine.Color = System.Drawing.Color.Transparent;
                        lbl_companyTel.FillColor = System.Drawing.Color.Transparent;
                        lbl_companyTel.Border.RightLine.Color = System.Drawing.Color.Transparent;
                    }
                }

                // The phone-only pair is blanked and the address-only pair below is hidden when
                // their flags are off. Each stays as designed when its flag is on.
                FastReport.TextObject t_justCompanyTel = rpt.FindObject(ReportPartsEnum.txtJustCompanyTel.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_justCompanyTel = rpt.FindObject(ReportPartsEnum.txtJustCompanyTelLabel.ToString()) as FastReport.TextObject;
                if (t_justCompanyTel != null && lbl_justCompanyTel != null)
                {
                    if (!newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        t_justCompanyTel.Text = lbl_justCompanyTel.Text = "";
                    }
                }

                FastReport.TextObject t_justCompanyAddress = rpt.FindObject(ReportPartsEnum.txtJustCompanyAddress.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_justCompanyAddress = rpt.FindObject(ReportPartsEnum.txtJustCompanyAddressLabel.ToString()) as FastReport.TextObject;
                if (t_justCompanyAddress != null && lbl_justCompanyAddress != null)
                {
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR)
                    {
                        t_justCompanyAddress.Visible = lbl_justCompanyAddress.Visible = false;
                    }
                }

                // The EghtesadiCode, PostalCode and MelliCode pairs all follow one rule. When the
                // flag is off, both the value text and the label text become empty; when it is on,
                // the template text stays.
                FastReport.TextObject t_companyEghtesadiCode = rpt.FindObject(ReportPartsEnum.txtCompanyEghtesadiCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_companyEghtesadiCode = rpt.FindObject(ReportPartsEnum.txtCompanyEghtesadiCodeLabel.ToString()) as FastReport.TextObject;
                FastReport.TextObject t_personEghtesadiCode = rpt.FindObject(ReportPartsEnum.txtPersonEghtesadiCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_personEghtesadiCode = rpt.FindObject(ReportPartsEnum.txtPersonEghtesadiCodeLabel.ToString()) as FastReport.TextObject;

                if (t_companyEghtesadiCode != null && lbl_companyEghtesadiCode != null)
                {
                    if (!newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR)
                    {
                        t_companyEghtesadiCode.Text = lbl_companyEghtesadiCode.Text = "";
                    }
                }
                if (t_personEghtesadiCode != null && lbl_personEghtesadiCode != null)
                {
                    if (!newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR)
                    {
                        t_personEghtesadiCode.Text = lbl_personEghtesadiCode.Text = "";
                    }
                }

                FastReport.TextObject t_companyPostalCode = rpt.FindObject(ReportPartsEnum.txtCompanyPostalCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_companyPostalCode = rpt.FindObject(ReportPartsEnum.txtCompanyPostalCodeLabel.ToString()) as FastReport.TextObject;
                FastReport.TextObject t_personPostalCode = rpt.FindObject(ReportPartsEnum.txtPersonPostalCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_personPostalCode = rpt.FindObject(ReportPartsEnum.txtPersonPostalCodeLabel.ToString()) as FastReport.TextObject;

                if (t_companyPostalCode != null && lbl_companyPostalCode != null)
                {
                    if (!newConfig.PRINT_POSTAL_CODE_ON_FACTOR)
                    {
                        t_companyPostalCode.Text = lbl_companyPostalCode.Text = "";
                    }
                }
                if (t_personPostalCode != null && lbl_personPostalCode != null)
                {
                    if (!newConfig.PRINT_POSTAL_CODE_ON_FACTOR)
                    {
                        t_personPostalCode.Text = lbl_personPostalCode.Text = "";
                    }
                }

                FastReport.TextObject t_companyMelliCode = rpt.FindObject(ReportPartsEnum.txtCompanyMelliCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_companyMelliCode = rpt.FindObject(ReportPartsEnum.txtCompanyMelliCodeLabel.ToString()) as FastReport.TextObject;
                FastReport.TextObject t_personMelliCode = rpt.FindObject(ReportPartsEnum.txtPersonMelliCode.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_personMelliCode = rpt.FindObject(ReportPartsEnum.txtPersonMelliCodeLabel.ToString()) as FastReport.TextObject;

                if (t_companyMelliCode != null && lbl_companyMelliCode != null)
                {
                    if (!newConfig.PRINT_MELLI_CODE_ON_FACTOR)
                    {
                        t_companyMelliCode.Text = lbl_companyMelliCode.Text = "";
                    }
                }
                if (t_personMelliCode != null && lbl_personMelliCode != null)
                {
                    if (!newConfig.PRINT_MELLI_CODE_ON_FACTOR)
                    {
                        t_personMelliCode.Text = lbl_personMelliCode.Text = "";
                    }
                }

                FastReport.TextObject t_personTel = rpt.FindObject(ReportPartsEnum.txtPersonTel.ToString()) as FastReport.TextObject;
                FastReport.TextObject lbl_personTel = rpt.FindObject(ReportPartsEnum.txtPersonTelLabel.ToString()) as FastReport.TextObject;
                if (t_personTel != null && lbl_personTel != null)
                {
                    // Multi-line phone numbers print on one line.
                    t_personTel.Text = t_personTel.Text.Replace("\r\n", " - ");
                }
                FastReport.TextObject t_justPersonTel = rpt.FindObject(ReportPartsEnum.txtJustPersonTel.ToString()) as FastReport.TextObject;
                if (t_justPersonTel != null)
                {
                    // A non-empty phone on the order overrides the template's phone.
                    if (newConfig.ORDER.ORDER_PERSON_TEL != "")
                    {
                        // A null ORDER_PERSON_TEL also differs from the empty string, so it would
                        // be written into the cell as well.
                        t_justPersonTel.Text = newConfig.ORDER.ORDER_PERSON_TEL;
                    }
                }
                #endregion
                #region چاپ کردن تصاویر داخل فاکتور داخل باندها
                // Each picture band is optional, and a missing one is skipped without error.
                FastReport.DataBand pictureBetweenDataBand = rpt.FindObject(ReportPartsEnum.pictureBetweenDataBand.ToString()) as FastReport.DataBand;
                FastReport.DataBand pictureAtEndDataBand = rpt.FindObject(ReportPartsEnum.pictureAtEndDataBand.ToString()) as FastReport.DataBand;
                FastReport.BandBase pictureAtEndHeader = rpt.FindObject(ReportPartsEnum.pictureAtEndHeader.ToString()) as FastReport.BandBase;
                // With thumbnails on, PRINT_FACTOR_IMAGES_AT_END chooses between the end band and
                // the band between data rows. With thumbnails off, all three bands are hidden.
                if (newConfig.PRINT_THUMBNAILS_ON_FACTOR)
                {
                    if (newConfig.PRINT_FACTOR_IMAGES_AT_END)
                    {
                        if (pictureBetweenDataBand != null)
                        {
                            pictureBetweenDataBand.Visible = false;
                        }
                        if (pictureAtEndDataBand != null)
                            pictureAtEndDataBand.Visible = true;
                        if (pictureAtEndHeader != null)
                            pictureAtEndHeader.Visible = true;
                    }
                    else
                    {
                        if (pictureBetweenDataBand != null)
                            pictureBetweenDataBand.Visible = true;
                        if (pictureAtEndDataBand != null)
                        {
                            pictureAtEndDataBand.Visible = false;
                        }
                        if (pictureAtEndHeader != null)
                        {
                            pictureAtEndHeader.Visible = false;
                        }
                    }
                }
                else
                {
                    if (pictureBetweenDataBand != null)
                    {
                        pictureBetweenDataBand.Visible = false;
                    }
                    if (pictureAtEndDataBand != null)
                    {
                        pictureAtEndDataBand.Visible = false;
                    }
                    if (pictureAtEndHeader != null)
                        pictureAtEndHeader.Visible = false;
                }

				FastReport.BandBase pictureData = rpt.FindObject(ReportPartsEnum.PictureData.ToString()) as FastReport.BandBase;
				FastReport.BandBase pictureHeader = rpt.FindObject(ReportPartsEnum.PictureHeader.ToString()) as FastReport.BandBase;
				// This reads the static oc for every report kind, so it reflects whichever order
				// was last set there. The picture table and its header show only when thumbnails
				// are on and at least one item has a file.
				bool _orderHasPicture = oc.ORDER_ITEMS.Select(x => x.ORDER_ITEM_FILES).ToList().Where(x => x.Count > 0).ToList().Count > 0;
				if (newConfig.PRINT_THUMBNAILS_ON_FACTOR & _orderHasPicture)
				{
					if (pictureData != null)
						pictureData.Visible = true;
					if (pictureHeader != null)
						pictureHeader.Visible = true;
				}
				else
				{
					if (pictureData != null)
						pictureData.Visible = false;
					if (pictureHeader != null)
						pictureHeader.Visible = false;
				}
				#endregion
				#region چاپ کردن امضا و پا صفحه
				FastReport.BandBase signatureAtEndDataBand = rpt.FindObject(ReportPartsEnum.SignatureAtEndDataBand.ToString()) as FastReport.BandBase;
                FastReport.BandBase pageFooter = rpt.FindObject(ReportPartsEnum.PageFooter.ToString()) as FastReport.BandBase;
                FastReport.TextObject txtUserName = rpt.FindObject(ReportPartsEnum.txtUserName.ToString()) as FastReport.TextObject;
                FastReport.TextObject txtUserName_Footer = rpt.FindObject(ReportPartsEnum.txtUserName_Footer.ToString()) as FastReport.TextObject;
                if (newConfig.PRINT_SIGNATURE_ON_FACTOR)
                {
                    // Type 1 shows the signature band at the end; any other type uses the page
                    // footer. The user-name switches apply only when signatures print.
                    if (newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 1)
                    {
                        if (signatureAtEndDataBand != null)
                            signatureAtEndDataBand.Visible = true;
                        if (pageFooter != null)
                            pageFooter.Visible = false;
                    }
                    else
                    {
                        if (signatureAtEndDataBand != null)
                            signatureAtEndDataBand.Visible = false;
                        if (pageFooter != null)
                            pageFooter.Visible = true;
                    }
                    if (txtUserName != null)
                        txtUserName.Visible = newConfig.PRINT_USER_NAME_ON_FACTOR;
                    if (txtUserName_Footer != null)
                        txtUserName_Footer.Visible = newConfig.PRINT_USER_NAME_ON_FACTOR;
                }
                else
                {
                    if (signatureAtEndDataBand != null)
                        signatureAtEndDataBand.Visible = false;
                    if (pageFooter != null)
                        pageFooter.Visible = false;
                }
                #endregion
                #region تنظیم متن شرح سفارش
                FastReport.TextObject txtOrderDescription = rpt.FindObject(ReportPartsEnum.txtOrderDescription.ToString()) as FastReport.TextObject;
                FastReport.BandBase orderDescriptionBand = rpt.FindObject(ReportPartsEnum.orderDescriptionBand.ToString()) as FastReport.BandBase;
                if (newConfig.PRINT_ORDER_DESCRIPTION_ON_FACTOR)
                {
                    // An empty or whitespace description hides the whole band.
                    if (string.IsNullOrWhiteSpace(newConfig.ORDER_DESCRIPTION))
                    {
                        if (orderDescriptionBand != null)
                            orderDescriptionBand.Visible = false;
                    }
                    else
                    {
                        // txtOrderDescription may be absent while the band exists. The band then
                        // shows its designed contents.
                        if (txtOrderDescription != null)
                        {
                            txtOrderDescription.Visible = true;
                            txtOrderDescription.Text = newConfig.ORDER_DESCRIPTION;
                            // Only the size comes from config; the template's font family is kept.
                            txtOrderDescription.Font = new System.Drawing.Font(txtOrderDescription.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
                        }
                    }
                }
                else
                {
                    if (txtOrderDescription != null)
                        txtOrderDescription.Visible = false;
                    if (orderDescriptionBand != null)
                        orderDescriptionBand.Visible = false;
                }
                #endregion
                #region تنظیم متن شرح فاکتور
                FastReport.TextObject txtFactorDescription = rpt.FindObject(ReportPartsEnum.txtFactorDescription.ToString()) as FastReport.TextObject;
                FastReport.BandBase factorDescriprionBand = rpt.FindObject(ReportPartsEnum.factorDescriprionBand.ToString()) as FastReport.BandBase;

                // Unlike the order description, the factor description has no print flag. It shows
                // whenever txtFactorDescription exists and the text is not blank, and a blank text
                // hides factorDescriprionBand only when txtFactorDescription exists.
                if (txtFactorDescription != null)
                {
                    if (string.IsNullOrWhiteSpace(newConfig.FACTOR_DESCRIPTION))
                    {
                        if (factorDescriprionBand != null)
                            factorDescriprionBand.Visible = false;
                    }
                    else
                    {
                        txtFactorDescription.Text = newConfig.FACTOR_DESCRIPTION;
                        txtFactorDescription.Font = new System.Drawing.Font(txtFactorDescription.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
                    }
                }
                #endregion
                #region تنظیمات کف فاکتور
                FastReport.TextObject txtPersonRemainAccount = rpt.FindObject(ReportPartsEnum.txtPersonRemainAccount.ToString()) as FastReport.TextObject;
                FastReport.BandBase personRemainAccountBand = rpt.FindObject(ReportPartsEnum.personRemainAccountBand.ToString()) as FastReport.BandBase;
                if (newConfig.PRINT_PERSON_REMAIN_ON_FACTOR)
                {
                    if (txtPersonRemainAccount != null)
                    {
                        txtPersonRemainAccount.Visible = true;
                        string _mojoodi = "";
                        // The cast unboxes, so PPersonRemainAccount must hold a decimal;
                        // printFactorOrder sets it.
                        decimal mande = (decimal)rpt.GetParameterValue("PPersonRemainAccount");
                        // A negative balance is labelled debtor, a positive one creditor, and zero
                        // gets no label. The amount itself goes to the converter without Abs.
                        if (mande < 0)
                        {
                            _mojoodi = "بدهکار";
                        }
                        else if (mande > 0)
                        {
                            _mojoodi = "بستانکار";
                        }
                        // PNowDateTime must be a string or null, since the direct cast throws for
                        // any other type. Any report that reaches here with
                        // PRINT_PERSON_REMAIN_ON_FACTOR on and a txtPersonRemainAccount object
                        // must have both parameters set, or the outer catch logs the failure.
                        txtPersonRemainAccount.Text = "مانده کل حساب شما تا تاریخ " + (string)rpt.GetParameterValue("PNowDateTime") + " "
                            + toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(mande, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true)
                            + " " + _mojoodi + " می‌باشد.";
                    }
                }
                else
                {
                    if (txtPersonRemainAccount != null)
                        txtPersonRemainAccount.Visible = false;
                    if (personRemainAccountBand != null)
                        personRemainAccountBand.Visible = false;
                }

                // Each check box and label is optional and is handled on its own null test.
                FastReport.CheckBoxObject chkNaghdi = rpt.FindObject(ReportPartsEnum.chxNaghdi.ToString()) as FastReport.CheckBoxObject;
                FastReport.CheckBoxObject chkNonNaghdi = rpt.FindObject(ReportPartsEnum.chxNonNaghdi.ToString()) as FastReport.CheckBoxObject;
                FastReport.TextObject lblNaghdi = rpt.FindObject(ReportPartsEnum.txtNaghdi.ToString()) as FastReport.TextObject;
                FastReport.TextObject lblNonNaghdi = rpt.FindObject(ReportPartsEnum.txtNonNaghdi.ToString()) as FastReport.TextObject;
                FastReport.TextObject sharayetForoosh = rpt.FindObject(ReportPartsEnum.txtSharayetForoosh.ToString()) as FastReport.TextObject;
                if (chkNaghdi != null)
                {
                    // The cash and credit check boxes and their labels show only when
                    // PRINT_SHARAYET_FOROOSH is on. The two checked states come from separate
                    // config flags, so both or neither may be ticked.
                    chkNaghdi.Visible = newConfig.PRINT_SHARAYET_FOROOSH;
                    chkNaghdi.Checked = newConfig.IS_FACTOR_NAGHDI;
                }
                if (chkNonNaghdi != null)
                {
                    chkNonNaghdi.Visible = newConfig.PRINT_SHARAYET_FOROOSH;
                    chkNonNaghdi.Checked = newConfig.IS_FACTOR_NON_NAGHDI;

                }
                if (lblNaghdi != null)
                    lblNaghdi.Visible = newConfig.PRINT_SHARAYET_FOROOSH;
                if (lblNonNaghdi != null)
                    lblNonNaghdi.Visible = newConfig.PRINT_SHARAYET_FOROOSH;
                if (sharayetForoosh != null)
                    sharayetForoosh.Visible = newConfig.PRINT_SHARAYET_FOROOSH;

                FastReport.TextObject txtOrderCaption = rpt.FindObject(ReportPartsEnum.txtOrderCaption.ToString()) as FastReport.TextObject;
                FastReport.BandBase orderCaptionBand = rpt.FindObject(ReportPartsEnum.orderCaptionBand.ToString()) as FastReport.BandBase;
                if (orderCaptionBand != null)
                {
                    // Only the band is switched here; the caption text object found above is not
                    // changed.
                    orderCaptionBand.Visible = newConfig.PRINT_ORDER_CAPTION_ON_FACTOR;
                }
                #endregion
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.PrepareFactorGeneralSetting, er, true);
            }
        }
        
        private static void Phb_BeforePrint(object sender, EventArgs e)
        {
            
        }

        private static void CompanyIcon_BeforePrint(object sender, EventArgs e)
        {
            
        }

        private static void PictureAtEndHeader_BeforePrint(object sender, EventArgs e)
        {
           
        }

        private static void ThumnailBetweenBand_BeforePrint(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sizes the header picture to the page width minus 5 px and its band height minus 5 px, 3
        /// px in from the band corner. The parent must be a band.
        /// </summary>
        private static void PicHeader_BeforePrint(object sender, EventArgs e)
        {
            // This handler runs each time the picture is about to print, so it follows the band
            // height as it stands on that page.
            FastReport.PictureObject pHeaderObj = sender as FastReport.PictureObject;
            pHeaderObj.Left = 3;
            pHeaderObj.Top = 3;
            // For example, on a 718 px page the picture is 713 px wide starting at Left 3, so its
            // right edge sits at 716.
            pHeaderObj.Width = pHeaderObj.Report.Engine.PageWidth-5;
            pHeaderObj.Height = (pHeaderObj.Parent as FastReport.BandBase).Height-5;
        }

        /// <summary>
        /// Invoked during Prepare for template 5; it passes the static orderID.
        /// </summary>
        private static void tbFactorRasmi_ManualBuild(object sender, EventArgs e)
        {
			FastReport.Table.TableObject tbFactorRasmi = sender as FastReport.Table.TableObject;
			// orderID is passed on as _orderID. printFactorTable itself walks oc.ORDER_ITEMS.
			printFactorTable(tbFactorRasmi, orderID);
        }

        /// <summary>
        /// Builds the invoice item table from template rows 0 (header), 1 (data) and 2 (sum). The
        /// same template cell serves every printed column, so its text and font are set before each
        /// PrintColumn.
        /// </summary>
        private static void printFactorTable(FastReport.Table.TableObject tb, int _orderID)
        {
			// The cells are found by name. The header, data and sum cells must sit in template
			// rows 0, 1 and 2, because PrintRow picks rows by index.
			FastReport.Table.TableCell cellFactorHeader = tb.FindObject(ReportPartsEnum.cellFactorHeader.ToString()) as FastReport.Table.TableCell;
			FastReport.Table.TableCell cellFactorData = tb.FindObject(ReportPartsEnum.cellFactorData.ToString()) as FastReport.Table.TableCell;
			FastReport.Table.TableCell cellFactorSum = tb.FindObject(ReportPartsEnum.cellFactorSum.ToString()) as FastReport.Table.TableCell;

            // decimalSum gets one entry per column while the header row is printed, so its
            // positions match tempRCCList's order.
            List<decimal> decimalSum = new List<decimal>();
			// Sorting by PRINT_PRIORITY descending decides the column order. The result is written
			// back to the static list, so later readers see the sorted order.
			tempRCCList = tempRCCList.OrderByDescending(x=> x.PRINT_PRIORITY).ToList();

			// The header row has one output column per configured column, each copied from the
			// same template cell with that column's ALIAS_NAME.
			tb.PrintRow(0);
			foreach (ReportColumnsClass r in tempRCCList)
			{
				cellFactorHeader.Text = r.ALIAS_NAME;
				tb.PrintColumn(0);
				// There is one running sum per column, indexed by column position. The counter
				// restarts at 0 on every row, so it stays aligned with the header.
				decimalSum.Add(0);
			}

			// radifI counts printed rows, so the first printed row is 1. Rows skipped for a zero
			// price take no number.
			int radifI = 0;
			string columnValue = "";
			foreach (database_classes.orderItemsClass item in oc.ORDER_ITEMS)
			{
				// Items with KALA_ID -1 print from their offset parameters: a paper row, then a
				// zinc row and a print row for each lithography whose matching price is not zero.
				// Every other item prints as a goods row.
				if (item.KALA_ID != -1)
				{
					// The zero test compares text: the formatted, converted price must be exactly
					// "0". Any other text, such as "---" or "0.00", counts as a price, and the row
					// prints.
					columnValue = GetColumnValue(item, FactorColumnEnum.OverallPriceWithoutDiscount, radifI);
					// A goods row is skipped when its price without discount reads exactly "0",
					// unless zero rows are allowed. The same test governs service and design rows.
					if (columnValue != "0" || (newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR && columnValue == "0"))
					{
						tb.PrintRow(1);
						radifI++;
						// RADIF records the printed row number; the picture labels show it.
						item.RADIF = radifI;
						// count moves across the columns of this row, in step with tempRCCList and
						// decimalSum.
						int count = 0;
						foreach (ReportColumnsClass r in tempRCCList)
						{
							cellFactorData.Text = GetColumnValue(item, r, radifI);
							// The font family comes from GetFontName, and the size stays that of
							// the template cell.
							cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
							tb.PrintColumn(0);

							if (r.SHOW_SUM)
							{
								try
								{
									// The sum re-parses the cell's displayed text. It therefore
									// adds amounts already converted to the invoice currency and
									// rounded as displayed; text that fails to convert adds
									// nothing.
									decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
								}
								catch (Exception) { decimalSum[count] += 0; }
							}
							count++;
						}
					}
				}
				else
				{
					// The paper row always prints, whatever its price.
					tb.PrintRow(1);
					radifI++;
					// OffsetPaperRadif records the item's paper row number.
					item.OffsetPaperRadif = radifI;
					int count = 0;
					foreach (ReportColumnsClass r in tempRCCList)
					{
						cellFactorData.Text = GetColumnValue(item.OrderItemOffsetParameter, r, radifI);
						cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
						tb.PrintColumn(0);
						if (r.SHOW_SUM)
						{
							try
							{
								decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
							}
							catch (Exception) { decimalSum[count] += 0; }
						}
						count++;
					}
					// Unlike goods, services and designs, the zinc and print tests below use the
					// raw prices and ignore PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR. A lithography
					// whose two prices are both zero adds no rows.
					foreach(var lith in item.OrderItemOffsetParameter.LithographyList)
					{
						if (lith.OVERALL_PRICE != 0)
						{
							// GetColumnValue switches on lithograhyPrintType, so the type is set
							// before each row. The object keeps the last type set.
							lith.lithograhyPrintType = BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink;
							tb.PrintRow(1);
							radifI++;
							// With several lithographies, the offset radif fields keep the last
							// one's row number.
							item.OffsetZinkRadif = radifI;
							count = 0;
							foreach (ReportColumnsClass r in tempRCCList)
							{
								cellFactorData.Text = GetColumnValue(lith, r, radifI);
								cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
								tb.PrintColumn(0);
								if (r.SHOW_SUM)
								{
									try
									{
										decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
									}
									catch (Exception) { decimalSum[count] += 0; }
								}
								count++;
							}
						}
						if (lith.OVERALL_PRINT_PRICE != 0)
						{
							// Setting the type to Print before the row makes GetColumnValue take
							// the name, count, unit, price and discount from the print fields.
							lith.lithograhyPrintType = BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print;
							tb.PrintRow(1);
							radifI++;
							item.OffsetPrintRadif = radifI;
							count = 0;
							foreach (ReportColumnsClass r in tempRCCList)
							{
								cellFactorData.Text = GetColumnValue(lith, r, radifI);
								cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
								tb.PrintColumn(0);
								if (r.SHOW_SUM)
								{
									try
									{
										decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
									}
									catch (Exception) { decimalSum[count] += 0; }
								}
								count++;
							}
						}
						
					}
				}
				// Service and design rows print under their item only when their flags are on.
				// When a flag is off, GetColumnValue folds those prices into the goods row
				// instead, so a price is never shown both ways.
				if (newConfig.PRINT_ITEM_SERVICE_ON_FACTOR)
				{
					// Service rows print directly after their item's goods or offset rows, so
					// their numbers follow on.
					foreach (database_classes.orderItemServicesClass services in item.ORDER_ITEM_SERVICES)
					{
						columnValue = GetColumnValue(services, FactorColumnEnum.OverallPriceWithoutDiscount, radifI);
						if (columnValue != "0" || (newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR && columnValue == "0"))
						{
							tb.PrintRow(1);
							radifI++;
							int count = 0;
							foreach (ReportColumnsClass r in tempRCCList)
							{
								cellFactorData.Text = GetColumnValue(services, r, radifI);
								cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
								tb.PrintColumn(0);
								if (r.SHOW_SUM)
								{
									try
									{
										decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
									}
									catch (Exception) { decimalSum[count] += 0; }
								}
								count++;
							}
						}
					}
				}
				if (newConfig.PRINT_ITEM_DESIGN_ON_FACTOR)
				{
					// Design rows come after the item's service rows and use the same zero test.
					foreach (database_classes.orderItemDesignClass design in item.ORDER_ITEM_DESIGNS)
					{
						columnValue = GetColumnValue(design, FactorColumnEnum.OverallPriceWithoutDiscount, radifI);
						if (columnValue != "0" || (newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR && columnValue == "0"))
						{
							tb.PrintRow(1);
							radifI++;
							int count = 0;
							foreach (ReportColumnsClass r in tempRCCList)
							{
								cellFactorData.Text = GetColumnValue(design, r, radifI);
								cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
								tb.PrintColumn(0);
								if (r.SHOW_SUM)
								{
									try
									{
										decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
									}
									catch (Exception) { decimalSum[count] += 0; }
								}
								else
									decimalSum[count] += 0;
								count++;
							}
						}
					}
				}
			}



			// Order-level services print after all items, under the same flag and zero rule.
			if (newConfig.PRINT_ITEM_SERVICE_ON_FACTOR)
			{
				// ORDER_SERVICES belongs to the order, not to an item, so these rows come last and
				// are numbered after every item row.
				foreach (database_classes.orderItemServicesClass orderFactorServices in oc.ORDER_SERVICES)
				{
					columnValue = GetColumnValue(orderFactorServices, FactorColumnEnum.OverallPriceWithoutDiscount, radifI);
					if (columnValue != "0" || (newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR && columnValue == "0"))
					{
						tb.PrintRow(1);
						radifI++;
						int count = 0;
						foreach (ReportColumnsClass r in tempRCCList)
						{
							cellFactorData.Text = GetColumnValue(orderFactorServices, r, radifI);
							cellFactorData.Font = new System.Drawing.Font(GetFontName(r), cellFactorData.Font.Size);
							tb.PrintColumn(0);
							if (r.SHOW_SUM)
							{
								try
								{
									decimalSum[count] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
								}
								catch (Exception) { decimalSum[count] += 0; }
							}
							count++;
						}
					}
				}
			}
			// The sum row prints only if some column sums. Summed cells get black side borders.
			// The other cells are blank except the last one, which carries the total label, and
			// their inner borders are made transparent so they read as one merged cell.
			if (tempRCCList.Where(x => x.SHOW_SUM).ToList().Count > 0)
			{
				// Template row 2 supplies the sum cell.
				tb.PrintRow(2);
				// sumCount follows the column position, so decimalSum[sumCount] is that column's
				// total.
				int sumCount = 0;
				foreach (ReportColumnsClass r in tempRCCList)
				{
					if (r.SHOW_SUM)
					{
						// Each total is shown in the currency its cells were shown in, because it
						// was summed from cell text. No second conversion is applied.
						cellFactorSum.Text = toolsSpace.tools.numberToMoney(decimalSum[sumCount].ToString(), true);
						cellFactorSum.Border.LeftLine.Color = System.Drawing.Color.Black;
						cellFactorSum.Border.RightLine.Color = System.Drawing.Color.Black;
					}
                    else
                    {
                        // The total label goes into the last column only when that column has no
                        // sum. A summed last column leaves the label out.
                        if (sumCount == decimalSum.Count - 1)
                        {
                            cellFactorSum.Font = new System.Drawing.Font("B Nazanin", cellFactorSum.Font.Size);
                            cellFactorSum.Text = "مجموع";
                        }
                        else
                        {
                            cellFactorSum.Font = new System.Drawing.Font("B Yekan", cellFactorSum.Font.Size);
                            cellFactorSum.Text = "";
                        }
                        // One template cell is reused for every column, so a border colour set for
                        // one column stays for the next until it is set again. Each branch
                        // therefore sets the sides it needs.
                        if (sumCount != 0)
                            cellFactorSum.Border.LeftLine.Color = System.Drawing.Color.Transparent;
                        else
                            cellFactorSum.Border.RightLine.Color = System.Drawing.Color.Black;
                        if (sumCount != decimalSum.Count - 1)
                        {
							cellFactorSum.Border.RightLine.Color = System.Drawing.Color.Transparent;
						}

                        else
							cellFactorSum.Border.RightLine.Color = System.Drawing.Color.Black;
					}
					tb.PrintColumn(0);
					sumCount++;
				}
			}
			// Width fitting is attached after the sum row, on the result table that all the
			// PrintRow and PrintColumn calls filled.
			tb.ResultTable.AfterCalcBounds += new EventHandler(FactorRasmiResultTable_AfterCalcBounds);
        }

		/// <summary>
		/// Wraps a single column enum in a throwaway ReportColumnsClass. It is used to test a row's
		/// price before the row is printed.
		/// </summary>
		private static string GetColumnValue(object o, FactorColumnEnum fce, int radif)
		{
			// FACTOR_COLUMN_ID is the enum's number as text, so the main overload parses it back
			// to the same single value. That overload reads nothing else from col, so the other
			// constructor arguments do not affect the result.
			return GetColumnValue(o, new ReportColumnsClass(-1, -1, ((int)fce).ToString(), "", -1, false, false, reportFilesEnum.UnKnown), radif);
		}
		
		/// <summary>
		/// Builds the text of one table cell. FACTOR_COLUMN_ID is a comma-separated list of
		/// FactorColumnEnum numbers, and each number yields one value. Values equal to "---" or
		/// blank are dropped, the rest are collected with AddToSet and " / ", and an empty result
		/// becomes "---". A non-number in the list throws from Convert.ToInt32; an enum value
		/// without a case throws from default.
		/// </summary>
		private static string GetColumnValue(object o, ReportColumnsClass col, int radif)
		{
			// "---" marks a value with nothing to show. It is dropped when joining and returned
			// only when nothing else is left.
			string defaultIfValueZero = "---";
			// Split keeps empty entries, so a trailing comma gives an empty string, which
			// Convert.ToInt32 rejects with a FormatException.
			string[] cols = col.FACTOR_COLUMN_ID.Split(new char[] { ',' });
			string colVal = "";
			// Each row kind gets a fresh object here. Only the one matching o's type is replaced
			// below, and the column code reads a field only after the same type test.
			database_classes.orderItemsClass orderItem = new database_classes.orderItemsClass();
			database_classes.orderItemServicesClass orderService = new database_classes.orderItemServicesClass();
			database_classes.orderItemDesignClass orderDesign = new database_classes.orderItemDesignClass();
			BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass orderOffsetPrint = new BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass();
			BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass orderLith = new BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass();
			// Tax, duty, the size suffix and the base price stay 0 or empty unless the matching
			// branch sets them. A service row leaves orderItemLastprice at 0 and prices from its
			// own OVERALL_PRICE.
			decimal maliatValue = 0;
			decimal avarezPrice = 0;
			string meterTitle = "";
			decimal orderItemLastprice = 0;
			// The type tests run in a fixed order. An object of none of these types leaves every
			// value at its default, so only radif and the tax and duty columns give output.
			if (o is database_classes.orderItemsClass)
			{
				orderItem = o as database_classes.orderItemsClass;
				// The goods price starts from OVERALL_KALA_PRICE. Design and service totals are
				// added only when those rows are not printed separately, so the goods row's price,
				// tax and duty then include them.
				orderItemLastprice = orderItem.OVERALL_KALA_PRICE;
				if (!newConfig.PRINT_ITEM_DESIGN_ON_FACTOR) orderItemLastprice += orderItem.OVERALL_DESIGN_PRICE;
				if (!newConfig.PRINT_ITEM_SERVICE_ON_FACTOR) orderItemLastprice += orderItem.OVERALL_SERVICES_PRICE;
			
				if (orderItem.ORDER.NEW_VAT_PERCENT > 0)
				{
					// Tax is price × percent / 100, rounded to SCALE_DIGITS: 1,234 × 9 / 100 =
					// 111.06, which becomes 111 with 0 digits. Goods, designs, offset paper and
					// lithography use the order's percentages; services use their own.
					maliatValue = Math.Round(orderItemLastprice * (orderItem.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				if (orderItem.ORDER.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(orderItemLastprice * (orderItem.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}

				// This is the unit suffix for sizes. Offset paper and lithography rows always use
				// the cm suffix.
				meterTitle = orderItem.IS_CM ? "س م" : "متر";
			}
			else if (o is database_classes.orderItemServicesClass)
			{
				orderService = o as database_classes.orderItemServicesClass;
				if (orderService.NEW_VAT_PERCENT > 0)
				{
					maliatValue = Math.Round(orderService.OVERALL_PRICE * (orderService.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				if (orderService.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(orderService.OVERALL_PRICE * (orderService.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
			}
			else if (o is database_classes.orderItemDesignClass)
			{
				orderDesign = o as database_classes.orderItemDesignClass;
				if (orderDesign.ORDER.NEW_VAT_PERCENT > 0)
				{
					maliatValue = Math.Round(orderDesign.OVERALL_PRICE * (orderDesign.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				if (orderDesign.ORDER.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(orderDesign.OVERALL_PRICE * (orderDesign.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				meterTitle = orderDesign.IS_CM ? "س م" : "متر";
			}
			else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
			{
				orderOffsetPrint = o as BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass;
				// Paper rows take their tax and duty from OVERALL_PAPER_PRICE, before the paper
				// discount is taken off.
				orderItemLastprice = orderOffsetPrint.OVERALL_PAPER_PRICE;
				if (orderOffsetPrint.ORDER.NEW_VAT_PERCENT > 0)
				{
					maliatValue = Math.Round(orderItemLastprice * (orderOffsetPrint.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				if (orderOffsetPrint.ORDER.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(orderItemLastprice * (orderOffsetPrint.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				meterTitle = "س م";
			}
			else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
			{
				orderLith = o as BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass;
				if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
				{
					// Zinc rows price from OVERALL_PRICE and print rows from OVERALL_PRINT_PRICE.
					// Any other type leaves the price at 0, and tax and duty with it.
					orderItemLastprice = orderLith.OVERALL_PRICE;
				}
				else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
				{
					orderItemLastprice = orderLith.OVERALL_PRINT_PRICE;
				}
				if (orderLith.ORDER.NEW_VAT_PERCENT > 0)
				{
					maliatValue = Math.Round(orderItemLastprice * (orderLith.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				if (orderLith.ORDER.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(orderItemLastprice * (orderLith.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				meterTitle = "س م";
			}
			// IDs are handled in list order, so reversing the list reverses the order of the
			// joined parts.
			foreach (string c in cols)
			{
				// A number outside the enum still casts without error. It then falls to default
				// and throws.
				FactorColumnEnum columnType = (FactorColumnEnum)Convert.ToInt32(c);
				string tempValue = "";
				switch (columnType)
				{
					// Duty, tax and their sum print for every row kind, 0 included, since they do
					// not depend on a type test.
					case FactorColumnEnum.Avarez:
						tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(avarezPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						break;
					case FactorColumnEnum.Height:
						if (o is database_classes.orderItemsClass)
						{
							// Quantity-based goods show no size unless
							// PRINT_SIZE_FOR_QUANTITY_BASED_THINGS is on. The Width and
							// WidthXHeight cases follow the same rule.
							if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								tempValue = defaultIfValueZero;
							else
								tempValue = orderItem.HEIGHT + " " + meterTitle;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.HEIGHT + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.FINAL_HEIGHT + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = orderLith.HEIGHT + " " + meterTitle;
						}
						break;
					case FactorColumnEnum.KalaGroup:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.KALA.GROUP_NAME;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.SERVICE.GROUP_NAME;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.GROUP_NAME;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.Paper.GROUP_NAME;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					case FactorColumnEnum.kalaID:
						if (o is database_classes.orderItemsClass)
						{
							// A leading digit per row kind is put before the ID: goods 1, services
							// 2, offset paper 3, zinc 4, print 5. Design rows always show 61. For
							// example, KALA_ID 12 prints as 112.
							tempValue = "1" + orderItem.KALA_ID;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = "2" + orderService.SERVICE_ID;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = "61";
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = "3" + orderOffsetPrint.PAPER_ID;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							// A lithography whose type is neither Zink nor Print gives an empty
							// value, which the join drops.
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = "4" + orderLith.LITHOGRAPHY_ID;
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = "5" + orderLith.LITHOGRAPHY_ID;
							}
						}
						break;
					// Every design row shows DEFAULT_FACTOR_DESIGN_NAME from config rather than a
					// name of its own.
					case FactorColumnEnum.KalaName:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.KALA_NAME;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.SERVICE_NAME;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = newConfig.DEFAULT_FACTOR_DESIGN_NAME;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.Paper.NAME;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = orderLith.LITHOGRAPHY_NAME;
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = orderLith.ORDER_ITEM.OrderItemOffsetParameter.ORDER_ITEM_OFFSET_PRINT_PARAMETE_RSTRING;
							}
						}
						break;
					case FactorColumnEnum.KalaRaste:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.KALA.RASTE_STRING;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.SERVICE.RASTE_STRING;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.RASTE_STRING;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.Paper.RASTE_STRING;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					case FactorColumnEnum.Maliat:
						tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(maliatValue, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						break;
					case FactorColumnEnum.MaliatPlusAvarez:
						tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(maliatValue + avarezPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						break;
					// For goods, METRAJ_MORABA is multiplied by QTY as stored, with no cm
					// conversion, unlike the design branch below.
					case FactorColumnEnum.Metraj:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = (orderItem.METRAJ_MORABA * orderItem.QTY).ToString();
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							// Design sizes in cm are divided by 100 to get metres. A 150 × 200 cm
							// design with QTY 2 gives 1.5 × 2 × 2 = 6.
							tempValue = (((orderDesign.IS_CM ? orderDesign.HEIGHT / 100 : orderDesign.HEIGHT) * (orderDesign.IS_CM ? orderDesign.WIDTH / 100 : orderDesign.WIDTH)) * orderDesign.QTY).ToString();
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					case FactorColumnEnum.OrderItemCaption:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.CAPTION;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.CAPTION;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.ORDER_ITEM_CAPTION;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					// For goods this is orderItemLastprice, which already includes any design and
					// service prices folded in when their rows are off.
					case FactorColumnEnum.OverallPriceAfterDiscount:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderItemLastprice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderService.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderDesign.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderOffsetPrint.OVERALL_PAPER_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRINT_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true); ;
							}
						}
						break;
					// Tax and duty are added to the same base as the column above. For example,
					// 1,000 with 90 tax and 10 duty shows 1,100.
					case FactorColumnEnum.OverallPriceAfterDiscountPlustMaliatAvarez:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderItemLastprice + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderService.OVERALL_PRICE + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderDesign.OVERALL_PRICE + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderOffsetPrint.OVERALL_PAPER_PRICE + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRICE + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRINT_PRICE + (maliatValue + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
						}
						break;
					case FactorColumnEnum.OverallPriceWithoutDiscount:
						if (o is database_classes.orderItemsClass)
						{
							// For goods, the discount is added back onto the discounted price.
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderItemLastprice + orderItem.DISCOUNT_AMOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderService.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderDesign.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							// For paper and lithography rows the discount is taken off rather than
							// added. For example, a paper price of 5,000 with a 500 discount shows
							// 4,500.
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderOffsetPrint.OVERALL_PAPER_PRICE - orderOffsetPrint.PAPER_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRICE - orderLith.ZINK_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.OVERALL_PRINT_PRICE - orderLith.PRINT_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
						}
						break;
					// Paper rows count PAPER_PLUS_PERTI_COUNT, zinc rows QTY and print rows TIRAJ.
					case FactorColumnEnum.Qty:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.QTY.ToString();
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.QTY.ToString();
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.QTY.ToString();
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.PAPER_PLUS_PERTI_COUNT.ToString();
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = orderLith.QTY.ToString();
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = orderLith.TIRAJ.ToString();
							}
						}
						break;
					case FactorColumnEnum.Qty_Metraj:
						if (o is database_classes.orderItemsClass)
						{
							// Metric goods show area times quantity; every other kind of goods
							// shows quantity alone.
							if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.metric_based)
								tempValue = (orderItem.METRAJ_MORABA * orderItem.QTY).ToString();
							else if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based)
								tempValue = orderItem.QTY.ToString();
							else tempValue = orderItem.QTY.ToString();
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.QTY.ToString();
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.QTY.ToString();
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.PAPER_PLUS_PERTI_COUNT.ToString();
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = orderLith.QTY.ToString();
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = orderLith.TIRAJ.ToString(); ;
							}
						}
						break;
					// The radif column gets the number passed in. printFactorTable passes the
					// incremented radifI for printed cells and the previous value for its price
					// checks.
					case FactorColumnEnum.radif:
						tempValue = radif.ToString();
						break;
					// Services and designs always show "0" as their discount.
					case FactorColumnEnum.Takhfif:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderItem.DISCOUNT_AMOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = "0";
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = "0";
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderOffsetPrint.PAPER_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.ZINK_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderLith.PRINT_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
						}
						break;
					case FactorColumnEnum.Vahed:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = orderItem.KALA.VAHED_NAME;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = orderService.SERVICE.VAHED_NAME;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = "طرح";
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.SELECTED_PAPER_VAHED_NAME;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = orderLith.LITHOGRAPHY.VAHED_NAME;
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = orderLith.LITHOGRAPHY.PRINT_VAHED.NAME;
							}
						}
						break;
					case FactorColumnEnum.VahedPrice:
						if (o is database_classes.orderItemsClass)
						{
							// How the goods unit price is found:
							decimal vahedPrice = orderItem.VAHED_PRICE;
							// itemPrice is the price before discount: orderItemLastprice plus
							// DISCOUNT_AMOUNT.
							decimal itemPrice = orderItemLastprice + orderItem.DISCOUNT_AMOUNT;
							// Formula-priced goods either divide itemPrice by AMOUNT_IN_VAHED or
							// by QTY, or keep VAHED_PRICE. For example, itemPrice 12,000 and QTY 4
							// give 3,000. A zero divisor throws DivideByZeroException out of
							// GetColumnValue.
							if (orderItem.KALA.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.formula_based)
							{
								if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.amountInVahedBased)
									vahedPrice = itemPrice / orderItem.KALA.AMOUNT_IN_VAHED;
								else if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.itsPrice)
									vahedPrice = orderItem.VAHED_PRICE;
								else if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.kalaQtyBased)
									vahedPrice = itemPrice / orderItem.QTY;
							}
							else if ((!newConfig.PRINT_ITEM_DESIGN_ON_FACTOR && orderItem.ORDER_ITEM_DESIGNS.Count > 0) ||
										(!newConfig.PRINT_ITEM_SERVICE_ON_FACTOR && orderItem.ORDER_ITEM_SERVICES.Count > 0))
							{
								// A unit type that is neither metric nor quantity based divides by
								// 1.
								decimal count = 1;
								if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.metric_based) count = orderItem.METRAJ_MORABA_REAL;
								else if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based) count = orderItem.QTY;
								// Other goods recompute the unit price only when designs or
								// services are folded into them. For example, 150,000 over a
								// METRAJ_MORABA_REAL of 2.5 gives 60,000.
								vahedPrice = itemPrice / count;

							}

							// The unit price is rounded to SCALE_DIGITS before conversion, unlike
							// the row totals, which are converted unrounded.
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(vahedPrice, newConfig.CONFIG.SCALE_DIGITS), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							decimal vahedPrice = orderService.VAHED_PRICE;
							// For services only itsPrice and kalaQtyBased are tested, so any other
							// formula type keeps VAHED_PRICE.
							if (orderService.SERVICE.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.formula_based)
							{
								decimal itemPrice = orderService.OVERALL_PRICE;
								if (orderService.SERVICE.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.itsPrice)
									vahedPrice = orderService.VAHED_PRICE;
								else if (orderService.SERVICE.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.kalaQtyBased)
									vahedPrice = itemPrice / orderService.QTY;
							}
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(vahedPrice, newConfig.CONFIG.SCALE_DIGITS),
																		(int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							decimal vahedPrice = orderDesign.VAHED_PRICE;
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(vahedPrice, newConfig.CONFIG.SCALE_DIGITS),
																		(int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(orderOffsetPrint.PAPER_VAHED_PRICE, newConfig.CONFIG.SCALE_DIGITS),
																		(int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(orderLith.VAHED_PRICE, newConfig.CONFIG.SCALE_DIGITS),
																			(int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
							else if (orderLith.lithograhyPrintType == BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								tempValue = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Math.Round(orderLith.VAHED_PRINT_PRICE, newConfig.CONFIG.SCALE_DIGITS),
																			(int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString(), true);
							}
						}
						break;
					case FactorColumnEnum.Width:
						if (o is database_classes.orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								tempValue = defaultIfValueZero;
							else
								tempValue = orderItem.WIDTH + " " + meterTitle;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.WIDTH + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.FINAL_WIDTH + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = orderLith.WIDTH + " " + meterTitle;
						}
						break;
					case FactorColumnEnum.WidthXHeight:
						if (o is database_classes.orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								tempValue = defaultIfValueZero;
							else
								tempValue = orderItem.WIDTH + " * " + orderItem.HEIGHT + " " + meterTitle;
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = orderDesign.WIDTH + " * " + orderDesign.HEIGHT + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = orderOffsetPrint.FINAL_WIDTH + " * " + orderOffsetPrint.FINAL_HEIGHT + " " + meterTitle;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = orderLith.WIDTH + " * " + orderLith.HEIGHT + " " + meterTitle;
						}
						break;
					case FactorColumnEnum.DeliveryDate:
						if (o is database_classes.orderItemsClass)
						{
							tempValue = toolsSpace.tools.miladiToShamsiString(orderItem.DELIVERY_DATE, false, false, false);
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = toolsSpace.tools.miladiToShamsiString(orderDesign.DELIVERY_DATE, false, false, false);
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					case FactorColumnEnum.DeliveryDateWithHour:
						if (o is database_classes.orderItemsClass)
						{
							// The hour is appended in 24-hour form; minutes are dropped.
							tempValue = toolsSpace.tools.miladiToShamsiString(orderItem.DELIVERY_DATE, false, false, false) + " - ساعت " + orderItem.DELIVERY_DATE.ToString("HH");
						}
						else if (o is database_classes.orderItemServicesClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is database_classes.orderItemDesignClass)
						{
							tempValue = toolsSpace.tools.miladiToShamsiString(orderDesign.DELIVERY_DATE, false, false, false) + " - ساعت " + orderDesign.DELIVERY_DATE.ToString("HH");
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass)
						{
							tempValue = defaultIfValueZero;
						}
						else if (o is BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass)
						{
							tempValue = defaultIfValueZero;
						}
						break;
					default:
						throw new Exception("Undefined Column Name");
				}
				// Dropping "---" and blank parts keeps the separator from appearing around an
				// empty value. For example, the parts 3 and "---" give just 3.
				if (tempValue != defaultIfValueZero && !string.IsNullOrWhiteSpace(tempValue))
					colVal = colVal.AddToSet(tempValue, " / ");

			}
			// A list whose every part was dropped returns "---" rather than an empty cell.
			return string.IsNullOrWhiteSpace(colVal) ? defaultIfValueZero : colVal;
		}

		/// <summary>
		/// Picks the cell font from the column IDs; with several IDs the last one decides. Numeric
		/// and money columns get one family, all others the other.
		/// </summary>
		private static string GetFontName(ReportColumnsClass col)
		{
			string[] cols = col.FACTOR_COLUMN_ID.Split(new char[] { ',' });
			// Split always returns at least one entry, so colName is always set unless
			// Convert.ToInt32 throws first.
			string colName = "";
			foreach (string c in cols)
			{
				FactorColumnEnum columnType = (FactorColumnEnum)Convert.ToInt32(c);
				switch (columnType)
				{
					case FactorColumnEnum.kalaID:
					case FactorColumnEnum.Width:
					case FactorColumnEnum.Height:
					case FactorColumnEnum.WidthXHeight:
					case FactorColumnEnum.Qty:
					case FactorColumnEnum.Metraj:
					case FactorColumnEnum.Qty_Metraj:
					case FactorColumnEnum.VahedPrice:
					case FactorColumnEnum.Takhfif:
					case FactorColumnEnum.Maliat:
					case FactorColumnEnum.Avarez:
					case FactorColumnEnum.MaliatPlusAvarez:
					case FactorColumnEnum.OverallPriceWithoutDiscount:
					case FactorColumnEnum.OverallPriceAfterDiscount:
					case FactorColumnEnum.OverallPriceAfterDiscountPlustMaliatAvarez:
						colName = "B Yekan";
						break;
					case FactorColumnEnum.radif:
					case FactorColumnEnum.DeliveryDate:
					case FactorColumnEnum.DeliveryDateWithHour:
					// Because default shares this branch, every value not listed in the first
					// group, radif and the two date columns included, gets B Nazanin.
					default:
						colName =  "B Nazanin";
						break;
				}
			}
			return colName;
		}

		/// <summary>
		/// Scales the item table to exactly the printable width by the same rule as
		/// pictureTable_AfterCalcBounds, then resets orderID to -1.
		/// </summary>
		private static void FactorRasmiResultTable_AfterCalcBounds(object sender, EventArgs e)
		{
			FastReport.Table.TableResult tr = sender as FastReport.Table.TableResult;
			float pageWidth = tr.Width;
			float band_Width = tr.Report.Engine.PageWidth;
			float scaleWidth = 1f;
			// For example, a 900 px table on a 718 px page gets factor 0.798, and every column
			// shrinks by that ratio.
			if (pageWidth > band_Width){
				scaleWidth = (float)band_Width / pageWidth;
			}else if (pageWidth < band_Width){
				scaleWidth = (float)band_Width/pageWidth;
			}else
		        scaleWidth = 1;

			foreach (FastReport.Table.TableColumn column in tr.Columns)
			{
				column.AutoSize = false;
				column.Width *= (float)scaleWidth;
			}
			tr.CalcHeight(); // recalculate the row's height
			// Reset after the table is fitted. tbFactorRasmi_ManualBuild has already read orderID
			// by then.
			orderID = -1;
		}


        /// <summary>
        /// Opens frmPrinting modally for the workflow sheet; using disposes the form when the
        /// dialog closes.
        /// </summary>
        public static void prepareGardeshKar(database_classes.orderClass _order)
        {
            using (frmPrinting f = new frmPrinting())
            {
                f.oc = _order;
                f._personID = _order.PERSON_ID;
                f.reportType = reportFilesEnum.gardeshKar;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Names passed to RegisterData must match the names the template uses, here orderClass.
        /// P_StartPage applies the invoice page settings to this sheet too.
        /// </summary>
        public static void printGardeshKar(database_classes.orderClass _order, FastReport.Preview.PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                // A new Report is made on each call, unlike printFactorOrder, which fills the
                // instance the caller passes in.
                FastReport.Report rpt = new FastReport.Report();
                List<database_classes.orderClass> os = new List<database_classes.orderClass>() { _order };
                // Loading from reportFiles gives the report the same path string as the dictionary
                // entry.
                rpt.Load(reportFiles[reportFilesEnum.gardeshKar]);
                // With a preview control, ShowPrepared renders into it. Without one, FastReport
                // opens its own preview window.
                if (previewControl != null)
                    rpt.Preview = previewControl;
                rpt.RegisterData(os, "orderClass");
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                _MainReportTitle = "فرم گردش کار";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));

                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                p.StartPage += new EventHandler(P_StartPage);
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printGardeshKar, er, true);
            }
        }
        
        /// <summary>
        /// Hands the data set, the three overall amounts, tashkhis and the page type to frmPrinting
        /// and shows it modally, with _personID fixed at -1.
        /// </summary>
        public static void preparePrintAllAccount(BELNOREL.ChapyarBT.orderDataSet orderDataSet, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, int _pageType)
        {
            using (frmPrinting f = new frmPrinting())
            {
                f.orderDataSet = orderDataSet;
                f._overallBedehkari = overallBedehkari;
                f._overallBestankari = overallBestankari;
                f._overallAccount = overallAccount;
                f._tashkhis = tashkhis;
                f.allAccountPageType = _pageType;
                f.reportType = reportFilesEnum.allAccountReport;
                f._personID=-1;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Registers the data set under orderDataSet and passes the totals, tashkhis and page type
        /// as parameters for the template to show.
        /// </summary>
        public static void printAllAccount(BELNOREL.ChapyarBT.orderDataSet orderDataSet, FastReport.Preview.PreviewControl previewControl, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, bool designMode = false, int _pageType = -1)
        {
            try
            {
                FastReport.Report rpt = new FastReport.Report();
                if (previewControl != null)
                    rpt.Preview = previewControl;
                rpt.Load(reportFiles[reportFilesEnum.allAccountReport]);
                rpt.RegisterData(orderDataSet, "orderDataSet");
                string czTitle = "";
                // Values 1 to 4 pick the subject in the title; any other value leaves it empty.
                switch (_pageType)
                {
                    case 1:
                        czTitle = "افراد";
                        break;
                    case 2:
                        czTitle = "صندوق‌ها";
                        break;
                    case 3:
                        czTitle = "حساب‌های بانکی";
                        break;
                    case 4:
                        czTitle = "سازمان‌‌ها";
                        break;
                }
                // The prefix ends with a space, so a page type outside 1 to 4 leaves the title
                // with a trailing space.
                _MainReportTitle = "گزارش صورت‌حساب کلی " + czTitle + "";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("overallBedehkari", overallBedehkari);
                rpt.SetParameterValue("overallBestankari", overallBestankari);
                rpt.SetParameterValue("overallAccount", overallAccount);
                rpt.SetParameterValue("tashkhis", tashkhis);
                // pageType goes to the template as given, values outside 1 to 4 included.
                rpt.SetParameterValue("pageType", _pageType);
                
                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                p.StartPage += new EventHandler(P_StartPage);
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printAllAccount, er, true);
            }
        }


        /// <summary>
        /// Fills frmPrinting with the statement data set, its totals, title, condition and person,
        /// and shows it modally.
        /// </summary>
        public static void preparePrintAccount(BELNOREL.ChapyarBT.accountingDataSet ads, decimal overallBedehkari, decimal overallBestankari, string tashkhis, decimal mande, int _personID, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true)
       {
           using (frmPrinting f = new frmPrinting())
           {
               f.accDataSet = ads;
               f._overallBedehkari = overallBedehkari;
               f._overallBestankari = overallBestankari;
               f._tashkhis = tashkhis;
               f._reportTile = _reportTitle;
               f._printUserDescription = printUserDescription;
               f._condition = _condition;
               f.reportType = reportFilesEnum.accountReport;
               f._mande = mande;
               f._personID = _personID;
               f.ShowDialog();
           }
       }

        /// <summary>
        /// Registers the statement data and passes the totals, mande, the condition and the
        /// description flag as parameters for the account template.
        /// </summary>
        public static void printAccount(BELNOREL.ChapyarBT.accountingDataSet ads, FastReport.Preview.PreviewControl previewControl, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, decimal mande, bool designMode = false, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true)
        {
            try
            {
                FastReport.Report rpt = new FastReport.Report();
                if (previewControl != null)
                {
                    rpt.Preview = previewControl;

                }
                rpt.Load(reportFiles[reportFilesEnum.accountReport]);
                // The data set goes under select_transactionSanad_list, the name the account
                // template reads from.
                rpt.RegisterData(ads, "select_transactionSanad_list");
                _MainReportTitle = _reportTitle;
                rpt.SetParameterValue("PReportTitle", _reportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("overallBedehkari", overallBedehkari);
                rpt.SetParameterValue("overallBestankari", overallBestankari);
                rpt.SetParameterValue("overallAccount", overallAccount);
                rpt.SetParameterValue("tashkhis", tashkhis);
                rpt.SetParameterValue("PCondition", _condition);
                // printDetails is always true from this method.
                rpt.SetParameterValue("printDetails", true);
                rpt.SetParameterValue("printUserDescription", printUserDescription);
                rpt.SetParameterValue("mande", mande);
                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                p.StartPage += new EventHandler(P_StartPage);
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printAccount, er, true);
            }
        }

		/// <summary>
		/// Keeps the query arguments in an AccountReportNoe1Properties object, so printAccountNoe1
		/// can load the statement from them when no data set is given.
		/// </summary>
		public static void preparePrintAccountNoe1(bool nc_date, string sarfaslCode, bool nc_fromDate, DateTime fromDate, bool nc_toDate, DateTime toDate, int companyID, bool selectMandeBefore, bool printPayDetail, decimal overallBedehkari, decimal overallBestankari, string tashkhis, int _personID, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true)
		{
			using (frmPrinting f = new frmPrinting())
			{
				f._overallBedehkari = overallBedehkari;
				f._overallBestankari = overallBestankari;
				f._tashkhis = tashkhis;
				f._reportTile = _reportTitle;
				f._condition = _condition;
				f._printUserDescription = printUserDescription;
				f.reportType = reportFilesEnum.accountReportNoe1;
				f._personID = _personID;
				f.IOFAccountReportNoe1Properties = new AccountReportNoe1Properties(nc_date,sarfaslCode, nc_fromDate,fromDate,nc_toDate,toDate,companyID,selectMandeBefore,printPayDetail	);
				f.ShowDialog();
			}
		}
		
		/// <summary>
		/// rpt is supplied by the caller. When ads is null, the statement is queried from
		/// properties before loading.
		/// </summary>
		public static void printAccountNoe1(BELNOREL.ChapyarBT.accountingDataSet ads, FastReport.Report rpt, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, bool designMode = false, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true, AccountReportNoe1Properties properties = null)
		{
			try
			{
                // Without a data set, the statement is loaded here from properties, which must
                // then be non-null.
                if(ads==null)
				{
					ads = new BELNOREL.ChapyarBT.accountingDataSet();
					BELNOREL.ChapyarBT.accountingDataSetTableAdapters.AccountReportNoe1TableAdapter da_accountReportNoe1TableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.AccountReportNoe1TableAdapter();
					da_accountReportNoe1TableAdapter.SetTimeOut(0);
					// Fill loads the statement rows into dtAccountReportNoe1, passing the stored
					// arguments in constructor order.
					da_accountReportNoe1TableAdapter.Fill(ads.dtAccountReportNoe1, properties.nc_date, properties.sarfaslCode, properties.nc_fromDate, properties.fromDate, properties.nc_toDate, properties.toDate, properties.companyID, properties.selectMandeBefore, properties.printPayDetail);
				}
				// Loading from reportFiles makes rpt.FileName equal the noe1 entry, and that match
				// is what lets PrepareFactorGeneralSetting fit the statement columns.
				rpt.Load(reportFiles[reportFilesEnum.accountReportNoe1]);
				rpt.RegisterData(ads, "dtAccountReportNoe1");
				_MainReportTitle = _reportTitle;
				rpt.SetParameterValue("PReportTitle", _reportTitle);
				rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
				rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
				rpt.SetParameterValue("overallBedehkari", overallBedehkari);
				rpt.SetParameterValue("overallBestankari", overallBestankari);
				rpt.SetParameterValue("overallAccount", overallAccount);
				rpt.SetParameterValue("tashkhis", tashkhis);
				rpt.SetParameterValue("PCondition", _condition);
				rpt.SetParameterValue("printDetails", true);
				rpt.SetParameterValue("printUserDescription", printUserDescription);
				FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
				p.StartPage += new EventHandler(P_StartPage);

				if (!designMode)
				{
					rpt.Prepare();
					if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
						rpt.Print();
					else
						rpt.ShowPrepared();
				}
				else
					rpt.Design();
			}
			catch (Exception er)
			{
				utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printAccountNoe1, er, true);
			}
		}

		/// <summary>
		/// Passes the data list, the grid, the title, the condition and the date bounds to
		/// frmPrinting and shows it modally, with _personID fixed at -1.
		/// </summary>
		public static void preparePrintTable(System.Collections.IEnumerable dataList, RadGridView dgv, string _reportName, string _condition, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime())
        {
            using (frmPrinting f = new frmPrinting())
            {
                f._condition = _condition;
                f._reportName = _reportName;
                f._dgv = dgv;
                f._fromDate = _fromDate;
                f._toDate = _toDate;
                f.reportType = reportFilesEnum.tablePrint;
                f._dataList = dataList;
                f._personID = -1;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the report from the grid at run time. The template's bands are replaced by a page
        /// header, a data band and, when the grid has a bottom summary row, a report summary. Each
        /// of these gets one text object per printable grid column.
        /// </summary>
        public static void printTable(FastReport.Preview.PreviewControl previewControl, System.Collections.IEnumerable dataList, RadGridView dgv, string _reportName, string _condition, DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime(), bool designMode = false)
        {
            try
            {
                // Only the first bottom summary row is used. When there is none, summaryRowItem
                // stays null and no summary band is built.
                GridViewColumnCollection gv = dgv.Columns;
                Telerik.WinControls.UI.GridViewSummaryRowItem summaryRowItem = null;
                if (dgv.SummaryRowsBottom.Count > 0)
                    summaryRowItem = dgv.SummaryRowsBottom[0];
                    
                FastReport.Report rpt = new FastReport.Report();
                if (previewControl != null)
                    rpt.Preview = previewControl;
                rpt.Load(reportFiles[reportFilesEnum.tablePrint]);
                // dataListName must equal the name given to RegisterData, because the data band
                // and every cell expression refer to it.
                rpt.RegisterData(dataList, "dataList");
                string dataListName = "dataList";
                FastReport.ReportPage p = (FastReport.ReportPage)rpt.Pages[0];
                // The template's page header is replaced by a fresh 1 cm band that grows with its
                // text.
                p.PageHeader = new FastReport.PageHeaderBand();
                // Units.Centimeters is FastReport's pixel count per cm, so each of these heights
                // is 1 cm.
                p.PageHeader.Height = 1 * FastReport.Utils.Units.Centimeters;
                p.PageHeader.CanGrow = true;
                if (summaryRowItem != null)
                {
                    p.ReportSummary = new FastReport.ReportSummaryBand();
                    p.ReportSummary.Height = 1 * FastReport.Utils.Units.Centimeters;
                    p.ReportSummary.CanGrow = true;
                    p.ReportSummary.Border.Lines = FastReport.BorderLines.All;
                }
                // PaperWidth is in mm; dividing by 10 gives cm, Units.Centimeters turns that into
                // px, and 100 is taken off. 210 mm gives about 693.8 px.
                float pageWidth = p.PaperWidth / 10 * FastReport.Utils.Units.Centimeters - 100;
                // Removes the template's bands so only the generated data band prints rows.
                if (p.Bands.Count > 0)
                    p.Bands.Clear();
                FastReport.DataBand dt = new FastReport.DataBand();
                p.Bands.Add(dt);
                // CreateUniqueName gives the new band a name that does not clash with the report's
                // other objects.
                dt.CreateUniqueName();
                dt.DataSource = rpt.GetDataSource(dataListName);
                dt.Height = 1 * FastReport.Utils.Units.Centimeters;
                dt.CanGrow = true;
                // 60 is the share set aside for the row number column, counted in the same units
                // as the grid column widths.
                float pageWidthTemp = 60;
                // Despite its name, hdrHeight holds a total width.
                float hdrHeight = 0;
                // The total is the width of the visible non-binary grid columns plus 60 kept for
                // the row-number column, and each printed column gets its share of pageWidth.
                // Columns of 100 and 200 plus 60 make 360. On 693.8 px the row number then gets
                // 115.6 px and the other two 192.7 and 385.4.
                for (int count = 0; count < gv.Count; count++)
                {
                    if (gv[count].DataType == typeof(System.Byte[]))
                    {
                        continue;
                    }
                    if (!gv[count].IsVisible)
                        continue;
                    hdrHeight += gv[count].Width;
                }
                hdrHeight += pageWidthTemp;
                // liCountpage is the running offset from the right edge. It starts at 1 cm and
                // grows by each printed column's width.
                float liCountpage = 1 * FastReport.Utils.Units.Centimeters;

                System.Drawing.Font fontB = new System.Drawing.Font("B Nazanin", 10f, System.Drawing.FontStyle.Bold);
                System.Drawing.Font fontREgular = new System.Drawing.Font("B Nazanin", 10f);
                float txtWidth = (pageWidthTemp * pageWidth) / hdrHeight;
                FastReport.TextObject txtRowNo = new FastReport.TextObject();
                txtRowNo.Name = "TextRowNo";
                txtRowNo.Text = "ردیف";
                txtRowNo.Width = txtWidth;
                txtRowNo.Height = 1 * FastReport.Utils.Units.Centimeters;
                // For example, with pageWidth 693.8, an offset of 37.8 and a width of 115.6, Left
                // is 693.8 − 37.8 − 115.6 + 50 = 590.4.
                txtRowNo.Left = pageWidth - liCountpage - txtWidth + 50f;
                txtRowNo.HorzAlign = FastReport.HorzAlign.Center;
                txtRowNo.VertAlign = FastReport.VertAlign.Center;
                txtRowNo.RightToLeft = true;
                txtRowNo.Parent = p.PageHeader;
                txtRowNo.Border.Lines = FastReport.BorderLines.All;
                txtRowNo.FillColor = System.Drawing.Color.LightGray;
                txtRowNo.CanGrow = true;
                txtRowNo.Dock = System.Windows.Forms.DockStyle.Right;
                txtRowNo.Font = fontB;

                FastReport.TextObject txtRowNoData = new FastReport.TextObject();
                txtRowNoData.Name = "TextDataRowNo";
                txtRowNoData.Width = txtWidth;
                txtRowNoData.Height = 1 * FastReport.Utils.Units.Centimeters;
                txtRowNoData.Left = pageWidth - liCountpage - txtWidth + 50f;
                txtRowNoData.HorzAlign = FastReport.HorzAlign.Left;
                txtRowNoData.VertAlign = FastReport.VertAlign.Center;
                txtRowNoData.Parent = dt;
                // [Row#] is FastReport's system variable for the current row number.
                txtRowNoData.Text = "[Row#]";
                txtRowNoData.Font = fontREgular;
                txtRowNoData.Border.Lines = FastReport.BorderLines.All;
                txtRowNoData.RightToLeft = true;
                txtRowNoData.CanGrow = true;
                txtRowNoData.Dock = System.Windows.Forms.DockStyle.Right;
                FastReport.TextObject txtRowNoSummary;
                if (summaryRowItem != null)
                {

                    txtRowNoSummary = new FastReport.TextObject();
                    txtRowNoSummary.Name = "TextDataSummaryRowNo";
                    txtRowNoSummary.Width = txtWidth;
                    txtRowNoSummary.Height = 1 * FastReport.Utils.Units.Centimeters;
                    txtRowNoSummary.Left = pageWidth - liCountpage - txtWidth + 50f;
                    txtRowNoSummary.HorzAlign = FastReport.HorzAlign.Left;
                    txtRowNoSummary.VertAlign = FastReport.VertAlign.Center;
                    txtRowNoSummary.Parent = p.ReportSummary;
                    txtRowNoSummary.Text = "";
                    txtRowNoSummary.Font = fontREgular;
                    // The summary row number cell has no border and empty text.
                    txtRowNoSummary.Border.Lines = FastReport.BorderLines.None;
                    txtRowNoSummary.RightToLeft = true;
                    txtRowNoSummary.CanGrow = true;
                    txtRowNoSummary.Dock = System.Windows.Forms.DockStyle.Right;
                }
                liCountpage += txtWidth;
                // The parentheses are part of the search text, so only a currency name written in
                // parentheses is replaced.
                string currencyNameProgram = "(" + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY) + ")";
                string currencyNameFactor = "(" + toolsSpace.tools.getCurrencyName((int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY) + ")";
                // This pass also skips columns without a FieldName, which the width total above
                // still counted. In that case the printed widths add up to less than pageWidth.
                for (int count = 0; count < gv.Count; count++)
                {
                    if (!gv[count].IsVisible)
                        continue;
                    if (gv[count].FieldName == null)
                        continue;
                    // Null is already skipped, so this test catches the empty name.
                    if ((gv[count].FieldName ?? "").ToString() == "")
                        continue;
                    if (gv[count].DataType == typeof(System.Byte[]))
                        continue;
                    bool subjectHasCurrencyString = false;
                    txtWidth = (gv[count].Width * pageWidth) / hdrHeight;
                    FastReport.TextObject txt = new FastReport.TextObject();
                    // The names use the grid index, so they stay unique even when columns are
                    // skipped.
                    txt.Name = "Text" + count;
                    // The header's currency name switches from the program currency to the invoice
                    // currency. Only columns whose header then names the invoice currency get
                    // their values and summaries converted.
                    txt.Text = gv[count].HeaderText.Replace(currencyNameProgram, currencyNameFactor);
                    if (txt.Text.Contains(currencyNameFactor))
                        subjectHasCurrencyString = true;
                    txt.Width = txtWidth;
                    txt.Height = 1 * FastReport.Utils.Units.Centimeters;
                    txt.Left = pageWidth - liCountpage - txtWidth + 50f;
                    txt.HorzAlign = FastReport.HorzAlign.Center;
                    txt.VertAlign = FastReport.VertAlign.Center;
                    txt.RightToLeft = true;
                    txt.Parent = p.PageHeader;
                    txt.Border.Lines = FastReport.BorderLines.All;
                    txt.FillColor = System.Drawing.Color.LightGray;
                    txt.CanGrow = true;
                    txt.Dock = System.Windows.Forms.DockStyle.Right;
                    txt.Font = fontB;

                    FastReport.TextObject txtData = new FastReport.TextObject();
                    txtData.Name = "TextData" + count;
                    txtData.Text = gv[count].HeaderText;
                    txtData.Width = txtWidth;
                    txtData.Height = 1 * FastReport.Utils.Units.Centimeters;
                    txtData.Left = pageWidth - liCountpage - txtWidth + 50f;
                    txtData.HorzAlign = FastReport.HorzAlign.Left;
                    txtData.VertAlign = FastReport.VertAlign.Center;
                    txtData.Parent = dt;
					// The bracket expression is the column reference. The BeforePrint handlers
					// strip the brackets to read the raw value, then overwrite Text with the
					// formatted one.
					txtData.Text = "[" + dataListName + "." + gv[count].Name + "]";
					if (gv[count].DataType == typeof(DateTime))
                    {
                        string colName = gv[count].Name;
                        // The anonymous handler captures txtData, so each column's handler works
                        // on its own cell.
                        txtData.BeforePrint += delegate
                        {
                            try
                            {
                                    // A failed conversion is logged through errorHandler, and the
                                    // cell keeps its text.
                                    txtData.Text = toolsSpace.tools.miladiToShamsiString((DateTime)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")), false, false, false);
                                }
                            catch (Exception ex)
                            {
                                errorHandler.writeError(classEnum.myPrintSetting, subErrors.printTable, ex, false);
                            }
                        };
                        
                    }
                    else if (gv[count].DataType == typeof(bool))
                    {
                        string colName = gv[count].Name;
                        txtData.BeforePrint += delegate
                        {
                            try
                            {
                                // true prints ✔ and false ✖. A null value fails the unboxing cast,
                                // and the failure is logged.
                                txtData.Text = ((bool)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")))? "✔" : "✖";
                            }
                            catch (Exception ex)
                            {
                                errorHandler.writeError(classEnum.myPrintSetting, subErrors.printTable, ex, false);
                            }
                        };
                        
                    }
                    else if (gv[count].DataType == typeof(System.Byte[]))
                        continue;
                    else if (gv[count].DataType == typeof(decimal))
                    {
                        // Decimals print with no fractional digits, comma groups and a dot
                        // separator, whatever the machine locale.
                        FastReport.Format.NumberFormat nm = new FastReport.Format.NumberFormat();
                        nm.UseLocale = false;
                        nm.DecimalDigits = 0;
                        nm.DecimalSeparator = ".";
                        nm.GroupSeparator = ",";
                        txtData.Format = nm;
                        // Only decimal columns whose header names the invoice currency are
                        // converted. The other decimal columns print through the NumberFormat set
                        // above.
                        if (subjectHasCurrencyString)
                        {
                            txtData.BeforePrint += delegate (object o, EventArgs e)
                            {
                                // {0:N0} uses the current culture's separators and no decimals,
                                // unlike the fixed NumberFormat on the cell. This handler has no
                                // try, so a failed cast escapes from it.
                                txtData.Text = String.Format("{0:N0}",
                                    toolsSpace.tools.ConvertCurrency((decimal)(rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", ""))), 
                                    (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, 
                                    (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY));
                            };
                        }
                    }
                    txtData.Font = fontREgular;
                    txtData.Border.Lines = FastReport.BorderLines.All;
                    txtData.RightToLeft = true;
                    txtData.CanGrow = true;
                    txtData.Dock = System.Windows.Forms.DockStyle.Right;
                    if (summaryRowItem != null)
                    {
                        string summaryVal = "";
                        // The grid summary item whose Name matches the column Name supplies the
                        // value. It is evaluated on the grid's master template, converted if the
                        // header is in the invoice currency, and formatted with its FormatString.
                        // Without a FormatString the cell stays empty.
                        foreach (Telerik.WinControls.UI.GridViewSummaryItem summary in summaryRowItem)
                        {
                            // Summary items are matched to grid columns by Name, not by FieldName.
                            if (summary.Name == gv[count].Name)
                            {
                                string tempval = "";
                                try
                                {
                                    tempval = summary.Evaluate(dgv.MasterTemplate).ToString();
                                    if (subjectHasCurrencyString)
                                    {
                                        tempval = String.Format("{0:N0}",
                                    toolsSpace.tools.ConvertCurrency(Convert.ToDecimal(tempval),
                                    (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY,
                                    (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY));
                                    }
                                    // tempval is already a string, and a string ignores numeric
                                    // format codes. A FormatString such as "{0:N0}" therefore
                                    // inserts the text unchanged.
                                    if (!(summary.FormatString == null || tempval == null))
                                        summaryVal = String.Format(summary.FormatString, tempval);
                                }
                                catch (Exception ex)
                                {
                                    utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.EvaluateSummaryValue, ex, false);
                                }
                            }
                        }

                        FastReport.TextObject txtSummary = new FastReport.TextObject();
                        txtSummary.Name = "txtSummaryRow" + count;
                        txtSummary.Width = txtWidth;
                        txtSummary.Height = 1 * FastReport.Utils.Units.Centimeters;
                        txtSummary.Left = pageWidth - liCountpage - txtWidth + 50f;
                        txtSummary.HorzAlign = FastReport.HorzAlign.Left;
                        txtSummary.VertAlign = FastReport.VertAlign.Center;
                        txtSummary.Parent = p.ReportSummary;
                        txtSummary.Text = summaryVal;
                        txtSummary.Font = fontREgular;
                        // Summary values print in red.
                        txtSummary.TextColor = System.Drawing.Color.Red;
                        txtSummary.RightToLeft = true;
                        txtSummary.CanGrow = true;
                        txtSummary.Dock = System.Windows.Forms.DockStyle.Right;
                    }
                    liCountpage += txtWidth;
                }
                (txtRowNo.Parent.ChildObjects[txtRowNo.Parent.ChildObjects.Count - 1] as FastReport.TextObject).Dock = System.Windows.Forms.DockStyle.Fill;
                (txtRowNoData.Parent.ChildObjects[txtRowNo.Parent.ChildObjects.Count - 1] as FastReport.TextObject).Dock = System.Windows.Forms.DockStyle.Fill;
                _MainReportTitle = _reportName;
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
                string tempCondition = _condition;
                // A default DateTime means no bound; each bound that is set is appended to the
                // condition text.
                if (_fromDate != new DateTime())
                    tempCondition += "از تاریخ: <b>" + toolsSpace.tools.miladiToShamsiString(_fromDate, false, false, false) + "</b> ";
                if (_toDate != new DateTime())
                    tempCondition += "تا تاریخ: <b>" + toolsSpace.tools.miladiToShamsiString(_toDate, false, false, false) + "</b> ";
                rpt.SetParameterValue("PConditions", tempCondition);
                rpt.SetParameterValue("PReportName", _reportName);
                FastReport.ReportPage page = rpt.FindObject("Page1") as FastReport.ReportPage;
                // The handler is attached to the page found by the name Page1, while the bands
                // above were built on Pages[0]. The template must therefore name its first page
                // Page1.
                page.StartPage += new EventHandler(P_StartPage);



                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printTable, er, true);
            }
        }

        /// <summary>
        /// Passes the voucher ID, the account codes and the person to frmPrinting and shows it
        /// modally.
        /// </summary>
        public static void preparePrintResid(int _transactionSanadID, List<string> _sarfaslCodes, int _personID)
        {
            using (frmPrinting f = new frmPrinting())
            {
                f._transactionSanadID = _transactionSanadID;
                f._sarfaslCodes = _sarfaslCodes;
                f.reportType = reportFilesEnum.payResid;
                f._personID = _personID;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The receipt lists the voucher's rows for the given account codes, plus its cheques and
        /// three amounts read through ts.
        /// </summary>
        public static void printResid(int _transactionSanadID, List<string> _sarfaslCodes, FastReport.Preview.PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                database_classes.transactionSanad_listClass tslc = new database_classes.transactionSanad_listClass();
                database_classes.transactionSanadClass ts = new database_classes.transactionSanadClass();
                List<string> conditions = new List<string>();
                // Each account code is embedded as an N'' string literal with its single quotes
                // doubled.
                foreach (string sarfasl in _sarfaslCodes)
                {
                    conditions.Add(" sarfaslCode=N'" + (sarfasl ?? "").Replace("'", "''") + "' ");
                }
                // A fixed tsl.refType condition is added after the account code conditions.
                conditions.Add(" tsl.refType=" + 2);
                tslc.openConnection();
                List<database_classes.transactionSanad_listClass> tsd = tslc.getList(
                    tslc.selectRelToColumn(BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum.transactionID.ToString(), _transactionSanadID, new DateTime(), new DateTime(), -1, -1, "",
                    "", 0, conditions),
                    int.MaxValue, decimal.Zero, null, true
                    );
                // The connection is open only around the list query.
                tslc.closeConnection();
                FastReport.Report rpt = new FastReport.Report();
                if (previewControl != null)
                {
                    rpt.Preview = previewControl;

                }
                rpt.Load(reportFiles[reportFilesEnum.payResid]);
                rpt.RegisterData((IEnumerable)tsd, "tslcList");
                // The cheques of the same voucher are registered under chequeList.
                rpt.RegisterData(ts.getCheques(_transactionSanadID), "chequeList");
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                _MainReportTitle = "گزارش رسید";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
                // naghdAmount, kartBeKartAmount and takhfifAmount are each read for this voucher
                // through ts.
                rpt.SetParameterValue("naghdAmount", ts.getNaghdAmount(_transactionSanadID));
                rpt.SetParameterValue("kartBeKartAmount", ts.getKArtBeKartAmount(_transactionSanadID));
                rpt.SetParameterValue("takhfifAmount", ts.getTakhfifAmount(_transactionSanadID));
                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                p.StartPage += new EventHandler(P_StartPage);



                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
                // The voucher is reloaded after printing to read the current PRINT_COUNT before
                // adding 1. Previewing, printing and designing all count.
                ts.select(_transactionSanadID);
                ts.updateColumnRelateToColumn(BELNOREL.ChapyarBT.BUS.transactionSanadEnum.printCount.ToString(), BELNOREL.ChapyarBT.BUS.transactionSanadEnum.id.ToString(), ts.PRINT_COUNT + 1, _transactionSanadID);
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printResid, er, true);
            }
        }
        public static void prepareprintSanad(int _transactionSanadID)
        {
            using (frmPrinting f = new frmPrinting())
            {
                f._transactionSanadID = _transactionSanadID;
                f.reportType = reportFilesEnum.printSanad;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// The voucher's rows are listed with no account code conditions, unlike printResid.
        /// </summary>
        public static void printSanad(int _transactionSanadID, FastReport.Preview.PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                database_classes.transactionSanad_listClass tslc = new database_classes.transactionSanad_listClass();
                database_classes.transactionSanadClass ts = new database_classes.transactionSanadClass();
                tslc.openConnection();
                // The connection is opened only around the list query.
                List<database_classes.transactionSanad_listClass> tsd = tslc.getList(tslc.selectRelToColumn(BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum.transactionID.ToString(), _transactionSanadID, new DateTime(), new DateTime(), -1, -1), int.MaxValue, decimal.Zero, null, false);
                tslc.closeConnection();
                FastReport.Report rpt = new FastReport.Report();
                if (previewControl != null)
                {
                    rpt.Preview = previewControl;
                }
                rpt.Load(reportFiles[reportFilesEnum.printSanad]);
                rpt.RegisterData((IEnumerable)tsd, "tslcList");
                rpt.RegisterData(ts.getCheques(_transactionSanadID), "chequeList");
                rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                // This select must come before the title, which shows ENTRY_DATE.
                ts.select(_transactionSanadID);
                _MainReportTitle = "گزارش سند حسابداری به شماره \r\n" + _transactionSanadID + " \r\nتاریخ: " + toolsSpace.tools.miladiToShamsiString(ts.ENTRY_DATE, false, true, false);
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));

                FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
                p.StartPage += new EventHandler(P_StartPage);



                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();
                }
                else
                    rpt.Design();
                // Here ts was loaded before printing, so PRINT_COUNT + 1 uses the count read then.
                // printResid reloads the voucher after printing instead.
                ts.updateColumnRelateToColumn(BELNOREL.ChapyarBT.BUS.transactionSanadEnum.printCount.ToString(), BELNOREL.ChapyarBT.BUS.transactionSanadEnum.id.ToString(), ts.PRINT_COUNT + 1, _transactionSanadID);
            }
            catch (Exception er)
            {
                utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printSanad, er, true);
            }
        }
		/// <summary>
		/// Prints one profit item, with the order and project lines joined into PConditions.
		/// </summary>
		public static void printProfit(FastReport.Preview.PreviewControl previewControl, database_classes.ItemProfit ipc, bool designMode = false)
		{
			try
			{
				FastReport.Report rpt = new FastReport.Report();
				// Unlike the other print methods, previewControl is assigned without a null test.
				rpt.Preview = previewControl;
		        rpt.Load(reportFiles[reportFilesEnum.printProfit]);
				rpt.RegisterData(new System.Collections.Generic.List<database_classes.ItemProfit>() { ipc }, "ItemProfit");
				
				
				_MainReportTitle = "گزارش سود و زیان";
				rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
				rpt.SetParameterValue("PReportTitle", _MainReportTitle);
				rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
				database_classes.orderClass o= new database_classes.orderClass();
				database_classes.markaz_hazineClass m = new database_classes.markaz_hazineClass();
				var ss1 = "";
				var ss2 = "";
				// -1 means no order, and likewise no project below.
				if (ipc.ORDER_ID != -1)
				{
					// Only CAPTION and FACTOR_ID are loaded for the order.
					o.SelectColumns(ipc.ORDER_ID,database_classes.orderEnum.caption,database_classes.orderEnum.factorID);
					ss1 = "مربوط به سفارش " + StringExtension.Join(" - ", "شماره " + ipc.ORDER_ID, o.CAPTION, "ش. ف " + o.FACTOR_ID);
				}
				if (ipc.PROJECT_ID != -1)
				{
					m.select(ipc.PROJECT_ID);
					ss2 = "مربوط به پروژه " + StringExtension.Join(" - ", "شماره " + ipc.PROJECT_ID, m.NAME);
				}
				// The order line and the project line are joined with a line break.
				string conditionsForProfit = StringExtension.Join("\r\n", ss1, ss2);
				rpt.SetParameterValue("PConditions", conditionsForProfit);
				FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
				p.StartPage += new EventHandler(P_StartPage);
				if (!designMode)
				{
					rpt.Prepare();
					if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
						rpt.Print();
					else
						rpt.ShowPrepared();
				}
				else
					rpt.Design();
			}
			catch (Exception er)
			{
				utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printProfit, er, true);
			}
		}
		/// <summary>
		/// Hands the profit item to frmPrinting and shows it modally, with _personID fixed at -1.
		/// </summary>
		public static void preparePrintProfit(database_classes.ItemProfit ipc)
		{
			using (frmPrinting f = new frmPrinting())
			{
				f.ItemProfitClass = ipc;
				f.reportType = reportFilesEnum.printProfit;
				f._personID = -1;
				f.ShowDialog();
			}
		}
		#region پرینت تصاویر
		public static void printThumbnails(FastReport.Preview.PreviewControl previewControl, List<database_classes.orderItemFilesClass> Thumbnails, bool designMode = false)
		{
			try
			{
				// Stored in a static field because the ManualBuild handler reads it during
				// Prepare.
				ThumbnailsGlobal = Thumbnails;
				FastReport.Report rpt = new FastReport.Report();
				rpt.Preview = previewControl;
				rpt.Load(reportFiles[reportFilesEnum.printThumbnails]);
				
				_MainReportTitle = "گزارش تصاویر";
				rpt.SetParameterValue("PConnectionString", database_classes.dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
				rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true, false));
				database_classes.orderClass o = new database_classes.orderClass();
				database_classes.markaz_hazineClass m = new database_classes.markaz_hazineClass();
				var ss1 = "";
				// PConditions is always the empty string for this report.
				rpt.SetParameterValue("PConditions", ss1);
				FastReport.ReportPage p = rpt.FindObject("Page1") as FastReport.ReportPage;
				p.StartPage += new EventHandler(P_StartPage);
				// PictureTable must exist in the thumbnails template, since its ManualBuild is
				// hooked without a null test.
				FastReport.Table.TableObject tbpictures = rpt.FindObject(ReportPartsEnum.PictureTable.ToString()) as FastReport.Table.TableObject;
				tbpictures.ManualBuild += new EventHandler(TbPictureThumbnails_ManualBuild);
				if (!designMode)
				{
					rpt.Prepare();
					if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
						rpt.Print();
					else
						rpt.ShowPrepared();
				}
				else
					rpt.Design();
			}
			catch (Exception er)
			{
				utils_class.errorHandler.writeError(classEnum.myPrintSetting, subErrors.printThumbnails, er, true);
			}
		}
		/// <summary>
		/// Hands the thumbnail list to frmPrinting and shows it modally, with _personID fixed at
		/// -1.
		/// </summary>
		public static void preparePrintThumbnails(List<database_classes.orderItemFilesClass> Thumbnails)
		{
			using (frmPrinting f = new frmPrinting())
			{
				f.Thumbnails = Thumbnails;
				f.reportType = reportFilesEnum.printThumbnails;
				f._personID = -1;
				f.ShowDialog();
			}
		}

		/// <summary>
		/// Uses the same wrapping rule as TbPicture_ManualBuild over every file in
		/// ThumbnailsGlobal, labels each cell with the order ID, and takes the width from
		/// DEFAULT_FACTOR_SIZE.
		/// </summary>
		private static void TbPictureThumbnails_ManualBuild(object sender, EventArgs e)
		{
			FastReport.Table.TableObject tbpictures = sender as FastReport.Table.TableObject;
			FastReport.Table.TableCell cellPicture = tbpictures.FindObject(ReportPartsEnum.PictureCell.ToString()) as FastReport.Table.TableCell;
			FastReport.PictureObject picInsideCell = cellPicture.FindObject(ReportPartsEnum.PictureInsideCell.ToString()) as FastReport.PictureObject;
			picInsideCell.SizeMode = PictureBoxSizeMode.Zoom;
			FastReport.TextObject txtpictureTableNumber = cellPicture.FindObject(ReportPartsEnum.txtPictureCellNumber.ToString()) as FastReport.TextObject;

			tbpictures.PrintRow(0);
			
			int picCount = 0;
			// The width limit is computed once, before the loop, and applies to every row.
			decimal _factorWidth = database_classes.FactorSizeEnumHelper.getWidth(newConfig.DEFAULT_FACTOR_SIZE);
				foreach (database_classes.orderItemFilesClass iff in ThumbnailsGlobal)
				{
					picInsideCell.Image = iff.THUMBNAIL;
					cellPicture.Text = "   ";
					// Each label shows the order ID of the file's item, so pictures from several
					// orders can share one sheet.
					txtpictureTableNumber.Text = "سفارش " + iff.ORDER_ITEM.ORDER_ID;
                    tbpictures.PrintColumn(0);

					picCount++;
					if ((picCount * (float)newConfig.THUMBNAIL_SIZE_ON_FACTOR * 37.7952f) > (float)_factorWidth)
					{
						tbpictures.PrintRow(0);
						picCount = 0;
					}
				}
			
			// Reuses the invoice picture scaling, which also resets orderID to -1.
			tbpictures.ResultTable.AfterCalcBounds += new EventHandler(pictureTable_AfterCalcBounds);
		}
		#endregion
	}

}
