// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): enum binding, tool tips, keyboard filter,
// tiles, layout control items, printing, element layouts, localization providers and zip archives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(ToolTip toolTip, string toolTipText) { ToolTip = toolTip; ToolTipText = toolTipText; }
        public ToolTip ToolTip { get; }
        public string ToolTipText { get; set; }
        public Size Offset { get; set; }
    }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(MouseButtons button) { Button = button; }
        public MouseButtons Button { get; }
    }

    [Flags]
    public enum MessagePreviewResult { Continue = 0, Processed = 1, NoDispatch = 2, ProcessedNoDispatch = 3, NoContinue = 4, All = 7 }

    public interface IKeyboardListener
    {
        MessagePreviewResult OnPreviewKeyDown(Control target, KeyEventArgs e);
        MessagePreviewResult OnPreviewKeyPress(Control target, KeyPressEventArgs e);
        MessagePreviewResult OnPreviewKeyUp(Control target, KeyEventArgs e);
    }

    /// <summary>Shows the keys of the application to its listeners before the focused control gets them.</summary>
    public class RadKeyboardFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;
        private static RadKeyboardFilter instance;
        private readonly List<IKeyboardListener> listeners = new List<IKeyboardListener>();
        private bool added;

        public static RadKeyboardFilter Instance { get { return instance ?? (instance = new RadKeyboardFilter()); } }

        public void AddListener(IKeyboardListener listener)
        {
            if (!listeners.Contains(listener))
                listeners.Add(listener);
            if (!added)
            {
                Application.AddMessageFilter(this);
                added = true;
            }
        }

        public void RemoveListener(IKeyboardListener listener) { listeners.Remove(listener); }

        public bool PreFilterMessage(ref Message m)
        {
            if (listeners.Count == 0)
                return false;
            Control target = Control.FromHandle(m.HWnd);
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode | Control.ModifierKeys;
            bool swallow = false;
            foreach (IKeyboardListener listener in listeners.ToArray())
            {
                MessagePreviewResult result;
                if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                    result = listener.OnPreviewKeyDown(target, new KeyEventArgs(key));
                else if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP)
                    result = listener.OnPreviewKeyUp(target, new KeyEventArgs(key));
                else if (m.Msg == WM_CHAR)
                    result = listener.OnPreviewKeyPress(target, new KeyPressEventArgs((char)(int)m.WParam));
                else
                    return false;
                swallow |= (result & MessagePreviewResult.NoDispatch) != 0;
                if ((result & MessagePreviewResult.NoContinue) != 0)
                    break;
            }
            return swallow;
        }
    }
}

namespace Telerik.WinControls.UI.Data
{
    /// <summary>Gives a list control or column the values of an enum: each with its name as text.</summary>
    public class EnumBinder : IListSource
    {
        private Type source;
        private object target;

        public Type Source { get { return source; } set { source = value; Bind(); } }
        public object Target { get { return target; } set { target = value; Bind(); } }

        public class EnumItem
        {
            public string Description { get; set; }
            public object Value { get; set; }
            public override string ToString() { return Description; }
        }

        private void Bind()
        {
            if (source == null || target == null || !source.IsEnum)
                return;
            var items = Enum.GetValues(source).Cast<object>().Select(v => new EnumItem { Description = Enum.GetName(source, v), Value = v }).ToList();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(target);
            properties.Find("DisplayMember", false)?.SetValue(target, "Description");
            properties.Find("ValueMember", false)?.SetValue(target, "Value");
            properties.Find("DataSource", false)?.SetValue(target, items);
        }

        /// <summary>Set as a list's or column's DataSource, the binder gives the enum's items.</summary>
        public bool ContainsListCollection { get { return false; } }
        public System.Collections.IList GetList()
        {
            if (source == null || !source.IsEnum)
                return new List<EnumItem>();
            return Enum.GetValues(source).Cast<object>().Select(v => new EnumItem { Description = Enum.GetName(source, v), Value = v }).ToList();
        }
    }
}

