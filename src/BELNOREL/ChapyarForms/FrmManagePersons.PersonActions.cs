/*
 * Person-management actions for the grid of people: soft delete, restore from trash, permanent
 * delete, show/hide, edit, selection by double-click or Enter, a per-row context menu, keyboard
 * shortcuts and the shared-heading repair entry. Most handlers read the person row under
 * personBindingSource.Current, write the change through a person data class or SQL, and then patch
 * the in-memory row or refresh the grid so the view matches the database. Deletions first count
 * accounting documents on the person's sarfaslCode and BestankarHeadingCode and refuse while any
 * exist. The _sharedHeadingCodes set is rebuilt by RefreshSharedHeadingCodes and read by
 * PersonHasSharedHeading and RepairSharedHeading_Click, so it must be current before the context
 * menu decides whether to offer the repair item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.Tools;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManagePersons : MyRadForm, IPrewarmRefreshable
    {
        private void btnDeletePerson_Click(object sender, EventArgs e)
        {
            // The access check runs before any database work; passing true as the last argument
            // lets the helper itself handle a denial before the handler returns.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.erPerson, accessTypeEnum.Delete, true)) return;
            if (personBindingSource.Current != null)
            {
                // The binding source wraps the typed dataset, so the current item is a DataRowView
                // whose Row is the strongly typed personRow.
                orderDataSet.personRow selectedPersonRow = (personBindingSource.Current as DataRowView).Row as orderDataSet.personRow;

                using(transactionSanad_listClass TSL = new transactionSanad_listClass())
                {
                    // Counts accounting documents (sanad) whose sarfaslCode equals the person's
                    // own heading code. Single quotes are doubled because the value is spliced
                    // straight into a SQL literal; for example O'Neil becomes O''Neil.
                    int sanadRecordsAffected = TSL.SelectCount(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.sanad.ToString(),  sarfaslEnum.sarfaslCode.ToString(), new List<string>
                    {
                        sarfaslEnum.sarfaslCode + " = '" + selectedPersonRow.sarfaslCode.Replace("'", "''") + "'"
                    });
                    int BestankarHeadingRecordsAffected = 0;
                    // The creditor heading is counted only when it differs from the main heading,
                    // so one heading used for both roles is not counted twice.
                    if(selectedPersonRow.BestankarHeadingCode != selectedPersonRow.sarfaslCode)
                    {
                        BestankarHeadingRecordsAffected = TSL.SelectCount(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.sanad.ToString(), sarfaslEnum.sarfaslCode.ToString(), new List<string> {
                                                                     sarfaslEnum.sarfaslCode + " = '" + selectedPersonRow.BestankarHeadingCode.Replace("'", "''") + "'"
                                                                   });
                    }
                    // Deletion is allowed only when neither heading appears in any document; one
                    // matching document on either code blocks it.
                    if (sanadRecordsAffected == 0 && BestankarHeadingRecordsAffected == 0)
                    {
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این فرد به شماره " + selectedPersonRow.id.ToString() + " هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                        {
                            // This is a soft delete: only the isDelete flag is set in the
                            // database, and the in-memory row is updated to match so the grid
                            // needs no reload.
                            Pc.updateColumn(selectedPersonRow.id, personEnum.isDelete.ToString(), true, false);
                            selectedPersonRow.isDelete = true;

                            // When the grid shows only non-deleted people, the row is removed from
                            // view; otherwise it stays and is redrawn with its deleted state.
                            if (chxJustShowIsNotDelete.Checked) personBindingSource.RemoveCurrent();
                            else ManageEntityRestoreHelper.RefreshRestoredRow(dgvData, personBindingSource);

                            ManageEntityRestoreHelper.ShowDeleteSuccess("حذف فرد با موفقیت انجام شد.");
                        }
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "این فرد دارای تراکنش های مالی است و امکان حذف آن وجود ندارد", false, "", RightToLeft.Yes);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Picks what a double-click means from how the form was opened: with call numbers, with a
        /// user name and password, with a chat ID, or in plain select mode. In the first three
        /// cases the person dialog opens with that context, and a submit stores the person's ID in
        /// SelectedID and closes this form.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on the header row carry no person, so they are ignored before any cell value
            // is read.
            if (e.Row is GridViewTableHeaderRowInfo) return;

            // Call-number mode applies only when no chat ID (-1) and no credentials are set;
            // ChatID plus CallNos is handled by the third branch.
            if (CallNos.Count >= 1 && this.ChatID == -1 && this.UserName == "" && this.PassWord == "")
            {
                using (FrmPerson frmPerson = new FrmPerson())
                {
                    frmPerson.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frmPerson.CallNos = CallNos;
                    frmPerson.ShowDialog();
                    if (frmPerson.Submitted)
                    {
                        this.SelectedID = frmPerson.ID;
                        this.Close();
                        return;
                    }
                }
            }


            // The credentials branch is a separate if, not an else-if of the call-number branch.
            // If that dialog is closed without submitting, control falls through to the later
            // checks, including select mode.
            if (this.UserName != "" && this.PassWord != "" && this.ChatID == -1)
            {
                using (FrmPerson frmPerson = new FrmPerson())
                {
                    frmPerson.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frmPerson.UserName = UserName;
                    frmPerson.Password = PassWord;
                    frmPerson.ShowDialog();
                    if (frmPerson.Submitted)
                    {
                        this.SelectedID = frmPerson.ID;
                        this.Close();
                        return;
                    }
                }
            }
            else if (this.ChatID != -1 && this.UserName == "" && this.PassWord == "")
            {
                using (FrmPerson frmPerson = new FrmPerson())
                {
                    frmPerson.ID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    frmPerson.ChatID = this.ChatID;
                    frmPerson.CallNos = CallNos;
                    frmPerson.ShowDialog();
                    if (frmPerson.Submitted)
                    {
                        this.SelectedID = frmPerson.ID;
                        this.Close();
                        return;
                    }
                }
            }


            // In select mode a double-click picks the highlighted row directly, without opening
            // the person dialog.
            if (this.SelectMode)
            {
                if (personBindingSource.Current != null)
                {
                    this.SelectedID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    this.Close();
                }
            }
        }

        private void btnEditPerson_Click(object sender, EventArgs e)
        {
            if (personBindingSource.Current != null)
            {
                // The ID is read from the selected grid row, not from the binding source, so both
                // must point at the same person.
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (FrmPerson frmPerson = new FrmPerson())
                {
                    frmPerson.ID = id;
                    frmPerson.CallNos = CallNos;
                    frmPerson.IsOpening = IsOpening;
                    frmPerson.ShowDialog();
                    if (frmPerson.Submitted)
                    {
                        // After a submitted edit the grid is reloaded and the edited person's ID
                        // is passed, by its name from personEnum.id, so the refresh can keep that
                        // row in focus.
                        RefreshDgv(Convert.ToInt32(dgvData.SelectedRows[0].Cells[personEnum.id.ToString()].Value));
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the form; each combination checks all modifier states so a key
        /// with extra modifiers does not trigger the plain action.
        /// </summary>
        private void frmManagePersons_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape first clears whichever search box has focus and reruns the search; it closes
            // the form only when neither search box is focused.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    btnSearch.PerformClick();
                }
                else if (txtPersonID.Focused)
                {
                    txtPersonID.Text = "";
                    btnSearch.PerformClick();
                }
                else this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter inside the search group runs the search and moves focus to the grid. Enter
                // on a grid cell is routed through the double-click handler, so select and open
                // behave the same by keyboard.
                if (gpxSearch.ContainsFocus)
                {
                    btnSearch.PerformClick();
                    dgvData.Focus();
                }
                else if (dgvData.Focused && dgvData.CurrentCell != null)
                {
                    this.dgvData_CellDoubleClick(sender, new GridViewCellEventArgs(dgvData.CurrentRow, dgvData.CurrentColumn, dgvData.CurrentCell.Editor));
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+W writes the grid's column definitions under this form's name and
                // captions.
                accessGroupUtils.writeColumnsData(this.Name, dgvData, "مدیریت افراد", "افراد");
            }
            else if (e.KeyCode == Keys.I && !e.Shift && e.Alt && e.Control)
                btnSortCompanyIDS.Visible = !btnSortCompanyIDS.Visible;
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                // Insert, Delete and F2 call the button handlers with null sender and args. Delete
                // and F2 act only while the grid holds focus, so pressing them in a text box does
                // not delete or edit a person.
                btnAddPerson_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                if (dgvData.ContainsFocus)
                    btnDeletePerson_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                if (dgvData.ContainsFocus)
                    btnEditPerson_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.D1, e) || KeyTools.IsControlKey(Keys.NumPad1, e))
            {
                btnSendSmsToChoosenOne_Click(null, null);
            }
        }

        /// <summary>
        /// Saves the grid's column layout on close and asks the background worker to stop.
        /// CancelAsync only sets a cancellation request, so the worker must check it itself.
        /// </summary>
        private void frmManagePersons_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvData.SaveLayout("");
            bgwOperation.CancelAsync();
        }

        /// <summary>
        /// Regenerates the subscription code for every person in one call, but only after a Yes/No
        /// confirmation, since the change affects all records.
        /// </summary>
        private void btnMakeSubscriptionIDForAllPerosons_Click(object sender, EventArgs e)
        {
            string title = "سوال";
            string message = "برای همه افراد کد اشتراک تغییر خواهد کرد، آیا مایل به ادامه روند هستید؟";
            bool hideCancelButton = false;
            string href = "";
            RightToLeft rightToLeft = RightToLeft.Yes;
            if (tools.showMessageBox(title, message, hideCancelButton, href, rightToLeft) == DialogResult.Yes)
            {
                int affectedRows = Pc.updateSubscriptionIDForAllPersons(1);
                title = "پیام";
                message = "تغییرات اعمال شد";
                hideCancelButton = false;
                href = "";
                rightToLeft = RightToLeft.Yes;
                tools.showMessageBox(title, message, hideCancelButton, href, rightToLeft);
            }
        }

        /// <summary>
        /// Rebuilds the grid context menu each time it opens so its items match the current row's
        /// deleted, visible and shared-heading state.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (personBindingSource.Current == null) return;
            // The font is set before the early return below, so it also applies to menus opened on
            // non-data elements.
            e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);

            // just show context menu for row
            if (e.ContextMenuProvider is GridDataCellElement == false) return;

            // All candidate items are built on every opening; only those that suit the row are
            // added after the menu is cleared.
            RadMenuItem sendWelcomeSMSMenuItem = new RadMenuItem();
            sendWelcomeSMSMenuItem.Text = "ارسال پیامک خوش\u200Cآمد گویی";
            sendWelcomeSMSMenuItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send3;
            sendWelcomeSMSMenuItem.Click += new EventHandler(itemSendWelcomeSMS_Click);

            RadMenuItem itemOpenDefaultFilePath = new RadMenuItem();
            itemOpenDefaultFilePath.Text = "بازکردن مسیر فایل";
            itemOpenDefaultFilePath.Image = global::BELNOREL.ChapyarForms.Properties.Resources.open7;
            itemOpenDefaultFilePath.Click += new EventHandler(itemOpenDefaultFilePath_Click);

            RadMenuItem itemSendSMS = new RadMenuItem();
            itemSendSMS.Text = "ارسال پیامک به این فرد";
            itemSendSMS.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send5;
            itemSendSMS.Click += new EventHandler(itemSendSMS_Click);

            RadMenuItem ItemSetAddress = new RadMenuItem();
            ItemSetAddress.Text = "مدیریت آدرس های فرد";
            ItemSetAddress.Image = global::BELNOREL.ChapyarForms.Properties.Resources.info8;
            ItemSetAddress.Click += new EventHandler(ItemSetAddress_Click);

            RadMenuItem itemCallEventLog = new RadMenuItem();
            itemCallEventLog.Text = "مشاهده تاریخچه";
            itemCallEventLog.Image = global::BELNOREL.ChapyarForms.Properties.Resources.log1;
            itemCallEventLog.Click += new EventHandler(itemCallEventLog_Click);


            RadMenuItem itemAccountReport = new RadMenuItem();
            itemAccountReport.Text = "مشاهده صورتحساب";
            itemAccountReport.Image = global::BELNOREL.ChapyarForms.Properties.Resources.account_report_20x20_1;
            itemAccountReport.Click += new EventHandler(itemAccountReport_Click);

            RadMenuItem deletePersonMenuItem = new RadMenuItem();
            deletePersonMenuItem.Text = "حذف کامل";
            deletePersonMenuItem.Click += new EventHandler(btnDeleteFromTrash_Click);
            deletePersonMenuItem.Image = BELNOREL.ChapyarForms.Properties.Resources.delete4;

            RadMenuItem restorePersonMenuItem = new RadMenuItem();
            restorePersonMenuItem.Text = "بازگردانی";
            restorePersonMenuItem.Click += new EventHandler(btnRestore_Click);
            restorePersonMenuItem.Image = BELNOREL.ChapyarForms.Properties.Resources.restore_20x20_1;

            #region رویدادهای مدیریت جستجو
            RadMenuItem hidePersonMenuItem = new RadMenuItem();
            hidePersonMenuItem.Text = "عدم نمایش فرد";
            hidePersonMenuItem.Click += new EventHandler(NotShowPerson_Click);
            hidePersonMenuItem.Image = BELNOREL.ChapyarForms.Properties.Resources.hidden_16x16_1;

            RadMenuItem showPersonMenuItem = new RadMenuItem();
            showPersonMenuItem.Text = "نمایش فرد";
            showPersonMenuItem.Click += new EventHandler(ShowPerson_Click);
            showPersonMenuItem.Image = BELNOREL.ChapyarForms.Properties.Resources.show_16x16_1;
            #endregion

            //deleteFromTrash if deleted and disable other items
            System.Data.DataRowView drv = personBindingSource.Current as System.Data.DataRowView;
            // The default grid menu items are cleared, so only the person-specific items built
            // here are shown.
            if (drv != null)
            {
                orderDataSet.personRow row = drv.Row as orderDataSet.personRow;
                //not deleted should have access to edit
                e.ContextMenu.Items.Clear();
                // Active people get the SMS, address and show/hide items. Exactly one of hide or
                // show is offered, based on the row's current isVisible value.
                if (!row.isDelete)
                {
                    e.ContextMenu.Items.Add(sendWelcomeSMSMenuItem);
                    e.ContextMenu.Items.Add(itemSendSMS);
                    e.ContextMenu.Items.Add(ItemSetAddress);
                    if (row.isVisible)
                        e.ContextMenu.Items.Add(hidePersonMenuItem);
                    else
                        e.ContextMenu.Items.Add(showPersonMenuItem);

                    // The repair item appears only when one of the person's heading codes is in
                    // the cached shared-heading set.
                    if (PersonHasSharedHeading(row))
                    {
                        RadMenuItem repairSharedMenuItem = new RadMenuItem();
                        repairSharedMenuItem.Text = "رفع اشکال سرفصل اشتراکی";
                        repairSharedMenuItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.warning_sign;
                        repairSharedMenuItem.Click += new EventHandler(RepairSharedHeading_Click);
                        e.ContextMenu.Items.Add(repairSharedMenuItem);
                    }

                    e.ContextMenu.Items.Add(new SeparatorElement());
                }
                // Opening the file path and viewing history are offered for both active and
                // deleted people.
                e.ContextMenu.Items.Add(itemOpenDefaultFilePath);
                e.ContextMenu.Items.Add(new SeparatorElement());

                e.ContextMenu.Items.Add(itemCallEventLog);
                // The account report is shown for active people only. Deleted people instead get
                // permanent delete and restore after a separator.
                if (!row.isDelete)
                {
                    e.ContextMenu.Items.Add(new SeparatorElement());
                    e.ContextMenu.Items.Add(itemAccountReport);
                }
                if (row.isDelete)
                {
                    e.ContextMenu.Items.Add(new SeparatorElement());
                    e.ContextMenu.Items.Add(deletePersonMenuItem);
                    e.ContextMenu.Items.Add(restorePersonMenuItem);
                }

            }
        }

        /// <summary>
        /// Updates isVisible in the database, then on the bound row, so the menu shows the matching
        /// hide/show option next time without reloading.
        /// </summary>
        void ShowPerson_Click(object sender, EventArgs e)
        {
            using (personClass M_Person = new personClass())
            {
                orderDataSet.personRow r = (personBindingSource.Current as System.Data.DataRowView).Row as orderDataSet.personRow;
                M_Person.updateColumn(r.id, personEnum.isVisible.ToString(), true, false);
                r.isVisible = true;
            }
        }

        void NotShowPerson_Click(object sender, EventArgs e)
        {
            using (personClass M_Person = new personClass())
            {
                orderDataSet.personRow r = (personBindingSource.Current as System.Data.DataRowView).Row as orderDataSet.personRow;
                M_Person.updateColumn(r.id, personEnum.isVisible.ToString(), false, false);
                r.isVisible = false;
            }
        }

        void ItemSetAddress_Click(object sender, EventArgs e)
        {
            using (frmPersonAddress frmPersonAddress = new frmPersonAddress(StringExtension.ToInt(dgvData.CurrentRow.Cells["Id"].Value)))
            {
                frmPersonAddress.ShowDialog();
            }
        }

        /// <summary>
        /// Restores a soft-deleted person. It first tries the shared-heading restore path, which
        /// may rewrite the person's heading codes; if that path does not apply, plain SQL clears
        /// the delete flags.
        /// </summary>
        void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView drv = personBindingSource.Current as System.Data.DataRowView;
                if (drv != null)
                {
                    orderDataSet.personRow r = (personBindingSource.Current as System.Data.DataRowView).Row as orderDataSet.personRow;
                    SharedHeadingPerson sharedPerson = SharedHeadingRepairHost.FromPersonRow(r);
                    bool cancelled;
                    // When TryRestore handles the person, the heading codes it returns are copied
                    // onto the bound row, since they may differ from the codes stored before
                    // deletion. A cancelled restore returns before any row or grid change.
                    if (SharedHeadingRepairHost.TryRestore(sharedPerson, out cancelled))
                    {
                        if (cancelled) return;
                        r.isDelete = false;
                        r.sarfaslCode = sharedPerson.SarfaslCode;
                        r.BestankarHeadingCode = sharedPerson.BestankarHeadingCode;
                    }
                    else
                    {
                        mainDataBase dataBase = new mainDataBase();
                        // The fallback clears isDelete on the person and the deleted flag on both
                        // heading accounts inside one SQL transaction, so the person is not
                        // restored while its headings stay deleted. The ID is a formatted int, not
                        // free text.
                        dataBase.RunNonQuery(string.Format(@"
begin transaction
update person set isDelete = 0 where id = {0}
update sarfasl set deleted = 0 where sarfaslCode 
in (select sarfaslCode from person where id = {0})
update sarfasl set deleted = 0 where sarfaslCode 
in (select BestankarHeadingCode from person where id = {0})
commit
", r.id));
                        r.isDelete = false;
                    }
                    // The shared-heading cache is reloaded after restore because the restored
                    // headings can change which codes count as shared.
                    personBindingSource.ResetBindings(false);
                    RefreshSharedHeadingCodes();
                    ManageEntityRestoreHelper.RefreshRestoredRow(dgvData, personBindingSource);
                    ManageEntityRestoreHelper.ShowRestoreSuccess("بازگردانی فرد با موفقیت انجام شد.");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManagePersons, subErrors.btnRestore_Click, ex, true);
            }
        }

        /// <summary>
        /// Opens the shared-heading repair for the current active person. If sarfaslCode is in the
        /// shared set it is the one repaired; otherwise BestankarHeadingCode is used. The grid
        /// reloads only when the repair reports success.
        /// </summary>
        private void RepairSharedHeading_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView drv = personBindingSource.Current as System.Data.DataRowView;
                if (drv == null) return;
                orderDataSet.personRow personRow = drv.Row as orderDataSet.personRow;
                if (personRow == null || personRow.isDelete) return;

                // Null heading columns are read as empty strings because the typed accessors throw
                // on DBNull.
                string sarfaslCode = personRow.IsNull("sarfaslCode") ? "" : personRow.sarfaslCode;
                string bestankarHeadingCode = personRow.IsNull("BestankarHeadingCode") ? "" : personRow.BestankarHeadingCode;
                string sharedHeadingCode = _sharedHeadingCodes.Contains(sarfaslCode)
                    ? sarfaslCode
                    : bestankarHeadingCode;

                if (SharedHeadingRepairHost.TryRepair(this, sharedHeadingCode, personRow.id))
                    ReloadPersonGrid(false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManagePersons, subErrors.btnRestore_Click, ex, true);
            }
        }

        /// <summary>
        /// Returns true when either non-empty heading code is in the cached shared set. Deleted or
        /// missing rows always return false, so trash rows never offer the repair item.
        /// </summary>
        private bool PersonHasSharedHeading(orderDataSet.personRow personRow)
        {
            if (personRow == null || personRow.isDelete) return false;

            string sarfaslCode = personRow.IsNull("sarfaslCode") ? "" : personRow.sarfaslCode;
            string bestankarHeadingCode = personRow.IsNull("BestankarHeadingCode") ? "" : personRow.BestankarHeadingCode;

            // The length checks keep an empty code from matching, even if the cache held an empty
            // string.
            return (sarfaslCode.Length > 0 && _sharedHeadingCodes.Contains(sarfaslCode)) ||
                   (bestankarHeadingCode.Length > 0 && _sharedHeadingCodes.Contains(bestankarHeadingCode));
        }

        /// <summary>
        /// Clears the cache before loading, so if loading throws the set stays empty and no person
        /// is shown as sharing a heading. The error is logged with false as the last argument,
        /// unlike the click handlers, which pass true.
        /// </summary>
        private void RefreshSharedHeadingCodes()
        {
            _sharedHeadingCodes.Clear();
            try
            {
                var rows = SharedHeadingRepairHost.LoadSharedLivingCodes();
                foreach (string code in rows)
                    _sharedHeadingCodes.Add(code);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManagePersons,
                    subErrors.btnRestore_Click, ex, false);
            }
        }

        /// <summary>
        /// Permanently deletes a person already in the trash, after an access check and an explicit
        /// warning that related data such as mobile numbers and emails are removed too.
        /// </summary>
        void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.erPerson, accessTypeEnum.Delete, true)) return;
                if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این فرد هستید؟ توجه داشته باشید که  تمام اطلاعات مربوط به آن از قبیل شماره های موبایل، ایمیل ها حذف خواهند شد و این عملیات غیر قابل بازگشت است", false, "", RightToLeft.Yes) != DialogResult.Yes) return;
                
                DataRowView drv = personBindingSource.Current as System.Data.DataRowView;
                if (drv != null)
                {
                    orderDataSet.personRow r = (personBindingSource.Current as System.Data.DataRowView).Row as orderDataSet.personRow;
                    personClass M_Person = new personClass();
                    // The person is reloaded from the database so the creditor heading check uses
                    // the stored BESTANKAR_HEADING_CODE, not the bound row.
                    M_Person.select(r.id);
                    bool canDelete = true;
                    transactionSanad_listClass TSL = new transactionSanad_listClass();
                    // Any transaction line referencing either heading code blocks permanent
                    // deletion; the creditor heading is checked only when the main heading has
                    // none.
                    if (TSL.GetListRelToColumn(transactionSanad_listEnum.sarfaslCode.ToString(), r.sarfaslCode).Count > 0)
                    {
                        canDelete = false;
                    }
                    else if (TSL.GetListRelToColumn(transactionSanad_listEnum.sarfaslCode.ToString(), M_Person.BESTANKAR_HEADING_CODE).Count > 0)
                    {
                        canDelete = false;
                    }
                    if (canDelete == true)
                    {
                        // deleteWithRelevants removes the person and related records in the
                        // database, and the row is then dropped from the binding source so it
                        // leaves the grid at once.
                        M_Person.deleteWithRelevants(r.id);
                        personBindingSource.RemoveCurrent();
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "برای این فرد سند حسابداری ثبت شده است. ابتدا سندهای مرتبط را حذف کرده و سپس اقدام به حذف کامل نمایید", false, "", RightToLeft.Yes);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManagePersons, subErrors.btnDeleteFromTrash_Click, ex, true);
            }

        }

        /// <summary>
        /// Opens the account statement for the current person; IsConcluded is passed through so the
        /// report uses this form's concluded setting.
        /// </summary>
        void itemAccountReport_Click(object sender, EventArgs e)
        {
            orderDataSet.personRow r = (personBindingSource.Current as System.Data.DataRowView).Row as orderDataSet.personRow;
            using (frmAccountReport frmAccountReport = new frmAccountReport("", IsConcluded, BELNOREL.Enums.AccountReportPageType.Person, r.id))
            {
                frmAccountReport.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the event history for the selected person, but only when the Contact_Log module is
        /// active; otherwise the user is told the feature is unavailable in this edition.
        /// </summary>
        void itemCallEventLog_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                if (mySettingClass.isModuleActive(ModulesEnum.Contact_Log) == false)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false, "", RightToLeft.Yes);
                    return;
                }
                int id = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                using (frmManageEventLog frmManageEventLog = new frmManageEventLog())
                {
                    // Event and sub-event filters are set to All and the call number is left
                    // empty, so the log is filtered only by this person's ID and the person
                    // reference type.
                    frmManageEventLog._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.All;
                    frmManageEventLog._subEventType = BELNOREL.ChapyarBT.BUS.subEventTypeEnum.All;
                    frmManageEventLog._callNo = "";
                    frmManageEventLog._refID = id;
                    frmManageEventLog._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                    frmManageEventLog.ShowDialog();
                }
            }
        }
    }
}
