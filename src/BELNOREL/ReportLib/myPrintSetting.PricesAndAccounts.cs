/*
 * Builds and runs FastReport printouts for workflow forms, delivery documents and account
 * statements, and supplies the price, quantity and font helpers used when invoice rows are laid
 * out. Each print method follows the same order: load a template from reportFiles, attach an
 * optional preview control, register data sources and parameters, hook P_StartPage on "Page1",
 * then prepare and either print or show the report, or open the designer. Most methods read the
 * shared static newConfig to choose between printing and previewing. The table handler writes the
 * shared orderID and tbFactorWidth fields. Errors are logged through ErrorHandler and then
 * rethrown.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ReportLib
{
    using FastReport.Table;
    using FastReport;
    using WelsaNex.IValueObjectNS;
    using WelsaNex.ValueObject;
    using System.Xml.Serialization;
    using ChapyarHelper.ChapyarSystem.Enums;

    public partial class myPrintSetting
    {
        #region printReports

        /// <summary>
        /// Strips the brace delimiters from a combined-property value and joins the remaining
        /// non-blank parts with an Arabic comma. Blank pieces between adjacent braces are dropped,
        /// so "{A : 1}{ }{B : 2}" becomes "A: 1، B: 2". Null or whitespace input gives an empty
        /// string.
        /// </summary>
        private static string FormatCombinedPropertyPrintName(string combinationValue)
        {
            // Returns early so Split is never called on null.
            if (string.IsNullOrWhiteSpace(combinationValue))
                return string.Empty;

            // split and rejoin
            var components = combinationValue.Split(new[] { '{', '}' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim().Replace(" : ", ": ")).Where(p => p.Length > 0);

            return string.Join("، ", components);
        }

        /// <summary>
        /// Both Sell and KhardRooyeKhord count as selling. Every other order type is treated as
        /// buying.
        /// </summary>
        private static bool IsSell(orderTypeEnum orderType)
        {
            return orderType == orderTypeEnum.Sell || orderType == orderTypeEnum.KhardRooyeKhord;
        }

        /// <summary>
        /// Returns the quantity text shown for an item or service row, formatted with the optional
        /// two-decimal format. It returns an empty string for null, for any other object type, and
        /// for calculation types not listed below.
        /// </summary>
        private static string GetQty(object relatedObject)
        {
            string qty = "";
            if (relatedObject != null)
            {
                // For goods, the Qty calculation type prints the real square metrage, while
                // AdadFiziki and Formul print the piece count.
                if (relatedObject is orderItemsClass oic)
                {
                    switch (oic.KALA.PRICE_CALC_TYPE)
                    {
                        case priceCalcTypeEnum.Qty:
                            qty = oic.METRAJ_MORABA_REAL.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                            break;
                        case priceCalcTypeEnum.AdadFiziki:
                        case priceCalcTypeEnum.Formul:
                            qty = oic.QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                            break;
                        default:
                            break;
                    }
                }
                else if (relatedObject is orderItemServicesClass oisc)
                {
                    // Services have no metrage branch, so a service using the Qty type prints an
                    // empty quantity.
                    switch (oisc.SERVICE.PRICE_CALC_TYPE)
                    {
                        case priceCalcTypeEnum.AdadFiziki:
                        case priceCalcTypeEnum.Formul:
                            qty = oisc.QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                            break;
                        default:
                            break;
                    }
                }
            }

            return qty;
        }


        /// <summary>
        /// Works out the printed price of one combined-property pricing row, using the sell or buy
        /// display price depending on the owning row. If the owner is neither an item nor a
        /// service, isSell stays false and the buy price is used.
        /// </summary>
        private static decimal GetOverallPrice(object relatedObject, IcombinedPropertyPricingVO cppv)
        {
            bool isSell = false;
            if (relatedObject is orderItemsClass oic)
            {
                isSell = oic.IsSell;
            }
            else if (relatedObject is orderItemServicesClass oisc)
            {
                isSell = oisc.IsSell;
            }

            // A per-unit pricing row is printed as the bare unit price, with no multiplication.
            if (cppv.AddType == CombinedPropertyCalculationType.VahedPrice)
                return isSell ? cppv.DisplaySellPrice : cppv.DisplayBuyPrice;

            // Otherwise the unit price is scaled by the owner's measure. For example, a sell price
            // of 5 on a Formul item with QTY 3 gives 15. Calculation types not handled below leave
            // the price at 0.
            decimal vahedPrice = isSell ? cppv.DisplaySellPrice : cppv.DisplayBuyPrice;
            decimal price = 0;
            if (relatedObject is orderItemsClass oicParam)
            {
                switch (oicParam.KALA.PRICE_CALC_TYPE)
                {
                    case priceCalcTypeEnum.Qty:
                        price = vahedPrice * oicParam.METRAJ_MORABA_REAL;
                        break;
                    case priceCalcTypeEnum.AdadFiziki:
                    case priceCalcTypeEnum.Formul:
                        price = vahedPrice * oicParam.QTY;
                        break;
                    default:
                        break;
                }
            }
            else if (relatedObject is orderItemServicesClass oiscParam)
            {
                switch (oiscParam.SERVICE.PRICE_CALC_TYPE)
                {
                    case priceCalcTypeEnum.AdadFiziki:
                    case priceCalcTypeEnum.Formul:
                        price = vahedPrice * oiscParam.QTY;
                        break;
                    default:
                        break;
                }
            }

            return price;
        }

        /// <summary>
        /// Chooses the unit price printed for a service row so that it stays consistent with the
        /// overall price from GetOverallPrice(oisc). The stored VAHED_PRICE is the starting value,
        /// and the steps below can override it in order, so a later step wins.
        /// </summary>
        private static decimal GetPrintedServiceVahedPrice(orderItemServicesClass oisc)
        {
            decimal vp = oisc.VAHED_PRICE;
            decimal _overallPrice = GetOverallPrice(oisc);
            // With intervals, the stored unit price may not match the total, so the unit price is
            // taken from the total divided by QTY.
            if (oisc.IntervalList?.Any() == true)
            {
                vp = Utility.Divide(_overallPrice, oisc.QTY);
            }
            // For formula services, the formula setting overrides the interval result. Temp
            // restores the stored unit price, and InPut derives it from the total.
            if (oisc.SERVICE.PRICE_CALC_TYPE == priceCalcTypeEnum.Formul)
            {
                if (oisc.SERVICE.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == vahedPriceCalcTypeForFormulaEnum.Temp)
                    vp = oisc.VAHED_PRICE;
                else if (oisc.SERVICE.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == vahedPriceCalcTypeForFormulaEnum.InPut)
                    vp = Utility.Divide(_overallPrice, oisc.QTY);
            }

            // When properties are not printed as separate rows, their prices are folded into the
            // unit price. This happens only while vp still equals the stored price, meaning no
            // earlier step replaced it.
            if(!newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR)
            {
                decimal item = oisc.GetPropertyPricesForAddToItem();
                decimal order = oisc.GetPropertyPricesForAddToOrder();
                if ((item != 0 || (oisc.CombinedPricingList?.Count ?? 0) > 0 || oisc.HAVE_PROPERTIES) && vp == oisc.VAHED_PRICE)
                {
                    // Per-item property prices are added directly, so VAHED_PRICE 100 with item 20
                    // prints 120. Otherwise the per-order part is taken out of the total before
                    // dividing by QTY.
                    if (item != 0)
                        vp = oisc.VAHED_PRICE + item;
                    else
                        vp = Utility.Divide(_overallPrice - order, oisc.QTY);
                }
            }

            return vp;
        }

        /// <summary>
        /// Returns the service's pre-VAT overall price. When properties are printed on their own
        /// rows, it removes the per-item property amount times QTY and the per-order amount so they
        /// are not counted twice. For example, 1000 with QTY 4, item 20 and order 50 gives 1000 −
        /// 80 − 50 = 870. When that setting is off, the pre-VAT price is returned unchanged.
        /// </summary>
        private static decimal GetOverallPrice(orderItemServicesClass oisc)
        {
            decimal item = oisc.GetPropertyPricesForAddToItem();
            decimal order = oisc.GetPropertyPricesForAddToOrder();
            decimal priceBFVat = oisc.OverallPriceBeforeVat;
            
            switch (oisc.SERVICE.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.AdadFiziki:
                case priceCalcTypeEnum.Formul:
                case priceCalcTypeEnum.Mostaghelat:
                    return priceBFVat + (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR ? -1 * oisc.QTY * item - order : 0);
                default:
                    // A service whose ID is set but whose loaded SERVICE has ID 0 has its NAME
                    // overwritten with a fixed label on the shared object, and is then priced like
                    // the supported types. Any other unsupported calculation type throws.
                    if (oisc.SERVICE_ID > 0 && oisc.SERVICE.ID == 0)
                    {
                        oisc.SERVICE.NAME = "خدمت حذف شده";
                        return priceBFVat + (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR ? -1 * oisc.QTY * item - order : 0);
                    }
                    else
                        throw new ArgumentOutOfRangeException("Service priceCalcType does not correctly defined.");
            }
        }
        
        /// <summary>
        /// Returns the goods overall price with the per-order property amount added. When
        /// properties print on separate rows, the measure times the per-item amount and the
        /// per-order amount are subtracted again. For example, OVERALL_KALA_PRICE 500 with order 30
        /// gives 530 when the setting is off. With the setting on, Qty type and METRAJ_MORABA_REAL
        /// 2 with item 10 give 530 − 20 − 30 = 480.
        /// </summary>
        private static decimal GetOverallPrice(orderItemsClass oic)
        {
            decimal item = oic.GetPropertyPricesForAddToItem();
            decimal order = oic.GetPropertyPricesForAddToOrder();
            decimal overallKalaWithPropertiesPrice = oic.OVERALL_KALA_PRICE + order;
            switch (oic.KALA.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.Qty:
                    // The Qty type scales per-item property prices by real metrage, while the
                    // other two types scale by QTY.
                    return overallKalaWithPropertiesPrice + (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR ? -1 * oic.METRAJ_MORABA_REAL * item - order : 0);
                case priceCalcTypeEnum.AdadFiziki:
                    return overallKalaWithPropertiesPrice + (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR ? -1 * oic.QTY * item - order : 0);
                case priceCalcTypeEnum.Formul:
                    return overallKalaWithPropertiesPrice + (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR ? -1 * oic.QTY * item - order : 0);
                default:
                    throw new ArgumentOutOfRangeException("Kala priceCalcType does not correctly defined.");
            }
        }

        /// <summary>
        /// FACTOR_COLUMN_ID is a comma-separated list of integer column ids, and Convert.ToInt32
        /// throws on any entry that is not numeric. Each entry overwrites fontName, so only the
        /// last id decides the font. An empty list is not possible because Split always yields at
        /// least one entry.
        /// </summary>
        private static string GetFontName(ReportColumnsClass col)
        {
            string[] cols = col.FACTOR_COLUMN_ID.Split(',');
            string fontName = "";
            foreach (var item in cols)
            {
                FactorColumnEnum colEnum = (FactorColumnEnum)Convert.ToInt32(item);
                switch (colEnum)
                {
                    case FactorColumnEnum.Qty:
                    case FactorColumnEnum.RefNo:
                    case FactorColumnEnum.MablaghForooshTaFactor:
                    case FactorColumnEnum.MablaghForooshTaFactorBeforeVat:
                    case FactorColumnEnum.MablaghForooshVahedMoshtari:
                    case FactorColumnEnum.MasrafNumber:
                    case FactorColumnEnum.Metraj:
                    case FactorColumnEnum.MetrajMorabaKol:
                    case FactorColumnEnum.MetrajMorabaKolExtra:
                    case FactorColumnEnum.MetrajTool:
                    case FactorColumnEnum.MetrajVahed:
                    case FactorColumnEnum.Moshtari:
                    case FactorColumnEnum.OrderNumber:
                    case FactorColumnEnum.ShomareFaktor:
                    case FactorColumnEnum.ShomareFaktor2:
                    case FactorColumnEnum.ShomarehSanad:
                        fontName = "B Yekan";
                        break;
                    case FactorColumnEnum.Sharh:
                    default:
                        fontName = "B Nazanin";
                        break;
                }
            }

            return fontName;
        }

        /// <summary>
        /// Runs after the invoice table's bounds are calculated and rescales every column by
        /// pageWidth / tableWidth so the table fills the page width exactly. For example, an
        /// 800-wide table on a 600-wide page gives a factor of 0.75, so a 100-wide column becomes
        /// 75.
        /// </summary>
        private static void FactorRasmiResultTable_AfterCalcBounds(object sender, EventArgs e)
        {
            TableResult trFactor = sender as TableResult;
            float factorWidth = trFactor.CalcWidth();
            float pageWidth = trFactor.Report.Engine.PageWidth;
            float factor = 1;

            if (factorWidth > pageWidth)
            {
                factor = pageWidth / factorWidth;
            }
            else if (factorWidth < pageWidth)
            {
                factor = pageWidth / factorWidth;
            }
            else
                factor = 1;

            foreach (TableColumn col in trFactor.Columns)
            {
                // AutoSize is turned off so the scaled widths are not recalculated afterwards.
                col.AutoSize = false;
                col.MaxWidth = pageWidth;
                col.Width = col.Width * factor;
            }

            #region Rows Height
            // Each row's maximum height is capped at the table's whole calculated height.
            foreach (TableRow row in trFactor.Rows)
            {
                row.MaxHeight = trFactor.CalcHeight();
            }
            #endregion

            // Resets the shared orderID and stores the final table width in shared static state
            // for other code to read.
            orderID = -1;
            tbFactorWidth = trFactor.CalcWidth();
        }

        /// <summary>
        /// Prints the workflow form for a single order, wrapped in a one-element list so it can be
        /// registered as a data source.
        /// </summary>
        public static void printGardeshKar(orderClass _order, FastReport.Preview.PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                Report rpt = new Report();
                List<orderClass> _orders = new List<orderClass>() { _order };
                rpt.Load(reportFiles[reportFilesEnum.gardeshKar]);

                if (previewControl != null)
                    rpt.Preview = previewControl;

                rpt.RegisterData(_orders, "orderClass");

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                _MainReportTitle = "فرم گردش کار";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true));

                // P_StartPage is attached before Prepare so it fires for every page the engine
                // builds.
                ReportPage _MainPage;
                _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += new System.EventHandler(P_StartPage);
                // In design mode the report is opened in the designer and is never prepared or
                // printed.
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
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)221, ex, "", false, null, null, null);
                throw ex;
            }
        }
        /// <summary>
        /// Prints a delivery document, using the order template when isOrder is true and the item
        /// template otherwise. A null rpt is replaced with a new Report. In this method newConfig
        /// refers to the parameter, which hides the static field of the same name.
        /// </summary>
        public static void PrintDeliveryDoument(Report rpt, bool isOrder, List<orderClass> _orders, List<orderItemsClass> _orderItems, FastReport.Preview.PreviewControl previewControl, ConfigOrTempReportConfigClass newConfig, bool designMode = false)
        {
            try
            {
                if (rpt == null)
                    rpt = new Report();
                if (isOrder)
                    rpt.Load(reportFiles[reportFilesEnum.deliveryDocument_Order]);
                else
                    rpt.Load(reportFiles[reportFilesEnum.deliveryDocument_Item]);

                if (previewControl != null)
                    rpt.Preview = previewControl;

                // Each order's ORDER_ITEMS is replaced by the passed items with a matching
                // ORDER_ID. When no items are passed, the orders keep whatever ORDER_ITEMS they
                // already had.
                if (_orderItems.Count > 0)
                {
                    foreach (orderClass o in _orders)
                    {
                        o.ORDER_ITEMS = _orderItems.Where(x => x.ORDER_ID == o.ID).ToList();
                    }
                }


                // The "orders" source is registered only when there is at least one order.
                if (_orders.Count > 0)
                {
                    GlobalLogHelper.AddLog($"_orders count is {_orders.Count} and their item's count is: {string.Join(", ", _orders.Select(x=>x.ORDER_ITEMS.Count))}");
                    rpt.RegisterData(_orders, "orders");
                }

                rpt.RegisterData(new List<ConfigOrTempReportConfigClass>() { newConfig }, "NewConfig");

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                // The title depends on whether items were passed, not on isOrder.
                _MainReportTitle = _orderItems.Count == 0 ? "سند تحویل سفارش" : "سند تحویل آیتم";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                // The date-time and date-only strings come from the same conversion helper with a
                // different last flag. The time parameter is formatted separately as 24-hour
                // HH:mm:ss.
                string _tempString = toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true);
                GlobalLogHelper.AddLog($"PNowDateTime is: {_tempString}");
                rpt.SetParameterValue("PNowDateTime", _tempString);
                _tempString = toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, false);
                GlobalLogHelper.AddLog($"PNowDate is: {_tempString}");
                rpt.SetParameterValue("PNowDate", _tempString);
                rpt.SetParameterValue("PNowTime", DateTime.Now.ToString("HH:mm:ss"));

                ReportPage _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += P_StartPage;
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
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)756, ex, "", false, null, null, null);
                throw ex;
            }
        }

        /// <summary>
        /// Prints delivery information from DeliveryRequestVO rows, always with the item
        /// delivery-info template. As in PrintDeliveryDoument, newConfig here is the parameter, and
        /// a null rpt is replaced.
        /// </summary>
        public static void PrintDeliveryInfo(Report rpt, bool isOrder, IEnumerable<DeliveryRequestVO> deliveryVO, FastReport.Preview.PreviewControl previewControl, ConfigOrTempReportConfigClass newConfig, bool designMode = false)
        {
            try
            {
                if (rpt == null)
                    rpt = new Report();
                rpt.Load(reportFiles[reportFilesEnum.deliveryInfo_Item]);

                if (previewControl != null)
                    rpt.Preview = previewControl;


                rpt.RegisterData(deliveryVO, "DeliveryInfo");
                rpt.RegisterData(new List<ConfigOrTempReportConfigClass>() { newConfig }, "NewConfig");

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                _MainReportTitle = "سند تحویل آیتم";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                string _tempString = toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true);
                GlobalLogHelper.AddLog($"PNowDateTime is: {_tempString}");
                rpt.SetParameterValue("PNowDateTime", _tempString);
                _tempString = toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, false);
                GlobalLogHelper.AddLog($"PNowDate is: {_tempString}");
                rpt.SetParameterValue("PNowDate", _tempString);
                rpt.SetParameterValue("PNowTime", DateTime.Now.ToString("HH:mm:ss"));

                ReportPage _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += P_StartPage;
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
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)756, ex, "", false, null, null, null);
                throw ex;
            }
        }

        /// <summary>
        /// Prints the overall account summary from an orderDataSet with the given totals. Unlike
        /// the other print methods, the preview control is assigned before the template is loaded.
        /// </summary>
        public static void printAllAccount(orderDataSet orderDataSet, FastReport.Preview.PreviewControl previewControl, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, bool designMode = false, int _pageType = -1)
        {
            try
            {
                Report rpt = new Report();

                if (previewControl != null)
                    rpt.Preview = previewControl;
                rpt.Load(reportFiles[reportFilesEnum.accountSummary]);

                rpt.RegisterData(orderDataSet, "orderDataSet");
                string pageTypeString = "";
                // Page types 1 to 4 select a label that is appended to the title. Any other value,
                // including the default −1, leaves the suffix empty. The raw _pageType is also
                // passed to the report as "pageType".
                switch (_pageType)
                {
                    case 1:
                        pageTypeString = "افراد";
                        break;
                    case 2:
                        pageTypeString = "صندوق‌ها";
                        break;
                    case 3:
                        pageTypeString = "حساب‌های بانکی";
                        break;
                    case 4:
                        pageTypeString = "سازمان‌‌ها";
                        break;
                    default:
                        break;
                }
                _MainReportTitle = "گزارش صورت‌حساب کلی " + pageTypeString;
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true));

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("overallBedehkari", overallBedehkari);
                rpt.SetParameterValue("overallBestankari", overallBestankari);
                rpt.SetParameterValue("overallAccount", overallAccount);
                rpt.SetParameterValue("tashkhis", tashkhis);
                rpt.SetParameterValue("pageType", _pageType);
                ReportPage _MainPage;
                _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += new System.EventHandler(P_StartPage);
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
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)222, ex, "", false, null, null, null);
                throw ex;
            }
        }




        /// <summary>
        /// Prints an account statement from the accounting dataset. The four print-option flags are
        /// read from RegistryClass and passed to the report as parameters.
        /// </summary>
        public static void printAccount(accountingDataSet ads, FastReport.Preview.PreviewControl previewControl, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, decimal mande, bool designMode = false, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true)
        {
            try
            {
                Report rpt = new Report();
                // The cast to object makes this a plain reference comparison.
                if ((object)previewControl != null)
                {
                    rpt.Preview = previewControl;
                }

                rpt.Load(reportFiles[reportFilesEnum.accountReport]);

                rpt.RegisterData(ads, "select_transactionSanad_list");
                _MainReportTitle = _reportTitle;
                rpt.SetParameterValue("PReportTitle", _reportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true));

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("overallBedehkari", overallBedehkari);
                rpt.SetParameterValue("overallBestankari", overallBestankari);
                rpt.SetParameterValue("overallAccount", overallAccount);
                rpt.SetParameterValue("tashkhis", tashkhis);
                rpt.SetParameterValue("PCondition", _condition);
                rpt.SetParameterValue("printDetails", RegistryClass.GetBoolean("printDetails"));
                rpt.SetParameterValue("printSanadDescription", RegistryClass.GetBoolean("printSanadDescription"));
                rpt.SetParameterValue("printSanadItemDescription", RegistryClass.GetBoolean("printSanadItemDescription"));
                rpt.SetParameterValue("printOrderCaption", RegistryClass.GetBoolean("printOrderCaption"));
                rpt.SetParameterValue("printUserDescription", printUserDescription);
                rpt.SetParameterValue("mande", mande);
                ReportPage _MainPage;
                _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += new System.EventHandler(P_StartPage);
                if (!designMode)
                {
                    rpt.Prepare();

                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else
                        rpt.ShowPrepared();

                    // After printing or previewing, the flag parameters are read back and saved to
                    // the registry so the next statement starts with the same choices. The casts
                    // require each parameter to still hold a bool. This step is skipped in design
                    // mode.
                    RegistryClass.SetRegistry("printSanadDescription", (bool)rpt.GetParameterValue("printSanadDescription"));
                    RegistryClass.SetRegistry("printSanadItemDescription", (bool)rpt.GetParameterValue("printSanadItemDescription"));
                    RegistryClass.SetRegistry("printOrderCaption", (bool)rpt.GetParameterValue("printOrderCaption"));
                    RegistryClass.SetRegistry("printDetails", (bool)rpt.GetParameterValue("printDetails"));
                }
                else
                    rpt.Design();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)197, ex, "", false, null, null, null);
                throw ex;
            }
        }

        /// <summary>
        /// Prints the "Noe1" account report into the caller's rpt, which must not be null because
        /// it is used without a check. The caller's newConfig is not used here; the static
        /// newConfig decides between printing and previewing.
        /// </summary>
        public static void printAccountNoe1(accountingDataSet ads, Report rpt, decimal overallBedehkari, decimal overallBestankari, decimal overallAccount, string tashkhis, bool designMode = false, string _condition = "", string _reportTitle = "گزارش صورت‌حساب", bool printUserDescription = true, AccountReportNoe1Properties properties = null)
        {
            try
            {
                // When no dataset is supplied, one is filled from the database using the date,
                // code and company filters in properties, so properties must be non-null in that
                // case. The static newConfig also decides whether zero-value rows are included.
                if (ads == null)
                {
                    ads = new accountingDataSet();
                    BELNOREL.ChapyarBT.accountingDataSetTableAdapters.AccountReportNoe1TableAdapter ad = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.AccountReportNoe1TableAdapter();
                    ad.SetTimeOut(0);
                    ad.Fill(ads.dtAccountReportNoe1
                        , properties.nc_date
                        , properties.sarfaslCode1
                        , properties.sarfaslCode2
                        , properties.nc_fromDate
                        , properties.fromDate
                        , properties.nc_toDate
                        , properties.toDate
                        , properties.companyID
                        , properties.selectMandeBefore
                        , properties.printPayDetail
                        , newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR);
                }

                ReportPage _MainPage;
                rpt.Load(reportFiles[reportFilesEnum.accountReportNoe1]);

                rpt.RegisterData(ads, "dtAccountReportNoe1");
                _MainReportTitle = _reportTitle;
                rpt.SetParameterValue("PReportTitle", _reportTitle);
                rpt.SetParameterValue("PNowDateTime", toolsSpace.tools.miladiToShamsiString(DateTime.Now, false, true));

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("overallBedehkari", overallBedehkari);
                rpt.SetParameterValue("overallBestankari", overallBestankari);
                rpt.SetParameterValue("overallAccount", overallAccount);
                rpt.SetParameterValue("tashkhis", tashkhis);
                rpt.SetParameterValue("PCondition", _condition);
                // printDetails is always true here, unlike printAccount, which reads it from the
                // registry.
                rpt.SetParameterValue("printDetails", true);
                rpt.SetParameterValue("printUserDescription", printUserDescription);
                _MainPage = rpt.FindObject("Page1") as ReportPage;
                _MainPage.StartPage += new System.EventHandler(P_StartPage);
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
            catch (Exception ex)
            {
                ErrorHandler.writeError((classEnum)125, (subErrors)196, ex, "", false, null, null, null);
                throw ex;
            }
        }
        #endregion
    }
}
