/*
 * Modal prompt that asks for one line or a block of text. The caller shows it, checks for
 * DialogResult.OK, and reads ResultText. The layout is a three-row table holding the message, the
 * text box and the buttons.
 */
namespace BELNOREL.SharedControls
{
    using System;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public sealed class SharedTextInputForm : SharedRadForm
    {
        private readonly TextBox _textBox;

        public SharedTextInputForm(string message, string initialValue = "", bool multiline = false)
        {
            Text = "ورود متن";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Width = 460;
            // A multiline prompt gets a taller window for the scrolling text box.
            Height = multiline ? 250 : 145;

            TableLayoutPanel root = new TableLayoutPanel()
            {
                ColumnCount = 1,
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                RowCount = 3
            };
            root.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // The middle row takes all spare height, so the text box grows while the message and
            // button rows keep their natural size.
            root.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            root.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            Label lblMessage = new Label()
            {
                AutoSize = true,
                Dock = DockStyle.Fill,
                RightToLeft = RightToLeft.Yes,
                Text = message
            };

            _textBox = new TextBox()
            {
                Dock = DockStyle.Fill,
                Multiline = multiline,
                RightToLeft = RightToLeft.Yes,
                ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None,
                Text = initialValue
            };

            // Right-to-left flow places OK at the right edge with Cancel to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel()
            {
                AutoSize = true,
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.RightToLeft
            };

            Button okButton = new Button()
            {
                AutoSize = true,
                DialogResult = DialogResult.OK,
                Text = "تایید"
            };
            okButton.Click += OkButton_Click;

            Button cancelButton = new Button()
            {
                AutoSize = true,
                DialogResult = DialogResult.Cancel,
                Text = "انصراف"
            };

            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);

            root.Controls.Add(lblMessage, 0, 0);
            root.Controls.Add(_textBox, 0, 1);
            root.Controls.Add(buttons, 0, 2);

            Controls.Add(root);
            // Enter presses OK, which runs OkButton_Click, so ResultText is filled for keyboard
            // confirmation too.
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Stays null unless OK was clicked; cancelling or pressing Escape leaves it unset.
        /// </summary>
        public string ResultText
        {
            get;
            private set;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The text is copied before the dialog result closes the form, so it is still
            // available after ShowDialog returns.
            ResultText = _textBox.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
