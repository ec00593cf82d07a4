/*
 * Writes a PDF with one page per image file, in list order. Each image is scaled to fit the page
 * with its ratio kept and is centred on a page with no margins.
 */
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// ساخت فایل PDF از تصاویر صفحات گزارش، هر تصویر در یک صفحه
    /// </summary>
    public static class PDFTools
    {
        public static void SaveImagesToPDFFile(List<string> imageFiles, string pdfFileName, Rectangle pageSize)
        {
            using (FileStream fs = new FileStream(pdfFileName, FileMode.Create, FileAccess.Write))
            {
                // The margins are zero, so the centring below can use the full page size.
                Document doc = new Document(pageSize, 0, 0, 0, 0);
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                foreach (string file in imageFiles)
                {
                    Image img = Image.GetInstance(file);
                    img.ScaleToFit(pageSize.Width, pageSize.Height);
                    // On a 595x842 page, an image scaled to 595x400 is placed at y = (842 - 400) /
                    // 2 = 221.
                    img.SetAbsolutePosition((pageSize.Width - img.ScaledWidth) / 2, (pageSize.Height - img.ScaledHeight) / 2);
                    // iTextSharp ignores NewPage on a page that is still empty, so the first image
                    // lands on page one.
                    doc.NewPage();
                    doc.Add(img);
                }
                // The document is closed before the stream is disposed, so the writer finishes the
                // file first.
                doc.Close();
            }
        }
    }
}
