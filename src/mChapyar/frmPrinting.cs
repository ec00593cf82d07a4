/*
 * Previews one report, chosen by reportType, and then prints it, exports it or sends it on.
 * Callers set the public fields before the form is shown. On load the form binds rpt to the
 * preview control, loads the print config and column list into the shared myPrintSetting, and
 * calls printPage. printPage renders the report and fills PrintDescriptionForSend, which the send
 * handlers use as the caption. Every export and send path calls Report.Prepare on the preview's
 * report before exporting. CreatePdf turns the pages into images and joins them into a PDF; the
 * send handlers pass that file on. Closing the form saves the handed-over checkbox for factor
 * orders and disposes the report objects.
 */
using ReportColumnsClass = BELNOREL.ChapyarBT.BUS.ReportColumnsClass;
using reportFilesEnum = BELNOREL.ChapyarBT.BUS.reportFilesEnum;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using FastReport.Export.Image;
using FastReport.Preview;

using FastReport;
using System.Windows.Forms;
using FastReport.Export.RichText;
using FastReport.Export.Pdf;
using System.IO;
using System.Drawing.Printing;
using mChapyar.database_classes;
using System.Collections;
using mChapyar.utils_class;
using toolsSpace;

using iTextSharp.text.pdf;

using iTextSharp.text;
using Telerik.WinControls.Data;
using System.Drawing;

using FastReport.Utils;
using mChapyar.user_control;
using BELNOREL.Controls;
using BELNOREL.Tools.ProcessTools;
using BELNOREL;
using BELNOREL.TypeExtension;
using FastReport.Export.OoXML;
using Rectangle = iTextSharp.text.Rectangle;
using Image = System.Drawing.Image;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;

namespace mChapyar
{
    public partial class frmPrinting : RadForm
    {
        public accountingDataSet accDataSet;
        public orderDataSet orderDataSet;
        public bool _printUserDescription = false;
        public int _transactionSanadID;
        public List<string> _sarfaslCodes;
        public decimal _overallAccount;
        public int allAccountPageType;
        public string _reportName;
        public DateTime _fromDate;
        public IEnumerable _dataList = null;
        public RadGridView _dgv;
        public DateTime _toDate;
        public bool orderPreview;

        public decimal _overallBedehkari = 0;
        public decimal _overallBestankari = 0;
        public string _tashkhis = "";
        public string _condition = "";
        public string _reportTile = "";
        public decimal _mande = 0;

        /// <summary>
        /// Replaced on each image print, because Pd_PrintPage reads its GeneratedFiles to know
        /// which page images to draw; the instance created here is disposed on close if no image
        /// print ever ran.
        /// </summary>
        FastReport.Export.Image.ImageExport imageExport = new FastReport.Export.Image.ImageExport();
        /// <summary>
        /// Index of the next page image for Pd_PrintPage to draw; btnPrintImage_Click resets it to
        /// 0 before each print job.
        /// </summary>
        int imageCount = 0;
        /// <summary>
        /// True only while Ctrl+Alt+D reruns the load; every print method in printPage receives it.
        /// </summary>
        public bool DesignMode = false;
        /// <summary>
        /// Data source for the printProfit report type.
        /// </summary>
        public ItemProfit ItemProfitClass = new ItemProfit();
        /// <summary>
        /// The order being printed; the factorOrder and gardeshKar cases and the factor-only send
        /// paths dereference it, so it must be set for those report types.
        /// </summary>
        public orderClass oc = null;

        /// <summary>
        /// -1 means no recipient: load disables the email and Telegram buttons, and their shortcuts
        /// check Enabled too.
        /// </summary>
        public int _personID = -1;

