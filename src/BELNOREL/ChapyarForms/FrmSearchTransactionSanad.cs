/*
 * Searches saved accounting documents and lists them in a paged, read-only grid. Search picks one
 * filter mode from the inputs, reopens Tsc's connection and stores an open reader in Sdr; LoadMore
 * then pulls rows from that reader into Tscs, which ClassBindingSource shows in dgvData. Search
 * must run before LoadMore, because LoadMore only reads from the Sdr that Search set. The two id
 * boxes zero each other through a pair of guard flags. Grid double-clicks and context-menu items
 * open detail, edit, link or print forms, and most of them re-run Search afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using ChapyarHelper.ToastNotification;
using toolsSpace;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using System.Data.SqlClient;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls.UI;
using BELNOREL.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmSearchTransactionSanad : MyRadForm
    {
        /// <summary>
        /// Loaded in the Load handler with select(false, true) and disposed when the form closes.
        /// </summary>
        readonly configurationClass _config = new configurationClass();
        readonly ToastManager _toastManager = new ToastManager();

        /// <summary>
        /// Guard flags for the two id boxes: each one is set while its handler writes into the
        /// other box, so that box's TextChanged returns early instead of zeroing the first box
        /// back.
        /// </summary>
        bool _suppressSecondaryChange;
        bool _suppressTransactionIdChange;

        /// <summary>
        /// Page size. RefreshLoadNumber replaces it with ConfigWrapper.Instance.DefaultLoadNumber
        /// before each search and each load-more, so 15 only holds until the first refresh.
        /// </summary>
        public int LoadNumber = 15;
        /// <summary>
        /// Owns the connection that Sdr reads from; Search closes and reopens it on every run.
        /// </summary>
        public transactionSanadClass Tsc = new transactionSanadClass();
        public List<transactionSanadClass> Tscs = new List<transactionSanadClass>();
        /// <summary>
        /// Reader created by Search and read one page at a time by LoadMore.
        /// </summary>
        public SqlDataReader Sdr;

        public FrmSearchTransactionSanad()
        {
            InitializeComponent();
            // Binding to the list itself means that appending to Tscs and calling ResetBindings is
            // enough to refresh the grid.
            ClassBindingSource.DataSource = Tscs;
        }

        private void Search()
        {
            // Tscs is the binding source's list, so clearing the binding source also empties Tscs
            // before the new rows are read.
            ClassBindingSource.Clear();
            RefreshLoadNumber();

            // Closing and then reopening gives each search a fresh connection for its new reader.
            Tsc.closeConnection();
            Tsc.openConnection();

            DateTime fromDate = default;
            DateTime untilDate = default;

            // در صورت تیک خوردن سرچ بدون بازه زمانی
            // بازه های تاریخی جستجو نادیده گرفته شده و کاربر تمام اسناد حسابداری
            // ثبت شده تا زمان کنونی را مشاهده می کند

            if (!chxShowAll.Checked)
            {
                fromDate = tools.getZeroTime(fadpFromDate.SelectedDate).Value;
                untilDate = tools.get24Time(fadpUntilDate.SelectedDate).Value;
            }
            string filterMethod = null;

            // Filters are checked in priority order: automatic number, then document number, then
            // the date, amount, description and person filters. With the automatic number set to
            // 42, only "id" = 42 is queried and every other input is ignored.
            if (txtTransactionSanadID.getNumber() > 0)
            {
                filterMethod = "شماره اتوماتیک";
                Sdr = Tsc.selectRelToColumn(new DateTime(), new DateTime(), -1, "id", txtTransactionSanadID.getNumber());
            }
            else if (txtSecondaryId.decimal_number > 0)
            {
                filterMethod = "شماره سند";
                Sdr = Tsc.selectRelToColumn(new DateTime(), new DateTime(), -1, "secondaryId", txtSecondaryId.getNumber());
            }
            else
            {
                // Range query: the date bounds stay default when chxShowAll is checked. It also
                // passes both amount bounds, the description text, and the selected person
                // (SelectedInt, which the designer sets to -1).
                Sdr = Tsc.selectRelToColumn(fromDate, untilDate, -1, "", null, "", "", true,
                    txtFromAmount.decimal_number,
                    txtToAmount.decimal_number,
                    txtDescription.Text,
                    cmxPerson.SelectedInt);
            }

            // Reads the first page from the new reader.
            LoadMore(LoadNumber);

            // More pages are offered only when the first page came back full and the connection is
            // still open. With LoadNumber 15, 15 rows show both buttons, but 9 rows hide them.
            bool isCanLoadMore = Tscs.Count >= LoadNumber && Tsc.con.State == System.Data.ConnectionState.Open;

            btnloadMore.Visible = isCanLoadMore;
            btnLoadAll.Visible = isCanLoadMore;

            // The notice is shown for 5000 ms, and only when an id filter overrode the other
            // filters.
            if (filterMethod != null)
            {
                _toastManager.DisplayToastNotification(ToastNotificationType.Info,
                "توجه",
                "جستجو بر اساس " + filterMethod + " انجام شد؛ فیلترهای تاریخ، شرح سند، نام فرد و مبلغ نادیده گرفته شدند.",
                this,
                5000);
            }

        }

        private void frmSearchTransactionSanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys reach this handler before the focused control because the designer sets
            // KeyPreview.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                btnCancel_Click(null, null);
            }

            if (e.KeyCode == Keys.Return && !e.Control && !e.Shift && !e.Alt)
            {
                // Enter searches only while focus is inside the filter group, so pressing Enter in
                // the grid does not re-run the query.
                if (groupBox1.ContainsFocus)
                {
                    btnSearch_Click(null, null);
                }
            }

            if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
        }

        private void frmSearchTransactionSanad_Load(object sender, EventArgs e)
        {
            try
            {
                // Both checks must pass. BeginInvoke defers Close until Load has returned, because
                // closing during Load is not done directly.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.Sanad, accessTypeEnum.Load) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.Sanad, accessTypeEnum.View, false))
                {
                    // بستن فرم به محض باز شدن پیغام ناشی از عدم دسترسی در فرم قبلی پدیدار شود
                    BeginInvoke((MethodInvoker)Close);
                    return;
                }

                // Both pickers start at the server's current date and time, not the client clock.
                DateTime now = dataBaseUtils.get_server_current_dateTime("", (int)timeoutEconomicSystemEnum.SimpleSearch);
                fadpFromDate.SelectedDate = now;
                fadpUntilDate.SelectedDate = now;

                cmxPerson.LoadDataSet();
                PersonSelectorComboBox.ApplyQuickOrderColumnVisibility(cmxPerson.EditorControl, "nameCompany");
                PersonSelectorComboConfigurator.Configure(cmxPerson.ComboBox);

                // The saved grid layout is restored before the first search fills the grid.
                dgvData.LoadLayout();
                _config.select(false, true);
                RefreshLoadNumber();
                Search();

                // Tags each column with its name minus underscores, for example FA_ENTRY_DATE
                // becomes FAENTRYDATE.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
                }

                transactionSanadClass tsc = new transactionSanadClass();
                // Runs after the first search, on a separate instance from Tsc.
                tsc.deleteJunkTransactions(true);
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and the form closes in the same deferred
                // way as a failed access check.
                ErrorManager.writeError(classEnum.frmSearchTransactionSanad, subErrors.i999, ex, true);
                BeginInvoke((MethodInvoker)Close);
            }
        }

        private void RefreshLoadNumber()
        {
            LoadNumber = ConfigWrapper.Instance.DefaultLoadNumber;
        }

        /// <summary>
        /// Appends up to thisLoadNumber rows from Sdr to Tscs. The finally block kills the
        /// waiting-form process and re-enables search even if reading throws.
        /// </summary>
        private void LoadMore(int thisLoadNumber)
        {
            Process waitingForm = toolsSpace.tools.showWaitingForm();

            btnSearch.Enabled = false;

            try
            {
                Tscs.AddRange(Tsc.getList(Sdr, thisLoadNumber));

                ClassBindingSource.ResetBindings(false);

                // The total list size is compared with the request. After btnLoadAll passes
                // int.MaxValue, the count is always lower, so both buttons are hidden.
                if (Tscs.Count < thisLoadNumber)
                {
                    btnloadMore.Visible = false;
                    btnLoadAll.Visible = false;
                }
            }
            finally
            {
                waitingForm.Kill();
                btnSearch.Enabled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print preview needs Print access for the logged-in user.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.Sanad, accessTypeEnum.Print, mainDataBase.GlobalUserID))
                return;

            dgvData.PrintPreview("B Nazanin", false, "");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Disables both pickers while show-all is checked, matching Search, which skips the dates
        /// in that case.
        /// </summary>
        private void chxShowAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var val = !chxShowAll.Checked;

            fadpFromDate.Enabled = val;
            fadpUntilDate.Enabled = val;
        }

        private void frmSearchTransactionSanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the grid layout so the next Load can restore it.
            dgvData.SaveLayout();
            _config.Dispose();
        }

        private void btnloadMore_Click(object sender, EventArgs e)
        {
            // Re-reads the page size so a changed setting applies to the next page without a new
            // search.
            RefreshLoadNumber();
            LoadMore(LoadNumber);
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on the header row, or with no current item, do nothing.
            if (e.Row is GridViewTableHeaderRowInfo ||
                ClassBindingSource.Current == null)
                return;

            int tempID = (ClassBindingSource.Current as transactionSanadClass).ID;
            using (var sanad = new frmTransactionGroup())
            {
                sanad.tID = tempID;
                sanad.ShowDialog();

                // A deleted document is removed from the list locally, without querying again.
                if (sanad.IsSanadDeleted == true)
                {
                    ClassBindingSource.RemoveCurrent();
                }
            }
        }

        private void btnLoadAll_Click(object sender, EventArgs e)
        {
            // int.MaxValue drains the rest of the reader in one call.
            LoadMore(int.MaxValue);
        }

        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;

            e.ContextMenu.Font = new Font("Tahoma", 8.25f);

            // Custom items are added only when the right-click lands on a data cell; other menus
            // keep their default items.
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                // بالا بودن فهرست محتوای سطر باشیم ایجاد فهرست محتوی ایتم های
                // در صورت قرار داشتن مکان نما روی سلول و رایت کلیک کاربر

                RadMenuItem itemPrintSanad = new RadMenuItem
                {
                    Text = "چاپ سند حسابداری",
                    Image = Properties.Resources.print1,
                };
                itemPrintSanad.Click += itemPrintSanad_Click;

                RadMenuItem itemEslah = new RadMenuItem
                {
                    Text = "ویرایش سند",
                    Image = Properties.Resources.edit4,
                };
                itemEslah.Click += ItemEslah_Click;

                RadMenuItem itemLink = new RadMenuItem
                {
                    Text = "لینک به سفارش",
                    Image = Properties.Resources.icons8_link_15,
                };

                itemLink.Click += LinkToOrder_Click;

                // Replaces the grid's default items with this form's own items.
                e.ContextMenu.Items.Clear();

                e.ContextMenu.Items.Add(itemPrintSanad);
                e.ContextMenu.Items.Add(itemEslah);

                // The link item is offered only for documents whose reference type is not already
                // an order.
                if ((ClassBindingSource.Current as transactionSanadClass).REF_TYPE
                    != refTypeEnum.TT_order)
                    e.ContextMenu.Items.Add(itemLink);
            }
        }

        private void LinkToOrder_Click(object sender, EventArgs e)
        {
            // After the re-search rebuilds the list, the same index is restored, which is not
            // necessarily the same record.
            var pos = ClassBindingSource.Position;
            var link = new FrmLinkTransactionToOrder((ClassBindingSource.Current as transactionSanadClass).ID);
            link.ShowDialog();
            btnSearch.PerformClick();
            ClassBindingSource.Position = pos;
        }

        private void ItemEslah_Click(object sender, EventArgs e)
        {
            try
            {
                transactionSanadClass tsc = new transactionSanadClass();
                orderClass oc = new orderClass();
                // Reloads the full document from the ID in the first selected grid row.
                tsc.select(dgvData.SelectedRows[0].Cells["ID"].Value.ToInt());
                bool openSanadForm = true;

                // For an order-linked document whose order is found: if the order is deleted, the
                // document is edited directly; otherwise the order editor is offered and the
                // document form is not opened, whatever the answer.
                if (tsc.REF_TYPE == refTypeEnum.TT_order
                    && oc.select(tsc.REF_ID))
                {
                    if (oc.IS_DELETED)
                    {
                        openSanadForm = true;
                    }
                    else
                    {
                        openSanadForm = false;
                        if (tools.showMessageBox("سوال", "برای ویرایش از فرم ویرایش سفارشات استفاده کنید، آیا مایل به بار کردن فرم ویرایش سفارشات هستید؟") == DialogResult.Yes)
                        {
                            usersClass user = new usersClass();
                            user.select(mainDataBase.GlobalUserID);

                            // Editing is allowed unless the order status is from_order_edit, and
                            // admins can edit regardless.
                            if (oc.STATUS != orderStatusEnum.from_order_edit
                                || user.USER_TYPE == userTypeEnum.admin)
                            {
                                if (oc != null)
                                {
                                    var selectedOrderId = oc.ID;
                                    // Each order type needs Edit access on its own program part,
                                    // and a denial returns before the order form opens. Types not
                                    // listed skip the check.
                                    switch (oc.ORDER_TYPE)
                                    {
                                        case orderTypeEnum.SALE:
                                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.sabtefrosh, accessTypeEnum.Edit))
                                                return;
                                            break;
                                        case orderTypeEnum.PURCHASE:
                                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.sabteSefareshKharid, accessTypeEnum.Edit))
                                                return;
                                            break;
                                        case orderTypeEnum.bargashtBuy:
                                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.Pasfarestadan, accessTypeEnum.Edit))
                                                return;
                                            break;
                                        case orderTypeEnum.bargashtSell:
                                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.sodorasnadPasKhord, accessTypeEnum.Edit))
                                                return;
                                            break;
                                    }
                                    using (frmOrder f = new frmOrder())
                                    {
                                        f.Open(InsertEditDeleteEum.edit, selectedOrderId, oc.ORDER_TYPE);
                                        f.ShowDialog();
                                        var submitted = f.submitted;
                                        // Re-searches only when the order form reports a submit.
                                        if (submitted)
                                            btnSearch_Click(null, null);
                                    }
                                }
                            }
                            else
                            {
                                tools.showMessageBox("خطا", "مجاز به ویرایش این آیتم نیستید");
                            }
                        }
                    }
                }

                else if (tsc.REF_TYPE == refTypeEnum.TT_cheque)
                {
                    openSanadForm = false;
                    if (tools.showMessageBox("سوال", "برای ویرایش از فرم ویرایش چک ها استفاده کنید، آیا مایل به بار کردن فرم ویرایش چک هستید؟") == DialogResult.Yes)
                    {
                        ChequeClass chq = new ChequeClass();
                        chq.select(tsc.REF_ID);
                        using (FrmCheque f = new FrmCheque())
                        {
                            f.ID = tsc.REF_ID;
                            f.IsDaryafti = chq.IS_DARYAFTI;
                            f.ShowDialog();
                            btnSearch_Click(null, null);
                        }
                    }
                    else
                    {
                        openSanadForm = true;
                    }
                }

                if (openSanadForm)
                {
                    transactionSanad_listClass transaction_list = new transactionSanad_listClass();
                    transaction_list.openConnection();
                    // Loads the document's lines by transaction id to warn when any line is a
                    // cheque, and the user can stop at that point.
                    var dataTable = transaction_list.getList(transaction_list.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), tsc.ID));
                    transaction_list.closeConnection();
                    if (dataTable.Where(x => x.REF_TYPE == refTypeEnum.TT_cheque).Count() > 0)
                    {
                        tools.showMessageBox("هشدار", "این سند حسابداری دارای چک نیز می باشد& توجه داشته باشید که در ویرایش این سند مقادیر چک را تغییر ندهید تا در حساب های شما تداخلی پیش نیاید. \r\n در صورت تغییر در مقادیر چک ها عواقب این تغییر بر عهده خودتان می‌باشد \r\n برای تغییر در مقادیر چک ها از فرم مدیریت چک استفاده کنید");
                        if (tools.showMessageBox("سوال", "آیا مایل به ادا مه روند ویرایش سند هستید؟") == DialogResult.No)
                            return;
                    }

                    // Edit mode on the main database connection; the ID tuple carries the
                    // automatic number and the document number.
                    using (var sanad = new FrmTransaction(TransactionSanadMode.Edit, mainDataBase.MainDBEmptyClass.con))
                    {
                        sanad.ID = new Tuple<int, long>(tsc.ID, tsc.SecondaryId);
                        sanad.ShowDialog();
                        btnSearch_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmSearchTransactionSanad, subErrors.i297, ex, true);
            }
        }

        private void itemPrintSanad_Click(object sender, EventArgs e)
        {
            ReportProvider.prepareprintSanad((ClassBindingSource.Current as transactionSanadClass).ID);
        }

        private void txtTransactionSanadID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_suppressTransactionIdChange)
                    return;

                _suppressSecondaryChange = true;
                // Writing "0" fires txtSecondaryId_TextChanged, which returns early because the
                // flag is set, so this box keeps the value just typed.
                txtSecondaryId.Text = "0";
            }
            finally
            {
                _suppressSecondaryChange = false;
            }
        }

        private void txtSecondaryId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_suppressSecondaryChange)
                    return;

                _suppressTransactionIdChange = true;
                // Mirror of the transaction-id handler: the flag makes the other box's handler
                // skip, so typing here cannot clear this box.
                txtTransactionSanadID.Text = "0";
            }
            finally
            {
                _suppressTransactionIdChange = false;
            }
        }

        private void btnReorderSecondaryIdByDate_Click(object sender, EventArgs e)
        {
            // Returns when either the load check or the view check fails.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.ReorderSecondaryIds, accessTypeEnum.Load) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.ReorderSecondaryIds, accessTypeEnum.View, false))
                return;

            // Both reorder items run the same access checks and differ only in the update type
            // passed to the confirmation form.
            using (FrmReorderSecondaryIdsConfirm f = new FrmReorderSecondaryIdsConfirm(SecondaryUpdateTypeEnum.UpdateByEntryDate))
            {
                f.ShowDialog();
            }
        }

        private void btnReorderSecondaryIdsById_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.ReorderSecondaryIds, accessTypeEnum.Load) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.ReorderSecondaryIds, accessTypeEnum.View, false))
                return;

            using (FrmReorderSecondaryIdsConfirm f = new FrmReorderSecondaryIdsConfirm(SecondaryUpdateTypeEnum.UpdateById))
            {
                f.ShowDialog();
            }
        }
    }
}