namespace Telerik.WinControls.UI
{
    public enum LayoutItemTextPosition { Left, Top, Right, Bottom }
    public enum LayoutItemTextSizeMode { Proportional, Fixed }

    public class RadTileElement : LightVisualElement
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColSpan { get; set; } = 1;
    }

    public class LayoutControlItemBase : LightVisualElement { }

    public class LayoutControlLabelItem : LayoutControlItemBase { }

    public class LayoutControlItem : LayoutControlItemBase
    {
        private Control associatedControl;

        public Control AssociatedControl
        {
            get { return associatedControl; }
            set { associatedControl = value; Place(); }
        }

        public LayoutItemTextPosition TextPosition { get; set; }
        public LayoutItemTextSizeMode TextSizeMode { get; set; }
        public int TextFixedSize { get; set; }
        public float TextProportionalSize { get; set; } = 0.5f;
        public RadVerticalAlignment ControlVerticalAlignment { get; set; }
        public bool ClipText { get; set; }

        /// <summary>Puts the control in the item's bounds, after the space of the item's text.</summary>
        internal void Place()
        {
            if (associatedControl == null || Bounds.IsEmpty)
                return;
            Rectangle r = Bounds;
            int text = !DrawText || string.IsNullOrEmpty(Text) ? 0 : TextSizeMode == LayoutItemTextSizeMode.Fixed ? TextFixedSize
                : (int)((TextPosition == LayoutItemTextPosition.Top || TextPosition == LayoutItemTextPosition.Bottom ? r.Height : r.Width) * TextProportionalSize);
            switch (TextPosition)
            {
                case LayoutItemTextPosition.Top: r = new Rectangle(r.X, r.Y + text, r.Width, r.Height - text); break;
                case LayoutItemTextPosition.Bottom: r = new Rectangle(r.X, r.Y, r.Width, r.Height - text); break;
                case LayoutItemTextPosition.Right: r = new Rectangle(r.X, r.Y, r.Width - text, r.Height); break;
                default: r = new Rectangle(r.X + text, r.Y, r.Width - text, r.Height); break;
            }
            associatedControl.Bounds = r;
        }
    }

    /// <summary>A panel that places its controls by the bounds of its layout items and draws the items' texts.</summary>
    public class RadLayoutControl : Panel, RadControl, ISupportInitialize
    {
        private readonly RadItemCollection items = new RadItemCollection();

        public RadLayoutControl() { items.CollectionChanged += (s, e) => PerformLayout(); }

        public RadItemCollection Items { get { return items; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        /// <summary>
        /// The setter discards its value in this stub, so the getter always returns the type's full
        /// name; Telerik's RadControl stores the value assigned to ThemeClassName, and a theme is
        /// then looked up under that name.
        /// </summary>
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool DrawBorder { get; set; }
        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub, so layout and painting are not
        /// held back while designer code sets properties. Telerik's controls use this pair to defer
        /// layout and theming until initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (LayoutControlItem item in items.OfType<LayoutControlItem>())
                item.Place();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LightVisualElement item in items.OfType<LightVisualElement>())
            {
                if (!item.DrawText || string.IsNullOrEmpty(item.Text) || item.Visibility != ElementVisibility.Visible)
                    continue;
                var flags = TextFormatFlags.VerticalCenter | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
                Rectangle bounds = item.Bounds;
                var layoutItem = item as LayoutControlItem;
                if (layoutItem?.AssociatedControl != null)
                    bounds = layoutItem.TextPosition == LayoutItemTextPosition.Top ? new Rectangle(bounds.X, bounds.Y, bounds.Width, layoutItem.AssociatedControl.Top - bounds.Y)
                        : layoutItem.TextPosition == LayoutItemTextPosition.Right ? Rectangle.FromLTRB(layoutItem.AssociatedControl.Right, bounds.Y, bounds.Right, bounds.Bottom)
                        : Rectangle.FromLTRB(bounds.X, bounds.Y, layoutItem.AssociatedControl.Left, bounds.Bottom);
                TextRenderer.DrawText(e.Graphics, item.Text, item.IsLocalValueSet(VisualElement.FontProperty) ? item.Font : Font, bounds, item.ForeColor == Color.Empty ? ForeColor : item.ForeColor, flags);
            }
        }
    }

    /// <summary>What a print document can print, page by page.</summary>
    public interface IPrintable
    {
        int BeginPrint(RadPrintDocument sender, PrintEventArgs args);
        bool PrintPage(int pageNumber, RadPrintDocument sender, PrintPageEventArgs args);
        bool EndPrint(RadPrintDocument sender, PrintEventArgs args);
    }

    /// <summary>Prints its associated object: an IPrintable page by page, or a control as its picture, with a footer.</summary>
    public class RadPrintDocument : PrintDocument
    {
        private int page;

        public object AssociatedObject { get; set; }
        public Margins Margins { get { return DefaultPageSettings.Margins; } set { DefaultPageSettings.Margins = value; } }
        public bool Landscape { get { return DefaultPageSettings.Landscape; } set { DefaultPageSettings.Landscape = value; } }
        public string LeftFooter { get; set; }
        public string MiddleFooter { get; set; }
        public string RightFooter { get; set; }
        public string LeftHeader { get; set; }
        public string MiddleHeader { get; set; }
        public string RightHeader { get; set; }
        public Font FooterFont { get; set; } = Control.DefaultFont;
        public Font HeaderFont { get; set; } = Control.DefaultFont;
        public int FooterHeight { get; set; }
        public int HeaderHeight { get; set; }
        public bool ReverseFooterOnEvenPages { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            page = 0;
            (AssociatedObject as IPrintable)?.BeginPrint(this, e);
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            (AssociatedObject as IPrintable)?.EndPrint(this, e);
            base.OnEndPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            page++;
            var printable = AssociatedObject as IPrintable;
            var control = AssociatedObject as Control;
            if (printable != null)
                e.HasMorePages = printable.PrintPage(page, this, e);
            else if (control != null && control.Width > 0 && control.Height > 0)
            {
                using (var picture = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                    Rectangle area = e.MarginBounds;
                    area.Height -= FooterHeight + HeaderHeight;
                    float scale = Math.Min(1f, Math.Min((float)area.Width / picture.Width, (float)area.Height / picture.Height));
                    e.Graphics.DrawImage(picture, area.X, area.Y + HeaderHeight, picture.Width * scale, picture.Height * scale);
                }
            }
            DrawLine(e, LeftHeader, MiddleHeader, RightHeader, HeaderFont, e.MarginBounds.Top);
            DrawLine(e, LeftFooter, MiddleFooter, RightFooter, FooterFont, e.MarginBounds.Bottom - Math.Max(FooterHeight, FooterFont.Height));
        }

        private static void DrawLine(PrintPageEventArgs e, string left, string middle, string right, Font font, int y)
        {
            Rectangle line = new Rectangle(e.MarginBounds.Left, y, e.MarginBounds.Width, font.Height + 4);
            if (!string.IsNullOrEmpty(left)) TextRenderer.DrawText(e.Graphics, left, font, line, Color.Black, TextFormatFlags.Left);
            if (!string.IsNullOrEmpty(middle)) TextRenderer.DrawText(e.Graphics, middle, font, line, Color.Black, TextFormatFlags.HorizontalCenter);
            if (!string.IsNullOrEmpty(right)) TextRenderer.DrawText(e.Graphics, right, font, line, Color.Black, TextFormatFlags.Right);
        }
    }
}

