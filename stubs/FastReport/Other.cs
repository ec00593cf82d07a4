// Stand-in for FastReport .NET: the preview control, the exports, data sources and the utility classes that the
// code calls. The preview shows no pages; an export writes an empty file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        public Report Report { get; set; }
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public System.Drawing.Point PageOffset { get; set; }
        public float Zoom { get; set; } = 1;

        public void Print()
        {
            Report?.Print();
        }

        public void Clear()
        {
            Report = null;
        }
    }
}

namespace FastReport.Export
{
    public class ExportBase : IDisposable
    {
        public PageRange PageRange { get; set; }
        public string PageNumbers { get; set; }
        public bool OpenAfterExport { get; set; }
        public bool AllowOpenAfter { get; set; } = true;
        public List<string> GeneratedFiles { get; } = new List<string>();

        public void Export(Report report, string fileName)
        {
            GeneratedFiles.Clear();
            using (var stream = File.Create(fileName))
                Export(report, stream);
            GeneratedFiles.Add(fileName);
        }

        public virtual void Export(Report report, Stream stream)
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace FastReport.Export.Image
{
    public enum ImageExportFormat { Bmp, Png, Jpeg, Gif, Tiff, Metafile }

    public class ImageExport : ExportBase
    {
        public ImageExportFormat ImageFormat { get; set; } = ImageExportFormat.Jpeg;
        public int Resolution { get; set; } = 96;
        public int ResolutionX { get; set; } = 96;
        public int ResolutionY { get; set; } = 96;
        public int JpegQuality { get; set; } = 100;
        public bool SeparateFiles { get; set; } = true;
    }
}

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase
    {
        public bool DataOnly { get; set; }
        public bool PageBreaks { get; set; } = true;
    }

    public class Word2007Export : ExportBase { }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : ExportBase { }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase { }
}

namespace FastReport.Data
{
    public class DataComponentBase : Base
    {
        public string Alias { get; set; }
        public string ReferenceName { get; set; }
        public bool Enabled { get; set; }
        public object Reference { get; set; }
    }

    public class DataSourceBase : DataComponentBase { }

    public class Relation : DataComponentBase { }

    /// <summary>The report's dictionary: here only its relations.</summary>
    public class Dictionary
    {
        public RelationCollection Relations { get; } = new RelationCollection();
    }

    public class RelationCollection : System.Collections.Generic.List<Relation>
    {
        public Relation FindByName(string name)
        {
            return Find(r => r.Name == name);
        }
    }

    public class BusinessObjectDataSource : DataSourceBase { }

    public class TableDataSource : DataSourceBase
    {
        public System.Data.DataTable Table { get; set; }
    }
}

namespace FastReport.Utils
{
    public static class Units
    {
        /// <summary>
        /// These are the exact 96/25.4 pixels per millimeter (3.7795) and ten times that, while
        /// FastReport uses the rounded 3.78 and 37.8. A 210 mm width thus gives about 793.7 pixels
        /// here instead of 793.8.
        /// </summary>
        public const float Millimeters = 3.7795f;
        public const float Centimeters = 37.795f;
        public const float Inches = 96f;
    }

    /// <summary>The functions that reports may call, by category.</summary>
    public static class RegisteredObjects
    {
        internal static readonly Dictionary<string, string> Categories = new Dictionary<string, string>();
        internal static readonly Dictionary<MethodInfo, string> Functions = new Dictionary<MethodInfo, string>();

        public static void AddFunctionCategory(string category, string text)
        {
            Categories[category] = text;
        }

        public static void AddFunction(MethodInfo function, string category)
        {
            Functions[function] = category;
        }
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }

    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
    }
}
