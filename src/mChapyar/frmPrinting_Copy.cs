/*
 * Hosts a FastReport preview that renders one of several reports (factor/order, account
 * statements, receipts, work-flow sheets, tables, profit, sanad documents, thumbnails) and offers
 * printing, image, RTF, Excel and PDF export, plus sending the PDF by e-mail or Telegram. The
 * caller fills the public fields and picks reportType before showing the form, because the Load
 * handler reads them at once: it loads the print configuration, hands it to the static
 * myPrintSetting, and calls printPage, which dispatches to the matching myPrintSetting method.
 * Every export first re-prepares previewControl1.Report, so the exported file reflects the current
 * configuration. CreatePdf is shared by the PDF, e-mail and Telegram actions, and it signals a
 * cancelled save by returning an empty string. The F12 configuration dialog writes back into the
 * shared newConfig and tempRCCList and then re-runs printPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using mChapyar.database_classes;
using toolsSpace;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using mChapyar.utils_class;
using BELNOREL.Tools.ProcessTools;
using BELNOREL;
using BELNOREL.Tools;
using BELNOREL.TypeExtension;
using BELNOREL.Controls.progressBarWithIcon;

namespace mChapyar
{
    public partial class frmPrinting_Copy : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Order being printed; the factorOrder and gardeshKar branches, the e-mail action, the
        /// Telegram accept/reject action and getRefIDRefType all dereference it, so it must be set
        /// for those report types.
        /// </summary>
        public orderClass oc = null;

        public accountingDataSet accDataSet;
        public orderDataSet orderDataSet;
        public bool _printUserDescription;
        public int _transactionSanadID;
        public List<string> _sarfaslCodes;
        /// <summary>
        /// Shared with myPrintSetting and with the configuration dialog; its PRINT_TEMPLATE_ID,
        /// DEFAULT_FACTOR_SIZE and IMAGE_DPI_FOR_PRINT drive rendering and export.
        /// </summary>
        public ConfigOrTempReportConfigClass newConfig = new ConfigOrTempReportConfigClass();
        /// <summary>
        /// Selects both the printPage branch and the PDF page size; defaults to the factor/order
        /// report.
        /// </summary>
        public reportFilesEnum reportType = reportFilesEnum.factorOrder;
        public List<transactionSanad_listClass> transactionItems = new List<transactionSanad_listClass>();

        public decimal _overallBedehkari = 0;
        public decimal _overallBestankari = 0;
        public decimal _overallAccount = 0;
        public int allAccountPageType;
        public string _tashkhis = "";
        public string _condition = "";
        public string _reportTile = "";
        public string _reportName;
        public DateTime _fromDate;
        public System.Collections.IEnumerable _dataList;
        public Telerik.WinControls.UI.RadGridView _dgv;
        public DateTime _toDate;
        public decimal _mande = 0;
        public bool orderPreview = false;
        FastReport.Report rpt = new FastReport.Report();

        /// <summary>
        /// Exporter reused by btnPrintImage_Click and Pd_PrintPage. Its GeneratedFiles list holds
        /// the page images being printed, and imageCount is the index of the next image to draw.
        /// </summary>
        FastReport.Export.Image.ImageExport imageExport = new FastReport.Export.Image.ImageExport();
        int imageCount = 0;

        /// <summary>
        /// Set to true only while the Ctrl+Alt+D shortcut re-runs the Load handler, then set back
        /// to false.
        /// </summary>
        public bool DesignMode = false;
        public ItemProfit ItemProfitClass = new ItemProfit();
        public int _personID = -1;

        public List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        
        public frmPrinting_Copy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption sent with the PDF by Telegram. Only some printPage branches set it; the others
        /// leave its previous value.
        /// </summary>
        public string PrintDescriptionForSend = "";

        private void frmPrinting_Load(object sender, EventArgs e)
        {
            // Binds the report to the on-form preview. The factorOrder branch renders through rpt,
            // while the other branches receive previewControl1 directly.
            rpt.Preview = previewControl1;

            // Clears the static print helper's state before newConfig and tempRCCList are given to
            // it.
            myPrintSetting.Clear();
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);

            // Loads the configuration with -1 as the first argument; the F12 dialog reloads it
            // with the current user id instead.
            newConfig.select(-1,oc);
            myPrintSetting.newConfig = newConfig;

            // Receipts, profit and sanad reports always start from A5 landscape, whatever size the
            // loaded configuration holds.
            if (reportType == reportFilesEnum.payResid || reportType == reportFilesEnum.printProfit || reportType == reportFilesEnum.printSanad)
                newConfig.CONFIG.DEFAULT_FACTOR_SIZE = FactorSizeEnum.A5_Landscape;

            printPage();
        }

        /// <summary>
        /// Renders the current reportType into the preview through the matching myPrintSetting
        /// method. It runs on load, again after a Ctrl+Alt+D design request, and after a submitted
        /// configuration change. Unlisted report types render nothing.
        /// </summary>
        void printPage()
        {
            switch (reportType)
            {
                
                case reportFilesEnum.factorOrder:

                    // The caption uses the order's id when ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 is
                    // 1, otherwise FACTOR_ID.
                    PrintDescriptionForSend = (oc.ORDER_TYPE_STRING+" شماره " +(newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1==1? oc.ID.ToString():oc.FACTOR_ID)).AddToSet(oc.CAPTION, " - ");

                    myPrintSetting.printFactorOrder(oc, newConfig.PRINT_TEMPLATE_ID, rpt, DesignMode, orderPreview);
                    break;

                case reportFilesEnum.accountReportNoe1:

                    PrintDescriptionForSend = ("گزارش صورت‌حساب").AddToSet(_condition, " - ");

                    // The balance argument is the unsigned difference of the two totals. For
                    // example, 500 debit and 200 credit pass 300, and so do 200 debit and 500
                    // credit.
                    myPrintSetting.printAccountNoe1(accDataSet,
                                                 rpt,
                                                 _overallBedehkari,
                                                 _overallBestankari,
                                                 Math.Abs(_overallBestankari - _overallBedehkari),
                                                 _tashkhis,
                                                 DesignMode,
                                                 _condition,
                                                 _reportTile,
                                                 _printUserDescription);
                    break;

                case reportFilesEnum.payResid:
                    // Loads the transaction only to build the caption from its entry date and
                    // description; printResid reloads by id itself.
                    var ts1 = new transactionSanadClass();
                    ts1.select(_transactionSanadID, true, false);

                    PrintDescriptionForSend = ("رسید " + ts1.FA_ENTRY_DATE).AddToSet(ts1.DESCRIPTION, " - ");
                    myPrintSetting.printResid(_transactionSanadID, _sarfaslCodes, previewControl1, DesignMode);
                    break;

                case reportFilesEnum.gardeshKar:
                    PrintDescriptionForSend = ("فرم گردش کار " + oc.ORDER_TYPE_STRING+" شماره " +(newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1==1? oc.ID.ToString():oc.FACTOR_ID)).AddToSet(oc.CAPTION, " - ");
                    myPrintSetting.printGardeshKar(oc, previewControl1, DesignMode);
                    break;

                case reportFilesEnum.allAccountReport:
                    // This branch does not set PrintDescriptionForSend.
                    myPrintSetting.printAllAccount(orderDataSet, previewControl1, _overallBedehkari,
                                                                               _overallBestankari,
                                                                               _overallAccount,
                                                                               _tashkhis,
                                                                               DesignMode,
                                                                               allAccountPageType);
                    break;

                case reportFilesEnum.accountReport:
                    PrintDescriptionForSend = ("گزارش صورت‌حساب").AddToSet(_condition, " - ");

                    // Same inputs as the Noe1 statement plus _mande, rendered into previewControl1
                    // rather than rpt.
                    myPrintSetting.printAccount(accDataSet,
                                                 previewControl1,
                                                 _overallBedehkari,
                                                 _overallBestankari,
                                                 Math.Abs(_overallBestankari - _overallBedehkari),
                                                 _tashkhis,
                                                 _mande,
                                                 DesignMode,
                                                 _condition,
                                                 _reportTile,
                                                 _printUserDescription);
                    break;

                case reportFilesEnum.tablePrint:

                    myPrintSetting.printTable(previewControl1, _dataList, _dgv, _reportName, _condition, _fromDate, _toDate, DesignMode);
                    break;

                case reportFilesEnum.printProfit:

                    myPrintSetting.printProfit(previewControl1, ItemProfitClass, DesignMode);
                    break;

                case reportFilesEnum.printSanad:

                    myPrintSetting.printSanad(_transactionSanadID, previewControl1, DesignMode);
                    break;

                case reportFilesEnum.printThumbnails:

                    // Thumbnails must be filled by the caller before the form loads.
                    myPrintSetting.printThumbnails(previewControl1, Thumbnails, DesignMode);
                    break;
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire even when the preview control has
        /// focus.
        /// </summary>
        private void frmPrinting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D && e.Shift == false && e.Alt == true && e.Control == true)
            {
                // The flag is set only for the duration of the reload, so later re-renders go back
                // to normal preview.
                DesignMode = true;
                // Re-runs the whole Load sequence, including clearing the print settings,
                // reloading the configuration and logging another open_form entry.
                frmPrinting_Load(null, null);
                DesignMode = false;
            }

            else if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                this.Close();
            }

            else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                btnPrint_Click(null, null);
            }

            else if (KeyTools.IsControlKey(Keys.E, e))
                btnSendEmail_Click(null, null);

            else if (KeyTools.IsControlKey(Keys.T, e))
                btnsendWithTelegram_Click(null, null);

            else if (KeyTools.IsControlKey(Keys.Y, e))
                btnSendTelegram_AcceptOrNot_Click(null, null);

            else if (KeyTools.IsKey(Keys.F12, e))
                btnPrintingConfiguration_Click(null, null);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Sends the already-rendered preview to the printer through FastReport's own print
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
        /// Exports every page as images at the configured DPI to the chosen path, then reports how
        /// many files were written.
        /// </summary>
        private void btnConvertToImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-prepares the report so the export matches the current settings rather than a
                // stale prepared state.
                previewControl1.Report.Prepare();

                var png = new FastReport.Export.Image.ImageExport();
                png.AllowOpenAfter = false;
                png.OpenAfterExport = false;
                png.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                png.PageRange = FastReport.PageRange.All;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = @"JPEG Files|*.jpg";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(png, dlg.FileName);
                        // GeneratedFiles lists every image the export wrote, so its count is the
                        // number shown to the user.
                        toolsSpace.tools.showMessageBox("پیام", "به تعداد صفحه‌های گزارش فایل عکس ایجاد شد \r\n تعداد: " + png.GeneratedFiles.Count, false);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToImage_Click, ex, true);
            }
        }

        private void btnConvertToRTF_Click(object sender, EventArgs e)
        {
            try
            {
                // The right-to-left warning is shown before the save dialog, even if the user then
                // cancels.
                toolsSpace.tools.showMessageBox("پیام", "توجه داشته باشید که تبدیل به فایل word از فرمت راست به چپ فارسی پشتیبانی نمی‌کند و می‌بایست فایل ایحاد شده را تصحیح کنید", false);
                previewControl1.Report.Prepare();

                var rtf = new FastReport.Export.RichText.RTFExport();
                rtf.AllowOpenAfter = true;
                // The RTF file opens automatically once it is written.
                rtf.OpenAfterExport = true;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = @"RTF Files|*.rtf";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(rtf, dlg.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToRTF_Click, ex, true);
            }
        }

        /// <summary>
        /// Logs the close, then releases the configuration, handlers, exporter, report and preview
        /// in that order. Any exception is logged instead of propagating out of the close.
        /// </summary>
        private void frmPrinting_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);

                newConfig.CONFIG.Dispose();

                // Detaches the form's own handlers so that Load, KeyDown and FormClosed no longer
                // fire on this instance.
                unregisterEvents();
                if (imageExport != null)
                    imageExport.Dispose();
                rpt.Dispose();
                previewControl1.Dispose();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.frmPrinting_FormClosed, ex, true);
            }
        }

        private void unregisterEvents()
        {
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmPrinting_FormClosed);
            this.Load -= new System.EventHandler(this.frmPrinting_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmPrinting_KeyDown);
        }

        /// <summary>
        /// Prints the report as images instead of through FastReport. The pages are exported to
        /// temporary image files, printed one per page by Pd_PrintPage, and the images are then
        /// deleted.
        /// </summary>
        private void btnPrintImage_Click(object sender, EventArgs e)
        {
            try
            {
                // These values go to PaperSize, which measures in hundredths of an inch. 'height'
                // is passed as the paper width and 'width' as its height, so the default page is
                // 826 × 1169 (about 8.26 × 11.69 inches).
                int height = 826;
                int width = 1169;
                // Only factor reports adjust the size. For A4_Landscape the paper becomes 1169
                // wide by 826 tall; every other report keeps the default.
                if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new)
                {
                    switch (newConfig.DEFAULT_FACTOR_SIZE)
                    {
                        case FactorSizeEnum.A4:
                            height = 826;
                            width = 1169;
                            break;
                        case FactorSizeEnum.A5:
                            height = 584;
                            width = 826;
                            break;
                        case FactorSizeEnum.A4_Landscape:
                            height = 1169;
                            width = 826;
                            break;
                        case FactorSizeEnum.A5_Landscape:
                            height = 826;
                            width = 584;
                            break;
                    }
                }

                // A fresh exporter and a zeroed counter are required, because Pd_PrintPage reads
                // this field's GeneratedFiles and advances imageCount across pages.
                imageExport = new FastReport.Export.Image.ImageExport();
                imageCount = 0;

                imageExport.OpenAfterExport = false;
                imageExport.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;
                imageExport.PageRange = FastReport.PageRange.All;

                string file = System.IO.Path.GetTempFileName();
                // The image export derives its page file names from this temp path.
                previewControl1.Report.Export(imageExport, file);

                using (PrintDocument pd = new PrintDocument())
                {
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", height, width);
                    // Combined with zero margins, this makes Pd_PrintPage's drawing origin (0,0)
                    // the corner of the paper.
                    pd.OriginAtMargins = true;
                    pd.PrintPage += new PrintPageEventHandler(Pd_PrintPage);

                    using (PrintDialog printDlg = new PrintDialog())
                    {
                        printDlg.Document = pd;
                        if (printDlg.ShowDialog() == DialogResult.OK)
                        {
                            // Print raises PrintPage once per page until HasMorePages comes back
                            // false.
                            pd.Print();
                        }
                    }
                }

                // Removes the page images after printing or after a cancelled dialog.
                foreach (string path in imageExport.GeneratedFiles)
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnPrintImage_Click, ex, true);
            }
        }

        /// <summary>
        /// Draws one exported image per printed page. For three images, the calls see imageCount 0,
        /// 1 and 2; the first two set HasMorePages and the third leaves it false, which ends the
        /// job.
        /// </summary>
        void Pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                if (imageCount < imageExport.GeneratedFiles.Count)
                {
                    // Image.FromFile keeps the file open until the image is disposed, which is why
                    // img is disposed after drawing so the images can be deleted later.
                    System.Drawing.Image img = System.Drawing.Image.FromFile(imageExport.GeneratedFiles[imageCount]);
                    e.Graphics.DrawImage(img, 0, 0);

                    if (!(imageCount == imageExport.GeneratedFiles.Count - 1))
                        e.HasMorePages = true;

                    imageCount++;
                    img.Dispose();
                }
                else
                    e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.Pd_PrintPage, ex, false, "");
                // Rethrows after logging so the print job stops and the caller's handler also
                // records the failure.
                throw ex;
            }
        }

        /// <summary>
        /// Sends the saved PDF through Telegram with the standard keyboard. This only works when
        /// the Telegram module is active and the user completes the save dialog.
        /// </summary>
        private void btnsendWithTelegram_Click(object sender, EventArgs e)
        {
            try
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.Telegram))
                {
                    toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    return;
                }

                // Passing true first tells the user that the PDF must be saved; an empty result
                // means the dialog was cancelled and nothing is sent.
                var files = CreatePdf(true);
                if (files != "")
                {

                    var smsMessage = new smsMessageClass();

                    int refID = -1;
                    refTypeEnum refType = refTypeEnum.Initiator;
                    // For factor reports this fills in the order id and the factorOrder type; for
                    // other reports the values stay at -1 and Initiator.
                    getRefIDRefType(ref refID, ref refType);

                    smsMessage.sendTelegramData(_personID, PrintDescriptionForSend, files, TelegramKeyboardTypeEnum.Initiator, refID, refType);

                    toolsSpace.tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت", false);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnsendWithTelegram_Click, ex, true);
            }
        }

        /// <summary>
        /// Fills in the reference attached to a Telegram message. Only the two factor report types
        /// overwrite the values, so callers must pre-set the defaults they want for the rest.
        /// </summary>
        public void getRefIDRefType(ref int refID, ref refTypeEnum refType)
        {
            switch (reportType)
            {
                case reportFilesEnum.factorOrder:
                case reportFilesEnum.factorOrder_new:
                    refID = oc.ID;
                    refType = refTypeEnum.factorOrder;
                    break;
            }
        }

        private void btnSavePDF_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Saves the PDF without the saving notice and opens it if a file was written.
        /// </summary>
        private void btnConvertToPDF_Click(object sender, EventArgs e)
        {
            var files = CreatePdf();
            if (files != "") ProcessTools.OpenProcess(files, "", false);
        }

        /// <summary>
        /// Sends a factor PDF with an inline accept/reject keyboard and stores status value 3 in
        /// the order's TelegramStatus column. Other report types get an error message instead.
        /// </summary>
        private void btnSendTelegram_AcceptOrNot_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.Telegram))
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }

            if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new)
            {
                var files = CreatePdf(true);
                if (files != "")
                {
                    var smsMessage = new smsMessageClass();

                    int refID = -1;
                    refTypeEnum refType = refTypeEnum.Initiator;
                    getRefIDRefType(ref refID, ref refType);

                    smsMessage.sendTelegramData(_personID, PrintDescriptionForSend, files, TelegramKeyboardTypeEnum.AcceptedOrNot_inline, refID, refType);

                    // Updated only after the message has been queued; a cancelled save skips both.
                    oc.updateColumn(oc.ID, orderEnum.TelegramStatus.ToString(), 3);
                    toolsSpace.tools.showMessageBox("پیام", "پیام با موفقیت در لیست ارسال قرار گرفت", false);
                }
            }
            else
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان فقط برای فاکتور فعال می‌باشد", false);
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
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToExcel_Click, ex, true);
            }
        }

        /// <summary>
        /// Exports the prepared report to Excel at the path the user picks. dataOnly true writes
        /// data without page breaks; false keeps the layout with page breaks. It logs and rethrows,
        /// so the calling button handler also reports the error.
        /// </summary>
        private void ExportExcel(bool dataOnly)
        {
            try
            {
                previewControl1.Report.Prepare();

                var xls = new FastReport.Export.OoXML.Excel2007Export();
                xls.AllowOpenAfter = false;
                xls.OpenAfterExport = false;
                xls.DataOnly = dataOnly;
                xls.PageBreaks = !dataOnly;
                xls.PageRange = FastReport.PageRange.All;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = @"Excel 2007 Files|*.xls";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        previewControl1.Report.Export(xls, dlg.FileName);
                        toolsSpace.tools.showMessageBox("پیام", "تبدیل به فایل اکسل انجام شد", false);
                    }
                }
            }
            catch (Exception ex)
            {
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
                errorHandler.writeError(classEnum.frmPrinting, subErrors.btnConvertToExcel_Click, ex, true);
            }
        }

        /// <summary>
        /// Opens the SMS/e-mail dialog as an e-mail with the saved PDF attached, addressed to the
        /// order's person. It therefore needs oc even for non-order reports.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            var files = CreatePdf(true);
            if (files != "")
            {
                using (var dlg = new frmSendSMS())
                {
                    dlg._order = oc;
                    dlg.attachments = new List<string>() { files };
                    dlg.isEmail = true;
                    dlg.personIDs = new List<int>() { oc.PERSON_ID };
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Renders every page to images at the configured DPI, then binds those images into a PDF
        /// at the path the user chose. It returns that path, or an empty string when the save
        /// dialog is cancelled, and callers treat the empty string as "do nothing". Errors are
        /// logged and rethrown.
        /// </summary>
        private string CreatePdf(bool AlertSaving = false)
        {
            try
            {
                previewControl1.Report.Prepare();

                var xls = new FastReport.Export.Image.ImageExport();
                
                xls.Resolution = newConfig.IMAGE_DPI_FOR_PRINT;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = @"PDF Files|*.pdf";

                    if (AlertSaving)
                        toolsSpace.tools.showMessageBox("پیام", "ابتدا باید فایل PDF را ذخیره کنید", false);

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The page images are written under the chosen name with ".jpg" appended,
                        // and the PDF itself is then written to the chosen name.
                        previewControl1.Report.Export(xls, dlg.FileName + ".jpg");
                        // The list is taken before the exporter is disposed, so that PDFTools
                        // still receives the image paths.
                        var input_file_list = xls.GeneratedFiles;
                        xls.Dispose();

                        iTextSharp.text.Rectangle pageSize = PageSize.A4;

                        switch (reportType)
                        {
                            case reportFilesEnum.factorOrder:
                                if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A4)
                                {
                                    pageSize = PageSize.A4;
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A5)
                                {
                                    pageSize = PageSize.A5;
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A5_Landscape)
                                {
                                    pageSize = PageSize.A5;
                                    // Landscape is made by swapping width and height: A5's 420 ×
                                    // 595 points becomes a 595 × 420 page.
                                    pageSize = new iTextSharp.text.Rectangle(pageSize.Height, pageSize.Width);
                                }
                                else if (newConfig.DEFAULT_FACTOR_SIZE == FactorSizeEnum.A4_Landscape)
                                {
                                    pageSize = PageSize.A4;
                                    pageSize = new iTextSharp.text.Rectangle(pageSize.Height, pageSize.Width);
                                }
                                else
                                    pageSize = PageSize.A4;

                                break;
                            // Receipts, work-flow sheets and profit reports are always saved as A5
                            // landscape, matching the size forced in the Load handler for some of
                            // them.
                            case reportFilesEnum.payResid:
                            case reportFilesEnum.gardeshKar:
                            case reportFilesEnum.printProfit:
                                {
                                    pageSize = PageSize.A5;
                                    pageSize = new iTextSharp.text.Rectangle(pageSize.Height, pageSize.Width);
                                }
                                break;
                            default:
                                pageSize = PageSize.A4;

                                break;
                        }

                        BELNOREL.FileProcessing.PDFTools.SaveImagesToPDFFile(input_file_list, dlg.FileName, pageSize);
                        return dlg.FileName;
                    }
                    else
                        return "";
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPrinting, subErrors.CreatePdf, ex, false, "");
                throw;
            }
        }

        /// <summary>
        /// Opens the print configuration dialog on rpt with the shared config and column list. Only
        /// when the dialog is submitted does it reload the configuration for the current user, push
        /// it and the new column list into myPrintSetting, and re-render.
        /// </summary>
        private void btnPrintingConfiguration_Click(object sender, EventArgs e)
        {
            using (frmPrintingConfiguration frm = new frmPrintingConfiguration(rpt))
            {
                frm._order = oc;
                frm.newConfig = newConfig;
                frm.tempRCCList = tempRCCList;
                frm.reportType = reportType;
                frm.ShowDialog();

                if (frm.submitted)
                {
                    tempRCCList = frm.tempRCCList;
                    // Reloaded after the dialog so that the saved settings, not just the in-memory
                    // edits, drive the new render.
                    newConfig.select(Properties.Settings.Default.userID, oc);
                    myPrintSetting.newConfig = newConfig;
                    myPrintSetting.tempRCCList = tempRCCList;
                    printPage();
                }
            }
        }

        /// <summary>
        /// Items rendered by the printThumbnails report; the caller fills it before the form loads.
        /// </summary>
        public List<orderItemFilesClass> Thumbnails = new List<orderItemFilesClass>();


    }
}
