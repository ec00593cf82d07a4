/*
 * Lists people from the person table in a Telerik grid and lets the user filter, add, edit, flag
 * as deleted, print and message them; it can also act as a picker that hands a chosen id back to
 * its caller. Callers set the public fields (callNos, userName, passWord, chatID, selectMode,
 * isSeller, isPartner) before showing the form. Load checks access, restores the saved grid layout
 * and runs btnSearch_Click, which refills orderDataSet.person through personTableAdapter and so
 * feeds personBindingSource and the grid. Adding and editing go through the FrmPerson dialog,
 * after which either the whole search is re-run or refreshDGV copies the reloaded record into the
 * selected row. In picker use, a double-click or Enter writes selectedID and closes the form, so
 * the caller reads selectedID afterwards; it stays -1 if nothing was picked. A BackgroundWorker
 * queues Telegram contact requests for every stored mobile while a status-bar progress bar tracks
 * it, and the grid layout is saved per user on close.
 */
using BELNOREL.TypeExtension;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using toolsSpace;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using orderDataSet = BELNOREL.ChapyarBT.orderDataSet;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using subEventTypeEnum = BELNOREL.ChapyarBT.BUS.subEventTypeEnum;
using BELNOREL.ChapyarForms;
using BELNOREL;
using orderDataSetTableAdapters = BELNOREL.ChapyarBT.orderDataSetTableAdapters;

