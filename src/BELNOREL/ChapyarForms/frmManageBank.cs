/*
 * Lists banks in a grid and adds new ones by name. LoadBanks fills the grid at Load and again
 * after each insert. When SelectMode is set, double-clicking a bank stores its ID in SelectedID
 * and closes the form; otherwise SelectedID stays -1.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت بانک‌ها
    /// </summary>
    public class frmManageBank : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvBanks;
        private readonly TextBox _txtName = new TextBox { Width = 200 };

        /// <summary>In select mode a double-clicked bank is chosen and the form closes.</summary>
        public bool SelectMode { get; set; }
        /// <summary>
        /// -1 means no bank was chosen, for instance when the form is closed another way.
        /// </summary>
        public int SelectedID { get; set; } = -1;

        public frmManageBank()
        {
            this.Text = "مدیریت بانک‌ها";
            this.Name = nameof(frmManageBank);
            this.StartPosition = FormStartPosition.CenterParent;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(420, 380);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvBanks = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RightToLeft = RightToLeft.Yes
            };
            _dgvBanks.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NAME", HeaderText = "نام بانک", Width = 200 });
            _dgvBanks.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MEMO", HeaderText = "توضیحات", Width = 160 });
            _dgvBanks.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 for a header double-click, which is ignored; the bound item must
                // be a banksClass before its ID is read.
                if (SelectMode && e.RowIndex >= 0 && _dgvBanks.Rows[e.RowIndex].DataBoundItem is banksClass bank)
                {
                    SelectedID = bank.ID;
                    Close();
                }
            };
            var btnAdd = new Button { Text = "افزودن", AutoSize = true };
            btnAdd.Click += (s, e) =>
            {
                // Blank or all-space names are ignored without a message.
                if (_txtName.Text.Trim() == "")
                    return;
                // The name is saved trimmed, with an empty memo and the value of
                // dataBaseUtils.get_server_current_dateTime(); insert returns -1 on failure.
                if (new banksClass().insert(_txtName.Text.Trim(), "", dataBaseUtils.get_server_current_dateTime()) == -1)
                    tools.showMessageBox("خطا", "خطا در ثبت بانک. دوباره سعی کنید");
                // The box is cleared and the grid reloaded even after a failed insert.
                _txtName.Clear();
                LoadBanks();
            };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            bottom.Controls.Add(_txtName);
            bottom.Controls.Add(btnAdd);
            this.Controls.Add(_dgvBanks);
            this.Controls.Add(bottom);
            this.Load += (sender, e) => LoadBanks();
        }

        void LoadBanks()
        {
            var banks = new banksClass();
            try
            {
                banks.openConnection();
                // The connection is closed in finally, so a failed query does not leave it open.
                _dgvBanks.DataSource = banks.getList(banks.selectAll());
            }
            finally
            {
                banks.closeConnection();
            }
        }
    }
}
