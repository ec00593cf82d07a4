/*
 * Handles the cheque management form's grid and form events, and acts as an observer of selection
 * notifications. Rows are colored by their deletion flag and cheque status, summary cells are
 * restyled, and date pickers follow their "not consider" checkboxes. When the form is first shown
 * it checks authorization, then loads the layout, data and controls, applies column visibility,
 * and may run a search for a serial. Each selection notification rebuilds a ChequeClass from the
 * binding source's current row before refreshing the selected cheques and the total price.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.Accounting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;
using BELNOREL;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque : MyRadForm, System.IObserver<SelectionDetails>
    {
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo is GridViewDataRowInfo)
            {
                // Clears any locally set color first, so a row whose status matches none of the
                // cases below falls back to the theme color instead of keeping an earlier one.
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                // A missing cell or a null value counts as not deleted. Deleted rows always get
                // the grid's DeleteColor, whatever their status.
                if (!(bool)(e.RowElement.RowInfo.Cells["isDelete"]?.Value?.GetNull() ?? false))
                {
                    // A missing status becomes -1, which matches no case, so the row keeps the
                    // reset color.
                    switch (Convert.ToInt32(
                        e.RowElement.RowInfo.Cells["status"]?.Value?.GetNull() ?? -1))
                    {
                        case (int)ChequeStatus.hasResolved:
                        case (int)ChequeStatus.inCase:
                            e.RowElement.BackColor = Color.LightGreen;
                            break;
                        case (int)ChequeStatus.wasTaken:
                        case (int)ChequeStatus.wasGiven:
                        case (int)ChequeStatus.onTable:
                            e.RowElement.BackColor = Color.OrangeRed;
                            break;
                        case (int)ChequeStatus._backedFromAgent:
                            e.RowElement.BackColor = Color.LightSkyBlue;
                            break;
                        case (int)ChequeStatus.hasReturned:
                            e.RowElement.BackColor = Color.LightSalmon;
                            break;
                        case (int)ChequeStatus.wasTransfered:
                            e.RowElement.BackColor = Color.FloralWhite;
                            break;
                        case (int)ChequeStatus.wasConsumed:
                            e.RowElement.BackColor = Color.White;
                            break;
                    }
                }
                else
                {
                    e.RowElement.BackColor = dgvData.DeleteColor;
                }
            }
        }

        private void dgvData_ViewCellFormatting(object sender,
            CellFormattingEventArgs e)
        {
            if (e.CellElement is GridSummaryCellElement)
            {
                GridSummaryCellElement summaryCell = e.CellElement as GridSummaryCellElement;
                if (summaryCell != null)
                {
                    // Removes the summary cell's background shape and shows its text in red, right
                    // to left, with an automatic tooltip.
                    summaryCell.BackgroundShape = null;
                    summaryCell.ForeColor = Color.Red;
                    summaryCell.AutoToolTip = true;
                    summaryCell.RightToLeft = true;
                }
            }
        }

        private void chxNotConsider_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both checkboxes share this handler, so both pickers are recomputed; each picker is
            // disabled while its own box is checked.
            udpFromDate.Enabled = !chxNotConsiderFromDate.Checked;
            udpToDate.Enabled = !chxNotConsiderToDate.Checked;
        }

        private void dgvData_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "cashID")
            {
                ChequeClass chequeClass = new ChequeClass();
                // The row comes from the binding source's current position, not from e.Row.
                accountingDataSet.chequeRow xc = (chequeBindingSource.Current as DataRowView).Row as accountingDataSet.chequeRow;
                chequeClass.initClassByRow(xc, false, true);

                // Writes to the database right away only in opening mode and only for a cheque
                // whose ID is not -1.
                if (chequeClass.ID != -1 && IsOpening)
                {
                    int cashID = Convert.ToInt32(e.Value);
                    chequeClass.updateColumn(chequeClass.ID, ChequeEnum.cashID.ToString(), cashID);
                }
            }
        }

        private void frmManageCheque_Shown(object sender, EventArgs e)
        {
            try
            {
                // Processes pending messages so the form can paint before the data loads.
                Application.DoEvents();
                if (!IsUserAuthorized())
                {
                    // Close is deferred through BeginInvoke, so the form closes only after the
                    // Shown handler has returned.
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
                // The lock flag is read before the layout, data and controls load.
                chequeOperationsLocked = AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion();
                LoadLayout();
                LoadDataSet();
                InitControls();
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    // Each column's Tag holds its name without underscores. This is set before
                    // setColumnVisible runs on the next line.
                    dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
                }
                accessGroupUtils.setColumnVisible(-1, Name, dgvData, mainDataBase.GlobalUserID);
                // Starts with no cheque selected.
                OnChequeSelectedChanged(null, false);

                // When a serial was supplied, it fills the search box and runs the search as if
                // the button had been clicked.
                if (!string.IsNullOrEmpty(_chequeSerial))
                {
                    txtChequeSerial.Text = _chequeSerial;
                    btnSearch.PerformClick();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        public void OnNext(SelectionDetails selectedRow)
        {
            accountingDataSet.chequeRow xc =
                (chequeBindingSource.Current as DataRowView).Row as accountingDataSet.chequeRow;
            ChequeClass chequeClass = new ChequeClass();
            chequeClass.initClassByRow(xc, false, true);
            // The selection is cleared only when this is not a new selection and the grid has no
            // checked IDs.
            if (!selectedRow.IsNewSelection && dgvData.ChoosedIDs.Count == 0) SelectedCheques.Clear();
            OnChequeSelectedChanged(chequeClass, selectedRow.IsNewSelection);
            UpdateTotalPrice();
            // Skips the sync while a toggle-check operation is running, so the button is not reset
            // while its own operation is in progress.
            if (!_toggleCheckOperationRunning && btnToggleCheck.Visible) SyncToggleCheckButtonToGridState();
        }

        public void OnError(Exception error)
        {
            // Errors from the observed source are only logged; the form does not change.
            GlobalLogHelper.AddExceptionLog(error, default(DateTime));
        }

        public void OnCompleted()
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
