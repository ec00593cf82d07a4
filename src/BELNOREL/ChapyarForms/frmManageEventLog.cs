/*
 * Lets a user search and browse stored event-log records in a grid, add new ones, open existing
 * ones and view caller-ID history for call events. On Load the form checks a module flag and
 * SELECT/REPORT rights, fills three lookup lists, copies any preset filter fields into the filter
 * controls, sets a default entry-date window and runs search. search turns every filter control
 * into value/ignore-flag pairs and passes them to the table adapter, which refills the dataset
 * table that the grid is bound to. The same lookup lists feed the filter combos and also turn
 * numeric codes into names in CellFormatting. The grid layout is loaded on Load and saved on
 * FormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Tools;
using toolsSpace;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using FarsiLibrary.Win.Controls;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace BELNOREL.ChapyarForms
{
    public class frmManageEventLog : MyRadForm
    {
        /// <summary>
        /// These names tag the context-menu entries this form inserts, so
        /// RemoveCallerIDHistoryContextItems can find and drop them before the menu is built again.
        /// </summary>
        private const string CallerIDHistoryMenuItemName = "rmiShowCallerIDHistory";
        private const string CallerIDHistorySeparatorName = "sepShowCallerIDHistory";

        /// <summary>
        /// Each manager instance is paired with the list it fills in Load. The list is both the
        /// combo's data source and the table that getName reads in dgvData_CellFormatting, so it
        /// must be filled before the grid formats any cells.
        /// </summary>
        public eventTypeEnumManager etemc = new eventTypeEnumManager();
        public List<eventTypeEnumManager> etemcs = new List<eventTypeEnumManager>();

        public refTypeEnumManager rtemc = new refTypeEnumManager();
        public List<refTypeEnumManager> rtemcs = new List<refTypeEnumManager>();

        public subEventTypeEnumManager setemc = new subEventTypeEnumManager();
        public List<subEventTypeEnumManager> setemcs = new List<subEventTypeEnumManager>();

        //برای فراخوانی از فرم ثبت رخداد
        public eventTypeEnum _eventType = eventTypeEnum.none;
        public subEventTypeEnum _subEventType = subEventTypeEnum.none;
        public string _callNo = "";
        public int _refID = 0;
        public refTypeEnum _refType = refTypeEnum.none;
        public string _description = "";
        /// <summary>
        /// Picks the default entry-date window in Load: 7 days back when true, 14 days back
        /// otherwise.
        /// </summary>
        public bool openFromMain = false;

        public frmManageEventLog()
        {
            InitializeComponent();
            // The handler is attached only at run time, so the menu logic never runs while the
            // form is open in the designer.
            if (!(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
            }
        }
        private void frmManageEventLog_Load(object sender, EventArgs e)
        {
            // When the module is off, a message box is shown and the form closes. Close is queued
            // with BeginInvoke, so it runs after this Load handler has returned, and the return
            // stops the rest of the set-up.
            if (!mySettingClass.isModuleActive(ModulesEnum.M128))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                this.BeginInvoke(new MethodInvoker(Close));
                return;
            }

            // The preset event type decides which program part's rights are checked. A call-event
            // preset uses one part and any other value uses the other. search repeats the same
            // choice based on the combo's current value.
            if (_eventType == eventTypeEnum.CALL__EVENT)
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.NP4028, accessTypeEnum.SELECT, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.NP4028, accessTypeEnum.REPORT, false))
                {
                    this.BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }
            else
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.NP4027, accessTypeEnum.SELECT, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.NP4027, accessTypeEnum.REPORT, false))
                {
                    this.BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }

            // An empty layout key is used here and in FormClosed, so the saved and restored grid
            // layouts match.
            dgvData.LoadLayout("");

            // ResetBindings(false) tells each bound combo that the items changed while the schema
            // stayed the same, so the combos reload their entries from the new lists.
            etemcs = etemc.getList();
            eventTypeEnumManagerBindingSource.DataSource = etemcs;
            eventTypeEnumManagerBindingSource.ResetBindings(false);

            rtemcs = rtemc.getList();
            refTypeEnumManagerBindingSource.DataSource = rtemcs;
            refTypeEnumManagerBindingSource.ResetBindings(false);

            setemcs = setemc.getList();
            subEventTypeEnumManagerBindingSource.DataSource = setemcs;
            subEventTypeEnumManagerBindingSource.ResetBindings(false);

            // Values are cast to int because the combos use NUMERIC_INDEX as their ValueMember.
            // Setting cmxEventType here can raise SelectedIndexChanged, which shows or hides the
            // call-number and auto-caller-ID controls before the first search.
            cmxEventType.SelectedValue = (int)_eventType;
            cmxSubEventType.SelectedValue = (int)_subEventType;
            txtCallNo.Text = _callNo;
            txtRefID.Text = _refID.ToString();
            cmxRefType.SelectedValue = (int)_refType;

            DateTime FromDate_entryDate, ToDate_entryDate;
            // Both window ends come from server time rather than the local clock. From day D,
            // openFromMain gives D-7, otherwise D-14, passed through getZeroTime. The end is the
            // current server time passed through get24Time.
            FromDate_entryDate = tools.getZeroTime(dataBaseUtils.get_server_current_dateTime().AddDays(openFromMain ? -7 : -14)).Value;
            ToDate_entryDate = tools.get24Time(dataBaseUtils.get_server_current_dateTime()).Value;
            fadpFromDate_entryDate.SelectedDateTime = FromDate_entryDate;
            fadpToDate_entryDate.SelectedDateTime = ToDate_entryDate;

            search();
        }
        private void cmxEventType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The call-number box is shown only for the call event type. The automatic caller-ID
            // checkbox is also shown when no type is selected (-1), because that search can return
            // call events too.
            int eventType = GetSelectedEventTypeValue();

            bool visible = eventType == (int)eventTypeEnum.CALL__EVENT;
            lblCallNo.Visible = txtCallNo.Visible = visible;
            chxShowAutomaticCallerIDLogs.Visible = CanSelectedEventTypeIncludeCallEvents();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }
        private void search()
        {
            DateTime FromDate_entryDate, ToDate_entryDate;
            FromDate_entryDate = Convert.ToDateTime(fadpFromDate_entryDate.SelectedDateTime);
            ToDate_entryDate = Convert.ToDateTime(fadpToDate_entryDate.SelectedDateTime);
            int eventType = GetSelectedEventTypeValue();
            int refID = txtRefID.getNumber();
            // When the checkbox is hidden because a non-call type is selected, true is passed, so
            // the unseen checkbox state can never narrow the results.
            bool showAutomaticCallerIDLogs = CanSelectedEventTypeIncludeCallEvents()
                ? chxShowAutomaticCallerIDLogs.Checked
                : true;

            // If the rights check fails, search returns without filling, and the grid keeps
            // whatever rows the last successful search loaded.
            if (eventType == (int)eventTypeEnum.CALL__EVENT)
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.NP4028, accessTypeEnum.SELECT, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.NP4028, accessTypeEnum.REPORT, false)) return;

                // Each filter is followed by a flag that tells the query to ignore it. An empty
                // search text, type -1, refID 0 and a null combo value (cast as -1) all set their
                // flag to true. The call number is ignored whenever the type is not the call
                // event, even if the box still holds text. Because ClearBeforeFill is true, the
                // table is replaced rather than appended to.
                eventLogTableAdapter.FillBySearch(this.chapYarDataSet.eventLog,
                    tools.replaceACharWithPercent(txtSearch.Text), txtSearch.Text == "", eventType, eventType == -1,
                    tools.replaceACharWithPercent(txtCallNo.Text), txtCallNo.Text == "" || eventType != (int)eventTypeEnum.CALL__EVENT, refID, refID == 0, (int)(cmxRefType.SelectedValue ?? -1),
                    (int)(cmxRefType.SelectedValue ?? -1) == -1, (int)(cmxSubEventType.SelectedValue ?? -1),
                    (int)(cmxSubEventType.SelectedValue ?? -1) == -1, FromDate_entryDate, ToDate_entryDate,
                    chxNotConsider_entrydate.Checked, showAutomaticCallerIDLogs);
            }
            else
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.NP4027, accessTypeEnum.SELECT, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.NP4027, accessTypeEnum.REPORT, false)) return;

                eventLogTableAdapter.FillBySearch(this.chapYarDataSet.eventLog,
                    tools.replaceACharWithPercent(txtSearch.Text), txtSearch.Text == "", eventType, eventType == -1,
                    tools.replaceACharWithPercent(txtCallNo.Text), txtCallNo.Text == "" || eventType != (int)eventTypeEnum.CALL__EVENT, refID, refID == 0, (int)(cmxRefType.SelectedValue ?? -1),
                    (int)(cmxRefType.SelectedValue ?? -1) == -1, (int)(cmxSubEventType.SelectedValue ?? -1),
                    (int)(cmxSubEventType.SelectedValue ?? -1) == -1, FromDate_entryDate, ToDate_entryDate,
                    chxNotConsider_entrydate.Checked, showAutomaticCallerIDLogs);
            }
        }
        /// <summary>
        /// True for the call event or for no selection (-1). This decides both the checkbox
        /// visibility and whether its state reaches the query.
        /// </summary>
        private bool CanSelectedEventTypeIncludeCallEvents()
        {
            int eventType = GetSelectedEventTypeValue();
            return eventType == (int)eventTypeEnum.CALL__EVENT || eventType == -1;
        }
        /// <summary>
        /// -1 is the "no filter" value used across search. A null selection returns it, and so does
        /// any value that Convert.ToInt32 throws on, because the catch returns -1.
        /// </summary>
        private int GetSelectedEventTypeValue()
        {
            try
            {
                object selectedValue = cmxEventType.SelectedValue;
                if (selectedValue == null) return -1;
                return Convert.ToInt32(selectedValue);
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// The new-record dialog gets the current filters as its starting values. An empty combo
        /// becomes -1 cast to the enum type. The grid is searched again only when the dialog
        /// reports it was submitted.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmEventLog form = new frmEventLog())
            {
                form._eventType = (eventTypeEnum)(cmxEventType.SelectedValue ?? -1);
                form._subEventType = (subEventTypeEnum)(cmxSubEventType.SelectedValue ?? -1);
                form._callNo = txtCallNo.Text;
                form._refID = txtRefID.getNumber();
                form._refType = (refTypeEnum)(cmxRefType.SelectedValue ?? -1);
                form._description = _description;
                form.ShowDialog();
                if (form.submitted)
                {
                    search();
                }
            }
        }
        private void frmManageEventLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvData.SaveLayout("");
        }
        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. Escape clears
        /// the search text and searches again when the search box has focus, and closes the form
        /// otherwise. Enter searches only from the search box. Each shortcut needs its exact
        /// modifiers, for example Ctrl+F with neither Alt nor Shift.
        /// </summary>
        private void frmManageEventLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else
                    Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(this.Name, this.dgvData, "مدیریت رخدادها", "رخدادها");
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnEdit_Click(null, null);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Header and other non-data rows are skipped. The record id comes from the first selected
        /// row. After a submitted edit, only the description is reloaded into the loaded row, so
        /// other edited fields show their old values until the next search.
        /// </summary>
        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
                if (eventLogBindingSource.Current != null)
                {
                    int selectedID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                    using (frmEventLog eventLogForm = new frmEventLog())
                    {
                        eventLogForm.ID = selectedID;
                        eventLogForm.ShowDialog();
                        if (eventLogForm.submitted)
                        {
                            eventLogClass elc = new eventLogClass();
                            elc.select(selectedID);
                            chapYarDataSet.eventLog.FindByid(selectedID).description = elc.DESCRIPTION;
                        }
                    }
                }
        }
        private void chxNotConsider_entrydate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            fadpFromDate_entryDate.Enabled = fadpToDate_entryDate.Enabled = !chxNotConsider_entrydate.Checked;
            search();
        }
        private void chxShowAutomaticCallerIDLogs_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            search();
        }
        /// <summary>
        /// The formatted text is reset first so that a cell element reused for another row keeps no
        /// text from before. Numeric code columns are turned into names through the lookup lists,
        /// and a non-numeric value leaves the cell as it is. Any column whose name contains "date"
        /// is shown as a Shamsi string; null values have already returned at the top.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int st = 0;
            if (e.CellElement.Value == null) return;
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "refType":
                    if (!int.TryParse(e.CellElement.Value.ToString(), out st)) return;
                    e.CellElement.Text = rtemc.getName((refTypeEnum)(int)e.CellElement.Value, rtemcs);
                    break;
                case "eventType":
                    if (!int.TryParse(e.CellElement.Value.ToString(), out st)) return;
                    e.CellElement.Text = etemc.getName((eventTypeEnum)(int)e.CellElement.Value, etemcs);
                    break;
                case "subEventType":
                    if (!int.TryParse(e.CellElement.Value.ToString(), out st)) return;
                    e.CellElement.Text = setemc.getName((subEventTypeEnum)(int)e.CellElement.Value, setemcs);
                    break;
                default:
                    break;
            }
            if (e.Column.Name.ToLower().Contains("date"))
            {
                e.CellElement.Text = tools.miladiToShamsiString((DateTime)e.CellElement.Value);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Entries added on an earlier opening are removed first, so the history item is never
        /// listed twice. It is added only when the menu is opened on a data cell whose first
        /// selected row has a readable id and the call event type. A separator is added only when
        /// other entries already exist. The row id goes in Tag, and the click handler reads it back
        /// from there.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                RemoveCallerIDHistoryContextItems(e);

                if (!(e.ContextMenuProvider is GridDataCellElement)) return;
                int selectedEventLogID;
                if (!TryGetSelectedEventLogID(out selectedEventLogID)) return;
                if (!IsSelectedCallEvent()) return;

                e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);

                if (e.ContextMenu.Items.Count > 0)
                {
                    SeparatorElement separator = new SeparatorElement();
                    separator.Name = CallerIDHistorySeparatorName;
                    e.ContextMenu.Items.Add(separator);
                }

                RadMenuItem showHistoryItem = new RadMenuItem();
                showHistoryItem.Name = CallerIDHistoryMenuItemName;
                showHistoryItem.Text = "مشاهده تاریخچه کالرآیدی";
                showHistoryItem.Tag = selectedEventLogID;
                showHistoryItem.Click += ShowCallerIDHistory_Click;
                e.ContextMenu.Items.Add(showHistoryItem);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
        /// <summary>
        /// The id is read from the menu item's Tag; when the Tag is null it stays -1, and the
        /// current grid selection is used instead. If no call-log history is linked to the event, a
        /// message is shown instead of the dialog. Exceptions are logged rather than passed on to
        /// the UI.
        /// </summary>
        private void ShowCallerIDHistory_Click(object sender, EventArgs e)
        {
            try
            {
                int eventLogID = -1;
                RadMenuItem menuItem = sender as RadMenuItem;

                if (menuItem != null && menuItem.Tag != null)
                {
                    int.TryParse(menuItem.Tag.ToString(), out eventLogID);
                }

                if (eventLogID == -1 && !TryGetSelectedEventLogID(out eventLogID)) return;

                callLogHistoryClass callLogHistory = new callLogHistoryClass();
                if (callLogHistory.GetCallLogIDByEventLogID(eventLogID) == -1)
                {
                    tools.showMessageBox("پیام", "برای این رخداد تاریخچه کالرآیدی ثبت نشده است.");
                    return;
                }

                using (frmCallLogHistory historyForm = new frmCallLogHistory())
                {
                    historyForm.EventLogID = eventLogID;
                    historyForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
        /// <summary>
        /// Only the first selected row is read. The out value is -1 when nothing is selected, and
        /// it is 0 when TryParse gets a non-numeric value.
        /// </summary>
        private bool TryGetSelectedEventLogID(out int selectedEventLogID)
        {
            selectedEventLogID = -1;
            if (dgvData.SelectedRows.Count == 0) return false;

            object selectedValue = dgvData.SelectedRows[0].Cells["id"].Value;
            return selectedValue != null && int.TryParse(selectedValue.ToString(), out selectedEventLogID);
        }
        private bool IsSelectedCallEvent()
        {
            if (dgvData.SelectedRows.Count == 0) return false;

            object selectedValue = dgvData.SelectedRows[0].Cells["eventType"].Value;
            int eventType = -1;
            return selectedValue != null &&
                int.TryParse(selectedValue.ToString(), out eventType) &&
                eventType == (int)eventTypeEnum.CALL__EVENT;
        }
        /// <summary>
        /// The loop walks backwards so that RemoveAt does not shift items the loop has not reached
        /// yet. Both tagged names are removed, and a null menu is left alone.
        /// </summary>
        private static void RemoveCallerIDHistoryContextItems(ContextMenuOpeningEventArgs e)
        {
            if (e.ContextMenu == null) return;

            for (int i = e.ContextMenu.Items.Count - 1; i >= 0; i--)
            {
                RadItem item = e.ContextMenu.Items[i];
                if (item.Name == CallerIDHistoryMenuItemName ||
                    item.Name == CallerIDHistorySeparatorName)
                    e.ContextMenu.Items.RemoveAt(i);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The eventType, subEventType and refType columns hold int codes that become names only in
        /// CellFormatting. The grid is read-only and bound to the eventLog table through
        /// eventLogBindingSource. Edit and delete buttons start hidden, and so do the call-number
        /// label, the call-number box and the auto-caller-ID checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageEventLog));
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.eventLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelFiltersScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxEventType = new Telerik.WinControls.UI.RadDropDownList();
            this.eventTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCallNo = new System.Windows.Forms.Label();
            this.txtCallNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmxSubEventType = new Telerik.WinControls.UI.RadDropDownList();
            this.subEventTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtRefID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxRefType = new Telerik.WinControls.UI.RadDropDownList();
            this.refTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.fadpFromDate_entryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.fadpToDate_entryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.chxNotConsider_entrydate = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.chxShowAutomaticCallerIDLogs = new Telerik.WinControls.UI.RadCheckBox();
            this.eventLogTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.eventLogTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelFiltersScroll.SuspendLayout();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSubEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEventTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsider_entrydate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAutomaticCallerIDLogs)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(0, 233);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "userID";
            gridViewDecimalColumn2.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "userID";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 78;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "eventType";
            gridViewDecimalColumn3.HeaderText = "نوع تاریخچه";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "eventType";
            gridViewDecimalColumn3.Width = 94;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "subEventType";
            gridViewDecimalColumn4.HeaderText = "زیرنوع";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "subEventType";
            gridViewDecimalColumn4.Width = 88;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "refID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "refID";
            gridViewDecimalColumn5.Width = 73;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "refType";
            gridViewDecimalColumn6.HeaderText = "نوع مرجع";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "refType";
            gridViewDecimalColumn6.Width = 66;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "refString";
            gridViewTextBoxColumn1.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "refString";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 158;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "description";
            gridViewTextBoxColumn2.HeaderText = "توضیحات";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "description";
            gridViewTextBoxColumn2.Width = 212;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "callNo";
            gridViewTextBoxColumn3.HeaderText = "شماره تماس";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "callNo";
            gridViewTextBoxColumn3.Width = 95;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "userName";
            gridViewTextBoxColumn4.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "userName";
            gridViewTextBoxColumn4.Width = 101;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isDelete";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDelete";
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn1});
            this.dgvData.MasterTemplate.DataSource = this.eventLogBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(820, 181);
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            // 
            // eventLogBindingSource
            // 
            this.eventLogBindingSource.DataMember = "eventLog";
            this.eventLogBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(533, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(91, 24);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(729, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "افزودن (INS)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(630, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(93, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelFiltersScroll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(820, 233);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // panelFiltersScroll
            // 
            this.panelFiltersScroll.AutoScroll = true;
            this.panelFiltersScroll.Controls.Add(this.tableLayoutPanelFilters);
            this.panelFiltersScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltersScroll.Location = new System.Drawing.Point(8, 22);
            this.panelFiltersScroll.Name = "panelFiltersScroll";
            this.panelFiltersScroll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelFiltersScroll.Size = new System.Drawing.Size(804, 203);
            this.panelFiltersScroll.TabIndex = 0;
            // 
            // tableLayoutPanelFilters
            // 
            this.tableLayoutPanelFilters.AutoSize = true;
            this.tableLayoutPanelFilters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelFilters.ColumnCount = 5;
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanelFilters.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.txtSearch, 1, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.cmxEventType, 1, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.lblCallNo, 2, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.txtCallNo, 3, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.cmxSubEventType, 1, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanelFilters.Controls.Add(this.txtRefID, 1, 3);
            this.tableLayoutPanelFilters.Controls.Add(this.label3, 2, 3);
            this.tableLayoutPanelFilters.Controls.Add(this.cmxRefType, 3, 3);
            this.tableLayoutPanelFilters.Controls.Add(this.label19, 0, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.fadpFromDate_entryDate, 1, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.label21, 2, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.fadpToDate_entryDate, 3, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.btnSearch, 1, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.chxShowAutomaticCallerIDLogs, 3, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.chxNotConsider_entrydate, 4, 4);
            this.tableLayoutPanelFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
            this.tableLayoutPanelFilters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanelFilters.RowCount = 6;
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelFilters.Size = new System.Drawing.Size(804, 162);
            this.tableLayoutPanelFilters.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(717, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "متن جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(463, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(248, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(717, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "نوع تاریخچه:";
            // 
            // cmxEventType
            // 
            this.cmxEventType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxEventType.AutoCompleteDisplayMember = "NAME";
            this.cmxEventType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxEventType.DataSource = this.eventTypeEnumManagerBindingSource;
            this.cmxEventType.DisplayMember = "NAME";
            this.cmxEventType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxEventType.Location = new System.Drawing.Point(463, 29);
            this.cmxEventType.Name = "cmxEventType";
            this.cmxEventType.Size = new System.Drawing.Size(248, 19);
            this.cmxEventType.TabIndex = 1;
            this.cmxEventType.Text = "انتخاب کنید";
            this.cmxEventType.ValueMember = "NUMERIC_INDEX";
            this.cmxEventType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxEventType_SelectedIndexChanged);
            // 
            // eventTypeEnumManagerBindingSource
            // 
            this.eventTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.eventTypeEnumManager);
            // 
            // lblCallNo
            // 
            this.lblCallNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCallNo.AutoSize = true;
            this.lblCallNo.Location = new System.Drawing.Point(383, 32);
            this.lblCallNo.Name = "lblCallNo";
            this.lblCallNo.Size = new System.Drawing.Size(70, 13);
            this.lblCallNo.TabIndex = 48;
            this.lblCallNo.Text = "شماره تماس:";
            this.lblCallNo.Visible = false;
            // 
            // txtCallNo
            // 
            this.txtCallNo.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtCallNo.ALLOW_NEGATIVE = false;
            this.txtCallNo.AllowedCharacter = "";
            this.txtCallNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCallNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCallNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNo.ErrorMessage = null;
            this.txtCallNo.IsRequired = false;
            this.txtCallNo.Location = new System.Drawing.Point(129, 29);
            this.txtCallNo.MaxScaleDigits = 4;
            this.txtCallNo.MONEY = false;
            this.txtCallNo.Name = "txtCallNo";
            this.txtCallNo.NUMERIC = true;
            this.txtCallNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtCallNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCallNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCallNo.SELECT_ALL_ON_FOCUS = true;
            this.txtCallNo.Size = new System.Drawing.Size(248, 20);
            this.txtCallNo.TabIndex = 2;
            this.txtCallNo.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(717, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "زیر نوع:";
            // 
            // cmxSubEventType
            // 
            this.cmxSubEventType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSubEventType.AutoCompleteDisplayMember = "NAME";
            this.cmxSubEventType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxSubEventType.DataSource = this.subEventTypeEnumManagerBindingSource;
            this.cmxSubEventType.DisplayMember = "NAME";
            this.cmxSubEventType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSubEventType.Location = new System.Drawing.Point(463, 55);
            this.cmxSubEventType.Name = "cmxSubEventType";
            this.cmxSubEventType.Size = new System.Drawing.Size(248, 19);
            this.cmxSubEventType.TabIndex = 3;
            this.cmxSubEventType.Text = "انتخاب کنید";
            this.cmxSubEventType.ValueMember = "NUMERIC_INDEX";
            // 
            // subEventTypeEnumManagerBindingSource
            // 
            this.subEventTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.subEventTypeEnumManager);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(717, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "شناسه مرجع:";
            // 
            // txtRefID
            // 
            this.txtRefID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRefID.ALLOW_NEGATIVE = false;
            this.txtRefID.AllowedCharacter = "";
            this.txtRefID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefID.ErrorMessage = null;
            this.txtRefID.IsRequired = false;
            this.txtRefID.Location = new System.Drawing.Point(463, 80);
            this.txtRefID.MaxScaleDigits = 4;
            this.txtRefID.MONEY = false;
            this.txtRefID.Name = "txtRefID";
            this.txtRefID.NUMERIC = true;
            this.txtRefID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRefID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.SELECT_ALL_ON_FOCUS = true;
            this.txtRefID.Size = new System.Drawing.Size(248, 20);
            this.txtRefID.TabIndex = 4;
            this.txtRefID.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(383, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "نوع مرجع:";
            // 
            // cmxRefType
            // 
            this.cmxRefType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRefType.AutoCompleteDisplayMember = "NAME";
            this.cmxRefType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRefType.DataSource = this.refTypeEnumManagerBindingSource;
            this.cmxRefType.DisplayMember = "NAME";
            this.cmxRefType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRefType.Location = new System.Drawing.Point(129, 80);
            this.cmxRefType.Name = "cmxRefType";
            this.cmxRefType.Size = new System.Drawing.Size(248, 19);
            this.cmxRefType.TabIndex = 5;
            this.cmxRefType.Text = "انتخاب کنید";
            this.cmxRefType.ValueMember = "NUMERIC_INDEX";
            // 
            // refTypeEnumManagerBindingSource
            // 
            this.refTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.IChapyarBT.Enums.refTypeEnumManager);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(717, 109);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 56;
            this.label19.Text = "از تاریخ:";
            // 
            // fadpFromDate_entryDate
            // 
            this.fadpFromDate_entryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate_entryDate.Location = new System.Drawing.Point(463, 106);
            this.fadpFromDate_entryDate.Name = "fadpFromDate_entryDate";
            this.fadpFromDate_entryDate.Size = new System.Drawing.Size(248, 20);
            this.fadpFromDate_entryDate.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(383, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 59;
            this.label21.Text = "تا تاریخ:";
            // 
            // fadpToDate_entryDate
            // 
            this.fadpToDate_entryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpToDate_entryDate.Location = new System.Drawing.Point(129, 106);
            this.fadpToDate_entryDate.Name = "fadpToDate_entryDate";
            this.fadpToDate_entryDate.Size = new System.Drawing.Size(248, 20);
            this.fadpToDate_entryDate.TabIndex = 7;
            // 
            // chxNotConsider_entrydate
            // 
            this.chxNotConsider_entrydate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxNotConsider_entrydate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotConsider_entrydate.Location = new System.Drawing.Point(15, 107);
            this.chxNotConsider_entrydate.Name = "chxNotConsider_entrydate";
            this.chxNotConsider_entrydate.Size = new System.Drawing.Size(108, 17);
            this.chxNotConsider_entrydate.TabIndex = 8;
            this.chxNotConsider_entrydate.Text = "در نظر نگرفتن زمان";
            this.chxNotConsider_entrydate.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxNotConsider_entrydate_ToggleStateChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(463, 132);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 27);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chxShowAutomaticCallerIDLogs
            // 
            this.chxShowAutomaticCallerIDLogs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelFilters.SetColumnSpan(this.chxShowAutomaticCallerIDLogs, 2);
            this.chxShowAutomaticCallerIDLogs.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAutomaticCallerIDLogs.Location = new System.Drawing.Point(199, 137);
            this.chxShowAutomaticCallerIDLogs.Name = "chxShowAutomaticCallerIDLogs";
            this.chxShowAutomaticCallerIDLogs.Size = new System.Drawing.Size(178, 17);
            this.chxShowAutomaticCallerIDLogs.TabIndex = 9;
            this.chxShowAutomaticCallerIDLogs.Text = "نمایش رخدادهای خودکار کالرآیدی";
            this.chxShowAutomaticCallerIDLogs.Visible = false;
            this.chxShowAutomaticCallerIDLogs.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAutomaticCallerIDLogs_ToggleStateChanged);
            // 
            // eventLogTableAdapter
            // 
            this.eventLogTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 414);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 32);
            this.panel1.TabIndex = 10001;
            // 
            // frmManageEventLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 446);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageEventLog";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده رخدادها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageEventLog_FormClosed);
            this.Load += new System.EventHandler(this.frmManageEventLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageEventLog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panelFiltersScroll.ResumeLayout(false);
            this.panelFiltersScroll.PerformLayout();
            this.tableLayoutPanelFilters.ResumeLayout(false);
            this.tableLayoutPanelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSubEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEventTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsider_entrydate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAutomaticCallerIDLogs)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelFiltersScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadDropDownList cmxEventType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource eventTypeEnumManagerBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtCallNo;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRefID;
        private Telerik.WinControls.UI.RadDropDownList cmxRefType;
        private System.Windows.Forms.BindingSource refTypeEnumManagerBindingSource;
        private System.Windows.Forms.Label lblCallNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadDropDownList cmxSubEventType;
        private System.Windows.Forms.BindingSource subEventTypeEnumManagerBindingSource;
        private System.Windows.Forms.Label label5;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate_entryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate_entryDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadCheckBox chxShowAutomaticCallerIDLogs;
        private Telerik.WinControls.UI.RadCheckBox chxNotConsider_entrydate;
        /// <summary>
        /// This dataset holds the eventLog table that eventLogTableAdapter fills on each search and
        /// that the grid displays through eventLogBindingSource.
        /// </summary>
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource eventLogBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.eventLogTableAdapter eventLogTableAdapter;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
    }
}