namespace Telerik.WinControls.UI.Design
{
    /// <summary>The designer's editor of list items.</summary>
    public class RadListControlCollectionEditor : CollectionEditor
    {
        public RadListControlCollectionEditor(Type type) : base(type) { }

        protected override Type[] CreateNewItemTypes() { return new[] { typeof(RadListDataItem), typeof(DescriptionTextListDataItem) }; }
    }
}

namespace Telerik.WinControls.Layouts
{
    public enum Dock { Left, Top, Right, Bottom }

    public class LayoutPanel : RadElement { }

    /// <summary>Lays out its children along one line, each taking its proportion of the length.</summary>
    public class BoxLayout : LayoutPanel
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<RadElement, object> proportions = new System.Runtime.CompilerServices.ConditionalWeakTable<RadElement, object>();

        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        public static void SetProportion(RadElement element, float proportion)
        {
            proportions.Remove(element);
            proportions.Add(element, proportion);
        }

        public static float GetProportion(RadElement element)
        {
            object value;
            return proportions.TryGetValue(element, out value) ? (float)value : 0f;
        }
    }

    public class DockLayoutPanel : LayoutPanel
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<RadElement, object> docks = new System.Runtime.CompilerServices.ConditionalWeakTable<RadElement, object>();

        public bool LastChildFill { get; set; } = true;

        public static void SetDock(RadElement element, Dock dock)
        {
            docks.Remove(element);
            docks.Add(element, dock);
        }

        public static Dock GetDock(RadElement element)
        {
            object value;
            return docks.TryGetValue(element, out value) ? (Dock)value : Dock.Left;
        }
    }

    public class StackLayoutPanel : LayoutPanel
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int ElementSpacing { get; set; }
    }
}

