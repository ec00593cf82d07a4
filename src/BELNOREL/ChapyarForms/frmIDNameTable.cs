using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت عناوین یک جدول شناسه-نام (نوع پذیرش، نوع ارسال، نوع و جنس کاغذ ...) و انتخاب یکی از آنها.
    /// </summary>
    public class frmIDNameTable : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstNames;
        private readonly farsiTextBox _txtName;
        private readonly Button _btnSelect;

        /// <summary>The table whose entries are listed and edited.</summary>
        public tablesEnum tableID { get; set; } = tablesEnum.Init;

        /// <summary>When set, the dialog returns the chosen entry in selectedID.</summary>
        public bool selectMode { get; set; }

        /// <summary>The chosen entry's id, or -1 when none was chosen.</summary>
        public int selectedID { get; set; } = -1;

        public frmIDNameTable()
        {
            this.Text = "مدیریت عناوین";
            this.Name = nameof(frmIDNameTable);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;

            var layout = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Padding = new Padding(12),
                RightToLeft = RightToLeft.No
            };

            _lstNames = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 260, DisplayMember = "NAME", ValueMember = "ID" };
            _lstNames.SelectedIndexChanged += LstNames_SelectedIndexChanged;
            _lstNames.DoubleClick += BtnSelect_Click;

            _txtName = new farsiTextBox();
            _txtName.NUMERIC = false;
            _txtName.MONEY = false;
            _txtName.BorderStyle = BorderStyle.FixedSingle;
            _txtName.RightToLeft = RightToLeft.Yes;
            _txtName.Width = 300;

            var actions = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                WrapContents = false,
                RightToLeft = RightToLeft.No
            };
            var btnAdd = new Button { Text = "افزودن" };
            btnAdd.Click += BtnAdd_Click;
            var btnEdit = new Button { Text = "ویرایش" };
            btnEdit.Click += BtnEdit_Click;
            var btnDelete = new Button { Text = "حذف" };
            btnDelete.Click += BtnDelete_Click;
            _btnSelect = new Button { Text = "انتخاب" };
            _btnSelect.Click += BtnSelect_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(btnAdd);
            actions.Controls.Add(btnEdit);
            actions.Controls.Add(btnDelete);
            actions.Controls.Add(_btnSelect);
            actions.Controls.Add(btnClose);

            layout.Controls.Add(_lstNames);
            layout.Controls.Add(_txtName);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += FrmIDNameTable_Load;
        }

        private void FrmIDNameTable_Load(object sender, EventArgs e)
        {
            _btnSelect.Visible = selectMode;
            LoadNames();
        }

        private void LoadNames()
        {
            var cls = new idNameTableClass();
            List<idNameTableClass> names = cls.getList(cls.selectByTableID(tableID));
            _lstNames.DataSource = names;
        }

        private idNameTableClass CurrentItem => _lstNames.SelectedItem as idNameTableClass;

        private void LstNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            _txtName.Text = CurrentItem?.NAME ?? "";
        }

        private bool NameEntered()
        {
            if ((_txtName.Text ?? "").Trim().Length > 0)
                return true;
            tools.showMessageBox("خطا", "عنوان را وارد کنید.");
            return false;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (!NameEntered()) return;
            new idNameTableClass().insert(_txtName.Text.Trim(), (int)tableID);
            LoadNames();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            idNameTableClass item = CurrentItem;
            if (item == null || !NameEntered()) return;
            new idNameTableClass().update(item.ID, _txtName.Text.Trim(), (int)tableID);
            LoadNames();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            idNameTableClass item = CurrentItem;
            if (item == null) return;
            if (tools.showMessageBox("سوال", "آیا از حذف «" + item.NAME + "» اطمینان دارید؟") != DialogResult.Yes)
                return;
            new idNameTableClass().delete(item.ID);
            LoadNames();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (!selectMode || CurrentItem == null) return;
            selectedID = CurrentItem.ID;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
