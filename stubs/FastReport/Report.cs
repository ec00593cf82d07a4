// Stand-in for FastReport .NET: the Report, read from a report file (.frx) into its object model, with registered
// data (bound to the data sources of the file's dictionary by reference name), parameters, prepare, preview, print,
// export and designer calls. There is no report engine: Prepare checks that each data band's source holds registered
// data and runs the page events over the loaded pages, Print and Design do nothing visible, an export writes no pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;
using FastReport.Table;

namespace FastReport
{
    public class CustomLoadEventArgs : EventArgs
    {
        public CustomLoadEventArgs(string fileName, Report report)
        {
            FileName = fileName;
            Report = report;
        }

        public string FileName { get; }
        public Report Report { get; }
    }

    public delegate void CustomLoadEventHandler(object sender, CustomLoadEventArgs e);

    public class ReportEngine
    {
        public float PageWidth { get; internal set; }
        public float PageHeight { get; internal set; }
        public float FreeSpace { get; internal set; }

        public void StartNewPage()
        {
            PageNo++;
            FreeSpace = PageHeight;
        }
        public bool FirstPass { get; internal set; }
        public bool FinalPass { get; internal set; } = true;
        public int PageNo { get; internal set; } = 1;
        public int TotalPages { get; internal set; }
    }

    public class Report : Base
    {
        /// <summary>Millimetres to report units (screen pixels at 96 dpi).</summary>
        internal const float UnitsPerMillimetre = 3.7795f;

        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);

        public event CustomLoadEventHandler LoadBaseReport;
        public event EventHandler StartReport;
        public event EventHandler FinishReport;

        public Report()
        {
            Engine = new ReportEngine();
            Pages = new PageCollection();
        }

        public string FileName { get; set; }
        public string BaseReport { get; set; }
        public PageCollection Pages { get; }
        public ReportEngine Engine { get; }
        public PreviewControl Preview { get; set; }
        public bool IsPrepared { get; private set; }
        public string ReportName { get; set; }
        public Dictionary Dictionary { get; } = new Dictionary();

        /// <summary>Reads the report file: every element with a Name becomes an object of the type that the element names.</summary>
        public void Load(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                Load(stream);
            FileName = fileName;
        }

        public void Load(Stream stream)
        {
            Pages.Clear();
            ChildObjects.Clear();
            dataSources.Clear();
            IsPrepared = false;
            XElement root = XDocument.Load(stream).Root;
            string baseReport = (string)root.Attribute("BaseReport");
            if (!string.IsNullOrEmpty(baseReport))
                LoadBaseReport?.Invoke(this, new CustomLoadEventArgs(baseReport, this));
            foreach (XElement element in root.Elements())
                ReadObject(element, this);
        }

        private static readonly Dictionary<string, Type> objectTypes = typeof(Report).Assembly.GetTypes()
            .Where(t => typeof(Base).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
            .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());

        private void ReadObject(XElement element, Base parent)
        {
            if (element.Name.LocalName == "Dictionary")
            {
                // The data sources the report's bands bind to; registered data fills them by reference name.
                foreach (XElement child in element.Elements())
                    if (objectTypes.TryGetValue(child.Name.LocalName, out Type sourceType) && typeof(DataSourceBase).IsAssignableFrom(sourceType))
                    {
                        var source = (DataSourceBase)Activator.CreateInstance(sourceType);
                        SetProperties(source, child);
                        source.Alias = source.Alias ?? source.Name;
                        dataSources[source.Name] = source;
                    }
                return;
            }
            if (!objectTypes.TryGetValue(element.Name.LocalName, out Type type) || type == typeof(Report))
                return;
            string name = (string)element.Attribute("Name");
            Base item = null;
            foreach (Base child in parent.ChildObjects)
                if (name != null && child.Name == name && child.GetType() == type)
                    item = child;
            bool inherited = item != null;
            item = item ?? (Base)Activator.CreateInstance(type);
            SetProperties(item, element);
            if (!inherited)
            {
                parent.AddChild(item);
                if (item is PageBase page && parent is Report)
                    Pages.Add(page);
            }
            foreach (XElement child in element.Elements())
                ReadObject(child, item);
        }

