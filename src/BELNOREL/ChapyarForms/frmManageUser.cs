using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فهرست کاربران (در صورت تعیین، فقط کاربران یک نوع) و انتخاب یکی از آنها.
    /// </summary>
    public class frmManageUser : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstUsers;
        private readonly Button _btnSelect;

        /// <summary>When set, double-click or the select button returns the user in SelectedID.</summary>
        public bool SelectMode { get; set; }

        /// <summary>Only users of this type are listed; Initiator lists every type.</summary>
        public userTypeEnum userType { get; set; } = userTypeEnum.Initiator;

        /// <summary>The chosen user's id, or -1 when none was chosen.</summary>
        public int SelectedID { get; set; } = -1;

        public frmManageUser()
        {
            this.Text = "مدیریت کاربران";
            this.Name = nameof(frmManageUser);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            _lstUsers = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 320, DisplayMember = "name", ValueMember = "id" };
            _lstUsers.DoubleClick += BtnSelect_Click;
            _btnSelect = new Button { Text = "انتخاب" };
            _btnSelect.Click += BtnSelect_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            actions.Controls.Add(_btnSelect);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstUsers);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += FrmManageUser_Load;
        }

        private void FrmManageUser_Load(object sender, EventArgs e)
        {
            _btnSelect.Visible = SelectMode;
            var users = new chapYarDataSet.usersDataTable();
            // Deleted users (isDelete = 1) are not listed.
            new usersTableAdapter().Fill(users, false, (int)userType, userType == userTypeEnum.Initiator, 0);
            _lstUsers.DataSource = users;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (!SelectMode || _lstUsers.SelectedValue == null) return;
            SelectedID = Convert.ToInt32(_lstUsers.SelectedValue);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
