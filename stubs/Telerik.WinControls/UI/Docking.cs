// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): split containers and docking. Panels are laid
// out side by side by their size info; dock windows are tab pages of tab strips; RadDock shows, hides and
// activates them and keeps their layout in an XML file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.UI.Docking;

namespace Telerik.WinControls.UI.Docking
{
    /// <summary>
    /// RadDock finds its windows by walking its child controls down to each TabStripPanel, and a
    /// window's DockState setter refreshes its strip and raises the dock's DockStateChanged.
    /// RadSplitContainer sizes its visible SplitPanels from their SizeInfo, and a mouse drag in the
    /// gap between two panels turns both of them to Absolute sizes.
    /// </summary>
    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill }
    public enum DockState { Docked, TabbedDocument, Hidden, AutoHide, Floating }
    [Flags]
    public enum AllowedDockState { None = 0, Docked = 1, TabbedDocument = 2, Hidden = 4, AutoHide = 8, Floating = 16, All = 31 }
    [Flags]
    public enum ToolStripCaptionButtons { None = 0, Close = 1, AutoHide = 2, SystemMenu = 4, All = 7 }
    [Flags]
    public enum DocumentStripButtons { None = 0, Close = 1, SystemMenu = 2, All = 3 }
    public enum DockWindowCloseAction { Close, CloseAndDispose, Hide }
    public enum DockPosition { Left, Top, Right, Bottom, Fill }

    public class DockWindowEventArgs : EventArgs
    {
        public DockWindowEventArgs(DockWindow dockWindow) { DockWindow = dockWindow; }
        public DockWindow DockWindow { get; }
    }

    public delegate void DockWindowEventHandler(object sender, DockWindowEventArgs e);

    /// <summary>A window of a dock: a tab page of a tab strip.</summary>
    public class DockWindow : TabPage
    {
        private DockState dockState;

        /// <summary>
        /// Only Hidden changes what is shown in this stub: a window set to Floating or AutoHide
        /// stays a tab of its strip, whereas RadDock moves such a window into a floating window or
        /// an auto-hide strip.
        /// </summary>
        public DockState DockState
        {
            get { return dockState; }
            set
            {
                if (dockState == value)
                    return;
                PreviousDockState = dockState;
                dockState = value;
                DockTabStrip?.RefreshWindow(this);
                DockManager?.OnDockStateChanged(this);
            }
        }

        public DockState PreviousDockState { get; set; }
        public AllowedDockState AllowedDockState { get; set; } = AllowedDockState.All;
        public DockWindowCloseAction CloseAction { get; set; } = DockWindowCloseAction.CloseAndDispose;
        public string Caption { get { return Text; } set { Text = value; } }
        public RadDock DockManager { get { for (Control c = (Control)DockTabStrip ?? Parent; c != null; c = c.Parent) if (c is RadDock) return (RadDock)c; return null; } }
        public TabStripPanel DockTabStrip { get; internal set; }
        public void EnsureVisible() { DockManager?.DisplayWindow(this); }
        public void Close() { DockManager?.RemoveWindow(this); }
    }

    public class ToolWindow : DockWindow
    {
        public ToolWindow() { }
        public ToolWindow(string text) { Text = text; }
        public ToolStripCaptionButtons ToolCaptionButtons { get; set; } = ToolStripCaptionButtons.All;
    }

    public class DocumentWindow : DockWindow
    {
        public DocumentWindow() { DockState = DockState.TabbedDocument; PreviousDockState = DockState.TabbedDocument; }
        public DocumentWindow(string text) : this() { Text = text; }
        public DocumentStripButtons DocumentButtons { get; set; } = DocumentStripButtons.All;
        public bool IsPinned { get; set; }
    }

    public class DockTabStrip : TabStripPanel { }
    public class ToolTabStrip : DockTabStrip { }
    public class DocumentTabStrip : DockTabStrip { }

    public class DocumentContainer : RadSplitContainer { }

    /// <summary>The dock: finds its windows among its controls, shows, hides and activates them.</summary>
    public class RadDock : RadSplitContainer
    {
        public DocumentContainer MainDocumentContainer { get; set; }
        public event DockWindowEventHandler DockStateChanged;
        public event DockWindowEventHandler ActiveWindowChanged;

        public IEnumerable<DockWindow> DockWindows { get { return Windows(this); } }

        public DockWindow ActiveWindow
        {
            get { return DockWindows.FirstOrDefault(w => w.DockTabStrip?.SelectedTab == w && w.ContainsFocus) ?? DockWindows.FirstOrDefault(w => w.DockTabStrip?.SelectedTab == w); }
            set
            {
                if (value == null)
                    return;
                DisplayWindow(value);
                ActiveWindowChanged?.Invoke(this, new DockWindowEventArgs(value));
            }
        }

        private static IEnumerable<DockWindow> Windows(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is TabStripPanel)
                    foreach (DockWindow window in ((TabStripPanel)child).AllWindows)
                        yield return window;
                else
                    foreach (DockWindow inner in Windows(child))
                        yield return inner;
            }
        }

        public void DisplayWindow(DockWindow window)
        {
            if (window.DockState == DockState.Hidden)
                window.DockState = window.PreviousDockState == DockState.Hidden ? (window is DocumentWindow ? DockState.TabbedDocument : DockState.Docked) : window.PreviousDockState;
            TabStripPanel strip = window.DockTabStrip;
            if (strip != null && strip.TabPages.Contains(window))
                strip.SelectedTab = window;
        }

        public void RemoveWindow(DockWindow window)
        {
            RemoveWindow(window, window.CloseAction);
        }

        public void RemoveWindow(DockWindow window, DockWindowCloseAction closeAction)
        {
            if (closeAction == DockWindowCloseAction.Hide)
            {
                window.DockState = DockState.Hidden;
                return;
            }
            window.DockTabStrip?.ForgetWindow(window);
            if (closeAction == DockWindowCloseAction.CloseAndDispose)
                window.Dispose();
        }

        public void CloseWindow(DockWindow window) { RemoveWindow(window); }

        internal void OnDockStateChanged(DockWindow window) { DockStateChanged?.Invoke(this, new DockWindowEventArgs(window)); }

        /// <summary>Writes each window's name, dock state and whether it is selected.</summary>
        public void SaveToXml(Stream stream) { Layout().Save(stream); }
        public void SaveToXml(string fileName) { Layout().Save(fileName); }

        public void LoadFromXml(Stream stream) { Apply(XDocument.Load(stream)); }
        public void LoadFromXml(string fileName) { Apply(XDocument.Load(fileName)); }

        /// <summary>
        /// Split sizes, tab strips and floating windows are not written here, unlike RadDock, which
        /// saves its whole layout.
        /// </summary>
        private XDocument Layout()
        {
            return new XDocument(new XElement("DockSite",
                DockWindows.Select(w => new XElement("DockWindow",
                    new XAttribute("Name", w.Name ?? string.Empty),
                    new XAttribute("DockState", w.DockState),
                    new XAttribute("Selected", w.DockTabStrip?.SelectedTab == w)))));
        }

        private void Apply(XDocument layout)
        {
            var windows = DockWindows.ToList();
            foreach (XElement saved in layout.Root.Elements("DockWindow"))
            {
                DockWindow window = windows.FirstOrDefault(w => w.Name == (string)saved.Attribute("Name"));
                if (window == null)
                    continue;
                window.DockState = (DockState)Enum.Parse(typeof(DockState), (string)saved.Attribute("DockState"));
                if ((bool)saved.Attribute("Selected") && window.DockState != DockState.Hidden)
                    DisplayWindow(window);
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
        public Size AbsoluteSize { get; set; }
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
        public SizeF RelativeRatio { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
    }

    /// <summary>A panel of a split container.</summary>
    public class SplitPanel : Panel, RadControl, ISupportInitialize
    {
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool Collapsed { get { return !Visible; } set { Visible = !value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of a split container that shows its dock windows as tabs; a window whose state is Hidden leaves the tabs.</summary>
    public class TabStripPanel : SplitPanel
    {
        internal readonly List<DockWindow> AllWindows = new List<DockWindow>();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public TabStripPanel()
        {
            ((WindowControlCollection)Controls).AddBase(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public bool CanUpdateChildIndex { get; set; }
        public TabControl.TabPageCollection TabPages { get { return tabs.TabPages; } }
        public int SelectedIndex { get { return tabs.SelectedIndex; } set { if (value < tabs.TabCount) tabs.SelectedIndex = value; } }
        public TabPage SelectedTab { get { return tabs.SelectedTab; } set { tabs.SelectedTab = value; } }
        public TabAlignment TabStripAlignment { get { return tabs.Alignment; } set { tabs.Alignment = value; } }
        public event EventHandler SelectedIndexChanged;

        protected override Control.ControlCollection CreateControlsInstance() { return new WindowControlCollection(this); }

        private void AddWindow(DockWindow window)
        {
            if (!AllWindows.Contains(window))
                AllWindows.Add(window);
            window.DockTabStrip = this;
            RefreshWindow(window);
        }

        internal void RefreshWindow(DockWindow window)
        {
            bool show = window.DockState != DockState.Hidden;
            if (show && !tabs.TabPages.Contains(window))
            {
                int index = AllWindows.Where(w => tabs.TabPages.Contains(w) && AllWindows.IndexOf(w) < AllWindows.IndexOf(window)).Count();
                tabs.TabPages.Insert(index, window);
            }
            else if (!show && tabs.TabPages.Contains(window))
                tabs.TabPages.Remove(window);
            Visible = tabs.TabPages.Count > 0 || AllWindows.Count == 0;
        }

        internal void ForgetWindow(DockWindow window)
        {
            AllWindows.Remove(window);
            tabs.TabPages.Remove(window);
            Visible = tabs.TabPages.Count > 0;
        }

        private class WindowControlCollection : Control.ControlCollection
        {
            private readonly TabStripPanel owner;

            public WindowControlCollection(TabStripPanel owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                if (value is DockWindow)
                    owner.AddWindow((DockWindow)value);
                else
                    base.Add(value);
            }

            public override void Remove(Control value)
            {
                if (value is DockWindow)
                    owner.ForgetWindow((DockWindow)value);
                else
                    base.Remove(value);
            }

            internal void AddBase(Control value) { base.Add(value); }
        }
    }

    /// <summary>Lays out its panels side by side (Orientation Vertical) or one above the other, sized by their size info.</summary>
    public class RadSplitContainer : SplitPanel
    {
        private Orientation orientation = Orientation.Vertical;
        private int splitterWidth = 4;

        public Orientation Orientation { get { return orientation; } set { orientation = value; PerformLayout(); } }
        public int SplitterWidth { get { return splitterWidth; } set { splitterWidth = value; PerformLayout(); } }
        public bool IsCleanUpTarget { get; set; }
        public bool EnableCollapsing { get; set; }

        private Control dragBefore, dragAfter;
        private int dragStart;

        private List<Control> Panels() { return Controls.Cast<Control>().Where(c => c.Visible && SizeInfoOf(c) != null).ToList(); }

        private int Along(Point p) { return orientation == Orientation.Vertical ? p.X : p.Y; }

        private int Length(Control c) { return orientation == Orientation.Vertical ? c.Width : c.Height; }

        /// <summary>A press in the gap between two panels starts moving that splitter.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            List<Control> panels = Panels();
            for (int i = 0; i + 1 < panels.Count; i++)
            {
                int gapStart = orientation == Orientation.Vertical ? panels[i].Right : panels[i].Bottom;
                if (Along(e.Location) >= gapStart && Along(e.Location) <= gapStart + splitterWidth)
                {
                    dragBefore = panels[i];
                    dragAfter = panels[i + 1];
                    dragStart = Along(e.Location);
                    Capture = true;
                    return;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = orientation == Orientation.Vertical ? Cursors.VSplit : Cursors.HSplit;
            if (dragBefore == null)
                return;
            int delta = Along(e.Location) - dragStart;
            int before = Length(dragBefore) + delta, after = Length(dragAfter) - delta;
            if (before < 20 || after < 20)
                return;
            dragStart = Along(e.Location);
            SetAbsolute(dragBefore, before);
            SetAbsolute(dragAfter, after);
            PerformLayout();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragBefore = dragAfter = null;
            Capture = false;
        }

        private void SetAbsolute(Control panel, int length)
        {
            SplitPanelSizeInfo info = SizeInfoOf(panel);
            if (info.SizeMode == SplitPanelSizeMode.Fill)
                return;
            info.SizeMode = SplitPanelSizeMode.Absolute;
            info.AbsoluteSize = orientation == Orientation.Vertical ? new Size(length, info.AbsoluteSize.Height) : new Size(info.AbsoluteSize.Width, length);
        }

        private static SplitPanelSizeInfo SizeInfoOf(Control control)
        {
            return (control as SplitPanel)?.SizeInfo;
        }

        /// <summary>
        /// MinimumSize and MaximumSize of the size info are not read by this layout, unlike
        /// Telerik's split container, which keeps each panel within them.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = Controls.Cast<Control>().Where(c => c.Visible && SizeInfoOf(c) != null).ToList();
            if (panels.Count == 0)
                return;
            Rectangle area = DisplayRectangle;
            bool across = orientation == Orientation.Vertical;
            int total = (across ? area.Width : area.Height) - splitterWidth * (panels.Count - 1);
            var sizes = new float[panels.Count];
            float fixedSum = 0, autoWeight = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                SplitPanelSizeInfo info = SizeInfoOf(panels[i]);
                if (info.SizeMode == SplitPanelSizeMode.Absolute)
                    fixedSum += sizes[i] = across ? info.AbsoluteSize.Width : info.AbsoluteSize.Height;
                else if (info.SizeMode == SplitPanelSizeMode.Relative)
                    fixedSum += sizes[i] = total * (across ? info.RelativeRatio.Width : info.RelativeRatio.Height);
            }
            var flexible = Enumerable.Range(0, panels.Count).Where(i => SizeInfoOf(panels[i]).SizeMode == SplitPanelSizeMode.Auto || SizeInfoOf(panels[i]).SizeMode == SplitPanelSizeMode.Fill).ToList();
            float rest = Math.Max(0, total - fixedSum);
            if (flexible.Any(i => SizeInfoOf(panels[i]).SizeMode == SplitPanelSizeMode.Fill))
            {
                int fill = flexible.First(i => SizeInfoOf(panels[i]).SizeMode == SplitPanelSizeMode.Fill);
                foreach (int i in flexible.Where(i => i != fill))
                    rest -= sizes[i] = Math.Max(0, Math.Min(rest, rest / flexible.Count));
                sizes[fill] = Math.Max(0, rest);
            }
            else if (flexible.Count > 0)
            {
                foreach (int i in flexible)
                {
                    SplitPanelSizeInfo info = SizeInfoOf(panels[i]);
                    float weight = Math.Max(0.05f, 1 + (across ? info.AutoSizeScale.Width : info.AutoSizeScale.Height));
                    sizes[i] = weight;
                    autoWeight += weight;
                }
                foreach (int i in flexible)
                    sizes[i] = rest * sizes[i] / autoWeight;
            }
            float position = across ? area.Left : area.Top;
            for (int i = 0; i < panels.Count; i++)
            {
                int length = (int)Math.Round(sizes[i]);
                panels[i].Bounds = across
                    ? new Rectangle((int)position, area.Top, length, area.Height)
                    : new Rectangle(area.Left, (int)position, area.Width, length);
                position += length + splitterWidth;
            }
        }
    }
}
