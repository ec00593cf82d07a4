/*
 * Shows the goods and service groups of one raste in a list and lets the user add new groups by
 * name. The list is filled from the groups table adapter when the form loads and again after each
 * add, so raste must be set before the form is shown. Reading and inserting both use group type 2,
 * so a newly added group appears in the reloaded list. Submitted tells the caller whether anything
 * was added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// گروه‌های کالا و خدمت یک رسته: فهرست و افزودن گروه.
    /// </summary>
    public class frmGroups : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstGroups;
        private readonly farsiTextBox _txtName;

        /// <summary>Goods and service groups have group type 2, as the goods and service forms fill them.</summary>
        private const int KalaAndServiceGroupType = 2;

        /// <summary>The raste whose groups are listed and added.</summary>
        public rasteEnum raste { get; set; }
        /// <summary>True once a group was added.</summary>
        public bool Submitted { get; private set; }

        public frmGroups()
        {
            this.Text = "گروه‌های رسته";
            this.Name = nameof(frmGroups);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            _lstGroups = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 300, DisplayMember = "name", ValueMember = "id" };
            _txtName = new farsiTextBox();
            _txtName.NUMERIC = false;
            _txtName.MONEY = false;
            _txtName.BorderStyle = BorderStyle.FixedSingle;
            _txtName.RightToLeft = RightToLeft.Yes;
            _txtName.Width = 300;
            var btnAdd = new Button { Text = "افزودن" };
            btnAdd.Click += BtnAdd_Click;
            // Because this button is also the CancelButton, both Esc and a click close the form
            // when it is shown as a dialog.
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            actions.Controls.Add(btnAdd);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstGroups);
            layout.Controls.Add(_txtName);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            // Loading on Load rather than in the constructor lets a caller set raste after
            // construction.
            this.Load += (sender, e) =>
            {
                LoadGroups();
            };
        }

        private void LoadGroups()
        {
            var groups = new chapYarDataSet.groupsDataTable();
            new groupsTableAdapter().FillByRaste(groups, (int)raste, KalaAndServiceGroupType);
            // The list box's DisplayMember "name" and ValueMember "id" must match this table's
            // column names.
            _lstGroups.DataSource = groups;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // A null text becomes empty, and a name of only spaces trims to empty and is refused.
            string name = (_txtName.Text ?? "").Trim();
            if (name.Length == 0)
            {
                tools.showMessageBox("خطا", "نام گروه را وارد کنید.");
                return;
            }
            // raste is cast to its int value, as in LoadGroups, and the empty string and -1 are
            // passed unchanged.
            new groupsClass().insert(name, (groupTypeEnum)KalaAndServiceGroupType, "", (int)raste, -1);
            Submitted = true;
            _txtName.Text = "";
            // Reloading rebinds the list so the new group appears without reopening the form.
            LoadGroups();
        }
    }
}
