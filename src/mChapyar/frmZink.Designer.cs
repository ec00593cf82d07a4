namespace mChapyar
{
    using System.Windows.Forms;

    partial class frmZink
    {
        /// <summary>
        /// The controls that the form's code reads and writes, one row each with its caption, and
        /// the submit and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 12, RightToLeft = RightToLeft.Yes };
            this.label1 = new Label { Text = "نام زینک", AutoSize = true, Anchor = AnchorStyles.Right };
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox { Name = "txtName", Dock = DockStyle.Fill };
            this.label2 = new Label { Text = "نام فرعی", AutoSize = true, Anchor = AnchorStyles.Right };
            this.txtSubName = new BELNOREL.UserControls.InheritedControls.farsiTextBox { Name = "txtSubName", Dock = DockStyle.Fill };
            this.label3 = new Label { Text = "کد زینک", AutoSize = true, Anchor = AnchorStyles.Right };
            this.txtZinkCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox { Name = "txtZinkCode", Dock = DockStyle.Fill };
            this.label4 = new Label { Text = "نوع دستگاه", AutoSize = true, Anchor = AnchorStyles.Right };
            this.cmxMachineType = new mChapyar.user_control.ucSelectItem { Name = "cmxMachineType", Dock = DockStyle.Fill };
            this.label5 = new Label { Text = "صاحب زینک", AutoSize = true, Anchor = AnchorStyles.Right };
            this.cmxPerson = new mChapyar.user_control.ucSelectPerson { Name = "cmxPerson", Dock = DockStyle.Fill };
            this.label6 = new Label { Text = "اندازه", AutoSize = true, Anchor = AnchorStyles.Right };
            this.ucSelectWidthHeight1 = new BELNOREL.UserControls.ucSelectWidthHeight { Name = "ucSelectWidthHeight1", Dock = DockStyle.Fill };
            this.label7 = new Label { Text = "محل نگهداری", AutoSize = true, Anchor = AnchorStyles.Right };
            this.txtZinkLocation = new BELNOREL.UserControls.InheritedControls.farsiTextBox { Name = "txtZinkLocation", Dock = DockStyle.Fill };
            this.label8 = new Label { Text = "تعداد زینک", AutoSize = true, Anchor = AnchorStyles.Right };
            this.nudNumberOfZink = new NumericUpDown { Name = "nudNumberOfZink", Maximum = 1000, Minimum = 0 };
            this.label9 = new Label { Text = "نوع رنگ", AutoSize = true, Anchor = AnchorStyles.Right };
            this.cmxColorType = new mChapyar.user_control.ucSelectItem { Name = "cmxColorType", Dock = DockStyle.Fill };
            this.label10 = new Label { Text = "توضیحات", AutoSize = true, Anchor = AnchorStyles.Right };
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox { Name = "txtDescription", Dock = DockStyle.Fill };
            this.label11 = new Label { Text = "تصویر", AutoSize = true, Anchor = AnchorStyles.Right };
            this.ucSelectPicture1 = new BELNOREL.UserControls.ucSelectPicture { Name = "ucSelectPicture1", Dock = DockStyle.Fill };
            this.label12 = new Label { Text = "ویژگی‌ها", AutoSize = true, Anchor = AnchorStyles.Right };
            this.ucPropertyFiller1 = new BELNOREL.UserControls.ucPropertyFiller { Name = "ucPropertyFiller1", Dock = DockStyle.Fill };
            this.panel1 = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            this.btnSubmit = new Telerik.WinControls.UI.RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Dock = DockStyle.Left, Width = 110 };
            this.btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف (Esc)", Dock = DockStyle.Left, Width = 110 };
            Control[] rows = { this.label1, this.txtName, this.label2, this.txtSubName, this.label3, this.txtZinkCode, this.label4, this.cmxMachineType,
                this.label5, this.cmxPerson, this.label6, this.ucSelectWidthHeight1, this.label7, this.txtZinkLocation, this.label8, this.nudNumberOfZink,
                this.label9, this.cmxColorType, this.label10, this.txtDescription, this.label11, this.ucSelectPicture1, this.label12, this.ucPropertyFiller1 };
            for (int i = 0; i < rows.Length; i++)
                this.tableLayoutPanel1.Controls.Add(rows[i], i % 2, i / 2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.ClientSize = new System.Drawing.Size(520, 620);
            this.KeyPreview = true;
            this.Name = "frmZink";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "زینک";
            this.Load += new System.EventHandler(this.frmZink_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmZink_FormClosed);
            this.KeyDown += new KeyEventHandler(this.frmZink_KeyDown);
        }
    }
}
