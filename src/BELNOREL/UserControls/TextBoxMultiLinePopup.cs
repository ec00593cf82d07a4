/*
 * Extends TextBox so its text can be edited in a modal multi-line window, opened by a double click
 * or by the ShowFormShortCutKey combination; pressing OK copies the edited text back into the box.
 */
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// A one-line text box whose text is edited in a larger multi-line window, opened by a double
    /// click or by ShowFormShortCutKey.
    /// </summary>
    public class TextBoxMultiLinePopup : TextBox
    {
        /// <summary>
        /// Keys.None, the default, turns the shortcut off.
        /// </summary>
        public Keys ShowFormShortCutKey { get; set; } = Keys.None;

        public TextBoxMultiLinePopup()
        {
            // the order-item board's layout gives it a transparent back colour
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyData includes the modifiers, so a shortcut of Control | Enter matches only that
            // exact combination.
            if (ShowFormShortCutKey != Keys.None && e.KeyData == ShowFormShortCutKey)
            {
                e.Handled = true;
                ShowForm();
            }
            // Base handling still runs after the window closes, with Handled already true.
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowForm();
        }

        public void ShowForm()
        {
            // A read-only or disabled box never opens the window, from either trigger.
            if (ReadOnly || !Enabled)
                return;
            using (Form frm = new Form())
            {
                TextBox txt = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = Text, RightToLeft = RightToLeft.Yes };
                Button btnOk = new Button { Text = "تایید", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                frm.Controls.Add(txt);
                frm.Controls.Add(btnOk);
                frm.Text = "توضیحات";
                frm.RightToLeft = RightToLeft.Yes;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Size = new System.Drawing.Size(420, 300);
                frm.ShowInTaskbar = false;
                // Only the OK button, whose DialogResult closes the dialog, writes the text back;
                // closing the window any other way keeps the old text.
                if (frm.ShowDialog(FindForm()) == DialogResult.OK)
                    Text = txt.Text;
            }
        }
    }
}
