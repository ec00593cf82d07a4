using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فهرست واحدها و انتخاب یکی از آنها.
    /// </summary>
    public class frmManageVahed : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstRows;
        private readonly Button _btnSelect;

        /// <summary>When set, double-click or the select button returns the chosen row in SelectedValue.</summary>
        public bool IsSelecteableDialog { get; set; }

        /// <summary>The chosen row's id, or -1 when none was chosen.</summary>
        public int SelectedValue { get; set; } = -1;

        public frmManageVahed()
        {
            this.Text = "مدیریت واحدها";
            this.Name = nameof(frmManageVahed);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            _lstRows = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 320, DisplayMember = "name", ValueMember = "id" };
            _lstRows.DoubleClick += BtnSelect_Click;
            _btnSelect = new Button { Text = "انتخاب" };
            _btnSelect.Click += BtnSelect_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            actions.Controls.Add(_btnSelect);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstRows);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += FrmManageUser_Load;
        }

        private void FrmManageUser_Load(object sender, EventArgs e)
        {
            _btnSelect.Visible = IsSelecteableDialog;
            var rows = new chapYarDataSet.vahedDataTable();
            new vahedTableAdapter().Fill(rows);
            _lstRows.DataSource = rows;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (!IsSelecteableDialog || _lstRows.SelectedValue == null) return;
            SelectedValue = Convert.ToInt32(_lstRows.SelectedValue);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