        private void SetProperties(Base item, XElement element)
        {
            Type type = item.GetType();
            foreach (XAttribute attribute in element.Attributes())
            {
                var property = type.GetProperty(attribute.Name.LocalName);
                if (property == null || !property.CanWrite)
                    continue;
                Type propertyType = property.PropertyType;
                if (propertyType == typeof(string))
                    property.SetValue(item, attribute.Value);
                else if (propertyType == typeof(float) && float.TryParse(attribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
                    property.SetValue(item, number);
                else if (propertyType == typeof(bool) && bool.TryParse(attribute.Value, out bool flag))
                    property.SetValue(item, flag);
                else if (propertyType.IsEnum && Enum.IsDefined(propertyType, attribute.Value))
                    property.SetValue(item, Enum.Parse(propertyType, attribute.Value));
                else if (propertyType == typeof(DataSourceBase))
                    property.SetValue(item, GetDataSource(attribute.Value));
            }
        }

        public void RegisterData(IEnumerable data, string name)
        {
            Bind<BusinessObjectDataSource>(name, name, data);
        }

        public void RegisterData(DataTable data, string name)
        {
            Bind<TableDataSource>(name, name, data).Table = data;
        }

        /// <summary>Each table of the set is registered under its own name, referenced as "name.table".</summary>
        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables)
                Bind<TableDataSource>(name + "." + table.TableName, table.TableName, table).Table = table;
        }

        /// <summary>A relation is kept among the dictionary's relations, apart from the data sources.</summary>
        public void RegisterData(DataRelation relation, string name)
        {
            Relation item = Dictionary.Relations.FindByName(relation.RelationName);
            if (item == null)
                Dictionary.Relations.Add(item = new Relation { Name = relation.RelationName, Alias = relation.RelationName, ReferenceName = name });
            item.Reference = relation;
        }

        /// <summary>Fills the report's data source of that reference name, or adds a new one.</summary>
        private T Bind<T>(string referenceName, string name, object data) where T : DataSourceBase, new()
        {
            T source = dataSources.Values.OfType<T>().FirstOrDefault(s => string.Equals(s.ReferenceName ?? s.Name, referenceName, StringComparison.OrdinalIgnoreCase))
                ?? new T { Name = name, Alias = name, ReferenceName = referenceName };
            source.Reference = data;
            dataSources[source.Name] = source;
            return source;
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return dataSources.Values.FirstOrDefault(s => string.Equals(s.Alias, alias, StringComparison.OrdinalIgnoreCase));
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public object GetParameterValue(string name)
        {
            parameters.TryGetValue(name, out object value);
            return value;
        }

        public object GetColumnValue(string complexName)
        {
            return null;
        }

        /// <summary>Runs the report and page start events over the loaded pages; nothing is laid out.</summary>
        public bool Prepare()
        {
            return Prepare(false);
        }

        /// <summary>Checks that each data band's data source holds registered data, then runs the report and page
        /// start events; appending keeps the pages counted before.</summary>
        public bool Prepare(bool append)
        {
            foreach (PageBase page in Pages)
                foreach (DataBand band in page.AllObjects.OfType<DataBand>())
                    if (band.DataSource != null && band.DataSource.Reference == null)
                        throw new InvalidOperationException(band.Name + ": no data is registered for the data source " + band.DataSource.Name);
            StartReport?.Invoke(this, EventArgs.Empty);
            Engine.TotalPages = (append ? Engine.TotalPages : 0) + Pages.Count;
            foreach (ReportPage page in Pages.OfType<ReportPage>())
            {
                Engine.PageWidth = (page.Landscape ? page.PaperHeight : page.PaperWidth) * UnitsPerMillimetre;
                Engine.PageHeight = (page.Landscape ? page.PaperWidth : page.PaperHeight) * UnitsPerMillimetre;
                Engine.FreeSpace = Engine.PageHeight;
                page.OnStartPage();
                page.OnFinishPage();
            }
            FinishReport?.Invoke(this, EventArgs.Empty);
            IsPrepared = true;
            return true;
        }

        public void Show()
        {
            Prepare();
            ShowPrepared();
        }

        /// <summary>Shows the prepared report in its preview control, or in a preview window of its own.</summary>
        public void ShowPrepared()
        {
            if (Preview != null)
            {
                Preview.Report = this;
                return;
            }
            using (var form = new System.Windows.Forms.Form { Text = ReportName ?? Path.GetFileNameWithoutExtension(FileName ?? string.Empty), Width = 800, Height = 600 })
            {
                form.Controls.Add(new PreviewControl { Report = this, Dock = System.Windows.Forms.DockStyle.Fill });
                form.ShowDialog();
            }
        }

        public void Print()
        {
        }

        public bool Design()
        {
            return false;
        }

        /// <summary>Writes the export's file; with no rendering it holds no pages.</summary>
        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        public void Export(ExportBase export, Stream stream)
        {
            export.Export(this, stream);
        }

        public override void Dispose()
        {
            Preview = null;
        }
    }
}
