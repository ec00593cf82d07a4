/*
 * Lists bank accounts and, in select mode, lets the caller pick one. A caller sets SelectMode,
 * IncludeDeletedRecords and FocusSarfaslCode before showing the form. The Load handler then reads
 * them, fills the list from bankAccountClass and preselects the matching row. Picking a row by
 * double-click or the select button stores its ID in SelectedID and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فهرست حساب‌های بانکی و انتخاب یکی از آنها.
    /// </summary>
    public class frmManageAccounts : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstRows;
        private readonly Button _btnSelect;

        /// <summary>When set, double-click or the select button returns the chosen row in SelectedID.</summary>
        public bool SelectMode { get; set; }

        /// <summary>The chosen row's id, or -1 when none was chosen.</summary>
        public int SelectedID { get; set; } = -1;

        /// <summary>Deleted rows are listed too (the settlement of a deleted heading looks for its owner).</summary>
        public bool IncludeDeletedRecords { get; set; }

        /// <summary>The row whose heading has this code is selected when the list opens.</summary>
        public string FocusSarfaslCode { get; set; }

        public frmManageAccounts()
        {
            this.Text = "مدیریت حساب‌های بانکی";
            this.Name = nameof(frmManageAccounts);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // DisplayMember and ValueMember name properties of the listed rows; ID becomes
            // SelectedValue, which BtnSelect_Click turns into SelectedID.
            _lstRows = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 320, DisplayMember = "BANK_NAME_PLUS_ACCOUNT_NO", ValueMember = "ID" };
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
            // The list is filled at Load rather than in the constructor so that properties set
            // after construction are already in place.
            this.Load += FrmManageUser_Load;
        }

        private void FrmManageUser_Load(object sender, EventArgs e)
        {
            // Outside select mode the form only shows the list: the button is hidden and the
            // shared handler returns at once.
            _btnSelect.Visible = SelectMode;
            var rowsClass = new bankAccountClass();
            rowsClass.openConnection();
            // The argument is -1 when IncludeDeletedRecords is set and 0 otherwise; the connection
            // is open only around this one read.
            var rows = rowsClass.getList(rowsClass.selectAll(IncludeDeletedRecords ? -1 : 0));
            rowsClass.closeConnection();
            _lstRows.DataSource = rows;
            // A row matches when any of its three heading codes equals the given code; with no
            // match FindIndex gives -1, which leaves no row selected, so selecting does nothing.
            if (!string.IsNullOrWhiteSpace(FocusSarfaslCode))
                _lstRows.SelectedIndex = rows.FindIndex(r => r.BANK_SARFASL_CODE == FocusSarfaslCode || r.ASNAD_DARYAFTANI_SARFASL_CODE == FocusSarfaslCode || r.ASNAD_PARDAKHTANI_SARFASL_CODE == FocusSarfaslCode);
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // Returns without closing when not in select mode or nothing is selected, so the
            // caller still sees -1.
            if (!SelectMode || _lstRows.SelectedValue == null) return;
            SelectedID = Convert.ToInt32(_lstRows.SelectedValue);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
