/*
 * A Windows Forms TextBox subclass that passes typed, pasted and assigned text through
 * toolsSpace.tools helpers. In numeric mode it limits input to digits and a few separator
 * characters taken from the thread culture's NumberFormatInfo. OnKeyPress filters keystrokes,
 * OnTextChanged rewrites the text after each change (leading zero, duplicate decimal separators,
 * scale length, money grouping) and then puts the caret back, and OnLostFocus tidies the decimal
 * part when focus leaves. The cancelTextChange flag is state shared between these steps so
 * OnTextChanged can assign Text without re-running its own rules. The back color follows focus and
 * Enabled state, and the get…number methods parse the text back through moneyToNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Drawing;

namespace farsiTextBox
{
    public class farsiTextBox : TextBox
    {
        /// <summary>
        /// When true, OnKeyPress filters keys and OnTextChanged and OnLostFocus apply their numeric
        /// rewriting.
        /// </summary>
        bool numeric;
        bool money;

        /// <summary>
        /// Largest number of digits kept after the decimal separator while the box has focus; when
        /// it is zero or less, OnKeyPress blocks the decimal separator key. The constructor sets it
        /// to 4.
        /// </summary>
        Int32 maxSacleDigit;
        Color on_focus_color = System.Drawing.Color.White;
        Color on_not_focus_color = System.Drawing.Color.FromArgb(234, 242, 255);
        bool select_all_on_focus = true;
        bool allowAddZeroAtFirst = false;
        /// <summary>
        /// Read once when the control is built, so separators and sign come from the culture
        /// current at that moment; the Convert.ToChar calls below need each of these strings to be
        /// exactly one character long.
        /// </summary>
        NumberFormatInfo nfi = Thread.CurrentThread.CurrentCulture.NumberFormat;
        bool allowNegative = false;
        Color disableColor = System.Drawing.Color.LightGray;
        /// <summary>
        /// Set around Text assignments inside OnTextChanged so the nested TextChanged that the
        /// assignment raises returns at once.
        /// </summary>
        bool cancelTextChange = false;
        private System.ComponentModel.IContainer components = null;

        public farsiTextBox()
        {
            InitializeComponent();

            numeric = false;
            money = false;
            allowNegative = false;
            // Only the starting color; OnGotFocus, OnLostFocus and OnEnabledChanged keep BackColor
            // in step afterwards.
            if (this.Enabled)
                this.BackColor = on_not_focus_color;
            else
                this.BackColor = disableColor;
            this.BorderStyle = BorderStyle.FixedSingle;
            MaxScaleDigits = 4;
        }

        #region custom properties
        public bool NUMERIC
        {
            get { return numeric; }
            set
            {
                numeric = value;
                // Turning numeric on with leading zeros disallowed sets the text to "0"; turning it
                // off clears the text, and if money is set, numeric is forced back on with an
                // error message, because money requires numeric.
                if (numeric & (!allowAddZeroAtFirst))
                {
                    // Assigning Text raises OnTextChanged, so the numeric rules run on the new "0"
                    // straight away.
                    Text = "0";
                }
                else if (!numeric)
                {
                    if (money)
                    {
                        MessageBox.Show("شما نمي توانيد يک جعبه متن با خصوصيت پول داشته باشيد ، در حالي که عددي نباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        numeric = true;
                    }
                    Clear();
                }
            }
        }
        public bool MONEY
        {
            get { return money; }
            set
            {
                money = value;
                // Sets the field, not the NUMERIC property, so the text is not reset to "0";
                // setting MONEY to false leaves numeric unchanged.
                if (value) numeric = true;
            }
        }
        public bool SELECT_ALL_ON_FOCUS
        {
            get { return select_all_on_focus; }
            set { select_all_on_focus = value; }
        }
        public Color ON_FOCUS_COLOR
        {
            get { return on_focus_color; }
            set { on_focus_color = value; }
        }
        public Color ON_NOT_FOCUS_COLOR
        {
            get { return on_not_focus_color; }
            set { on_not_focus_color = value; }
        }
        public bool ALLOW_ADD_ZERO_AT_FIRST
        {
            get { return allowAddZeroAtFirst; }
            set { allowAddZeroAtFirst = value; }
        }
        public bool ALLOW_NEGATIVE
        {
            get { return allowNegative; }
            set { allowNegative = value; }
        }
        public Int32 MaxScaleDigits
        {
            get { return maxSacleDigit; }
            set { maxSacleDigit = value; }
        }
        #endregion
        #region custom method
        /// <summary>
        /// The text goes through moneyToNumber and then Convert.ToInt32; any failure, such as a
        /// format or overflow error, shows the message and returns -1, the same value a text of -1
        /// gives.
        /// </summary>
        public Int32 getNumber()
        {
            try
            {
                return Convert.ToInt32(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception v)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + v.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        /// <summary>
        /// Parsed as double and then narrowed to float, so digits beyond float precision are lost.
        /// </summary>
        public float get_float_number()
        {
            try
            {
                return (float)Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception v)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + v.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        public double get_double_number()
        {
            try
            {
                return Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception v)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + v.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

        }
        public decimal get_decimal_number()
        {
            try
            {
                return Convert.ToDecimal(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception v)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + v.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        #endregion
        protected override void OnTextChanged(EventArgs e)
        {
            // Returns in the designer so Text typed into the property grid is kept as entered.
            if (this.DesignMode) return;
            if (cancelTextChange) return;
            // Assigning Text moves the caret, so its position is saved here and written back at
            // the end; -1 later means leave the current selection alone.
            Int32 cursorLocation = this.SelectionStart;
            cancelTextChange = true;
            // Only this assignment is guarded; the later Text assignments in the numeric block
            // raise OnTextChanged again and the rules run once more on the new text.
            this.Text = toolsSpace.tools.convertArabicToFarsiString(this.Text);
            cancelTextChange = false;
            if (numeric)
            {
                if (!allowAddZeroAtFirst)
                {
                    if (this.Text.Length > 0)
                    {

                        // A leading zero with no decimal separator is selected whole so the next
                        // digit replaces it: with "0" selected, typing 7 leaves "7".
                        if (this.Text[0] == '0' && !this.Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            cursorLocation = -1;
                            this.SelectAll();
                        }
                    }
                    if (this.Text.Length > 0)
                    {
                        //fix decimals for no decimal character
                        if (this.Text[0] == Convert.ToChar(nfi.NumberDecimalSeparator))
                        {
                            // Example: typing the separator into an empty box gives "0" plus the
                            // separator, with the caret after it.
                            this.Text = "0" + nfi.NumberDecimalSeparator;
                            cursorLocation = this.Text.Length;
                        }
                        //fix duplicat of NumberDecimalSeparator
                        if (this.Text.Remove(this.Text.Length - 1).Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            // Example with "." as separator: "1.2." with the caret at 4 has a
                            // separator just before the caret and two separators, so index 3 is
                            // removed, leaving "1.2" and caret 3; otherwise a separator at the end
                            // of the text is dropped.
                            if (cursorLocation > 0 && cursorLocation <= this.Text.Length && this.Text[cursorLocation - 1] == Convert.ToChar(nfi.NumberDecimalSeparator) && this.Text.IndexOf(Convert.ToChar(nfi.NumberDecimalSeparator)) != this.Text.LastIndexOf(Convert.ToChar(nfi.NumberDecimalSeparator)))
                            {
                                this.Text = this.Text.Remove(cursorLocation - 1, 1);
                                cursorLocation--;
                            }
                            else if (this.Text[this.Text.Length - 1] == Convert.ToChar(nfi.NumberDecimalSeparator))
                            {
                                this.Text = this.Text.Remove(this.Text.Length - 1);
                                cursorLocation--;
                            }
                        }
                        // Checked again because the edits above can leave a leading zero with no
                        // separator.
                        if (this.Text[0] == '0' && !this.Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            cursorLocation = -1;
                            this.SelectAll();
                        }
                        if (this.Text.Contains(nfi.NumberDecimalSeparator))
                        {
                            // The text is split at the first separator into the integer part and
                            // the scale (fraction digits).
                            string number = this.Text.Substring(0, this.Text.IndexOf(nfi.NumberDecimalSeparator));
                            string scale = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);
                            if (scale != "")
                            {
                                if (!Focused)
                                {
                                    try
                                    {
                                        // Without focus, as when Text is set from code, the value
                                        // goes through Decimal.Parse and the G29 format, which
                                        // drops trailing zeros: "12.500" becomes "12.5". A parse
                                        // failure leaves the text as it was.
                                        string fixedText = String.Format("{0:G29}", Decimal.Parse(number + Convert.ToChar(nfi.NumberDecimalSeparator) + scale));
                                        this.Text = fixedText;
                                        cursorLocation = fixedText.Length;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else {
                                    // While typing, extra fraction digits are cut, not rounded:
                                    // with 4, "3.14159" becomes "3.1415" and the caret goes to the
                                    // end.
                                    if (scale.Length > MaxScaleDigits)
                                    {
                                        scale = scale.Substring(0, MaxScaleDigits);
                                        string fixedText = number + Convert.ToChar(nfi.NumberDecimalSeparator) + scale;
                                        this.Text = fixedText;
                                        cursorLocation = fixedText.Length;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An emptied single-line box becomes "0"; a multiline box may stay empty.
                        if (!this.Multiline)
                            this.Text = "0";
                    }
                }
                if (cursorLocation >= 0)
                    this.SelectionStart = cursorLocation;
            }
            // Grouping is applied only to texts longer than three characters, not to a leading
            // zero unless that is allowed, and not while the text ends with the separator, so the
            // user can still type the fraction.
            if (money && this.Text.Length > 3 && (allowAddZeroAtFirst || this.Text[0] != '0') && !(this.Text.EndsWith(nfi.NumberDecimalSeparator)))
            {
                string oldText = this.Text;
                // Commas before the caret are counted before and after formatting and the caret
                // moves by the difference: if "1234" with the caret at 4 comes back as "1,234",
                // one comma is added and the caret moves to 5. The count uses a literal comma, not
                // nfi.NumberGroupSeparator.
                int oldCommaCount = this.Text.Substring(0, cursorLocation).ToCharArray().ToList().Where(x => x == ',').ToList().Count;
                cancelTextChange = true;
                this.Text = toolsSpace.tools.numberToMoney(this.Text, this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? true : false);
                cancelTextChange = false;
                int newCommaCount = this.Text.Substring(0, cursorLocation > this.Text.Length ? this.Text.Length : cursorLocation).ToCharArray().ToList().Where(x => x == ',').ToList().Count;
                cursorLocation += newCommaCount - oldCommaCount;
            }
            if (cursorLocation >= 0)
                this.SelectionStart = cursorLocation;
            // Subscribers to TextChanged are notified only after all rewriting above has finished.
            base.OnTextChanged(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The key goes through the same helper as the text; Convert.ToChar needs its result to
            // be a single character.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
            // Handlers of KeyPress run here, before the numeric filter below sets Handled.
            base.OnKeyPress(e);
            if (numeric)
            {
                // 08 is backspace. Other control keys, such as Ctrl+letter characters, fall
                // through to the range check below and are swallowed.
                if (e.KeyChar == 08 || e.KeyChar == Convert.ToChar(nfi.NumberGroupSeparator))
                {
                    e.Handled = false;
                }
                else if ((e.KeyChar == Convert.ToChar(nfi.NegativeSign)) && allowNegative)
                {
                    e.Handled = false;
                }
                else if ((MaxScaleDigits > 0) && (e.KeyChar == Convert.ToChar(nfi.NumberDecimalSeparator)))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
            }
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // SendKeys queues an End keystroke, which puts the caret after the last character.
            if (select_all_on_focus)
                this.SelectAll();
            else
                System.Windows.Forms.SendKeys.Send("{END}");
        }
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.Enabled)
                this.BackColor = on_focus_color;
            else
                this.BackColor = disableColor;
            // Same selection rule as OnEnter, applied again when focus arrives.
            if (select_all_on_focus)
                this.SelectAll();
            else
                System.Windows.Forms.SendKeys.Send("{END}");
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (this.Enabled)
                this.BackColor = on_not_focus_color;
            else
                this.BackColor = disableColor;
            // Focus is already leaving, so the scale is always normalized here, unlike the typing
            // path in OnTextChanged.
            Int32 cursorLocation = this.SelectionStart;
            if (numeric)
            {
                if (this.Text.Length > 0)
                {
                    //fixing scale
                    if (this.Text.Contains(nfi.NumberDecimalSeparator))
                    {
                        string number = this.Text.Substring(0, this.Text.IndexOf(nfi.NumberDecimalSeparator));
                        string scale = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);
                        if (scale != "")
                        {
                            try
                            {
                                string fixedText = String.Format("{0:G29}", Decimal.Parse(number + Convert.ToChar(nfi.NumberDecimalSeparator) + scale));
                                this.Text = fixedText;
                                cursorLocation = fixedText.Length;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // A separator left at the end is removed: "5." becomes "5".
                        if (this.Text[this.Text.Length - 1].ToString() == nfi.NumberDecimalSeparator)
                        {
                            this.Text = this.Text.Remove(this.Text.Length - 1);
                        }
                    }
                }
                else
                    this.Text = "0";
                if (cursorLocation >= 0)
                    this.SelectionStart = cursorLocation;
            }
            base.OnLostFocus(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DesignMode) return;
            if (e.KeyCode == Keys.A && e.Control && !e.Shift && !e.Alt)
            {
                this.SelectAll();
            }
            else
                if (e.KeyCode == Keys.V && e.Control && !e.Shift && !e.Alt)
            {
                string clipText = Clipboard.GetText();
                if (numeric)
                {
                    // In numeric mode the pasted text is converted and filtered, then replaces the
                    // current selection; in other modes this handler does nothing for Ctrl+V.
                    this.SelectedText = RemoveNonNumericalCharacters(toolsSpace.tools.convertArabicToFarsiString(clipText));
                }
            }
            else
                    if (e.KeyCode == Keys.C && e.Control && !e.Shift && !e.Alt)
            {
                // Nothing is copied when the selection is empty.
                if (!String.IsNullOrEmpty(this.SelectedText))
                    Clipboard.SetText(this.SelectedText);
            }
            base.OnKeyDown(e);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            // A disabled box always shows disableColor; a newly enabled box returns to the
            // unfocused color.
            if (!this.Enabled)
                this.BackColor = disableColor;
            else
                this.BackColor = on_not_focus_color;
            base.OnEnabledChanged(e);
        }
        public string RemoveNonNumericalCharacters(string str)
        {
            var sb = new StringBuilder();
            foreach (char c in str)
            {
                // Keeps digits, the decimal separator and the negative sign, whatever
                // ALLOW_NEGATIVE says; group separators are dropped, so under a culture with comma
                // grouping "1,234.5" becomes "1234.5".
                if ((c >= '0' && c <= '9') || (c == Convert.ToChar(nfi.NumberDecimalSeparator)) || c == Convert.ToChar(nfi.NegativeSign))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and disposed only on a managed Dispose
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
