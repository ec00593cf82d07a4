// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the element tree. Elements are not drawn;
// they keep their state, and the WinForms control that hosts them shows it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadElement : RadObject, ISupportDrag, ISupportDrop
    {
        public static readonly RadProperty VisibilityProperty = RadProperty.Register("Visibility", typeof(ElementVisibility), typeof(RadElement), new RadElementPropertyMetadata(ElementVisibility.Visible));
        public static readonly RadProperty EnabledProperty = RadProperty.Register("Enabled", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(true));
        public static readonly RadProperty MarginProperty = RadProperty.Register("Margin", typeof(Padding), typeof(RadElement), new RadElementPropertyMetadata(Padding.Empty));
        public static readonly RadProperty PaddingProperty = RadProperty.Register("Padding", typeof(Padding), typeof(RadElement), new RadElementPropertyMetadata(Padding.Empty));
        public static readonly RadProperty AlignmentProperty = RadProperty.Register("Alignment", typeof(ContentAlignment), typeof(RadElement), new RadElementPropertyMetadata(ContentAlignment.TopLeft));
        public static readonly RadProperty MinSizeProperty = RadProperty.Register("MinSize", typeof(Size), typeof(RadElement), new RadElementPropertyMetadata(Size.Empty));
        public static readonly RadProperty MaxSizeProperty = RadProperty.Register("MaxSize", typeof(Size), typeof(RadElement), new RadElementPropertyMetadata(Size.Empty));
        public static readonly RadProperty RightToLeftProperty = RadProperty.Register("RightToLeft", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(false));
        public static readonly RadProperty BackgroundShapeProperty = RadProperty.Register("BackgroundShape", typeof(RadImageShape), typeof(RadElement), new RadElementPropertyMetadata(null));
        public static readonly RadProperty ClipDrawingProperty = RadProperty.Register("ClipDrawing", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(false));
        public static readonly RadProperty ShapeProperty = RadProperty.Register("Shape", typeof(ElementShape), typeof(RadElement), new RadElementPropertyMetadata(null));
        public static readonly RadProperty StretchHorizontallyProperty = RadProperty.Register("StretchHorizontally", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(true));
        public static readonly RadProperty StretchVerticallyProperty = RadProperty.Register("StretchVertically", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(true));
        public static readonly RadProperty AutoSizeProperty = RadProperty.Register("AutoSize", typeof(bool), typeof(RadElement), new RadElementPropertyMetadata(true));

        private readonly RadElementCollection children;
        private ComponentThemableElementTree elementTree;

        public RadElement()
        {
            children = new RadElementCollection(this);
            CreateChildElements();
        }

        /// <summary>Builds the element's own children; called once, when the element is made.</summary>
        protected virtual void CreateChildElements() { }

        /// <summary>The nearest parent of the given type, or null.</summary>
        public T FindAncestor<T>() where T : RadElement
        {
            for (RadElement e = Parent; e != null; e = e.Parent)
                if (e is T)
                    return (T)e;
            return null;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Class { get; set; }
        public RadElement Parent { get; internal set; }
        public RadElementCollection Children { get { return children; } }

        public ComponentThemableElementTree ElementTree
        {
            get { return elementTree ?? Parent?.ElementTree; }
            internal set { elementTree = value; }
        }

        public ElementVisibility Visibility { get { return Get<ElementVisibility>(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public bool IsVisible { get { return Visibility == ElementVisibility.Visible && (Parent == null || Parent.IsVisible); } }
        public bool Enabled { get { return Get<bool>(EnabledProperty); } set { SetValue(EnabledProperty, value); } }
        public Padding Margin { get { return Get<Padding>(MarginProperty); } set { SetValue(MarginProperty, value); } }
        public Padding Padding { get { return Get<Padding>(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
        public ContentAlignment Alignment { get { return Get<ContentAlignment>(AlignmentProperty); } set { SetValue(AlignmentProperty, value); } }
        public Size MinSize { get { return Get<Size>(MinSizeProperty); } set { SetValue(MinSizeProperty, value); } }
        public Size MaxSize { get { return Get<Size>(MaxSizeProperty); } set { SetValue(MaxSizeProperty, value); } }
        public bool RightToLeft { get { return Get<bool>(RightToLeftProperty); } set { SetValue(RightToLeftProperty, value); } }
        public RadImageShape BackgroundShape { get { return Get<RadImageShape>(BackgroundShapeProperty); } set { SetValue(BackgroundShapeProperty, value); } }
        public bool ClipDrawing { get { return Get<bool>(ClipDrawingProperty); } set { SetValue(ClipDrawingProperty, value); } }
        public ElementShape Shape { get { return Get<ElementShape>(ShapeProperty); } set { SetValue(ShapeProperty, value); } }
        public bool StretchHorizontally { get { return Get<bool>(StretchHorizontallyProperty); } set { SetValue(StretchHorizontallyProperty, value); } }
        public bool StretchVertically { get { return Get<bool>(StretchVerticallyProperty); } set { SetValue(StretchVerticallyProperty, value); } }
        public bool AutoSize { get { return Get<bool>(AutoSizeProperty); } set { SetValue(AutoSizeProperty, value); } }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public RadFitToSizeMode FitToSizeMode { get; set; }
        public Rectangle Bounds { get; set; }
        public Size Size { get { return Bounds.Size; } set { Bounds = new Rectangle(Bounds.Location, value); } }
        public Point Location { get { return Bounds.Location; } set { Bounds = new Rectangle(value, Bounds.Size); } }
        public int ZIndex { get; set; }
        public bool CanFocus { get; set; }
        public bool IsFocused { get; private set; }
        public bool ShouldHandleMouseInput { get; set; }
        public bool NotifyParentOnMouseInput { get; set; }
        public bool CausesValidation { get; set; }
        public bool UseDefaultDisabledPaint { get; set; }
        public bool ShouldPaint { get; set; } = true;
        public bool EnableElementShadow { get; set; }
        public object DataContext { get; set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler MouseHover;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public RadElement GetChildAt(int index) { return children[index]; }

        /// <summary>Places the element in its final rectangle, in the coordinates of its control.</summary>
        public void Arrange(RectangleF finalRect)
        {
            Bounds = Rectangle.Round(finalRect);
            ArrangeOverride(finalRect.Size);
        }

        /// <summary>Places the children in the given size; by default each child takes the whole of it.</summary>
        protected virtual SizeF ArrangeOverride(SizeF finalSize)
        {
            // Each child is placed at the parent's location and given the full size, so Bounds
            // stay in control coordinates all the way down the tree. In Telerik, an element's
            // Bounds are relative to its parent.
            foreach (RadElement child in children)
                child.Arrange(new RectangleF(Bounds.Location, finalSize));
            return finalSize;
        }

        /// <summary>Frees what the element holds; called once, when it is disposed.</summary>
        protected virtual void DisposeManagedResources() { }

        /// <summary>The type whose theme the element takes.</summary>
        protected virtual Type ThemeEffectiveType { get { return GetType(); } }

        /// <summary>A service of the control that shows this element, such as its drag and drop service.</summary>
        public T GetService<T>() where T : RadService { return ElementTree?.GetService<T>(); }

        public Rectangle GetClientRectangle(SizeF finalSize)
        {
            Padding p = Padding;
            return new Rectangle(p.Left, p.Top, Math.Max(0, (int)finalSize.Width - p.Horizontal), Math.Max(0, (int)finalSize.Height - p.Vertical));
        }

        public virtual bool Focus()
        {
            // Always marks the element focused and returns true, even when CanFocus is false. In
            // Telerik, an element that cannot take focus is not focused.
            IsFocused = true;
            ElementTree?.Control?.Focus();
            GotFocus?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// SuspendLayout, ResumeLayout, InvalidateMeasure and UpdateLayout do nothing in this stub,
        /// so no measure or arrange pass follows from them. In Telerik they defer and trigger the
        /// element layout, and Arrange is the only layout call that has an effect here.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void InvalidateMeasure() { }
        public void UpdateLayout() { }
        /// <summary>
        /// Repaints the whole hosting control, and does nothing when the element has no tree.
        /// Telerik invalidates only the element's own area.
        /// </summary>
        public void Invalidate() { ElementTree?.Control?.Invalidate(); }

        protected internal virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        public bool DoubleClickEnabled { get; set; }
        protected internal virtual void OnDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected internal virtual void OnMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal virtual void OnMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected internal virtual void OnMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        protected internal virtual void OnMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        protected internal virtual void OnMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        protected internal virtual void OnMouseHover(EventArgs e) { MouseHover?.Invoke(this, e); }
        protected internal virtual void OnLostFocus(EventArgs e) { IsFocused = false; LostFocus?.Invoke(this, e); }

        protected internal virtual void OnChildrenChanged(RadElement child, bool added) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManagedResources();
                foreach (RadElement child in children)
                    child.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Whether the control that hosts the element is being designed.</summary>
        protected bool DesignMode { get { return ElementTree?.Control?.Site?.DesignMode ?? false; } }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;

        public RadElementCollection(RadElement owner) { this.owner = owner; }

        public RadElement Owner { get { return owner; } }

        public void AddRange(params RadElement[] elements)
        {
            foreach (RadElement element in elements)
                Add(element);
        }

        protected override void InsertItem(int index, RadElement item)
        {
            item.Parent?.Children.Remove(item);
            base.InsertItem(index, item);
            item.Parent = owner;
            owner?.OnChildrenChanged(item, true);
        }

        protected override void SetItem(int index, RadElement item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = owner;
        }

        protected override void RemoveItem(int index)
        {
            RadElement item = this[index];
            base.RemoveItem(index);
            item.Parent = null;
            owner?.OnChildrenChanged(item, false);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    /// <summary>Links a control with the root of its elements.</summary>
    public class ComponentThemableElementTree
    {
        public ComponentThemableElementTree(Control control, RootRadElement root)
        {
            Control = control;
            RootElement = root;
            root.ElementTree = this;
        }

        public Control Control { get; }
        public RootRadElement RootElement { get; }
        public string ThemeName { get; set; }

        private readonly System.Collections.Generic.List<RadService> services = new System.Collections.Generic.List<RadService>();

        public void RegisterService(RadService service) { services.Add(service); }

        public T GetService<T>() where T : RadService
        {
            foreach (RadService service in services)
                if (service is T)
                    return (T)service;
            return null;
        }

        /// <summary>The deepest visible element whose bounds (in the control's coordinates) hold the point.</summary>
        public RadElement GetElementAtPoint(Point point)
        {
            return Find(RootElement, point);
        }

        private static RadElement Find(RadElement element, Point point)
        {
            for (int i = element.Children.Count - 1; i >= 0; i--)
            {
                RadElement child = element.Children[i];
                if (child.Visibility != ElementVisibility.Visible)
                    continue;
                RadElement found = Find(child, point);
                if (found != null)
                    return found;
                if (child.Bounds.Contains(point))
                    return child;
            }
            return null;
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, ComponentThemableElementTree> trees =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Control, ComponentThemableElementTree>();

        /// <summary>The element tree of a control, made on first use.</summary>
        public static ComponentThemableElementTree Of(Control control)
        {
            return trees.GetValue(control, c => new ComponentThemableElementTree(c, new RootRadElement()));
        }
    }

    public class RootRadElement : VisualElement
    {
        /// <summary>Whether the control takes the shape of its root; the control stays rectangular.</summary>
        public bool ApplyShapeToControl { get; set; }

        protected override void OnPropertyChanged(RadPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            Control control = ElementTree?.Control;
            if (control == null)
                return;
            if (e.Property == MinSizeProperty)
                control.MinimumSize = MinSize;
            else if (e.Property == MaxSizeProperty)
                control.MaximumSize = MaxSize;
        }
    }

    /// <summary>The shape of an element; elements are not drawn, so it is kept only.</summary>
    public class ElementShape : System.ComponentModel.Component
    {
        public virtual System.Drawing.Drawing2D.GraphicsPath CreatePath(Rectangle bounds)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(bounds);
            return path;
        }
    }

    /// <summary>
    /// Radius and the corner flags are only stored, because this class keeps the plain rectangle
    /// from CreatePath. Telerik's RoundRectShape returns a path with rounded corners.
    /// </summary>
    public class RoundRectShape : ElementShape
    {
        public RoundRectShape() { }
        public RoundRectShape(int radius) { Radius = radius; }
        public RoundRectShape(System.ComponentModel.IContainer container) { container.Add(this); }
        public int Radius { get; set; }
        public bool BottomLeftRounded { get; set; } = true;
        public bool BottomRightRounded { get; set; } = true;
        public bool TopLeftRounded { get; set; } = true;
        public bool TopRightRounded { get; set; } = true;
    }
}

namespace Telerik.WinControls
{
    /// <summary>An image that fills an element's background; kept, not drawn.</summary>
    public class RadImageShape
    {
        public System.Drawing.Image Image { get; set; }
        public System.Windows.Forms.Padding Margins { get; set; }
    }
}

namespace Telerik.WinControls
{
    /// <summary>Shows on a WinForms control what is set on the element that stands for it
    /// (text, colours, font, image, enabled, visibility); a reset value gives the control its default back.</summary>
    public static class ElementMirror
    {
        public static void Bind(Control control, RadElement element, bool whole = true)
        {
            element.RadPropertyChanged += (sender, e) =>
            {
                RadProperty p = e.Property;
                if (p == RadItem.TextProperty)
                    control.Text = (string)e.NewValue;
                else if (p == VisualElement.ForeColorProperty)
                    control.ForeColor = (Color)e.NewValue;
                else if (p == VisualElement.BackColorProperty)
                    control.BackColor = (Color)e.NewValue;
                else if (p == VisualElement.FontProperty)
                    control.Font = (Font)e.NewValue;
                else if (p == RadElement.EnabledProperty && whole)
                    control.Enabled = (bool)e.NewValue;
                else if (p == RadElement.VisibilityProperty && whole)
                    control.Visible = (ElementVisibility)e.NewValue == ElementVisibility.Visible;
                else if (p == RadElement.RightToLeftProperty)
                    control.RightToLeft = (bool)e.NewValue ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
                else if (p == UI.LightVisualElement.ImageProperty && control is ButtonBase)
                    ((ButtonBase)control).Image = (Image)e.NewValue;
                else if (p == Primitives.ImagePrimitive.ImageProperty && control is ButtonBase)
                    ((ButtonBase)control).Image = (Image)e.NewValue;
            };
        }
    }
}
