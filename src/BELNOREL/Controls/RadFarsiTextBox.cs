/*
 * A Telerik text box that runs its text through toolsSpace.tools helpers and, in numeric or money
 * mode, filters keys and reformats the text as it changes. OnKeyPress blocks non-numeric
 * characters, OnTextChanged reformats and moves the caret, and OnLostFocus trims an all-zero
 * fraction. The Disable_OnTextChanged flag stops OnTextChanged from formatting again while the
 * money formatting assigns Text. The focus handlers swap between two background colors and either
 * select all the text or move the caret to the end. The number getters parse the text through
 * moneyToNumber and report failures with a message box and -1.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using System.Linq;
using System.Globalization;
using System.Threading;
using toolsSpace;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.Controls
{
    public class RadFarsiTextBox : RadTextBox
    {
        bool numeric;

        bool money;

        Color on_focus_color = Color.White;

        Color on_not_focus_color = Color.FromArgb(234, 242, 255);

        bool select_all_on_focus = true;

        bool allowAddZeroAtFirst = false;

        /// <summary>
        /// Read once, from the culture of the thread that builds the control; every separator and
        /// sign check below uses it, so a later culture change is not seen.
        /// </summary>
        NumberFormatInfo nfi = Thread.CurrentThread.CurrentCulture.NumberFormat;

        bool allowNegative = false;

        public RadFarsiTextBox()
        {
            numeric = false;
            money = false;
            allowNegative = false;
            // Same value as the on_not_focus_color default, so the box starts in its unfocused
            // color.
            this.BackColor = Color.FromArgb(234, 242, 255);
        }

        public bool NUMERIC
        {
            set { 
                numeric = value; 
                // The else branch runs both when numeric mode is turned off and when it is turned
                // on with leading zeros allowed, and in both cases the text is cleared. Turning
                // numeric off while money is set shows an error box and forces numeric back on.
                if(numeric && ! allowAddZeroAtFirst)
                    this.Text="0"; 
                else
                {
                    if(money)
                    {
                        System.Windows.Forms.MessageBox.Show("شما نمي توانيد يک جعبه متن با خصوصيت پول داشته باشيد ، در حالي که عددي نباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        numeric = true;
                    }
                    this.Clear();
                }
            }

            get { return numeric; }
        }

        public bool MONEY
        {
            set 
            { 
                // Writes the field directly instead of going through NUMERIC, so turning money on
                // does not reset the text; turning it off leaves numeric mode as it was.
                money = value;
                if (value) numeric = true;
            }
            get { return money; }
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

        /// <summary>
        /// Convert.ToInt32 parses with the current culture; a fraction, a value beyond int range or
        /// unparsable text throws, which is caught to show a message and return -1. float_number,
        /// get_double_number and decimal_number follow the same pattern.
        /// </summary>
        public int getNumber()
        {
            try
            {
                return Convert.ToInt32(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch(Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:"+exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        public float float_number { get
        {
            try
            {
                return (float)Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        } }

        public double get_double_number()
        {
            try
            {
                return Convert.ToDouble(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        public decimal decimal_number { get
        {
            try
            {
                return Convert.ToDecimal(toolsSpace.tools.moneyToNumber(this.Text));
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("عدد وارد شده صحیح نیست\nمشکل به وجود آمده:" + exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        } }

        /// <summary>
        /// Public so callers can assign Text without the reformatting below; while it is true
        /// OnTextChanged also skips base.OnTextChanged, so TextChanged subscribers are not
        /// notified.
        /// </summary>
        public bool Disable_OnTextChanged = false;

        protected override void OnTextChanged(EventArgs e)
        {
            if (Disable_OnTextChanged) return;
            // Saved before the text is rewritten, because assigning Text moves the caret; -1 later
            // means the whole text was selected and the caret must not be restored.
            int selectionStart = this.SelectionStart;

            this.Text = tools.convertArabicToFarsiString(this.Text);

            // Empty text skips all formatting, which also keeps the Text[0] indexing below away
            // from an empty string.
            if (this.Text == "") { base.OnTextChanged(e); return; }

            if(money)
            {
                string textBeforeFormatting = Text;
                // Makes the OnTextChanged raised by the assignment below return at once instead of
                // formatting the text a second time.
                Disable_OnTextChanged = true;
                this.Text = tools.numberToMoney(this.Text, RightToLeft == RightToLeft.Yes);
                Disable_OnTextChanged = false;
                // Shifts the caret by the number of characters the formatting added or removed; if
                // "1234" with the caret at 4 becomes five characters long, the caret moves to 5.
                if (this.Text != textBeforeFormatting) selectionStart += this.Text.Length - textBeforeFormatting.Length;
            }

            if (numeric)
            {
                if (!allowAddZeroAtFirst)
                {
                    if (this.Text.Length > 0)
                    {
                        // A leading zero with no decimal separator gets the whole text selected,
                        // so the next keystroke replaces the zero instead of following it.
                        if (this.Text[0] == '0' && !this.Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            this.SelectAll();
                            selectionStart = -1;
                        }
                    }

                    if (this.Text.Length > 0)
                    {
                        // Text that starts with the separator is replaced by exactly "0" plus the
                        // separator, with the caret at the end; with '.' as separator, typing "."
                        // gives "0." and caret 2.
                        if (this.Text[0] == Convert.ToChar(nfi.NumberDecimalSeparator))
                        {
                            this.Text = "0" + this.nfi.NumberDecimalSeparator;
                            selectionStart = this.Text.Length;
                        }

                        // A second separator typed at the end is dropped: with '.' as separator,
                        // "1.2." becomes "1.2" and the caret steps back one.
                        if (this.Text.Remove(this.Text.Length - 1).Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            if (this.Text[this.Text.Length - 1] == Convert.ToChar(nfi.NumberDecimalSeparator))
                            {
                                this.Text = this.Text.Remove(this.Text.Length - 1);
                                selectionStart--;
                            }
                        }

                        if (this.Text[0] == '0' && !Text.Contains(Convert.ToChar(nfi.NumberDecimalSeparator)))
                        {
                            selectionStart = -1;
                            this.SelectAll();
                        }

                        // Only while unfocused, an all-zero fraction is removed with its
                        // separator: "12.00" becomes "12" and the caret goes to index 2, where the
                        // separator was.
                        if (this.Text.Contains(nfi.NumberDecimalSeparator) && !this.Focused)
                        {
                            string decimalPart = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);

                            if (decimalPart != "")
                            {
                                if (Convert.ToDecimal(decimalPart) == 0)
                                {
                                    selectionStart = this.Text.IndexOf(nfi.NumberDecimalSeparator);
                                    this.Text = this.Text.Substring(0, this.Text.Length - decimalPart.Length - 1);
                                }
                            }
                        }
                    }
                    else
                    {
                        this.Text = "0";
                    }
                }

                if (selectionStart >= 0)
                    this.SelectionStart = selectionStart;
            }
            if (selectionStart >= 0)
                this.SelectionStart = selectionStart;
            
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Convert.ToChar throws unless convertArabicToFarsiString returns exactly one
            // character.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
            // KeyPress is raised here, before the numeric filter, so subscribers see each key
            // before it is let through or blocked.
            base.OnKeyPress(e);
            if (numeric)
            {
                // Backspace (8), the decimal separator and the group separator always pass; the
                // negative sign passes only with ALLOW_NEGATIVE; any other character outside '0'
                // to '9' is blocked by marking it handled, while digits keep whatever Handled
                // value they already had.
                if (e.KeyChar == 8 || e.KeyChar == Convert.ToChar(nfi.NumberDecimalSeparator) || e.KeyChar == Convert.ToChar(nfi.NumberGroupSeparator))
                    e.Handled = false;
                else if(e.KeyChar == Convert.ToChar(nfi.NegativeSign) && allowNegative)
                    e.Handled = false;
                else if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // SendKeys.Send posts an End key to the focused control, putting the caret after the
            // last character.
            if (select_all_on_focus)
                this.SelectAll();
            else
                System.Windows.Forms.SendKeys.Send("{END}");
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Background switches to on_focus_color here and back to on_not_focus_color in
            // OnLostFocus.
            this.BackColor = on_focus_color;

            if (select_all_on_focus)
                this.SelectAll();
            else
                System.Windows.Forms.SendKeys.Send("{END}");

            base.OnGotFocus(e);
            
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.BackColor = on_not_focus_color;

            int selectionStart = this.SelectionStart;

            if (numeric)
            {
                if (this.Text.Length > 0)
                {
                    // Trims an all-zero fraction as focus leaves; with '.' as separator, "5.0"
                    // becomes "5" and the caret goes to 1.
                    if (this.Text.Contains(nfi.NumberDecimalSeparator))
                    {
                        string decimalPart = this.Text.Substring(this.Text.IndexOf(nfi.NumberDecimalSeparator) + 1, this.Text.Length - this.Text.IndexOf(nfi.NumberDecimalSeparator) - 1);

                        if (decimalPart != "")
                        {
                            if (Convert.ToDecimal(decimalPart) == 0)
                            {
                                selectionStart = this.Text.IndexOf(nfi.NumberDecimalSeparator);
                                this.Text = this.Text.Substring(0, this.Text.Length - decimalPart.Length - 1);
                            }
                        }
                    }
                }

                if (selectionStart >= 0)
                    this.SelectionStart = selectionStart;
            }
            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+A with neither Shift nor Alt selects all text; the key still goes on to
            // base.OnKeyDown.
            if (e.KeyCode == Keys.A && e.Control && e.Shift == false && e.Alt == false)
            {
                this.SelectAll();
            }
            base.OnKeyDown(e);
        }
    }
}
