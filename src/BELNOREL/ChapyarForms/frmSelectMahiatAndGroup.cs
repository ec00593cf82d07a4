using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تعیین ماهیت و گروه یک سرفصل کل؛ همه سرفصل‌های زیر آن کل همین ماهیت و گروه را می‌گیرند.
    /// </summary>
    public class frmSelectMahiatAndGroup : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ComboBox _cmxMahiat;
        private readonly ComboBox _cmxGroup;
        private readonly sarfaslClass _sarfasl = new sarfaslClass();

        /// <summary>The code of the col heading to change.</summary>
        public string sarfaslCode { get; set; } = "";
        public bool Submitted { get; private set; }

        public frmSelectMahiatAndGroup()
        {
            this.Text = "ماهیت و گروه سرفصل";
            this.Name = nameof(frmSelectMahiatAndGroup);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // The mahiat numbers are those sarfaslClass.MAHIAT_NAME reads.
            _cmxMahiat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes, Width = 260 };
            _cmxMahiat.DisplayMember = "Value";
            _cmxMahiat.ValueMember = "Key";
            _cmxMahiat.DataSource = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0, "بدهکار"),
                new KeyValuePair<int, string>(1, "بستانکار"),
                new KeyValuePair<int, string>(2, "بد / بس")
            };
            _cmxGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes, Width = 260, DisplayMember = "name", ValueMember = "id" };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(new Label { AutoSize = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes, Text = "ماهیت" });
            layout.Controls.Add(_cmxMahiat);
            layout.Controls.Add(new Label { AutoSize = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes, Text = "گروه" });
            layout.Controls.Add(_cmxGroup);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = cancelBtn;
            this.Load += FrmSelectMahiatAndGroup_Load;
        }

        private void FrmSelectMahiatAndGroup_Load(object sender, EventArgs e)
        {
            var groups = new DataTable();
            var groupSarfasl = new groupSarfaslClass();
            try
            {
                groupSarfasl.openConnection();
                groups.Load(groupSarfasl.GetSqlCommand("SELECT id, name FROM groupSarfasl").ExecuteReader());
            }
            finally
            {
                groupSarfasl.closeConnection();
            }
            _cmxGroup.DataSource = groups;
            if (_sarfasl.selectBySarfaslCode(sarfaslCode))
            {
                _cmxMahiat.SelectedValue = _sarfasl.MAHIAT;
                _cmxGroup.SelectedValue = _sarfasl.GROUP_CODE;
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (_sarfasl.ID <= 0 || _cmxMahiat.SelectedValue == null || _cmxGroup.SelectedValue == null)
                return;
            _sarfasl.updateGroupAndMahiatByColCode(_sarfasl.COL_CODE, Convert.ToInt32(_cmxGroup.SelectedValue), (int)_cmxMahiat.SelectedValue);
            Submitted = true;
            Close();
        }
    }
}
