// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): menus, drop-down and split buttons, status
// strip, command bar and ribbon. Their items are elements; ToolStripMirror shows each one as a WinForms
// ToolStripItem that follows the element and clicks it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public static class ToolStripMirror
    {
        private static readonly ConditionalWeakTable<RadItem, ToolStripItem> mirrors = new ConditionalWeakTable<RadItem, ToolStripItem>();

        static ToolStripMirror()
        {
            RadItem.HostOfShownItem = item =>
            {
                ToolStripItem shown;
                if (!mirrors.TryGetValue(item, out shown))
                    return null;
                ToolStrip top = shown.Owner;
                while (top is ToolStripDropDown && ((ToolStripDropDown)top).OwnerItem != null)
                    top = ((ToolStripDropDown)top).OwnerItem.Owner;
                return (top as ContextMenuStrip)?.SourceControl ?? top;
            };
        }

        /// <summary>The ToolStripItem that shows the element, made on first use.</summary>
        public static ToolStripItem For(RadItem item)
        {
            return mirrors.GetValue(item, Create);
        }

        /// <summary>Keeps a ToolStrip item list equal to an element list.</summary>
        public static void Link(RadItemCollection source, ToolStripItemCollection target)
        {
            EventHandler fill = (s, e) =>
            {
                target.Clear();
                foreach (RadItem item in source.ToList())
                {
                    if (item is RadRibbonBarButtonGroup)
                        foreach (RadItem inner in ((RadRibbonBarButtonGroup)item).Items)
                            target.Add(For(inner));
                    else
                        target.Add(For(item));
                }
            };
            source.CollectionChanged += fill;
            fill(source, EventArgs.Empty);
        }

        private static ToolStripItem Create(RadItem item)
        {
            ToolStripItem strip;
            if (item is RadMenuSeparatorItem || item is CommandBarSeparator || item is RadRibbonBarGroupSeparator || item is SeparatorElement)
                return new ToolStripSeparator { Name = item.Name, Tag = item };
            if (item is RadMenuItemBase)
            {
                var menuItem = new ToolStripMenuItem();
                Link(((RadMenuItemBase)item).Items, menuItem.DropDownItems);
                ((RadMenuItemBase)item).FillPrimitive.RadPropertyChanged += (s, e) =>
                {
                    if (e.Property == VisualElement.BackColorProperty)
                        menuItem.BackColor = (Color)e.NewValue;
                };
                strip = menuItem;
            }
            else if (item is RadSplitButtonElement)
            {
                var split = new ToolStripSplitButton();
                Link(((RadDropDownButtonElement)item).Items, split.DropDownItems);
                split.ButtonClick += (s, e) => item.PerformClick();
                Update(split, item);
                item.RadPropertyChanged += (s, e) => Update(split, item);
                return split;
            }
            else if (item is RadDropDownButtonElement || item is CommandBarDropDownButton)
            {
                var dropDown = new ToolStripDropDownButton();
                Link((item as RadDropDownButtonElement)?.Items ?? ((CommandBarDropDownButton)item).Items, dropDown.DropDownItems);
                strip = dropDown;
            }
            else if (item is CommandBarLabel)
                strip = new ToolStripStatusLabel();
            else if (item is RadButtonItem)
                strip = new ToolStripButton();
            else
                strip = new ToolStripStatusLabel();
            Update(strip, item);
            item.RadPropertyChanged += (s, e) => Update(strip, item);
            strip.Click += (s, e) =>
            {
                var menuItem = item as RadMenuItemBase;
                if (menuItem != null && menuItem.CheckOnClick)
                    menuItem.IsChecked = !menuItem.IsChecked;
                item.PerformClick();
            };
            return strip;
        }

        private static void Update(ToolStripItem strip, RadItem item)
        {
            strip.Name = item.Name;
            strip.Tag = item;
            strip.Text = item.Text;
            strip.ToolTipText = item.ToolTipText;
            strip.Available = item.Visibility == ElementVisibility.Visible;
            strip.Enabled = item.Enabled;
            if (item.IsLocalValueSet(VisualElement.FontProperty))
                strip.Font = item.Font;
            if (item.ForeColor != Color.Empty)
                strip.ForeColor = item.ForeColor;
            if (item.BackColor != Color.Empty)
                strip.BackColor = item.BackColor;
            var visual = item as LightVisualElement;
            if (visual != null)
            {
                strip.Image = visual.Image;
                strip.TextImageRelation = visual.TextImageRelation;
                strip.DisplayStyle = !visual.DrawText ? ToolStripItemDisplayStyle.Image : visual.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            }
            var button = item as RadButtonItem;
            if (button != null && button.DisplayStyle == DisplayStyle.Image)
                strip.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else if (button != null && button.DisplayStyle == DisplayStyle.Text)
                strip.DisplayStyle = ToolStripItemDisplayStyle.Text;
            var menuItem = item as RadMenuItemBase;
            var stripMenuItem = strip as ToolStripMenuItem;
            if (menuItem != null && stripMenuItem != null)
            {
                stripMenuItem.Checked = menuItem.IsChecked;
                stripMenuItem.ShortcutKeyDisplayString = menuItem.HintText;
            }
        }
    }

    public class RadMenuItemBase : RadButtonItem
    {
        public static readonly RadProperty IsCheckedProperty = RadProperty.Register("IsChecked", typeof(bool), typeof(RadMenuItemBase), new RadElementPropertyMetadata(false));
        public static readonly RadProperty HintTextProperty = RadProperty.Register("HintText", typeof(string), typeof(RadMenuItemBase), new RadElementPropertyMetadata(string.Empty));

        public RadMenuItemBase()
        {
            Items = new RadItemCollection(this);
            Children.Add(FillPrimitive);
        }

        public RadItemCollection Items { get; }
        public FillPrimitive FillPrimitive { get; } = new FillPrimitive();
        public bool IsChecked { get { return Get<bool>(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public string HintText { get { return Get<string>(HintTextProperty); } set { SetValue(HintTextProperty, value); } }
        public bool CheckOnClick { get; set; }
        public bool HasChildren { get { return Items.Count > 0; } }
    }

    public class RadMenuItem : RadMenuItemBase
    {
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
        public RadMenuItem(string text, object tag) { Text = text; Tag = tag; }
    }

    public class RadMenuSeparatorItem : RadMenuItemBase { }

    public class SeparatorElement : LightVisualElement
    {
        public Orientation Orientation { get; set; }
    }

    /// <summary>What can give a context menu, such as a grid cell.</summary>
    public interface IContextMenuProvider
    {
        RadContextMenu MergeMenus(IContextMenuManager contextMenuManager, params object[] parameters);
    }

    public interface IContextMenuManager { }

    public class ContextMenuOpeningEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(IContextMenuProvider contextMenuProvider, RadDropDownMenu contextMenu)
        {
            ContextMenuProvider = contextMenuProvider;
            ContextMenu = contextMenu;
        }

        public IContextMenuProvider ContextMenuProvider { get; }
        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    public class RadMenu : MenuStrip, RadControl, ISupportInitialize
    {
        private readonly RadItemCollection items = new RadItemCollection();

        public RadMenu() { ToolStripMirror.Link(items, base.Items); }

        public new RadItemCollection Items { get { return items; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        /// <summary>
        /// Setting ThemeName here only stores the name and styles nothing, while in Telerik it
        /// applies that theme to the control.
        /// </summary>
        public string ThemeName { get; set; }
        /// <summary>
        /// The setter discards its value in this stub, so the getter always gives the type's full
        /// name; in Telerik a set value changes the class name that is used to look up themes.
        /// </summary>
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDropDownMenu : ContextMenuStrip, RadControl
    {
        private readonly RadItemCollection items = new RadItemCollection();

        public RadDropDownMenu() { ToolStripMirror.Link(items, base.Items); }
        public RadDropDownMenu(RadElement owner) : this() { OwnerElement = owner; }

        public RadElement OwnerElement { get; }
        public new RadItemCollection Items { get { return items; } }
        public RootRadElement RootElement { get { return ComponentThemableElementTree.Of(this).RootElement; } }
        public string ThemeName { get; set; }
    }

    public class RadContextMenu : Component
    {
        public RadContextMenu() { }
        public RadContextMenu(IContainer container) { container.Add(this); }

        public RadDropDownMenu DropDown { get; } = new RadDropDownMenu();
        public RadItemCollection Items { get { return DropDown.Items; } }
        public string ThemeName { get; set; }
        public Font Font { get { return DropDown.Font; } set { DropDown.Font = value; } }

        public void Show(Control control, Point location) { DropDown.Show(control, location); }
        public void Show(Control control, int x, int y) { DropDown.Show(control, new Point(x, y)); }
        public void Show(Point screenLocation) { DropDown.Show(screenLocation); }
        public void Show(int x, int y) { DropDown.Show(new Point(x, y)); }
    }

    /// <summary>Gives controls a RadContextMenu as their context menu.</summary>
    [ProvideProperty("RadContextMenu", typeof(Control))]
    public class RadContextMenuManager : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, RadContextMenu> menus = new Dictionary<Control, RadContextMenu>();

        public RadContextMenuManager() { }
        public RadContextMenuManager(IContainer container) { container.Add(this); }

        public bool CanExtend(object extendee) { return extendee is Control; }

        public RadContextMenu GetRadContextMenu(Control control)
        {
            RadContextMenu menu;
            return menus.TryGetValue(control, out menu) ? menu : null;
        }

        public void SetRadContextMenu(Control control, RadContextMenu menu)
        {
            menus[control] = menu;
            control.ContextMenuStrip = menu?.DropDown;
        }
    }

    public class RadDropDownButtonElement : RadButtonElement
    {
        public RadDropDownButtonElement() { Items = new RadItemCollection(this); }

        public RadItemCollection Items { get; }
        /// <summary>
        /// DropDownDirection, ArrowButtonMinSize, ExpandArrowButton and ShowArrow are only stored
        /// in this stub. ShowDropDown always opens the items just below the button. In Telerik the
        /// menu opens in the set direction, and the arrow follows these settings.
        /// </summary>
        public RadDirection DropDownDirection { get; set; } = RadDirection.Down;
        public Size ArrowButtonMinSize { get; set; }
        public bool ExpandArrowButton { get; set; }
        public bool ShowArrow { get; set; } = true;
        public event EventHandler DropDownOpening;
        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        internal void OnDropDownOpening() { DropDownOpening?.Invoke(this, EventArgs.Empty); }
        internal void OnDropDownOpened() { DropDownOpened?.Invoke(this, EventArgs.Empty); }
        internal void OnDropDownClosed() { DropDownClosed?.Invoke(this, EventArgs.Empty); }
    }

    public class RadSplitButtonElement : RadDropDownButtonElement
    {
        public RadItem DefaultItem { get; set; }

        protected internal override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DefaultItem?.PerformClick();
        }
    }

    /// <summary>A button that opens a menu of its items.</summary>
    public class RadDropDownButton : RadButtonBase
    {
        private ContextMenuStrip dropDown;

        public RadDropDownButtonElement DropDownButtonElement { get { return (RadDropDownButtonElement)ButtonElement; } }
        public RadItemCollection Items { get { return DropDownButtonElement.Items; } }
        public event EventHandler DropDownOpening { add { DropDownButtonElement.DropDownOpening += value; } remove { DropDownButtonElement.DropDownOpening -= value; } }
        public event EventHandler DropDownOpened { add { DropDownButtonElement.DropDownOpened += value; } remove { DropDownButtonElement.DropDownOpened -= value; } }
        public event EventHandler DropDownClosed { add { DropDownButtonElement.DropDownClosed += value; } remove { DropDownButtonElement.DropDownClosed -= value; } }

        protected override RadButtonElement CreateButtonElement() { return new RadDropDownButtonElement(); }

        public void ShowDropDown()
        {
            if (dropDown == null)
            {
                dropDown = new ContextMenuStrip { RightToLeft = RightToLeft, Font = Font };
                ToolStripMirror.Link(Items, dropDown.Items);
                dropDown.Closed += (s, e) => DropDownButtonElement.OnDropDownClosed();
            }
            DropDownButtonElement.OnDropDownOpening();
            dropDown.Show(this, new Point(0, Height));
            DropDownButtonElement.OnDropDownOpened();
        }

        /// <summary>Whether the click is on the action part (raises Click) and whether it opens the items.</summary>
        protected virtual bool ClickIsAction { get { return true; } }
        protected virtual bool ClickOpensDropDown { get { return true; } }

        protected override void OnClick(EventArgs e)
        {
            bool opens = ClickOpensDropDown;
            if (ClickIsAction)
                base.OnClick(e);
            if (opens)
                ShowDropDown();
        }
    }

    /// <summary>A button with an action part and an arrow part (the outer 16 pixels) that opens its items.</summary>
    public class RadSplitButton : RadDropDownButton
    {
        private const int ArrowWidth = 16;
        private bool onArrow;

        public RadSplitButtonElement SplitButtonElement { get { return (RadSplitButtonElement)ButtonElement; } }
        public RadItem DefaultItem { get { return SplitButtonElement.DefaultItem; } set { SplitButtonElement.DefaultItem = value; } }

        protected override RadButtonElement CreateButtonElement() { return new RadSplitButtonElement(); }
        protected override bool ClickIsAction { get { return !onArrow; } }
        protected override bool ClickOpensDropDown { get { return onArrow; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            onArrow = RightToLeft == RightToLeft.Yes ? e.X < ArrowWidth : e.X > Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            onArrow = false;
        }
    }

    public class RadStatusBarClickEventArgs : MouseEventArgs
    {
        public RadStatusBarClickEventArgs(RadElement clickedElement, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { ClickedElement = clickedElement; }
        public RadElement ClickedElement { get; }
    }

    public class RadStatusStrip : StatusStrip, RadControl, ISupportInitialize
    {
        private readonly RadItemCollection items = new RadItemCollection();

        public delegate void RadStatusBarClickEvenHandler(object sender, RadStatusBarClickEventArgs args);

        public RadStatusStrip() { ToolStripMirror.Link(items, base.Items); }

        public new RadItemCollection Items { get { return items; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public event RadStatusBarClickEvenHandler StatusBarClick;

        public void SetSpring(RadElement element, bool spring)
        {
            var label = element is RadItem ? ToolStripMirror.For((RadItem)element) as ToolStripStatusLabel : null;
            if (label != null)
                label.Spring = spring;
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            // This stub always reports a left button, one click and point 0,0, whatever the real
            // mouse did. In Telerik the arguments carry the actual mouse button and position of
            // the click.
            StatusBarClick?.Invoke(this, new RadStatusBarClickEventArgs(e.ClickedItem.Tag as RadElement, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCommandBarBaseItem : RadButtonElement
    {
        /// <summary>
        /// ToolStripMirror never reads VisibleInStrip, so setting it to false leaves the item on
        /// the strip. In Telerik that hides the item from the strip.
        /// </summary>
        public bool VisibleInStrip { get; set; } = true;
    }

    public class CommandBarButton : RadCommandBarBaseItem { }
    /// <summary>
    /// ToggleState is only stored in this stub, and clicking the mirrored button leaves it
    /// unchanged. In Telerik a click toggles the state.
    /// </summary>
    public class CommandBarToggleButton : CommandBarButton { public Enumerations.ToggleState ToggleState { get; set; } }
    public class CommandBarLabel : RadCommandBarBaseItem { }
    public class CommandBarSeparator : RadCommandBarBaseItem { }

    public class CommandBarDropDownButton : RadCommandBarBaseItem
    {
        public CommandBarDropDownButton() { Items = new RadItemCollection(this); }
        public RadItemCollection Items { get; }
    }

    public class RadCommandBarGrip : RadItem { }
    public class RadCommandBarOverflowButton : RadItem { }

    public class CommandBarStripElement : LightVisualElement
    {
        public CommandBarStripElement()
        {
            Items = new RadItemCollection(this);
            Children.Add(Grip);
            Children.Add(new LightVisualElement());
            Children.Add(OverflowButton);
        }

        public RadItemCollection Items { get; }
        public RadCommandBarGrip Grip { get; } = new RadCommandBarGrip();
        public RadCommandBarOverflowButton OverflowButton { get; } = new RadCommandBarOverflowButton();
        /// <summary>
        /// EnableDragging and EnableFloating are only stored in this stub, since each strip is
        /// flattened onto one ToolStrip. In Telerik they decide whether the user can drag a strip
        /// and pull it off into a floating window.
        /// </summary>
        public bool EnableDragging { get; set; } = true;
        public bool EnableFloating { get; set; }
    }

    public class CommandBarRowElement : LightVisualElement
    {
        public ElementList<CommandBarStripElement> Strips { get; } = new ElementList<CommandBarStripElement>();
    }

    /// <summary>A list of elements that tells when it changes.</summary>
    public class ElementList<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(params T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A command bar: the items of all its rows and strips on one tool strip, the strips apart.</summary>
    public class RadCommandBar : ToolStrip, RadControl, ISupportInitialize
    {
        private readonly ElementList<CommandBarRowElement> rows = new ElementList<CommandBarRowElement>();
        private readonly HashSet<object> watched = new HashSet<object>();

        public RadCommandBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
            rows.CollectionChanged += (s, e) => Rebuild();
        }

        public ElementList<CommandBarRowElement> Rows { get { return rows; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool CanUserClose { get; set; }

        private void Rebuild()
        {
            base.Items.Clear();
            foreach (CommandBarRowElement row in rows)
            {
                if (watched.Add(row.Strips))
                    row.Strips.CollectionChanged += (s, e) => Rebuild();
                foreach (CommandBarStripElement strip in row.Strips)
                {
                    if (watched.Add(strip.Items))
                        strip.Items.CollectionChanged += (s, e) => Rebuild();
                    if (base.Items.Count > 0)
                        base.Items.Add(new ToolStripSeparator());
                    foreach (RadItem item in strip.Items)
                        base.Items.Add(ToolStripMirror.For(item));
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRibbonBarGroupSeparator : RadItem { }

    public class RadRibbonBarGroup : LightVisualElement
    {
        public RadRibbonBarGroup() { Items = new RadItemCollection(this); }
        public RadItemCollection Items { get; }
    }

    public class RadRibbonBarButtonGroup : LightVisualElement
    {
        public RadRibbonBarButtonGroup() { Items = new RadItemCollection(this); }
        public RadItemCollection Items { get; }
        public Orientation Orientation { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowBackColor { get; set; }
    }

    public class RibbonTab : LightVisualElement
    {
        public RibbonTab() { Items = new RadItemCollection(this); }
        public RibbonTab(string text) : this() { Text = text; }
        public RadItemCollection Items { get; }
        public string Title { get { return Text; } set { Text = value; } }
        public bool IsSelected
        {
            get { return Owner != null ? Owner.SelectedTab == Owner.PageOf(this) : selectionWanted; }
            set
            {
                selectionWanted = value;
                if (value && Owner != null)
                    Owner.SelectedTab = Owner.PageOf(this);
            }
        }

        internal bool selectionWanted;
        internal RadRibbonBar Owner { get; set; }
    }

    public class RadRibbonBarElement : LightVisualElement
    {
        public RadButtonElement ApplicationButtonElement { get; } = new RadButtonElement();
        public bool Expanded { get; set; } = true;
    }

    /// <summary>A ribbon: a tab page per ribbon tab, with the items of its groups on a tool strip.</summary>
    public class RadRibbonBar : TabControl, RadControl, ISupportInitialize
    {
        private readonly RadItemCollection commandTabs = new RadItemCollection();
        private readonly Dictionary<RibbonTab, TabPage> pages = new Dictionary<RibbonTab, TabPage>();
        private readonly HashSet<object> watched = new HashSet<object>();

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Height = 120;
            RootElement.Children.Add(RibbonBarElement);
            commandTabs.CollectionChanged += (s, e) => Rebuild();
        }

        public RadItemCollection CommandTabs { get { return commandTabs; } }
        public RadRibbonBarElement RibbonBarElement { get; } = new RadRibbonBarElement();
        public RadButtonElement ExitButton { get; } = new RadButtonElement();
        public RadButtonElement OptionsButton { get; } = new RadButtonElement();
        public Image StartButtonImage { get; set; }
        /// <summary>
        /// ShowExpandButton, CollapseRibbonOnTabDoubleClick and Expanded are only stored in this
        /// stub, and the tab control keeps its full height. In Telerik they show the expand button,
        /// collapse the ribbon when a tab is double-clicked, and collapse the ribbon down to its
        /// tab row.
        /// </summary>
        public bool ShowExpandButton { get; set; }
        public bool CollapseRibbonOnTabDoubleClick { get; set; }
        public bool Expanded { get { return RibbonBarElement.Expanded; } set { RibbonBarElement.Expanded = value; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }

        internal TabPage PageOf(RibbonTab tab)
        {
            TabPage page;
            return pages.TryGetValue(tab, out page) ? page : null;
        }

        private void Rebuild()
        {
            TabPages.Clear();
            foreach (RibbonTab tab in commandTabs.OfType<RibbonTab>())
            {
                tab.Owner = this;
                TabPage page;
                if (!pages.TryGetValue(tab, out page))
                {
                    page = new TabPage();
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RightToLeft = RightToLeft, ImageScalingSize = new Size(32, 32) };
                    page.Controls.Add(strip);
                    tab.Items.CollectionChanged += (s, e) => FillTab(tab, strip);
                    FillTab(tab, strip);
                    pages[tab] = page;
                    tab.RadPropertyChanged += (s, e) => { page.Text = tab.Text; };
                }
                page.Text = tab.Text;
                TabPages.Add(page);
            }
            RibbonTab wanted = commandTabs.OfType<RibbonTab>().LastOrDefault(t => t.selectionWanted);
            if (wanted != null)
                SelectedTab = PageOf(wanted);
        }

        private void FillTab(RibbonTab tab, ToolStrip strip)
        {
            strip.Items.Clear();
            foreach (RadRibbonBarGroup group in tab.Items.OfType<RadRibbonBarGroup>())
            {
                if (strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                if (watched.Add(group.Items))
                    group.Items.CollectionChanged += (s, e) => FillTab(tab, strip);
                foreach (RadItem item in group.Items)
                {
                    var buttons = item as RadRibbonBarButtonGroup;
                    if (buttons == null)
                    {
                        strip.Items.Add(ToolStripMirror.For(item));
                        continue;
                    }
                    if (watched.Add(buttons.Items))
                        buttons.Items.CollectionChanged += (s, e) => FillTab(tab, strip);
                    foreach (RadItem inner in buttons.Items)
                        strip.Items.Add(ToolStripMirror.For(inner));
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
