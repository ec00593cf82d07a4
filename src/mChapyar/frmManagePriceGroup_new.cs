/*
 * Shows the stored prices of one item kind per price group and lets the user edit them in the
 * grid. Load checks access, restores the saved grid layout and fills the group and
 * calculation-type lists. Then search picks the visible name and price columns from the three
 * combo boxes and refills the priceGroup table through FillBySearch. Editing a price cell writes
 * that record back to the database. When the hierarchy check box is ticked, the same four values
 * also go to groups that inherit from the record's price group. The grid layout is saved per user
 * when the form closes and reloaded on the next open.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using BrightIdeasSoftware;
using toolsSpace;
using mChapyar.utils_class;
using mChapyar.database_classes;
using mChapyar.chapYarDataSetTableAdapters;
using mChapyar.inventoryDataSetTableAdapters;
using Telerik.WinControls.UI;
namespace mChapyar
{
    public partial class frmManagePriceGroup_new : RadForm
    {
        public frmManagePriceGroup_new()
        {
            InitializeComponent();
        }

        private void frmManagePriceGroups_Load(object sender, EventArgs e)
        {
            // config must be loaded before it is handed to ucSelectRasteGroup1 below.
            config.select(false, true);
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);
            // The user needs the use right and must also pass the askPassword check. If either
            // fails, Close is queued with BeginInvoke so the form closes after Load returns, and
            // nothing else in Load runs.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_گروههای_قیمت, accessTypeEnum.use, true) ||
        !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_گروههای_قیمت, accessTypeEnum.askPassword, false)
        )
            { this.BeginInvoke(new MethodInvoker(this.Close)); }
            else
            {
                // The layout file name joins the user id, the form name and the grid name, with no
                // separator, under StartupPath\layouts. FormClosed saves to this same path, so the
                // two must stay in step.
                if (File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvPriceGroup.Name))
                    dgvPriceGroup.LoadLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvPriceGroup.Name);
                ucSelectRasteGroup1.config = config;
                ucSelectRasteGroup1.LoadDataSet();
                // Only groups of type relateToPrice fill cmxPriceGroup. btnAddPriceGroup_Click
                // repeats this fill after the group dialog closes.
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, (int)groupTypeEnum.relateToPrice);
                // The calculation-type list is bound here rather than in the designer. search
                // casts cmxPriceCalcType.SelectedValue to int, so that value must exist before
                // search runs.
                pctemcs = pctemc.getFrmManagePriceGroupList();
                priceCalcTypeEnumManagerBindingSource.DataSource = pctemcs;
                priceCalcTypeEnumManagerBindingSource.ResetBindings(false);

                // Defaults are set first so that the optional groupID and kalaOrServices values
                // given by a caller can override them afterwards.
                cmxBuyOrSell.SelectedIndex = 0;
                cmxKalaOrService.SelectedIndex = 0;
                cmxPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.buy;
                cmxPriceGroup.SelectedIndex = 0;

                if (groupID != -1) { cmxPriceGroup.SelectedValue = groupID; }
                // kalaOrServices is 1-based, matching the SelectedIndex + 1 mapping used in
                // search. For example, a value of 3 selects index 2.
                if (kalaOrServices != -1) { cmxKalaOrService.SelectedIndex = kalaOrServices - 1; }
                search();
            }
        }


        private void frmManagePriceGroups_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);
            // SaveLayout writes into the layouts folder, so that folder is created first if it is
            // missing.
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            dgvPriceGroup.SaveLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvPriceGroup.Name);
        }

        /// <summary>
        /// Works in two phases. First it sets the visible columns from the combo boxes, then it
        /// refills inventoryDataSet.priceGroup. Every call reads the current state of all the
        /// filter controls, so callers need not pass anything.
        /// </summary>
        void search()
        {
            // SelectedIndex + 1 is compared with priceKalaOrServiceEnum. The order of items in
            // cmxKalaOrService must therefore match that enum's numbers. Only one of the five name
            // columns is shown at a time, and an index matching no branch leaves the columns as
            // they were.
            if (cmxKalaOrService.SelectedIndex + 1 == (int)priceKalaOrServiceEnum.kala)
            {
                dgvPriceGroup.Columns["kalaName"].IsVisible = true;
                dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                dgvPriceGroup.Columns["paperName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyPrintName"].IsVisible = false;
            }
            else if (cmxKalaOrService.SelectedIndex + 1 == (int)priceKalaOrServiceEnum.service)
            {
                dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                dgvPriceGroup.Columns["serviceName"].IsVisible = true;
                dgvPriceGroup.Columns["paperName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyPrintName"].IsVisible = false;
            }
            else if (cmxKalaOrService.SelectedIndex + 1 == (int)priceKalaOrServiceEnum.paper)
            {
                dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                dgvPriceGroup.Columns["paperName"].IsVisible = true;
                dgvPriceGroup.Columns["lithographyName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyPrintName"].IsVisible = false;
            }
            else if (cmxKalaOrService.SelectedIndex + 1 == (int)priceKalaOrServiceEnum.lithographyZink)
            {
                dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                dgvPriceGroup.Columns["paperName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyName"].IsVisible = true;
                dgvPriceGroup.Columns["lithographyPrintName"].IsVisible = false;
            }
            else if (cmxKalaOrService.SelectedIndex + 1 == (int)priceKalaOrServiceEnum.lithographyPrint)
            {
                dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                dgvPriceGroup.Columns["paperName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyName"].IsVisible = false;
                dgvPriceGroup.Columns["lithographyPrintName"].IsVisible = true;
            }

            // Here SelectedIndex is compared with buyOrSellEnum directly, with no + 1. Any index
            // other than buy or sell, such as the first item, falls to the last branch, which
            // shows both buy and sell columns.
            if (cmxBuyOrSell.SelectedIndex == (int)buyOrSellEnum.buy)
            {
                // Inside each branch, calculation type buy shows only price columns and percent
                // shows only percent columns. Any other type shows both.
                if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.buy)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                }
                else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                }
                else
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                }
            }
            else if (cmxBuyOrSell.SelectedIndex == (int)buyOrSellEnum.sell)
            {
                if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.buy)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                }
                else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                }
                else
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                }
            }
            else
            {
                if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.buy)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                }
                else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                }
                else
                {
                    dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                    dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                    dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                }
            }
            // Each filter is sent with a flag that is true when the filter is unset. That is
            // SelectedValue null or -1 for the price group, -1 for raste and group, and an empty
            // name. For example, with no price group selected, -1 and true are passed. The name
            // goes through tools.replaceACharWithPercent with '*' before it is sent.
            priceGroupTableAdapter.FillBySearch(inventoryDataSet.priceGroup, cmxKalaOrService.SelectedIndex + 1, false,
                (int?)cmxPriceGroup.SelectedValue ?? -1, ((int?)cmxPriceGroup.SelectedValue ?? -1) == -1,
                ucSelectRasteGroup1.SelectedRaste, ucSelectRasteGroup1.SelectedRaste == -1,
                ucSelectRasteGroup1.SelectedGroup, ucSelectRasteGroup1.SelectedGroup == -1,
                tools.replaceACharWithPercent(txtName.Text, true, '*'), txtName.Text == "");
            // This runs last so column visibility from access rights wins over the visibility
            // set above.
            accessGroupUtils.setColumnVisible(-1, this.Name, dgvPriceGroup, Properties.Settings.Default.userID);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void dataListView1_CellEditFinishing(object sender, CellEditEventArgs e)
        {

        }

        private void btnAddPriceGroup_Click(object sender, EventArgs e)
        {
            // Managing groups requires the insert right. Without it, nothing else happens.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_گروههای_قیمت, accessTypeEnum.insert, true)) return;
            using (frmManageGroups frmMG = new frmManageGroups())
            {
                frmMG.type = groupTypeEnum.relateToPrice;
                frmMG.ShowDialog();
                // The index is remembered before the refill because the refill replaces the list
                // under the combo box. It is then clamped to Count - 1. With 4 groups and a saved
                // index of 5, index 3 is selected. An empty list gives -1, which means no
                // selection.
                int index = cmxPriceGroup.SelectedIndex;
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, (int)groupTypeEnum.relateToPrice);
                cmxPriceGroup.SelectedIndex = Math.Min(index, cmxPriceGroup.Items.Count - 1);
                // The price list is searched again so the grid reflects any changes made in the
                // group dialog.
                btnSearch_Click(null, null);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing requires the print right and shows a preview of the grid as it is currently
            // displayed.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_گروههای_قیمت, accessTypeEnum.print, true)) return;
            dgvPriceGroup.PrintPreview();
        }

        private void frmManagePriceGroups_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it before the focused control.
            // Ctrl+Alt+W without Shift writes the grid's column data through accessGroupUtils.
            if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(this.Name, dgvPriceGroup, "مدیریت گروه‌های قیمت", "گروه‌های قیمت");
            }
            else if (e.KeyCode == Keys.Return && !e.Shift && !e.Alt && !e.Control)
            {
                // Enter with no modifier keys searches only while focus is inside the filter group
                // box, so pressing Enter elsewhere on the form does nothing here.
                if (groupBox1.ContainsFocus) { btnSearch_Click(null, null); }
            }
        }

        private void dgvPriceGroup_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cells with no value are skipped, except the command column. Its cells carry no field
            // value but still need their button set up.
            if (e.CellElement.Value == null && e.Column.Name != "btnAdvancedPricing")
            {
                return;
            }
            switch (e.Column.Name)
            {
                case "btnAdvancedPricing":
                    // The cast may yield null for elements that are not command cells, so the
                    // button is only styled when it succeeds.
                    GridCommandCellElement cell = e.CellElement as GridCommandCellElement;
                    if (cell != null)
                    {
                        cell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cell.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                        cell.CommandButton.Text = "پیشرفته";
                        cell.CommandButton.Image = Properties.Resources.config1;
                    }
                    break;
            }
            DateTime dt = DateTime.Now;
            // Matches every column whose name contains "date", which means entryDate and
            // modifyDate. Their text is replaced with the string that tools.miladiToShamsiString
            // returns for the cell's value.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                // Grid cell elements are reused as the view scrolls, so any local DrawText value
                // is cleared before the text is set again.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                dt = Convert.ToDateTime(e.CellElement.Value);
                e.CellElement.Text = tools.miladiToShamsiString(dt, false, true, false);
            }
        }

        private void dgvPriceGroup_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            priceGroupClass pgc = new priceGroupClass();
            // The full record is reloaded from the database using the id of the first selected
            // row. The update below then writes all of its fields, not just the edited one.
            pgc.select(Convert.ToInt32(dgvPriceGroup.SelectedRows[0].Cells["id"].Value));
            if (e.Value == null) return;
            // The edited text goes through tools.moneyToNumber before conversion, so formatted
            // input such as grouped digits is parsed as a number.
            decimal val = Convert.ToDecimal(tools.moneyToNumber(e.Value.ToString()));
            // Only the four price and percent columns change the record. Edits to any other column
            // leave these values as loaded, but the record is still written back.
            switch (e.Column.Name)
            {
                case "sellPrice": pgc.SELL_PRICE = val; break;
                case "buyPrice": pgc.BUY_PRICE = val; break;
                case "sellPercent": pgc.SELL_PERCENT = val; break;
                case "buyPercent": pgc.BUY_PERCENT = val; break;
            }
            groupsClass g = new groupsClass();
            g.openConnection();
            // Finds groups whose inheriFromID column equals the record's price group. Only groups
            // that name this group directly are found.
            List<groupsClass> gs = g.getList(g.selectRelToColumn(groupsEnum.inheriFromID.ToString(), pgc.PRICE_GROUP_ID, "", ""));
            g.closeConnection();
            // The edited record is written back to the database whether or not the hierarchy box
            // is ticked.
            pgc.update(pgc.ID, pgc.KIND_OR_SERVICE, pgc.REF_ID, pgc.PRICE_GROUP_ID, pgc.BUY_PRICE, pgc.SELL_PRICE, pgc.BUY_PERCENT, pgc.SELL_PERCENT, false, true);
            if (gs.Count > 0)
            {
                if (chxHierarchyChangeEnable.Checked)
                {
                    foreach (groupsClass gc in gs)
                    {
                        // Each inheriting group gets the same four values for the same item kind
                        // and REF_ID. After the loop, search reloads the grid so the changes show.
                        pgc.updateByRefIDRefTypeGroupID(pgc.KIND_OR_SERVICE, pgc.REF_ID, gc.ID, pgc.BUY_PRICE, pgc.SELL_PRICE, pgc.BUY_PERCENT, pgc.SELL_PERCENT, true);
                    }
                    search();
                }
            }
        }

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // The grid is grouped by groupName, so clicks can land on group header rows. Only
                // data rows go on to open the pricing dialog.
                if (e.Row is GridViewDataRowInfo)
                {
                    if (e.Column.Name == "btnAdvancedPricing")
                    {
                        // The bound row is taken from priceGroupBindingSource.Current, while the
                        // key comes from the clicked row's id cell.
                        System.Data.DataRowView gRowView = priceGroupBindingSource.Current as System.Data.DataRowView;
                        inventoryDataSet.priceGroupRow pgr = gRowView.Row as inventoryDataSet.priceGroupRow;
                        if (pgr == null) return;
                        int key = (int)e.Row.Cells["id"].Value;
                        using (frmAdvancedPricing frmAP = new frmAdvancedPricing(false, key, new priceGroupClass()))
                        {
                            frmAP.ShowDialog();
                            // The record is re-read by key only when the dialog reports Submitted.
                            // It is then passed to init together with the bound row.
                            if (frmAP.Submitted)
                            {
                                priceGroupClass pgc = new priceGroupClass();
                                if (pgc.select(key))
                                {
                                    pgc.init(pgc, pgr);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the click handling is passed to errorHandler with the form
                // and handler identifiers, instead of being thrown out of the event.
                errorHandler.writeError(classEnum.frmManagePriceGroups, subErrors.dgvData_CellClick, ex, true, "", false, false);
            }

        }
    }
}
