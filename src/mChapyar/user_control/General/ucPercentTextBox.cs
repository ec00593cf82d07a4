/*
 * User control holding a value box and a percent box: typing a percent recomputes the value from
 * OrginalValue according to PercentCalcType, while typing a value resets the percent to zero. The
 * AllowChangePercent and AllowChangeControlValue flags tell the two TextChanged handlers whether a
 * change came from the user or from the other box, so neither edit loops back. ControlValueChanged
 * is raised when ControlValue is set to a value other than OldValue, when the value box loses
 * focus with such a value, or when a value edit follows a pause longer than
 * ValueChangedEventDelay.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar.user_control.General
{
    [DefaultEvent("ControlValueChanged")]
    public partial class ucPercentTextBox : UserControl
    {
        public event EventHandler ControlValueChanged;
        private string _caption = "مقدار: ";
        private int _captionWidth = 100;
        private bool _showValueTextBox = true;
        private bool _showPercentTextBox = true;
        /// <summary>
        /// The orginal value that new value calculated by that.
        /// </summary>
        private decimal _orginalValue = 0;
        private Color _color = Color.Black;
        private string _percentToolTip = "درصد";
        private PercentCalcEnum _percentCalcType = PercentCalcEnum.Initiator;
        /// <summary>
        /// Measures time since the previous value-box text change; started in Load and restarted
        /// after each change.
        /// </summary>
        Stopwatch watchdog = new Stopwatch();
        /// <summary>
        /// Milliseconds the value box must stay unchanged before the next edit raises
        /// ControlValueChanged.
        /// </summary>
        private long _valueChangedEventDelay = 1000;

        [Browsable(false)]
        public bool AllowChangePercent { get; set; } = true;

        [Browsable(false)]
        public bool AllowChangeControlValue { get; set; } = true;

        public ucPercentTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Display a caption in this control.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                lblCaption.Text = value;
            }
        }

        /// <summary>
        /// Width of the caption column.
        /// </summary>
        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                tableLayoutPanel1.ColumnStyles[0].Width = value;
            }
        }

        /// <summary>
        /// Show or hide value textbox.
        /// </summary>
        public bool ShowValueTextBox
        {
            get { return _showValueTextBox; }
            set
            {
                _showValueTextBox = value;
                txtValue.Visible = value;
            }
        }

        /// <summary>
        /// Show or hide percent textbox.
        /// </summary>
        public bool ShowPercentTextBox
        {
            get { return _showPercentTextBox; }
            set
            {
                _showPercentTextBox = value;
                txtPercent.Visible = lblPercent.Visible = value;
            }
        }

        /// <summary>
        /// Setting Percent changes the percent box text, which recomputes ControlValue through
        /// txtPercent_TextChanged when AllowChangePercent is true.
        /// </summary>
        [Browsable(false)]
        public decimal Percent
        { get => txtPercent.decimal_number; set => txtPercent.Text = value.ToString(); }

        /// <summary>
        /// Backing field of OldValue; only the OldValue setter writes it, so callers set the value
        /// ControlValueChanged is compared against.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal qs;
        [Browsable(false)]
        public decimal OldValue { get => qs; set => qs = value; }

        [Browsable(false)]
        public decimal ControlValue
        {
            get { return txtValue.decimal_number; }
            set
            {
                try
                {
                    // Cleared so the text change below is treated as programmatic and
                    // txtValue_TextChanged leaves the percent box alone.
                    AllowChangeControlValue = false;
                    txtValue.Text = value.ToString();
                    if (value != this.OldValue)
                        ControlValueChanged?.Invoke(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    // Logged and rethrown here, whereas the TextChanged handlers below only log.
                    errorHandler.writeError(classEnum.ucPercentTextBox,
                        subErrors.set_ControlValue, ex);
                    throw ex;
                }
                finally
                {
                    AllowChangeControlValue = true;
                }
            }
        }

        /// <summary>
        /// The orginal value that new value calculated by that.
        /// </summary>
        public decimal OrginalValue
        {
            get
            {
                return _orginalValue;
            }
            set
            {
                _orginalValue = value;
                // Recomputes only while a percent is set, so a value typed by hand, which zeroed
                // the percent, survives a new original value.
                if (this.Percent != 0)
                    updateValueByPercent();
            }
        }

        public Color MyForeColor
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                tableLayoutPanel1.ForeColor = value;
                txtPercent.ForeColor = value;
                txtValue.ForeColor = value;
            }
        }

        public string PercentToolTip
        {
            get
            {
                return _percentToolTip;
            }
            set
            {
                _percentToolTip = value;
                toolTip1.SetToolTip(txtPercent, value);
            }
        }

        public PercentCalcEnum PercentCalcType
        {
            get
            {
                return _percentCalcType;
            }
            set
            {
                _percentCalcType = value;
                // Always recomputes; with a zero percent, Initiator yields 0 and Incremental or
                // Decremntal yield OrginalValue.
                updateValueByPercent();
            }
        }

        /// <summary>
        /// Delay in mSec for raising event. default is 1000 mSec.
        /// </summary>
        public long ValueChangedEventDelay
        {
            get
            {
                return _valueChangedEventDelay;
            }
            set
            {
                _valueChangedEventDelay = value;
            }
        }

        public void updateValueByPercent()
        {
            try
            {
                AllowChangeControlValue = false;
                // Example: OrginalValue 200 and Percent 15 give calcAmount 30, so Initiator sets
                // 30, Incremental 230 and Decremntal 170; any other enum value sets 0.
                decimal calcAmount = this.OrginalValue * (this.Percent / 100);
                switch (this.PercentCalcType)
                {
                    case PercentCalcEnum.Initiator:
                        ControlValue = calcAmount;
                        break;
                    case PercentCalcEnum.Incremental:
                        ControlValue = calcAmount + this.OrginalValue;
                        break;
                    case PercentCalcEnum.Decremntal:
                        ControlValue = this.OrginalValue - calcAmount;
                        break;
                    default:
                        ControlValue = 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPercentTextBox,
                    subErrors.updateValueByPercent, ex);
                throw ex;
            }
            finally
            {
                AllowChangeControlValue = true;
            }
        }

        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // False only while txtValue_TextChanged is zeroing the percent box, so that reset
                // does not overwrite the value the user typed.
                if (AllowChangePercent)
                {
                    AllowChangeControlValue = false;
                    updateValueByPercent();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPercentTextBox,
                    subErrors.txtPercent_TextChanged, ex);
            }
            finally
            {
                AllowChangeControlValue = true;
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (watchdog.IsRunning)
                {
                    // Stopping first freezes ElapsedMilliseconds at the time since the previous
                    // change for the check below.
                    watchdog.Stop();
                }
                // True only for edits not made through ControlValue; such edits set the percent to
                // 0 with AllowChangePercent false, so txtPercent_TextChanged skips recomputing.
                if (AllowChangeControlValue)
                {
                    AllowChangePercent = false;
                    txtPercent.Text = "0";
                }
                // With the default 1000 ms, edits 300 ms apart raise nothing, while an edit after
                // a 1500 ms pause raises the event.
                if (this.watchdog.ElapsedMilliseconds > ValueChangedEventDelay)
                {
                    ControlValueChanged?.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPercentTextBox,
                    subErrors.txtValue_TextChanged, ex);
            }
            finally
            {
                AllowChangePercent = true;
                // Restarting resets the count to zero, so each change starts a new pause.
                if (!watchdog.IsRunning)
                    watchdog.Restart();
            }
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            // Raises on leaving regardless of ValueChangedEventDelay, so a last edit inside the
            // delay still reports a change from OldValue.
            if (ControlValue != this.OldValue)
                ControlValueChanged?.Invoke(this, new EventArgs());
        }

        private void ucPercentTextBox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // Starting the stopwatch at load lets the first value edit count the time since the
            // control loaded.
            watchdog.Start();
        }
    }
}
