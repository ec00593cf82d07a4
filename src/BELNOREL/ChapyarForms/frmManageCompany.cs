/*
 * Lists companies from a typed data table and, in select mode, returns the chosen company's id in
 * selectedID. Unlike the other list forms here, rows come from
 * companyTableAdapter.FillByExtendedRow rather than a business class, and there is no deleted-row
 * or focus option. The select button and double-click share BtnSelect_Click, which acts only in
 * select mode with a row selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using orderDataSetTableAdapters = BELNOREL.ChapyarBT.orderDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فهرست شرکت‌ها و انتخاب یکی از آنها.
    /// </summary>
    public class frmManageCompany : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstRows;
        private readonly Button _btnSelect;

        /// <summary>When set, double-click or the select button returns the chosen row in selectedID.</summary>
        public bool selectMode { get; set; }

        /// <summary>The chosen row's id, or -1 when none was chosen.</summary>
        public int selectedID { get; set; } = -1;

        public frmManageCompany()
        {
            this.Text = "مدیریت شرکت‌ها";
            this.Name = nameof(frmManageCompany);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // The lowercase name and id are column names of companyDataTable; the list binds to
            // the table, so SelectedValue is the id of the selected row.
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
            _btnSelect.Visible = selectMode;
            var rows = new orderDataSet.companyDataTable();
            // Only companies not deleted (isDelete = 0), after the "not chosen" row.
            new orderDataSetTableAdapters.companyTableAdapter().FillByExtendedRow(rows, 0);
            // Binding the filled table selects its first row, so pressing select at once returns
            // that row's id.
            _lstRows.DataSource = rows;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // selectedID stays -1 when the form closes any other way.
            if (!selectMode || _lstRows.SelectedValue == null) return;
            selectedID = Convert.ToInt32(_lstRows.SelectedValue);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
