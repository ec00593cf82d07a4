// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the page view on a WinForms TabControl. A page
// whose item is not visible keeps its place in Pages and leaves the tab row.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    [Flags]
    public enum StripViewButtons { None = 0, LeftScroll = 1, RightScroll = 2, Scroll = 3, Close = 4, ItemList = 8, UpDown = 16, LeftRightDropDown = 27, All = 31, Auto = 64 }
    public enum StripViewAlignment { Top, Bottom, Left, Right }
    public enum StripViewItemAlignment { Near, Center, Far }
    public enum StripViewItemFitMode { None, Fill, Shrink, FillAndShrink }
    public enum PageViewItemSizeMode { Individual, EqualWidth, EqualHeight, EqualSize }
    public enum PageViewContentOrientation { Auto, Horizontal, Vertical180, Vertical270 }
    public enum PageViewMode { Strip, Stack, Outlook, ExplorerBar, Backstage, NavigationView }

    public class RadPageViewItem : LightVisualElement
    {
        public RadPageViewPage Page { get; internal set; }
        public bool IsSelected { get { return Page?.Owner?.SelectedPage == Page; } }
    }

    public class RadPageViewElement : LightVisualElement
    {
        /// <summary>
        /// Only stored: no close button ever appears on a tab here, unlike Telerik, which draws one
        /// on each item when this is true.
        /// </summary>
        public bool ShowItemCloseButton { get; set; }
        public ReadOnlyCollection<RadPageViewItem> Items { get { return (Owner?.Pages.Select(p => p.Item).ToList() ?? new List<RadPageViewItem>()).AsReadOnly(); } }
        internal RadPageView Owner { get; set; }
    }

    public class RadPageViewStripElement : RadPageViewElement
    {
        private StripViewAlignment stripAlignment;

        /// <summary>
        /// StripButtons and the item alignment, fit, size, orientation and spacing settings below
        /// are only stored; the tab row keeps its WinForms look, while Telerik lays out its strip
        /// by them.
        /// </summary>
        public StripViewButtons StripButtons { get; set; }
        public StripViewItemAlignment ItemAlignment { get; set; }
        public StripViewItemFitMode ItemFitMode { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public PageViewContentOrientation ItemContentOrientation { get; set; }
        public int ItemSpacing { get; set; }

        public StripViewAlignment StripAlignment
        {
            get { return stripAlignment; }
            set
            {
                stripAlignment = value;
                if (Owner != null)
                    Owner.Alignment = (TabAlignment)value;
            }
        }
    }

    public class RadPageViewPage : TabPage
    {
        public RadPageViewPage()
        {
            Item = new RadPageViewItem { Page = this };
            Item.RadPropertyChanged += (s, e) =>
            {
                if (e.Property == RadElement.VisibilityProperty)
                    Owner?.RefreshTabs();
                else if (e.Property == RadItem.TextProperty)
                    Text = (string)e.NewValue;
            };
        }

        public RadPageViewPage(string text) : this() { Text = text; }

        public RadPageViewItem Item { get; }
        public RadPageView Owner { get; internal set; }
        public SizeF ItemSize { get; set; }
        /// <summary>
        /// Image, Title and Description are only stored and never drawn on the tab, unlike Telerik,
        /// which can show them in its page items.
        /// </summary>
        public Image Image { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsContentVisible { get { return Owner != null && Owner.SelectedPage == this; } }
    }

    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly RadPageView owner;

        internal RadPageViewPageCollection(RadPageView owner) { this.owner = owner; }

        public int Count { get { return owner.AllPages.Count; } }
        public RadPageViewPage this[int index] { get { return owner.AllPages[index]; } }
        public RadPageViewPage this[string name] { get { return owner.AllPages.FirstOrDefault(p => p.Name == name); } }

        public void Add(RadPageViewPage page) { owner.AddPage(page, owner.AllPages.Count); }
        public void Insert(int index, RadPageViewPage page) { owner.AddPage(page, index); }
        public void Remove(RadPageViewPage page) { owner.RemovePage(page); }
        public void RemoveAt(int index) { owner.RemovePage(owner.AllPages[index]); }
        public bool Contains(RadPageViewPage page) { return owner.AllPages.Contains(page); }
        public int IndexOf(RadPageViewPage page) { return owner.AllPages.IndexOf(page); }
        public void Clear() { foreach (RadPageViewPage page in owner.AllPages.ToList()) owner.RemovePage(page); }
        public void ChangeIndex(RadPageViewPage page, int newIndex) { owner.AllPages.Remove(page); owner.AllPages.Insert(newIndex, page); owner.RefreshTabs(); }

        public IEnumerator<RadPageViewPage> GetEnumerator() { return owner.AllPages.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RadPageViewEventArgs : EventArgs
    {
        public RadPageViewEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    public class RadPageView : TabControl, RadControl, ISupportInitialize
    {
        internal readonly List<RadPageViewPage> AllPages = new List<RadPageViewPage>();
        private bool refreshing;

        public RadPageView()
        {
            Pages = new RadPageViewPageCollection(this);
            ViewElement.Owner = this;
            RootElement.Children.Add(ViewElement);
        }

        public RadPageViewPageCollection Pages { get; }
        public RadPageViewStripElement ViewElement { get; } = new RadPageViewStripElement();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        /// <summary>
        /// A set value is dropped and the full type name is always returned; in Telerik the setter
        /// replaces the name used to look up theme styles.
        /// </summary>
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool AllowShowFocusCues { get; set; }
        public RadPageViewPage DefaultPage { get; set; }
        /// <summary>
        /// Only stored: the control always shows WinForms tabs, while Telerik switches among strip,
        /// stack, Outlook and its other layouts by this value.
        /// </summary>
        public PageViewMode ViewMode { get; set; }
        public StripViewItemAlignment ItemAlignment { get { return ViewElement.ItemAlignment; } set { ViewElement.ItemAlignment = value; } }

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public event EventHandler SelectedPageChanged;
        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;
        public event EventHandler<RadPageViewEventArgs> PageAdded;
        public event EventHandler<RadPageViewEventArgs> PageRemoved;

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        /// <summary>
        /// Both do nothing here; in Telerik they bracket designer initialization and hold back work
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override Control.ControlCollection CreateControlsInstance() { return new PageControlCollection(this); }

        internal void AddPage(RadPageViewPage page, int index)
        {
            if (AllPages.Contains(page))
                return;
            page.Owner = this;
            AllPages.Insert(Math.Min(index, AllPages.Count), page);
            RefreshTabs();
            PageAdded?.Invoke(this, new RadPageViewEventArgs(page));
        }

        internal void RemovePage(RadPageViewPage page)
        {
            if (!AllPages.Remove(page))
                return;
            page.Owner = null;
            RefreshTabs();
            PageRemoved?.Invoke(this, new RadPageViewEventArgs(page));
        }

        /// <summary>Shows in the tab row the pages whose item is visible, in their order.</summary>
        internal void RefreshTabs()
        {
            RadPageViewPage selected = SelectedPage;
            refreshing = true;
            try
            {
                var shown = AllPages.Where(p => p.Item.Visibility == ElementVisibility.Visible).ToList();
                if (shown.SequenceEqual(TabPages.Cast<TabPage>()))
                    return;
                SuspendLayout();
                var controls = (PageControlCollection)Controls;
                foreach (TabPage page in TabPages.Cast<TabPage>().ToList())
                    controls.RemoveBase(page);
                foreach (RadPageViewPage page in shown)
                    controls.AddBase(page);
                ResumeLayout();
            }
            finally { refreshing = false; }
            if (selected != null && TabPages.Contains(selected))
                SelectedTab = selected;
            if (SelectedPage != selected)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (refreshing || e.Cancel || !(e.TabPage is RadPageViewPage))
                return;
            var args = new RadPageViewCancelEventArgs((RadPageViewPage)e.TabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!refreshing)
                SelectedPageChanged?.Invoke(this, e);
        }

        private class PageControlCollection : TabControl.ControlCollection
        {
            private readonly RadPageView owner;

            public PageControlCollection(RadPageView owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                var page = value as RadPageViewPage;
                if (page != null)
                    owner.AddPage(page, owner.AllPages.Count);
                else
                    base.Add(value);
            }

            public override void Remove(Control value)
            {
                var page = value as RadPageViewPage;
                if (page != null)
                    owner.RemovePage(page);
                else
                    base.Remove(value);
            }

            internal void AddBase(Control value) { base.Add(value); }
            internal void RemoveBase(Control value) { base.Remove(value); }
        }
    }
}
