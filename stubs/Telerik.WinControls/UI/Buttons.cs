// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): buttons, check boxes and radio buttons on the
// WinForms ones; ToggleState is the WinForms CheckState under Telerik's names and events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(ToggleState oldValue, ToggleState newValue, bool cancel) : base(cancel)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public ToggleState OldValue { get; }
        public ToggleState NewValue { get; }
    }

    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs args);

    internal static class Toggle
    {
        public static ToggleState From(CheckState state)
        {
            return state == CheckState.Checked ? ToggleState.On : state == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
        }

        public static CheckState To(ToggleState state)
        {
            return state == ToggleState.On ? CheckState.Checked : state == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }
    }

    /// <summary>The element of a button: what is set on it shows on the button, and a click on it clicks the button.</summary>
    public class RadButtonItem : LightVisualElement
    {
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
        public bool ShowBorder { get; set; } = true;
        public bool IsDefault { get; set; }
        public ImagePrimitive ImagePrimitive { get; } = new ImagePrimitive();
    }

    public class RadButtonElement : RadButtonItem
    {
        public RadButtonElement()
        {
            Children.Add(ButtonFillElement);
            Children.Add(BorderElement);
            Children.Add(TextElement);
            Children.Add(ImagePrimitive);
        }

        public RadButtonElement(string text) : this() { Text = text; }
        public RadButtonElement(string text, Image image) : this() { Text = text; Image = image; }

        public FillPrimitive ButtonFillElement { get; } = new FillPrimitive();
        public BorderPrimitive BorderElement { get; } = new BorderPrimitive();
        public TextPrimitive TextElement { get; } = new TextPrimitive();
        public event EventHandler ButtonClick { add { Click += value; } remove { Click -= value; } }

        /// <summary>The button control that shows this element, if any: a click on the element clicks it.</summary>
        internal RadButtonBase Host { get; set; }

        public override void PerformClick()
        {
            if (Host != null)
                Host.PerformClick();
            else
                base.PerformClick();
        }
    }

    public class RadToggleButtonElement : RadButtonElement
    {
        public ToggleState ToggleState { get; set; }
        public bool IsChecked { get { return ToggleState == ToggleState.On; } set { ToggleState = value ? ToggleState.On : ToggleState.Off; } }
    }

    public class RadCheckBoxElement : RadToggleButtonElement
    {
        public bool Checked { get { return IsChecked; } set { IsChecked = value; } }
    }

    public class RadRadioButtonElement : RadToggleButtonElement { }

    public class RadButtonBase : Button, RadControl, ISupportInitialize
    {
        private readonly RadButtonElement element;

        public RadButtonBase()
        {
            element = CreateButtonElement();
            RootElement.Children.Add(element);
            ElementMirror.Bind(this, element);
            ElementMirror.Bind(this, element.ButtonFillElement, false);
            ElementMirror.Bind(this, element.TextElement, false);
            ElementMirror.Bind(this, element.ImagePrimitive, false);
            element.Host = this;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            element.OnClick(e);
        }

        /// <summary>Clicks the button, shown or not.</summary>
        public new void PerformClick() { OnClick(EventArgs.Empty); }

        protected virtual RadButtonElement CreateButtonElement() { return new RadButtonElement(); }

        public RadButtonElement ButtonElement { get { return element; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool TextWrap { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public DisplayStyle DisplayStyle { get { return element.DisplayStyle; } set { element.DisplayStyle = value; } }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : RadButtonBase { }

    public class RadRepeatButton : RadButton { }

    /// <summary>A check box that looks like a button (RadToggleButton), the base of RadCheckBox.</summary>
    public class RadToggleButton : CheckBox, RadControl, ISupportInitialize
    {
        public RadToggleButton()
        {
            Appearance = Appearance.Button;
            var element = new RadToggleButtonElement();
            RootElement.Children.Add(element);
            ElementMirror.Bind(this, element);
        }

        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public RadToggleButtonElement ButtonElement { get { return (RadToggleButtonElement)RootElement.Children[0]; } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool TextWrap { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public bool IsChecked { get { return Checked; } set { ToggleState = value ? ToggleState.On : ToggleState.Off; } }
        public bool IsThreeState { get { return ThreeState; } set { ThreeState = value; } }

        public ToggleState ToggleState
        {
            get { return Toggle.From(CheckState); }
            set
            {
                if (value == ToggleState || !RaiseChanging(value))
                    return;
                CheckState = Toggle.To(value);
            }
        }

        public event StateChangingEventHandler ToggleStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;

        private bool RaiseChanging(ToggleState newValue)
        {
            var e = new StateChangingEventArgs(ToggleState, newValue, false);
            ToggleStateChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck)
            {
                ToggleState next = CheckState == CheckState.Unchecked ? ToggleState.On
                    : CheckState == CheckState.Checked && ThreeState ? ToggleState.Indeterminate : ToggleState.Off;
                if (!RaiseChanging(next))
                {
                    AutoCheck = false;
                    try { base.OnClick(e); }
                    finally { AutoCheck = true; }
                    return;
                }
            }
            base.OnClick(e);
        }

        private ToggleState reported;

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            ReportToggleState();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ReportToggleState();
        }

        private void ReportToggleState()
        {
            if (reported == ToggleState)
                return;
            reported = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(reported));
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : RadToggleButton
    {
        public RadCheckBox()
        {
            Appearance = Appearance.Normal;
        }

        public RadCheckBoxElement CheckBoxElement { get; } = new RadCheckBoxElement();
    }

    public class RadRadioButton : RadioButton, RadControl, ISupportInitialize
    {
        public RadRadioButton()
        {
            var element = new RadRadioButtonElement();
            RootElement.Children.Add(element);
            ElementMirror.Bind(this, element);
        }

        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public RadRadioButtonElement ButtonElement { get { return (RadRadioButtonElement)RootElement.Children[0]; } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool TextWrap { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { ToggleState = Toggle.From(value); } }
        public bool IsChecked { get { return Checked; } set { ToggleState = value ? ToggleState.On : ToggleState.Off; } }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set
            {
                if (value == ToggleState || !RaiseChanging(value))
                    return;
                Checked = value == ToggleState.On;
            }
        }

        public event StateChangingEventHandler ToggleStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;
        public event EventHandler CheckStateChanged;

        private bool RaiseChanging(ToggleState newValue)
        {
            var e = new StateChangingEventArgs(ToggleState, newValue, false);
            ToggleStateChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck && !Checked && !RaiseChanging(ToggleState.On))
            {
                AutoCheck = false;
                try { base.OnClick(e); }
                finally { AutoCheck = true; }
                return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckStateChanged?.Invoke(this, e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
        // A radio button has no third state of its own; the flag is only kept.
        public bool IsThreeState { get; set; }
    }
}
