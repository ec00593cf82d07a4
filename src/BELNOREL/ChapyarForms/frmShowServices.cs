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
    /// Lists the services recorded against one reference (orderItemServices rows with this refID
    /// and refType); set orderID and refType before opening.
    /// </summary>
    public class frmShowServices : MyRadForm
    {
        public int orderID = -1;
        public refTypeEnum refType = refTypeEnum.order;

        private RadGridView dgvServices;

        public frmShowServices()
        {
            InitializeComponent();
            this.Load += frmShowServices_Load;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void frmShowServices_Load(object sender, EventArgs e)
        {
            var services = new orderItemServicesClass();
            List<orderItemServicesClass> list;
            try
            {
                list = services.getList(services.selectRelToOrderItemID(orderID, refType));
            }
            finally
            {
                services.closeConnection();
            }
            dgvServices.DataSource = list;
        }

        private void InitializeComponent()
        {
            this.dgvServices = new RadGridView { Name = "dgvServices", Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false };
            this.dgvServices.Columns.Add(new GridViewTextBoxColumn("SERVICE_NAME") { HeaderText = "خدمت", Width = 180 });
            this.dgvServices.Columns.Add(new GridViewTextBoxColumn("QTY") { HeaderText = "تعداد", Width = 70 });
            this.dgvServices.Columns.Add(new GridViewTextBoxColumn("VAHED_PRICE") { HeaderText = "فی", Width = 100 });
            this.dgvServices.Columns.Add(new GridViewTextBoxColumn("DESCRIPTION") { HeaderText = "توضیحات", Width = 220 });
            this.Controls.Add(this.dgvServices);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.KeyPreview = true;
            this.Name = "frmShowServices";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "خدمات مرتبط";
        }
    }
}
