/*
 * Loads every log row stored for the reference given by RefID and RefType when the form opens and
 * shows them read-only in a grid whose columns bind by property name to the loaded orderLogClass
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Shows the status and process history (orderLog rows) of one order or order item; set RefID
    /// and RefType before opening.
    /// </summary>
    public class FrmOrderLog : MyRadForm
    {
        public int RefID { get; set; } = -1;
        public refTypeEnum RefType { get; set; }

        private RadGridView dgvLog;

        public FrmOrderLog()
        {
            InitializeComponent();
            this.Load += FrmOrderLog_Load;
            // Escape closes the form; KeyPreview, set in InitializeComponent, lets the form see
            // the key before the grid does.
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void FrmOrderLog_Load(object sender, EventArgs e)
        {
            var orderLog = new orderLogClass();
            List<orderLogClass> logs;
            orderLog.openConnection();
            try
            {
                logs = orderLog.getList(orderLog.selectByRef(RefID, RefType));
            }
            finally
            {
                // Closing in finally releases the connection even when the query throws, and the
                // grid is bound only after the list is fully read.
                orderLog.closeConnection();
            }
            dgvLog.DataSource = logs;
        }

        private void InitializeComponent()
        {
            this.dgvLog = new RadGridView { Name = "dgvLog", Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false };
            this.dgvLog.Columns.Add(new GridViewTextBoxColumn("FA_ENTRY_DATE") { HeaderText = "تاریخ", Width = 120 });
            this.dgvLog.Columns.Add(new GridViewTextBoxColumn("ORDER_STATUS_STRING") { HeaderText = "وضعیت", Width = 120 });
            this.dgvLog.Columns.Add(new GridViewTextBoxColumn("USER_NAME") { HeaderText = "کاربر", Width = 120 });
            this.dgvLog.Columns.Add(new GridViewTextBoxColumn("DESCRIPTION") { HeaderText = "توضیحات", Width = 260 });
            this.Controls.Add(this.dgvLog);
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.KeyPreview = true;
            this.Name = "FrmOrderLog";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تاریخچه سفارش";
        }
    }
}
