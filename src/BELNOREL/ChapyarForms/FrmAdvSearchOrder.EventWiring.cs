/*
 * Attaches or detaches the advanced order search form's event handlers in one place, and holds
 * four more methods: number formatting for the item statistics grid, reloading groups when the
 * raste combo changes, enabling the change combos when a user is picked, and loading item
 * properties for the search results. SubscribeEvents(true) and SubscribeEvents(false) handle the
 * same list, so the form's own Load, FormClosed and KeyDown handlers depend on that call too. The
 * user handler feeds straight into the order status handler, and the properties lookup reads IDs
 * from orderDataSet by grid row index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Adds the handlers when subscribe is true and removes them when it is false; both
        /// branches list the same events and handlers, so new wiring must go into both or it stays
        /// attached after detaching. Removing a handler that was never added does nothing, but
        /// calling with true twice attaches each handler twice and each event then runs it twice.
        /// Load is wired here, so the true call has to happen before the form is first shown or
        /// frmAdvSearchOrder_Load will not run.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                radPageView1.SelectedPageChanged += (radPageView1_SelectedPageChanged);
                chxShowAll.CheckStateChanged += (ChxShowAll_CheckStateChanged);
                cmxOrderStatus.SelectedValueChanged += (cmxOrderStatus_SelectedValueChanged);
                btnLoadTemplate.Click += (btnLoadTemplate_Click);
                chxNotConsider_deliveryDate.ToggleStateChanged += (chxNotConsider_deliveryDate_ToggleStateChanged);
                chxNotConsider_factorDate.ToggleStateChanged += (chxNotConsider_factorDate_ToggleStateChanged);
                chxNotConsider_entrydate.ToggleStateChanged += (chxNotConsider_entrydate_ToggleStateChanged);
                cmxRaste.SelectedValueChanged += (CmxRaste_SelectedValueChanged);
                cmxGroups.SelectedValueChanged += (cmxGroup_SelectedValueChanged);
                btnSearch.Click += (btnSearch_Click);
                btnCancelTemplate.Click += (btnCancelTemplate_Click);
                btnSaveTemplate.Click += (btnSaveTemplate_Click);
                btnDeleteTemplate.Click += (btnDeleteTemplate_Click);
                btnMoreDetail.Click += (btnMoreDetail_Click);
                cmxChangeOrderStatus.SelectedValueChanged += (cmxChangeOrderStatus_SelectedValueChanged);
                cmxChangeUser.SelectedValueChanged += (CmxChangeUser_SelectedValueChanged);
                dgvData.ColumnChooserCreated += (dgvData_ColumnChooserCreated);
                dgvData.CellFormatting += (dgvData_CellFormatting);
                dgvData.ViewCellFormatting += (dgvData_ViewCellFormatting);
                dgvData.GroupSummaryEvaluate += (dgvData_GroupSummaryEvaluate);
                // dgvData_ContextMenuOpening is shared by dgvData, dgvFiles and dgvServiceResult,
                // so changing it changes the context menu of all three grids.
                dgvData.ContextMenuOpening += (dgvData_ContextMenuOpening);
                btnPrint.Click += btnPrint_Click;
                btnPrintFiles.Click += btnPrintFiles_Click;

                dgvFiles.CellFormatting += (radGridView1_CellFormatting);
                dgvFiles.CellDoubleClick += (radGridView1_CellDoubleClick);
                dgvFiles.ContextMenuOpening += (dgvData_ContextMenuOpening);

                btnPrintProcessResult.Click += (btnPrintProcessResult_Click);
                dgvServiceResult.CellFormatting += (dgvServiceResult_CellFormatting);
                dgvServiceResult.ViewCellFormatting += (dgvServiceResult_ViewCellFormatting);
                dgvServiceResult.ContextMenuOpening += (dgvData_ContextMenuOpening);
                btnPrintServiceResult.Click += (btnPrintServiceResult_Click);


                btnPrintPerDayDiagram.Click += (btnPrintPerDayDiagram_Click);
                btnPrintPerDayStatistics.Click += (btnPrintPerDayStatistics_Click);
                // dgvStatistics_RowFormatting serves both dgvPerDayStatistics and
                // dgvGeneralStatistics, and dgvStatistics_CellFormatting serves both
                // dgvGeneralStatistics and dgvDesignerStatistics.
                dgvPerDayStatistics.RowFormatting += (dgvStatistics_RowFormatting);
                btnPrintGeneralStatistics.Click += (btnPrintGeneralStatistics_Click);
                btnDetail.Click += (btnDetail_Click);
                dgvGeneralStatistics.RowFormatting += (dgvStatistics_RowFormatting);
                dgvGeneralStatistics.CellFormatting += (dgvStatistics_CellFormatting);
                btnAddGroupInBatches.Click += (btnAddGroupInBatches_Click);
                btnRemoveGroupInBatches.Click += (btnRemoveGroupInBatches_Click);
                chxSelectAllPersonStatistics.CheckedChanged += (chxSelectAllPersonStatistics_CheckedChanged);
                btnPrintPersonStatistics.Click += (btnPrintPersonStatistics_Click);
                btnSendSMS.Click += (btnSendSMS_Click);

                btnPrintKalaStatistics.Click += (btnPrintKalaStatistics_Click);
                btnPrintDesignerStatistics.Click += (btnPrintDesignerStatistics_Click);
                dgvDesignerStatistics.CellFormatting += (dgvStatistics_CellFormatting);

                FormClosed += (frmAdvSearchOrder_FormClosed);
                Load += (frmAdvSearchOrder_Load);
                KeyDown += frmAdvSearchOrder_KeyDown;
                dgvKalaStatistics.CellFormatting += (DgvKalaStatistics_CellFormatting);
            }
            else
            {
                radPageView1.SelectedPageChanged -= (radPageView1_SelectedPageChanged);
                chxShowAll.CheckStateChanged -= (ChxShowAll_CheckStateChanged);
                cmxOrderStatus.SelectedValueChanged -= (cmxOrderStatus_SelectedValueChanged);
                btnLoadTemplate.Click -= (btnLoadTemplate_Click);
                chxNotConsider_deliveryDate.ToggleStateChanged -= (chxNotConsider_deliveryDate_ToggleStateChanged);
                chxNotConsider_factorDate.ToggleStateChanged -= (chxNotConsider_factorDate_ToggleStateChanged);
                chxNotConsider_entrydate.ToggleStateChanged -= (chxNotConsider_entrydate_ToggleStateChanged);
                cmxRaste.SelectedValueChanged -= (CmxRaste_SelectedValueChanged);
                cmxGroups.SelectedValueChanged -= (cmxGroup_SelectedValueChanged);
                btnSearch.Click -= (btnSearch_Click);
                btnCancelTemplate.Click -= (btnCancelTemplate_Click);
                btnSaveTemplate.Click -= (btnSaveTemplate_Click);
                btnDeleteTemplate.Click -= (btnDeleteTemplate_Click);
                btnMoreDetail.Click -= (btnMoreDetail_Click);
                cmxChangeOrderStatus.SelectedValueChanged -= (cmxChangeOrderStatus_SelectedValueChanged);
                cmxChangeUser.SelectedValueChanged -= (CmxChangeUser_SelectedValueChanged);
                dgvData.ColumnChooserCreated -= (dgvData_ColumnChooserCreated);
                dgvData.CellFormatting -= (dgvData_CellFormatting);
                dgvData.ViewCellFormatting -= (dgvData_ViewCellFormatting);
                dgvData.GroupSummaryEvaluate -= (dgvData_GroupSummaryEvaluate);
                dgvData.ContextMenuOpening -= (dgvData_ContextMenuOpening);
                btnPrint.Click -= btnPrint_Click;
                btnPrintFiles.Click -= btnPrintFiles_Click;

                dgvFiles.CellFormatting -= (radGridView1_CellFormatting);
                dgvFiles.CellDoubleClick -= (radGridView1_CellDoubleClick);
                dgvFiles.ContextMenuOpening -= (dgvData_ContextMenuOpening);

                btnPrintProcessResult.Click -= (btnPrintProcessResult_Click);
                dgvServiceResult.CellFormatting -= (dgvServiceResult_CellFormatting);
                dgvServiceResult.ViewCellFormatting -= (dgvServiceResult_ViewCellFormatting);
                dgvServiceResult.ContextMenuOpening -= (dgvData_ContextMenuOpening);
                btnPrintServiceResult.Click -= (btnPrintServiceResult_Click);

                btnPrintPerDayDiagram.Click -= (btnPrintPerDayDiagram_Click);
                btnPrintPerDayStatistics.Click -= (btnPrintPerDayStatistics_Click);
                dgvPerDayStatistics.RowFormatting -= (dgvStatistics_RowFormatting);
                btnPrintGeneralStatistics.Click -= (btnPrintGeneralStatistics_Click);
                btnDetail.Click -= (btnDetail_Click);
                dgvGeneralStatistics.RowFormatting -= (dgvStatistics_RowFormatting);
                dgvGeneralStatistics.CellFormatting -= (dgvStatistics_CellFormatting);
                btnAddGroupInBatches.Click -= (btnAddGroupInBatches_Click);
                btnRemoveGroupInBatches.Click -= (btnRemoveGroupInBatches_Click);

                chxSelectAllPersonStatistics.CheckedChanged -= (chxSelectAllPersonStatistics_CheckedChanged);
                btnPrintPersonStatistics.Click -= (btnPrintPersonStatistics_Click);


                btnSendSMS.Click -= (btnSendSMS_Click);


                btnPrintKalaStatistics.Click -= (btnPrintKalaStatistics_Click);
                btnPrintDesignerStatistics.Click -= (btnPrintDesignerStatistics_Click);
                dgvDesignerStatistics.CellFormatting -= (dgvStatistics_CellFormatting);


                FormClosed -= (frmAdvSearchOrder_FormClosed);
                Load -= (frmAdvSearchOrder_Load);
                KeyDown -= frmAdvSearchOrder_KeyDown;
                dgvKalaStatistics.CellFormatting -= (DgvKalaStatistics_CellFormatting);
            }
        }

        /// <summary>
        /// Runs for each cell formatted in dgvKalaStatistics. Only the four ITEM_VALUE columns
        /// matched by name below have their shown value replaced by GetFormattedValue, called with
        /// 4 as its second argument. Every other column keeps its value.
        /// </summary>
        private void DgvKalaStatistics_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ITEM_VALUE4" || e.Column.Name == "ITEM_VALUE5" || e.Column.Name == "ITEM_VALUE1" || e.Column.Name == "ITEM_VALUE3")
                e.CellElement.Value = GetFormattedValue(e.CellElement.Value, 4);
        }

        /// <summary>
        /// Responds to a new raste choice by either resetting the group choice or reloading the
        /// groups table for that raste.
        /// </summary>
        private void CmxRaste_SelectedValueChanged(object sender, EventArgs e)
        {
            // Pushes the combo's value into its bound source now, so the source is already updated
            // when bindingWrapper.Data.SelectedRaste is read for the refill below.
            cmxRaste.DataBindings[0].WriteValue();
            // Equals(-1) matches only a boxed int of -1. That value is treated as no selection:
            // the group combo is set to -1 as well and no groups are loaded.
            if (cmxRaste.SelectedValue.Equals(-1))
                cmxGroups.SelectedValue = -1;
            else
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups, bindingWrapper.Data.SelectedRaste, 2);
        }

        /// <summary>
        /// Stores the chosen user and enables the change combos only for a user other than -1. It
        /// then reruns the order status handler so that handler sees the new UserId.
        /// </summary>
        private void CmxChangeUser_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null selection becomes -1 before conversion, so an empty combo gives UserId -1;
            // choosing the value 7 gives UserId 7.
            bindingWrapper.Data.UserId = (cmxChangeUser.SelectedValue ?? -1).ToInt();
            // cmxChangeOrderStatus and cmxChangeProcess are enabled or disabled together. Null
            // counts as -1, so an empty combo disables both.
            cmxChangeOrderStatus.Enabled = cmxChangeProcess.Enabled = (int)(cmxChangeUser.SelectedValue ?? -1) != -1;
            // Called directly with null sender and args, so
            // cmxChangeOrderStatus_SelectedValueChanged must not rely on either. It runs after
            // UserId and both Enabled flags are set, and it sees that state.
            cmxChangeOrderStatus_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Collects the orderItemID of each search result and binds the matching property names to
        /// dgvProperties.
        /// </summary>
        private void SearchProperties()
        {
            var pIDs = new List<int>();
            // Grid row i is paired with row i of advSearchOrders by position only, so the table
            // needs at least as many rows as the grid. With 3 grid rows, table rows 0, 1 and 2 are
            // read. An empty grid leaves the list empty, and the list is still passed on.
            for (int i = 0; i < dgvData.Rows.Count; i++)
                pIDs.Add(orderDataSet.advSearchOrders[i]["orderItemID"].ToInt());
            var PropBus = new tableRefIDPropertyClass();
            // Looks up properties for the collected IDs under the OrderItem reference type. The
            // result replaces whatever dgvProperties was bound to before.
            var Props = PropBus.SelectAllProperty_NameOnly(pIDs, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItem,
                false);
            dgvProperties.DataSource = Props;
        }
    }
}
