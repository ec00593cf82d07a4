/*
 * Builds a dialog for groups of one groupTypeEnum. It lists them, adds new ones by name, and in
 * select mode returns the chosen group's id. On load, the select button is shown or hidden from
 * selectMode and LoadGroups fills the list. BtnAdd_Click inserts through groupsClass and then
 * calls LoadGroups again so the list reflects the database. Submitted tells the caller that at
 * least one group was added, even if the dialog ends with Cancel. Set type, Raste and selectMode
 * before showing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// گروه‌های یک نوع (گروه قیمت، گروه قیمت آنلاین اشخاص، ...): فهرست، افزودن و در حالت انتخاب، برگرداندن یکی از آنها.
    /// </summary>
    public class frmManageGroups : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstGroups;
        private readonly farsiTextBox _txtName;
        private readonly Button _btnSelect;

        /// <summary>The kind of groups listed and added.</summary>
        public groupTypeEnum type { get; set; } = groupTypeEnum.Initiator;
        public bool selectMode { get; set; }
        /// <summary>The chosen group's id, or -1 when none was chosen.</summary>
        public int selectedID { get; set; } = -1;
        /// <summary>The raste whose groups are listed, or -1 for the groups of every raste.</summary>
        public int Raste { get; set; } = -1;

        /// <summary>True once a group was added.</summary>
        public bool Submitted { get; private set; }

        public frmManageGroups()
        {
            this.Text = "مدیریت گروه‌ها";
            this.Name = nameof(frmManageGroups);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // The list displays the name column, and SelectedValue returns the id column.
            _lstGroups = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 300, DisplayMember = "name", ValueMember = "id" };
            _lstGroups.DoubleClick += BtnSelect_Click;
            _txtName = new farsiTextBox();
            // Both modes are switched off so the box accepts a plain text name; the order-remain
            // box elsewhere turns them on.
            _txtName.NUMERIC = false;
            _txtName.MONEY = false;
            _txtName.BorderStyle = BorderStyle.FixedSingle;
            _txtName.RightToLeft = RightToLeft.Yes;
            _txtName.Width = 300;
            var btnAdd = new Button { Text = "افزودن" };
            btnAdd.Click += BtnAdd_Click;
            _btnSelect = new Button { Text = "انتخاب" };
            _btnSelect.Click += BtnSelect_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            actions.Controls.Add(btnAdd);
            actions.Controls.Add(_btnSelect);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstGroups);
            layout.Controls.Add(_txtName);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += (sender, e) =>
            {
                // selectMode is read at load time, so it must be set before the form is shown.
                _btnSelect.Visible = selectMode;
                LoadGroups();
            };
        }

        private void LoadGroups()
        {
            var groups = new chapYarDataSet.groupsDataTable();
            // The adapter filters by type only; raste filtering is done on the client below.
            new groupsTableAdapter().FillByGroupTypeNotExtended(groups, (int)type);
            // With Raste = 3 the view filter becomes "raste = 3". A value of -1 leaves every row
            // visible. Each call builds a new table, so no old filter carries over.
            if (Raste != -1)
                groups.DefaultView.RowFilter = "raste = " + Raste;
            _lstGroups.DataSource = groups;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // A null text is treated as empty, and a name made only of spaces is rejected.
            string name = (_txtName.Text ?? "").Trim();
            if (name.Length == 0)
            {
                tools.showMessageBox("خطا", "نام گروه را وارد کنید.");
                return;
            }
            // The group is inserted under the form's current type; the remaining arguments are
            // always the same constants.
            new groupsClass().insert(name, type, "", -1, -1);
            Submitted = true;
            _txtName.Text = "";
            // Reloading re-queries the adapter, so the new row appears if it passes the raste
            // filter.
            LoadGroups();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // This does nothing outside select mode or when no row is selected.
            if (!selectMode || _lstGroups.SelectedValue == null) return;
            selectedID = Convert.ToInt32(_lstGroups.SelectedValue);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
