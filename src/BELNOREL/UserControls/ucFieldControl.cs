/*
 * Lays out a field as three docked panels: a left and a right side panel and a centre panel that
 * fills the width between them. Caption labels or a radio button go into a side panel, and the
 * numeric text box made by ControlType goes into the centre. Every placement goes through
 * AddControl, which clears the panel first, so each panel shows at most one control and the last
 * setter called for a side decides what it shows. Events from the inner text box and radio button
 * are passed on through ValueChanged and RadioButtonCheckedChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    [DefaultEvent("ValueChanged")]
    public partial class ucFieldControl : UserControl
    {
        #region property & field's
        /// <summary>
        /// Raised with the text box as sender, not this control.
        /// </summary>
        public event EventHandler ValueChanged = null;
        /// <summary>
        /// Raised with this control as sender.
        /// </summary>
        public event EventHandler RadioButtonCheckedChanged = null;
        /// <summary>
        /// These placeholders are never added to a panel; they only keep ControlRight, ControlLeft
        /// and ControlCenter non-null until AddControl or ControlType replaces them. GetControl
        /// reads the panels themselves, not these fields.
        /// </summary>
        private Control _ctrlRight = new Control();
        private Control _ctrlLeft = new Control();
        private Control _ctrlCenter = new Control();
        public enum ControlDirectionEnum { Left, Right, Center };
        /// <summary>
        /// Only NumericTextBox and DecimalTextBox build a centre control; Initiator and UnKnown
        /// leave the centre empty.
        /// </summary>
        public enum ControlTypeEnum { Initiator=-1, UnKnown=-2, NumericTextBox=1, DecimalTextBox=2 };
        private bool _showRight = false;
        private bool _showLeft = false;

        /// <summary>
        /// The setter is not run for this starting value, so the centre panel stays as the designer
        /// left it, with nothing in it.
        /// </summary>
        private ControlTypeEnum _controlType = ControlTypeEnum.Initiator;

        /// <summary>
        /// A null or empty caption clears its side panel, which also removes a radio button placed
        /// on that side.
        /// </summary>
        private string _rightCaption = "";
        private string _leftCaption = "";

        /// <summary>
        /// 43 matches the designer width of both side panels. For example, at the designer width of
        /// 180 this leaves 180 - 43 - 43 = 94 for the centre.
        /// </summary>
        private int _leftWidth = 43;
        private int _rightWidth = 43;

        private bool _hasRadioButton = false;
        /// <summary>
        /// The radio button defaults to the left panel, so a left caption and a radio button
        /// replace each other unless the direction is changed.
        /// </summary>
        private ControlDirectionEnum _radioButtonDirection = ControlDirectionEnum.Left;
        #endregion
        #region constructor
        public ucFieldControl()
        {
            InitializeComponent();
        }
        #endregion
        #region method's
        /// <summary>
        /// Clears the whole panel; the removed controls are not disposed.
        /// </summary>
        private void RemoveControl(ControlDirectionEnum direction)
        {
            switch (direction)
            {
                case ControlDirectionEnum.Left:
                    this.pnlLeft.Controls.Clear();
                    break;
                case ControlDirectionEnum.Right:
                    this.pnlRight.Controls.Clear();
                    break;
                case ControlDirectionEnum.Center:
                    this.pnlCenter.Controls.Clear();
                    break;
            }
        }
        /// <summary>
        /// Replaces whatever the panel held, so captions and the radio button share a side and the
        /// last one set wins. The ContainsKey check is always passed, because the panel has just
        /// been cleared.
        /// </summary>
        private void AddControl(Control ctrl, ControlDirectionEnum direction)
        {
            RemoveControl(direction);
            switch (direction)
            {
                case ControlDirectionEnum.Right:
                    
                    // The matching ControlX reference is updated so it always points at what the
                    // panel now shows.
                    ControlRight = ctrl;
                    if (!pnlRight.Controls.ContainsKey(ControlRight.Name))
                    {
                        pnlRight.Controls.Add(ControlRight);
                    }
                    ControlRight.Dock = DockStyle.Fill;
                    break;
                case ControlDirectionEnum.Left:
                    ControlLeft = ctrl;
                    if (!pnlLeft.Controls.ContainsKey(ControlLeft.Name))
                    {
                        pnlLeft.Controls.Add(ControlLeft);
                    }
                    ControlLeft.Dock = DockStyle.Fill;
                    break;
                case ControlDirectionEnum.Center:
                    ControlCenter = ctrl;
                    if (!pnlCenter.Controls.ContainsKey(ControlCenter.Name))
                    {
                        pnlCenter.Controls.Add(ControlCenter);
                    }
                    ControlCenter.Dock = DockStyle.Fill;
                    break;
            }
        }
        /// <summary>
        /// Returns the first control in the side's panel, or null when the panel is empty.
        /// </summary>
        public Control GetControl(ControlDirectionEnum _direction)
        {
            switch (_direction)
            {
                // Because AddControl leaves a single control per panel, the first control is the
                // only one.
                case ControlDirectionEnum.Left: if (this.pnlLeft.Controls.Count > 0)return this.pnlLeft.Controls[0];
                    else                            return null;
                case ControlDirectionEnum.Right: if (this.pnlRight.Controls.Count > 0) return this.pnlRight.Controls[0];
                    else                            return null;
                case ControlDirectionEnum.Center: if (this.pnlCenter.Controls.Count > 0) return this.pnlCenter.Controls[0];
                    else                            return null;
                // Reached only for values outside the three declared directions, such as a cast
                // integer.
                default: return null;

            }
        }
        #endregion
        #region event's
        private void Rdb_CheckedChanged(object sender, EventArgs e)
        {
            // This fires when the button is checked and when it is unchecked.
            if (RadioButtonCheckedChanged != null) RadioButtonCheckedChanged(this,e);
        }
        private void NumericTextBox_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change, including text written through the SelectedObject
            // setter.
            if (ValueChanged != null) ValueChanged(sender, e);
        }
        #endregion
        #region internal property by Designer
        [Browsable(false)]
        public Control ControlRight { get { return this._ctrlRight; } set { this._ctrlRight = value; } }
        [Browsable(false)]
        public Control ControlLeft { get { return this._ctrlLeft; } set { this._ctrlLeft = value; } }
        [Browsable(false)]
        public Control ControlCenter { get { return this._ctrlCenter; } set { this._ctrlCenter = value; } }
        #endregion external property by designer
        /// <summary>
        /// Hiding a side keeps its contents and width, and the Fill-docked centre panel widens into
        /// the freed space.
        /// </summary>
        public bool ShowRight { get { return this._showRight; } set { this._showRight = value; this.pnlRight.Visible = value; } }
        public bool ShowLeft { get { return this._showLeft; } set { this._showLeft = value; this.pnlLeft.Visible = value; } }
        /// <summary>
        /// Only the width is set, because the docked side panels take their height from the
        /// control.
        /// </summary>
        public int LeftWidth { get { return this._leftWidth; } set { this._leftWidth = value; this.pnlLeft.Width = value; } }
        public int RightWidth { get { return this._rightWidth; } set { this._rightWidth = value; this.pnlRight.Width = value; } }

        public string RightCaption 
        {
            get { return this._rightCaption; }
            set {
                this._rightCaption = value;
                if(!string.IsNullOrEmpty(value))
                {
                
                    Label lbl = new Label();
                    lbl.Text = this._rightCaption;
                    // With AutoSize off, the label takes its size from Dock Fill in AddControl.
                    // The 5-pixel top padding moves the text down inside the 21-pixel-high panel.
                    lbl.AutoSize = false;
                    lbl.Padding=new Padding(0, 5,0,0);
                    lbl.TextAlign = ContentAlignment.TopRight;
                    lbl.Name = "lblRight";
                    AddControl(lbl, ControlDirectionEnum.Right);
                }
                else
                {
                    RemoveControl(ControlDirectionEnum.Right);
                }
            } 
        }
        public string LeftCaption
        {
            get { return this._leftCaption; }
            set
            {
                this._leftCaption = value;
                if (!string.IsNullOrEmpty(value))
                {
                    Label lbl = new Label();
                    lbl.Text = this._leftCaption;
                    lbl.AutoSize = false;
                    lbl.Padding = new Padding(0, 5, 0, 0);
                    lbl.TextAlign = ContentAlignment.TopLeft;
                    lbl.Name = "lblLeft";
                    AddControl(lbl, ControlDirectionEnum.Left);
                }
                else
                {
                    RemoveControl(ControlDirectionEnum.Left);
                }
            }
        }
        /// <summary>
        /// The radio button goes to RadioButtonDirection as it stands at the moment of setting.
        /// Changing RadioButtonDirection later moves the button to the new side.
        /// </summary>
        public bool HasRadioButton
        {
            get { return this._hasRadioButton; }
            set
            {
                // Setting true again builds a new button, so the previous one is dropped along
                // with its checked state.
                this._hasRadioButton = value;
                if (value)
                {
                    RadioButton rdb = new RadioButton();
                    rdb.CheckedChanged += new EventHandler(Rdb_CheckedChanged);
                    rdb.Text = "";
                    AddControl(rdb, this.RadioButtonDirection);
                }
                else
                {
                    // This clears the whole radio-side panel, so a caption that replaced the
                    // button there is removed too.
                    RemoveControl(this.RadioButtonDirection);
                }
            }
        }
        /// <summary>
        /// The control on the radio side may be a caption Label; reading then gives false and
        /// writing does nothing.
        /// </summary>
        public bool IsChecked
        {
            get 
            {
                // Reads whatever the current RadioButtonDirection side holds. After a direction
                // change this is the new, unchecked button.
                Control ctrlRdb = GetControl(this.RadioButtonDirection);
                if (ctrlRdb != null)
                {
                    RadioButton rdb = ctrlRdb as RadioButton;
                    return rdb != null && rdb.Checked;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                Control ctrlRdb = GetControl(this.RadioButtonDirection);
                if (ctrlRdb != null)
                {
                    RadioButton rdb = ctrlRdb as RadioButton;
                    if (rdb != null) rdb.Checked = value;
                }
            }
        }
        public ControlDirectionEnum RadioButtonDirection
        {
            get { return this._radioButtonDirection; }
            set
            {
                // Without a radio button, or when the side does not change, only the stored
                // direction is updated.
                if (this._hasRadioButton && value != this._radioButtonDirection)
                {
                    // The old side is cleared only when it still holds the radio button, so a
                    // caption set there afterwards is kept.
                    if (GetControl(this._radioButtonDirection) is RadioButton) RemoveControl(this._radioButtonDirection);
                    this._radioButtonDirection = value;
                    // This re-runs the HasRadioButton setter, which builds a fresh unchecked
                    // button on the new side and replaces anything already there.
                    this.HasRadioButton = true;
                }
                this._radioButtonDirection = value;
            }
        }
        /// <summary>
        /// Both numeric types create the same farsiTextBox with NUMERIC set; they differ only in
        /// how SelectedObject reads the value. Any other type empties the centre panel but leaves
        /// the old ControlCenter reference in place.
        /// </summary>
        public ControlTypeEnum ControlType
        {
            get { return this._controlType; }
            set
            {
                this._controlType = value;
                // Set only when a new text box was built and must be placed in the centre.
                bool fl = false;
                switch (value)
                {
                    case ControlTypeEnum.NumericTextBox:
                    case ControlTypeEnum.DecimalTextBox:
                        // Each call builds a new box and wires its TextChanged event, so setting
                        // the type twice replaces the earlier box and its text.
                        BELNOREL.UserControls.InheritedControls.farsiTextBox txt = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
                        txt.NUMERIC = true;
                        txt.Name = "NumericTextBox";
                        txt.TextChanged += new EventHandler(NumericTextBox_TextChanged);
                        ControlCenter = txt;
                        fl = true;
                        break;
                    default:
                        break;
                }
                if (fl)
                {
                    this.pnlCenter.Controls.Clear();
                    // The panel was just cleared, so this check always passes and Dock is always
                    // set.
                    if (!this.pnlCenter.Controls.ContainsKey(ControlCenter.Name))
                    {
                        this.pnlCenter.Controls.Add(ControlCenter);
                        ControlCenter.Dock = DockStyle.Fill;
                    }
                }
                else
                {
                    this.pnlCenter.Controls.Clear();
                }
            }
        }
        /// <summary>
        /// Returns a boxed int 0 whenever there is no text box or the type is not numeric, so
        /// callers must not assume a decimal result.
        /// </summary>
        [Browsable(false)]
        public object SelectedObject 
        { 
            get {
                BELNOREL.UserControls.InheritedControls.farsiTextBox txt = ControlCenter as BELNOREL.UserControls.InheritedControls.farsiTextBox;
                // The branch follows ControlType, not the real type of ControlCenter. The as-cast
                // gives null when ControlCenter holds something else.
                switch (ControlType)
                {
                    case ControlTypeEnum.NumericTextBox:
                        if(txt!=null)
                        return txt.getNumber();
                        else
                            return 0;
                    case ControlTypeEnum.DecimalTextBox:
                        if(txt!=null)
                        return txt.decimal_number;
                        else
                            return 0;
                    default:
                        return 0;
                }
                
            } 
            set {
                // When ControlType has been changed to a non-numeric type, ControlCenter can still
                // hold the earlier text box, so this writes into a box that is no longer shown.
                BELNOREL.UserControls.InheritedControls.farsiTextBox txt = ControlCenter as BELNOREL.UserControls.InheritedControls.farsiTextBox;
                if (txt != null)
                {
                    // The text is set from value.ToString(), so a null value throws here.
                    txt.Text = value.ToString();
                }
            } 
        }
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components here, so this branch does nothing.
                // The panels and the controls still inside them are disposed by base.Dispose
                // through the Controls collection.
                if (components!=null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
