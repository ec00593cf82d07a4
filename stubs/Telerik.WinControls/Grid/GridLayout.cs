// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): saving and loading a grid's layout as XML.
// The grid is the root element; its template, the template's columns (named by their type), summary rows
// and child templates are its children; settings are attributes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Telerik.WinControls.UI
{
    public partial class RadGridView
    {
        /// <summary>
        /// Only the properties named in these lists are saved and read back in this stub; Telerik's
        /// layout serializer also keeps much more, such as the sort, group and filter descriptors.
        /// </summary>
        static readonly string[] gridSettings = { "ShowGroupPanel", "ReadOnly", "AutoSizeRows", "EnableFiltering", "ShowFilteringRow", "EnableGrouping", "EnableSorting" };
        static readonly string[] templateSettings =
        {
            "AllowAddNewRow", "AllowDeleteRow", "AllowEditRow", "AllowColumnChooser", "AllowColumnReorder", "AllowColumnResize", "AllowRowResize",
            "AllowRowReorder", "AllowDragToGroup", "EnableGrouping", "EnableSorting", "EnableFiltering", "ShowFilteringRow", "MultiSelect",
            "ShowRowHeaderColumn", "AutoSizeColumnsMode", "Caption"
        };
        static readonly string[] columnSettings =
        {
            "Name", "FieldName", "HeaderText", "DataType", "Width", "MinWidth", "MaxWidth", "IsVisible", "VisibleInColumnChooser", "ReadOnly", "AllowSort",
            "AllowResize", "AllowHide", "AllowReorder", "AllowGroup", "AllowFiltering", "IsPinned", "PinPosition", "SortOrder", "FormatString",
            "TextAlignment", "HeaderTextAlignment", "WrapText", "EditMode", "ThreeState", "DecimalPlaces", "DefaultText", "UseDefaultText"
        };
        static readonly string[] summarySettings = { "Name", "FormatString", "Aggregate", "AggregateExpression" };

        public virtual void SaveLayout(string fileName)
        {
            using (var stream = File.Create(fileName)) SaveLayout(stream);
        }

        public virtual void SaveLayout(Stream stream)
        {
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("RadGridView"));
            WriteSettings(root, this, gridSettings);
            root.AppendChild(WriteTemplate(doc, "MasterTemplate", masterTemplate));
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false, Encoding = new System.Text.UTF8Encoding(false) })) doc.Save(writer);
        }

        public virtual void LoadLayout(string fileName)
        {
            using (var stream = File.OpenRead(fileName)) LoadLayout(stream);
        }

        public virtual void LoadLayout(Stream stream)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(stream);
            var root = doc.DocumentElement;
            if (root == null) return;
            ReadSettings(root, this);
            var template = root.SelectSingleNode("MasterTemplate");
            if (template != null) ReadTemplate(template, masterTemplate);
            ApplyView();
            Invalidate();
        }

        public virtual void LoadLayout(XmlReader reader)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(reader);
            using (var stream = new MemoryStream())
            {
                doc.Save(stream);
                stream.Position = 0;
                LoadLayout(stream);
            }
        }

        static XmlNode WriteTemplate(XmlDocument doc, string name, GridViewTemplate template)
        {
            var node = doc.CreateElement(name);
            WriteSettings(node, template, templateSettings);
            var columns = node.AppendChild(doc.CreateElement("Columns"));
            foreach (var column in template.Columns.OrderBy(c => c.GridColumn.DataGridView != null ? c.GridColumn.DisplayIndex : c.Index))
            {
                var columnNode = columns.AppendChild(doc.CreateElement(column.GetType().FullName));
                WriteSettings(columnNode, column, columnSettings);
            }
            if (template.SummaryRowsBottom.Count > 0)
            {
                var summaries = node.AppendChild(doc.CreateElement("SummaryRowsBottom"));
                foreach (var row in template.SummaryRowsBottom)
                {
                    var rowNode = summaries.AppendChild(doc.CreateElement(typeof(GridViewSummaryRowItem).FullName));
                    foreach (var item in row) WriteSettings(rowNode.AppendChild(doc.CreateElement(item.GetType().FullName)), item, summarySettings);
                }
            }
            if (template.Templates.Count > 0)
            {
                var children = node.AppendChild(doc.CreateElement("Templates"));
                foreach (var child in template.Templates) children.AppendChild(WriteTemplate(doc, child.GetType().FullName, child));
            }
            return node;
        }

        void ReadTemplate(XmlNode node, GridViewTemplate template)
        {
            ReadSettings(node, template);
            var columnsNode = node.SelectSingleNode("Columns");
            if (columnsNode != null)
            {
                int position = 0;
                foreach (XmlNode columnNode in columnsNode.ChildNodes)
                {
                    if (columnNode.NodeType != XmlNodeType.Element) continue;
                    string name = columnNode.Attributes?["Name"]?.Value;
                    var column = name == null ? null : template.Columns[name];
                    if (column == null)
                    {
                        var type = typeof(RadGridView).Assembly.GetType(columnNode.Name);
                        if (type == null || !typeof(GridViewDataColumn).IsAssignableFrom(type) || type.IsAbstract) continue;
                        column = (GridViewDataColumn)Activator.CreateInstance(type);
                        ReadSettings(columnNode, column);
                        template.Columns.Add(column);
                    }
                    else ReadSettings(columnNode, column);
                    // The file's order is the order the columns are shown in.
                    if (column.GridColumn.DataGridView != null && position < column.GridColumn.DataGridView.Columns.Count)
                        column.GridColumn.DisplayIndex = position;
                    position++;
                }
            }
            var summaryRows = node.SelectNodes("SummaryRowsBottom/*");
            for (int i = 0; summaryRows != null && i < summaryRows.Count && i < template.SummaryRowsBottom.Count; i++)
                foreach (XmlNode itemNode in summaryRows[i].ChildNodes)
                {
                    var item = template.SummaryRowsBottom[i][itemNode.Attributes?["Name"]?.Value ?? ""];
                    if (item != null) ReadSettings(itemNode, item);
                }
            var templateNodes = node.SelectNodes("Templates/*");
            for (int i = 0; templateNodes != null && i < templateNodes.Count && i < template.Templates.Count; i++)
                ReadTemplate(templateNodes[i], template.Templates[i]);
        }

        /// <summary>The public property of that name that the most derived type declares.</summary>
        static PropertyInfo FindProperty(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null) return property;
            }
            return null;
        }

        static void WriteSettings(XmlNode node, object target, IEnumerable<string> names)
        {
            foreach (var name in names)
            {
                var property = FindProperty(target.GetType(), name);
                if (property == null || !property.CanRead || !property.CanWrite) continue;
                object value = property.GetValue(target);
                if (value == null) continue;
                var attribute = node.OwnerDocument.CreateAttribute(name);
                attribute.Value = TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(value);
                node.Attributes.Append(attribute);
            }
        }

        static void ReadSettings(XmlNode node, object target)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                var property = FindProperty(target.GetType(), attribute.Name);
                if (property == null || !property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                if (!converter.CanConvertFrom(typeof(string))) continue;
                try { property.SetValue(target, converter.ConvertFromInvariantString(attribute.Value)); }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException || ex is TargetInvocationException) { }
            }
        }
    }
}
