/*
 * Lets a user enter or edit a manual accounting voucher: a header with date, time and description,
 * and a grid of debit and credit lines bound to tsList through a BindingSource. The caller sets ID
 * before showing the form, where -1 means a new voucher and any other value loads that voucher and
 * its lines. Load checks insert or edit access, restores the user's grid layout, fills the header
 * and the lines, and adds an empty row. Submit checks that the totals balance and the time parses,
 * then writes the header and the lines in one database transaction, optionally opens the
 * attachments dialog, and closes. Esc, F2 and F3 reach the form first because KeyPreview is on,
 * and closing logs the event, saves the layout and disposes config.
 */
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using transactionSanad_listEnum = BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum;
using FarsiLibrary.Win.Controls;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.user_control;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using toolsSpace;

namespace mChapyar
{
    public class frmTransaction : RadForm
    {
        /// <summary>
        /// Loaded in Load before ALWAYS_ATTACH is read, and disposed in FormClosed.
        /// </summary>
        public configurationClass config = new configurationClass();

        /// <summary>
        /// Voucher header; select fills it in Load, and update later reuses its PERSON_ID, REF_ID
        /// and REF_TYPE so those values survive an edit.
        /// </summary>
        private transactionSanadClass tsc = new transactionSanadClass();

        /// <summary>
        /// Used only to run line queries (getList, deleteRelToColumn, insert), not as a line
        /// itself.
        /// </summary>
        private transactionSanad_listClass tslc = new transactionSanad_listClass();

        /// <summary>
        /// The list bound to the grid: rows added or removed in the grid change this list, and
        /// Submit sums and inserts from it. For a new voucher it stays the empty list created here.
        /// </summary>
        private List<transactionSanad_listClass> tsList = new List<transactionSanad_listClass>();

        /// <summary>
        /// Set only in Load, when ID is given but its header row is not found; Submit then inserts
        /// a header instead of updating.
        /// </summary>
        private bool IsSanadDeleted;

        /// <summary>
        /// Voucher being edited, or -1 for a new one; after a successful save it holds the saved
        /// voucher's ID, which is passed to the attachments dialog.
        /// </summary>
        public int ID = -1;

        private global::System.ComponentModel.IContainer components = null;

        public frmTransaction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches clicks on the two command columns by column name; clicks on other cells do
        /// nothing here.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row != null && e.Column != null && e.Column.Name == "openSarfaslSearch")
            {
                openSarfasl_click();
            }