namespace Telerik.WinControls.Localization
{
    /// <summary>The texts of a control family; a program may set its own provider as the current one.</summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        private static T current;

        public static T CurrentProvider
        {
            get { return current ?? (current = new T()); }
            set
            {
                current = value;
                CurrentProviderChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static event EventHandler CurrentProviderChanged;

        public abstract string GetLocalizedString(string id);
    }
}

namespace Telerik.Windows.Zip
{
    public enum ZipArchiveMode { Read, Create, Update }

    /// <summary>A zip archive, read and written by System.IO.Compression.</summary>
    public class ZipArchive : IDisposable
    {
        private readonly System.IO.Compression.ZipArchive inner;

        public ZipArchive(Stream stream) : this(stream, ZipArchiveMode.Read, false, null) { }

        public ZipArchive(Stream stream, ZipArchiveMode mode, bool leaveStreamOpen, Encoding entryNameEncoding)
        {
            inner = new System.IO.Compression.ZipArchive(stream, (System.IO.Compression.ZipArchiveMode)mode, leaveStreamOpen, entryNameEncoding);
        }

        public IEnumerable<ZipArchiveEntry> Entries { get { return inner.Entries.Select(e => new ZipArchiveEntry(e)); } }

        public ZipArchiveEntry CreateEntry(string entryName) { return new ZipArchiveEntry(inner.CreateEntry(entryName)); }

        public ZipArchiveEntry GetEntry(string entryName)
        {
            System.IO.Compression.ZipArchiveEntry entry = inner.GetEntry(entryName);
            return entry == null ? null : new ZipArchiveEntry(entry);
        }

        public void Dispose() { inner.Dispose(); }
    }

    public class ZipArchiveEntry
    {
        private readonly System.IO.Compression.ZipArchiveEntry inner;

        internal ZipArchiveEntry(System.IO.Compression.ZipArchiveEntry inner) { this.inner = inner; }

        public string FullName { get { return inner.FullName; } }
        public string Name { get { return inner.Name; } }
        public long Length { get { return inner.Length; } }
        public long CompressedLength { get { return inner.CompressedLength; } }
        public Stream Open() { return inner.Open(); }
        public void Delete() { inner.Delete(); }
    }
}

namespace Telerik.WinControls.Styles { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderElements { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderComponents { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Elements { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Commands { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Menu { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.FilterBinaryExpressions { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.CardView.StackView { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Charting { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Navigation { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RadItems { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Diagrams.Run { internal static class NamespaceMarker { } }
