/*
 * A WinForms text box that runs typed and pasted input through
 * toolsSpace.tools.convertArabicToFarsiString and, with NUMERIC set, behaves as a number field.
 * OnKeyPress filters keys. OnTextChanged reshapes the text after every change, handling leading
 * zeros, the decimal separator, decimal places, and comma grouping through numberToMoney when
 * MONEY is set. OnLostFocus tidies the number when focus leaves. The number getters strip grouping
 * through moneyToNumber and return -1 after showing an error box when parsing fails. The
 * background colour follows focus and the Enabled state, and the IRequired members paint it red or
 * white.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Globalization;
using System.Threading;
using ChapyarHelper;

namespace BELNOREL.UserControls.InheritedControls
{
    public class farsiTextBox : TextBox, IRequired
    {
        /// <summary>
        /// MONEY implies NUMERIC: the MONEY setter switches numeric on, and the NUMERIC setter
        /// shows an error and switches it back on if someone turns it off while money is set.
        /// </summary>
        private bool numeric, money;
        private int maxSacleDigit;
        private Color on_focus_color = Color.White;
        private Color on_not_focus_color = Color.FromArgb(234, 242, 255);
        private bool select_all_on_focus = true;//انتخاب همه مطنها هنگام فوکوس آیتم
        private bool allowAddZeroAtFirst = false;
        /// <summary>
        /// This is read once from the thread's culture when the control is built, and every
        /// separator and sign check in the class uses it, so a culture changed afterward is not
        /// picked up.
        /// </summary>
        System.Globalization.NumberFormatInfo nfi =
        System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
        private bool allowNegative = false;
        Color disableColor = System.Drawing.Color.LightGray;
        /// <summary>
        /// It is raised around two Text assignments in OnTextChanged so the TextChanged they
        /// trigger returns at once. The other Text assignments there are unguarded and rerun the
        /// method on the new text.
        /// </summary>
        bool cancelTextChange = false;
        /// <summary>
        /// These are '~'-separated characters that OnKeyPress accepts before any numeric filtering.
        /// Each entry is compared with the whole typed character, so only one-character entries can
        /// match.
        /// </summary>
        string _allowedCharacter = "";
        public farsiTextBox()
            : base()
        {
            InitializeComponent();

            numeric = money = false;
            allowNegative = false;
            if (this.Enabled)
                this.BackColor = on_not_focus_color;
            else
                this.BackColor = disableColor; 
            this.BorderStyle = BorderStyle.FixedSingle;

            // The default is four decimal places; a value of zero or less also stops OnKeyPress
            // from accepting the decimal separator.
            MaxScaleDigits = 4;


        }


        #region properties

        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("عددی بودن جعبه متن")]
        public bool NUMERIC
        {
            get { return numeric; }
            set
            {
                numeric = value;
                // Turning numeric on replaces the text with "0" unless leading zeros are allowed.
                // Turning it off clears the text, and with MONEY set it first shows an error and
                // sets numeric back to true.
                if (numeric && !allowAddZeroAtFirst)
                {
                    this.Text = "0";
                }
                else if (!numeric)
                {
                    if (money)
                    {
                        MessageBox.Show("شما نمي توانيد يک جعبه متن با خصوصيت پول داشته باشيد ، در حالي که عددي نباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        numeric = true;
                    }
                    this.Clear();
                }

            }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("فعال بودن خصوصيت پول در جعبه متن")]
        public bool MONEY
        {
            get { return money; }
            // Clearing MONEY leaves NUMERIC as it is.
            set { money = value; if (value) numeric = true; }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("بودن خصوصيت انتخاب همه متن هنگام فوکوس روي کنترل")]
        public bool SELECT_ALL_ON_FOCUS
        {
            get { return select_all_on_focus; }
            set
            {
                select_all_on_focus = value;
            }
        }

        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Description("رنگ زمینه جعبه متن هنگام فوکوس روی آن")]
        public Color ON_FOCUS_COLOR
        {
            get { return on_focus_color; }
            set
            {
                on_focus_color = value;
            }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Description("رنگ زمینه جعبه متن هنگام فوکوس نداشتن روی آن")]
        public Color ON_NOT_FOCUS_COLOR
        {
            get { return on_not_focus_color; }
            set
            {
                on_not_focus_color = value;
            }
        }

        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("فعال بودن خصوصيت ورود صفر در جلوي تمام اعداد")]
        public bool ALLOW_ADD_ZERO_AT_FIRST
        {
            get { return allowAddZeroAtFirst; }
            set
            {
                allowAddZeroAtFirst = value;
            }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("فعال بودن خصوصيت منفي شدن عدد وارد شده")]
        public bool ALLOW_NEGATIVE
        {
            get { return allowNegative; }
            set { allowNegative = value; }
        }

        [System.ComponentModel.Browsable(true),
        System.ComponentModel.DefaultValue(-1)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("تعداد ارقامي که بعداز ممميز نمايش داده خواهد شد")]
        public int MaxScaleDigits
        {
            get { return maxSacleDigit; }
            set { maxSacleDigit = value;  }
        }

        [System.ComponentModel.Browsable(true),
       System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always)]
        [System.ComponentModel.Description("کاراکترهایی که کاربر می تواند مستقل از تنظمیات دیگر وارد نماید در صورت وارد کردن بدن~~")]
        public string AllowedCharacter
        {
            get { return _allowedCharacter; }
            set { _allowedCharacter = value;}
        }


        #endregion

        public int getNumber()
        {
            try
            {
                // moneyToNumber strips the money formatting first. Any failure, including a value
                // beyond the Int32 range, shows the error box and returns -1, which is the same
                // result as a typed -1.
                return Convert.ToInt32(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }


        public float float_number { get
        {
            try
            {
                // The value is parsed as a double and then narrowed, so digits beyond float's
                // roughly seven significant ones are lost.
                return (float)Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1F;
            }
        } }


        public double get_double_number()
        {
            try
            {
                return Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        public decimal decimal_number { get
        {
            try
            {
                // Three parses are tried in turn. The first uses the app's DecimalFormat with
                // NumberStyles.Number, which allows group separators and a sign but no exponent.
                // The second uses the same format with Float, which allows an exponent such as
                // "1E3" but not group separators. The third uses the invariant culture with Float,
                // where '.' is the decimal point. The two fallbacks are logged. If all three fail,
                // the thrown FormatException goes to the catch, which logs it, shows the error box
                // and returns -1.
                string moneyStr = toolsSpace.tools.moneyToNumber(this.Text);
                decimal result;
                if (decimal.TryParse(moneyStr, NumberStyles.Number, AppConfiguration.DecimalFormat, out result))
                    return result;
                if (decimal.TryParse(moneyStr, NumberStyles.Float, AppConfiguration.DecimalFormat, out result))
                {
                    GlobalLogHelper.AddLog("[CH-4623] farsiTextBox.get_decimal_number float name=" + this.Name + " text='" + this.Text + "' value=" + result.ToString());
                    return result;
                }
                if (decimal.TryParse(moneyStr, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                {
                    GlobalLogHelper.AddLog("[CH-4623] farsiTextBox.get_decimal_number invariant-float name=" + this.Name + " text='" + this.Text + "' value=" + result.ToString());
                    return result;
                }
                throw new FormatException("Input string was not in a correct format.");
            }
            catch (System.Exception ex)
            {
                GlobalLogHelper.AddLog("[CH-4623] farsiTextBox.get_decimal_number FAIL name=" + this.Name + " text='" + this.Text + "' err=" + ex.Message);
                MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        } }
        protected override void OnTextChanged(EventArgs e)
        {
            // This is skipped in the designer, so text set there stays as typed.
            if (this.DesignMode) return;
            
            if (cancelTextChange) return;

            // The caret position is saved and adjusted by hand through the rewrites below; -1
            // marks that SelectAll was used and the selection has to be left alone.
            int selectionIndex = this.SelectionStart;


            cancelTextChange = true;
            // Because this rewrite is guarded, it raises no nested pass, and every rule below
            // works on the converted text.
            this.Text = toolsSpace.tools.convertArabicToFarsiString(this.Text);
            cancelTextChange = false;


            if (numeric)
            {
                // Numeric text is reshaped only when leading zeros are disallowed; otherwise only
                // the caret is put back.
                if (!allowAddZeroAtFirst)
                {

                    if (this.Text.Length > 0)
                    {
                        // A leading 0 with no separator is selected in full, so the next digit
                        // replaces it: typing 5 over "0" gives "5", not "05".
                        if (this.Text[0] == '0' && !this.Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            selectionIndex = -1;
                            this.SelectAll();
                        }
                    }
                    if (this.Text.Length > 0)
                    {

                        // Text that starts with the separator is replaced by "0" plus the
                        // separator, and whatever followed is dropped. With '.', typing "." into
                        // an empty box gives "0." with the caret at its end.
                        if (this.Text[0] == Convert.ToChar(nfi.NumberDecimalSeparator))
                        {
                            this.Text = '0' + nfi.NumberDecimalSeparator;
                            selectionIndex = this.Text.Length;
                        }

                        // A second separator typed before the caret or at the end is dropped, so
                        // "1.2." goes back to "1.2".
                        if (this.Text.Remove(this.Text.Length - 1).Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            // For example, typing "." after the 1 in "12.5" gives "1.2.5" with the
                            // caret at 2. The separator at index 1 is removed, which gives "12.5"
                            // with the caret back at 1.
                            if (selectionIndex > 0 && selectionIndex <= this.Text.Length && this.Text[selectionIndex - 1] == Convert.ToChar(nfi.NumberDecimalSeparator) && this.Text.IndexOf(Convert.ToChar(nfi.NumberDecimalSeparator)) != this.Text.LastIndexOf(Convert.ToChar(nfi.NumberDecimalSeparator)))
                            {
                                this.Text = this.Text.Remove(selectionIndex - 1, 1);
                                selectionIndex--;
                            }
                            else if (this.Text[this.Text.Length - 1] == Convert.ToChar(nfi.NumberDecimalSeparator))
                            {
                                this.Text = this.Text.Remove(this.Text.Length - 1);
                                selectionIndex--;
                            }
                        }

                        // This is checked again because the rewrites above may have changed the
                        // text.
                        if (this.Text[0] == '0' && !this.Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            selectionIndex = -1;
                            this.SelectAll();
                        }

                        if (this.Text.Contains(nfi.NumberDecimalSeparator))
                        {
                            string before = this.Text.Substring(0, this.Text.IndexOf(nfi.NumberDecimalSeparator));
                            string after = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);

                            if (after != "")
                            {
                                // Text set from code while the box is not focused is normalised
                                // through decimal.Parse and G29, which drops trailing zeros, so
                                // "1.500" becomes "1.5". If parsing fails, the text is left as it
                                // is.
                                if (!this.Focused)
                                {

                                    try
                                    {
                                        string newText = string.Format("{0:G29}", decimal.Parse(before + Convert.ToChar(nfi.NumberDecimalSeparator) + after));
                                        this.Text = newText;
                                        selectionIndex = newText.Length;
                                    }
                                    catch (Exception ex)
                                    {

                                    }

                                }
                                else
                                {
                                    // While focused, extra decimals are cut to MaxScaleDigits:
                                    // with 4, "1.23456" becomes "1.2345"; below 0 cuts as 0 does.
                                    if (after.Length > MaxScaleDigits)
                                    {
                                        after = after.Substring(0, Math.Max(MaxScaleDigits, 0));

                                        string newText = before + Convert.ToChar(nfi.NumberDecimalSeparator) + after;
                                        this.Text = newText;
                                        selectionIndex = newText.Length;

                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Empty single-line text becomes "0", while a multiline box may stay
                        // empty.
                        if (!this.Multiline)
                            this.Text = "0";
                    }
                }

                if (selectionIndex >= 0)
                    this.SelectionStart = selectionIndex;
            }



            // Grouping applies only to text longer than 3 characters that doesn't start with 0
            // (unless leading zeros are allowed) and doesn't end in the separator, so "1234."
            // waits until a digit follows.
            if (money && this.Text.Length > 3 && (allowAddZeroAtFirst || this.Text[0] != '0') && !this.Text.EndsWith(nfi.NumberDecimalSeparator))
            {


                // Commas before the caret are counted before and after numberToMoney so the caret
                // stays among the same digits. If "1234" with the caret at 4 comes back as
                // "1,234", the count goes from 0 to 1 and the caret moves to 5, the end.
                int comma1 = this.Text.Substring(0, selectionIndex).ToCharArray().ToList().Where(x => x == ',').ToList().Count;
                
                cancelTextChange = true;
                this.Text = toolsSpace.tools.numberToMoney(this.Text, this.RightToLeft == RightToLeft.Yes);
                cancelTextChange = false;

                // The count is capped at the new length in case the formatted text is shorter than
                // the old caret position.
                int comma2 = this.Text.Substring(0, selectionIndex > this.Text.Length ? this.Text.Length : selectionIndex).ToCharArray().ToList().Where(x => x == ',').ToList().Count;

                selectionIndex = selectionIndex + comma2 - comma1;

            }
            if (selectionIndex >= 0) this.SelectionStart = selectionIndex;
            base.OnTextChanged(e);


        }




        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The typed character is converted the same way as the text; Convert.ToChar needs the
            // conversion to return exactly one character.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));

            // KeyPress subscribers see the character before the filtering below, which may then
            // overwrite their e.Handled.
            base.OnKeyPress(e);
            if (!string.IsNullOrWhiteSpace(AllowedCharacter))
            {
                // An allowed character passes even in numeric mode: with "-~/", both '-' and '/'
                // are accepted.
                if (AllowedCharacter.Split('~').Contains(e.KeyChar.ToString()))
                {
                    e.Handled = false;
                    return;
                }
            }

            if (numeric)
            {
                //allowed buttons
                if (e.KeyChar == (char)8 || e.KeyChar == Convert.ToChar(nfi.NumberGroupSeparator))
                {
                    // (char)8 is Backspace; the group separator is let through so grouped money
                    // text can be edited.
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(nfi.NegativeSign) && allowNegative)
                {
                    // The minus sign is accepted only when ALLOW_NEGATIVE is set.
                    e.Handled = false;
                }
                else if (MaxScaleDigits > 0 && e.KeyChar == Convert.ToChar(nfi.NumberDecimalSeparator))
                {
                    e.Handled = false; 
                }
                else
                {
                    // Anything else outside ASCII '0' to '9' is blocked.
                    if (e.KeyChar < '0' || e.KeyChar > '9')
                        e.Handled = true;
                }
            }
        }


        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (select_all_on_focus)
                this.SelectAll();
            else
            {


                // Without select-all, an End key press is simulated to put the caret at the end;
                // OnGotFocus does the same.
                SendKeys.Send("{END}");
            }

        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The focus colour set here is replaced by ON_NOT_FOCUS_COLOR when focus leaves or the
            // box is re-enabled, and a disabled box always shows LightGray.
            if (this.Enabled)
                this.BackColor = on_focus_color;
            else
                this.BackColor = disableColor; 

            if (select_all_on_focus)
                this.SelectAll();
            else
            {

                SendKeys.Send("{END}");
            }
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (this.Enabled)
                this.BackColor = on_not_focus_color;
            else
                this.BackColor = disableColor; 
            int index = this.SelectionStart;

            // On leaving, numeric text with decimals is normalised with G29, so "2.50" becomes
            // "2.5". A trailing separator is cut, so "3." becomes "3", and empty text becomes "0".
            // Unlike in OnTextChanged, this runs whether or not leading zeros are allowed, and
            // each Text assignment here also runs OnTextChanged.
            if (numeric)
            {
                if (this.Text.Length > 0)
                {
                    if (this.Text.Contains(nfi.NumberDecimalSeparator))
                    {
                        string before = this.Text.Substring(0, this.Text.IndexOf(nfi.NumberDecimalSeparator));
                        string after = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);

                        if (after != "")
                        {
                            try
                            {
                                string newText = string.Format("{0:G29}", decimal.Parse(before + Convert.ToChar(nfi.NumberDecimalSeparator) + after));
                                this.Text = newText;
                                index = newText.Length;
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        if (this.Text[this.Text.Length - 1].ToString() == nfi.NumberDecimalSeparator)
                        {
                            this.Text = this.Text.Remove(this.Text.Length - 1);
                        }

                    }
                }
                else this.Text = "0";
                if (index >= 0)
                    this.SelectionStart = index;

            }

            base.OnLostFocus(e);
        }

        // Clipboard access may fail transiently when another process holds it; retry a bounded number of times.
        private const int ClipboardOperationRetries = 10;
        private const int ClipboardRetryDelayMs = 50;

        private static string SafeGetClipboardText()
        {
            // It makes up to 10 attempts 50 ms apart, so a clipboard held by another process can
            // stall the UI thread for about 450 ms (9 sleeps) before an empty string is returned.
            for (int attempt = 0; attempt < ClipboardOperationRetries; attempt++)
            {
                try
                {
                    return Clipboard.GetText();
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    if (attempt == ClipboardOperationRetries - 1)
                        return string.Empty;
                    System.Threading.Thread.Sleep(ClipboardRetryDelayMs);
                }
            }
            return string.Empty;
        }

        private static void SafeSetClipboardText(string text)
        {
            try
            {
                // SetDataObject does its own retrying with the same count and delay, and true
                // keeps the text on the clipboard after the application exits. If it still fails,
                // the copy is dropped without notice.
                Clipboard.SetDataObject(text, true, ClipboardOperationRetries, ClipboardRetryDelayMs);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DesignMode) return;
            if (e.KeyCode == Keys.A && e.Control && !e.Shift && !e.Alt)
            {
                this.SelectAll();
            }
            else if (e.KeyCode == Keys.V && e.Control && !e.Shift && !e.Alt)
            {
                string str = SafeGetClipboardText();
                if (numeric)
                {
                    // In numeric mode, pasted text is converted and reduced to digits, the
                    // separator and the minus sign before it replaces the selection.
                    this.SelectedText = RemoveNonNumericalCharacters(toolsSpace.tools.convertArabicToFarsiString(str));
                }
            }
            else if (e.KeyCode == Keys.C && e.Control && !e.Shift && !e.Alt)
            {
                // An empty selection leaves the clipboard untouched.
                if (!string.IsNullOrEmpty(this.SelectedText))
                    SafeSetClipboardText(this.SelectedText);
            }
            base.OnKeyDown(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Enabling always returns the background to ON_NOT_FOCUS_COLOR.
            if (!this.Enabled)
                this.BackColor = disableColor;
            else
                this.BackColor = on_not_focus_color;

            base.OnEnabledChanged(e);
        }




        public string RemoveNonNumericalCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                // Digits, the culture's decimal separator and its negative sign are kept wherever
                // they appear: with '.' and '-', "a-1b2.3" gives "-12.3".
                if ((c >= '0' && c <= '9') || c == Convert.ToChar(nfi.NumberDecimalSeparator) || c == Convert.ToChar(nfi.NegativeSign))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }





        public bool IsValid()
        {
            // Any non-empty text passes, so a numeric box showing "0" counts as filled.
            return !string.IsNullOrEmpty(Text);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
        }

        public void PerformUiValidation()
        {
            if (IsValid()) GoToNormalMode();
            else GoToErrorMode();

        }
        #region IRequired Members

        public bool IsRequired { get; set; }

        public string ErrorMessage { get; set; }

        public void GoToErrorMode()
        {
            // The red and white set by these two methods are replaced by the focus colours on the
            // next focus change.
            BackColor = Color.Red;
        }

        public void GoToNormalMode()
        {
            BackColor = Color.White;
        }

        #endregion



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }



    }
}
