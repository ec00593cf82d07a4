// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): labels, text boxes, panels, progress and
// waiting bars, track bar, on the WinForms controls that do the same work.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum RadHorizontalAlignment { Left, Center, Right, Stretch }
    public enum RadVerticalAlignment { Top, Center, Bottom, Stretch }
    public enum RadDirection { Left, Right, Up, Down }

    public class RadLabelElement : LightVisualElement
    {
        public RadLabelElement() { Children.Add(LabelImage); }
        public Primitives.ImagePrimitive LabelImage { get; } = new Primitives.ImagePrimitive();
        public bool BorderVisible { get; set; }
    }

    public class RadLabel : Label, RadControl, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
            RootElement.Children.Add(LabelElement);
            ElementMirror.Bind(this, LabelElement);
        }

        public RadLabelElement LabelElement { get; } = new RadLabelElement();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        /// <summary>
        /// The set value is dropped here, as on every control of this file, while Telerik uses it
        /// to pick theme styles.
        /// </summary>
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public TextImageRelation TextImageRelation { get; set; }
        /// <summary>
        /// Only stored: with AutoSize on, the WinForms label does not wrap its text to a width,
        /// while Telerik wraps it when this is true.
        /// </summary>
        public bool TextWrap { get; set; }
        public bool BorderVisible { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The WinForms text box that a text element hosts.</summary>
    public class HostedTextBoxBase : TextBox { }

    public class RadTextBoxItem : RadItem
    {
        public RadTextBoxItem() : this(new HostedTextBoxBase()) { }
        public RadTextBoxItem(TextBox hosted) { HostedControl = hosted; }
        public TextBox HostedControl { get; }
        public string NullText { get; set; }
    }

    public class RadTextBoxElement : RadItem
    {
        public RadTextBoxElement(TextBox hosted) { TextBoxItem = new RadTextBoxItem(hosted); Children.Add(TextBoxItem); }
        public RadTextBoxItem TextBoxItem { get; }
        public HorizontalAlignment TextAlign { get { return TextBoxItem.HostedControl.TextAlign; } set { TextBoxItem.HostedControl.TextAlign = value; } }
    }

    public class RadTextBox : TextBox, RadControl, ISupportInitialize
    {
        public RadTextBox()
        {
            TextBoxElement = new RadTextBoxElement(this);
            RootElement.Children.Add(TextBoxElement);
            ElementMirror.Bind(this, TextBoxElement);
        }

        public RadTextBoxElement TextBoxElement { get; }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        /// <summary>
        /// NullText and ShowClearButton are only stored: an empty box shows no prompt text and no
        /// clear button appears, unlike Telerik, which draws both.
        /// </summary>
        public string NullText { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowEmbeddedLabel { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box that suggests, as one types, the texts of an auto-complete data source.</summary>
    public class RadTextBoxControl : TextBox, RadControl, ISupportInitialize
    {
        private object autoCompleteDataSource;
        private string autoCompleteDisplayMember;

        public RadTextBoxControl()
        {
            TextBoxElement = new RadTextBoxElement(this);
            RootElement.Children.Add(TextBoxElement);
        }

        public RadTextBoxElement TextBoxElement { get; }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public string NullText { get; set; }
        public object AutoCompleteDataSource { get { return autoCompleteDataSource; } set { autoCompleteDataSource = value; FillAutoComplete(); } }
        public string AutoCompleteDisplayMember { get { return autoCompleteDisplayMember; } set { autoCompleteDisplayMember = value; FillAutoComplete(); } }
        public string AutoCompleteValueMember { get; set; }

        private void FillAutoComplete()
        {
            var list = ListBindingHelper.GetList(autoCompleteDataSource) as IEnumerable;
            var source = new AutoCompleteStringCollection();
            if (list != null)
            {
                foreach (object row in list)
                {
                    object text = row;
                    if (!string.IsNullOrEmpty(autoCompleteDisplayMember))
                        text = TypeDescriptor.GetProperties(row).Find(autoCompleteDisplayMember, true)?.GetValue(row);
                    if (text != null && !(text is DBNull))
                        source.Add(text.ToString());
                }
            }
            AutoCompleteCustomSource = source;
            AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, RadControl, ISupportInitialize
    {
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        /// <summary>
        /// Only stored: a WinForms Panel draws no Text, so none shows, while Telerik's panel draws
        /// its Text at this alignment.
        /// </summary>
        public ContentAlignment TextAlignment { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, RadControl, ISupportInitialize
    {
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public string HeaderText { get { return Text; } set { Text = value; } }
        /// <summary>
        /// Only stored: GroupBox keeps its caption in its usual place, unlike Telerik, which places
        /// the header by this value.
        /// </summary>
        public ContentAlignment HeaderAlignment { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a header that folds its content away.</summary>
    public class RadCollapsiblePanel : Panel, RadControl, ISupportInitialize
    {
        private readonly Button header = new Button { Dock = DockStyle.Top, Height = 24, FlatStyle = FlatStyle.Flat };
        private int expandedHeight;

        public RadCollapsiblePanel()
        {
            PanelContainer = new Panel { Dock = DockStyle.Fill };
            Controls.Add(PanelContainer);
            Controls.Add(header);
            header.Click += (s, e) => { if (IsExpanded) Collapse(); else Expand(); };
        }

        public Panel PanelContainer { get; }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        /// <summary>
        /// Only stored: Expand and Collapse change Height at once, without the sliding Telerik
        /// plays when this is true.
        /// </summary>
        public bool EnableAnimation { get; set; }
        public Rectangle OwnerBoundsCache { get; set; }
        public RadHorizontalAlignment HorizontalHeaderAlignment { get; set; }
        public string HeaderText { get { return header.Text; } set { header.Text = value; } }
        public bool IsExpanded { get { return expanded; } set { if (value) Expand(); else Collapse(); } }
        private bool expanded = true;

        public event EventHandler Expanded;
        public event EventHandler Collapsed;

        public void Expand()
        {
            if (expanded)
                return;
            expanded = true;
            PanelContainer.Visible = true;
            Height = expandedHeight;
            Expanded?.Invoke(this, EventArgs.Empty);
        }

        public void Collapse()
        {
            if (!expanded)
                return;
            expandedHeight = Height;
            expanded = false;
            PanelContainer.Visible = false;
            Height = header.Height;
            Collapsed?.Invoke(this, EventArgs.Empty);
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadProgressBarElement : LightVisualElement
    {
        private int value1, minimum, maximum = 100;

        public event EventHandler ValueChanged;

        public int Value1
        {
            get { return value1; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException(nameof(Value1));
                value1 = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Value2 { get; set; }
        public int Minimum { get { return minimum; } set { minimum = value; } }
        public int Maximum { get { return maximum; } set { maximum = value; } }
        public int Step { get; set; } = 10;
        public int StepWidth { get; set; }
        public int SweepAngle { get; set; }
        public Color SeparatorColor1 { get; set; }
        public Color SeparatorColor2 { get; set; }
        public Color SeparatorColor3 { get; set; }
        public Color SeparatorColor4 { get; set; }
        public float SeparatorGradientAngle { get; set; }
        public float SeparatorGradientPercentage1 { get; set; }
        public float SeparatorGradientPercentage2 { get; set; }
        public int SeparatorNumberOfColors { get; set; }
        public bool ShowProgressIndicators { get; set; }
    }

    public class RadProgressBar : ProgressBar, RadControl, ISupportInitialize
    {
        public RadProgressBar()
        {
            RootElement.Children.Add(ProgressBarElement);
            ProgressBarElement.ValueChanged += (s, e) =>
            {
                Minimum = ProgressBarElement.Minimum;
                Maximum = ProgressBarElement.Maximum;
                Value = ProgressBarElement.Value1;
            };
        }

        public RadProgressBarElement ProgressBarElement { get; } = new RadProgressBarElement();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public int Value1 { get { return ProgressBarElement.Value1; } set { ProgressBarElement.Minimum = Minimum; ProgressBarElement.Maximum = Maximum; ProgressBarElement.Value1 = value; } }
        /// <summary>
        /// Value2 and ShowProgressIndicators are only stored: the WinForms bar shows one value
        /// alone, while Telerik draws Value2 as a second indicator.
        /// </summary>
        public int Value2 { get { return ProgressBarElement.Value2; } set { ProgressBarElement.Value2 = value; } }
        public new int Minimum { get { return base.Minimum; } set { base.Minimum = value; ProgressBarElement.Minimum = value; } }
        public new int Maximum { get { return base.Maximum; } set { base.Maximum = value; ProgressBarElement.Maximum = value; } }
        public bool ShowProgressIndicators { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTrackBar : TrackBar, RadControl
    {
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        /// <summary>
        /// The float is cast to int, so a fraction is dropped (2.7 becomes 2); Telerik's track bar
        /// keeps float values.
        /// </summary>
        public new float Value { get { return base.Value; } set { base.Value = (int)value; } }
        public new float Maximum { get { return base.Maximum; } set { base.Maximum = (int)value; } }
        public new float Minimum { get { return base.Minimum; } set { base.Minimum = (int)value; } }
        public new TickStyles TickStyle
        {
            get { return base.TickStyle == System.Windows.Forms.TickStyle.None ? TickStyles.None : (TickStyles)base.TickStyle; }
            set { base.TickStyle = (System.Windows.Forms.TickStyle)value; }
        }
        public int LargeTickFrequency { get { return LargeChange; } set { LargeChange = value; } }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
    }

    public class WaitingBarSeparatorElement : LightVisualElement
    {
        public bool Dash { get; set; }
    }

    public class WaitingBarContentElement : LightVisualElement
    {
        public WaitingBarContentElement() { Children.Add(new WaitingBarSeparatorElement()); }
        public WaitingBarStyles WaitingStyle { get; set; }
    }

    public class WaitingBarIndicatorElement : LightVisualElement { }

    public class SegmentedRingWaitingBarIndicatorElement : WaitingBarIndicatorElement { }

    public class RadWaitingBarElement : LightVisualElement
    {
        public RadWaitingBarElement() { Children.Add(ContentElement); }
        public WaitingBarContentElement ContentElement { get; } = new WaitingBarContentElement();
        public int WaitingSpeed { get; set; } = 90;
        public bool IsWaiting { get; set; }
        public WaitingBarStyles WaitingStyle { get { return ContentElement.WaitingStyle; } set { ContentElement.WaitingStyle = value; } }
    }

    /// <summary>A bar that shows that work goes on: a marquee progress bar while waiting.</summary>
    public class RadWaitingBar : ProgressBar, RadControl, ISupportInitialize
    {
        public RadWaitingBar()
        {
            RootElement.Children.Add(WaitingBarElement);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Style = ProgressBarStyle.Marquee;
            MarqueeAnimationSpeed = 0;
        }

        public RadWaitingBarElement WaitingBarElement { get; } = new RadWaitingBarElement();
        public RadItemCollection WaitingIndicators { get; } = new RadItemCollection();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        /// <summary>
        /// Only stored: the WinForms progress bar draws no text, while Telerik shows the bar's Text
        /// when this is true.
        /// </summary>
        public bool ShowText { get; set; }
        public bool IsWaiting { get { return WaitingBarElement.IsWaiting; } }
        public int WaitingSpeed { get { return WaitingBarElement.WaitingSpeed; } set { WaitingBarElement.WaitingSpeed = value; } }
        /// <summary>
        /// Only stored: the bar is always a WinForms marquee, unlike Telerik, which draws each
        /// waiting style in its own way.
        /// </summary>
        public WaitingBarStyles WaitingStyle { get { return WaitingBarElement.WaitingStyle; } set { WaitingBarElement.WaitingStyle = value; } }

        public void StartWaiting()
        {
            WaitingBarElement.IsWaiting = true;
            MarqueeAnimationSpeed = Math.Max(1, WaitingSpeed);
        }

        public void StopWaiting()
        {
            WaitingBarElement.IsWaiting = false;
            MarqueeAnimationSpeed = 0;
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>The element of a number editor: a value between a minimum and a maximum.</summary>
    public class RadSpinEditorElement : LightVisualElement
    {
        private decimal value;

        public decimal Value
        {
            get { return value; }
            set
            {
                value = Math.Max(Minimum, Math.Min(Maximum, value));
                if (this.value == value)
                    return;
                this.value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; } = 100m;
        public decimal Step { get; set; } = 1m;
        public int DecimalPlaces { get; set; }
        public bool ThousandsSeparator { get; set; }
        public bool ShowUpDownButtons { get; set; } = true;
        public bool ReadOnly { get; set; }
        public event EventHandler ValueChanged;
    }
}
