/*
 * Lists the ghateKala rows from a typed dataset and inserts a new part by name. The constructor
 * builds a two-column table, with the list spanning both columns and the name box and add button
 * beneath it. After each insert the list is refilled from the database, so the new row appears.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// قطعه‌های کالا: فهرست قطعه‌ها و افزودن قطعه‌ی تازه با نام آن؛ فرم سفارش پس از بستن، فهرست خود را دوباره پر می‌کند
    /// </summary>
    public class frmGhateKala : RadForm
    {
        /// <summary>
        /// The form owns this dataset and adapter, and every call to fillGhateKala reuses them.
        /// </summary>
        private readonly BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
        private readonly ghateKalaTableAdapter ghateKalaTableAdapter = new ghateKalaTableAdapter();
        private ListBox lstGhateKala;
        private RadTextBox txtName;
        private RadButton btnAdd, btnClose;

        public frmGhateKala()
        {
            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            // name and id are columns of the ghateKala table that the list is bound to.
            lstGhateKala = new ListBox { Dock = DockStyle.Fill, DisplayMember = "name", ValueMember = "id" };
            txtName = new RadTextBox { Dock = DockStyle.Fill };
            btnAdd = new RadButton { Name = "btnAdd", Text = "افزودن" };
            btnClose = new RadButton { Name = "btnClose", Text = "بستن" };
            btnAdd.Click += btnAdd_Click;
            btnClose.Click += (s, e) => Close();
            tlp.Controls.Add(lstGhateKala, 0, 0);
            tlp.SetColumnSpan(lstGhateKala, 2);
            tlp.Controls.Add(txtName, 0, 1);
            tlp.Controls.Add(btnAdd, 1, 1);
            Controls.Add(tlp);
            Controls.Add(btnClose);
            // btnClose was added after tlp, so it docks first and takes the bottom strip, and tlp
            // fills the rest.
            btnClose.Dock = DockStyle.Bottom;
            Name = "frmGhateKala";
            Text = "قطعه‌های کالا";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 300);
            Load += frmGhateKala_Load;
        }

        private void frmGhateKala_Load(object sender, EventArgs e)
        {
            try
            {
                fillGhateKala();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.formLoad, ex, true);
                // Close is deferred until Load has returned.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void fillGhateKala()
        {
            ghateKalaTableAdapter.Fill(chapYarDataSet.ghateKala);
            // The list is rebound to the same table after every fill.
            lstGhateKala.DataSource = chapYarDataSet.ghateKala;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A blank name is refused, and focus returns to the box.
            if (txtName.Text.Trim() == "")
            {
                tools.showMessageBox("خطا", "نام قطعه مشخص نشده است");
                txtName.Focus();
                return;
            }
            try
            {
                // The trimmed name goes in as a parameter, and duplicate names are not checked
                // here.
                new mainDataBase().RunNonQuery("INSERT INTO ghateKala (name) VALUES (@name)", new SqlParameter("@name", txtName.Text.Trim()));
                // The box is cleared only on success, so after a failure the text stays for a
                // retry.
                txtName.Text = "";
                fillGhateKala();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmit_Click, ex, true);
            }
        }
    }
}