            // Removes the bound current row only after the user confirms; the row clicked is taken
            // to be the current one.
            if (e.Row != null && e.Column != null && e.Column.Name == "delete" && transactionSanadlistClassBindingSource.Current != null &&
                tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
            {
                transactionSanadlistClassBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Also run by F3; fills the current line's heading code from the search dialog.
        /// </summary>
        public void openSarfasl_click()
        {
            // With no selected row a new line is created first, so the chosen heading has a row to
            // go into.
            if (dgvTransactions.SelectedRows.Count == 0)
            {
                transactionSanadlistClassBindingSource.AddNew();
            }

            // selectMode makes the search form act as a picker; searchCode is read from it once
            // ShowDialog returns.
            using (var frmManageSarfasl = new BELNOREL.ChapyarForms.frmManageSarfasl
            {
                selectMode = true
            })
            {
                frmManageSarfasl.ShowDialog();
                // Current may still be null after AddNew if the dialog changed the binding; the
                // check prevents a cast of null.
                if (transactionSanadlistClassBindingSource.Current != null)
                {
                    ((transactionSanad_listClass)transactionSanadlistClassBindingSource.Current).SARFASL_CODE =
                        frmManageSarfasl.searchCode;
                    ((transactionSanad_listClass)transactionSanadlistClassBindingSource.Current).SARFASL.selectBySarfaslCode(
                        frmManageSarfasl.searchCode, false);
                    // The line objects are changed directly, not through the grid, so the bindings
                    // must be reset for the grid to show the new code and name.
                    transactionSanadlistClassBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// The steps run in order: logging, access check, configuration, layout, data, then
        /// binding. A failure at any step logs the error and closes the form.
        /// </summary>
        private void frmTransaction_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, Name);
                // An existing voucher needs edit access and a new one needs insert access.
                if (ID != -1)
                {
                    if (!accessGroupUtils.checkAccess(programPartsEnum.صدورـسندـحسابداری, accessTypeEnum.edit, true))
                    {
                        // Closing is posted with BeginInvoke because calling Close directly while
                        // Load is still running is not allowed.
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                else
                {
                    if (!accessGroupUtils.checkAccess(programPartsEnum.صدورـسندـحسابداری, accessTypeEnum.insert, true))
                    {
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }

                // Must run before chxAttach.Checked is set from config.ALWAYS_ATTACH below.
                config.select(false, true);
                // The layout file name joins user ID, form name and grid name with no separator,
                // giving each user a separate layout per form and grid.
                if (File.Exists(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + Name + dgvTransactions.Name))
                {
                    dgvTransactions.LoadLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + Name + dgvTransactions.Name);
                }

                // Default date and time for a new voucher; replaced below when an existing header
                // is found.
                var value = dataBaseUtils.get_server_current_dateTime();
                if (ID != -1)
                {
                    // When select fails the voucher was deleted; the form switches to restore
                    // mode, so saving inserts a new header instead of updating.
                    if (tsc.select(ID))
                    {
                        value = tsc.ENTRY_DATE;
                        txtDescription.Text = tsc.DESCRIPTION;
                    }
                    else
                    {
                        IsSanadDeleted = true;
                        value = dataBaseUtils.get_server_current_dateTime();
                        txtDescription.Text = "بازگردانی سند حذف شده";
                    }

                    // Lines are loaded by voucher ID even when the header is missing, so a deleted
                    // voucher's lines can be saved again under a restored header.
                    tslc.openConnection();
                    tsList = tslc.getList(tslc.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), ID));
                    tslc.closeConnection();
                    // The red edit warning is shown only when an existing ID was given.
                    lblWarning.Visible = true;
                }

                fadpEntryDate.SelectedDateTime = value;
                // Pads hour and minute to two digits so they fill the "00:00" mask; 9:05 becomes
                // "0905".
                txtEntryTime.Text = ((value.Hour < 10) ? ("0" + value.Hour) : value.Hour.ToString()) + ((value.Minute < 10) ? ("0" + value.Minute) : value.Minute.ToString());
                // Binding is set after tsList may have been replaced, and ResetBindings makes the
                // grid read the new list.
                transactionSanadlistClassBindingSource.DataSource = tsList;
                transactionSanadlistClassBindingSource.ResetBindings(false);
                // Adds an empty row so the user can start entering a line at once.
                transactionSanadlistClassBindingSource.AddNew();
                chxAttach.Checked = config.ALWAYS_ATTACH;
                // Keeps the debit and credit totals visible at the bottom while the rows scroll.
                dgvTransactions.MasterView.SummaryRows[0].IsPinned = true;
                dgvTransactions.MasterView.SummaryRows[0].PinPosition = PinnedRowPosition.Bottom;
            }
            catch (Exception obj)
            {
                // The last argument true is passed here and false in Submit's handler.
                errorHandler.writeError(classEnum.frmTransaction, subErrors.formLoad, obj, true, "");
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validation happens before any database work, so a rejected voucher leaves the form open
        /// and the data unchanged.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Both sums run over tsList, the list bound to the grid, so rows added or removed in
            // the grid are counted. An empty list gives 0 = 0 and passes this check.
            var num = tsList.Sum(x => x.BEDEHKAR);
            var num2 = tsList.Sum(x => x.BESTANKAR);
            if (num != num2)
            {
                tools.showMessageBox("خطا", "مجموع بدهکاری و بستانکاری برابر نیست");
                return;
            }

            // The masked text is "HH:mm"; removing any '-' before parsing keeps a placeholder from
            // reaching DateTime.TryParse, which rejects malformed input before the database
            // transaction is opened.
            if (!DateTime.TryParse(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""), out var entryDate))
            {
                tools.showMessageBox("خطا", "زمان وارد شده معتبر نیست");
                return;
            }
            // Everything written inside this block joins one transaction, committed only by
            // Complete.
            using (var transaction = dataBaseUtils.getTransaction())
            {
                try
                {
                    string text;
                    // Three paths: update an existing header, insert again a header that was
                    // deleted, or insert a new one.
                    if (ID != -1)
                    {
                        if (!IsSanadDeleted)
                        {
                            tsc.update(ID, tsc.PERSON_ID, tsc.REF_ID, tsc.REF_TYPE, entryDate, txtDescription.Text, 0);
                        }
                        else
                        {
                            // When the voucher row no longer exists it is inserted again, passing
                            // the old ID as the last argument, and ID takes the returned value
                            // before the lines are re-linked.
                            ID = tsc.insert(-1, -1, refTypeEnum.unKnown, txtDescription.Text, entryDate, 0, false, ID);
                        }

                        // Existing lines are deleted and all current lines re-inserted, so editing
                        // replaces the whole set rather than merging. This runs inside the same
                        // transaction, so a failure restores the old lines.
                        tslc.deleteRelToColumn(transactionSanad_listEnum.transactionID.ToString(), ID);
                        // tsc.REF_TYPE is only filled when select found the voucher; for a
                        // restored voucher it keeps its default value.
                        if (tsc.REF_TYPE == refTypeEnum.factorOrder)
                        {
                            // When the header references a factor order, that order is passed to
                            // UpdateTasvye with -1m, inside the same transaction as the line
                            // rewrite.
                            orderClass.NewEmptyClass.UpdateTasvye(tsc.REF_ID, -1m);
                        }

                        text = " ویرایش شد";
                    }
                    else
                    {
                        // The new header's ID returned by insert becomes the form's ID and is used
                        // to link the lines.
                        ID = tsc.insert(-1, -1, refTypeEnum.unKnown, txtDescription.Text, entryDate);
                        text = " به ثبت رسید";
                    }

                    // A non-positive ID from insert skips the line inserts and the message, yet
                    // the transaction is still completed.
                    if (ID > 0)
                    {
                        // Lines are written only when there are at least two; a voucher with one
                        // line keeps its header but loses its lines, since the old lines were
                        // already deleted above.
                        if (tsList.Count > 1)
                        {
                            foreach (var current in tsList)
                            {
                                // Account levels come from each line's SARFASL object, and a null
                                // description is stored as an empty string.
                                tslc.insert(ID, current.SARFASL.COL_CODE, current.SARFASL.MOEIN_CODE, current.SARFASL.TAFZILI_CODE, current.SARFASL_CODE, current.BEDEHKAR, current.BESTANKAR, current.REF_ID, current.REF_TYPE, current.DESCRIPTION ?? "", current.FINANCE_TYPE, current.NOT_CONSIDER);
                            }
                        }

                        // The message joins the voucher ID with the verb chosen above, for example
                        // "... 57 به ثبت رسید".
                        tools.showMessageBox("پیام", "سند حسابداری به شماره تراکنش " + ID + text);
                    }

                    // Nothing is committed unless this is reached; any exception before it leaves
                    // the transaction to roll back when disposed.
                    transaction.Complete();
                }
                catch (Exception ex)
                {
                    // The error path returns, so the form stays open for another try and neither
                    // the attachments dialog nor Close is reached.
                    tools.showMessageBox("خطا", "خطا در اعمال تغییرات \r\n لطفا دوباره امتحان کنید");
                    errorHandler.writeError(classEnum.frmTransaction, subErrors.btnSubmit_Click, ex, false, "");
                    return;
                }
            }

            // chxAttach is hidden in InitializeComponent, so its value comes only from
            // config.ALWAYS_ATTACH set in Load.
            if (chxAttach.Checked)
            {
                using (BELNOREL.ChapyarForms.frmManageAttachments frmManageAttachments = new BELNOREL.ChapyarForms.frmManageAttachments())
                {
                    // ID now holds the saved voucher, including an ID newly returned by insert.
                    frmManageAttachments._refID = ID;
                    frmManageAttachments._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.transactionSanad;
                    frmManageAttachments.ShowDialog();
                }
            }

            Close();
        }

        /// <summary>
        /// Each shortcut fires only with no Ctrl, Shift or Alt held; KeyPreview lets the form see
        /// keys before the focused control.
        /// </summary>
        private void frmTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Arguments are null because the handlers do not use sender or event args.
                btnCancel_Click(null, null);
                return;
            }

            if (e.KeyCode == Keys.F2 && !e.Control && !e.Shift && !e.Alt)
            {
                btnSubmit_Click(null, null);
                return;
            }

            if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                openSarfasl_click();
            }
        }

