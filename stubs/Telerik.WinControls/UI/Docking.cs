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

        public DockState DockState
        {
            get { return dockState; }
            set
            {
                if (dockState == value)
                    return;
                PreviousDockState = dockState;
                dockState = value;
                (Parent as TabStripPanel)?.RefreshWindow(this);
                DockManager?.OnDockStateChanged(this);
            }
        }

        public DockState PreviousDockState { get; set; }
        public AllowedDockState AllowedDockState { get; set; } = AllowedDockState.All;
        public DockWindowCloseAction CloseAction { get; set; } = DockWindowCloseAction.CloseAndDispose;
        public string Caption { get { return Text; } set { Text = value; } }
        public RadDock DockManager { get { for (Control c = Parent; c != null; c = c.Parent) if (c is RadDock) return (RadDock)c; return null; } }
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
            get { return DockWindows.FirstOrDefault(w => w.Parent is TabControl && ((TabControl)w.Parent).SelectedTab == w && w.ContainsFocus) ?? DockWindows.FirstOrDefault(w => w.Parent is TabControl && ((TabControl)w.Parent).SelectedTab == w); }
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
                if (child is DockWindow)
                    yield return (DockWindow)child;
                if (child is TabStripPanel)
                    foreach (DockWindow hidden in ((TabStripPanel)child).AllWindows)
                        if (!child.Controls.Contains(hidden))
                            yield return hidden;
                foreach (DockWindow inner in Windows(child))
                    yield return inner;
            }
        }

        public void DisplayWindow(DockWindow window)
        {
            if (window.DockState == DockState.Hidden)
                window.DockState = window.PreviousDockState == DockState.Hidden ? (window is DocumentWindow ? DockState.TabbedDocument : DockState.Docked) : window.PreviousDockState;
            var strip = window.DockTabStrip;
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

        private XDocument Layout()
        {
            return new XDocument(new XElement("DockSite",
                DockWindows.Select(w => new XElement("DockWindow",
                    new XAttribute("Name", w.Name ?? string.Empty),
                    new XAttribute("DockState", w.DockState),
                    new XAttribute("Selected", w.Parent is TabControl && ((TabControl)w.Parent).SelectedTab == w)))));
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
        public bool EnableAnalytics { get; set; }
        public bool Collapsed { get { return !Visible; } set { Visible = !value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A tab control that is a panel of a split container; a dock window whose state is Hidden leaves its tabs.</summary>
    public class TabStripPanel : TabControl, RadControl, ISupportInitialize
    {
        internal readonly List<DockWindow> AllWindows = new List<DockWindow>();

        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public bool EnableAnalytics { get; set; }
        public bool CanUpdateChildIndex { get; set; }
        public bool Collapsed { get { return !Visible; } set { Visible = !value; } }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var window = e.Control as DockWindow;
            if (window != null && !AllWindows.Contains(window))
            {
                AllWindows.Add(window);
                window.DockTabStrip = this;
                if (window.DockState == DockState.Hidden)
                    BeginInvoke(new Action(() => RefreshWindow(window)));
            }
        }

        internal void RefreshWindow(DockWindow window)
        {
            bool show = window.DockState != DockState.Hidden;
            if (show && !TabPages.Contains(window))
            {
                int index = AllWindows.Where(w => TabPages.Contains(w) && AllWindows.IndexOf(w) < AllWindows.IndexOf(window)).Count();
                TabPages.Insert(index, window);
            }
            else if (!show && TabPages.Contains(window))
                TabPages.Remove(window);
            Visible = TabPages.Count > 0;
        }

        internal void ForgetWindow(DockWindow window)
        {
            AllWindows.Remove(window);
            TabPages.Remove(window);
            Visible = TabPages.Count > 0;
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

        private static SplitPanelSizeInfo SizeInfoOf(Control control)
        {
            return (control as SplitPanel)?.SizeInfo ?? (control as TabStripPanel)?.SizeInfo;
        }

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
