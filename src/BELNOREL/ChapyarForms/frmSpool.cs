/*
 * A modal dialog for entering a spool number and an optional description. It uses a two-column
 * table: text boxes in a fixed 280-pixel left column, their captions in an auto-sized right
 * column, and the buttons spanning the bottom row. Save requires a non-empty trimmed number,
 * allows an empty trimmed description, sets both properties and closes with OK. Cancel closes
 * through the button's DialogResult and leaves both properties null. The captions and boxes are
 * exposed so callers can reach them before showing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فرم ثبت دوک.
    /// شامل فیلدهای شماره دوک و توضیحات.
    /// </summary>
    public class frmSpool : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Single-line box for the spool number; Save_Click reads it.
        /// </summary>
        private readonly farsiTextBox _name;
        /// <summary>
        /// Multi-line box for the description.
        /// </summary>
        private readonly farsiTextBox _description;

        /// <summary>
        /// Both properties are set only by a successful Save_Click. SpoolNo is then non-empty,
        /// while Description may be an empty string.
        /// </summary>
        public string SpoolNo { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// برچسب «شماره / نام دوک».
        /// </summary>
        public Label NameCaption { get; private set; }

        /// <summary>
        /// برچسب «توضیحات».
        /// </summary>
        public Label DescriptionCaption { get; private set; }

        /// <summary>
        /// Give callers the text boxes themselves. Text set through them before the dialog opens is
        /// exactly what Save_Click reads.
        /// </summary>
        public farsiTextBox NameBox { get { return _name; } }
        public farsiTextBox DescriptionBox { get { return _description; } }

        public frmSpool()
        {
            this.Text = "دوک جدید";
            this.Name = nameof(frmSpool);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            // Layout mirroring is off, so column 0 (the boxes) stays on the left and column 1 (the
            // captions) on the right.
            this.RightToLeftLayout = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;

            var layout = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 2,
                RowCount = 3,
                Padding = new Padding(12),
                RightToLeft = RightToLeft.No,
            };

            // Column 0 is fixed at 280 pixels for the inputs, and column 1 sizes to the widest
            // caption. The rows are 36 pixels for the number, 80 pixels for the description, and
            // auto-sized for the buttons.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            // برچسب‌ها
            NameCaption = Caption("شماره / نام دوک");
            DescriptionCaption = Caption("توضیحات");

            _name = TextBox();
            _name.Name = "txtSpoolNo";

            _description = TextBox();
            _description.Name = "txtDescription";
            // Multiline is what lets the description box fill the 80-pixel row instead of staying
            // one line high; longer text scrolls vertically.
            _description.Multiline = true;
            _description.ScrollBars = ScrollBars.Vertical;

            // دکمه‌ها
            var actions = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.LeftToRight,
                AutoSize = true,
                WrapContents = false,
                RightToLeft = RightToLeft.No,
                Padding = new Padding(0, 8, 0, 0),
            };
            var saveBtn = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true, MinimumSize = new Size(80, 28) };
            saveBtn.Click += Save_Click;
            var cancelBtn = new Button { Name = "btnCancel", Text = "انصراف", AutoSize = true, MinimumSize = new Size(80, 28), DialogResult = DialogResult.Cancel };
            actions.Controls.Add(saveBtn);
            actions.Controls.Add(cancelBtn);

            // Each caption goes in column 1 of the same row as its box, so it sits to the box's
            // right.
            layout.Controls.Add(_name, 0, 0);
            layout.Controls.Add(NameCaption, 1, 0);
            layout.Controls.Add(_description, 0, 1);
            layout.Controls.Add(DescriptionCaption, 1, 1);
            layout.Controls.Add(actions, 0, 2);
            // Spanning both columns lets the button row use the full width below the fields.
            layout.SetColumnSpan(actions, 2);

            this.Controls.Add(layout);
            this.AcceptButton = saveBtn;
            this.CancelButton = cancelBtn;
        }

        /// <summary>
        /// Shared caption factory. The 8-pixel left and top margins separate the caption from its
        /// box and line it up with the box's 6-pixel top margin.
        /// </summary>
        private static Label Caption(string text)
        {
            return new Label
            {
                AutoSize = true,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleRight,
                Text = text,
                Margin = new Padding(8, 8, 0, 0),
            };
        }

        /// <summary>
        /// Shared settings for both boxes. Fill docking stretches each box across the fixed
        /// 280-pixel column and the height of its row.
        /// </summary>
        private static farsiTextBox TextBox()
        {
            return new farsiTextBox
            {
                NUMERIC = false,
                MONEY = false,
                BorderStyle = BorderStyle.FixedSingle,
                RightToLeft = RightToLeft.Yes,
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 6, 0, 0),
            };
        }

        /// <summary>
        /// Trims both fields, treating null as empty. For example, a number of " A1 " and a
        /// description of only a line break give SpoolNo "A1" and Description "". An empty number
        /// shows an error and keeps the dialog open.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            var name = (_name.Text ?? "").Trim();
            if (name.Length == 0)
            {
                tools.showMessageBox("خطا", "شماره را وارد کنید.");
                return;
            }

            SpoolNo = name;
            Description = (_description.Text ?? "").Trim();
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
