// Stand-in for FastReport .NET: the report objects (pages, bands, text, pictures, check boxes, tables) that the
// code finds by name and sets; nothing is rendered.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Format;

namespace FastReport
{
    [Flags]
    public enum BorderLines
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = 15
    }

    public enum HorzAlign { Left, Center, Right, Justify }

    public enum VertAlign { Top, Center, Bottom }

    public enum PageRange { All, Current, PageNumbers }

    [Flags]
    public enum PreviewButtons
    {
        None = 0,
        Print = 1,
        Open = 2,
        Save = 4,
        Email = 8,
        Find = 16,
        Zoom = 32,
        Outline = 64,
        PageSetup = 128,
        Edit = 256,
        Watermark = 512,
        Navigator = 1024,
        Close = 2048,
        Design = 4096,
        CopyPage = 8192,
        DeletePage = 16384,
        About = 32768,
        All = 65535
    }

    public class BorderLine
    {
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
    }

    public class Border
    {
        public BorderLines Lines { get; set; }
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
        public BorderLine LeftLine { get; } = new BorderLine();
        public BorderLine RightLine { get; } = new BorderLine();
    }

    /// <summary>The child objects of a report object; an object added here gets its owner as parent.</summary>
    public class ObjectCollection : Collection<Base>
    {
        private readonly Base owner;

        public ObjectCollection(Base owner = null)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Base item)
        {
            if (owner != null)
                item.SetParent(owner);
            base.InsertItem(index, item);
        }
    }

    /// <summary>A page's data bands: added to and cleared from the page's objects, beside its header, title and summary.</summary>
    public class BandCollection : Collection<Base>
    {
        private readonly Base page;

        public BandCollection(Base page)
        {
            this.page = page;
        }

        protected override void InsertItem(int index, Base item)
        {
            if (!page.ChildObjects.Contains(item))
                page.ChildObjects.Add(item);
            base.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (Base band in this)
                page.ChildObjects.Remove(band);
            base.ClearItems();
        }
    }

    public class Base : IDisposable
    {
        public Base()
        {
            ChildObjects = new ObjectCollection(this);
        }

        public string Name { get; set; }
        private Base parent;

        /// <summary>Setting the parent moves the object into the parent's child objects.</summary>
        public Base Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                    return;
                parent?.ChildObjects.Remove(this);
                parent = null;
                value?.ChildObjects.Add(this);
            }
        }

        internal void SetParent(Base owner)
        {
            parent = owner;
        }
        public object Tag { get; set; }
        public ObjectCollection ChildObjects { get; }

        public Report Report
        {
            get
            {
                Base item = this;
                while (item != null && !(item is Report))
                    item = item.Parent;
                return (Report)item;
            }
        }

        public ObjectCollection AllObjects
        {
            get
            {
                var all = new ObjectCollection();
                foreach (Base child in ChildObjects)
                {
                    all.Add(child);
                    foreach (Base descendant in child.AllObjects)
                        all.Add(descendant);
                }
                return all;
            }
        }

        public Base FindObject(string name)
        {
            foreach (Base item in AllObjects)
                if (item.Name == name)
                    return item;
            return null;
        }

        public virtual void AddChild(Base child)
        {
            ChildObjects.Add(child);
        }

        /// <summary>Names the object after its type with the first number that no object of the report has.</summary>
        public void CreateUniqueName()
        {
            Base root = (Base)Report ?? this;
            while (root.Parent != null)
                root = root.Parent;
            var names = new System.Collections.Generic.HashSet<string>();
            foreach (Base item in root.AllObjects)
                names.Add(item.Name);
            int number = 1;
            while (names.Contains(GetType().Name + number))
                number++;
            Name = GetType().Name + number;
        }

        /// <summary>
        /// Disposing does nothing in this stub, whereas FastReport's objects also dispose their
        /// child objects.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }

    public class ComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool Printable { get; set; } = true;
        public DockStyle Dock { get; set; }
        public float Right => Left + Width;
        public float Bottom => Top + Height;
        public RectangleF Bounds
        {
            get { return new RectangleF(Left, Top, Width, Height); }
            set { Left = value.Left; Top = value.Top; Width = value.Width; Height = value.Height; }
        }
    }

    public class ReportComponentBase : ComponentBase
    {
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler AfterData;

        public Border Border { get; set; } = new Border();
        public Color FillColor { get; set; } = Color.Transparent;
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        /// <summary>
        /// A plain string in this stub; in FastReport, Hyperlink is an object that holds the link's
        /// kind and value.
        /// </summary>
        public string Hyperlink { get; set; }
        public ObjectCollection Objects => ChildObjects;

        protected void OnBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);
        protected void OnAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        protected void OnAfterData() => AfterData?.Invoke(this, EventArgs.Empty);
    }

    public class TextObjectBase : ReportComponentBase
    {
        public string Text { get; set; }
        public bool AllowExpressions { get; set; } = true;
        public FormatBase Format { get; set; } = new GeneralFormat();
        public bool HideZeros { get; set; }
    }

    public class TextObject : TextObjectBase
    {
        /// <summary>
        /// The default font here is Tahoma 10, while FastReport's text object defaults to Arial 10,
        /// so text measured or drawn without an explicitly set font differs.
        /// </summary>
        public Font Font { get; set; } = new Font("Tahoma", 10);
        public Color TextColor { get; set; } = Color.Black;
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool RightToLeft { get; set; }
        public int Angle { get; set; }
        public bool AutoWidth { get; set; }
    }

    public class PictureObject : ReportComponentBase
    {
        public Image Image { get; set; }
        public string ImageLocation { get; set; }
        public System.Windows.Forms.PictureBoxSizeMode SizeMode { get; set; } = System.Windows.Forms.PictureBoxSizeMode.Zoom;
    }

    public class CheckBoxObject : ReportComponentBase
    {
        public bool Checked { get; set; } = true;
    }

    public class BandBase : ReportComponentBase
    {
        public bool StartNewPage { get; set; }
        public bool PrintOnBottom { get; set; }
        public ChildBand Child { get; set; }
    }

    public class ChildBand : BandBase { }

    public class PageHeaderBand : BandBase { }

    public class PageFooterBand : BandBase { }

    public class ReportTitleBand : BandBase { }

    public class ReportSummaryBand : BandBase { }

    public class ColumnHeaderBand : BandBase { }

    public class GroupHeaderBand : BandBase { }

    public class DataHeaderBand : BandBase { }

    public class DataFooterBand : BandBase { }

    public class DataBand : BandBase
    {
        public Data.DataSourceBase DataSource { get; set; }
        public string Filter { get; set; }
        public int RowCount { get; set; }
    }

    public class PageBase : ComponentBase { }

    public class ReportPage : PageBase
    {
        public event EventHandler StartPage;
        public event EventHandler FinishPage;

        public float PaperWidth { get; set; } = 210;
        public float PaperHeight { get; set; } = 297;
        public int RawPaperSize { get; set; }
        public bool Landscape { get; set; }
        public float LeftMargin { get; set; } = 10;
        public float RightMargin { get; set; } = 10;
        public float TopMargin { get; set; } = 10;
        public float BottomMargin { get; set; } = 10;
        public bool PrintOnPreviousPage { get; set; }
        public bool StartOnOddPage { get; set; }

        public PageHeaderBand PageHeader
        {
            get { return Find<PageHeaderBand>(); }
            set { Replace(value); }
        }

        public ReportSummaryBand ReportSummary
        {
            get { return Find<ReportSummaryBand>(); }
            set { Replace(value); }
        }

        private BandCollection bands;

        /// <summary>The data bands of the page.</summary>
        public BandCollection Bands => bands ?? (bands = new BandCollection(this));

        public override void AddChild(Base child)
        {
            base.AddChild(child);
            if (child is DataBand || child is GroupHeaderBand)
                Bands.Add(child);
        }

        private T Find<T>() where T : BandBase
        {
            foreach (Base child in ChildObjects)
                if (child is T band)
                    return band;
            return null;
        }

        private void Replace<T>(T band) where T : BandBase
        {
            T old = Find<T>();
            if (old != null)
                ChildObjects.Remove(old);
            if (band != null)
                ChildObjects.Add(band);
        }

        internal void OnStartPage() => StartPage?.Invoke(this, EventArgs.Empty);
        internal void OnFinishPage() => FinishPage?.Invoke(this, EventArgs.Empty);
    }

    public class PageCollection : System.Collections.Generic.List<PageBase>
    {
    }
}

namespace FastReport.Format
{
    public class FormatBase
    {
    }

    public class GeneralFormat : FormatBase
    {
    }

    public class NumberFormat : FormatBase
    {
        public int DecimalDigits { get; set; } = 2;
        public string DecimalSeparator { get; set; } = ".";
        public string GroupSeparator { get; set; } = ",";
        public bool UseLocale { get; set; } = true;
        public int NegativePattern { get; set; }
    }
}
