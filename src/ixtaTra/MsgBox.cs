/*
 * Builds a right-to-left message dialog in code and lets a caller fill it step by step: message,
 * details, icon, buttons, footer checkboxes and theme, then a size from MessageSize. InitButtons
 * rebuilds the buttons, each with a keyboard shortcut caught by the form's KeyDown. A click
 * records the answer and closes the form, and when "do it for all" is ticked it first passes the
 * button to MessageBoxManager under the box's Tag. RaiseClickEvent is the receiving side and
 * closes this box with the matching answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.MultiLanguage;

namespace ixtaTra
{
    /// <summary>
    /// The message box window: title, icon, message, more details, the confirmation and "do it
    /// for all" boxes, and the buttons. Shown through <see cref="MsgBoxHelper"/>.
    /// </summary>
    public class MsgBox : Form
    {
        public enum Buttons { OK, OKCancel, YesNo, YesNoCancel, RetryCancel }
        public enum Icon { Info, Warning, Error, Question }
        public enum AnimateStyle { SlideDown, FadeIn, ZoomIn }

        public Label LblTitle;
        public Panel PlIcon;
        public CheckBox ConfirmAccept;
        public CheckBox chxDoItForAll;
        private readonly PictureBox picIcon;
        private readonly Label lblMessage;
        private readonly TextBox txtMoreDetails;
        private readonly FlowLayoutPanel plCheckboxes;
        private readonly FlowLayoutPanel plButtons;
        /// <summary>
        /// buttons keeps the order in which buttons were added, so buttons[0] is the first one, and
        /// shortcuts maps each key combination to its button.
        /// </summary>
        private readonly List<Button> buttons = new List<Button>();
        private readonly Dictionary<Keys, Button> shortcuts = new Dictionary<Keys, Button>();

        /// <summary>
        /// The answer chosen; None until a button is clicked.
        /// </summary>
        public DialogResult ButtonResult { get; private set; }

        /// <summary>
        /// The first button, OK or Yes, that a confirmation or countdown holds back.
        /// </summary>
        public Button PrimaryButton { get { return buttons.Count > 0 ? buttons[0] : null; } }

        public bool AutoCenterWithoutOwner { get; set; }

        public MsgBox(FontFamily fontFamily)
        {
            Font = new Font(fontFamily, 10f);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            // KeyPreview lets the form see keys before the focused control does, so the shortcuts
            // work wherever the focus is.
            KeyPreview = true;
            RightToLeft = RightToLeft.Yes;

            LblTitle = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleRight, Font = new Font(fontFamily, 11f, FontStyle.Bold) };
            plButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            ConfirmAccept = new CheckBox { AutoSize = true, Visible = false };
            chxDoItForAll = new CheckBox { AutoSize = true, Visible = false, Text = "برای همه موارد مشابه انجام شود" };
            plCheckboxes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Visible = false };
            plCheckboxes.Controls.Add(ConfirmAccept);
            plCheckboxes.Controls.Add(chxDoItForAll);
            txtMoreDetails = new TextBox { Dock = DockStyle.Bottom, Height = 90, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Visible = false };
            picIcon = new PictureBox { Size = new Size(40, 40), Location = new Point(4, 8), SizeMode = PictureBoxSizeMode.StretchImage };
            PlIcon = new Panel { Dock = DockStyle.Right, Width = 48 };
            PlIcon.Controls.Add(picIcon);
            lblMessage = new Label { Dock = DockStyle.Fill, Padding = new Padding(8), TextAlign = ContentAlignment.MiddleRight };

            Controls.Add(LblTitle);
            Controls.Add(plButtons);
            Controls.Add(plCheckboxes);
            Controls.Add(txtMoreDetails);
            Controls.Add(PlIcon);
            Controls.Add(lblMessage);
            // WinForms docks controls in reverse z-order, so moving the Fill label to index 0
            // docks it last, and it takes only the space that the title, the icon panel and the
            // bottom rows leave.
            Controls.SetChildIndex(lblMessage, 0);

            // Unsubscribes from MessageBoxManager when the form closes, however it was closed.
            FormClosed += (s, e) => MessageBoxManager.Instance.UnSubscribe(this);
            KeyDown += (s, e) =>
            {
                Button b;
                // KeyData carries the modifiers, so Alt+O matches only with Alt held, and a
                // disabled button ignores its key.
                if (shortcuts.TryGetValue(e.KeyData, out b) && b.Enabled)
                    b.PerformClick();
            };
        }

        public void SetMessage(string message, RightToLeft rtl)
        {
            lblMessage.Text = message;
            lblMessage.RightToLeft = rtl;
            // Alignment follows the text direction, so a left-to-right message reads from the left
            // edge.
            lblMessage.TextAlign = rtl == RightToLeft.Yes ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Empty details hide the box.
        /// </summary>
        public void SetMoreDetails(string moreDetails, RightToLeft rtl)
        {
            txtMoreDetails.Text = moreDetails ?? "";
            txtMoreDetails.RightToLeft = rtl;
            txtMoreDetails.Visible = !string.IsNullOrEmpty(moreDetails);
        }

        public void InitButtons(Buttons kind)
        {
            // The old buttons are removed and both lookups cleared first, so a second call to
            // InitButtons replaces the buttons instead of adding to them.
            foreach (Button b in buttons) plButtons.Controls.Remove(b);
            buttons.Clear();
            shortcuts.Clear();
            switch (kind)
            {
                case Buttons.OKCancel: AddButton(stringEnum.OK_F2, DialogResult.OK, Keys.F2); AddButton(stringEnum.Cancel_ESC, DialogResult.Cancel, Keys.Escape); break;
                case Buttons.YesNo: AddButton(stringEnum.Yes_F2, DialogResult.Yes, Keys.F2); AddButton(stringEnum.No_Alt_o, DialogResult.No, Keys.Alt | Keys.O); break;
                case Buttons.YesNoCancel: AddButton(stringEnum.Yes_F2, DialogResult.Yes, Keys.F2); AddButton(stringEnum.No_Alt_o, DialogResult.No, Keys.Alt | Keys.O); AddButton(stringEnum.Cancel_ESC, DialogResult.Cancel, Keys.Escape); break;
                case Buttons.RetryCancel: AddButton(stringEnum.Retry_F5, DialogResult.Retry, Keys.F5); AddButton(stringEnum.Cancel_ESC, DialogResult.Cancel, Keys.Escape); break;
                // Buttons.OK and any value not listed fall to the default single OK button on F2.
                default: AddButton(stringEnum.OK_F2, DialogResult.OK, Keys.F2); break;
            }
            // Enter then presses the first button, OK, Yes or Retry, and with RightToLeft flow
            // that button sits at the right end.
            AcceptButton = PrimaryButton;
        }

        /// <summary>
        /// The caption comes from the program's button texts, with the key that also presses it.
        /// </summary>
        private void AddButton(stringEnum caption, DialogResult result, Keys shortcut)
        {
            Button b = new Button { Text = StringTools.stringDict[caption], DialogResult = result, Width = 110, Height = 30, UseVisualStyleBackColor = true };
            // The indexer overwrites, so a key given twice belongs to the last button added.
            shortcuts[shortcut] = b;
            b.Click += (s, e) =>
            {
                // A ticked "do it for all" hands the same answer to every open box of this tag.
                if (chxDoItForAll.Checked && Tag != null)
                    MessageBoxManager.Instance.Notify(b, Tag.ToString());
                // Notify is called before Answer, while this box is still open and subscribed.
                Answer(result);
            };
            buttons.Add(b);
            plButtons.Controls.Add(b);
        }

        private void Answer(DialogResult result)
        {
            ButtonResult = result;
            DialogResult = result;
            Close();
        }

        public void InitIcon(Icon icon)
        {
            // Info, and any other value, falls through to the information icon.
            System.Drawing.Icon system = icon == Icon.Error ? SystemIcons.Error
                : icon == Icon.Warning ? SystemIcons.Warning
                : icon == Icon.Question ? SystemIcons.Question
                : SystemIcons.Information;
            picIcon.Image = system.ToBitmap();
            PlIcon.Show();
        }

        /// <summary>
        /// Answers as the given button did: the button of this box with the same answer is
        /// clicked.
        /// </summary>
        public void RaiseClickEvent(Button btn)
        {
            // Answer is called instead of PerformClick, so the receiving box does not call Notify
            // again. If no button has that answer, as with a Cancel sent to a YesNo box, the box
            // stays open.
            foreach (Button b in buttons)
                if (b.DialogResult == btn.DialogResult)
                {
                    Answer(b.DialogResult);
                    return;
                }
        }

        public void ApplyTheme(MsgBoxTheme theme)
        {
            Color back, fore;
            MsgBoxThemeColors.GetColors(theme, out back, out fore);
            BackColor = back;
            ForeColor = fore;
            // A TextBox keeps its own window colors instead of taking the form's, so the details
            // box is colored explicitly.
            txtMoreDetails.BackColor = back;
            txtMoreDetails.ForeColor = fore;
        }

        public void SetFooterCheckboxState(bool showConfirmAccept, bool showDoItForAll)
        {
            ConfirmAccept.Visible = showConfirmAccept;
            // Both boxes are unticked on every call, so a reused form never starts with an old
            // confirmation or an old "do it for all" choice.
            ConfirmAccept.Checked = false;
            chxDoItForAll.Visible = showDoItForAll;
            chxDoItForAll.Checked = false;
            SyncCheckboxRowVisibility();
        }

        public void SetConfirmAcceptCaption(string caption)
        {
            ConfirmAccept.Text = string.IsNullOrEmpty(caption) ? "متن را خواندم و می‌پذیرم" : caption;
        }

        public void ApplyConfirmAcceptCaptionStyle(Color foreColor, Font font)
        {
            ConfirmAccept.ForeColor = foreColor;
            ConfirmAccept.Font = font;
        }

        public void SyncCheckboxRowVisibility()
        {
            plCheckboxes.Visible = ConfirmAccept.Visible || chxDoItForAll.Visible;
        }

        public void LayoutTextControls()
        {
            // PerformLayout redoes the docking after text or visibility changes, and Invalidate
            // repaints the label with its new text.
            PerformLayout();
            lblMessage.Invalidate();
        }

        /// <summary>
        /// The size that shows the message at a width of 300 to 600 pixels, with room for the
        /// title, the details and the footer.
        /// </summary>
        public Size MessageSize(string message, string moreDetails, RightToLeft moreDetailsRtl)
        {
            // The text wraps at 540 pixels. The measured width plus the 48-pixel icon panel and 40
            // pixels of margin is clamped to the range 300 to 600: a text 400 pixels wide gives
            // 488, and one 100 pixels wide gives 188, which is raised to 300.
            Size text = TextRenderer.MeasureText(message ?? "", lblMessage.Font, new Size(540, 0), TextFormatFlags.WordBreak);
            int width = Math.Max(300, Math.Min(600, text.Width + PlIcon.Width + 40));
            // With a text 40 pixels high, no details and no checkboxes, the height is 32 + 40 + 40
            // + 44 + 40 = 196. Details add 90 and a visible checkbox row adds 30.
            int height = LblTitle.Height + text.Height + 40 + plButtons.Height + 40
                + (string.IsNullOrEmpty(moreDetails) ? 0 : txtMoreDetails.Height)
                + (ConfirmAccept.Visible || chxDoItForAll.Visible ? 30 : 0);
            return new Size(width, height);
        }
    }
}
