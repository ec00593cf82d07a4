/*
 * Shows a prepared FastReport report in a preview and lets the user print, export or send it. Load
 * builds the report for one order (oc) or for each order in Orders, reloading newConfig and the
 * report column list. PrintReport then hands the shared Report rpt and preview to the matching
 * myPrintSetting method, chosen by reportType. Print, convert, Telegram and e-mail handlers all
 * read previewControl1.Report, so they depend on Load having built it. The image-print path keeps
 * imageExport and imageCount as state between the click handler and each PrintPage call. On close,
 * the handed-over checkbox is written to the orders and the report objects are disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Preview;
using BELNOREL.ChapyarBT.BUS;
using Application = System.Windows.Forms.Application;
using BELNOREL.ReportLib;
using BELNOREL.ExceptionManager;
using FastReport;
using System.Management;
using System.Drawing.Printing;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.ProgramSetting;
using WelsaNex.ValueObject;
using Telerik.WinControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.FileProcessing;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPrinting : RelatedUserControls.MyRadForm
    {
        #region Vars

        /// <summary>
        /// Options for the accountReportNoe1 report. PrintReport sets printPayDetail from newConfig
        /// just before passing this object on.
        /// </summary>
        public AccountReportNoe1Properties IOFAccountReportNoe1Properties { get; set; } = new AccountReportNoe1Properties();
        /// <summary>
        /// Data for accountReportNoe1 and accountReport. The caller must fill it before the form
        /// loads.
        /// </summary>
        public accountingDataSet accDataSet;
        /// <summary>
        /// Data source for allAccountReport only.
        /// </summary>
        public orderDataSet orderDataSet;

        public bool _printUserDescription;
        public int _transactionSanadID;
        /// <summary>
        /// Codes passed with _transactionSanadID when printing a payResid receipt.
        /// </summary>
        public List<string> _sarfaslCodes;
        public decimal _overallAccount;
        public int allAccountPageType;
        public string _reportName;
        public DateTime _fromDate;
        /// <summary>
        /// Rows and grid for the tablePrint report; they go to myPrintSetting.printTable together
        /// with the name, condition and date range.
        /// </summary>
        public System.Collections.IEnumerable _dataList;
        public Telerik.WinControls.UI.RadGridView _dgv;
        public DateTime _toDate;


        /// <summary>
        /// The single order being printed when Orders is empty. Several fallbacks read it
        /// (GetOrderId, email recipient, Telegram person, refID), and btnSendWithTelegramyar_Click
        /// replaces it with the first batch order.
        /// </summary>
        public orderClass oc = null;

        /// <summary>
        /// Print configuration shared with myPrintSetting.newConfig. ResetNewConfig reloads it
        /// before each build, and ApplyReportFactorSizeOverride adjusts it afterwards.
        /// </summary>
        public ConfigOrTempReportConfigClass newConfig = new ConfigOrTempReportConfigClass();
        public List<transactionSanad_listClass> transactionItems = new List<transactionSanad_listClass>();

        /// <summary>
        /// Picks the branch in PrintReport and decides which buttons and page sizes apply;
        /// factorOrder is the default.
        /// </summary>
        public reportFilesEnum reportType = reportFilesEnum.factorOrder;
        public decimal _overallBedehkari = 0, _overallBestankari = 0;
        /// <summary>
        /// Text values passed to the account reports. _condition also becomes part of
        /// PrintDescriptionForSend.
        /// </summary>
        public string _tashkhis = "", _condition = "", _reportTile = "";
        public decimal _mande = 0;
        public bool orderPreview = false;
        /// <summary>
        /// Set only by the balance-sheet constructor and read only by the balanceSheet case of
        /// PrintReport.
        /// </summary>
        private readonly BalanceSheetGeneralPrintVO _balanceSheetPrintingParams;
        /// <summary>
        /// Holds the page images made by btnPrintImage_Click so that Pd_PrintPage can read them. It
        /// is disposed when the form closes.
        /// </summary>
        FastReport.Export.Image.ImageExport imageExport = new FastReport.Export.Image.ImageExport();
        /// <summary>
        /// Index of the next page image that Pd_PrintPage will draw. btnPrintImage_Click resets it
        /// to 0 before each print job.
        /// </summary>
        int imageCount = 0;


        #region GAzDeh

        /// <summary>
        /// Passed to every myPrintSetting call. The Ctrl+Alt+D shortcut sets it to true only while
        /// it rebuilds the report.
        /// </summary>
        public bool DesignMode = false;
        public ItemProfit ItemProfitClass = new ItemProfit();
        /// <summary>
        /// Person to send to when there is no order; -1 means none. It is the last fallback for
        /// e-mail and Telegram recipients.
        /// </summary>
        public int _personID = -1;
        /// <summary>
        /// Caption sent with Telegram messages and queue entries. Set by PrintReport for most
        /// report types and left empty by the others.
        /// </summary>
        public string PrintDescriptionForSend = "";

        /// <summary>
        /// Cached report column list. It is loaded from the database only while empty, and replaced
        /// when the configuration dialog is submitted.
        /// </summary>
        public List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        /// <summary>
        /// Batch of orders. When it is non-empty for factor reports, every order is added to the
        /// same rpt and the print/show step runs after the last one.
        /// </summary>
        public List<orderClass> Orders { get; set; } = new List<orderClass>();
        public List<orderItemsClass> OrderItems { get; set; } = new List<orderItemsClass>();
        public List<DeliveryRequestVO> DeliveryRequestData { get; internal set; }
        public List<orderItemFilesClass> Thumbnails = new List<orderItemFilesClass>();

        public EventHandler dataEventHandler { get; set; }
        public bool IsPricelessMode { get; set; }
        public Dictionary<string, object> TaxCollectorDetails { get; set; }
        /// <summary>
        /// Becomes true only when the user clicks the tax-collector send button.
        /// </summary>
        public bool TaxCollectorSendPromptHandled { get; private set; }

        /// <summary>
        /// The single Report reused for every build. Batch orders accumulate in it, and it is
        /// disposed in frmPrinting_FormClosed.
        /// </summary>
        Report rpt = new Report();
        #endregion



        #endregion
        #region Constructors
        public frmPrinting()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Used for balance-sheet printing. It chains to the default constructor so the controls
        /// exist before the report type and parameters are stored.
        /// </summary>
        public frmPrinting(reportFilesEnum reportFile, BalanceSheetGeneralPrintVO balanceSheetPrintingParams) : this()
        {
            reportType = reportFile;
            _balanceSheetPrintingParams = balanceSheetPrintingParams;
        }


        #endregion




        #region Events

        /// <summary>
        /// Runs once when the form opens, and again when the design shortcut rebuilds the report.
        /// If memory is low and the user declines, Close is queued with BeginInvoke so that it runs
        /// after Load returns.
        /// </summary>
        private void frmPrinting_Load(object sender, EventArgs e)
        {
            if (!SystemMemoryGuard.ConfirmContinueIfLowMemory())
            {
                BeginInvoke((MethodInvoker)Close);
                return;
            }

            // Batch mode applies only to the two factor report types with a non-empty Orders.
            // Every other case builds from oc alone, which may be null for non-order reports.
            if (Orders.Any() && (reportType == reportFilesEnum.factorOrder
                                 || reportType == reportFilesEnum.factorOrder_new))
            {
                Orders.ForEach(order => InitializePreviewAndPrint(order));
            }
            else
            {
                InitializePreviewAndPrint(oc);
            }
        }

        /// <summary>
        /// Prepares settings for one order and then builds its report. It binds rpt to the preview,
        /// clears myPrintSetting, reloads newConfig, and gives myPrintSetting the same config and
        /// column list that the later print call uses.
        /// </summary>
        private void InitializePreviewAndPrint(orderClass order)
        {
            ReportColumnsClass rccClass = new ReportColumnsClass();
            try
            {
                rpt.Preview = previewControl1;
                myPrintSetting.Clear();
                ResetNewConfig(order);
                myPrintSetting.newConfig = newConfig;

                rccClass.openConnection();
                // The column list is read only the first time. It uses id 5 and a printPriority
                // DESC ordering for factorOrder, and -1 with no ordering for every other report
                // type.
                if (tempRCCList.Count == 0)
                    tempRCCList = rccClass.getList(rccClass.SelectByReportIDTemplateID(reportType == reportFilesEnum.factorOrder ? 5 : -1, reportType, reportType == reportFilesEnum.factorOrder ? ReportColumnsEnum.printPriority.ToString() + " DESC" : ""));
                myPrintSetting.tempRCCList = tempRCCList;

                // Email and Telegram are enabled when the order has a person, or when _personID
                // was supplied. With neither, both stay disabled and their shortcuts are ignored
                // as well.
                btnSendEmail.Enabled = btnsendWithTelegram.Enabled = (order?.PERSON_ID ?? -1) != -1 || !(_personID == -1);
                // Makes the TelegramYar item the split button's default action.
                btnsendWithTelegram.DefaultItem = btnSendWithTelegramyar;
                ConfigureTaxCollectorSendButton(order);
                // Runs after ResetNewConfig so that the override is applied to the freshly loaded
                // config.
                this.ApplyReportFactorSizeOverride();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
                this.BeginInvoke((MethodInvoker)Close);
            }
            finally
            {
                // Closes the column-list connection whether or not loading failed. PrintReport is
                // then called after this block in both outcomes.
                rccClass.closeConnection();
            }

            PrintReport(order);
        }

        /// <summary>
        /// The button is hidden first and shown only if every check passes: a factor report type, a
        /// resolvable order id, a target order without IS_PISH_FACTOR, and
        /// TaxCollectorSendHelper.CanSendOrder approving the id.
        /// </summary>
        private void ConfigureTaxCollectorSendButton(orderClass order)
        {
            btnSendToTaxCollector.Visible = false;
            if (reportType != reportFilesEnum.factorOrder && reportType != reportFilesEnum.factorOrder_new)
                return;

            int? orderId = GetOrderId(order);
            if (orderId == null) return;

            orderClass targetOrder = order ?? oc;
            if (targetOrder != null && targetOrder.IS_PISH_FACTOR) return;

            btnSendToTaxCollector.Visible =
                FormHelper.TaxCollectorSendHelper.CanSendOrder(orderId.Value);
        }

        /// <summary>
        /// Returns the first positive ID from the given order, then from oc. Failing both, it
        /// returns the first batch order's ID without checking its sign, or null when there are no
        /// orders.
        /// </summary>
        private int? GetOrderId(orderClass order)
        {
            if (order != null && order.ID > 0) return order.ID;
            if (oc != null && oc.ID > 0) return oc.ID;
            if (Orders.Any()) return Orders.First().ID;
            return null;
        }

        /// <summary>
        /// Resolves the id from oc, which falls back to Orders through GetOrderId. It records that
        /// the prompt was handled before passing this form to the helper.
        /// </summary>
        private void btnSendToTaxCollector_Click(object sender, EventArgs e)
        {
            int? orderId = GetOrderId(oc);
            if (orderId == null) return;
            TaxCollectorSendPromptHandled = true;
            FormHelper.TaxCollectorSendHelper.TrySendOrder(orderId.Value, this);
        }
        /// <summary>
        /// The three accounting report types whose page size can follow the application-wide
        /// accounting setting.
        /// </summary>
        private bool IsAccountingReportType()
        {
            return reportType == reportFilesEnum.payResid
                || reportType == reportFilesEnum.printProfit
                || reportType == reportFilesEnum.printSanad;
        }

        /// <summary>
        /// For accounting reports with PREFER_CONFIG set, the config's active factor size is taken
        /// from ConfigWrapper. Otherwise the override is cleared with null, so an earlier override
        /// never carries over to the next build.
        /// </summary>
        private void ApplyReportFactorSizeOverride()
        {
            if (IsAccountingReportType() && newConfig.PREFER_CONFIG)
                newConfig.SetFactorSizeOverride(ConfigWrapper.Instance.AccountingReportFactorSizeEnum);
            else
                newConfig.SetFactorSizeOverride(null);
        }

        /// <summary>
        /// Reloads newConfig for the order. With loadDefaultConfig true it selects with -1; with
        /// false it selects with the current user's id.
        /// </summary>
        private void ResetNewConfig(orderClass order, bool loadDefaultConfig = true)
        {
            if (loadDefaultConfig)
                newConfig.select(-1, order);
            else
                newConfig.select(mainDataBase.GlobalUserID, order);

        }

        /// <summary>
        /// Handle the printing logic for various report types.
        /// </summary>
        private void PrintReport(orderClass order)
        {
            // Report types without a case here, such as factorOrder_new, build nothing in this
            // method.
            switch (reportType)
            {
                case reportFilesEnum.factorOrder:
                    {
                        // The handed-over checkbox is shown only for this report type. Its state
                        // starts from the order and is saved back on close.
                        chxFactorHandedOverToPerson.Visible = true;
                        chxFactorHandedOverToPerson.Checked = order.FACTOR_HANDED_OVER_TO_PERSON;
                        // The caption uses the order ID when ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1
                        // is 1, and FACTOR_ID otherwise, then adds CAPTION through AddToSet with "
                        // - ".
                        PrintDescriptionForSend = (order.ORDER_TYPE_STRING + " شماره " + (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1 ? order.ID.ToString() : order.FACTOR_ID)).AddToSet(order.CAPTION, " - ");

                        // The template id from newConfig is cast to the factor printing type.
                        // Orders.Any() tells the printer whether this order is part of a batch.
                        var _factorPrintingParamsVO = new FactorPrintingParamsVO(order
                                                                                    , (Enums.FactorPrintingTypesEnum)newConfig.PRINT_TEMPLATE_ID
                                                                                    , DesignMode
                                                                                    , orderPreview
                                                                                    , Orders.Any()
                                                                                    , IsPricelessMode
                                                                                    , TaxCollectorDetails);

                        myPrintSetting.printFactorOrder(rpt, _factorPrintingParamsVO);

                        //Print only after adding all orders
                        if (Orders.Any() && order == Orders.Last())
                        {
                            // With PRINT_WITHOUT_PREVIEW set, the accumulated report goes straight
                            // to the printer; otherwise the prepared pages are shown in the
                            // preview. For a single order Orders is empty, so this block is
                            // skipped.
                            if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                            {
                                rpt.Print();
                            }
                            else
                            {
                                rpt.ShowPrepared();
                            }
                        }
                    }
                    break;
                case reportFilesEnum.accountReportNoe1:
                    PrintDescriptionForSend = ("گزارش صورت‌حساب").AddToSet(_condition, " - ");
                    IOFAccountReportNoe1Properties.printPayDetail = newConfig.PRINT_PAY_DETAIL;

                    // The balance argument is the absolute difference of the two totals. For
                    // example, bestankari 500 and bedehkari 800 give 300, and the sign is lost.
                    myPrintSetting.printAccountNoe1(accDataSet, rpt, _overallBedehkari, _overallBestankari, Math.Abs(_overallBestankari - _overallBedehkari), _tashkhis, DesignMode, _condition, _reportTile, _printUserDescription, IOFAccountReportNoe1Properties);
                    break;
                case reportFilesEnum.payResid:
                    // Loads the receipt record only to build the send caption from its entry date
                    // and description.
                    transactionSanadClass tsc = new transactionSanadClass();
                    tsc.select(_transactionSanadID, true, false);
                    PrintDescriptionForSend = ("رسید " + tsc.FA_ENTRY_DATE).AddToSet(tsc.DESCRIPTION, " - ");
                    myPrintSetting.printResid(_transactionSanadID, _sarfaslCodes, previewControl1, DesignMode);
                    break;
                case reportFilesEnum.gardeshKar:
                    PrintDescriptionForSend = ("فرم گردش کار " + order.ORDER_TYPE_STRING + " شماره " + (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1 ? order.ID.ToString() : order.FACTOR_ID)).AddToSet(order.CAPTION, " - ");
                    myPrintSetting.printGardeshKar(order, previewControl1, DesignMode);
                    break;
                case reportFilesEnum.allAccountReport:///gardeshhesab
                    myPrintSetting.printAllAccount(orderDataSet, previewControl1, _overallBedehkari, _overallBestankari, _overallAccount, _tashkhis, DesignMode, allAccountPageType);
                    break;
                case reportFilesEnum.accountReport:
                    PrintDescriptionForSend = ("گزارش صورت‌حساب").AddToSet(_condition, " - ");
                    myPrintSetting.printAccount(accDataSet, previewControl1, _overallBedehkari, _overallBestankari, Math.Abs(_overallBestankari - _overallBedehkari), _tashkhis, _mande, DesignMode, _condition, _reportTile, _printUserDescription);
                    break;
                case reportFilesEnum.tablePrint:
                    myPrintSetting.printTable(previewControl1, _dataList, _dgv, _reportName, _condition, _fromDate, _toDate, DesignMode, dataEventHandler);
                    break;
                case reportFilesEnum.printProfit:
                    myPrintSetting.printProfit(previewControl1, ItemProfitClass, DesignMode);
                    break;
                case reportFilesEnum.printSanad:
                    myPrintSetting.printSanad(_transactionSanadID, previewControl1, DesignMode);
                    break;
                case reportFilesEnum.printThumbnails:
                    myPrintSetting.printThumbnails(previewControl1, Thumbnails, DesignMode);
                    break;
                case reportFilesEnum.deliveryDocument_Item:
                    myPrintSetting.PrintDeliveryDoument(rpt, false, Orders, OrderItems, previewControl1, newConfig, DesignMode);
                    break;
                case reportFilesEnum.deliveryDocument_Order:
                    myPrintSetting.PrintDeliveryDoument(rpt, true, Orders, OrderItems, previewControl1, newConfig, DesignMode);
                    break;
                case reportFilesEnum.deliveryInfo_Item:
                    myPrintSetting.PrintDeliveryInfo(rpt, true, DeliveryRequestData, previewControl1, newConfig, DesignMode);
                    break;
                case reportFilesEnum.balanceSheet:
                    myPrintSetting.PrintBalanceSheet(rpt, _balanceSheetPrintingParams, DesignMode);
                    break;
            }

        }

        /// <summary>
        /// Needs KeyPreview, which the designer sets, so that keys reach the form before the
        /// focused control. Each shortcut calls the same handler as its button, and the send
        /// shortcuts also require the button to be enabled.
        /// </summary>
        private void frmPrinting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D && !e.Shift && e.Alt && e.Control)//switch to Design
            {
                DesignMode = true;
                // Rebuilds the whole report with DesignMode on, then turns it off again so later
                // rebuilds are normal.
                frmPrinting_Load(null, null);
                DesignMode = false;
                DialogResult result;

                string t = "", newPath = "";
                // The copy-back prompt appears only when ProductCode equals this exact value. The
                // && short-circuits, so other product codes never see the question.
                if (SharedSetting.ProductCode == "1MMM111MMM11M"
                    && (result = toolsSpace.tools.showMessageBox("سوال", "تغییرات اعمال شده ذخیره شود؟", false, "", RightToLeft.Yes, null, null)) == DialogResult.Yes)
                {
                    t = rpt.FileName;
                    try
                    {
                        newPath = t;
                        for (var i = 4; i >= 0; i--)
                            newPath = Path.GetDirectoryName(newPath);//projects\chapyar
                        newPath = Path.Combine(newPath, @"MYPreRequists\reports", Path.GetFileName(t));
                        File.Copy(t, newPath, true);

                    }
                    catch (Exception ex)
                    { ErrorManager.writeError(classEnum.print, subErrors.inserting, ex, true, "Exception type is: " + ex.GetType().ToString() + ", filename is: " + t + " and the newPath is: " + newPath); }

                }
            }
            else if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                Close();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.E, e) && btnSendEmail.Enabled)
                btnSendEmail_Click(null, null);
            else if (KeyTools.IsControlKey(Keys.T, e) && btnsendWithTelegram.Enabled)
                btnsendWithTelegram_Click(null, null);
            else if (KeyTools.IsControlKey(Keys.Y, e) && btnsendWithTelegram.Enabled)
                btnSendTelegram_AcceptOrNot_Click(null, null);
            else if (KeyTools.IsControlKey(Keys.U, e) && btnsendWithTelegram.Enabled)
                btnSendWithTelegramyar_Click(null, null);
            else if (KeyTools.IsKey(Keys.F12, e))
                btnPrintingConfiguration_Click(null, null);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints whatever report the preview currently holds, using FastReport's own print
            // path.
            previewControl1.Print();
        }
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
        }

        private void radDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes every page as a JPEG at the configured DPI, then reports how many files were made
        /// from GeneratedFiles.Count. Failures are logged and shown, and are not rethrown.
        /// </summary>
        private void btnConvertToImage_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Export.Image.ImageExport imgExport = new FastReport.Export.Image.ImageExport();
                imgExport.AllowOpenAfter = false;
                imgExport.OpenAfterExport = false;
                imgExport.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                imgExport.PageRange = PageRange.All;
                using (System.Windows.Forms.SaveFileDialog saveFileDlg = new System.Windows.Forms.SaveFileDialog())
                {
                    saveFileDlg.Filter = "JPEG Files|*.jpg";
                    if (saveFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        this.previewControl1.Report.Export(imgExport, saveFileDlg.FileName);
                        toolsSpace.tools.showMessageBox("پیام", "به تعداد صفحه‌های گزارش فایل عکس ایجاد شد \r\n تعداد: " + (imgExport.GeneratedFiles.Count).ToString());

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }
        /// <summary>
        /// Exports to .docx and opens it afterwards. It has no try/catch, so export errors
        /// propagate from the click handler.
        /// </summary>
        private void BtnConvertToWord_Click(object sender, EventArgs e)
        {
            FastReport.Export.OoXML.Word2007Export wordExport = new FastReport.Export.OoXML.Word2007Export();

            wordExport.AllowOpenAfter = true;
            wordExport.OpenAfterExport = true;

            using (SaveFileDialog saveFileDlg = new System.Windows.Forms.SaveFileDialog())
            {
                saveFileDlg.Filter = "Word Documents|*.docx";

                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    this.previewControl1.Report.Export(wordExport, saveFileDlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the checkbox state to each batch order, or to oc, for factorOrder only; every
        /// batch order gets the same value. It then disposes the config, detaches handlers and
        /// releases the report objects. Any failure is logged and shown.
        /// </summary>
        private void frmPrinting_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (reportType == reportFilesEnum.factorOrder)
                {
                    if (Orders.Any())
                    {
                        Orders.ForEach(order => updateFactorHandedOverToPerson(order));
                    }
                    else
                    {
                        updateFactorHandedOverToPerson(oc);
                    }
                }

                newConfig.CONFIG.Dispose();
                unregisterEvents();

                imageExport?.Dispose();
                rpt.Dispose();
                previewControl1.Dispose();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Detaches the designer-wired handlers so the closing form's delegates no longer hold it.
        /// </summary>
        private void unregisterEvents()
        {
            btnConvertTo.Click -= new System.EventHandler(this.radDropDownButton1_Click);
            btnConvertToImage.Click -= new System.EventHandler(this.btnConvertToImage_Click);
            btnConvertToRTF.Click -= new System.EventHandler(this.BtnConvertToWord_Click);
            btnConvertToPDF.Click -= new System.EventHandler(this.btnConvertToPDF_Click);
            btnConvertToExcel.Click -= new System.EventHandler(this.btnConvertToExcel_Click);
            btnExportExcel_DataOnly.Click -= new System.EventHandler(this.btnExportExcel_DataOnly_Click);
            btnSendEmail.Click -= new System.EventHandler(this.btnSendEmail_Click);
            btnPrintingConfiguration.Click -= new System.EventHandler(this.btnPrintingConfiguration_Click);
            btnPrint.Click -= new System.EventHandler(this.btnPrint_Click);
            btnPrintImage.Click -= new System.EventHandler(this.btnPrintImage_Click);
            FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmPrinting_FormClosed);
            Load -= new System.EventHandler(this.frmPrinting_Load);
            KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmPrinting_KeyDown);
        }

        /// <summary>
        /// Fallback print that renders each page to an image and prints the images through a
        /// PrintDocument. The paper size defaults to 826 x 1169, and factor and accounting reports
        /// take it from ACTIVE_FACTOR_SIZE.
        /// </summary>
        private void btnPrintImage_Click(object sender, EventArgs e)
        {
            try
            {
                int width = 826;
                int height = 1169;
                if ((reportType == reportFilesEnum.factorOrder
                        || reportType == reportFilesEnum.factorOrder_new)
                    || IsAccountingReportType())
                {

                    switch (newConfig.ACTIVE_FACTOR_SIZE)
                    {
                        case FactorSizeEnum.A4:
                            width = 826;
                            height = 1169;
                            break;
                        case FactorSizeEnum.A5:
                            width = 584;
                            height = 826;
                            break;
                        case FactorSizeEnum.A4_Landscape:
                            width = 1169;
                            height = 826;
                            break;
                        case FactorSizeEnum.A5_Landscape:
                            width = 826;
                            height = 584;
                            break;
                        case FactorSizeEnum.Custom:
                            // For a custom size, a null dimension falls back to 21. Example: 21 *
                            // 39.33 = 825.93, and the ceiling gives 826.
                            width = Convert.ToInt32(Math.Ceiling((newConfig.DefaultFactorWidth ?? 21m) * 39.33m));
                            height = Convert.ToInt32(Math.Ceiling((newConfig.DefaultFactorHeight ?? 21m) * 39.33m));
                            break;
                    }

                }
                // A new exporter replaces the previous one, and the counter is reset so that
                // Pd_PrintPage starts from the first page image.
                imageExport = new FastReport.Export.Image.ImageExport();
                imageCount = 0;

                imageExport.OpenAfterExport = false;
                imageExport.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                imageExport.PageRange = PageRange.All;
                // Export writes the page images and lists them in GeneratedFiles, which
                // Pd_PrintPage indexes.
                string tempFilePath = System.IO.Path.GetTempFileName();
                this.previewControl1.Report.Export(imageExport, tempFilePath);

                using (PrintDocument pd = new PrintDocument())
                {
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    // PaperSize takes hundredths of an inch, so these values give the printed page
                    // size. The name "A4" is used for every size.
                    pd.DefaultPageSettings.PaperSize = new PaperSize("A4", width, height);

                    pd.OriginAtMargins = true;
                    pd.PrintPage += Pd_PrintPage;

                    using (PrintDialog pDialog = new PrintDialog())
                    {
                        pDialog.Document = pd;
                        pDialog.AllowSomePages = true;
                        if (pDialog.ShowDialog() == DialogResult.OK)
                        {
                            pd.Print();
                        }
                    }
                }

                // The page images are deleted after the dialog closes, whether the user printed or
                // cancelled.
                foreach (string fn in imageExport.GeneratedFiles)
                {
                    File.Delete(fn);
                }

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.runningNeededProcess, ex, true);
            }

        }

        /// <summary>
        /// Called once per printed page. It draws the image at imageCount and sets HasMorePages
        /// until the last page in range. Example: 5 images, pages 2 to 3. The first call moves the
        /// counter from 0 to 1 and draws image 1 with more pages to follow. The second call draws
        /// image 2, which is the last, and the counter ends at 3.
        /// </summary>
        private void Pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // With the full range, every generated image is printed. A SomePages selection
                // moves the start to FromPage-1 and the end to ToPage.
                int lastPageNoToPrint = imageExport.GeneratedFiles.Count;
                if (e.PageSettings.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages)
                {
                    if (this.imageCount < e.PageSettings.PrinterSettings.FromPage - 1)
                        this.imageCount = e.PageSettings.PrinterSettings.FromPage - 1;
                    lastPageNoToPrint = e.PageSettings.PrinterSettings.ToPage;
                }
                if (this.imageCount < lastPageNoToPrint)
                {
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(imageExport.GeneratedFiles[this.imageCount]))
                    {
                        e.Graphics.DrawImage(img, 0, 0);
                        if (!(this.imageCount == (lastPageNoToPrint - 1)))
                            e.HasMorePages = true;
                        this.imageCount++;
                    }
                }
                else
                    e.HasMorePages = false;

            }
            catch (Exception ex)
            {
                // Logs without showing a message and rethrows, so printing stops on a failed page.
                ErrorManager.writeError(classEnum.print, subErrors.printingPage, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Sends the report as a PDF to one person by Telegram. The module must be active, and all
        /// batch orders must share one person. The person comes from the first batch order or oc,
        /// otherwise from _personID.
        /// </summary>
        private void btnsendWithTelegram_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.isTelegram))
                {
                    toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    return;
                }
                if (SendToSinglePerson())
                {
                    // An empty path means the user cancelled the save dialog, and nothing is sent.
                    // A thrown export error is caught and shown by the outer catch.
                    var pdfFile = CreatePdf(true);
                    if (pdfFile != "")
                    {
                        // These start as -1 and unknown; SendTelegramMessage overwrites them
                        // through getRefIDRefType for factor reports.
                        int refID = -1;
                        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.unknown;
                        BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum telegramKeyboard = BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.unknown;
                        if (Orders.Any() || oc != null)
                        {
                            int personId = Orders.Any() ? Orders.First().PERSON_ID : oc.PERSON_ID;
                            SendTelegramMessage(personId, pdfFile, telegramKeyboard, refID, refType);
                        }
                        else
                        {
                            SendTelegramMessage(_personID, pdfFile, telegramKeyboard, refID, refType);
                        }

                        toolsSpace.tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت");
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "امکان ارسال پیام تلگرامی به افراد مختلف وجود ندارد");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// True when Orders is null or empty, or when every order has the first order's PERSON_ID.
        /// Mixed persons return false, and every send button then shows an error instead.
        /// </summary>
        private bool SendToSinglePerson()
        {
            if ((Orders is not null)
                && Orders.Any())
            {
                int personId = Orders.First().PERSON_ID;
                if (Orders.All(o => o.PERSON_ID == personId))
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Sets the reference only for the two factor report types: the first batch order's ID,
        /// otherwise oc.ID. Other report types keep whatever values the caller passed.
        /// </summary>
        public void getRefIDRefType(ref int refID, ref ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType)
        {
            switch (reportType)
            {
                case reportFilesEnum.factorOrder:
                case reportFilesEnum.factorOrder_new:
                    refID = Orders.FirstOrDefault()?.ID ?? oc.ID;
                    refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order;
                    break;

            }
        }

        /// <summary>
        /// Fills in the reference from the report type before queuing the message. smsMessageClass
        /// is disposed by the using block after the call.
        /// </summary>
        private void SendTelegramMessage(int personId, string pdfFile, BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum telegramKeyboard, int refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType)
        {
            using (smsMessageClass smC = new smsMessageClass())
            {
                this.getRefIDRefType(ref refID, ref refType);
                smC.sendTelegramData(personId, PrintDescriptionForSend, pdfFile, telegramKeyboard, refID, refType);
            }
        }
        private void btnConvertToPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path means the save was cancelled, so no viewer is opened.
                string pdfPath = CreatePdf();
                if (pdfPath != "")
                    Tools.ProcessTools.ProcessTools.OpenProcess(pdfPath);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.printing, ex, true);
            }
        }

        /// <summary>
        /// Factor-only Telegram send with the acceptOrNot keyboard. Before queuing, each batch
        /// order, or oc, gets TelegramStatus set to first_step_send. Its -1 and unknown reference
        /// is replaced by the order ID, because this method runs only for factor types.
        /// </summary>
        private void btnSendTelegram_AcceptOrNot_Click(object sender, EventArgs e)
        {
            if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.isTelegram))
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                return;
            }
            if (reportType == reportFilesEnum.factorOrder
                || reportType == reportFilesEnum.factorOrder_new)
            {
                if (SendToSinglePerson())
                {
                    // Uses the error-showing variant: a failed export is shown and gives "", which
                    // skips the status update and the send.
                    string pdfFile_AfterAccept = CreatePdfOrShowError(true);
                    if (pdfFile_AfterAccept != "")
                    {
                        BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum telegramKeyboardType = BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.acceptOrNot;
                        int personId;
                        if (Orders is not null
                            && Orders.Any())
                        {
                            personId = Orders.First().PERSON_ID;
                            foreach (orderClass o in Orders)
                            {
                                o.updateColumn(o.ID, orderEnum.TelegramStatus.ToString(), (int)SendTelegramStateEnum.first_step_send);
                            }
                        }
                        else
                        {
                            personId = oc.PERSON_ID;
                            oc.updateColumn(oc.ID, orderEnum.TelegramStatus.ToString(), (int)SendTelegramStateEnum.first_step_send);
                        }

                        SendTelegramMessage(personId, pdfFile_AfterAccept, telegramKeyboardType, -1, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.unknown);

                        toolsSpace.tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت");
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "امکان ارسال پیام تلگرامی به افراد مختلف وجود ندارد");
                }
            }
            else
                toolsSpace.tools.showMessageBox("خطا", "این امکان فقط برای فاکتور فعال می‌باشد");
        }

        private void btnConvertToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                ExportExcel(false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.exportingToExcel, ex, true);
            }
        }
        /// <summary>
        /// Exports all pages to .xlsx. In data-only mode page breaks are turned off; otherwise they
        /// are kept.
        /// </summary>
        private void ExportExcel(bool dataOnly)
        {
            try
            {
                FastReport.Export.OoXML.Excel2007Export excelExport = new FastReport.Export.OoXML.Excel2007Export();
                excelExport.AllowOpenAfter = false;
                excelExport.OpenAfterExport = false;
                excelExport.DataOnly = dataOnly;
                excelExport.PageBreaks = !dataOnly;
                excelExport.PageRange = PageRange.All;


                using (System.Windows.Forms.SaveFileDialog saveFileDlg = new System.Windows.Forms.SaveFileDialog())
                {
                    saveFileDlg.Filter = "Excel Files|*.xlsx";
                    if (saveFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        this.previewControl1.Report.Export(excelExport, saveFileDlg.FileName);
                        toolsSpace.tools.showMessageBox("پیام", "تبدیل به فایل اکسل انجام شد");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.convertingReportToAnotherType, ex, false);
                // This logs without a message and rethrows. Both Excel button handlers show the
                // error.
                throw ex;
            }
        }

        private void btnExportExcel_DataOnly_Click(object sender, EventArgs e)
        {
            try
            {
                ExportExcel(true);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.exportingToExcel, ex, true);
            }
        }

        /// <summary>
        /// Queues one TelegramYar request per mobile number of the target person. Batch mode makes
        /// the first order the new oc, and that change remains for later actions on this form.
        /// </summary>
        private void btnSendWithTelegramyar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.isTelegramYar))
                {
                    toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    return;
                }

                if (SendToSinglePerson())
                {
                    TelegramRequestsClass tRC = new TelegramRequestsClass();
                    int count = 0;
                    var pdfFile = CreatePdf(true);
                    if (pdfFile != "")
                    {
                        personClass pc = new personClass();
                        if (Orders.Any())
                        {
                            oc = Orders.First();
                        }
                        if (oc != null)
                        {
                            pc = oc.PERSON;
                            // A non-empty EXHIBITIVAE_NAME on the order replaces the person's name
                            // in the requests.
                            pc.NAME = string.IsNullOrEmpty(oc.EXHIBITIVAE_NAME) ? pc.NAME : oc.EXHIBITIVAE_NAME;
                        }
                        else
                        {
                            // With no order, the person is loaded from _personID.
                            pc.select(_personID, true, false);
                        }
                        int refID = -1;
                        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.unknown;
                        this.getRefIDRefType(ref refID, ref refType);
                        foreach (var mobile in pc.MOBILES)
                        {
                            // The first character of the number is replaced with 98. For example,
                            // 0123456789 becomes 98123456789. The last four characters, 6789, are
                            // also passed separately, and a number shorter than four characters
                            // would throw there.
                            var _mobile = mobile.MOBILE.Remove(0, 1).Insert(0, "98");
                            tRC.insert(TelegramRequestTypeEnum.personCustomerProduct, PrintDescriptionForSend, pc.NAME, mobile.MOBILE.Substring(mobile.MOBILE.Length - 4, 4), _mobile, PrintDescriptionForSend, TelegramRequestStatusEnum.inQueue, pc.ID, pdfFile, _telegramKeyboardType: BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.unknown, _refID: refID, _refType: refType);
                            count++;
                        }
                        // A person with no mobiles queues nothing, and no confirmation is shown.
                        if (count > 0)
                        {
                            toolsSpace.tools.showMessageBox("پیام", "تعداد " + count.ToString() + "پیام با موفقیت در لیست ارسال قرار گرفت");
                        }
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "امکان ارسال پیام تلگرامی به افراد مختلف وجود ندارد");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Exports a PDF, then opens the send dialog in e-mail mode with that file attached and oc
        /// as the order. A cancelled or failed export opens nothing.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            string path = CreatePdfOrShowError(true);
            if (path != "")
            {
                using (frmSendSMS fSMS = new frmSendSMS())
                {
                    fSMS._order = oc;
                    fSMS.attachments = new List<string> { path };
                    fSMS.isEmail = true;
                    // The recipient comes from oc, then the first batch order, then the caller-supplied person id.
                    fSMS.personIDs = new List<int>() { oc?.PERSON_ID ?? Orders.FirstOrDefault()?.PERSON_ID ?? _personID };
                    fSMS.ShowDialog();
                }
            }
        }

        /// <summary>
        /// CreatePdf for the send buttons: a failure is shown to the user and gives the same
        /// empty string as a cancelled save, so nothing is sent.
        /// </summary>
        private string CreatePdfOrShowError(bool AlertSaving = false)
        {
            try
            {
                return CreatePdf(AlertSaving);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.printing, ex, true);
                return "";
            }
        }

        /// <summary>
        /// Asks for a .pdf path, exports every page as an image, and assembles the images into a
        /// PDF. The resulting PDF pages are images, not text. It returns the chosen path, or ""
        /// when the dialog is cancelled. Errors are logged without a message and rethrown.
        /// </summary>
        private string CreatePdf(bool AlertSaving = false)
        {
            try
            {
                FastReport.Export.Image.ImageExport imgExport = new FastReport.Export.Image.ImageExport();
                imgExport.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                using (System.Windows.Forms.SaveFileDialog saveFileDlg = new System.Windows.Forms.SaveFileDialog())
                {
                    saveFileDlg.Filter = "PDF Files|*.pdf";
                    if (AlertSaving)
                        toolsSpace.tools.showMessageBox("پیام", "ابتدا باید فایل PDF را ذخیره کنید");
                    if (saveFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The images are written from the chosen name plus ".jpg", so they sit
                        // next to the PDF path.
                        this.previewControl1.Report.Export(imgExport, saveFileDlg.FileName + ".jpg");
                        // The file list is kept before Dispose so it can be passed to the PDF
                        // builder.
                        var files = imgExport.GeneratedFiles;
                        imgExport.Dispose();
                        // A4 is used unless the report is a factor or accounting type; those
                        // follow the config's active factor size.
                        iTextSharp.text.Rectangle pageSize = iTextSharp.text.PageSize.A4;
                        switch (reportType)
                        {
                            case reportFilesEnum.factorOrder:
                                pageSize = GetPdfPageSize(newConfig.ACTIVE_FACTOR_SIZE);
                                break;
                            case reportFilesEnum.payResid:
                            case reportFilesEnum.printSanad:
                            case reportFilesEnum.printProfit:
                                pageSize = GetPdfPageSize(newConfig.ACTIVE_FACTOR_SIZE);
                                break;
                        }
                        PDFTools.SaveImagesToPDFFile(files, saveFileDlg.FileName, pageSize);
                        return saveFileDlg.FileName;
                    }
                    return "";
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.print, subErrors.printing, ex, false);
                throw;
            }
        }

        /// <summary>
        /// A4 and A5 are used as they are. The landscape variants swap height and width. Custom and
        /// any other value go to GetCustomPageSize.
        /// </summary>
        private iTextSharp.text.Rectangle GetPdfPageSize(FactorSizeEnum factorSize)
        {
            if (factorSize == FactorSizeEnum.A4)
            {
                return iTextSharp.text.PageSize.A4;
            }
            else if (factorSize == FactorSizeEnum.A5)
            {
                return iTextSharp.text.PageSize.A5;
            }
            else if (factorSize == FactorSizeEnum.A5_Landscape)
            {
                var pageSize = iTextSharp.text.PageSize.A5;
                return new iTextSharp.text.Rectangle(pageSize.Height, pageSize.Width);
            }
            else if (factorSize == FactorSizeEnum.A4_Landscape)
            {
                var pageSize = iTextSharp.text.PageSize.A4;
                return new iTextSharp.text.Rectangle(pageSize.Height, pageSize.Width);
            }
            else
                return GetCustomPageSize();
        }

        /// <summary>
        /// Converts the config dimensions from centimetres to millimetres and then to points. For
        /// example, a width of 21 becomes 210 mm, about 595 points.
        /// </summary>
        private iTextSharp.text.Rectangle GetCustomPageSize()
        {
            var factor = 10;//convert from CM to MM
            return new iTextSharp.text.Rectangle(iTextSharp.text.Utilities.MillimetersToPoints((float)(newConfig.DefaultFactorWidth * factor)), iTextSharp.text.Utilities.MillimetersToPoints((float)(newConfig.DefaultFactorHeight * factor)));
        }


        /// <summary>
        /// Opens the configuration dialog on the shared report and config. Once it is submitted, it
        /// adopts the returned column list and reloads the config. If SaveAsDefault is set, it
        /// loads the default; otherwise the user's config. It then rebuilds the report for every
        /// batch order or for the single order.
        /// </summary>
        private void btnPrintingConfiguration_Click(object sender, EventArgs e)
        {
            using (frmPrintingConfiguration pcForm = new frmPrintingConfiguration(rpt, IsPricelessMode))
            {
                bool loadDefaultConfig = false;
                // The order passed is oc when GetNull gives non-null, otherwise the last batch
                // order.
                orderClass o = (orderClass)oc.GetNull() ?? Orders.LastOrDefault();
                pcForm._order = o;
                pcForm.newConfig = newConfig;
                pcForm.tempRCCList = tempRCCList;
                pcForm.reportType = reportType;
                pcForm.ShowDialog();
                if (pcForm.submitted)
                {
                    tempRCCList = pcForm.tempRCCList;
                    myPrintSetting.tempRCCList = tempRCCList;
                    loadDefaultConfig = pcForm.SaveAsDefault;
                    if (Orders.Any())
                    {
                        Orders.ForEach(order =>
                        {
                            previewControl1.Clear();
                            ResetNewConfig(order, loadDefaultConfig);
                            this.ApplyReportFactorSizeOverride();
                            // Tells the config whether more than one order is being printed.
                            newConfig.IsMoreThanOneOrder = Orders.Count > 1;
                            myPrintSetting.newConfig = newConfig;

                            PrintReport(order);
                        });
                    }
                    else
                    {
                        previewControl1.Clear();
                        ResetNewConfig(o, loadDefaultConfig);
                        this.ApplyReportFactorSizeOverride();
                        newConfig.IsMoreThanOneOrder = Orders.Count > 1;
                        myPrintSetting.newConfig = newConfig;

                        PrintReport(o);
                    }
                }
            }
        }

        #region updateFactorLogClass

        /// <summary>
        /// Stores the checkbox state in the order's factorHandedOverToPerson column. Called only
        /// from frmPrinting_FormClosed.
        /// </summary>
        private void updateFactorHandedOverToPerson(orderClass order)
        {
            order.updateColumn(order.ID, orderEnum.factorHandedOverToPerson.ToString(), chxFactorHandedOverToPerson.Checked);
        }
        #endregion
        #endregion

    }
}
