// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): exporting a grid's shown rows to a file. The
// spread export writes a plain .xlsx workbook (one sheet, the header row and the cells' texts or numbers); the
// PDF export writes a plain PDF table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace Telerik.WinControls.UI.Export
{
    public enum HiddenOption { DoNotExport, ExportAlways, ExportAsHidden }

    /// <summary>The texts of a grid as they are exported: the header row, then one row per shown row.</summary>
    public abstract class GridExportBase
    {
        protected GridExportBase(RadGridView grid) { Grid = grid; }

        public RadGridView Grid { get; }
        public HiddenOption HiddenColumnOption { get; set; }
        public bool ExportVisualSettings { get; set; }
        public string FileExtension { get; set; }
        public string SheetName { get; set; } = "Sheet1";

        internal List<GridViewDataColumn> ExportedColumns()
        {
            return Grid.Columns.Where(c => HiddenColumnOption != HiddenOption.DoNotExport || c.IsVisible)
                .Where(c => !(c is GridViewCommandColumn) && !(c is GridViewImageColumn))
                .OrderBy(c => c.GridColumn.DataGridView != null ? c.GridColumn.DisplayIndex : c.Index).ToList();
        }

        /// <summary>The value of each exported cell: numbers and dates stay themselves, the rest is the shown text.</summary>
        internal List<object[]> ExportedRows(List<GridViewDataColumn> columns)
        {
            return Grid.ChildRows.Select(r => columns.Select(c =>
            {
                object value = r.Cells[c].Value;
                if (value == null || value is DBNull) return (object)"";
                if (value is bool || value is DateTime) return value;
                if (value is IConvertible && !(value is string) && !(c is GridViewComboBoxColumn) && (!ExportVisualSettings || string.IsNullOrEmpty(c.FormatString))) return value;
                return c.FormatValue(value);
            }).ToArray()).ToList();
        }
    }

    /// <summary>A PDF of text lines, fifty to a page, in a standard font.</summary>
    internal static class PlainPdf
    {
        internal static byte[] Write(IList<string> lines)
        {
            var pages = new List<IList<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += 50) pages.Add(lines.Skip(i).Take(50).ToList());
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>" };
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var text = new StringBuilder("BT /F1 8 Tf 20 810 Td 10 TL\n");
                foreach (var line in page) text.Append('(').Append(Escape(line)).Append(") '\n");
                text.Append("ET");
                objects.Add("<< /Length " + Encoding.UTF8.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count);
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var output = new MemoryStream();
            var offsets = new List<long>();
            void Put(string s) { var b = Encoding.UTF8.GetBytes(s); output.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++) { offsets.Add(output.Length); Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            long xref = output.Length;
            Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) Put(o.ToString("0000000000") + " 00000 n \n");
            Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return output.ToArray();
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"); }
    }
}

namespace Telerik.WinControls.Export
{
    public class PdfExportRenderer { }

    public class GridViewPdfExport : GridExportBase
    {
        public GridViewPdfExport(RadGridView grid) : base(grid) { FileExtension = ".pdf"; }

        public void RunExport(string fileName, PdfExportRenderer renderer)
        {
            var columns = ExportedColumns();
            var lines = new List<string> { string.Join(" | ", columns.Select(c => c.HeaderText)) };
            lines.AddRange(ExportedRows(columns).Select(r => string.Join(" | ", r.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))));
            File.WriteAllBytes(fileName, PlainPdf.Write(lines));
        }
    }

    public class SpreadExportRenderer { }

    public class GridViewSpreadExport : GridExportBase
    {
        public GridViewSpreadExport(RadGridView grid) : base(grid) { FileExtension = ".xlsx"; }

        public event ProgressChangedEventHandler AsyncExportProgressChanged;
        public event AsyncCompletedEventHandler AsyncExportCompleted;

        public void RunExport(string fileName, SpreadExportRenderer renderer)
        {
            var columns = ExportedColumns();
            Write(fileName, columns.Select(c => c.HeaderText).ToArray(), ExportedRows(columns), null);
        }

        /// <summary>Reads the grid now, writes the file on another thread and reports back on this one.</summary>
        public void RunExportAsync(string fileName, SpreadExportRenderer renderer)
        {
            var columns = ExportedColumns();
            var header = columns.Select(c => c.HeaderText).ToArray();
            var rows = ExportedRows(columns);
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() =>
            {
                Exception error = null;
                try { Write(fileName, header, rows, p => context.Post(_ => AsyncExportProgressChanged?.Invoke(this, new ProgressChangedEventArgs(p, null)), null)); }
                catch (Exception ex) { error = ex; }
                context.Post(_ => AsyncExportCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, null)), null);
            });
        }

        void Write(string fileName, string[] header, List<object[]> rows, Action<int> progress)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">"
                + (Grid.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? "<sheetViews><sheetView rightToLeft=\"1\" workbookViewId=\"0\"/></sheetViews>" : "") + "<sheetData>");
            AppendRow(sheet, 1, header);
            for (int i = 0; i < rows.Count; i++)
            {
                AppendRow(sheet, i + 2, rows[i]);
                if (progress != null && rows.Count > 0 && i % 100 == 0) progress(i * 90 / rows.Count);
            }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(fileName)) File.Delete(fileName);
            using (var zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + SecurityElement.Escape(SheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
            progress?.Invoke(90);
        }

        static void AppendRow(StringBuilder sheet, int number, IEnumerable<object> values)
        {
            sheet.Append("<row r=\"").Append(number).Append("\">");
            foreach (var value in values)
            {
                if (value is bool b) sheet.Append("<c t=\"b\"><v>").Append(b ? 1 : 0).Append("</v></c>");
                else if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is char))
                    sheet.Append("<c><v>").Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append("</v></c>");
                else
                {
                    string text = value is DateTime d ? d.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture) : Convert.ToString(value);
                    sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(text)).Append("</t></is></c>");
                }
            }
            sheet.Append("</row>");
        }

        static void Entry(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) writer.Write(content);
        }
    }
}
