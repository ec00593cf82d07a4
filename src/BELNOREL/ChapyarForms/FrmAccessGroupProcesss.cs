/*
 * Shows a dialog that edits which stages of each workflow an access group can reach, with
 * per-stage edit and alert flags and a group-wide send type, or, in SetAction mode, opens the
 * action settings of a chosen stage. The constructor fixes the mode and sets up the choose column.
 * The Load handler checks the group id, adds shortcuts and may hide submit, then calls
 * InitializeForm, which loads the group, sets which columns show and binds the stage list through
 * _binidSource. Cell edits, the value-change handler and the context-menu bulk actions all change
 * the same bound records. Submit walks those records to upsert or delete rows, saves the send type
 * and refreshes users.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.Properties;
using WelsaNex.Business.Accounting;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using System;
using toolsSpace;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// After the dialog closes, the caller reads Submitted to learn whether the rows and the send
    /// type were saved.
    /// </summary>
    public class FrmAccessGroupProcesss : MyRadForm
    {
        /// <summary>
        /// Fixed at construction. It decides which columns show and whether Load demands a group
        /// id.
        /// </summary>
        private readonly FormState _state;
        public enum FormState
        {
            /// <summary>
            /// Edits one group's stage access through the choose column, the edit and alert flags
            /// and the send type.
            /// </summary>
            AccessGroup,
            /// <summary>
            /// Hides the group controls and shows the SetAction command column. InitializeForm
            /// loads no group row in this mode.
            /// </summary>
            SetAction
        }
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// Only rdbSendToall is read on submit. Checking this button counts as "not send to all"
        /// and is stored as 2.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbSendToItsProcess;
        private Telerik.WinControls.UI.RadRadioButton rdbSendToall;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Handlers look up this grid's columns by their designer Name strings, such as
        /// "SendAlert", "SetAction" and "Flow_ID", so renaming a column breaks those lookups.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        /// <summary>
        /// Filled with the group's NAME once InitializeForm has loaded the group.
        /// </summary>
        private System.Windows.Forms.Label lblAccessGroupName;
        #region Instants
        /// <summary>
        /// -1 stands for no group chosen; the load and initialise steps both test for it.
        /// </summary>
        public int AccessGroupID { get; set; } = -1;
        /// <summary>
        /// Holds the group row that InitializeForm loads with select. Its NAME and
        /// SEND_ORDER_PROCESS_TYPE are meaningful only after that call. Submit writes the send type
        /// through the same object.
        /// </summary>
        private readonly accessGroupClass _accessGroup = new accessGroupClass();
        /// <summary>
        /// Used only for its methods: GetListByGroupID loads the rows, and upsert and delete write
        /// them. The grid records are separate objects that this call returns.
        /// </summary>
        private readonly accessGroupProcessClass _accessGroupProcess = new accessGroupProcessClass();
        /// <summary>
        /// The single holder of the grid rows. Submit, ApplyToAllItem and the menu handlers all
        /// read these same records, so an edit made anywhere is seen everywhere.
        /// </summary>
        private readonly BindingSource _binidSource = new BindingSource();
        #endregion
        /// <summary>
        /// InitializeComponent does not assign this container, so the null check in Dispose passes
        /// over it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because the switch below sets properties on dgvData,
        /// which it creates.
        /// </summary>
        public FrmAccessGroupProcesss(FormState state)
        {
            InitializeComponent();
            _state = state;
            switch (state)
            {
                case FormState.AccessGroup:
                    // The choose column binds to each record's Choosed flag. Submit and the bulk
                    // access actions read and set that same flag.
                    dgvData.ChooseColumnName = "Choosed";
                    dgvData.ChoosedColumnFieldName = "Choosed";
                    // The designer leaves this off, so SetAction mode has no choose column.
                    dgvData.ShowChooseColumn = true;
                    break;
                case FormState.SetAction:
                    break;
            }
        }

        /// <summary>
        /// Starts in AccessGroup mode with the given group id.
        /// </summary>
        public FrmAccessGroupProcesss(int agcID):this(FormState.AccessGroup)
        {
            // Only stored here. Nothing is read from the database until the Load event.
            AccessGroupID = agcID;
            Submitted = false;
        }

        /// <summary>
        /// Set to true in btnSubmit_Click only after every row and the send type have been written.
        /// Cancel, Escape, a locked year and any failure before that point leave it false.
        /// </summary>
        public bool Submitted { get; set; }

        /// <summary>
        /// Runs only from the Load handler, after the group-id check and the shortcut setup.
        /// </summary>
        private void InitializeForm()
        {
            switch (_state)
            {
                case FormState.AccessGroup:
                    // Must run before the NAME read below and the radio checks at the end, which
                    // read fields that this call fills.
                    _accessGroup.select(AccessGroupID, false);
                    lblAccessGroupName.Text = _accessGroup.NAME;
                    break;
                case FormState.SetAction:
                    break;
            }

            // The access-group controls and the alert and edit columns show only in AccessGroup
            // mode. The SetAction command column shows only in SetAction mode, so the two modes
            // never show each other's columns.
            rdbSendToItsProcess.Visible = 
                rdbSendToall.Visible = 
                lblAccessGroupName.Visible = 
                dgvData.Columns["SendAlert"].IsVisible = 
                dgvData.Columns["AllowEditOrder"].IsVisible = 
                label1.Visible = 
                _state == FormState.AccessGroup;
            // The SetAction command column opens frmFlowProcessAction for the row's flow and
            // process.
            dgvData.Columns["SetAction"].IsVisible = _state == FormState.SetAction;
            // Rows come from GetListByGroupID for the current AccessGroupID. In SetAction mode
            // this stays -1 unless the caller sets it.
            FillProcesses();
            // -1 means no group was given. The radio buttons then keep the designer default, "send
            // to all".
            if (AccessGroupID != -1)//حالت ویرایش
            {
                // Both buttons are set from the same stored value. If that value matches neither
                // enum member, both end up unchecked.
                rdbSendToall.IsChecked = _accessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.send_to_all;
                rdbSendToItsProcess.IsChecked = _accessGroup.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.send_to_access_process;
            }
        }
        /// <summary>
        /// Each call builds a new list from storage and rebinds it, so calling it again would drop
        /// any unsaved edits in the grid.
        /// </summary>
        private void FillProcesses()
        {
            // The list goes through the BindingSource so that Current follows the grid's current
            // row. The menu handlers and the value-change handler depend on this.
            BindingList<accessGroupProcessClass> list = new BindingList<accessGroupProcessClass>(_accessGroupProcess.GetListByGroupID(AccessGroupID));
            _binidSource.DataSource = list;
            dgvData.DataSource = _binidSource;
        }

        /// <summary>
        /// Everything runs inside one try block, so a failure anywhere during load is logged and
        /// the dialog closes.
        /// </summary>
        private void frmAccessGroupProcesss_Load(object sender, EventArgs e)
        {
            try
            {
                switch (_state)
                {
                    // SetAction mode needs no group, so it skips this check and loads processes
                    // for the current AccessGroupID.
                    case FormState.AccessGroup:
                        // In AccessGroup mode there is nothing to edit without a group id, so the
                        // dialog closes before any data is loaded.
                        if (AccessGroupID == -1)
                        {
                            // در صورتی که شناسه گروه ارسال نشده باشد پنجره را ببند
                            tools.showMessageBox("خطا", "شناسه گروه دسترسی مقداردهی نشده است.");
                            SafeClose();
                        }
                        break;
                    case FormState.SetAction:
                        break;
                }

                // Ctrl followed by the key sequence G, B, G triggers submit, in addition to F2 and
                // the AcceptButton.
                btnSubmit.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.G, Keys.B, Keys.G)); //بعد از دو حرف کنترل
                // Escape also reaches frmAccessGroupProcesss_KeyDown, because KeyPreview is on.
                btnCancel.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.Escape));

                // While a permanent year-end close is pending, submit is hidden and disabled, so
                // the dialog can only be viewed.
                if (AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
                {
                    btnSubmit.Enabled = false;
                    btnSubmit.Visible = false;
                }

                // Runs last, so the submit button's state is settled before the data loads. An
                // exception here falls to the catch below.
                InitializeForm();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.btMainDataBase, subErrors.loadProcessDirectors, ex, true);
                SafeClose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves Submitted false and writes nothing. Bulk edits made in the grid are
            // discarded with the form.
            Submitted = false;
            Close();
        }

        /// <summary>
        /// Writes happen in this order: the lock check, then each row, then the send type, then the
        /// refresh calls, then the form closes.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before any row is written, so a locked year changes nothing. The
                // return leaves the dialog open without setting Submitted.
                if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.accessGroup, accessTypeEnum.add_edit))
                {
                    tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                    return;
                }

                // Every row in the grid is written, so an unchecked row is deleted for this group.
                // Saving after unchecking a stage removes its access, not just leaves it alone.
                // Rows are keyed by group, process and flow, so the same process in two flows
                // counts as two entries.
                foreach (object item in _binidSource)
                {
                    // The bound list holds only accessGroupProcessClass items, so this cast yields
                    // a record for every row.
                    accessGroupProcessClass record = item as accessGroupProcessClass;
                    // upsert also stores AllowEditOrder and SENDALERT, so flag changes on checked
                    // rows are saved. The flags of unchecked rows are lost with the delete.
                    if (record.Choosed)
                        _accessGroupProcess.upsert(AccessGroupID, record.PROCESS_ID, record.AllowEditOrder, record.SENDALERT, record.FLOW_ID);
                    else
                        _accessGroupProcess.delete(AccessGroupID, record.PROCESS_ID, record.FLOW_ID);
                }
                // Writes 1 when "send to all" is checked and 2 otherwise; InitializeForm reads
                // this column back through SEND_ORDER_PROCESS_TYPE, so the two mappings must stay
                // in step.
                _accessGroup.updateColumn(AccessGroupID, accessGroupEnum.sendOrderProcessType.ToString(), rdbSendToall.IsChecked ? 1 : 2);
                // Set before the refresh calls. If one of them throws, Submitted stays true while
                // the dialog stays open and the error is logged.
                Submitted = true;

                // Runs only after all rows and the send type are saved, so the refreshed users see
                // the new access set.
                mainDataBase.GlobalUserRefresh(); //همگام سازی
                FormPrewarmResetNotifier.RequestReset();

                Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open. Rows written before the exception are not undone by this
                // code.
                ErrorManager.writeError(classEnum.btMainDataBase, subErrors.execSaveChooses, ex, true);
            }
        }
        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control does.
        /// </summary>
        private void frmAccessGroupProcesss_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F2 act only with no modifier, so Ctrl or Alt chords pass through to the
            // grid.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
            {
                // Goes through btnSubmit_Click, so the year lock check and the writes are the same
                // as for a mouse click.
                btnSubmit.PerformClick();
            }
        }

        private void frmAccessGroupProcesss_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void rlvProcesses_CellCreating(object sender, ListViewCellElementCreatingEventArgs e)
        {

        }

        private void rlvProcesses_ColumnCreating(object sender, ListViewColumnCreatingEventArgs e)
        {
        }
        /// <summary>
        /// Runs for each row element as the grid draws it.
        /// </summary>
        private void myRadGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            try
            {
                // Grid row elements are reused while scrolling. Resetting the local back colour
                // first stops a row from keeping the colour of the row that used the element
                // before.
                e.RowElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                // ProcessColor holds an HTML colour string. If it is null or cannot be parsed, the
                // row keeps the reset colour and the error is logged, not thrown.
                e.RowElement.BackColor = System.Drawing.ColorTranslator.FromHtml(e.RowElement.RowInfo.Cells["ProcessColor"].Value.ToString());
            }
            catch(Exception ex)
            {
                ErrorHandler.writeError(classEnum.btMainDataBase, subErrors.Gridview_event, ex);
            }
        }

        private void DgvData_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Ticking a stage in column 0 resets its edit and alert flags to the stage's stored
        /// defaults. Unticking leaves the flags as they are, since submit then deletes the row
        /// anyway.
        /// </summary>
        private void DgvData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int columnIndex = dgvData.CurrentColumn.Index;
                // Acts only when the current column has index 0, which should be the choose column
                // added in AccessGroup mode. Edits in any other column leave the defaults alone.
                if (columnIndex == 0)
                {
                    accessGroupProcessClass accessGroupProcessOBj = null;
                    // Current follows the grid's current row, which is the row whose value just
                    // changed.
                    if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
                    {
                        accessGroupProcessOBj = (accessGroupProcessClass)_binidSource.Current;
                        //ایتم انتخاب شده
                        if (accessGroupProcessOBj.Choosed) //در صورتی که ایتم چک شده باشد محتویات عییرپذیری و ارسال هشدار را با مقدار پیشفرض تنظیم کند
                        {
                            FlowProcessBO flowProcess = new FlowProcessBO();
                            // Defaults are looked up by flow and process, so the same stage in two
                            // flows can have different defaults. Only the first returned row is
                            // read.
                            System.Data.DataTable dt = flowProcess.SelectByFlowProcess(accessGroupProcessOBj.FLOW_ID, accessGroupProcessOBj.PROCESS_ID);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // A null cell counts as false, so a stage with no stored default
                                // starts with editing and alerts off.
                                accessGroupProcessOBj.AllowEditOrder = (dt.Rows[0]["AllowEditOrderItem"] as bool? ?? false);
                                accessGroupProcessOBj.SENDALERT = (dt.Rows[0]["SendAlert"] as bool? ?? false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the tick itself stays in place with the flags
                // unchanged.
                ErrorManager.writeError(ex, true);
            }
        }

        private void DgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Only data cells get the menu. The grid's default items are cleared first so that
            // just these six bulk actions show.
            if (e.ContextMenuProvider is GridDataCellElement) //اگر روی سلول اطلاعات راست کلیک کرد
            {
                e.ContextMenu.Items.Clear();

                // Each item is new on every opening and gets its own handler. Each handler passes
                // one OperationToAllEnum value to ApplyToAllItem.
                RadMenuItem itemAllowEditInAll = new RadMenuItem();
                itemAllowEditInAll.Text = "در همه مراحل اجازه ویرایش داشته باشد";
                itemAllowEditInAll.Image = Properties.Resources.add;
                itemAllowEditInAll.Click += ItemAllowEditInAll_Click;
                e.ContextMenu.Items.Add(itemAllowEditInAll);

                RadMenuItem itemAllowEditInNone = new RadMenuItem();
                itemAllowEditInNone.Text = "در هیچ مرحله ای اجازه ویرایش نداشته باشد";
                itemAllowEditInNone.Image = Properties.Resources.add;
                itemAllowEditInNone.Click += ItemAllowEditInNone_Click;
                e.ContextMenu.Items.Add(itemAllowEditInNone);

                RadMenuItem itemSendAllertInAll = new RadMenuItem();
                itemSendAllertInAll.Text = "در همه مراحل ارسال هشدار داشته باشد";
                itemSendAllertInAll.Image = Properties.Resources.add;
                itemSendAllertInAll.Click += ItemSendAllertInAll_Click;
                e.ContextMenu.Items.Add(itemSendAllertInAll);

                RadMenuItem itemSendAlertNone = new RadMenuItem();
                itemSendAlertNone.Text = "در هیچ مرحله ای ارسال هشدار نداشته باشد";
                itemSendAlertNone.Image = Properties.Resources.add;
                itemSendAlertNone.Click += ItemSendAlertNone_Click;
                e.ContextMenu.Items.Add(itemSendAlertNone);

                RadMenuItem itemAccessToAllProcess = new RadMenuItem();
                itemAccessToAllProcess.Text = "دسترسی به تمام مراحل";
                itemAccessToAllProcess.Image = Properties.Resources.add;
                itemAccessToAllProcess.Click += ItemAccessToAllProcess_Click;
                e.ContextMenu.Items.Add(itemAccessToAllProcess);

                RadMenuItem itemNoAccessToAllProcess = new RadMenuItem();
                itemNoAccessToAllProcess.Text = "در هیچ مرحله ای دسترسی نداشته باشد";
                itemNoAccessToAllProcess.Image = Properties.Resources.add;
                itemNoAccessToAllProcess.Click += ItemNoAccessToAllProcess_Click;
                e.ContextMenu.Items.Add(itemNoAccessToAllProcess);
                
            }
        }

        /// <summary>
        /// With no current row the menu item does nothing, since the flow to apply to comes from
        /// that row.
        /// </summary>
        private void ItemAccessToAllProcess_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.AccessToProcess);
            }
        }

        /// <summary>
        /// Unticks every stage of the current row's flow. Submit will then delete all of that
        /// flow's rows for this group.
        /// </summary>
        private void ItemNoAccessToAllProcess_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.DontAccessToProcess);
            }
        }

        /// <summary>
        /// Turns alerts on only for the current row's flow. Rows of other flows keep their values.
        /// </summary>
        private void ItemSendAllertInAll_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.SelectSendAlert);
            }
        }

        /// <summary>
        /// Clears SENDALERT on every row of the current row's flow.
        /// </summary>
        private void ItemSendAlertNone_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.UnSelectSendAlert);
            }
        }

        /// <summary>
        /// Clears AllowEditOrder on every row of the current row's flow.
        /// </summary>
        private void ItemAllowEditInNone_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.UnSelectAllowEdit);
            }
        }

        /// <summary>
        /// Sets AllowEditOrder on every row of the current row's flow.
        /// </summary>
        private void ItemAllowEditInAll_Click(object sender, EventArgs e)
        {
            accessGroupProcessClass accessGroupProcessOBj = null;
            if (_binidSource.Current != null && _binidSource.Current is accessGroupProcessClass)
            {
                accessGroupProcessOBj = _binidSource.Current as accessGroupProcessClass;
                ApplyToAllItem(accessGroupProcessOBj.FLOW_ID, OperationToAllEnum.SelectAllowEdit);
            }
        }

        /// <summary>
        /// Each value sets or clears one flag on every row of a single flow: edit permission,
        /// alert, or stage access.
        /// </summary>
        private enum OperationToAllEnum
        {
            SelectAllowEdit,
            UnSelectAllowEdit,
            SelectSendAlert,
            UnSelectSendAlert,
            /// <summary>
            /// These two set Choosed, which decides on submit whether a row is upserted or deleted.
            /// </summary>
            AccessToProcess,
            DontAccessToProcess,

        }
        /// <summary>
        /// در همه ایتم ها اعمال شود
        /// </summary>
        /// <param name="flowID"></param>
        private void ApplyToAllItem(int flowID, OperationToAllEnum operation)
        {
            // Changes stay in memory until submit. For example, with rows in flows 5, 5 and 7,
            // AccessToProcess for flow 5 ticks the first two rows and leaves the flow 7 row
            // unchanged.
            for (int i = 0; i < _binidSource.Count; i++)
            {
                accessGroupProcessClass objGrid = _binidSource[i] as accessGroupProcessClass;
                if (objGrid.FLOW_ID == flowID)
                {
                    if (operation == OperationToAllEnum.SelectAllowEdit)
                        objGrid.AllowEditOrder = true;
                    else if (operation == OperationToAllEnum.UnSelectAllowEdit)
                        objGrid.AllowEditOrder = false;
                    else if (operation == OperationToAllEnum.SelectSendAlert)
                        objGrid.SENDALERT = true;
                    else if (operation == OperationToAllEnum.UnSelectSendAlert)
                        objGrid.SENDALERT = false;
                    else if (operation == OperationToAllEnum.AccessToProcess)
                        objGrid.Choosed = true;
                    else if (operation == OperationToAllEnum.DontAccessToProcess)
                        objGrid.Choosed = false;
                }
            }
        }
        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Other command columns are ignored. In this grid, SetAction is the only command
            // column.
            if (e.Column.Name == "SetAction")
            {
                // These are grid column names, not field names. The "ProcessID" column is bound to
                // Process_ID.
                int flowID = e.Row.Cells["Flow_ID"].Value.ToInt();
                int processID = e.Row.Cells["ProcessID"].Value.ToInt();
                // Opens the action settings for one flow and stage as a modal dialog. It is
                // disposed on return, and this grid is not reloaded afterwards.
                using (frmFlowProcessAction frm = new frmFlowProcessAction(flowID, processID))
                {
                    // The title reads "FlowName => ProcessName". A null cell gives an empty part,
                    // because ?. yields null and string concatenation treats null as empty.
                    frm.Text = e.Row.Cells["FlowName"].Value?.ToString() + " => " + e.Row.Cells["ProcessName"].Value?.ToString();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the grid's eight columns. The grid is grouped by FlowName with
        /// no group panel. The designer's choose settings are empty and off; the constructor
        /// overrides them in AccessGroup mode. KeyPreview and AcceptButton wire the form-level
        /// keys.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccessGroupProcesss));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.rdbSendToItsProcess = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbSendToall = new Telerik.WinControls.UI.RadRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAccessGroupName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendToItsProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendToall)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(544, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvData);
            this.groupBox1.Controls.Add(this.rdbSendToItsProcess);
            this.groupBox1.Controls.Add(this.rdbSendToall);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblAccessGroupName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(627, 355);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "Choosed";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.Location = new System.Drawing.Point(6, 46);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "FlowName";
            gridViewTextBoxColumn1.HeaderText = "نام جریان";
            gridViewTextBoxColumn1.Name = "FlowName";
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ProcessName";
            gridViewTextBoxColumn2.HeaderText = "نام مرحله";
            gridViewTextBoxColumn2.Name = "ProcessName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 178;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "AllowEditOrder";
            gridViewCheckBoxColumn1.HeaderText = "اجازه ویرایش";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "AllowEditOrder";
            gridViewCheckBoxColumn1.Width = 69;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Process_ID";
            gridViewTextBoxColumn3.HeaderText = "شناسه مرحله";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ProcessID";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "ProcessColor";
            gridViewTextBoxColumn4.HeaderText = "رنگ مرحله";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ProcessColor";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn2.AllowGroup = false;
            gridViewCheckBoxColumn2.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "SENDALERT";
            gridViewCheckBoxColumn2.HeaderText = "ارسال هشدار";
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "SendAlert";
            gridViewCheckBoxColumn2.Width = 85;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.FieldName = "ProcessID";
            gridViewCommandColumn1.HeaderText = "تنظیم عملیات";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.Name = "SetAction";
            gridViewCommandColumn1.Width = 96;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Flow_ID";
            gridViewTextBoxColumn5.HeaderText = "شناسه جریان";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "Flow_ID";
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn2,
            gridViewCommandColumn1,
            gridViewTextBoxColumn5});
            sortDescriptor1.PropertyName = "FlowName";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvData.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RedTheDeleteOne = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(505, 279);
            this.dgvData.TabIndex = 4;
            this.dgvData.TableName = null;
            this.dgvData.Text = "myRadGridView1";
            this.dgvData.UniqueColumnName = "ProcessID";
            this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.myRadGridView1_RowFormatting);
            this.dgvData.ValueChanged += new System.EventHandler(this.DgvData_ValueChanged);
            this.dgvData.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.DgvData_ContextMenuOpening);
            this.dgvData.Click += new System.EventHandler(this.DgvData_Click);
            // 
            // rdbSendToItsProcess
            // 
            this.rdbSendToItsProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSendToItsProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbSendToItsProcess.Location = new System.Drawing.Point(175, 331);
            this.rdbSendToItsProcess.Name = "rdbSendToItsProcess";
            this.rdbSendToItsProcess.Size = new System.Drawing.Size(173, 17);
            this.rdbSendToItsProcess.TabIndex = 3;
            this.rdbSendToItsProcess.TabStop = false;
            this.rdbSendToItsProcess.Text = "ارسال فقط به مراحل انتخاب\u200Cشده";
            // 
            // rdbSendToall
            // 
            this.rdbSendToall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSendToall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbSendToall.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbSendToall.Location = new System.Drawing.Point(354, 331);
            this.rdbSendToall.Name = "rdbSendToall";
            this.rdbSendToall.Size = new System.Drawing.Size(157, 17);
            this.rdbSendToall.TabIndex = 2;
            this.rdbSendToall.Text = "امکان ارسال به تمامی مراحل";
            this.rdbSendToall.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(517, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "دسترسی به مراحل:";
            // 
            // lblAccessGroupName
            // 
            this.lblAccessGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccessGroupName.Location = new System.Drawing.Point(6, 22);
            this.lblAccessGroupName.Name = "lblAccessGroupName";
            this.lblAccessGroupName.Size = new System.Drawing.Size(501, 19);
            this.lblAccessGroupName.TabIndex = 0;
            this.lblAccessGroupName.Text = "[گروه دسترسی]";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(517, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه دسترسی:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(627, 34);
            this.panel1.TabIndex = 10001;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(442, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAccessGroupProcesss
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 389);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(469, 305);
            this.Name = "FrmAccessGroupProcesss";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گروه دسترسی - مراحل";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccessGroupProcesss_FormClosed);
            this.Load += new System.EventHandler(this.frmAccessGroupProcesss_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccessGroupProcesss_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendToItsProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendToall)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
