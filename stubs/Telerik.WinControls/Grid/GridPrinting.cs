// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): printing a grid's shown rows as a table, page by page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public partial class RadGridView
    {
        List<GridViewDataColumn> printColumns;
        List<GridViewRowInfo> printRows;
        int printRowsPerPage;

        public void PrintPreview() { PrintPreview(new RadPrintDocument()); }

        public void PrintPreview(RadPrintDocument document)
        {
            document.AssociatedObject = this;
            using (var dialog = new PrintPreviewDialog { Document = document, RightToLeft = RightToLeft, RightToLeftLayout = RightToLeft == RightToLeft.Yes })
                dialog.ShowDialog(FindForm());
        }

        public void Print() { Print(false, new RadPrintDocument()); }
        public void Print(bool showPrinterSettings) { Print(showPrinterSettings, new RadPrintDocument()); }

        public void Print(bool showPrinterSettings, RadPrintDocument document)
        {
            document.AssociatedObject = this;
            if (showPrinterSettings)
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
            document.Print();
        }

        int IPrintable.BeginPrint(RadPrintDocument sender, PrintEventArgs args)
        {
            // This stub prints the shown rows flat, with the header repeated on each page and the
            // columns scaled to the page width; of the print style it uses only the two fonts,
            // while Telerik's GridPrintStyle also has settings for grouping, summaries and
            // hierarchy.
            printColumns = Columns.Where(c => c.IsVisible && !(c is GridViewCommandColumn) && !(c is GridViewImageColumn))
                .OrderBy(c => c.GridColumn.DataGridView != null ? c.GridColumn.DisplayIndex : c.Index).ToList();
            printRows = ChildRows.ToList();
            var bounds = sender.DefaultPageSettings.Bounds;
            var margins = sender.DefaultPageSettings.Margins;
            int height = (sender.DefaultPageSettings.Landscape ? bounds.Width : bounds.Height) - margins.Top - margins.Bottom - sender.FooterHeight - sender.HeaderHeight;
            printRowsPerPage = Math.Max(1, height / PrintRowHeight - 1);
            return Math.Max(1, (printRows.Count + printRowsPerPage - 1) / printRowsPerPage);
        }

        const int PrintRowHeight = 20;

        bool IPrintable.PrintPage(int pageNumber, RadPrintDocument sender, PrintPageEventArgs args)
        {
            var area = args.MarginBounds;
            int top = area.Top + sender.HeaderHeight;
            int total = Math.Max(1, printColumns.Sum(c => c.Width));
            var font = PrintStyle.CellFont ?? Font;
            var headerFont = PrintStyle.HeaderCellFont ?? new Font(Font, FontStyle.Bold);
            var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            if (RightToLeft == RightToLeft.Yes) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            void DrawRow(IEnumerable<string> texts, Font rowFont, IList<CellPrintElement> cells)
            {
                float x = RightToLeft == RightToLeft.Yes ? area.Right : area.Left;
                int i = 0;
                foreach (var text in texts)
                {
                    float width = area.Width * (float)printColumns[i].Width / total;
                    if (RightToLeft == RightToLeft.Yes) x -= width;
                    var cell = new RectangleF(x, top, width, PrintRowHeight);
                    var element = cells?[i];
                    if (element != null && element.DrawFill && !element.BackColor.IsEmpty)
                        using (var brush = new SolidBrush(element.BackColor)) args.Graphics.FillRectangle(brush, cell);
                    args.Graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    using (var brush = new SolidBrush(element != null && !element.ForeColor.IsEmpty ? element.ForeColor : Color.Black))
                        args.Graphics.DrawString(element?.Text ?? text, rowFont, brush, RectangleF.Inflate(cell, -2, 0), format);
                    if (RightToLeft != RightToLeft.Yes) x += width;
                    i++;
                }
                top += PrintRowHeight;
            }
            DrawRow(printColumns.Select(c => c.HeaderText), headerFont, null);
            foreach (var row in printRows.Skip((pageNumber - 1) * printRowsPerPage).Take(printRowsPerPage))
            {
                var cells = printColumns.Select(c =>
                {
                    var element = new CellPrintElement { Text = c.FormatValue(row.Cells[c].Value) };
                    PrintCellFormatting?.Invoke(this, new PrintCellFormattingEventArgs(row, c, element));
                    return element;
                }).ToList();
                DrawRow(cells.Select(e => e.Text), font, cells);
            }
            return pageNumber * printRowsPerPage < printRows.Count;
        }

        bool IPrintable.EndPrint(RadPrintDocument sender, PrintEventArgs args) { printRows = null; return true; }
    }
}
