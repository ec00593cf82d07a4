/*
 * Shows one item's stock movements in a read-only grid built in code. The constructor adds fixed
 * columns bound by property name, and the Load handler fills them once through kalaLogClass, so
 * InitialKalaId must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// کاردکس کالا: ورود و خروج‌های انبار کالای InitialKalaId، به ترتیب ثبت.
    /// </summary>
    public class FrmKalaLog : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvKardeks;

        /// <summary>
        /// Read only in the Load handler, so a change after loading does not refresh the grid; if
        /// never set, -1 goes to the search unchanged.
        /// </summary>
        public int InitialKalaId { get; set; } = -1;

        public FrmKalaLog()
        {
            this.Text = "کاردکس کالا";
            this.Name = nameof(FrmKalaLog);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Size = new Size(900, 500);
            this.Font = SystemFonts.MessageBoxFont;
            // With AutoGenerateColumns off, only the columns added below appear, even if the bound
            // list has more properties.
            _dgvKardeks = new DataGridView { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            AddColumn("FA_ENTRY_DATE", "تاریخ");
            AddColumn("REF_TYPE_STRING", "نوع سند");
            AddColumn("REF_ID", "شماره مرجع");
            AddColumn("STORE_NAME", "انبار");
            AddColumn("IN_VAHED_QTY", "تعداد ورودی");
            AddColumn("IN_OVERALL_PRICE", "مبلغ ورودی");
            AddColumn("OUT_VAHED_QTY", "تعداد خروجی");
            AddColumn("OUT_OVERALL_PRICE", "مبلغ خروجی");
            this.Controls.Add(_dgvKardeks);
            this.Load += FrmKalaLog_Load;
        }

        private void AddColumn(string property, string header)
        {
            _dgvKardeks.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, Name = property, HeaderText = header });
        }

        private void FrmKalaLog_Load(object sender, EventArgs e)
        {
            var klc = new kalaLogClass();
            try
            {
                klc.openConnection();
                _dgvKardeks.DataSource = klc.getList(klc.search(_kalaID: InitialKalaId), true);
            }
            finally
            {
                // Runs even when the search or binding throws, so the connection opened above is
                // closed; the exception still reaches the caller.
                klc.closeConnection();
            }
        }
    }
}