        /// <summary>
        /// Print settings, reloaded on load and after the configuration dialog is submitted, and
        /// shared with myPrintSetting by reference.
        /// </summary>
        public ConfigOrTempReportConfigClass newConfig = new ConfigOrTempReportConfigClass();
        /// <summary>
        /// If the caller fills this before showing the form, load keeps it; otherwise load fetches
        /// the list from the database.
        /// </summary>
        public List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        /// <summary>
        /// Bound to previewControl1 on load and handed to the factor-order and noe1 account
        /// printers and to the configuration dialog; disposed on close.
        /// </summary>
        FastReport.Report rpt = new Report();
        /// <summary>
        /// Caption sent with Telegram and Telegramyar documents; printPage sets it only for some
        /// report types, so others keep whatever the caller assigned, or an empty string.
        /// </summary>
        public string PrintDescriptionForSend = "";

        public List<transactionSanad_listClass> transactionItems = new List<transactionSanad_listClass>();
        public List<orderItemFilesClass> Thumbnails = new List<orderItemFilesClass>();
        /// <summary>
        /// Selects the renderer in printPage, the page size in CreatePdf and btnPrintImage_Click,
        /// and which actions are allowed.
        /// </summary>
        public reportFilesEnum reportType = reportFilesEnum.factorOrder;

        public AccountReportNoe1Properties IOFAccountReportNoe1Properties { get; set; } = new AccountReportNoe1Properties();

        public frmPrinting()
        {
            InitializeComponent();
        }
        private void frmPrinting_Load(object sender, EventArgs e)
        {
            // Bind the report to the preview before any print method renders into it.
            rpt.Preview = previewControl1;
            // myPrintSetting is shared, so it is cleared before this form's config and column list
            // are pushed into it.
            myPrintSetting.Clear();
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // Loads the config with -1 here; after the configuration dialog is submitted, it is
            // reloaded with the current user's id.
            newConfig.select(-1, oc);
            myPrintSetting.newConfig = newConfig;


            ReportColumnsClass rcc_temp = new ReportColumnsClass();
            rcc_temp.openConnection();

            // Fetch columns only when none were supplied. factorOrder asks for template 5, sorted
            // by printPriority descending; other types ask for -1 with no sort order.
            if (tempRCCList.Count == 0)
            {
                tempRCCList = rcc_temp.getList(rcc_temp.SelectByReportIDTemplateID((reportType == reportFilesEnum.factorOrder ? 5 : -1), reportType, (reportType == reportFilesEnum.factorOrder ? ReportColumnsEnum.printPriority.ToString() + " DESC" : "")));
            }
            myPrintSetting.tempRCCList = tempRCCList;
            rcc_temp.closeConnection();


            // Both send buttons are enabled only when a person id was given, e.g. _personID = 12
            // enables them and -1 disables them.
            btnSendEmail.Enabled = btnsendWithTelegram.Enabled = !(_personID == -1);
            btnsendWithTelegram.DefaultItem = btnSendTelegram_Regular;
            

            // These three report types always render as A5 landscape; CreatePdf uses the same size
            // for them.
            if (reportType == reportFilesEnum.payResid ||
                reportType == reportFilesEnum.printProfit ||
                reportType == reportFilesEnum.printSanad)
                newConfig.CONFIG.DEFAULT_FACTOR_SIZE = FactorSizeEnum.A5_Landscape;



            printPage();
        }

