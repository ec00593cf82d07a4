/*
 * Handles the Choose column of the cheque grid, the select-all and clear-all toggle, final
 * submission and the per-row cheque operations of the cheque management form. A bulk toggle writes
 * the CHOOSED cell of each row in chunks. It then rebuilds the SelectedCheques binding list from
 * those cells in one pass, so the list matches the grid only once the toggle ends. While the
 * toggle runs, _toggleCheckOperationRunning and the grid's SuppressChooseSelectionNotifications
 * block re-entry and per-row notifications, and a snapshot of the column lets a failure roll the
 * grid back. On submit, the page type decides whether Cheques comes from every bound row, with
 * opening cheques saved in one transaction, or from the validated selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionTools;
using StateChangedEventArgs = Telerik.WinControls.UI.StateChangedEventArgs;
using BELNOREL.ChapyarForms.RelatedUserControls;


namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque  : MyRadForm, IObserver<SelectionDetails>
    {
        /// <summary>Rebuilds the bound selected-cheques list from the Choose column.</summary>
        private void RebuildSelectedChequesFromChooseColumn()
        {
            // A concluded form keeps its selection unchanged. Change events are switched off so
            // the bound grid is not refreshed once per added item.
            if (IsConcluded) return;
            SelectedCheques.RaiseListChangedEvents = false;
            try
            {
                SelectedCheques.Clear();
                var batch = 0;
                foreach (var row in dgvData.Rows)
                {
                    // Only rows whose CHOOSED cell converts to true are copied into the list.
                    if (!Convert.ToBoolean(row.Cells["CHOOSED"].Value))
                        continue;

                    var drv = row.DataBoundItem as DataRowView;
                    var r = drv?.Row as ChapyarBT.accountingDataSet.chequeRow;
                    // Rows not backed by a cheque data row are skipped rather than added
                    // half-filled.
                    if (r == null) continue;

                    var item = new ChequeClass();
                    item.initClassByRow(r, false, false);
                    SelectedCheques.Add(item);

                    batch++;
                    // After every 50 added items the message loop is pumped, so the UI stays
                    // responsive on large grids.
                    if (batch % 50 == 0)
                        Application.DoEvents();
                }
            }
            finally
            {
                // This runs even if the loop throws. Events come back on and a single
                // ResetBindings refreshes the bound selected-cheques grid once.
                SelectedCheques.RaiseListChangedEvents = true;
                SelectedCheques.ResetBindings();
            }
        }

        private void ClearSelectedChequesFast()
        {
            // Same event suppression as the rebuild: the list is emptied and bound controls see
            // one reset instead of one event per removed item.
            if (IsConcluded) return;
            SelectedCheques.RaiseListChangedEvents = false;
            try
            {
                SelectedCheques.Clear();
            }
            finally
            {
                SelectedCheques.RaiseListChangedEvents = true;
                SelectedCheques.ResetBindings();
            }
        }

        /// <summary>Clears the selected-cheques grid before a bulk select-all; updates panel title.</summary>
        private void PrepareSelectedChequesPanelForBulkAdd()
        {
            if (IsConcluded) return;
            // The panel is made visible with the preparing title. Both the bound list and the grid
            // rows are cleared so a select-all starts from empty, and DoEvents lets the new title
            // paint before the long loop.
            gpxSelectedCheque.Visible = true;
            gpxSelectedCheque.Text = SelectedChequesPreparingTitle;
            ClearSelectedChequesFast();
            dgvSelectedCheques.Rows.Clear();
            Application.DoEvents();
        }

        private void RestoreSelectedChequesPanelTitle()
        {
            // Called from the finally block of RunToggleCheckHeavy, so the normal title returns
            // whether the toggle succeeds or fails.
            gpxSelectedCheque.Text = SelectedChequesGroupTitle;
        }

        /// <summary>
        /// Sets or clears CHOOSED on every grid row in chunks, showing progress, then rebuilds or
        /// clears SelectedCheques and refreshes the totals. On any failure it restores the snapshot
        /// taken before the first write.
        /// </summary>
        private void RunToggleCheckHeavy(bool selectingAll)
        {
            var n = dgvData.Rows.Count;
            // The snapshot is taken before any cell changes, so the catch block can put every row
            // back to how it was.
            var snapshot = SnapshotChoosedColumnState(dgvData);

            // The flag and the disabled button stop a second click, pumped in by DoEvents below,
            // from starting a nested toggle.
            _toggleCheckOperationRunning = true;
            // Notifications stay off while cells change; the finally block turns them back on and
            // resyncs the chosen ids from the cells.
            dgvData.SuppressChooseSelectionNotifications = true;
            SetToggleCheckProgressUiVisible(true);
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            UpdateToggleCheckProgress(0, n);
            try
            {
                if (selectingAll)
                    PrepareSelectedChequesPanelForBulkAdd();

                // The binding source's current position moves forward together with the row index
                // as each cell is written.
                chequeBindingSource.MoveFirst();
                // Chunk size is n/12 clamped to 40..120. For n=300, 300/12=25 and Max(5,25)=25;
                // Min(120,25)=25; Max(40,25)=40. For n=1000 the result is 83, and for n=2400 it is
                // 120.
                var chunk = Math.Max(40, Math.Min(120, Math.Max(5, n / 12)));
                var i = 0;
                while (i < n)
                {
                    var end = Math.Min(i + chunk, n);
                    // Each chunk is wrapped in BeginUpdate/EndUpdate, so the grid repaints once
                    // per chunk rather than once per cell.
                    dgvData.MasterTemplate.BeginUpdate();
                    try
                    {
                        for (var j = i; j < end; j++)
                        {
                            dgvData.Rows[j].Cells["CHOOSED"].Value = selectingAll;
                            chequeBindingSource.MoveNext();
                        }
                    }
                    finally
                    {
                        dgvData.MasterTemplate.EndUpdate();
                    }

                    UpdateToggleCheckProgress(end, n);
                    i = end;
                    // Progress is shown and messages are pumped between chunks so the progress bar
                    // repaints.
                    Application.DoEvents();
                }

                // The button is switched to the opposite action before the list rebuild, since its
                // Tag drives the next click.
                if (selectingAll)
                    SetToggleCheckButtonAllRowsSelectedState();
                else
                    SetToggleCheckButtonNotAllRowsSelectedState();

                // The progress bar is repurposed as a finishing message while the selected list is
                // rebuilt.
                prgToggleCheck.Text = "در حال نهایی سازی...";
                prgToggleCheck.Refresh();
                if (selectingAll)
                    RebuildSelectedChequesFromChooseColumn();
                else
                    ClearSelectedChequesFast();
                UpdateTotalPrice();
                OnChequeSelectedChanged(null, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
                // Rollback order matters. The cells are restored first, then the button and
                // selected list are rebuilt from the restored cells, so all three agree again.
                RestoreChoosedColumnState(snapshot);
                SyncToggleCheckButtonToGridState();
                RebuildSelectedChequesFromChooseColumn();
                UpdateTotalPrice();
                OnChequeSelectedChanged(null, false);
            }
            finally
            {
                RestoreSelectedChequesPanelTitle();
                dgvData.SuppressChooseSelectionNotifications = false;
                // Notifications were suppressed during the loop, so the grid's chosen-id set is
                // rebuilt from the cells once at the end.
                dgvData.RefreshChoosedIdsFromGridCells();
                SetToggleCheckProgressUiVisible(false);
                UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
                _toggleCheckOperationRunning = false;
            }
        }

        /// <summary>Snapshot for rollback only (<see cref="RestoreChoosedColumnState"/>); cheap vs cloning the whole data table.</summary>
        private static bool[] SnapshotChoosedColumnState(MyRadGridView grid)
        {
            // One bool per row, indexed by row position. The restore relies on the rows keeping
            // the same count and order.
            var n = grid.Rows.Count;
            var a = new bool[n];
            for (var i = 0; i < n; i++)
                a[i] = Convert.ToBoolean(grid.Rows[i].Cells["CHOOSED"].Value);
            return a;
        }

        /// <summary>
        /// Writes each snapshot value back to the row at the same index in a single grid update,
        /// stepping the binding source along as the toggle loop does.
        /// </summary>
        private void RestoreChoosedColumnState(bool[] snapshot)
        {
            dgvData.MasterTemplate.BeginUpdate();
            try
            {
                chequeBindingSource.MoveFirst();
                for (var i = 0; i < snapshot.Length; i++)
                {
                    dgvData.Rows[i].Cells["CHOOSED"].Value = snapshot[i];
                    chequeBindingSource.MoveNext();
                }
            }
            finally
            {
                dgvData.MasterTemplate.EndUpdate();
            }
        }

        /// <summary>
        /// The Tag value "uncheck" makes the next click of btnToggleCheck clear all rows; the
        /// image, caption and tooltip are set to match.
        /// </summary>
        private void SetToggleCheckButtonAllRowsSelectedState()
        {
            btnToggleCheck.Image = global::BELNOREL.ChapyarForms.Properties.Resources.uncheckAll1;
            btnToggleCheck.Tag = "uncheck";
            btnToggleCheck.Text = "عدم انتخاب همه";
            toolTip1.SetToolTip(btnToggleCheck, "عدم انتخاب همه");
        }

        /// <summary>
        /// The Tag value "check" makes the next click of btnToggleCheck select all rows.
        /// </summary>
        private void SetToggleCheckButtonNotAllRowsSelectedState()
        {
            btnToggleCheck.Image = global::BELNOREL.ChapyarForms.Properties.Resources.checkAll1;
            btnToggleCheck.Tag = "check";
            btnToggleCheck.Text = "انتخاب همه";
            toolTip1.SetToolTip(btnToggleCheck, "انتخاب همه");
        }

        /// <summary>Sets the "ToggleCheck" button so its caption and action match the current <c>CHOOSED</c> selection state.</summary>
        private void SyncToggleCheckButtonToGridState()
        {
            var n = dgvData.Rows.Count;
            // An empty grid always offers select-all.
            if (n == 0)
            {
                SetToggleCheckButtonNotAllRowsSelectedState();
                return;
            }

            // The button offers clear-all only when the checked count equals the row count; one
            // unchecked row keeps it on select-all.
            if (GetCheckedCount() == n)
                SetToggleCheckButtonAllRowsSelectedState();
            else
                SetToggleCheckButtonNotAllRowsSelectedState();
        }

        private void SetToggleCheckProgressUiVisible(bool visible)
        {
            prgToggleCheck.Visible = visible;
            // The button is enabled only while no progress is shown and the button itself is
            // visible.
            btnToggleCheck.Enabled = !visible && btnToggleCheck.Visible;
        }

        /// <summary>
        /// Toggles all rows in one call to the grid's ChooseAllRows, without chunks, progress or a
        /// rollback snapshot. The same list rebuild and total update follow, with notifications
        /// suppressed throughout.
        /// </summary>
        private void RunToggleCheckSynchronously(bool selectingAll)
        {
            dgvData.SuppressChooseSelectionNotifications = true;
            try
            {
                dgvData.ChooseAllRows(selectingAll);
                if (selectingAll)
                    SetToggleCheckButtonAllRowsSelectedState();
                else
                    SetToggleCheckButtonNotAllRowsSelectedState();
                if (selectingAll)
                    RebuildSelectedChequesFromChooseColumn();
                else
                    ClearSelectedChequesFast();
                UpdateTotalPrice();
                OnChequeSelectedChanged(null, false);
            }
            finally
            {
                dgvData.SuppressChooseSelectionNotifications = false;
            }
        }

        private void UpdateToggleCheckProgress(int processedRows, int totalRows)
        {
            // A zero or negative total returns early, which also avoids dividing by zero.
            if (totalRows <= 0) return;
            // Percentage of rows done, rounded and capped at 100. For example, 37 of 300 gives
            // 12.33, shown as "12 %".
            var pct = (int)Math.Min(100, Math.Round(100.0 * processedRows / totalRows));
            prgToggleCheck.Minimum = 0;
            prgToggleCheck.Maximum = 100;
            prgToggleCheck.Value1 = pct;
            prgToggleCheck.Text = pct + " %";
            prgToggleCheck.Refresh();
        }


        void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // A locked operation stops the submit before any state is touched.
                if (RejectChequeOperationIfLocked())
                    return;
                _askQuestion = false;
                OverallAmount = 0;
                // In adding and ordinary mode, Cheques is built from every row in the binding
                // source, not only the chosen ones, and their prices are summed into
                // OverallAmount.
                if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque || PageType == ManageChequePageTypeEnum.Ordinary)
                {
                    Cheques = new List<ChequeClass>();
                    foreach (var row in chequeBindingSource)
                    {
                        var r = (row as DataRowView).Row as ChapyarBT.accountingDataSet.chequeRow;
                        var price = r.price;
                        var c = new ChequeClass();
                        c.initClassByRow(r, true, true);
                        c.closeConnection();
                        Cheques.Add(c);
                        OverallAmount += price;
                    }

                    //insert opening cheques if required
                    if (IsOpening)
                    {
                        try
                        {
                            // All opening-cheque inserts, logs, cheque-set updates and the
                            // mid-year document share one transaction. Leaving the block without
                            // reaching Complete discards all of them.
                            using (var scope = dataBaseUtils.getTransaction())
                            {
                                //send sms for multi cheque
                                var m = new smsMessageClass();
                                foreach (var cheque in Cheques)
                                {
                                    if (cheque.IS_OPENING)
                                    {
                                        // Only cheques with a negative ID are inserted; the grid
                                        // shows a special caption for such ids. Cheques already
                                        // saved with a real ID are skipped.
                                        if (cheque.ID < 0)
                                        {
                                            cheque.ID = cheque.insert(cheque.SERIAL, cheque.ENTRY_DATE,
                                                cheque.CHEQUE_DATE, cheque.PERSON_ID,
                                                cheque.IS_DARYAFTI, cheque.PRICE, cheque.ACCOUNT_ID, cheque.BANK_ID,
                                                cheque.BANK_ACCOUNT_NO, cheque.BANK_BRANCH,
                                                false,
                                                MidYear ? ChequeStatus.BEFORE_TRANSACTIONAL_MIDYEAR : ChequeStatus.BEFORE_TRANSACTIONAL,
                                                cheque.DESCRIPTION, cheque.CASH_ID, cheque.POSHT_NOMRE,
                                                refTypeEnum.NONE, cheque.ENTRY_SARFASL_CODE,
                                                cheque.FINANCE, cheque.CHEQUE_BAND_ID, cheque.CHEQUE_SET_ID,
                                                !MidYear, cheque.SAYAD_ID);
                                            // The mid-year flag is written as a separate column
                                            // update right after the insert.
                                            cheque.updateColumn(cheque.ID, ChequeEnum.IS_MIDYEAR.ToString(), MidYear);
                                            var l = new chequeLogsClass();
                                            var logID = -1;
                                            // The log entry's status matches the status the cheque
                                            // was inserted with. Its id is then stored as the
                                            // cheque's last log id.
                                            if (MidYear)
                                                logID = l.insert(cheque.ID, ChequeStatus.BEFORE_TRANSACTIONAL_MIDYEAR, cheque.ID,
                                               refTypeEnum.CHEQUE, "ثبت چک افتاحیه در بین سال مالی به شماره " + cheque.ID,
                                               false, -1, -1, -1);
                                            else logID = l.insert(cheque.ID, ChequeStatus.BEFORE_TRANSACTIONAL, cheque.ID,
                                               refTypeEnum.CHEQUE, "ثبت چک افتاحیه به شماره " + cheque.ID,
                                               false, -1, -1, -1);
                                            cheque.updateLastLogID(cheque.ID, logID);

                                            //send sms for multi cheque
                                            m.sendChequeSMS(cheque.ID, Convert.ToInt32(cheque.SEND_SMS));

                                            // For cheques that are not received, the linked
                                            // cheque-set entry is marked used and pointed at the
                                            // new cheque id.
                                            if (!cheque.IS_DARYAFTI)
                                            {
                                                var cc = new chequeSetClass();
                                                cc.updateColumn(cheque.CHEQUE_SET_ID, chequeSetEnum.isUsed.ToString(), true);
                                                cc.updateColumn(cheque.CHEQUE_SET_ID, chequeSetEnum.chequeID.ToString(), cheque.ID);
                                            }
                                        }
                                    }
                                }
                                // Mid-year opening cheques also need a transaction document
                                // created and confirmed in FrmTransaction before the transaction
                                // can complete.
                                if (MidYear)
                                {
                                    var TransactionClass = new transactionSanadClass();
                                    var sid = TransactionClass.insert(-1, mainDataBase.GlobalAccYearID, refTypeEnum.CHEQUE_OPENING, "سند چک افتتاحیه در بین سال مالی",
                                        default(DateTime), default(int));
                                    TransactionClass.select(sid.Item1);

                                    //force to add sanad on interface
                                    using (var frm = new FrmTransaction(BELNOREL.Enums.TransactionSanadMode.SanadFromCheque, mainDataBase.MainDBEmptyClass.con))
                                    {
                                        frm.SanadMode = BELNOREL.Enums.TransactionSanadMode.SanadFromCheque;
                                        frm.ID = new Tuple<int, long>(TransactionClass.ID, TransactionClass.SecondaryId);
                                        frm.MidYear = true;
                                        frm.ChequeList = Cheques;
                                        frm.ShowDialog();
                                        // Closing the document form without submitting throws
                                        // DifferentException, which skips scope.Complete and so
                                        // rolls back every insert above.
                                        if (!frm.Submitted)
                                        {
                                            throw new DifferentException("Process of inserting opening cheques in MidYear has encountered a problem.");
                                        }
                                    }
                                }
                                scope.Complete();
                            }
                        }
                        catch (DifferentException dex)
                        {
                            ErrorManager.writeError(dex);
                            toolsSpace.tools.showMessageBox("خطا", "ثبت چک افتتاحیه با خطا مواجه شد.", false, "", RightToLeft.Yes, null, null);
                            // Both failure paths set Cancel and return before OverallAmount and
                            // Cheques are handed back with OK.
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        catch (Exception ex)
                        {
                            ErrorManager.writeError(ex);
                            toolsSpace.tools.showMessageBox("خطا", "چک\u200Cهای افتتاحیه ثبت نشدند. مجدد امتحان کنید.", false, "", RightToLeft.Yes, null, null);
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }
                }
                else if (PageType == ManageChequePageTypeEnum.SelectingCheque)
                {
                    Cheques = new List<ChequeClass>();

                    #region Handle Selected Cheques - Illegal for Edit ( change in last moment )

                    // Only validate cheques that were checked in the UI but whose DB status is no longer allowed for spend (concurrency).
                    if (!SelectedCheques.All(cheque => IsChequeValidToSpend(cheque)))
                    {
                        // Invalid cheques → uncheck in UI and drop from working set (no DB write).
                        var invalidCheques = SelectedCheques.Where(cheque => !IsChequeValidToSpend(cheque))
                            .Select(c => new ChequeClass
                            {
                                ID = c.ID,
                                SERIAL = c.SERIAL
                            });

                        // Each invalid cheque gets its own error message and has its grid row
                        // unchosen by ID. Only ID and SERIAL are copied for this.
                        foreach (var @if in invalidCheques)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "چک به شماره " + @if.SERIAL + " قابلیت خرج شدن را ندارد", false, "", RightToLeft.Yes, null, null);

                            // For UNCHOOSED - Beacause of Bind Between UnchooseedList (SelectedCheques) and SelectedGrid 
                            Change_CHOOSED_State(@if.ID, false);
                        }

                        // ToList takes a copy first, so items can be removed from SelectedCheques
                        // while iterating.
                        foreach (var @in in SelectedCheques.Where(cheque => !IsChequeValidToSpend(cheque)).ToList())
                        {
                            _ = SelectedCheques.Remove(@in);
                        }
                    }

                    #endregion Handle Selected Cheques - Illegal for Edit ( change in last moment )

                    // Each remaining selected cheque is reloaded by its ID before being handed
                    // back in Cheques.
                    foreach (var item in SelectedCheques)
                    {
                        item.select(item.ID);
                    }
                    Cheques.AddRange(SelectedCheques);

                    UpdateTotalPrice();
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any other exception is only logged; no result is set, so the form stays open.
                ErrorManager.writeError(ex);
            }
        }


        /// <summary>
        /// This function checks whether the provided cheque is acceptable to spend again, it allows:
        /// STATUS 1,3,8,10,11	 
        /// + IS_DARYAFTI	    + IS_DELETE	
        ///	-> 1,1			    -0 -> true
        /// </summary>
        /// <param name="cheque"></param>
        /// <returns></returns>
        private bool IsChequeValidToSpend(ChequeClass cheque)
        {
            // Returns true only for a received, non-deleted cheque in one of these five statuses;
            // any other status, a paid cheque or a deleted one returns false.
            if ((cheque.STATUS == ChequeStatus.TO_ME || cheque.STATUS == ChequeStatus.AFTER_TRANSACTIONAL
                || cheque.STATUS == ChequeStatus.RETURNED_TO_PERSON_IN_SELECT || cheque.STATUS == ChequeStatus.BEFORE_TRANSACTIONAL
                || cheque.STATUS == ChequeStatus.BEFORE_TRANSACTIONAL_MIDYEAR) && cheque.IS_DARYAFTI && !cheque.IS_DELETE) return true;
            else return false;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // In adding mode, every row of the cheque table is passed to Delete before the dialog
            // returns Cancel.
            var cheque = new ChequeClass();
            _askQuestion = false;
            if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque)
            {
                foreach (var row in accountingDataSet.cheque)
                {
                    cheque.Delete(row);
                }
            }
            // The amount and cheque list are reset so the caller gets nothing back from a
            // cancelled dialog.
            OverallAmount = 0;
            Cheques.Clear();
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void rdbDaryaft_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Changing the received/paid choice empties the selection and totals, then searches
            // again for the other direction.
            ClearSelectedCheques();
            OnChequeSelectedChanged(null, false);
            UpdateTotalPrice();
            Search();
        }
                

        private void btnToggleCheck_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a toggle is running or when the grid is empty.
            if (_toggleCheckOperationRunning)
                return;
            var n = dgvData.Rows.Count;
            if (n == 0) return;
            // The Tag set by the two button-state methods decides the direction: "check" selects
            // all, anything else clears all.
            var selectingAll = btnToggleCheck.Tag.ToString() == "check";
            try
            {
                RunToggleCheckHeavy(selectingAll);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }



        private void btnVosoolCheque_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.VosoolNaghdy);
        }

        private bool CheckChequeGeneralOperation(GridViewRowInfo r)
        {
            // Rows whose personID is -1 are refused with an error message and return false.
            if(r.Cells["personID"].Value.ToString() == "-1")
            {
                toolsSpace.tools.showMessageBox("خطا", "عملیات برای چک\u200Cهای بانک به بانک/صندوق امکان پذیر نیست", false, "", RightToLeft.Yes, null, null);
                return false;
            }
            return true;
        }

        private void cmxStatus_PopupClosed(object sender, RadPopupClosedEventArgs e)
        {
            // Closing the status filter popup reruns the search with the new choice.
            Search();
        }

        private void btnEnteghalBeSandoogh_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.JaBeJayeeBbeynSandoogh);
        }

        private void btnKhabandanBeHesab_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.KhabandanBeHesab);
        }

        private void btnVosoolKhabideShode_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.VosoolBadAzKhabidan);
        }

        private void btnBargashtyToPerson_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.BargashtBeTarafHesab);
        }

        private void btnBargashtyToSandoogh_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.BargashtKhabideShodeBeSandoogh);
        }

        private void btnBargashtKharjShodeBeSandoogh_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.BargashtKharjShodeBeSandoogh);
        }

        private void btnBargashtPardakhty_Click(object sender, EventArgs e)
        {
            try
            {
                DoChequeOperation(OpType.BargashtPardakhty);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Opens this modal frmChequelog in the selected id cheque 
        /// </summary>

        private void tsmiShowLog_Click(object sender, EventArgs e)
        {
            // With no selected row nothing opens. Otherwise the log form shows the id of the first
            // selected row.
            if (dgvData.SelectedRows.Count == 0)
                return;

            using (var frm = new FrmChequelog())
            {
                frm.ChequeID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                frm.ShowDialog();
            }
        }

        private void btnEslahie_Click(object sender, EventArgs e)
        {
            DoChequeOperation(OpType.Eslahie);
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            DataRowView drv;
            // Only in SelectMode: double-clicking returns the current row's id through SelectedID
            // and closes the form.
            if (SelectMode && (drv = chequeBindingSource.Current as DataRowView) != null)
            {
                SelectedID = (drv.Row as BELNOREL.ChapyarBT.accountingDataSet.chequeRow).id;
                this.Close();
            }
        }

        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25f);
            // Data cells, but not filter-row cells, get a menu holding only the log item; the
            // default items are cleared first.
            if (e.ContextMenuProvider is GridDataCellElement && !(e.ContextMenuProvider is GridFilterCellElement))
            {
                var menu = new RadMenuItem();
                menu.Text = "مشاهده روند چک";
                menu.Click += tsmiShowLog_Click;
                menu.Image = global::BELNOREL.ChapyarForms.Properties.Resources.log1;
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Insert(0, menu);
            }
        }
        private void btnloadMore_Click(object sender, EventArgs e)
        {
        }

        private void btnLoadAll_Click(object sender, EventArgs e)
        {
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            var sa = 0;
            if (e.CellElement.Value == null) return;

            //این خطوط برای این هستند که در زمان بازنگری همچنان تایپ سل ها دستکاری نشده است و در نهایت درست نماش داده می شود
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "status":
                    // A status value that does not parse as an integer is left unformatted.
                    if (!int.TryParse(e.CellElement.Value.ToString(), out sa)) return;
                    e.CellElement.Text = _csm.getName((ChequeStatus)(int)e.CellElement.Value, _csms);
                    // The status name is shown as text, and some received-cheque statuses also get
                    // a back colour; other statuses keep the default colour.
                    switch ((int)e.CellElement.Value)
                    {
                        case (int)ChequeStatus.Vosool_B_Kh_daryafti:
                        case (int)ChequeStatus.Vosool_B_khabideSode:
                            e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                            break;
                        case (int)ChequeStatus.KhabandanBeHesab_daryafti:
                        case (int)ChequeStatus.BargashtBeTarafHesab_daryafti:
                        case (int)ChequeStatus.Ejra_daryafti:
                            e.CellElement.BackColor = System.Drawing.Color.OrangeRed;
                            break;
                        case (int)ChequeStatus.KharjeeShode_daryafti:
                            e.CellElement.BackColor = System.Drawing.Color.LightSkyBlue;
                            break;
                        case (int)ChequeStatus.bargashtKhabideShode_daryafti:
                            e.CellElement.BackColor = System.Drawing.Color.LightSalmon;
                            break;
                    }
                    break;
                case "id":
                    var id = Convert.ToInt32(e.CellElement.Value);
                    // Negative ids, the not-yet-saved cheques, show a fixed caption instead of the
                    // number.
                    if (id < 0)
                    { e.CellElement.Text = "ثبت موقت"; }
                    break;
            }
            var d = System.DateTime.Now;
            // Any column whose name contains "date" in any letter case is converted with
            // miladiToShamsiString for display.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                d = System.Convert.ToDateTime(e.CellElement.Value);

                e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(d, false, true);
            }
        }

        private void dgvData_Leave(object sender, EventArgs e)
        {
            // Commits any pending cell edit when focus leaves the grid.
            dgvData.EndEdit();
        }

        private void dgvData_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            var d = System.DateTime.Now;
            // Group summaries whose name contains "date" get a format string built from the column
            // header with the same name and the converted date.
            if (e.SummaryItem.Name.ToLower().Contains("date"))
            {
                d = System.Convert.ToDateTime(e.Value);
                e.FormatString = dgvData.Columns[e.SummaryItem.Name].HeaderText + " : " + toolsSpace.tools.miladiToShamsiString(d, false, true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs PRINT access on cheque management for the current user. The search
            // text, if any, is added to the report header note.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.MANAGE_CHEQUE, accessTypeEnum.PRINT, mainDataBase.GlobalUserID)) return;

            var s = "";
            if (txtSearch.Text != "")
            {
                s += "متن جستجو: \"" + txtSearch.Text + "\" // ";
            }
            UtilLib.ReportProvider.preparePrintTable(chequeBindingSource, dgvData, "گزارش چک\u200Cها", s);
        }
    }
    
}
