/*
 * A modal dialog that asks for a roll number through one text box and two buttons. OK trims the
 * input; if nothing is left it shows an error and keeps the dialog open, otherwise it stores the
 * value in SpoolNo and closes with DialogResult.OK. Cancel closes through the button's own
 * DialogResult, so SpoolNo stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// دیالوگ ساده برای گرفتن شماره رول.
    /// </summary>
    public class frmRollSpoolName : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Input box; its text is read only in Ok_Click.
        /// </summary>
        private readonly farsiTextBox _name;

        /// <summary>
        /// Trimmed and never empty once set. It is assigned only on a successful OK, so it is
        /// meaningful only when ShowDialog returns OK.
        /// </summary>
        public string SpoolNo { get; private set; }

        public frmRollSpoolName()
        {
            this.Text = "رول جدید";
            this.Name = nameof(frmRollSpoolName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // The form itself is left-to-right, while the label and text box set right-to-left
            // individually.
            this.RightToLeft = RightToLeft.No;
            // The form grows and shrinks to fit the layout panel, so no fixed size is set.
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;

            // One column and no fixed row count, so controls added without a position stack
            // downward in the order they are added: label, text box, buttons.
            var layout = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Padding = new Padding(12),
                RightToLeft = RightToLeft.No
            };

            var lbl = new Label
            {
                AutoSize = true,
                Dock = DockStyle.Right,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleRight,
                Text = "شماره رول"
            };

            _name = new farsiTextBox();
            _name.NUMERIC = false;
            _name.MONEY = false;
            _name.BorderStyle = BorderStyle.FixedSingle;
            _name.RightToLeft = RightToLeft.Yes;
            _name.Width = 220;

            var actions = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.LeftToRight,
                AutoSize = true,
                WrapContents = false,
                RightToLeft = RightToLeft.No
            };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            // The cancel button closes the dialog through its DialogResult without any handler.
            // The OK button has no DialogResult, so validation can keep the dialog open.
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);

            layout.Controls.Add(lbl);
            layout.Controls.Add(_name);
            layout.Controls.Add(actions);

            this.Controls.Add(layout);
            // Enter runs Ok_Click and Escape acts as the cancel button.
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Null is treated as empty. For example, "  12 " becomes "12", and an all-space entry
            // becomes empty and is rejected.
            var value = (_name.Text ?? "").Trim();
            if (value.Length == 0)
            {
                tools.showMessageBox("خطا", "شماره را وارد کنید.");
                return;
            }
            SpoolNo = value;
            // Setting DialogResult ends the modal ShowDialog call with OK, and the caller then
            // reads SpoolNo.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