        /// <summary>
        /// Renders the current reportType into the preview through myPrintSetting, and sets the
        /// caption used by the send actions. It is called on load, after the configuration dialog
        /// is submitted, and again on the Ctrl+Alt+D reload.
        /// </summary>
        void printPage()
        {
            switch (reportType)
            {
                case reportFilesEnum.factorOrder:

                    // Only factor orders show the handed-over checkbox; its state is written back
                    // to the order on close.
                    chxFactorHandedOverToPerson.Visible = true;
                    chxFactorHandedOverToPerson.Checked = oc.FACTOR_HANDED_OVER_TO_PERSON;

                    // The caption uses the order ID when ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 is
                    // 1, and FACTOR_ID for any other value.
                    PrintDescriptionForSend = StringExtension.AddToSet(oc.ORDER_TYPE_STRING + " شماره " + (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1 ? oc.ID.ToString() : oc.FACTOR_ID), oc.CAPTION, " - ");
                    myPrintSetting.printFactorOrder(oc, newConfig.PRINT_TEMPLATE_ID, rpt, DesignMode, orderPreview);
                    break;
                case reportFilesEnum.accountReportNoe1:

                    PrintDescriptionForSend = StringExtension.AddToSet("گزارش صورت‌حساب", _condition, " - ");

                    // The pay-detail flag from the config goes through the properties object
                    // rather than as its own argument.
                    IOFAccountReportNoe1Properties.printPayDetail = newConfig.PRINT_PAY_DETAIL;

                    // This printer receives rpt, not the preview control. The third amount is the
                    // absolute gap between the totals: bedehkari 300 and bestankari 1000 give 700.
                    myPrintSetting.printAccountNoe1(accDataSet, rpt, _overallBedehkari, _overallBestankari, Math.Abs(_overallBestankari - _overallBedehkari),
                        _tashkhis, DesignMode, _condition, _reportTile, _printUserDescription, IOFAccountReportNoe1Properties);
                    break;
                case reportFilesEnum.payResid:
                    // The sanad is loaded only to build the caption from its date and description;
                    // printResid receives just the id.
                    transactionSanadClass tsc = new transactionSanadClass();
                    tsc.select(_transactionSanadID, true, false);
                    PrintDescriptionForSend = StringExtension.AddToSet("رسید " + tsc.FA_ENTRY_DATE, tsc.DESCRIPTION, " - ");
                    myPrintSetting.printResid(_transactionSanadID, _sarfaslCodes, previewControl1, DesignMode);
                    break;
                case reportFilesEnum.gardeshKar:

                    PrintDescriptionForSend = StringExtension.AddToSet("فرم گردش کار " + oc.ORDER_TYPE_STRING + " شماره " +
                        (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1 ? oc.ID.ToString() : oc.FACTOR_ID), oc.CAPTION, " - ");

                    myPrintSetting.printGardeshKar(oc, previewControl1, DesignMode);
                    break;
                // allAccountReport, tablePrint, printProfit, printSanad and printThumbnails leave
                // PrintDescriptionForSend unchanged.
                case reportFilesEnum.allAccountReport:
                    myPrintSetting.printAllAccount(orderDataSet, previewControl1, _overallBedehkari, _overallBestankari, _overallAccount, _tashkhis, DesignMode, allAccountPageType);
                    break;
                case reportFilesEnum.accountReport:
                    PrintDescriptionForSend = StringExtension.AddToSet("گزارش صورت‌حساب", _condition, " - ");
                    // Unlike the noe1 case, this one also passes the caller's _mande balance.
                    myPrintSetting.printAccount(accDataSet, previewControl1, _overallBedehkari, _overallBestankari, Math.Abs(_overallBestankari - _overallBedehkari), _tashkhis, _mande, DesignMode, _condition, _reportTile, _printUserDescription);
                    break;
                case reportFilesEnum.tablePrint:
                    myPrintSetting.printTable(previewControl1, _dataList, _dgv, _reportName, _condition, _fromDate, _toDate, DesignMode);
                    break;
                case reportFilesEnum.printProfit:
                    myPrintSetting.printProfit(previewControl1, ItemProfitClass, DesignMode);
                    break;
                case reportFilesEnum.printSanad:
                    myPrintSetting.printSanad(_transactionSanadID,previewControl1, DesignMode);
                    break;
                case reportFilesEnum.printThumbnails:
                    myPrintSetting.printThumbnails(previewControl1, Thumbnails, DesignMode);
                    break;
                // Unknown report types render nothing, and the preview stays empty.
                default:
                    break;
            }

           
        }

