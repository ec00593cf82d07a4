// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): elements with colours, font and text.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// VisualElement and RadItem keep colours, font, opacity, text and tooltip as RadProperty
    /// values, so unset ones read as their registered defaults, and a change to Text raises
    /// TextChanged. While an item has shortcuts, it is registered with the shared shortcut manager.
    /// A full match clicks the item only if its host control is found, enabled, visible and on the
    /// active form, and partial matches are always claimed. RadItemCollection makes the owner the
    /// parent of added items that have none, and it clears that parent on removal while it is still
    /// the owner.
    /// </summary>
    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = RadProperty.Register("BackColor", typeof(Color), typeof(VisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty ForeColorProperty = RadProperty.Register("ForeColor", typeof(Color), typeof(VisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty FontProperty = RadProperty.Register("Font", typeof(Font), typeof(VisualElement), new RadElementPropertyMetadata(Control.DefaultFont));
        public static readonly RadProperty OpacityProperty = RadProperty.Register("Opacity", typeof(double), typeof(VisualElement), new RadElementPropertyMetadata(1d));

        public Color BackColor { get { return Get<Color>(BackColorProperty); } set { SetValue(BackColorProperty, value); } }
        public Color ForeColor { get { return Get<Color>(ForeColorProperty); } set { SetValue(ForeColorProperty, value); } }
        public Font Font { get { return Get<Font>(FontProperty); } set { SetValue(FontProperty, value); } }
        public double Opacity { get { return Get<double>(OpacityProperty); } set { SetValue(OpacityProperty, value); } }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode { get; set; }
    }

    public class RadItem : VisualElement, IShortcutProvider
    {
        public static readonly RadProperty TextProperty = RadProperty.Register("Text", typeof(string), typeof(RadItem), new RadElementPropertyMetadata(string.Empty));
        public static readonly RadProperty ToolTipTextProperty = RadProperty.Register("ToolTipText", typeof(string), typeof(RadItem), new RadElementPropertyMetadata(string.Empty));

        private RadShortcutCollection shortcuts;

        public string Text { get { return Get<string>(TextProperty); } set { SetValue(TextProperty, value); } }
        public string ToolTipText { get { return Get<string>(ToolTipTextProperty); } set { SetValue(ToolTipTextProperty, value); } }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public bool AutoToolTip { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public bool FlipText { get; set; }
        public Orientation TextOrientation { get; set; }
        public string DisplayName { get; set; }
        public bool VisibleInOverflowMenu { get; set; } = true;

        public RadShortcutCollection Shortcuts { get { return shortcuts ?? (shortcuts = new RadShortcutCollection(this)); } }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler TextChanged;
        /// <summary>
        /// Nothing raises TextChanging in this stub, unlike Telerik, where RadItem raises it before
        /// the text changes.
        /// </summary>
        public event EventHandler TextChanging;

        public virtual void PerformClick() { OnClick(EventArgs.Empty); }

        /// <summary>The control that shows an item which is not in a control's element tree (a menu item shown on a tool strip).</summary>
        internal static Func<RadItem, Control> HostOfShownItem;

        void IShortcutProvider.OnPartialShortcut(PartialShortcutEventArgs e) { e.Handled = true; }

        void IShortcutProvider.OnShortcut(ShortcutEventArgs e)
        {
            Control control = ElementTree?.Control ?? HostOfShownItem?.Invoke(this);
            if (control == null || !Enabled || !control.Enabled || !control.Visible || control.FindForm() != Form.ActiveForm)
                return;
            PerformClick();
            e.Handled = true;
        }

        void IShortcutProvider.OnShortcutsChanged()
        {
            if (Shortcuts.Count > 0)
                RadShortcutManager.Instance.AddShortcutProvider(this);
            else
                RadShortcutManager.Instance.RemoveShortcutProvider(this);
        }

        protected internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal virtual void OnKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected internal virtual void OnKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }

        protected override void OnPropertyChanged(RadPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == TextProperty)
                TextChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Items owned by a menu, a strip or a group; each item's parent is the owner element.</summary>
    public class RadItemCollection : System.Collections.ObjectModel.Collection<RadItem>
    {
        public RadItemCollection() { }
        public RadItemCollection(RadElement owner) { Owner = owner; }

        public RadElement Owner { get; set; }

        public event EventHandler CollectionChanged;

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
                Add(item);
        }

        public void AddRange(System.Collections.Generic.IEnumerable<RadItem> items)
        {
            foreach (RadItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            if (Owner != null && item.Parent == null)
                item.Parent = Owner;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            RadItem item = this[index];
            base.RemoveItem(index);
            if (item.Parent == Owner)
                item.Parent = null;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (RadItem item in this)
                if (item.Parent == Owner)
                    item.Parent = null;
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>What every control of the library has: its root element and its theme.</summary>
    public interface RadControl
    {
        object Tag { get; set; }
        RootRadElement RootElement { get; }
        string ThemeName { get; set; }
    }
}
