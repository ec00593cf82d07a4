using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مرتب‌سازی شماره‌ی اسناد: اسنادی که شماره‌شان تغییر می‌کند نشان داده می‌شود و با تایید، همه شماره‌گذاری دوباره می‌شوند.
    /// </summary>
    public class FrmReorderSecondaryIdsConfirm : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>How many of the vouchers to be renumbered the preview lists.</summary>
        const int PreviewCount = 1000;

        private readonly SecondaryUpdateTypeEnum _updateType;
        private readonly DataGridView _dgvPreview;

        public FrmReorderSecondaryIdsConfirm(SecondaryUpdateTypeEnum updateType)
        {
            _updateType = updateType;
            this.Text = updateType == SecondaryUpdateTypeEnum.UpdateByEntryDate ? "مرتب‌سازی شماره اسناد بر اساس تاریخ" : "مرتب‌سازی شماره اسناد بر اساس شماره اتوماتیک";
            this.Name = nameof(FrmReorderSecondaryIdsConfirm);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(720, 420);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvPreview = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RightToLeft = RightToLeft.Yes
            };
            var btnConfirm = new Button { Text = "تایید و مرتب‌سازی", AutoSize = true };
            btnConfirm.Click += (s, e) => Reorder();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.Add(btnConfirm);
            this.Controls.Add(_dgvPreview);
            this.Controls.Add(buttons);
            this.Load += (sender, e) =>
                _dgvPreview.DataSource = new transactionSanadClass().GetToBeUpdateTransactions(_updateType, PreviewCount).ToList();
        }

        void Reorder()
        {
            if (tools.showMessageBox("سوال", "شماره‌ی همه‌ی اسناد به ترتیب جدید تغییر می‌کند. ادامه می‌دهید؟") != DialogResult.Yes)
                return;
            int count = new transactionSanadClass().UpdateSecondaryId(_updateType);
            tools.showMessageBox("پیام", string.Format("شماره‌ی {0} سند تغییر کرد", count));
            Close();
        }
    }
}