        /// <summary>
        /// Keyboard shortcuts. Each send shortcut fires only when its button is enabled, so forms
        /// without a person id ignore them.
        /// </summary>
        private void frmPrinting_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+D reruns the whole load in design mode, which also logs another open_form
            // entry and reloads the config. The flag is reset afterward so later renders, such as
            // after configuration, are normal.
            if (e.KeyCode == Keys.D && !e.Shift && e.Alt && e.Control)
            {
                DesignMode = true;
                frmPrinting_Load(null, null);
                DesignMode = false;
            }
            else if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                btnPrint_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.E, e) && btnSendEmail.Enabled)
                btnSendEmail_Click(null, null);
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.T, e) && btnsendWithTelegram.Enabled)
                btnsendWithTelegram_Click(null, null);
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.Y, e) && btnsendWithTelegram.Enabled)
                btnSendTelegram_AcceptOrNot_Click(null, null);
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.U, e) && btnsendWithTelegram.Enabled)
                btnSendWithTelegramyar_Click(null, null);
            
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.F12, e))
                btnPrintingConfiguration_Click(null, null);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints what the preview control currently holds.
            previewControl1.Print();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {

        }

        private void radDropDownButton1_Click(object sender, EventArgs e)
        {

        }
        private void btnConvertToImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare rebuilds the report before export.
                previewControl1.Report.Prepare();
                FastReport.Export.Image.ImageExport ex = new FastReport.Export.Image.ImageExport();
                ex.AllowOpenAfter = false;
                ex.OpenAfterExport = false;
                // The image resolution comes from the print config, the same setting used for
                // image printing and PDF creation.
                ex.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                ex.PageRange = FastReport.PageRange.All;
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "JPEG Files|*.jpg";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(ex, saveFileDialog.FileName);
                        // The image export writes one file per page, so the count shown is the
                        // number of pages exported.
                        tools.showMessageBox("پیام", "به تعداد صفحه‌های گزارش فایل عکس ایجاد شد \r\n تعداد: " + ex.GeneratedFiles.Count, false);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToImage_Click, ex, true, "");
            }
        }

        private void btnConvertToRTF_Click(object sender, EventArgs e)
        {
            try
            {
                // The user is warned about right-to-left layout before the export runs.
                tools.showMessageBox("پیام", "توجه داشته باشید که تبدیل به فایل word از فرمت راست به چپ فارسی پشتیبانی نمی‌کند و می‌بایست فایل ایحاد شده را تصحیح کنید", false);
                previewControl1.Report.Prepare();
                FastReport.Export.RichText.RTFExport ex = new FastReport.Export.RichText.RTFExport();
                // Unlike the image and Excel exports, the RTF file opens right after it is saved.
                ex.AllowOpenAfter = true;
                ex.OpenAfterExport = true;
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "RTF Files|*.rtf";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(ex, saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToRTF_Click, ex, true, "");
            }
        }



        private void frmPrinting_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
                // Saves the handed-over checkbox to the order, for factor orders only.
                if (reportType == reportFilesEnum.factorOrder)
                {
                    oc.updateColumn(oc.ID, orderEnum.factorHandedOverToPerson.ToString(), chxFactorHandedOverToPerson.Checked);
                }
                newConfig.CONFIG.Dispose();
                // Handlers are detached before the report objects they use are disposed.
                unregisterEvents();
                if (imageExport != null) imageExport.Dispose();
                rpt.Dispose();
                previewControl1.Dispose();

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.frmPrinting_FormClosed, ex, true, "");
            }
        }

        /// <summary>
        /// Detaches the handlers wired in InitializeComponent, including this form's own close,
        /// load and key handlers, so none of them can run after close.
        /// </summary>
        void unregisterEvents()
        {
            btnConvertTo.Click -= new System.EventHandler(this.radDropDownButton1_Click);
            btnConvertToImage.Click -= new System.EventHandler(this.btnConvertToImage_Click);
            btnConvertToRTF.Click -= new System.EventHandler(this.btnConvertToRTF_Click);
            btnConvertToPDF.Click -= new System.EventHandler(this.btnConvertToPDF_Click);
            btnConvertToExcel.Click -= new System.EventHandler(this.btnConvertToExcel_Click);
            btnExportExcel_DataOnly.Click -= new System.EventHandler(this.btnExportExcel_DataOnly_Click);

            btnSendEmail.Click -= new System.EventHandler(this.btnSendEmail_Click);
            btnPrintingConfiguration.Click -= new System.EventHandler(this.btnPrintingConfiguration_Click);
            btnPrint.Click -= new System.EventHandler(this.btnPrint_Click);
            btnPrintImage.Click -= new System.EventHandler(this.btnPrintImage_Click);

            btnSendTelegram_Regular.Click -= new System.EventHandler(this.btnsendWithTelegram_Click);
            btnSendTelegram_AcceptOrNot.Click -= new System.EventHandler(this.btnSendTelegram_AcceptOrNot_Click);


            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmPrinting_FormClosed);
            this.Load -= new System.EventHandler(this.frmPrinting_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmPrinting_KeyDown);
        }

        private void btnPrintImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Paper size in hundredths of an inch, as PaperSize expects: 826 × 1169 is
                // portrait A4. Report types other than factor orders print on this default.
                int x = 826;
                int y = 1169;
                if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new)
                {
                    // Landscape sizes swap the portrait pair, e.g. A5 portrait 584 × 826 becomes
                    // 826 × 584.
                    switch (newConfig.DEFAULT_FACTOR_SIZE)
                    {
                        case FactorSizeEnum.A4:
                            x = 826;
                            y = 1169;
                            break;
                        case FactorSizeEnum.A5:
                            x = 584;
                            y = 826;
                            break;
                        case FactorSizeEnum.A4_Landscape:
                            x = 1169;
                            y = 826;
                            break;
                        case FactorSizeEnum.A5_Landscape:
                            x = 826;
                            y = 584;
                            break;
                        default:
                            break;
                    }
                }
                // A fresh export for each click; imageCount goes back to 0 so Pd_PrintPage starts
                // at the first page image.
                imageExport = new FastReport.Export.Image.ImageExport();
                imageCount = 0;
                imageExport.OpenAfterExport = false;
                imageExport.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                imageExport.PageRange = FastReport.PageRange.All;
                // The temporary name is only the export target; the page images actually printed
                // are listed in imageExport.GeneratedFiles.
                string file = Path.GetTempFileName();
                previewControl1.Report.Export(imageExport, file);

                using (PrintDocument pd = new PrintDocument())
                {
                    // With zero margins and OriginAtMargins, each image is drawn at the paper's
                    // top-left corner.
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    pd.DefaultPageSettings.PaperSize = new PaperSize("A4", x, y);
                    pd.OriginAtMargins = true;
                    // PrintDocument raises PrintPage once per page until HasMorePages is left
                    // false.
                    pd.PrintPage += new PrintPageEventHandler(this.Pd_PrintPage);
                    using (PrintDialog pdial = new PrintDialog())
                    {
                        pdial.Document = pd;
                        if (pdial.ShowDialog() == DialogResult.OK)
                        {
                            pd.Print();
                        }
                    }
                }

                // Page images are deleted whether or not the user confirmed the print dialog.
                foreach (string imageFileNAme in imageExport.GeneratedFiles) File.Delete(imageFileNAme);


            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnPrintImage_Click, ex, true, "");
            }
        }

        /// <summary>
        /// Draws one exported page image per call. For three images, calls 0 and 1 set HasMorePages
        /// and call 2 leaves it false, so three pages print. With no images, the first call stops
        /// the job.
        /// </summary>
        void Pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                if (imageCount < imageExport.GeneratedFiles.Count)
                {
                    // Loaded by index, so pages print in the order the export produced them.
                    Image i = Image.FromFile(imageExport.GeneratedFiles[imageCount]);

                    e.Graphics.DrawImage(i, 0, 0);

                    if (imageCount != imageExport.GeneratedFiles.Count - 1)
                        e.HasMorePages = true;

                    imageCount++;
                    // Disposing the image releases its file so the delete loop in
                    // btnPrintImage_Click can remove it.
                    i.Dispose();
                }
                else
                    e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.Pd_PrintPage, ex, false, "");
                // Rethrown so the print job stops, and btnPrintImage_Click logs the error and
                // shows it to the user.
                throw ex;
            }
        }

        private void btnsendWithTelegram_Click(object sender, EventArgs eee)
        {
            try
            {

                // Sending is refused unless the Telegram module is active.
                if (!mySettingClass.isModuleActive(ModulesEnum.Telegram))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    return;
                }
                // An empty path means the save dialog was cancelled, and nothing is queued. A
                // failure in CreatePdf reaches this method's catch.
                string fileAddress = CreatePdf(true);
                if (fileAddress != "")
                {


                    smsMessageClass smsMsg = new smsMessageClass();

                    int refID = -1;
                    refTypeEnum refType = refTypeEnum.Initiator;

                    // Factor orders become the message's reference; other types keep -1 and
                    // Initiator.
                    getRefIDRefType(ref refID, ref refType);


                    // Queues the PDF for the person with the regular Initiator keyboard; the
                    // message says it was added to the send list.
                    smsMsg.sendTelegramData(_personID, PrintDescriptionForSend, fileAddress,TelegramKeyboardTypeEnum.Initiator, refID, refType);

                    tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت", false);

                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnsendWithTelegram_Click, ex, true, "");
            }
        }



        /// <summary>
        /// Sets the reference for sent messages. factorOrder falls through to factorOrder_new, so
        /// both point at oc.ID with the factorOrder type, and any other report type leaves the
        /// caller's values as they were.
        /// </summary>
        public void getRefIDRefType(ref int refID,ref refTypeEnum refType)
        {
            switch (reportType)
            {
                case reportFilesEnum.factorOrder:

                case reportFilesEnum.factorOrder_new:
                    refID = oc.ID;
                    refType = refTypeEnum.factorOrder;
                    break;
                default:
                    break;
            }

        }


        private void btnSavePDF_Click(object sender, EventArgs e)
        {
        }

        private void btnConvertToPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the PDF through CreatePdf and opens it when the user did not cancel.
                string fileAddress = CreatePdf();
                if (fileAddress != "")
                    ProcessTools.OpenProcess(fileAddress);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.CreatePdf, ex, true, "");
            }
        }



        /// <summary>
        /// Sends the factor as a PDF with accept/not-accept inline buttons. It is allowed only for
        /// factor report types, and it uses CreatePdfOrShowError because this handler has no catch
        /// of its own.
        /// </summary>
        private void btnSendTelegram_AcceptOrNot_Click(object sender, EventArgs eee)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.Telegram))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }
            else if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new)
            {

                string fileAddress = CreatePdfOrShowError(true);
                if (fileAddress != "")
                {


                    smsMessageClass smsMsg = new smsMessageClass();
                    int refID = -1;
                    refTypeEnum refType = refTypeEnum.Initiator;
                    getRefIDRefType(ref refID, ref refType);


                    smsMsg.sendTelegramData(_personID, PrintDescriptionForSend, fileAddress, TelegramKeyboardTypeEnum.AcceptedOrNot_inline, refID, refType);
                    // After queueing, the order is marked as waiting for the customer's
                    // acceptance.
                    oc.updateColumn(oc.ID, orderEnum.TelegramStatus.ToString(), (int)TelegramStatusEnum.WaitForUserAcceptance, false);


                    tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت", false);

                }
            }
            else
            {
                tools.showMessageBox("خطا", "این امکان فقط برای فاکتور فعال می‌باشد", false);
            }
        }



        private void btnConvertToExcel_Click(object sender, EventArgs e)
        {
            try
            {            
                    ExportExcel(false);
                
                
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToExcel_Click, ex, true, "");
            }
        }

        /// <summary>
        /// Shared by both Excel menu items. dataOnly true writes just the data with no page breaks;
        /// false keeps the layout and the page breaks.
        /// </summary>
        void ExportExcel(bool dataOnly)
        {
            try
            {
                previewControl1.Report.Prepare();

                Excel2007Export ex = new Excel2007Export();

                ex.AllowOpenAfter = false;
                ex.OpenAfterExport = false;
                ex.DataOnly = dataOnly;
                
                
                ex.PageBreaks = !dataOnly;

                ex.PageRange = FastReport.PageRange.All;
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel 2007 Files|*.xlsx";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(ex, saveFileDialog.FileName);
                        tools.showMessageBox("پیام", "تبدیل به فایل اکسل انجام شد", false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged here without showing anything, then rethrown so the calling click handler
                // logs it again and shows it.
                errorHandler.writeError(classEnum.frmPrinting, subErrors.ExportExcel, ex, false, "");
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
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToExcel_Click, ex, true, "");
            }
        }

        /// <summary>
        /// ارسال پیام ارسال شده از طریق تلگرامیار
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eee"></param>
        private void btnSendWithTelegramyar_Click(object sender, EventArgs eee)
        {
            try
            {

                // This path checks the TelegramYar module, not the Telegram one.
                if (!mySettingClass.isModuleActive(ModulesEnum.TelegramYar))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    return;
                }
                string fileAddress = CreatePdf(true);
                if (fileAddress != "")
                {


                    personClass person = GetPerson();
                    TelegramRequestsClass tr = new TelegramRequestsClass();
                    int refID = -1;
                    refTypeEnum refType = refTypeEnum.Initiator;
                    getRefIDRefType(ref refID, ref refType);
                    int count = 0;
                    // Queues one request per mobile number that passes both checks; count tracks
                    // how many were queued.
                    foreach (PersonSMSMobilesClass s in person.MOBILES)
                    {

                        if (StringExtension.IS_MobileNumber(s.MOBILE))
                        {
                            if (!string.IsNullOrWhiteSpace(s.MOBILE))
                            {
                                // The leading character is replaced with 98, e.g. 0123 becomes
                                // 98123; the last four characters of the original number are
                                // passed separately.
                                string modifiedMobile = (s.MOBILE.Remove(0, 1)).Insert(0, "98");
                                tr.insert(TelegramRequestTypeEnum.Send_Telegramyar_Document, PrintDescriptionForSend, person.NAME, s.MOBILE.Substring(s.MOBILE.Length - 4, 4), modifiedMobile, PrintDescriptionForSend, TelegramRequestStatusEnum.Added, person.ID, fileAddress,TelegramKeyboardTypeEnum.Initiator, refID, refType);
                                count++;
                            }
                        }
                    }
                    // When no number qualifies, nothing is queued and no message is shown.
                    if(count>0)
                    {
                        tools.showMessageBox("پیام", "تعداد " + count.ToString()  + "پیام با موفقیت در لیست ارسال قرار گرفت", false);
                    }

                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnSendWithTelegramyar_Click, ex, true, "");
            }
        }

        /// <summary>
        /// Loads the person for _personID, including the mobile list the Telegramyar send iterates
        /// over.
        /// </summary>
        personClass GetPerson()
        {
            personClass pc = new personClass();
            pc.select(_personID, true);
            return pc;

        }
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            // Shows the PDF-saving alert first; an empty result (cancelled or failed) skips the
            // email dialog.
            string fileAddress = CreatePdfOrShowError(true);
            if (fileAddress != "")
            {
                using (frmSendSMS frm = new frmSendSMS())
                {
                    frm._order = this.oc;
                    // The saved PDF is the only attachment.
                    frm.attachments = new List<string>() { fileAddress };
                    frm.isEmail = true;
                    // The recipient comes from oc, then the caller-supplied person id.
                    frm.personIDs = new List<int>() { oc?.PERSON_ID ?? _personID };
                    frm.ShowDialog();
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
                errorHandler.writeError(classEnum.frmPrinting, subErrors.CreatePdf, ex, true, "");
                return "";
            }
        }

        /// <summary>
        /// Saves the previewed report as a PDF and returns the chosen path, or an empty string when
        /// the dialog is cancelled. Pages are first exported as images at the config DPI, then
        /// joined into the PDF at a page size picked from reportType.
        /// </summary>
        private string CreatePdf(bool AlertSaving = false)
        {
            try
            {
                previewControl1.Report.Prepare();
                FastReport.Export.Image.ImageExport ex = new FastReport.Export.Image.ImageExport();
                ex.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;


                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "PDF Files|*.pdf";

                    // When sending, the user is told to save the PDF before the dialog opens.
                    if (AlertSaving)
                        tools.showMessageBox("پیام", "ابتدا باید فایل PDF را ذخیره کنید", false);
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The images are written next to the PDF, named from the chosen path plus
                        // .jpg; the PDF is assembled from GeneratedFiles.
                        previewControl1.Report.Export(ex, saveFileDialog.FileName + ".jpg");

                        List<string> imageFiles = ex.GeneratedFiles;
                        ex.Dispose();

                        // A4 portrait unless the report type or factor size picks something else.
                        Rectangle pdfSize = PageSize.A4;
                        switch (reportType)
                        {
                            case reportFilesEnum.factorOrder:
                                if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A4)
                                {
                                    pdfSize = PageSize.A4;
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A5)
                                {
                                    pdfSize = PageSize.A5;
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A5_Landscape)
                                {
                                    pdfSize = PageSize.A5;
                                    // Landscape swaps the page's height and width, so A5's 420 ×
                                    // 595 points becomes 595 × 420.
                                    pdfSize = new Rectangle(pdfSize.Height, pdfSize.Width);
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A4_Landscape)
                                {
                                    pdfSize = PageSize.A4;
                                    pdfSize = new Rectangle(pdfSize.Height, pdfSize.Width);
                                }
                                else
                                {
                                    pdfSize = PageSize.A4;
                                }
                                break;
                            // These three types always use A5 landscape, matching the size forced
                            // at load.
                            case reportFilesEnum.printSanad:
                            case reportFilesEnum.payResid:
                            case reportFilesEnum.printProfit:
                                pdfSize = PageSize.A5;
                                pdfSize = new Rectangle(pdfSize.Height, pdfSize.Width);
                                break;
                            default:
                                break;
                        }


                        BELNOREL.FileProcessing.PDFTools.SaveImagesToPDFFile(imageFiles, saveFileDialog.FileName, pdfSize);
                        // The caller gets the PDF path to open, attach or send.
                        return saveFileDialog.FileName;
                    }
                    else
                        return "";
                }

            }
            catch (Exception ex)
            {
                // Logged without a message box and rethrown; each caller decides whether the user
                // sees the error.
                errorHandler.writeError(classEnum.frmPrinting, subErrors.CreatePdf, ex, false, "");
                throw;
            }
        }

        private void btnPrintingConfiguration_Click(object sender, EventArgs e)
        {
            // The dialog edits the live report, config and column list.
            using (frmPrintingConfiguration frm = new frmPrintingConfiguration(rpt))
            {
                frm._order = oc;

                frm.newConfig = newConfig;
                frm.tempRCCList = tempRCCList;
                frm.reportType = reportType;

                frm.ShowDialog();
                // Only a submitted dialog changes anything: the edited column list is taken back,
                // the config is reloaded for the current user, both are pushed to myPrintSetting,
                // and the report is rendered again.
                if (frm.submitted)
                {
                    tempRCCList = frm.tempRCCList;
                    newConfig.select(Properties.Settings.Default.userID, oc);
                    myPrintSetting.newConfig = newConfig;
                    myPrintSetting.tempRCCList = tempRCCList;
                    printPage();


                }
            }
        }


    }
}
