/*
 * Exports a Telerik RadGridView to a spreadsheet file, either blocking or in the background, and
 * sets sheet reading direction through Excel COM interop. Both export paths create the target
 * folder, build an exporter with the same settings through CreateExporter, and write with a
 * SpreadExportRenderer. Once the file is fully written they pass it to
 * ExcelXlsxZip.RewriteWithoutDataDescriptors. The background path keeps its exporter in a static
 * field until the completion handler clears it. The file-path overload of SetWorksheetDirection
 * starts Excel, opens the workbook and hands the running application to the other overload.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace BELNOREL.ExcelTools
{
    public class ExcelHelper
    {
        /// <summary>
        /// Keeps the running background exporter referenced until AsyncExportCompleted fires; the
        /// handler's finally block sets it back to null.
        /// </summary>
        private static GridViewSpreadExport _asyncExporter;

        public static void ExportRadGridViewToExcel(global::Telerik.WinControls.UI.RadGridView dgv, string _filePath)
        {
            // The missing folder is created first because the exporter writes straight to the
            // given path.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(_filePath)))
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_filePath));

            var exporter = CreateExporter(dgv);
            var renderer = new SpreadExportRenderer();
            exporter.RunExport(_filePath, renderer);

            // Runs only after RunExport has returned, so the rewrite works on the finished file.
            ExcelXlsxZip.RewriteWithoutDataDescriptors(_filePath);
        }

        /// <summary>
        /// Returns as soon as the export has started. progress receives percentages; completed
        /// receives null on success, or the export or rewrite exception on failure.
        /// </summary>
        public static void ExportRadGridViewToExcelAsync(global::Telerik.WinControls.UI.RadGridView dgv, string filePath, Action<int> progress, Action<Exception> completed)
        {
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath)))
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));

            _asyncExporter = CreateExporter(dgv);
            var renderer = new SpreadExportRenderer();

            // Handlers are attached before RunExportAsync, so no progress or completion event is
            // raised before they exist.
            _asyncExporter.AsyncExportProgressChanged += (sender, e) =>
            {
                if (progress != null) progress(e.ProgressPercentage);
            };

            _asyncExporter.AsyncExportCompleted += (sender, e) =>
            {
                try
                {
                    // When the export itself failed, the rewrite and the 95 and 100 progress
                    // reports are skipped.
                    if (e.Error != null)
                    {
                        if (completed != null) completed(e.Error);
                        return;
                    }

                    // The file itself is written during 0..95; the post-processing below owns
                    // the last stretch so the bar never sits at 100 while the file is rewritten.
                    if (progress != null) progress(95);
                    ExcelXlsxZip.RewriteWithoutDataDescriptors(filePath);
                    if (progress != null) progress(100);
                    if (completed != null) completed(null);
                }
                catch (Exception ex)
                {
                    // A failure in the rewrite is passed to completed instead of escaping from the
                    // event handler.
                    if (completed != null) completed(ex);
                }
                finally
                {
                    // Runs on every outcome, including the early return after an export error.
                    _asyncExporter = null;
                }
            };

            _asyncExporter.RunExportAsync(filePath, renderer);
        }

        /// <summary>
        /// Both export paths use these settings: grid formatting is written, and so are hidden
        /// columns.
        /// </summary>
        private static GridViewSpreadExport CreateExporter(global::Telerik.WinControls.UI.RadGridView dgv)
        {
            var exporter = new GridViewSpreadExport(dgv);
            exporter.ExportVisualSettings = true;
            exporter.HiddenColumnOption = HiddenOption.ExportAlways;
            return exporter;
        }

        /// <summary>
        /// Sets both the application default direction for new sheets and the display direction of
        /// the sheet that is active now. Excel must already have an active sheet.
        /// </summary>
        public static void SetWorksheetDirection(Application excel, bool isRTL)
        {
            Worksheet ws = (Worksheet)excel.ActiveSheet;
            if (isRTL)
                excel.DefaultSheetDirection = (int)Microsoft.Office.Interop.Excel.Constants.xlRTL;
            else
                excel.DefaultSheetDirection = (int)Microsoft.Office.Interop.Excel.Constants.xlLTR;

            ws.DisplayRightToLeft = isRTL;
        }

        public static void SetWorksheetDirection(string excelFilePath, bool isRTL)
        {
            // Starts Excel through COM by its class id and opens the workbook. Closing the
            // workbooks does not save the change; the Excel process is quit and released afterwards.
            Application excel = (Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            try
            {
                // Only the file name is given; Missing.Value leaves every other Open option at its
                // default.
                excel.Workbooks.Open(excelFilePath, Missing.Value, Missing.Value,
                                     Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                     Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                     Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                SetWorksheetDirection(excel, isRTL);
                excel.Workbooks.Close();
            }
            finally
            {
                // Quit and the COM release sit in finally, so they also run when Open or the
                // direction change throws.
                excel.Quit();
                Marshal.ReleaseComObject(excel);
            }
        }

    }
}
