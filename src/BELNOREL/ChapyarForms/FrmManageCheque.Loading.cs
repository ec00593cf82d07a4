/*
 * Runs the cheque-management form's event wiring, permission checks, selection tracking and bulk
 * cheque operations. SubscribeEvents attaches or detaches every handler in one place. Selection
 * changes feed the shared SelectedCheques list, and OnChequeSelectedChanged rebuilds the operation
 * buttons' visibility from it. DoChequeOperation gathers the checked grid rows and checks each
 * one. It then hands them to a modal FrmOperationOnCheque dialog and refreshes those rows only
 * when the dialog reports a submit. Flags such as IsOpening, IsConcluded and PageType, shared
 * across the partial class, decide what is editable and what is offered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI.Docking;
using System.Linq;
using System.ComponentModel;
using System.Management;
using System.Net.Mail;
using BELNOREL.ChapyarBT;
using FarsiLibrary.Utils;
using WelsaNex.ValueObject;
using WelsaNex.Business;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.SMS;
using BELNOREL.ExceptionManager;
using BUS = BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque : MyRadForm, IObserver<SelectionDetails>
    {
        /// <summary>
        /// Attaches every handler when subscribe is true and detaches the same set when it is
        /// false, so the two branches must stay in step. Calling it twice with true would attach
        /// each handler twice, and every click would then run its handler twice. The English-named
        /// buttons reuse the handlers of the older buttons, so either button of a pair runs the
        /// same operation.
        /// </summary>
        void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                btnVosoolCheque.Click += btnVosoolCheque_Click;
                btnEnteghalBeSandoogh.Click += btnEnteghalBeSandoogh_Click;
                btnKhabandanBeHesab.Click += btnKhabandanBeHesab_Click;
                btnVosoolKhabideShode.Click += btnVosoolKhabideShode_Click;
                btnBargashtyToPerson.Click += btnBargashtyToPerson_Click;
                btnBargashtyToSandoogh.Click += btnBargashtyToSandoogh_Click;
                btnBargashtKharjShodeBeSandoogh.Click += btnBargashtKharjShodeBeSandoogh_Click;
                btnBargashtPardakhty.Click += btnBargashtPardakhty_Click;
                btnEslahie.Click += btnEslahie_Click;
                btnAddDaryafti.Click += btnAddDaryafti_Click;
                btnToggleCheck.Click += btnToggleCheck_Click;
                btnCancel.Click += btnCancel_Click;
                btnSubmit.Click += btnSubmit_Click;
                btnEdit.Click += btnEdit_Click;
                btnDelete.Click += btnDelete_Click;

                btnAddPardakhti.Click += btnAddPardakhti_Click;

                chxNotConsiderToDate.ToggleStateChanged += chxNotConsider_ToggleStateChanged;
                chxNotConsiderFromDate.ToggleStateChanged += chxNotConsider_ToggleStateChanged;
                cmxStatus.PopupClosed += cmxStatus_PopupClosed;
                rdbDaryaft.ToggleStateChanged += rdbDaryaft_ToggleStateChanged;
                btnSearch.Click += btnSearch_Click;
                dgvData.RowFormatting += dgvData_RowFormatting;
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.ViewCellFormatting += dgvData_ViewCellFormatting;
                dgvData.CellDoubleClick += dgvData_CellDoubleClick;
                dgvData.CellValueChanged += dgvData_CellValueChanged;
                dgvData.GroupSummaryEvaluate += dgvData_GroupSummaryEvaluate;
                dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
                dgvData.Leave += dgvData_Leave;
                btnPrint.Click += btnPrint_Click;
                btnClearCheque.Click += btnVosoolCheque_Click;
                btnMoveToCashDesk.Click += btnEnteghalBeSandoogh_Click;
                btnLayToAccount.Click += btnKhabandanBeHesab_Click;
                btnClearLayedCheque.Click += btnVosoolKhabideShode_Click;
                btnReturnToPerson.Click += btnBargashtyToPerson_Click;
                btnReturnLaidCheque.Click += btnBargashtyToSandoogh_Click;
                btnReturnSpentChequeToCashDesk.Click += btnBargashtKharjShodeBeSandoogh_Click;
                btnReturnPayableCheque.Click += btnBargashtPardakhty_Click;
                btnCorrectLastOperation.Click += btnEslahie_Click;

                FormClosed += RadForm1_FormClosed;
                Load += RadForm1_Load;
                Shown += frmManageCheque_Shown;

                KeyDown += RadForm1_KeyDown;
            }
            else
            {
                btnVosoolCheque.Click -= btnVosoolCheque_Click;
                btnEnteghalBeSandoogh.Click -= btnEnteghalBeSandoogh_Click;
                btnKhabandanBeHesab.Click -= btnKhabandanBeHesab_Click;
                btnVosoolKhabideShode.Click -= btnVosoolKhabideShode_Click;
                btnBargashtyToPerson.Click -= btnBargashtyToPerson_Click;
                btnBargashtyToSandoogh.Click -= btnBargashtyToSandoogh_Click;
                btnBargashtKharjShodeBeSandoogh.Click -= btnBargashtKharjShodeBeSandoogh_Click;
                btnBargashtPardakhty.Click -= btnBargashtPardakhty_Click;
                btnEslahie.Click -= btnEslahie_Click;
                btnAddDaryafti.Click -= btnAddDaryafti_Click;
                btnToggleCheck.Click -= btnToggleCheck_Click;
                btnCancel.Click -= btnCancel_Click;
                btnSubmit.Click -= btnSubmit_Click;
                btnEdit.Click -= btnEdit_Click;
                btnDelete.Click -= btnDelete_Click;

                btnAddPardakhti.Click -= btnAddPardakhti_Click;

                chxNotConsiderToDate.ToggleStateChanged -= chxNotConsider_ToggleStateChanged;
                chxNotConsiderFromDate.ToggleStateChanged -= chxNotConsider_ToggleStateChanged;
                cmxStatus.PopupClosed -= cmxStatus_PopupClosed;
                rdbDaryaft.ToggleStateChanged -= rdbDaryaft_ToggleStateChanged;
                btnSearch.Click -= btnSearch_Click;
                dgvData.RowFormatting -= dgvData_RowFormatting;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ViewCellFormatting -= dgvData_ViewCellFormatting;
                dgvData.CellDoubleClick -= dgvData_CellDoubleClick;
                dgvData.CellValueChanged -= dgvData_CellValueChanged;
                dgvData.GroupSummaryEvaluate -= dgvData_GroupSummaryEvaluate;
                dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;
                dgvData.Leave -= dgvData_Leave;
                btnPrint.Click -= btnPrint_Click;
                btnClearCheque.Click -= btnVosoolCheque_Click;
                btnMoveToCashDesk.Click -= btnEnteghalBeSandoogh_Click;
                btnLayToAccount.Click -= btnKhabandanBeHesab_Click;
                btnClearLayedCheque.Click -= btnVosoolKhabideShode_Click;
                btnReturnToPerson.Click -= btnBargashtyToPerson_Click;
                btnReturnLaidCheque.Click -= btnBargashtyToSandoogh_Click;
                btnReturnSpentChequeToCashDesk.Click -= btnBargashtKharjShodeBeSandoogh_Click;
                btnReturnPayableCheque.Click -= btnBargashtPardakhty_Click;
                btnCorrectLastOperation.Click -= btnEslahie_Click;
                // The tooltip hosts are released only in this detach branch; the attach branch
                // does not wire them here.
                WireChequeOperationLockToolTipHosts(false);

                FormClosed -= RadForm1_FormClosed;
                Load -= RadForm1_Load;
                Shown -= frmManageCheque_Shown;

                KeyDown -= RadForm1_KeyDown;
                // Ends the observer subscription for selection details; unsubscriber must already
                // be set before detaching, or this line throws.
                unsubscriber.Dispose();
            }

        }
        /// <summary>
        /// Builds one ChequeClass per row currently exposed by chequeBindingSource, in the binding
        /// source's order, so filtering or sorting on the source shapes the result. An empty source
        /// gives an empty list.
        /// </summary>
        List<ChequeClass> GetCheques()
        {
            List<ChequeClass> list = new List<ChequeClass>();
            foreach (DataRowView v in chequeBindingSource)
            {
                accountingDataSet.chequeRow r = v.Row as accountingDataSet.chequeRow;
                ChequeClass c = new ChequeClass();
                c.initClassByRow(r);
                list.Add(c);
            }

            return list;
        }

        /// <summary>
        /// Both checks always run. An inactive cheque module shows a message and marks the result
        /// false but does not stop early. The permission check then passes if the user has either
        /// view access or full access to the cheque part. A failed permission check returns false
        /// at once. Either failure also clears _askQuestion.
        /// </summary>
        bool IsUserAuthorized()
        {
            bool result = true;
            if (!mySettingClass.isModuleActive(ModulesEnum.ChequeManagement))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false);
                _askQuestion = false;
                result = false;
            }
            
            if (!AuthorizationHelper.CheckAccess(BUS.programPartsEnum.manageChequePart, BUS.accessTypeEnum.view) && !AuthorizationHelper.CheckAccess(BUS.programPartsEnum.manageChequePart, BUS.accessTypeEnum.allAccess, false))
            {
                _askQuestion = false;
                return false;
            }

            return result;
        }

        /// <summary>
        /// Keeps the full status list in _csms but gives the status combo only the entries whose
        /// INDEX is not -1. The cash column in the grid is editable only while IsOpening is true.
        /// </summary>
        private void LoadDataSet()
        {

            _csms = _csm.getList();
            cmxStatus.LoadDataSet(_csms.Where(s => (int)s.INDEX != -1).ToList(), "NUMERIC_INDEX", "NAME");
            CashGridViewColumnDropDown cell = dgvData.Columns["cashID"] as CashGridViewColumnDropDown;
            cell.ReadOnly = !IsOpening;
            cell.LoadDataSet("", -1, -1);
        }

        private void LoadLayout()
        {
            dgvData.LoadLayout("");
        }

        /// <summary>
        /// Guards operations that need at least one checked row: with zero checked it shows an
        /// error and returns false.
        /// </summary>
        bool IsAuthorizeChequeCount()
        {
            if (GetCheckedCount() <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts grid rows whose CHOOSED cell converts to true. A null cell converts to false and
        /// is not counted. The loop covers dgvData.Rows, not the binding source.
        /// </summary>
        int GetCheckedCount()
        {
            int count = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Does nothing once IsConcluded is set. With a cheque, it adds it when choosed is true and
        /// it is absent; otherwise it removes it if present. A null cheque skips the list change
        /// and only recomputes the buttons.
        /// </summary>
        void OnChequeSelectedChanged(ChequeClass cc, bool choosed)
        {
            try
            {
                if (IsConcluded) return;
                
                if (cc != null)
                {
                    if (choosed && !SelectedCheques.Contains(cc))
                    {
                        SelectedCheques.Add(cc);
                    }
                    else if (SelectedCheques.Contains(cc))
                    {
                        SelectedCheques.Remove(cc);
                    }
                }

                // Every other flag uses All, which is true on an empty list. This flag requires at
                // least one selected cheque, so an empty selection hides every operation button.
                // It also requires the Ordinary page type, no cheque with PERSON_ID -1, and not
                // IsOpening.
                bool isHasPerson = PageType == ManageChequePageTypeEnum.Ordinary && SelectedCheques.Count > 0 && !SelectedCheques.Any(x => x.PERSON_ID == -1) && !IsOpening;
                bool isAllDaryafti = SelectedCheques.All(x => x.IS_DARYAFTI);
                bool isAllPrdakhti = SelectedCheques.All(x => !x.IS_DARYAFTI);
                // Example: two receivable cheques, one in_cashDesk and one delayed, make this flag
                // and isAllDaryafti true. Clear, move to cash desk, lay to account and return to
                // person then show. Correct-last-operation stays hidden because in_cashDesk is
                // excluded for it.
                bool isInNormalStatus = SelectedCheques.All(x => x.STATUS == ChequeStatus.in_cashDesk || x.STATUS == ChequeStatus.delayed || x.STATUS == ChequeStatus.cleared || x.STATUS == ChequeStatus.Void || x.STATUS == ChequeStatus.CashDelayed);
                bool isInClearedStatus = SelectedCheques.All(x => x.STATUS == ChequeStatus.cleared);
                bool isInLayedToAccountStatus = SelectedCheques.All(x => x.STATUS == ChequeStatus.layed_to_account);
                bool isInSpentStatus = SelectedCheques.All(x => x.STATUS == ChequeStatus.Spent);
                
                btnClearCheque.Visible = isHasPerson && isInNormalStatus;
                btnMoveToCashDesk.Visible = isHasPerson && isAllDaryafti && isInNormalStatus;
                btnLayToAccount.Visible = isHasPerson && isAllDaryafti && isInNormalStatus;
                btnClearLayedCheque.Visible = isHasPerson && isAllDaryafti && isInLayedToAccountStatus;
                btnReturnToPerson.Visible = isHasPerson && isAllDaryafti && isInNormalStatus;
                btnReturnLaidCheque.Visible = isHasPerson && isAllDaryafti && isInLayedToAccountStatus;
                btnReturnSpentChequeToCashDesk.Visible = isHasPerson && isAllDaryafti && isInSpentStatus;
                btnReturnPayableCheque.Visible = isHasPerson && isAllPrdakhti && isInClearedStatus;
                // Shows only when no selected cheque is cleared, none, in_cashDesk or Void.
                btnCorrectLastOperation.Visible = isHasPerson && SelectedCheques.All(x => x.STATUS != ChequeStatus.cleared && x.STATUS != ChequeStatus.none && x.STATUS != ChequeStatus.in_cashDesk && x.STATUS != ChequeStatus.Void);

                // Posted to the group box's thread with BeginInvoke, so this visibility change may
                // apply after the method has returned, unlike the button changes above.
                gpxSelectedCheque.BeginInvoke((MethodInvoker)(() =>
                {
                    gpxSelectedCheque.Visible = SelectedCheques.Count > 0;
                }));

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so buttons set before the failure keep their
                // new visibility.
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// EndEdit commits a checkbox still in edit mode, so its CHOOSED value counts in the checks
        /// below. Checks run in this order: the operation lock, then the checked-row count, then
        /// each checked row. Any failure returns false before the dialog opens, and no cheque is
        /// changed. The method returns true even when the dialog is closed without submitting.
        /// </summary>
        bool DoChequeOperation(OpType operationType)
        {
            dgvData.EndEdit();

            if (RejectChequeOperationIfLocked())
                return false;

            if (!IsAuthorizeChequeCount())
                return false;

            using (FrmOperationOnCheque frm = new FrmOperationOnCheque())
            {
                List<ChequeClass> cl = new List<ChequeClass>();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // The id is read for every row, checked or not, before the CHOOSED test skips
                    // the row.
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;
                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return false;
                    if (!AuthorizeOperation(operationType, dgvData.Rows[i]))
                        return false;
                    ChequeClass c = new ChequeClass();
                    // Reloads each cheque by id through select instead of using the grid cells, so
                    // the dialog gets the stored record.
                    c.select(chequeID , true , false);
                    cl.Add(c);
                }
                frm.Cheques = cl;
                // The dialog's receivable/payable mode follows the radio button, not the selected
                // cheques' own IS_DARYAFTI values.
                frm.IsDaryafti = rdbDaryaft.IsChecked;
                frm.Operation = operationType;
                frm.ShowDialog();
                // Only after a submit are the rows still checked refreshed from their ids and
                // unchecked. A cancelled dialog leaves the checks in place.
                if (frm.Submittd)
                {
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        {
                            UpdateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                            dgvData.Rows[i].Cells["CHOOSED"].Value = false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
