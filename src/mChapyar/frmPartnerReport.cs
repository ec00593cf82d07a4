/*
 * Shows the partners tied to one order in two read-only grids, one for goods and one for services,
 * and opens a payment form for a row's remaining balance. Both grids are filled from the same
 * table adapter with the public orderID, but into two separate dataset instances. Each grid's
 * column layout is saved per user under a layouts folder when the form closes and reloaded on the
 * next open. After a payment attempt only the clicked grid is refilled, so its remaining amounts
 * are current again.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    public partial class frmPartnerReport : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The caller sets this before the form loads. If it is left at -1, both fills and the
        /// print titles use -1.
        /// </summary>
        public int orderID = -1;

        public frmPartnerReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Logs the open, fills both grids, then applies any saved layout. A layout path joins user
        /// ID, form name and grid name with no separator; for user 5 it is
        /// StartupPath\layouts\5frmPartnerReportdgvKala.
        /// </summary>
        private void frmPartnerReport_Load(object sender, EventArgs e)
        {
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID,
                database_classes.behaviourTypeEnum.open_form,
                this.Name, "");

            // The two fills write into different datasets, so ClearBeforeFill on the shared
            // adapter empties only the table being filled and leaves the other grid's rows in
            // place.
            orderRelatedPartnerReportTableAdapter.FillByKala(accountingDataSet.orderRelatedPartnerReport, orderID);
            orderRelatedPartnerReportTableAdapter.FillByServices(accountingDataSet1.orderRelatedPartnerReport, orderID);

            //load dgv Kala layout
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvKala.Name))
                this.dgvKala.LoadLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvKala.Name);

            //load dgv Service layout
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvServices.Name))
                this.dgvServices.LoadLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvServices.Name);
        }

        private void frmPartnerReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form; any modifier key stops it. KeyPreview is set, so
            // the form sees the key even while a grid has focus.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
                this.Close();
        }

        private void frmPartnerReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Logs the close. The directory is created first because SaveLayout writes into it,
            // and both layouts are overwritten on every close.
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID,
                database_classes.behaviourTypeEnum.close_form,
                this.Name, "");

            //save layout
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\layouts"))
                Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\layouts");

            //save dgv Kala layout
            this.dgvKala.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvKala.Name);

            //save dgv Service layout
            this.dgvServices.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvServices.Name);
        }

        /// <summary>
        /// Acts only on the accounting command column of a row whose id is non-empty; clicks in any
        /// other cell do nothing.
        /// </summary>
        private void dgvKala_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "accounting" && e.Row.Cells["id"].Value.ToString() != "")
            {
                string f_sarfaslCode = database_classes.defaultSarfasl.sarfaslCode(BELNOREL.ChapyarBT.BUS.sarfasls.kharid);
                database_classes.sarfaslClass currentSarFasl = new database_classes.sarfaslClass();
                currentSarFasl.selectBySarfaslCode(f_sarfaslCode, false);

                using (frmPay frmNew = new frmPay())
                {
                    database_classes.orderItemsClass cls = new database_classes.orderItemsClass();
                    // The order item is reloaded by the row's id. Its RELATED_PARTNER_ID becomes
                    // the payee, and its ID is the payment reference.
                    cls.select(Convert.ToInt32(e.Row.Cells["id"].Value), true, false);

                    cls.RELATED_PARTNER.select(cls.RELATED_PARTNER_ID, true, false);
                    // The amount offered is the grid's remainAmount as shown; it is not recomputed
                    // here.
                    frmNew.amount = Convert.ToDecimal(e.Row.Cells["remainAmount"].Value);

                    database_classes.orderClass order = new database_classes.orderClass();
                    order.select(cls.ORDER_ID, true, false);

                    frmNew.pageFinance = BELNOREL.ChapyarBT.Utils.financeType.pardakht;
                    frmNew.personID = cls.RELATED_PARTNER_ID;
                    frmNew.refID = cls.ID;
                    frmNew.refType = utils_class.refTypeEnum.orderItems;
                    frmNew.comment = "واسط سفارش شماره " + cls.ORDER_ID + " - مربوط به آیتم شماره " + cls.ID;
                    // The payment dialog opens only for a positive balance; zero or a negative
                    // value shows the already-settled message instead.
                    if (frmNew.amount > 0)
                        frmNew.ShowDialog();
                    else
                        toolsSpace.tools.showMessageBox("پیام", "این سفارش تسویه شده است", false);

                    // Refills the goods grid after the dialog whatever its result, so a payment
                    // just made lowers or clears remainAmount.
                    orderRelatedPartnerReportTableAdapter.FillByKala(accountingDataSet.orderRelatedPartnerReport, orderID);
                }
            }
        }

        /// <summary>
        /// Same flow as the goods handler, but for the services grid. Here the payment is
        /// referenced to an orderItemServices record.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "accounting" && e.Row.Cells["id"].Value.ToString() != "")
            {
                string f_sarfaslCode = database_classes.defaultSarfasl.sarfaslCode(BELNOREL.ChapyarBT.BUS.sarfasls.kharid);
                database_classes.sarfaslClass currentSarFasl = new database_classes.sarfaslClass();
                currentSarFasl.selectBySarfaslCode(f_sarfaslCode, false);

                using (frmPay frmNew = new frmPay())
                {
                    database_classes.orderItemServicesClass cls = new database_classes.orderItemServicesClass();
                    cls.select(Convert.ToInt32(e.Row.Cells["id"].Value));

                    cls.RELATED_PARTNER.select(cls.RELATED_PARTNER_ID, true, false);
                    frmNew.amount = Convert.ToDecimal(e.Row.Cells["remainAmount"].Value);

                    frmNew.pageFinance = BELNOREL.ChapyarBT.Utils.financeType.pardakht;
                    frmNew.personID = cls.RELATED_PARTNER_ID;
                    frmNew.refID = cls.ID;
                    frmNew.refType = utils_class.refTypeEnum.orderItemServices;

                    database_classes.mainDataBase db = new database_classes.mainDataBase();
                    int relatedOrderID = -1;
                    // A service linked to an order item gets its order number by querying
                    // orderItems with the service's REF_ID. Otherwise relatedOrderID keeps -1 and
                    // that value goes into the comment.
                    if(cls.REF_TYPE == utils_class.refTypeEnum.orderItems)
                    {
                        object tmpObj = db.RunScalarQuery("SELECT orderID FROM orderItems WHERE id = @id",
                            new SqlParameter[] { new SqlParameter("@id", cls.REF_ID) });
                        // A DBNull scalar becomes -1 rather than letting Convert.ToInt32 run on
                        // it.
                        relatedOrderID = tmpObj == DBNull.Value ? -1 : Convert.ToInt32(tmpObj);
                        frmNew.comment = "واسط سفارش شماره " + relatedOrderID + " - مربوط به آیتم شماره " + cls.REF_ID + " - مربوط به خدمت شماره " + cls.ID;
                    }
                    else
                    {
                        frmNew.comment = "واسط سفارش شماره " + relatedOrderID + " - مربوط به خدمت شماره " + cls.ID;
                    }

                    if (frmNew.amount > 0)
                        frmNew.ShowDialog();
                    else
                        toolsSpace.tools.showMessageBox("پیام", "این سفارش تسویه شده است", false);

                    // Only the services table is refilled, from accountingDataSet1; the goods grid
                    // is not touched.
                    orderRelatedPartnerReportTableAdapter.FillByServices(accountingDataSet1.orderRelatedPartnerReport, orderID);
                }
            }
        }

        /// <summary>
        /// Prints the goods grid through the shared print helper. The title carries orderID, and
        /// the extra text and both dates are passed as empty and default values.
        /// </summary>
        private void btnPrintDgvKala_Click(object sender, EventArgs e)
        {
            utils_class.myPrintSetting.preparePrintTable(this.orderRelatedPartnerReportBindingSource, dgvKala,
                "گزارش واسط کالاهای سفارش شماره: " + this.orderID.ToString(), "", new DateTime(), new DateTime());
        }

        private void btnPrintDgvServices_Click(object sender, EventArgs e)
        {
            // Same as the goods print, but uses the services binding source and grid with a
            // services title.
            utils_class.myPrintSetting.preparePrintTable(this.orderRelatedPartnerReportBindingSource1, dgvServices,
                "گزارش واسط خدمات سفارش شماره: " + this.orderID.ToString(), "", new DateTime(), new DateTime());
        }
    }
}
