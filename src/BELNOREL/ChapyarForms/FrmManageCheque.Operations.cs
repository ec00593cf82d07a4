/*
 * Implements the cheque-management form's operations: checking whether a grid row's cheque status
 * allows an operation, loading and closing the form, mapping keyboard shortcuts to buttons,
 * deleting a cheque and editing one. Deleting runs a chain of guards (lock, delete permission, a
 * current row, fiscal year, user confirmation) and then asks ChequeBUS whether accounting document
 * items still refer to the cheque. If they do, a FrmTransaction dialog lets the user remove them,
 * and the cheque is removed in the same transaction scope as their deletion. RemoveCheque keeps
 * the database, the bound grid, SelectedCheques and the total in step. Editing opens FrmCheque on
 * the current binding-source row and writes the result back through UpdateRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;
using Telerik.WinControls.UI;
using Utils = BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque : RelatedUserControls.MyRadForm, IObserver<RelatedUserControls.SelectionDetails>
    {
        #region AuthorizeOperation

        /// <summary>
        /// Returns false after showing an error when the row's status or the received/paid radio
        /// choice rules out the operation. Returns true otherwise, including for Eslahie and for
        /// any OpType without a case. Callers should stop processing that row on false.
        /// </summary>
        private bool AuthorizeOperation(OpType operationType, GridViewRowInfo gridViewRowInfo)
        {
            // The status comes from the grid's "status" cell, so it reflects what the grid
            // currently holds rather than a fresh database read.
            int chequeStatus = Convert.ToInt32(gridViewRowInfo.Cells["status"].Value);
            switch (operationType)
            {
                // Unlike most cases below, this one does not test rdbDaryaft, so it applies
                // whether received or paid cheques are shown.
                case OpType.VosoolNaghdy:
                {
                    // IN_SANDOGH, BABANK and KHARJ_BEHESAB pass through the empty branch. Of the
                    // other statuses, only KHORDE_NASHODE and BARGARDANDE_BADEHESAB are also
                    // accepted. For example, a KHABIDE cheque fails both tests and gets the error.
                    if (chequeStatus == (int)chequeStatusEnum.IN_SANDOGH || chequeStatus == (int)chequeStatusEnum.BABANK || chequeStatus == (int)chequeStatusEnum.KHARJ_BEHESAB)
                    {
                    }
                    else
                    {
                        if (chequeStatus != (int)chequeStatusEnum.KHORDE_NASHODE && chequeStatus != (int)chequeStatusEnum.BARGARDANDE_BADEHESAB)
                        {
                            tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت وصول نقدی را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                        }
                    }
                    break;
                }

                case OpType.JaBeJayeeBbeynSandoogh:
                {
                    // Only received cheques qualify. When the paid option is selected, the
                    // operation is refused before the status is looked at.
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Same accepted set as VosoolNaghdy: the three statuses here, or
                    // KHORDE_NASHODE or BARGARDANDE_BADEHESAB.
                    if (chequeStatus == (int)chequeStatusEnum.IN_SANDOGH || chequeStatus == (int)chequeStatusEnum.BABANK || chequeStatus == (int)chequeStatusEnum.KHARJ_BEHESAB)
                    {
                    }
                    else
                    {
                        if (chequeStatus != (int)chequeStatusEnum.KHORDE_NASHODE && chequeStatus != (int)chequeStatusEnum.BARGARDANDE_BADEHESAB)
                        {
                            tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت انتقال به صندوق  را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                        }
                    }
                    break;
                }

                case OpType.KhabandanBeHesab:
                {
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Same five accepted statuses as above; only the message text differs.
                    if (chequeStatus == (int)chequeStatusEnum.IN_SANDOGH || chequeStatus == (int)chequeStatusEnum.BABANK || chequeStatus == (int)chequeStatusEnum.KHARJ_BEHESAB)
                    {
                    }
                    else
                    {
                        if (chequeStatus != (int)chequeStatusEnum.KHORDE_NASHODE && chequeStatus != (int)chequeStatusEnum.BARGARDANDE_BADEHESAB)
                        {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت خوابانده شدن به حساب را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                        }
                    }
                    break;
                }

                case OpType.VosoolBadAzKhabidan:
                {
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Only a cheque in KHABIDE status can go through this operation; every other
                    // status is rejected.
                    if (chequeStatus != (int)chequeStatusEnum.KHABIDE)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت وصول را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                    }

                    break;
                }
                case OpType.BargashtKhabideShodeBeSandoogh:
                {
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Same single-status rule as VosoolBadAzKhabidan: KHABIDE is required.
                    if (chequeStatus != (int)chequeStatusEnum.KHABIDE)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت برگشت به صندوق را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                    }

                    break;
                }
                case OpType.BargashtKharjShodeBeSandoogh:
                {
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Requires KHARJ_SHODE, which is a different enum member from the
                    // KHARJ_BEHESAB used in the five-status set.
                    if (chequeStatus != (int)chequeStatusEnum.KHARJ_SHODE)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت برگشت به صندوق را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                    }

                    break;
                }
                case OpType.BargashtBeTarafHesab:
                {
                    if (!this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // Same five-status set as VosoolNaghdy, JaBeJayeeBbeynSandoogh and
                    // KhabandanBeHesab.
                    if (chequeStatus == (int)chequeStatusEnum.IN_SANDOGH || chequeStatus == (int)chequeStatusEnum.BABANK || chequeStatus == (int)chequeStatusEnum.KHARJ_BEHESAB)
                    {
                    }
                    else
                    {
                        if (chequeStatus != (int)chequeStatusEnum.KHORDE_NASHODE && chequeStatus != (int)chequeStatusEnum.BARGARDANDE_BADEHESAB)
                        {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت برگشت به طرف حساب را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                        }
                    }
                    break;
                }

                case OpType.BargashtPardakhty:
                {
                    // The radio test is inverted here. The operation is refused when received
                    // cheques are selected, so it applies to paid cheques only.
                    if (this.rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های پرداختی است", false, "", RightToLeft.Yes);
                        return false;
                    }
                    // BABANK is the only status accepted for this operation.
                    if (chequeStatus == (int)chequeStatusEnum.BABANK)
                    {
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + gridViewRowInfo.Cells["chequeName"].Value + " قابلیت برگشت را ندارد", false, "", System.Windows.Forms.RightToLeft.Yes);
                        return false;
                    }
                    break;
                }

                // No restriction applies; execution reaches the final return true.
                case OpType.Eslahie:
                {
                   break;
                }
            }
            return true;
        }

        #endregion

        #region ClearSelectedCheques

        /// <summary>
        /// Empties both the SelectedCheques collection and the selected-cheques grid rows, then
        /// hides their group box.
        /// </summary>
        private void ClearSelectedCheques()
        {           
            this.SelectedCheques.Clear();
            this.dgvSelectedCheques.Rows.Clear();
            this.gpxSelectedCheque.Visible = false;
        }
        #endregion

        #region RadForm1_Load

        private void RadForm1_Load(object sender, EventArgs e)
        {
            // The selected-cheques panel is shown only when the form runs in SelectingCheque page
            // mode.
            this.gpxSelectedCheque.Visible = PageType==ManageChequePageTypeEnum.SelectingCheque;

            // Search controls are hidden while IsOpening is true.
            this.gpxSearch.Visible = !IsOpening;

            // Because this grid is bound to SelectedCheques, changes made to that collection
            // elsewhere, such as the removals in RemoveCheque, are reflected in it.
            this.dgvSelectedCheques.DataSource = SelectedCheques;
            this.dgvData.EnableFiltering = true;

        }
        #endregion

        #region btnSearch_Click

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnAddDaryafti_Click(object sender, EventArgs e)
        {
            // Counts cash records whose isDelete is 0. With zero or fewer, the add is blocked with
            // an error.
            if (mainDataBase.MainDBEmptyClass.SelectCount(refTypeEnum.CASH, "*", new List<string>() {cashEnum.isDelete.ToString() + "=0"}) <=0)
            {
                tools.showMessageBox("خطا", "هیچ صندوقی در سیستم تعریف نشده است. ابتدا حداقل یک صندوق تعریف کنید", false, "", System.Windows.Forms.RightToLeft.Yes);

                return;
            }

            // true selects the received-cheque path of AddChequeToGridWithButton;
            // btnAddPardakhti_Click passes false.
            AddChequeToGridWithButton(true);
        }

        private void btnAddPardakhti_Click(object sender, EventArgs e)
        {
            // Same guard as the received button, but it counts non-deleted bank accounts, which
            // must exist before a paid cheque is added.
            if (mainDataBase.MainDBEmptyClass.SelectCount(refTypeEnum.BANKACCOUNT, "*", new List<string>() {bankAccountEnum.isDelete.ToString() + "=0"}) <=0)
            {
                tools.showMessageBox("خطا", "هیچ حساب بانکی در سیستم تعریف نشده است. ابتدا حداقل یک حساب بانکی تعریف کنید", false, "", System.Windows.Forms.RightToLeft.Yes);

                return;
            }

            AddChequeToGridWithButton(false);
        }

        #endregion

        #region RadForm1_KeyDown

        /// <summary>
        /// Each shortcut checks its exact modifier combination and returns otherwise. For example,
        /// Ctrl+Shift+F does nothing and plain F is left to the focused control.
        /// </summary>
        private void RadForm1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                #region KeyCode.Escape
                case Keys.Escape:

                    if (e.Alt || e.Control || e.Shift)
                        return;

                    // Escape inside the search box clears it and reruns Search. Anywhere else,
                    // Escape behaves like the Cancel button.
                    if (txtSearch.Focused)
                    {
                        txtSearch.Text = "";

                        Search();
                    }

                    else
                        btnCancel_Click(null, null);

                    break;
                #endregion
                #region KeyCode.Enter
                case Keys.Return:

                    if (e.Alt || e.Control || e.Shift)
                        return;

                    // Enter triggers a search only while focus is inside the search group, so
                    // Enter pressed in the grids is not turned into a search.
                    if (gpxSearch.ContainsFocus)
                    {
                        Search();
                    }

                    break;
                #endregion
                #region KeyCode.F
                case Keys.F:

                    if (e.Alt || !e.Control || e.Shift)
                        return;

                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    
                    break;
                #endregion
                #region KeyCode.W
                case Keys.W:

                    // Needs Ctrl and Alt held together without Shift.
                    if (e.Shift || !e.Alt || !e.Control)
                        return;

                    accessGroupUtils.writeColumnsData(this.Name, dgvData, "مدیریت چک", "چک‌ها");

                    break;
                #endregion
                #region KeyCode.NUMPAD1
                case Keys.NumPad1:
                    if (!e.Control || e.Shift || e.Alt)
                        return;

                    // The shortcut fires only while the button is visible. D1 and NumPad1 are
                    // handled identically, so both number rows work.
                    if (btnAddDaryafti.Visible)
                        btnAddDaryafti.PerformClick();

                    break;
                #endregion
                #region KeyCode.D1
                case Keys.D1:
                    if (!e.Control || e.Shift || e.Alt)
                        return;

                    if (btnAddDaryafti.Visible)
                        btnAddDaryafti.PerformClick();

                    break;
                #endregion
                #region KeyCode.NUMPAD2
                case Keys.NumPad2:
                    if (!e.Control || e.Shift || e.Alt)
                        return;

                    if (btnAddPardakhti.Visible)
                        btnAddPardakhti.PerformClick();

                    break;
                #endregion
                #region KeyCode.D2
                case Keys.D2:
                    if (!e.Control || e.Shift || e.Alt)
                        return;

                    if (btnAddPardakhti.Visible)
                        btnAddPardakhti.PerformClick();

                    break;
                #endregion
                #region KeyCode.Delete
                case Keys.Delete:

                    // The Delete key deletes only when the main grid has focus, so Delete pressed
                    // in a text box still edits text.
                    if (!dgvData.Focused)
                        return;

                    btnDelete.PerformClick();

                    break;
                #endregion
                #region KeyCode.F2
                case Keys.F2:

                    // Ctrl+F2 submits and returns. Plain F2 with no modifiers edits. Any other
                    // modifier combination does nothing.
                    if (e.Control && !e.Shift && !e.Alt)
                    {
                        btnSubmit.PerformClick();
                        return;
                    }

                    if (e.Control || e.Shift || e.Alt)
                        return;

                    btnEdit_Click(null, null);

                    break;
                #endregion
                #region KeyCode.P               
                case  Keys.P:

                    if (!e.Control || e.Shift || e.Alt)
                        return;

                    btnPrint_Click(null, null);

                    break;
                #endregion
            }
        }

        #endregion

        #region RadForm1_FormClosed

        private void RadForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The close-time prompt appears only when _askQuestion is set, the main grid has rows
            // and at least one cheque is selected.
            if (_askQuestion == true)
            {
                if (this.dgvData.Rows.Count > 0 && SelectedCheques.Any())
                {
                    // Answering Yes submits through btnSubmit; any other answer runs btnCancel
                    // instead.
                    if (tools.showMessageBox("سوال", IsOpening ? "چک‌های واردشده را تایید نکرده‌اید، آیا مایل به ثبت آن‌ها هستید؟" : "آیا مایل به ثبت این چک‌ها در تراکنش هستید؟", false, "", System.Windows.Forms.RightToLeft.Yes) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnSubmit.PerformClick();
                    }
                    else
                    {
                        btnCancel.PerformClick();
                    }
                }
            }

            // Filters are cleared before the layout is saved, so the layout is written without
            // them.
            this.dgvData.FilterDescriptors.Clear();
            dgvData.SaveLayout("");

            SubscribeEvents(false);
        }

        #endregion

        #region btnDelete_Click

        /// <summary>
        /// Logs any exception from the delete flow, then rethrows it with a bare throw so the
        /// original stack trace is kept.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteSelectedCheque();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Cheque delete branch=exception");
                throw;
            }
        }

        /// <summary>
        /// Guards run in this order: lock, delete permission, a current row, same fiscal year, user
        /// confirmation. Each failing guard logs its branch and returns without changing data.
        /// </summary>
        private void DeleteSelectedCheque()
        {
            if (RejectChequeOperationIfLocked())
            {
                Logger.Debug("Cheque delete branch=locked");
                return;
            }
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.CHEQUE, accessTypeEnum.DELETE, mainDataBase.GlobalUserID, true))
            {
                Logger.Debug("Cheque delete branch=no-access");
                return;
            }

            if (chequeBindingSource.Current != null)
            {                
                ChequeClass selectedCheque = new ChequeClass();
                // The current binding-source item is cast to a chequeRow and loaded into a
                // ChequeClass, so its ID, SERIAL and ACC_YEAR_ID can be checked and logged.
                selectedCheque.initClassByRow((chequeBindingSource.Current as DataRowView).Row as accountingDataSet.chequeRow, true, true);

                Logger.Debug(String.Format("Cheque delete started chequeId={0} serial={1} ", selectedCheque.ID, selectedCheque.SERIAL) + String.Format("chequeAccYear={0} currentAccYear={1}", selectedCheque.ACC_YEAR_ID, mainDataBase.GlobalAccYearID));

                // A cheque whose ACC_YEAR_ID differs from the current global fiscal year cannot be
                // deleted here. The message directs the user to a different operation instead.
                if (mainDataBase.GlobalAccYearID != selectedCheque.ACC_YEAR_ID)
                {
                    Logger.Debug(String.Format("Cheque delete branch=year-block chequeId={0} serial={1}", selectedCheque.ID, selectedCheque.SERIAL));
                    tools.showMessageBox("خطا", "امکان حذف چک های منتقل شده از دوره مالی قبل وجود ندارد. لطفاً از گزینه:\r\nاعلام برگشت چک دریافتی به طرف حساب\r\nاستفاده نمایید.", false, "", System.Windows.Forms.RightToLeft.Yes);
                    return;
                }

                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false, "", System.Windows.Forms.RightToLeft.Yes) != System.Windows.Forms.DialogResult.Yes)
                {
                    Logger.Debug(String.Format("Cheque delete branch=user-cancel chequeId={0} serial={1}", selectedCheque.ID, selectedCheque.SERIAL));
                    return;
                }

                using (ChequeBUS chequeBUS = new ChequeBUS())
                {
                    List<transactionSanad_listClass> sanadItems = new List<transactionSanad_listClass>();
                    // IsChequeDeletable fills sanadItems through ref with the accounting document
                    // items that refer to this cheque; their count is logged as preventiveCount.
                    bool isDeletable = chequeBUS.IsChequeDeletable(selectedCheque.ID, ref sanadItems);
                    Logger.Debug(String.Format("Cheque delete checked chequeId={0} serial={1} ", selectedCheque.ID, selectedCheque.SERIAL) + String.Format("deletable={0} preventiveCount={1}", isDeletable, sanadItems.Count));
                    if (isDeletable)
                    {
                        Logger.Debug(String.Format("Cheque delete branch=direct-delete chequeId={0} serial={1}", selectedCheque.ID, selectedCheque.SERIAL));
                        // With no linked documents, the cheque is removed directly, outside any
                        // transaction scope.
                        RemoveCheque(selectedCheque);
                    }
                    else
                    {
                        tools.showMessageBox("هشدار", String.Format( "با توجه به وجود اسناد مالی مرتبط با چک شماره {0}، در ابتدا بایستی آن سندها را حذف نمایید.\r\nدر زمان حذف اسناد مالی متوجه عواقب احتمالی از جمله تغییر در مانده حسابها باشید!\r\nکلیه عواقب این کار به عهده شماست.",selectedCheque.SERIAL), false, "", System.Windows.Forms.RightToLeft.Yes);

                        // The linked document items are shown in FrmTransaction in
                        // ItemsOfSanadEdit mode, where the user can remove them before the cheque
                        // is deleted.
                        FrmTransaction frmTransaction = new FrmTransaction(Enums.TransactionSanadMode.ItemsOfSanadEdit, mainDataBase.MainDBEmptyClass.con);
                        frmTransaction.SanadItems.AddRange(sanadItems);
                        frmTransaction.Text = "آیتمهای اسناد حسابداری مرتبط با چک شماره " + selectedCheque.SERIAL;

                        frmTransaction.ShowDialog();
                        // The count is read after the modal dialog closes, and three outcomes
                        // follow. Submitted with nothing left deletes the cheque. Items left over
                        // block the delete. Closed without submitting and with nothing left only
                        // logs.
                        int sanadItemsCount = frmTransaction.SanadItems.Count;
                        if (frmTransaction.Submitted && sanadItemsCount==0)
                        {
                            Logger.Debug(String.Format("Cheque delete branch=dialog-submit-empty chequeId={0} serial={1} ", selectedCheque.ID, selectedCheque.SERIAL) + String.Format("preventiveCount={0}", sanadItems.Count));
                            // The document deletions and the cheque removal share one
                            // TransactionScope. If any call throws, Complete is skipped and the
                            // Dispose in finally ends the scope without committing.
                            System.Transactions.TransactionScope scope = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, default(TimeSpan));
                            try
                            {
                                transactionSanadClass transactionSanadClass = new transactionSanadClass();

                                // Iterates the sanadItems list captured before the dialog, not
                                // frmTransaction.SanadItems, which is empty on this path. Each
                                // item's transaction is deleted by its TRANSACTION_ID.
                                foreach (transactionSanad_listClass transactionSanad_listClass in sanadItems)
                                {
                                    transactionSanadClass.delete(transactionSanad_listClass.TRANSACTION_ID, false, -1);
                                }

                                RemoveCheque(selectedCheque);

                                scope.Complete();
                            }
                            finally
                            {
                                scope.Dispose();
                            }
                        }
                        else if (sanadItemsCount > 0)
                        {
                            Logger.Debug(String.Format("Cheque delete branch=dialog-leftover chequeId={0} serial={1} ", selectedCheque.ID, selectedCheque.SERIAL) + String.Format("submitted={0} remainingCount={1}", frmTransaction.Submitted, sanadItemsCount));
                            tools.showMessageBox("خطا", "بدلیل عدم حذف کلیه اسناد مالی مرتبط، چک شماره " + selectedCheque.SERIAL + " حذف نشد!", false, "", System.Windows.Forms.RightToLeft.Yes);
                        }
                        else
                        {
                            Logger.Debug(String.Format("Cheque delete branch=silent-close-no-submit chequeId={0} serial={1} ", selectedCheque.ID, selectedCheque.SERIAL) + String.Format("submitted={0} remainingCount={1}", frmTransaction.Submitted, sanadItemsCount));
                        }
                    }
                }
            }
            else
            {
                Logger.Debug("Cheque delete branch=no-current-row");
            }
        }

        /// <summary>
        /// Deletes the cheque, then brings the UI in line: the binding-source row, every matching
        /// entry in SelectedCheques, and the total.
        /// </summary>
        private void RemoveCheque(ChequeClass cheque)
        {
            cheque.Delete(cheque);

            // The row is removed from the binding source only when chxJustShowIsNotDelete is
            // checked; otherwise it stays in the bound list.
            if (chxJustShowIsNotDelete.Checked) chequeBindingSource.RemoveCurrent();

            // Walking backwards lets RemoveAt run without skipping entries. For example, IDs [5,
            // 7, 5] with cheque ID 5 removes index 2, keeps index 1 and removes index 0, leaving
            // [7].
            for (int index = SelectedCheques.Count - 1; index >= 0; index--)
            {
                if (SelectedCheques[index].ID == cheque.ID) SelectedCheques.RemoveAt(index);
            }

            // Called last, after every matching entry has been pruned from SelectedCheques.
            UpdateTotalPrice();
        }
        #endregion

        #region btnEdit_Click

        /// <summary>
        /// Opens FrmCheque on the current cheque and, if the user submits, writes the changes back
        /// to the grid row.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (RejectChequeOperationIfLocked()) return;

            if (chequeBindingSource.Current != null)
            {
                // The id and isDaryafti come from the first selected grid row, while the cheque
                // data below comes from chequeBindingSource.Current. The code relies on both being
                // the same row.
                int chequeID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                bool isDaryafti = Convert.ToBoolean(dgvData.SelectedRows[0].Cells["isDaryafti"].Value);

                using (var frmCheque = new FrmCheque())
                {
                    // Any id of -1 or below is normalized to -2: for example, -5 becomes -2, while
                    // 0 and 12 pass through unchanged. The form's PersonID is handed over only in
                    // the -2 case.
                    frmCheque.ID = chequeID <= -1 ? -2 : chequeID;
                    
                    if(frmCheque.ID==-2)
                        frmCheque.PersonID = PersonID;

                    frmCheque.IsDaryafti = isDaryafti;

                    var currentChequeRow = (chequeBindingSource.Current as DataRowView).Row as accountingDataSet.chequeRow;

                    ChequeClass chequeClass = new ChequeClass();
                    chequeClass.initClassByRow(currentChequeRow, false, true);
                
                    frmCheque.Cheque = chequeClass;

                    // For a boro-finance cheque, PersonID is set to -2 after the earlier
                    // assignment, overriding any PersonID passed in the -2 case.
                    if (chequeClass.FINANCE == Utils.financeType.boro)
                        frmCheque.PersonID = -2;

                    frmCheque.ShowDialog();

                    if (frmCheque.Submitted)
                    {
                        // The id is read again from the grid and written onto the returned cheque,
                        // so UpdateRow targets the grid's id whatever ID FrmCheque left on the
                        // object.
                        frmCheque.Cheque.ID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                        UpdateRow(frmCheque.Cheque);

                        // ResetCurrentItem makes the bound grid redraw the current row from the
                        // updated data.
                        chequeBindingSource.ResetCurrentItem();
                        
                        //تا رنگ ردیف از بین نرود با دوبار تغییر حالت
                        Change_CHOOSED_State(frmCheque.Cheque.ID, false);
                        Change_CHOOSED_State(frmCheque.Cheque.ID, true);
                    }
                }
            }
        }

        #endregion
    }
}