namespace mChapyar
{
    public partial class frmManagePersons : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Only builds the controls and wires their events; no data is loaded until the Load event
        /// runs.
        /// </summary>
        public frmManagePersons()
        {
            InitializeComponent();
        }
        #region Behavior
        /// <summary>
        /// Called from Load after the first search, so callNos must already be set by the caller
        /// before the form is shown.
        /// </summary>
        void initializeBehaviorAndProperties()
        {
            // Only the direct children of the search group box get the font; controls in other
            // panels keep the form's font.
            foreach (Control cnt in gpxSearch.Controls)
            {
                cnt.Font = new Font("Tahoma", 8.25f);
            }
            // When the form is opened with one or more phone numbers, the add, delete, edit,
            // print, SMS and operations buttons are all disabled together by disabling their
            // panel, leaving only search and double-click selection.
            if (callNos.Count > 0)
            {
                pnlFunctions.Enabled = false;
            }
        }
        #endregion
        #region General Function
        /// <summary>
        /// Scans every grid row and, for each row whose id cell equals _ID, scrolls it into view
        /// and selects it. The scan does not stop at the first match. The cast to int assumes the
        /// id cell holds a boxed int, which the id column's DataType declares.
        /// </summary>
        void selectDGV(int _ID)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if ((int)dgvData.Rows[i].Cells["id"].Value == _ID)
                {
                    dgvData.Rows[i].EnsureVisible(true);
                    dgvData.Rows[i].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Reloads only the selected person from the database and writes the fresh values into that
        /// grid row, so an edit is shown without refilling the whole grid and losing the scroll
        /// position or the ticked choosed cells.
        /// </summary>
        void refreshDGV()
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                DataRowView currentData = (DataRowView)personBindingSource.Current;

                // A separate adapter and dataset are used so that the form's own orderDataSet, and
                // with it the grid's binding, is not cleared by ClearBeforeFill.
                orderDataSetTableAdapters.personTableAdapter tbl = new orderDataSetTableAdapters.personTableAdapter();
                orderDataSet dtst = new orderDataSet();
                tbl.FillByPersonID(dtst.person, Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value));
                BindingSource bs = new BindingSource(dtst, "person");
                // Only columns whose ReadOnly flag is false are copied. A column with no field of
                // the same name in the person table, such as choosed, makes the Row indexer throw,
                // and that column is skipped. If the person no longer loads, bs.Current is null,
                // every copy throws, and the row keeps its old values.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    try
                    {
                        if (!dgvData.Columns[i].ReadOnly)
                            dgvData.SelectedRows[0].Cells[i].Value =
                                ((DataRowView)bs.Current).Row[dgvData.Columns[i].Name];
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Order matters here: access is checked first, then the layout is restored, then the
        /// filter boxes are set from the public fields before the first search so that it already
        /// uses them.
        /// </summary>
        private void frmManagePersons_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // Both checks must pass: the use right (the true argument) and the askPassword right
            // (false). If either fails, the form closes without loading data.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_افراد, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_افراد, accessTypeEnum.askPassword, false))
            {
                // Close is posted with BeginInvoke rather than called directly, so it runs after
                // Load has returned and the form has finished opening.
                this.BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // The layout file name joins the user id, form name and grid name with no separator;
            // for user 5 it is layouts\5frmManagePersonsdgvData under the startup folder, the same
            // path FormClosed writes.
            if (File.Exists(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name))
            {
                dgvData.LoadLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
            }
            // The two toggle handlers clear each other, so if a caller sets both fields true,
            // partner is set first and then cleared when seller is set; seller wins.
            chxIsPartner.Checked = isPartner;
            chxIsSeller.Checked = isSeller;
            btnSearch_Click(null, null);
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                // Each column's Tag holds its name without underscores, e.g. a column named
                // person_type would get the tag persontype.
                dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
            }
            initializeBehaviorAndProperties();

            // Runs after the layout load, so the per-user column visibility from accessGroupUtils
            // overrides whatever the saved layout showed.
            accessGroupUtils.setColumnVisible(-1, this.Name, dgvData, Properties.Settings.Default.userID);
            txtSearch.Focus();
            txtSearch.SelectAll();
        }
        /// <summary>
        /// Refills the person table from one filter. With every box at its default (empty text, id
        /// 0, subscription 0, no groups) it lists all rows that pass the checkboxes; otherwise only
        /// the first non-default criterion is used, in the order search text, person id,
        /// subscription id, groups.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The handler is detached while the select-all box is reset, so that resetting it does
            // not write false into every choosed cell; the refill below replaces the rows anyway.
            chxSelectAll.ToggleStateChanged -= chxSelectAll_ToggleStateChanged;
            chxSelectAll.Checked = false;
            chxSelectAll.ToggleStateChanged += chxSelectAll_ToggleStateChanged;
            // A separate waiting-window process is started and DoEvents lets pending UI messages
            // run before the fill blocks the UI thread. The process is killed once the fill is
            // done.
            Process p = tools.showWaitingForm();
            Application.DoEvents();
            // Ticked boxes pass 0 (not-deleted) or 1 (seller, partner); unticked ones pass -1.
            // These flags only reach Fill and FillBySearch; the id, subscription and group fills
            // ignore them.
            if (txtSearch.Text == "" && txtPersonID.Text == "0" && txtSubscriptionID.Text == "0" && selectedGroups.Count == 0)
                personTableAdapter.Fill(this.orderDataSet.person, chxJustShowIsNotDelete.Checked ? 0 : -1, chxIsSeller.Checked ? 1 : -1, chxIsPartner.Checked ? 1 : -1, -1);
            else
            {
                // The search text goes through tools.replaceACharWithPercent with '*' before
                // reaching FillBySearch.
                if (txtSearch.Text != "")
                    personTableAdapter.FillBySearch(this.orderDataSet.person, tools.replaceACharWithPercent(txtSearch.Text, true, '*'), chxJustShowIsNotDelete.Checked ? 0 : -1, -1, chxIsSeller.Checked ? 1 : -1, chxIsPartner.Checked ? 1 : -1);
                else if (txtPersonID.Text != "0")
                {
                    personTableAdapter.FillByPersonID(this.orderDataSet.person, txtPersonID.getNumber());
                }
                else if (txtSubscriptionID.Text != "0")
                {
                    personTableAdapter.FillBySubscriptionID(this.orderDataSet.person, txtSubscriptionID.Text);
                }
                else if (selectedGroups.Count != 0)
                {
                    // Group ids are joined with commas, e.g. selectedGroups [3, 7] becomes "3,7".
                    personTableAdapter.FillByGroupIDs(this.orderDataSet.person, String.Join(",",selectedGroups), -1);
                }
            }
            p.Kill();
        }
        /// <summary>
        /// The new person's id is only available after the dialog submits. The search is re-run
        /// first so the new row exists in the grid before selectDGV looks for it. If the current
        /// filters exclude the new person, nothing gets selected.
        /// </summary>
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
            {
                frm.CallNos = this.callNos;
                frm.ShowDialog();
                if (frm.Submitted)
                {
                    btnSearch_Click(null, null);
                    selectDGV(frm.ID);
                }
            }
        }
        /// <summary>
        /// Needs the delete right, a current row in the binding source and a Yes on the
        /// confirmation before anything changes.
        /// </summary>
        private void btnDeletePerson_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_افراد, accessTypeEnum.delete, true))
            {
                return;
            }
            if (personBindingSource.Current != null)
            {
                // The id comes from the first selected grid row, not from
                // personBindingSource.Current; both are expected to point at the same row.
                int id = (int)this.dgvData.SelectedRows[0].Cells["id"].Value;
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این فرد به شماره " + id.ToString() + " هستید؟ تمام اطلاعات مربوط به آن از قبیل شماره های موبایل، ایمیل ها حذف خواهند شد",false) == System.Windows.Forms.DialogResult.Yes)
                {
                    // updateColumn is called with the id, the isDelete column name and true, so
                    // the person is flagged rather than having its row removed from the table.
                    pc.updateColumn(id,personEnum.isDelete.ToString(),true,false);
                    // The row is only taken out of the grid when the grid shows non-deleted people
                    // alone; otherwise it stays listed until the next search.
                    if (chxJustShowIsNotDelete.Checked) personBindingSource.RemoveCurrent();
                }
            }
        }
        /// <summary>
        /// Also invoked with null arguments from the Enter key, hence the null test before reading
        /// e.Row. The caller's public fields choose the mode. With phone numbers and no chat id or
        /// credentials, FrmPerson opens with callNos. With a user name and password and no chat id,
        /// it opens with the credentials. With a chat id and no credentials, it opens with the chat
        /// id and callNos. When FrmPerson submits, selectedID is set and the form closes. Otherwise
        /// control falls through to selectMode. For example, a user name with an empty password
        /// matches none of the three modes, so only selectMode can act.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e != null && e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                return;
            if (this.callNos.Count >= 1 && chatID == -1 && userName == "" && passWord == "")
            {
                using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
                {
                    frm.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frm.CallNos = this.callNos;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        this.selectedID = frm.ID;
                        this.Close();
                        return;
                    }
                }
            }
            if (userName != "" && passWord != "" && chatID == -1)
            {
                using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
                {
                    frm.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frm.UserName = userName;
                    frm.Password = passWord;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        this.selectedID = frm.ID;
                        this.Close();
                        return;
                    }
                }
            }
            else if (chatID != -1 && userName == "" && passWord == "")
            {
                using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
                {
                    frm.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frm.ChatID = chatID;
                    frm.CallNos = this.callNos;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        this.selectedID = frm.ID;
                        this.Close();
                        return;
                    }
                }
            }
            // Plain picker mode: the selected person's id is returned without opening FrmPerson.
            // When selectMode is false and no mode above applies, a double-click does nothing.
            if (selectMode)
            {
                if (personBindingSource.Current != null)
                {
                    this.selectedID = (int)this.dgvData.SelectedRows[0].Cells["id"].Value;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// After a submitted edit only the selected row is refreshed (see refreshDGV), not the
        /// whole search, so the grid order and the ticked rows are kept.
        /// </summary>
        private void btnEditPerson_Click(object sender, EventArgs e)
        {
            if (personBindingSource.Current != null)
            {
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
                {
                    frm.ID = id;
                    frm.CallNos = this.callNos;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        this.refreshDGV();
                    }
                }
            }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Each
        /// branch checks its exact modifiers so that, e.g., Ctrl+Enter does not trigger the plain
        /// Enter action.
        /// </summary>
        private void frmManagePersons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                // Escape in a filter box clears it and re-searches; anywhere else it closes the
                // form.
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    btnSearch_Click(null, null);
                }
                else if (txtPersonID.Focused)
                {
                    txtPersonID.Text = "";
                    btnSearch_Click(null, null);
                }
                else
                    this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    btnSearch_Click(null, null);
                }
                else if (txtPersonID.Focused)
                {
                    btnSearchPersonID_Click(null, null);
                }
                else if(txtSubscriptionID.Focused)
                {
                    btnSearchSubscriptionID_Click(null, null);
                    dgvData.Focus();
                }
                else if (dgvData.Focused)
                {
                    // Enter in the grid behaves like a double-click on the selected row, with null
                    // arguments.
                    dgvData_CellDoubleClick(null, null);
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(this.Name, dgvData, "مدیریت افراد", "افراد");
            }
            else if (e.KeyCode == Keys.I && !e.Shift && e.Alt && e.Control)
                btnSortCompanyIDS.Visible = !btnSortCompanyIDS.Visible;
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Insert, e))
            {
                btnAddPerson_Click(null, null);
            }
            //delete
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Delete, e))
            {
                // Delete and F2 act only while focus is inside the grid, so Delete typed in a
                // search box edits text instead of deleting a person.
                if (dgvData.ContainsFocus)
                    btnDeletePerson_Click(null, null);
            }
            //edit
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e))
            {
                if (dgvData.ContainsFocus)
                    btnEditPerson_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            //Send SMS to chosen persons
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.D1, e) || BELNOREL.Tools.KeyTools.IsControlKey(Keys.NumPad1, e))
            {
                btnSendSmsToChoosenOne_Click(null, null);
            }
        }

        /// <summary>
        /// Saves the grid layout to the same per-user path that Load reads, creating the layouts
        /// folder first because SaveLayout needs the folder to exist.
        /// </summary>
        private void frmManagePersons_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
            // Requests cancellation of a Telegram job that may still be running after the form has
            // closed.
            bgwOperation.CancelAsync();
        }
        private void btnSearchPersonID_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks for confirmation, then passes 1 to updateSubscriptionIDForAllPersons; the
        /// mobile-based menu item passes 2. The menu text describes this item as generating codes
        /// from the person id.
        /// </summary>
        private void btnMakeSubscriptionIDForAllPerosons_Click(object sender, EventArgs e)
        {
            if(tools.showMessageBox("سوال", "برای همه افراد کد اشتراک تغییر خواهد کرد، آیا مایل به ادامه روند هستید؟",false) == DialogResult.Yes)
            {
                int res = pc.updateSubscriptionIDForAllPersons(1);
                tools.showMessageBox("پیام", "تغییرات اعمال شد",false);
            }
        }
        /// <summary>
        /// Replaces the grid's default menu only when a data cell is right-clicked and a row is
        /// current. Header and other elements keep the default menu. New items are built on every
        /// opening, so their handlers always act on the row selected at that moment.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            if (personBindingSource.Current != null)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
                {
                    Telerik.WinControls.UI.RadMenuItem itemSendWelcomeSMS = new Telerik.WinControls.UI.RadMenuItem();
                    itemSendWelcomeSMS.Text = "ارسال پیامک خوش‌آمد گویی";
                    itemSendWelcomeSMS.Image = Properties.Resources.send3;
                    itemSendWelcomeSMS.Click += itemSendWelcomeSMS_Click;

                    Telerik.WinControls.UI.RadMenuItem itemOpenDefaultFilePath = new Telerik.WinControls.UI.RadMenuItem();
                    itemOpenDefaultFilePath.Text = "بازکردن مسیر فایل";
                    itemOpenDefaultFilePath.Image = Properties.Resources.open7;
                    itemOpenDefaultFilePath.Click += itemOpenDefaultFilePath_Click;

                    Telerik.WinControls.UI.RadMenuItem itemSendSMS = new Telerik.WinControls.UI.RadMenuItem();
                    itemSendSMS.Text = "ارسال پیامک به این فرد";
                    itemSendSMS.Image = Properties.Resources.send5;
                    itemSendSMS.Click += itemSendSMS_Click;

                    Telerik.WinControls.UI.RadMenuItem itemCallEventLog = new Telerik.WinControls.UI.RadMenuItem();
                    itemCallEventLog.Text = "مشاهده تاریخچه";
                    itemCallEventLog.Image = Properties.Resources.log1;
                    itemCallEventLog.Click += itemCallEventLog_Click;

                    Telerik.WinControls.UI.RadMenuItem itemAccountReport = new Telerik.WinControls.UI.RadMenuItem();
                    itemAccountReport.Text = "مشاهده صورتحساب";
                    itemAccountReport.Image = Properties.Resources.account_report_20x20_1;
                    itemAccountReport.Click += itemAccountReport_Click;

                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Add(itemSendWelcomeSMS);
                    e.ContextMenu.Items.Add(itemSendSMS);
                    e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                    e.ContextMenu.Items.Add(itemOpenDefaultFilePath);
                    e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                    e.ContextMenu.Items.Add(itemCallEventLog);
                    e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                    e.ContextMenu.Items.Add(itemAccountReport);
                }
            }
        }
        /// <summary>
        /// Opens the account report for the first selected person, passing page type 1 and the id.
        /// </summary>
        private void itemAccountReport_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (frmAccountReport f = new frmAccountReport("", false, (BELNOREL.Enums.AccountReportPageType)1, id))
                {
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Requires the caller-id module; without it a message is shown and no log opens. The log
        /// is filtered to this person by _refID and _refType, with an empty call number.
        /// </summary>
        private void itemCallEventLog_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.کالرآیدی))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید",false);
                    return;
                }
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (frmManageEventLog f = new frmManageEventLog())
                {
                    f._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.Initiator;
                    f._subEventType = subEventTypeEnum.Initiator;
                    f._callNo = "";
                    f._refID = id;
                    f._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                    f.ShowDialog();
                }
            }
        }
        private void itemSendSMS_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (frmSendSMS f = new frmSendSMS())
                {
                    f.personIDs.Add(id);
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// A local personClass is used here instead of the form's pc field, so loading this person
        /// does not change pc. Any failure, from loading the record or from opening the folder, is
        /// logged and reported with the stored path.
        /// </summary>
        private void itemOpenDefaultFilePath_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                personClass pc = new personClass();
                try
                {
                    int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    pc.select(id, true);
                    tools.OpenFolder(pc.DEFAULT_FILE_PATH);
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.frmManagePersons, subErrors.itemOpenDefaultFilePath_Click, ex, false);
                    tools.showMessageBox("خطا", "مسیر انتخابی\r\n" + pc.DEFAULT_FILE_PATH + "\r\nاشتباه است",false);
                }
            }
        }
        /// <summary>
        /// Sends the welcome SMS immediately for the first selected person, with no confirmation
        /// dialog.
        /// </summary>
        private void itemSendWelcomeSMS_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                smsMessageClass smc = new smsMessageClass();
                smc.sendWelcomeSMS(id);
            }
        }
        /// <summary>
        /// Ends any open cell edit first so a checkbox the user just ticked is committed and read
        /// as true. Every row with choosed set is collected; if none is ticked, the SMS form still
        /// opens with an empty list.
        /// </summary>
        private void btnSendSmsToChoosenOne_Click(object sender, EventArgs e)
        {
            if (dgvData.IsInEditMode)
                dgvData.EndEdit();
            List<int> personIDs = new List<int>();
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["choosed"].Value))
                {
                    personIDs.Add(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
            using (frmSendSMS f = new frmSendSMS())
            {
                f.personIDs = personIDs;
                f.ShowDialog();
            }
        }
        private void btnSortCompanyIDS_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The partner and seller filters exclude each other: ticking one unticks the other.
        /// Unticking leaves the other as it is.
        /// </summary>
        private void chxIsPartner_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxIsPartner.Checked) chxIsSeller.Checked = false;
        }

        private void chxIsSeller_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxIsSeller.Checked) chxIsPartner.Checked = false;
        }

        private void btnMakeSubscriptionIDBasedOnMobile_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "برای همه افراد کد اشتراک تغییر خواهد کرد، آیا مایل به ادامه روند هستید؟",false) == DialogResult.Yes)
            {
                int res = pc.updateSubscriptionIDForAllPersons(2);
                tools.showMessageBox("پیام", "تغییرات اعمال شد",false);
            }
        }

        private void btnSearchSubscriptionID_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog starts from the current group list, and whatever list it holds afterwards is
        /// taken back, whether or not the user confirmed. The ids are stored comma-joined in the
        /// text box Tag, e.g. "3,7", and each group's name is loaded one by one for the displayed
        /// text, e.g. "A, B".
        /// </summary>
        private void btnChooseGroups_Click(object sender, EventArgs e)
        {
            using (frmItemsCheckList frm = new frmItemsCheckList())
            {
                frm.selectedIDs = selectedGroups;
                frm.ShowDialog();
                selectedGroups = frm.selectedIDs;
                txtSelectedGroups.Tag = String.Join(",", frm.selectedIDs);
                groupsClass gp = new groupsClass();
                List<string> names = new List<string>();
                foreach (int i in selectedGroups)
                {
                    gp.select(i, false);
                    names.Add(gp.NAME);
                }
                txtSelectedGroups.Text = String.Join(", ", names);
            }
        }

        /// <summary>
        /// Copies the select-all state into every row's choosed cell. btnSearch_Click detaches this
        /// handler while it resets the box.
        /// </summary>
        private void chxSelectAll_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                dgvData.Rows[i].Cells["choosed"].Value = chxSelectAll.Checked;
            }
        }

        private void dgvData_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the description of the first selected person in the details label below the grid.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                label3.Text = dgvData.SelectedRows[0].Cells["description"].Value.ToString();
            }
        }

        /// <summary>
        /// Re-runs the search before printing so the report uses the current filters; this also
        /// unticks select-all. The header text joins the search text and then the group names in
        /// that order, and default DateTime values are passed for both dates.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
            string searchText = "";
            if (txtSearch.Text != "")
                searchText = searchText + "متن جستجو: " + txtSearch.Text;
            if (txtSelectedGroups.Text != "")
                searchText = searchText + "گروه‌های: " + txtSelectedGroups.Text;
            myPrintSetting.preparePrintTable(personBindingSource, dgvData, "گزارش افراد", searchText, default(DateTime), default(DateTime));
        }

        /// <summary>
        /// Ignored while a run is already in progress, since IsBusy guards RunWorkerAsync. The
        /// progress bar and warning label stay visible until RunWorkerCompleted collapses them.
        /// </summary>
        private void btnAddAllMobilesToTelegramyar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!bgwOperation.IsBusy)
                {
                    lblProgressNotification.Text = "درحال ثبت موبایل‌ها در تلگرامیار - لطفا صفحه را نبندید";
                    lblProgressNotification.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    radProgressBarElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    bgwOperation.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePersons, subErrors.btnAddAllMobilesToTelegramyar_Click, ex, true);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it uses its own personClass instead of the form's pc field
        /// and touches no controls; progress goes through ReportProgress. The person list is read
        /// in full first and the connection closed before the loop.
        /// </summary>
        private void bgwOperation_DoWork(object sender, DoWorkEventArgs e)
        {
            personClass pc = new personClass();
            TelegramRequestsClass trc = new TelegramRequestsClass();
            try
            {
                pc.openConnection();
                List<personClass> personList = pc.getList(pc.selectAll(),false);
                pc.closeConnection();
                int i = 1;
                foreach (personClass person in personList)
                {
                    // i counts from 1, so with 3 people the reports are 33, 66 and 100. The cap
                    // keeps the value within 100, and an empty list never enters the loop, so
                    // there is no division by zero.
                    int perc = (int)(((double)i++ / (double)personList.Count) * 100);
                    bgwOperation.ReportProgress(perc > 100 ? 100 : perc);
                    PersonSMSMobilesClass smsMobile = new PersonSMSMobilesClass();
                    // Each person has a separate try, so one person's failure is logged and the
                    // loop goes on with the next.
                    try
                    {
                        smsMobile.openConnection();
                        person.MOBILES = smsMobile.getList(smsMobile.selectRelToPersonID(person.ID));
                        smsMobile.closeConnection();
                        foreach (PersonSMSMobilesClass mobile in person.MOBILES)
                        {
                            if (mobile.MOBILE.IS_MobileNumber())
                            {
                                // The first character of the formatted number is replaced by +98;
                                // if GetTelephonFormat returned 09121234567, this gives
                                // +989121234567. subName is then the last four characters, 4567 in
                                // that case, and it goes both into the contact name and the
                                // description text.
                                string telephonFormat = "+98" + mobile.MOBILE.GetTelephonFormat(true).Remove(0,1);
                                string name = person.NAME_COMPANY;
                                string subName = telephonFormat.Substring(telephonFormat.Length - 4, 4);
                                trc.insert(TelegramRequestTypeEnum.AddContactToTelegramyar,
                                    "-" + "نام " + name + " " + subName + " " + "-" + "موبایل " + telephonFormat, 
                                    name, subName, telephonFormat, "", TelegramRequestStatusEnum.Added,
                                    person.ID, "", TelegramKeyboardTypeEnum.Initiator,
                                    person.ID, refTypeEnum.person, false, false, default(DateTime));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        errorHandler.writeError(classEnum.frmManagePersons, subErrors.bgwOperation_DoWork_loop, ex, true);
                    }
                    finally
                    {
                        smsMobile.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePersons, subErrors.bgwOperation_DoWork, ex, true);
            }
            finally
            {
                pc.closeConnection();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the status-bar progress value can be set directly from the
        /// reported percentage.
        /// </summary>
        private void bgwOperation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            radProgressBarElement1.Value1 = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs after DoWork finishes, whether it completed or failed inside its catches, and hides
        /// the status items shown when the run started.
        /// </summary>
        private void bgwOperation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblProgressNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            radProgressBarElement1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }
    }
}