        private void dgvTransactions_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Suppresses the grid's built-in context menu entirely.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs after any close, including a close posted from Load, so the layout is saved even
        /// when the form never showed data.
        /// </summary>
        private void frmTransaction_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, Name);
            // Creating the folder first keeps SaveLayout from failing on a first run.
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }

            // Saved on every close, including a close caused by denied access or a load error, so
            // the next Load picks up this layout.
            dgvTransactions.SaveLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + Name + dgvTransactions.Name);
            config.Dispose();
        }

        /// <summary>
        /// Enumerating the BindingSource walks the bound lines, so the new text lands on the
        /// objects in tsList and is later saved.
        /// </summary>
        private void btnCopyToItems_Click(object sender, EventArgs e)
        {
            // Overwrites each line's own description with the header description, including blank
            // lines.
            foreach (transactionSanad_listClass transactionSanad_listClass in transactionSanadlistClassBindingSource)
            {
                transactionSanad_listClass.DESCRIPTION = txtDescription.Text;
            }
        }

        /// <summary>
        /// Runs for every formatted cell; only cells of the delete column get the centered icon.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "delete")
            {
                if (e.CellElement is GridCommandCellElement gridCommandCellElement)
                {
                    gridCommandCellElement.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    gridCommandCellElement.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    gridCommandCellElement.CommandButton.Image = Resources.delete4;
                }
            }
        }

        private void dgvTransactions_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridSummaryCellElement gridSummaryCellElement)
            {
                // Removes the default background shape from summary cells; other cells are left
                // unchanged.
                gridSummaryCellElement.BackgroundShape = null;
            }
        }

        /// <summary>
        /// components holds the BindingSource created with it in InitializeComponent, so it is
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with AutoGenerateColumns off, so only the columns added here appear; of
        /// those, only the heading picker, heading code and name, description, debit, credit and
        /// delete columns are visible. Non-zero debit cells turn salmon and non-zero credit cells
        /// light green. The bottom summary row sums BEDEHKAR and BESTANKAR; Load pins it. The time
        /// box uses the "00:00" mask that Submit parses, and KeyPreview is set for the shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn = new Telerik.WinControls.UI.GridViewCommandColumn();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmTransaction));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            dgvTransactions = new Telerik.WinControls.UI.RadGridView();
            transactionSanadlistClassBindingSource = new global::System.Windows.Forms.BindingSource(components);
            gpxTransactionDetails = new global::System.Windows.Forms.GroupBox();
            txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            label1 = new global::System.Windows.Forms.Label();
            label13 = new global::System.Windows.Forms.Label();
            btnCopyToItems = new Telerik.WinControls.UI.RadButton();
            txtEntryTime = new global::System.Windows.Forms.MaskedTextBox();
            fadpEntryDate = new FADatePicker();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            btnSubmit = new Telerik.WinControls.UI.RadButton();
            lblWarning = new global::System.Windows.Forms.Label();
            chxAttach = new Telerik.WinControls.UI.RadCheckBox();
            btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            panel1 = new Panel();
            ((global::System.ComponentModel.ISupportInitialize)dgvTransactions).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dgvTransactions.MasterTemplate).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)transactionSanadlistClassBindingSource).BeginInit();
            gpxTransactionDetails.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)btnCopyToItems).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chxAttach).BeginInit();
            panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            enumBinder1.Source = typeof(refTypeEnum);
            gridViewComboBoxColumn.DataSource = enumBinder1;
            gridViewComboBoxColumn.DataType = typeof(refTypeEnum);
            gridViewComboBoxColumn.DisplayMember = "Description";
            gridViewComboBoxColumn.FieldName = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn.HeaderText = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn.IsAutoGenerated = true;
            gridViewComboBoxColumn.Name = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn.ReadOnly = true;
            gridViewComboBoxColumn.ValueMember = "Value";
            enumBinder1.Target = gridViewComboBoxColumn;
            dgvTransactions.BackColor = Color.FromArgb(191, 219, 255);
            dgvTransactions.Cursor = Cursors.Default;
            dgvTransactions.Dock = DockStyle.Fill;
            dgvTransactions.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            dgvTransactions.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvTransactions.ForeColor = Color.Black;
            dgvTransactions.ImeMode = ImeMode.NoControl;
            dgvTransactions.Location = new Point(0, 88);
            dgvTransactions.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            dgvTransactions.MasterTemplate.AllowColumnChooser = false;
            dgvTransactions.MasterTemplate.AllowColumnReorder = false;
            dgvTransactions.MasterTemplate.AllowDragToGroup = false;
            dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn.DataType = typeof(int);
            gridViewDecimalColumn.EnableExpressionEditor = false;
            gridViewDecimalColumn.FieldName = "ID";
            gridViewDecimalColumn.HeaderText = "#";
            gridViewDecimalColumn.IsAutoGenerated = true;
            gridViewDecimalColumn.IsVisible = false;
            gridViewDecimalColumn.Name = "ID";
            gridViewDecimalColumn.ReadOnly = true;
            gridViewDecimalColumn.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn.Width = 61;
            gridViewCommandColumn.EnableExpressionEditor = false;
            gridViewCommandColumn.HeaderText = "انتخاب سرفصل";
            gridViewCommandColumn.Image = (Image)componentResourceManager.GetObject("gridViewCommandColumn4.Image");
            gridViewCommandColumn.ImageLayout = ImageLayout.Center;
            gridViewCommandColumn.Name = "openSarfaslSearch";
            gridViewCommandColumn.Width = 79;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "SARFASL_CODE";
            gridViewTextBoxColumn2.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "SARFASL_CODE";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 82;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "SARFASL_NAME";
            gridViewTextBoxColumn3.HeaderText = "شرح سرفصل";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "SARFASL_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn4.HeaderText = "توضیحات";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "DESCRIPTION";
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.Width = 161;
            conditionalFormattingObject.CellBackColor = Color.Salmon;
            conditionalFormattingObject.CellFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            conditionalFormattingObject.CellForeColor = Color.Empty;
            conditionalFormattingObject.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject.Name = "NewCondition";
            conditionalFormattingObject.RowBackColor = Color.Empty;
            conditionalFormattingObject.RowFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            conditionalFormattingObject.RowForeColor = Color.Empty;
            conditionalFormattingObject.TValue1 = "0";
            gridViewDecimalColumn2.ConditionalFormattingObjectList.Add(conditionalFormattingObject);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "BEDEHKAR";
            gridViewDecimalColumn2.FormatString = "{0:N0}";
            gridViewDecimalColumn2.HeaderText = "بدهکار";
            gridViewDecimalColumn2.Name = "BEDEHKAR";
            gridViewDecimalColumn2.Width = 120;
            conditionalFormattingObject2.CellBackColor = Color.LightGreen;
            conditionalFormattingObject2.CellFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            conditionalFormattingObject2.CellForeColor = Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = Color.Empty;
            conditionalFormattingObject2.RowFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            conditionalFormattingObject2.RowForeColor = Color.Empty;
            conditionalFormattingObject2.TValue1 = "0";
            gridViewDecimalColumn3.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "BESTANKAR";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بستانکار";
            gridViewDecimalColumn3.Name = "BESTANKAR";
            gridViewDecimalColumn3.Width = 120;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "TRANSACTION_ID";
            gridViewDecimalColumn4.HeaderText = "TRANSACTION_ID";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "TRANSACTION_ID";
            gridViewDecimalColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "COL_CODE";
            gridViewTextBoxColumn5.HeaderText = "COL_CODE";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "COL_CODE";
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.Width = 54;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "MOEIN_CODE";
            gridViewTextBoxColumn6.HeaderText = "MOEIN_CODE";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "MOEIN_CODE";
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 59;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "TAFZILI_CODE";
            gridViewTextBoxColumn7.HeaderText = "TAFZILI_CODE";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "TAFZILI_CODE";
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 65;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.Width = 68;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn8.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.Width = 83;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "REF_ID";
            gridViewDecimalColumn6.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "REF_ID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDecimalColumn6.Width = 83;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "REF_TYPE_STRING";
            gridViewTextBoxColumn9.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "REF_TYPE_STRING";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.Width = 86;
            conditionalFormattingObject3.CellBackColor = Color.Empty;
            conditionalFormattingObject3.CellFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            conditionalFormattingObject3.CellForeColor = Color.Green;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = Color.Empty;
            conditionalFormattingObject3.RowFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            conditionalFormattingObject3.RowForeColor = Color.Empty;
            conditionalFormattingObject3.TValue1 = "تمام";
            gridViewTextBoxColumn10.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn10.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.Width = 133;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "REF_STRING";
            gridViewTextBoxColumn11.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "REF_STRING";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.Width = 81;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "جزییات";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "DetailsColumn";
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 58;
            gridViewTextBoxColumn12.DataType = typeof(transactionSanadClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "TRANSACTION";
            gridViewTextBoxColumn12.HeaderText = "TRANSACTION";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "TRANSACTION";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn12.Width = 124;
            gridViewTextBoxColumn13.DataType = typeof(sarfaslClass);
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "SARFASL";
            gridViewTextBoxColumn13.HeaderText = "SARFASL";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "SARFASL";
            gridViewTextBoxColumn13.VisibleInColumnChooser = false;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.HeaderText = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.VisibleInColumnChooser = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.HeaderText = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "TASHKHIS";
            gridViewTextBoxColumn16.HeaderText = "TASHKHIS";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "TASHKHIS";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.VisibleInColumnChooser = false;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataType = typeof(refTypeEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "REF_TYPE";
            gridViewComboBoxColumn2.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "REF_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewComboBoxColumn3.DataType = typeof(financeType);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn3.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn19.HeaderText = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.VisibleInColumnChooser = false;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn7.HeaderText = "ACC_YEAR_ID";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "ACC_YEAR_ID";
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn20.DataType = typeof(ChequeClass);
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "CHEQUE";
            gridViewTextBoxColumn20.HeaderText = "CHEQUE";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "CHEQUE";
            gridViewTextBoxColumn20.VisibleInColumnChooser = false;
            gridViewTextBoxColumn21.DataType = typeof(personClass);
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "PERSON";
            gridViewTextBoxColumn21.HeaderText = "PERSON";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "PERSON";
            gridViewTextBoxColumn21.VisibleInColumnChooser = false;
            gridViewTextBoxColumn22.DataType = typeof(orderClass);
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "ORDER";
            gridViewTextBoxColumn22.HeaderText = "ORDER";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "ORDER";
            gridViewTextBoxColumn22.VisibleInColumnChooser = false;
            gridViewComboBoxColumn4.DataSource = enumBinder1;
            gridViewComboBoxColumn4.DataType = typeof(object);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.EnableExpressionEditor = false;
            gridViewComboBoxColumn4.FieldName = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn4.HeaderText = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.IsVisible = false;
            gridViewComboBoxColumn4.Name = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn4.ReadOnly = true;
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewComboBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn23.HeaderText = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.VisibleInColumnChooser = false;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.VisibleInColumnChooser = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "TS_DESCRIPTION";
            gridViewTextBoxColumn24.HeaderText = "TS_DESCRIPTION";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "TS_DESCRIPTION";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.VisibleInColumnChooser = false;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn25.HeaderText = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            gridViewTextBoxColumn26.DataType = typeof(companyClass);
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "COMPANY";
            gridViewTextBoxColumn26.HeaderText = "COMPANY";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "COMPANY";
            gridViewTextBoxColumn26.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "MANDE";
            gridViewDecimalColumn10.HeaderText = "MANDE";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "MANDE";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "MANDE_STRING";
            gridViewTextBoxColumn27.HeaderText = "MANDE_STRING";
            gridViewTextBoxColumn27.IsAutoGenerated = true;
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "MANDE_STRING";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn.EnableExpressionEditor = false;
            gridViewCheckBoxColumn.FieldName = "NOT_CONSIDER";
            gridViewCheckBoxColumn.HeaderText = "NOT_CONSIDER";
            gridViewCheckBoxColumn.IsAutoGenerated = true;
            gridViewCheckBoxColumn.IsVisible = false;
            gridViewCheckBoxColumn.MinWidth = 20;
            gridViewCheckBoxColumn.Name = "NOT_CONSIDER";
            gridViewCheckBoxColumn.VisibleInColumnChooser = false;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "حذف";
            gridViewCommandColumn3.Name = "delete";
            dgvTransactions.MasterTemplate.Columns.AddRange(gridViewDecimalColumn, gridViewCommandColumn, gridViewTextBoxColumn2, gridViewTextBoxColumn3, gridViewTextBoxColumn4, gridViewDecimalColumn2, gridViewDecimalColumn3, gridViewDecimalColumn4, gridViewTextBoxColumn5, gridViewTextBoxColumn6, gridViewTextBoxColumn7, gridViewDecimalColumn5, gridViewTextBoxColumn8, gridViewDecimalColumn6, gridViewTextBoxColumn9, gridViewTextBoxColumn10, gridViewTextBoxColumn11, gridViewCommandColumn2, gridViewTextBoxColumn12, gridViewTextBoxColumn13, gridViewTextBoxColumn14, gridViewTextBoxColumn15, gridViewTextBoxColumn16, gridViewTextBoxColumn17, gridViewComboBoxColumn2, gridViewComboBoxColumn3, gridViewTextBoxColumn19, gridViewDecimalColumn7, gridViewTextBoxColumn20, gridViewTextBoxColumn21, gridViewTextBoxColumn22, gridViewComboBoxColumn4, gridViewTextBoxColumn23, gridViewDecimalColumn8, gridViewDecimalColumn9, gridViewTextBoxColumn24, gridViewTextBoxColumn25, gridViewTextBoxColumn26, gridViewDecimalColumn10, gridViewTextBoxColumn27, gridViewCheckBoxColumn, gridViewCommandColumn3);
            dgvTransactions.MasterTemplate.DataSource = transactionSanadlistClassBindingSource;
            dgvTransactions.MasterTemplate.EnableGrouping = false;
            dgvTransactions.MasterTemplate.EnableSorting = false;
            sortDescriptor.Direction = global::System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor.PropertyName = "ID";
            dgvTransactions.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] { sortDescriptor });
            gridViewSummaryItem.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem.AggregateExpression = null;
            gridViewSummaryItem.FormatString = "{0:N0}";
            gridViewSummaryItem.Name = "BEDEHKAR";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "BESTANKAR";
            dgvTransactions.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] { gridViewSummaryItem, gridViewSummaryItem2 }));
            dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition;
            dgvTransactions.Name = "dgvTransactions";
            dgvTransactions.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            dgvTransactions.RightToLeft = RightToLeft.Yes;
            dgvTransactions.ShowGroupPanel = false;
            dgvTransactions.Size = new Size(784, 342);
            dgvTransactions.TabIndex = 2;
            dgvTransactions.Text = "radGridView1";
            dgvTransactions.CellFormatting += MasterTemplate_CellFormatting;
            dgvTransactions.ViewCellFormatting += dgvTransactions_ViewCellFormatting;
            dgvTransactions.CellClick += MasterTemplate_CellClick;
            dgvTransactions.ContextMenuOpening += dgvTransactions_ContextMenuOpening;
            transactionSanadlistClassBindingSource.DataSource = typeof(transactionSanad_listClass);
            gpxTransactionDetails.Controls.Add(txtDescription);
            gpxTransactionDetails.Controls.Add(label1);
            gpxTransactionDetails.Controls.Add(label13);
            gpxTransactionDetails.Controls.Add(btnCopyToItems);
            gpxTransactionDetails.Controls.Add(txtEntryTime);
            gpxTransactionDetails.Controls.Add(fadpEntryDate);
            gpxTransactionDetails.Dock = DockStyle.Top;
            gpxTransactionDetails.Location = new Point(0, 0);
            gpxTransactionDetails.Name = "gpxTransactionDetails";
            gpxTransactionDetails.RightToLeft = RightToLeft.Yes;
            gpxTransactionDetails.Size = new Size(784, 75);
            gpxTransactionDetails.TabIndex = 0;
            gpxTransactionDetails.TabStop = false;
            gpxTransactionDetails.Text = "اطلاعات اولیه";
            txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtDescription.ALLOW_NEGATIVE = false;
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDescription.BackColor = Color.FromArgb(234, 242, 255);
            txtDescription.BorderStyle = BorderStyle.FixedSingle;
            txtDescription.Location = new Point(437, 45);
            txtDescription.MaxScaleDigits = 4;
            txtDescription.MONEY = false;
            txtDescription.Name = "txtDescription";
            txtDescription.NUMERIC = false;
            txtDescription.ON_FOCUS_COLOR = Color.White;
            txtDescription.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            txtDescription.SELECT_ALL_ON_FOCUS = true;
            txtDescription.Size = new Size(277, 20);
            txtDescription.TabIndex = 2;
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(720, 47);
            label1.Name = "label1";
            label1.Size = new Size(58, 13);
            label1.TabIndex = 13;
            label1.Text = "شرح سند:";
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new Point(720, 22);
            label13.Name = "label13";
            label13.Size = new Size(32, 13);
            label13.TabIndex = 13;
            label13.Text = "تاریخ:";
            btnCopyToItems.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopyToItems.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCopyToItems.Image = Resources.copy1;
            btnCopyToItems.ImageAlignment = ContentAlignment.MiddleCenter;
            btnCopyToItems.Location = new Point(403, 45);
            btnCopyToItems.Name = "btnCopyToItems";
            btnCopyToItems.Size = new Size(28, 20);
            btnCopyToItems.TabIndex = 3;
            btnCopyToItems.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCopyToItems.Click += btnCopyToItems_Click;
            txtEntryTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtEntryTime.Location = new Point(437, 19);
            txtEntryTime.Mask = "00:00";
            txtEntryTime.Name = "txtEntryTime";
            txtEntryTime.Size = new Size(90, 20);
            txtEntryTime.TabIndex = 1;
            txtEntryTime.TextAlign = HorizontalAlignment.Center;
            txtEntryTime.ValidatingType = typeof(DateTime);
            fadpEntryDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fadpEntryDate.Location = new Point(533, 19);
            fadpEntryDate.Name = "fadpEntryDate";
            fadpEntryDate.Size = new Size(181, 20);
            fadpEntryDate.TabIndex = 0;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancel.Image = Resources.cancel2;
            btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            btnCancel.Location = new Point(597, 7);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(89, 24);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "انصراف (ESC)";
            btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCancel.Click += btnCancel_Click;
            btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSubmit.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSubmit.Image = Resources.ok;
            btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            btnSubmit.Location = new Point(692, 7);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(89, 24);
            btnSubmit.TabIndex = 3;
            btnSubmit.Text = "تایید (F2)";
            btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnSubmit.Click += btnSubmit_Click;
            lblWarning.Dock = DockStyle.Top;
            lblWarning.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWarning.ForeColor = Color.Red;
            lblWarning.Location = new Point(0, 75);
            lblWarning.Margin = new Padding(3);
            lblWarning.Name = "lblWarning";
            lblWarning.RightToLeft = RightToLeft.Yes;
            lblWarning.Size = new Size(784, 13);
            lblWarning.TabIndex = 1;
            lblWarning.Text = "در ویرایش اسناد حسابداری حتما دقت کافی را داشته باشید، هرگونه تداخل حسابی که به دلیل اشتباه ویرایشی پیش بیاید بر عهده خودتان است.";
            lblWarning.Visible = false;
            chxAttach.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chxAttach.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chxAttach.Location = new Point(441, 11);
            chxAttach.Name = "chxAttach";
            chxAttach.RightToLeft = RightToLeft.Yes;
            chxAttach.Size = new Size(150, 17);
            chxAttach.TabIndex = 5;
            chxAttach.Text = "مایل به ثبت ضمیمه هستم.";
            chxAttach.Visible = false;
            btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHelp1.BTNText = "";
            btnHelp1.FormName = "";
            btnHelp1.Location = new Point(3, 7);
            btnHelp1.Name = "btnHelp1";
            btnHelp1.Size = new Size(37, 24);
            btnHelp1.TabIndex = 10000;
            panel1.Controls.Add(btnHelp1);
            panel1.Controls.Add(btnSubmit);
            panel1.Controls.Add(chxAttach);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 430);
            panel1.Name = "panel1";
            panel1.Size = new Size(784, 34);
            panel1.TabIndex = 10001;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 464);
            Controls.Add(dgvTransactions);
            Controls.Add(lblWarning);
            Controls.Add(gpxTransactionDetails);
            Controls.Add(panel1);
            Font = new Font("Tahoma", 8.25f);
            KeyPreview = true;
            Name = "frmTransaction";
            RootElement.ApplyShapeToControl = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سند دستی حسابداری";
            ThemeName = "ControlDefault";
            FormClosed += frmTransaction_FormClosed;
            Load += frmTransaction_Load;
            KeyDown += frmTransaction_KeyDown;
            ((global::System.ComponentModel.ISupportInitialize)dgvTransactions.MasterTemplate).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dgvTransactions).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)transactionSanadlistClassBindingSource).EndInit();
            gpxTransactionDetails.ResumeLayout(false);
            gpxTransactionDetails.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)btnCopyToItems).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chxAttach).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView dgvTransactions;

        private GroupBox gpxTransactionDetails;

        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;

        private Label label1;

        private Label label13;

        /// <summary>
        /// Holds the four digits of the time; Load pads hour and minute to fill the mask.
        /// </summary>
        private MaskedTextBox txtEntryTime;

        private FADatePicker fadpEntryDate;

        /// <summary>
        /// Created with components, so it is disposed with the form; its DataSource is replaced by
        /// tsList in Load.
        /// </summary>
        private BindingSource transactionSanadlistClassBindingSource;

        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;

        private Telerik.WinControls.UI.RadButton btnCancel;

        private Telerik.WinControls.UI.RadButton btnSubmit;

        /// <summary>
        /// Hidden by default and shown by Load only when editing an existing voucher.
        /// </summary>
        private Label lblWarning;

        private Telerik.WinControls.UI.RadButton btnCopyToItems;

        /// <summary>
        /// Never visible, so the user cannot change it; Load sets it from configuration.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxAttach;

        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;

        private Panel panel1;
    }
}
