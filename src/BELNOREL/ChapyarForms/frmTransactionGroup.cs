/*
 * Shows the items of one transaction group in a read-only grid. The caller sets tID (and
 * optionally pageType) before showing the form. Load, the automatic-number search and the
 * document-number search all end in InitializeForm, which reads the group header into
 * transactionGroup, loads its items into transactionItemList and rebinds the grid to that list.
 * The print, trial-balance and detail dialogs all work from that same bound list and the grid's
 * current row. The grid layout is restored on Load and saved on FormClosed.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmTransactionGroup : MyRadForm
    {
        public frmTransactionGroup()
        {
            // Tooltips are attached after InitializeComponent because the buttons only exist once
            // it has run.
            InitializeComponent();

            MyToolTip.SetToolTip(btnShowItems, "جستجو بر اساس شماره سند اتومات");
            MyToolTip.SetToolTip(btnSearchBySecondaryId, "جستجو بر اساس شماره سند");
        }

        /// <summary>
        /// Header record of the loaded group; its SecondaryId fills the document-number box and its
        /// PERSON_ID is passed to the detail dialog.
        /// </summary>
        public transactionSanadClass transactionGroup = new transactionSanadClass();
        /// <summary>
        /// Used only as the data-access object for loading items; its own fields are not shown in
        /// the grid.
        /// </summary>
        public transactionSanad_listClass transactionItem = new transactionSanad_listClass();
        /// <summary>
        /// Replaced on every successful load and shared by the binding source and the trial-balance
        /// dialog, so both always see the same items.
        /// </summary>
        public List<transactionSanad_listClass> transactionItemList = new List<transactionSanad_listClass>();

        /// <summary>
        /// -1 means no group is selected, and InitializeForm then does nothing.
        /// </summary>
        public int tID = -1;
        public int tsID = -1;
        /// <summary>
        /// A value of 2 turns on row editing in Load; all other values leave the grid read-only.
        /// </summary>
        public int pageType = 1;
        /// <summary>
        /// این خاصیت نشان میدهد که سند خالی بوده و پاک شده است و دیگر نباید در برابر آن کاری انجام گیرد
        /// </summary>
        public bool IsSanadDeleted { get; set; } = false;

        private void frmTransactionGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // The layout is restored before data is bound, and it is saved back under the same
                // empty key in FormClosed.
                dgvTransactions.LoadLayout("");
                this.InitializeForm();
                if (pageType == 2)
                {
                    // Editing is still refused per row in dgvTransactions_CellBeginEdit for
                    // ordinary-document rows.
                    dgvTransactions.AllowEditRow = true;
                }
            }
            catch (Exception exp)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.TransactionGroup, BELNOREL.ExceptionHandling.subErrors.errorInMFormLoad, exp, true);
                // Close is queued with BeginInvoke so it runs after the Load handler has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Loads the group numbered tID. If the header select fails, it shows a message and
        /// returns, so the boxes and grid keep whatever they showed before.
        /// </summary>
        private void InitializeForm()
        {
            if (tID != -1)
            {
                bool t = transactionGroup.select(tID);
                if (t == false)
                {
                    tools.showMessageBox("خطا", "این شماره اتوماتیک وجود ندارد", false);
                    return;
                }
                txtTransactionId.Text = tID.ToString();
                txtSecondaryId.Text = transactionGroup.SecondaryId.ToString();
                // The connection is opened before the item query and closed in the finally block,
                // even if getList throws.
                transactionItem.openConnection();
                try
                {
                    transactionItemList = transactionItem.getList(transactionItem.selectRelToColumn(BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum.transactionID.ToString(), tID), -1, 0);
                    if(transactionItemList.Count == 0)
                    {
                        tools.showMessageBox("خطا", "این سند معلق بوده و دارای هیچ آیتمی نیست. این سند حذف می‌شود", false);
                        // A group with no items is deleted and flagged through IsSanadDeleted. The
                        // close is queued, so the empty list below is still bound first.
                        transactionGroup.delete(tID, false);
                        this.IsSanadDeleted = true;
                        this.BeginInvoke(new MethodInvoker(this.Close));
                    }
                }
                finally
                {
                    transactionItem.closeConnection();
                }
                transactionSanadlistClassBindingSource.DataSource = transactionItemList;
                // Passing false tells the grid that only the data changed, not the column schema.
                transactionSanadlistClassBindingSource.ResetBindings(false);
            }
        }

        private void dgvTransactions_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Column.Name == "DetailsColumn")
            {
                using (frmTransactionDetail dlg = new frmTransactionDetail())
                {
                    // Reads the ID from the binding source's current row rather than from e.Row,
                    // so it depends on the click having moved the current position.
                    dlg.transactionListID = ((transactionSanad_listClass)transactionSanadlistClassBindingSource.Current).ID;
                    dlg.personID = this.transactionGroup.PERSON_ID;
                    dlg.ShowDialog();
                }
            }
        }

        private void frmTransactionGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvTransactions.SaveLayout("");
        }

        private void frmTransactionGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level handling works because KeyPreview is on. A plain Enter runs the search
            // that belongs to whichever box has focus.
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !e.Shift)
            {
                if (this.txtTransactionId.Focused)
                {
                    btnShowItems_Click(null, null);
                }
                else if(this.txtSecondaryId.Focused)
                {
                    this.btnSearchBySecondaryId.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                // The first Escape only moves focus to Cancel; a second Escape while Cancel is
                // focused closes the form.
                if (!this.btnCancel.Focused)
                {
                    this.btnCancel.Focus();
                }
                else
                {
                    btnCancel_Click(null, null);
                }
            }
            else if (KeyTools.IsKey(Keys.F12, e))
            {
                this.btnShowBalance.PerformClick();
            }
        }

        private void btnShowItems_Click(object sender, EventArgs e)
        {
            // Only positive numbers are accepted; for example, the default text "0" shows the
            // error and leaves tID unchanged.
            if(this.txtTransactionId.getNumber() > 0)
            {
                tID = txtTransactionId.getNumber();
            }
            else
            {
                tools.showMessageBox("خطا", "این شماره اتوماتیک معتبر نیست.", false);
                return;
            }
            // Reloads with the new tID. The handler ignores its arguments, so KeyDown can call it
            // with nulls.
            InitializeForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTransactions_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            // Checks the current row's REF_TYPE, and any ordinarySanad row cancels the edit before
            // an editor opens.
            if (this.transactionSanadlistClassBindingSource.Current != null)
            {
                /// سند عادی
                if ((refTypeEnum)((transactionSanad_listClass)this.transactionSanadlistClassBindingSource.Current).REF_TYPE == refTypeEnum.ordinarySanad)
                {
                    tools.showMessageBox("خطا", "این تراکنش قابل ویرایش نیست", false);
                    e.Cancel = true;
                }
            }
        }

        private void dgvTransactions_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Row != null)
            {
                //چک
                if ((refTypeEnum)((transactionSanad_listClass)this.transactionSanadlistClassBindingSource.Current).REF_TYPE == refTypeEnum.ChequeWage)
                {
                    int id = ((transactionSanad_listClass)this.transactionSanadlistClassBindingSource.Current).REF_ID;
                    using (FrmCheque dlg = new FrmCheque())
                    {
                        dlg.JustForShow = true;
                        dlg.ID = id;
                        dlg.ShowDialog();
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The report subtitle uses the automatic-number box text as typed, together with
                // the rows currently bound.
                ReportProvider.preparePrintTable(this.transactionSanadlistClassBindingSource, this.dgvTransactions, "گزارش سند", "شماره سند " + txtTransactionId.Text);
            }
            catch (Exception exp)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.TransactionGroup, BELNOREL.ExceptionHandling.subErrors.errorInPrintingTransactionSanad, exp, true);
            }
        }

        private void btnShowBalance_Click(object sender, EventArgs e)
        {
            using (FrmTrialBalance dlg = new FrmTrialBalance())
            {
                dlg.FormMode = FrmTrialBalance.FormModeEnum.ShowBalanceOfSanadList;
                // Hands over the list loaded by the last InitializeForm; before any load this is
                // the empty list created with the field.
                dlg.SanadList = this.transactionItemList;
                dlg.ShowDialog();
            }
        }

        private void btnSearchBySecondaryId_Click(object sender, EventArgs e)
        {
            if (this.txtSecondaryId.decimal_number > 0)
            {
                try
                {
                    transactionGroup.openConnection();
                    // Filters groups on the "secondaryId" column with the typed number and takes
                    // the first match.
                    transactionSanadClass s = transactionGroup.getList(transactionGroup.selectRelToColumn(default(DateTime), default(DateTime), -1, "secondaryId", this.txtSecondaryId.decimal_number, "", "", false, 0, 0, "", -1), -1, true, false).FirstOrDefault();
                    if (s != null)
                    {
                        tID = s.ID;
                    }
                    else
                    {
                        // Returning inside try still runs the finally block, so the connection is
                        // closed on a miss as well.
                        tools.showMessageBox("خطا", "این شماره سند وجود ندارد.", false);
                        return;
                    }
                }
                finally
                {
                    transactionGroup.closeConnection();
                }
            }
            else
            {
                tools.showMessageBox("خطا", "این شماره سند معتبر نیست.", false);
                return;
            }
            // Reached only after a match has set tID and the connection has been closed, so
            // InitializeForm opens its own connection for the items.
            InitializeForm();
        }
    }
}
