using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// اسناد انبار یک سفارش (FilterOrderID) یا سند مصرف مواد یک آیتم (UsingMaterialSanadID)؛ دوبار کلیک، سند را باز می‌کند.
    /// </summary>
    public class FrmSearchSanadAnbar : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvSanads;

        /// <summary>The stock documents of this order are listed.</summary>
        public int FilterOrderID { get; set; } = -1;
        /// <summary>When set, only this material-use document is listed.</summary>
        public int UsingMaterialSanadID { get; set; } = -1;

        public FrmSearchSanadAnbar()
        {
            this.Text = "اسناد انبار";
            this.Name = nameof(FrmSearchSanadAnbar);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(640, 360);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvSanads = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RightToLeft = RightToLeft.Yes
            };
            _dgvSanads.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ID", HeaderText = "شماره سند", Width = 80 });
            _dgvSanads.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FA_ENTRY_DATE", HeaderText = "تاریخ", Width = 100 });
            _dgvSanads.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "REF_TYPE_STRING", HeaderText = "مرجع", Width = 120 });
            _dgvSanads.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DESCRIPTION", HeaderText = "شرح", Width = 220 });
            _dgvSanads.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "USER_NAME", HeaderText = "کاربر", Width = 100 });
            _dgvSanads.CellDoubleClick += DgvSanads_CellDoubleClick;
            this.Controls.Add(_dgvSanads);
            this.Load += (sender, e) => LoadSanads();
        }

        private void LoadSanads()
        {
            var sanad = new sanadAnbarClass();
            var sanads = new List<sanadAnbarClass>();
            if (UsingMaterialSanadID > 0)
            {
                if (sanad.select(UsingMaterialSanadID))
                    sanads.Add(sanad);
            }
            else if (FilterOrderID > 0)
            {
                sanad.openConnection();
                try
                {
                    sanads = sanad.getList(sanad.selectByRefIDRefType_Multiple(FilterOrderID, refTypeEnum.order), -1, true, true);
                }
                finally
                {
                    sanad.closeConnection();
                }
            }
            _dgvSanads.DataSource = sanads;
        }

        private void DgvSanads_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(_dgvSanads.Rows[e.RowIndex].DataBoundItem is sanadAnbarClass sanad))
                return;
            using (var frm = new frmSanadAnbar { ID = sanad.ID })
                frm.ShowDialog();
            LoadSanads();
        }
    }
}
