/*
 * Provides Excel helpers. One exports a Telerik RadGridView to a spreadsheet file through the
 * Telerik spread export. The others switch worksheets between right-to-left and left-to-right
 * display through Office interop. The path-based overload starts its own Excel instance, hands the
 * work to the Application overload, then quits and releases that instance.
 */
using Telerik.WinControls.UI;
using Telerik.WinControls.Export;
using Microsoft.Office.Interop.Excel;
using System.IO;
using Telerik.WinControls.UI.Export;

namespace BELNOREL.ExcelTools
{
    public class ExcelHelper
    {
        public static void ExportRadGridViewToExcel(RadGridView dgv, string _filePath)
        {
            // Creates the target folder first, so the export does not fail on a missing directory.
            if (!Directory.Exists(Path.GetDirectoryName(_filePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(_filePath));

            GridViewSpreadExport radSpreadExport = new GridViewSpreadExport(dgv);
            // Keeps the grid's visual formatting in the file and leaves out columns that are
            // hidden in the grid.
            radSpreadExport.ExportVisualSettings = true;
            radSpreadExport.HiddenColumnOption = HiddenOption.DoNotExport;

            SpreadExportRenderer renderer = new SpreadExportRenderer();
            radSpreadExport.RunExport(_filePath, renderer);
        }

        public static void SetWorksheetDirection(Application excel, bool isRTL)
        {
            // DefaultSheetDirection sets the default used by Excel, while DisplayRightToLeft flips
            // only the sheet that is currently active.
            Worksheet activeSheet = (Worksheet)excel.ActiveSheet;
            if (isRTL)
                excel.DefaultSheetDirection = (int)Microsoft.Office.Interop.Excel.Constants.xlRTL;
            else
                excel.DefaultSheetDirection = (int)Microsoft.Office.Interop.Excel.Constants.xlLTR;

            activeSheet.DisplayRightToLeft = isRTL;
        }

        /// <summary>
        /// Opens the workbook in a new Excel instance and closes it without saving, so the
        /// direction change is not written to the file; the instance is quit and released.
        /// </summary>
        public static void SetWorksheetDirection(string excelFilePath, bool isRTL)
        {
            Application excel = new Application();
            try
            {
                excel.Workbooks.Open(excelFilePath);
                SetWorksheetDirection(excel, isRTL);
                excel.Workbooks.Close();
            }
            finally
            {
                // Quit and release run even when opening the workbook throws, so the Excel
                // instance started here is not left running.
                excel.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
            }
        }
    }
}
