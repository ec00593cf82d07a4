/*
 * Moves order item rows out of the manage-order-items grid into a merge form or a material form,
 * colours grid rows and cells by status, order type and flags, and gathers the selected order
 * items for flow and process updates. For merging, each grid row is mapped to a candidate and
 * partitioned against the merge form's destination order, person and already staged items. Each
 * accepted row is cloned into the merge form before its source row is removed from the shared
 * orderDataSet table. The formatting handlers do nothing until _enableDeferredGridFormatting is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms;

partial class frmManageOrderItems
{
    #region Drag and Drop

    /// <summary>
    /// Only rows that resolve to a manageOrderItemsRow take part; others are skipped without
    /// notice. Rows are keyed by orderItemID so that an accepted candidate can be matched back to
    /// its row, and if two rows share an id the later one wins.
    /// </summary>
    private void AddSelectedOrderItemsToMerge(RadGridView targetGrid, IList<GridViewRowInfo> rows)
    {
        var mergeForm = (FrmMergeFactors)targetGrid.FindForm();
        var candidates = new List<ExistingInvoiceMergeCandidate>();
        var rowsByItemId = new Dictionary<int, orderDataSet.manageOrderItemsRow>();
        foreach (var row in rows)
        {
            orderDataSet.manageOrderItemsRow source = OrderItemRow(row);
            if (source == null) continue;
            candidates.Add(ToMergeCandidate(source));
            rowsByItemId[source.orderItemID] = source;
        }

        var stagedItemIds = mergeForm.StagedItemIds();
        // Partition decides acceptance, and a non-positive OrderPersonID is passed as 0.
        var plan = ExistingInvoiceMergePlan.Partition(
            candidates,
            mergeForm.DestinationOrderId,
            mergeForm.OrderPersonID > 0 ? mergeForm.OrderPersonID : 0,
            stagedItemIds);

        foreach (var accepted in plan.Accepted)
        {
            // An accepted id with no matching grid row is ignored.
            if (!rowsByItemId.TryGetValue(accepted.ItemId, out var source))
                continue;

            // The clone sits in its own table copy, so it stays usable after the source row is
            // removed from orderDataSet below; cloning must come before the removal.
            orderDataSet.manageOrderItemsRow clone = CloneOrderItemRow(source);
            mergeForm.AddOrderItemToMerge(clone);

            orderDataSet.manageOrderItems.RemovemanageOrderItemsRow(source);
        }

        // Skipped entries are de-duplicated and listed one per line in a single message box.
        if (plan.Skipped.Count > 0)
            tools.showMessageBox("خطا", "این آیتم‌ها به ادغام اضافه نشدند:" + Environment.NewLine + string.Join(Environment.NewLine, plan.Skipped.Distinct()));
    }

    /// <summary>
    /// Yields null for a null row, a row not bound to a DataRowView, or a row from another table
    /// type.
    /// </summary>
    private static orderDataSet.manageOrderItemsRow OrderItemRow(GridViewRowInfo row)
        => (row?.DataBoundItem as DataRowView)?.Row as orderDataSet.manageOrderItemsRow;

    /// <summary>
    /// Table.Clone copies only the schema, so after ImportRow the new table holds exactly one row
    /// at index 0, detached from the source table.
    /// </summary>
    private static orderDataSet.manageOrderItemsRow CloneOrderItemRow(orderDataSet.manageOrderItemsRow row)
    {
        var table = row.Table.Clone();
        table.ImportRow(row);
        return (orderDataSet.manageOrderItemsRow)table.Rows[0];
    }

    /// <summary>
    /// itemOrderType 0 is treated as a sale and itemStatus 2 as deleted. HostIsConcludedYear takes
    /// the form's IsConcluded, so it is the same for every candidate.
    /// </summary>
    private ExistingInvoiceMergeCandidate ToMergeCandidate(orderDataSet.manageOrderItemsRow row)
        => new()
        {
            ItemId = row.orderItemID,
            OrderId = row.orderID,
            PersonId = row.personID,
            IsSale = row.itemOrderType == 0,
            IsProForma = row.IsPishFactor,
            IsDeleted = row.itemStatus == 2,
            HostIsConcludedYear = IsConcluded
        };

    /// <summary>
    /// Works on CurrentRowOrderItemObject alone and lets the merge form validate the detached copy.
    /// The source row is removed from orderDataSet only when validation passes.
    /// </summary>
    private void AddOrderItemToMergeList(RadGridView targetGrid, RadGridView dragGrid)
    {
        var table = CurrentRowOrderItemObject.Table.Clone();
        table.ImportRow(CurrentRowOrderItemObject);
        var source = (orderDataSet.manageOrderItemsRow)table.AsDataView()[0].Row;

        var form = (FrmMergeFactors)targetGrid.FindForm();
        if (form.MergingItemIsValid(source))
        {
            form.AddOrderItemToMerge(source);
            orderDataSet.manageOrderItems.RemovemanageOrderItemsRow(CurrentRowOrderItemObject);
        }
    }

    private void MoveRows(RadListView rlv, RadGridView dragGrid, IList<GridViewRowInfo> dragRows)
    {
        // Tracks whether BeginUpdate still needs its matching EndUpdate, so the finally block
        // closes it exactly once.
        var updateOpen = false;
        try
        {
            dragGrid.BeginUpdate();
            updateOpen = true;
            var items = new List<int>();
            // Walks from last to first, so ids are collected in reverse of dragRows order. Summary
            // rows fall into the empty branch and are skipped.
            for (var i = dragRows.Count - 1; i >= 0; i--)
            {
                var row = dragRows[i];
                if (row is GridViewSummaryRowInfo)
                {
                }
                else
                {
                    // Only an unbound list view is handled; a bound one raises an exception, which
                    // the catch below logs.
                    if (rlv.DataSource == null)
                    {
                        var orderItemID = Convert.ToInt32(dragRows[i].Cells["orderItemID"].Value);
                        items.Add(orderItemID);
                    }
                    else
                        throw new ApplicationException("Unhandled Scenario");
                }
            }
            ((frmManageMaterial)rlv.FindForm()).PerformInsertingItems(items, false);
            // The grid update is closed before rowAdded runs. If an exception occurs earlier,
            // EndUpdate runs in the finally block.
            dragGrid.EndUpdate(true);
            updateOpen = false;
            ((frmManageMaterial)rlv.FindForm()).rowAdded(dragRows);
        }
        catch (Exception ex)
        {
            // Any failure, including the unbound-list exception, is logged here and not rethrown.
            ErrorManager.writeError(classEnum.order, subErrors.DataError, ex, true);
        }
        finally
        {
            if (updateOpen)
                dragGrid.EndUpdate(true);
        }
    }

    #endregion

    /// <summary>
    /// Shows an icon in the two image columns when the matching boolean column is true.
    /// </summary>
    private void dgvOrderItem_CellFormatting(object sender, CellFormattingEventArgs e)
    {
        if (!_enableDeferredGridFormatting) return;

        try
        {
            switch (e.Column.Name)
            {
                case "haveUsingMaterialsImage":
                    try
                    {
                        // Local image values and child elements are cleared first because Telerik
                        // reuses cell elements between rows; without the reset, an icon from an
                        // earlier row could stay on this one.
                        e.CellElement.ResetValue(LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        e.CellElement.ResetValue(LightVisualElement.ImageAlignmentProperty, Telerik.WinControls.ValueResetFlags.Local);
                        if (e.CellElement.Children.Count > 0)
                            e.CellElement.Children.Clear();
                        // A DBNull value leaves the cell blank, and any conversion error is
                        // swallowed by the inner catch.
                        if (e.Row.Cells["haveUsingMaterials"].Value != DBNull.Value)
                            if (Convert.ToBoolean(e.Row.Cells["haveUsingMaterials"].Value))
                            {
                                e.CellElement.Image = Properties.Resources.box_info_16x16_1;
                                e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            }
                    }
                    catch (Exception) { }
                    break;
                case "HasPropertyImage":
                    try
                    {
                        e.CellElement.ResetValue(LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        e.CellElement.ResetValue(LightVisualElement.ImageAlignmentProperty, Telerik.WinControls.ValueResetFlags.Local);
                        if (e.CellElement.Children.Count > 0)
                            e.CellElement.Children.Clear();
                        if (e.Row.Cells["HasProperty"].Value != DBNull.Value)
                            if (Convert.ToBoolean(e.Row.Cells["HasProperty"].Value))
                            {
                                e.CellElement.Image = Properties.Resources.property16;
                                e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            }
                    }
                    catch (Exception) { }
                    break;
            }
        }
        catch (Exception ex)
        {
            ErrorManager.writeError(classEnum.order, subErrors.CellFormatting, ex, true
                , "Column Name: " + e.Column.Name);
        }
    }

    /// <summary>
    /// Font and back colour are reset before being set again because row elements are reused.
    /// Selected rows are drawn bold and the rest regular.
    /// </summary>
    private void dgvOrderItem_RowFormatting(object sender, RowFormattingEventArgs e)
    {
        if (!_enableDeferredGridFormatting) return;

        e.RowElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
        e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
        if (e.RowElement.IsSelected)
            e.RowElement.Font = new System.Drawing.Font(e.RowElement.Font, System.Drawing.FontStyle.Bold);
        else
            e.RowElement.Font = new System.Drawing.Font(e.RowElement.Font, System.Drawing.FontStyle.Regular);
        try
        {
            updateRowFormat(e.RowElement);
            e.RowElement.DrawFill = true;
        }
        catch (Exception ex)
        {
            ErrorManager.writeError(classEnum.order, subErrors.RowFormatting, ex, false);
        }
    }

    /// <summary>
    /// Falls back to SystemColors.Window when the row or its grid control is null.
    /// </summary>
    private static Color DefaultManageOrderItemGridBackColor(GridRowElement? r)
    {
        var control = r?.GridControl;
        return control?.BackColor ?? SystemColors.Window;
    }

    /// <summary>
    /// Serves dgvOrders and other grids by building the column names from a prefix. On dgvOrders it
    /// reads orderStatus, orderProcessColor and orderType; on any other grid it reads itemStatus,
    /// itemProcessColor and itemOrderType. A null or missing status counts as 0.
    /// </summary>
    private void updateRowFormat(GridRowElement? r)
    {
        try
        {
            if (r == null) return;
            if (r.RowInfo == null) return;
            var defaultRowBackColor = DefaultManageOrderItemGridBackColor(r);

            var prefix = r.GridControl?.Name == "dgvOrders" ? "order" : "item";
            var statusColumnName = prefix + "Status";
            var processColorColumnName = prefix + "ProcessColor";
            var orderTypeColumnName = prefix + (r.GridControl?.Name == "dgvOrders" ? "Type" : "OrderType");
            // Status 1 uses the row's own HTML colour, and a value that makes FromHtml throw falls
            // back to PREPAIRING_STATUS_COLOR.
            if (Convert.ToInt32((object?)r.RowInfo?.Cells[statusColumnName]?.Value.GetNull() ?? 0) == 1)
            {
                try
                {
                    r.BackColor = System.Drawing.ColorTranslator.FromHtml(Convert.ToString((object?)r.RowInfo.Cells[processColorColumnName]?.Value.GetNull() ?? ""));
                }
                catch (Exception)
                {
                    r.BackColor = ConfigWrapper.Instance.PREPAIRING_STATUS_COLOR;
                }
            }
            else
                switch (Convert.ToInt32((object?)r.RowInfo?.Cells[statusColumnName]?.Value.GetNull() ?? 0))
                {
                    case 3:
                        r.BackColor = ConfigWrapper.Instance.DONE_STATUS_COLOR;
                        break;
                    case 2:
                        r.BackColor = ConfigWrapper.Instance.DELETED_STATUS_COLOR;
                        break;
                    case 0:
                        r.BackColor = ConfigWrapper.Instance.AddedStatusColor;
                        break;
                    default:
                        r.BackColor = defaultRowBackColor;
                        break;
                }
            // Runs after the status colour, so any non-zero order type overrides it. For example,
            // a status 3 row with type 2 ends up SellBargashtOrderColor rather than
            // DONE_STATUS_COLOR.
            if (Convert.ToInt32((object?)r.RowInfo?.Cells[orderTypeColumnName]?.Value.GetNull() ?? 0) != 0)
            {
                switch ((int)r.RowInfo.Cells[orderTypeColumnName].Value)
                {
                    case 1:
                        r.BackColor = ConfigWrapper.Instance.BuyOrderColor;
                        break;
                    case 3:
                        r.BackColor = ConfigWrapper.Instance.BuyBargashtOrderColor;
                        break;
                    case 2:
                        r.BackColor = ConfigWrapper.Instance.SellBargashtOrderColor;
                        break;
                    default:
                        r.BackColor = defaultRowBackColor;
                        break;
                }
            }
            r.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
        }
        catch (NullReferenceException ex)
        {
            // Only NullReferenceException is caught here; other exceptions reach the caller, which
            // logs them when it is dgvOrderItem_RowFormatting.
            ErrorManager.writeError(classEnum.order, subErrors.NullRefrence, ex, false);
        }
    }

    /// <summary>
    /// Ids come back in the grid's SelectedRows order, and each orderItemID cell must convert to
    /// int.
    /// </summary>
    private List<int> GetSelectedOrderItemIDFromGrid()
        => ((Telerik.WinControls.UI.RadGridView)dgvOrderItems).SelectedRows.Select(t => Convert.ToInt32(t.Cells["orderItemID"].Value)).ToList();

    private List<orderDataSet.manageOrderItemsRow> GetSelectedOrderItemRowFromGrid()
    {
        var selectedOrderItemIds = GetSelectedOrderItemIDFromGrid();
        // The result follows the table's row order, not the selection order, and selected ids with
        // no row in the table are dropped.
        return orderDataSet.manageOrderItems.Where(x => selectedOrderItemIds.Contains(x.orderItemID)).ToList();
    }

    private List<MyOrderItemVO> GetSelectedMyOrderItemVOFromGrid()
    {
        var gotorows = GetSelectedOrderItemRowFromGrid();
        // Fields the row does not carry are set to 0 or -1, and null text or ids become empty
        // strings or -1.
        return gotorows.Select(x => new MyOrderItemVO()
        {
            Id = x.orderItemID,
            OrderID = x.orderID,
            BO = new MyOrderItemBO(),
            BuyPrice = 0,
            Caption = x.IsOrderCaptionNull() ? "" : x.OrderCaption,
            CatID = -1,
            ComissionPercentage = -1,
            DefaultPaperSizeID = -1,
            Description = x.IsorderItemDescriptionNull() ? "" : x.orderItemDescription,
            LastFlowID = x.IsorderItemLastFlowIDNull() ? -1 : x.orderItemLastFlowID,
            LastProcessID = x.IsitemProcessIDNull() ? -1 : x.itemProcessID
        }).ToList();
    }

    /// <summary>
    /// When the category check reports that the call came from the category list, nothing is
    /// updated here. Otherwise, for each returned pair, the first value is reloaded as an order
    /// item id and, when showOrders is set, the second as an order id.
    /// </summary>
    private void CallUpdateFlowProcesForManageOrderItem(int FlowID, int ProcessID, GotoFlowProcessTypeOperation ProcessType, List<int> itemIDs, bool askQuestion = true, bool? WithCategorize = null)
    {
        var CategoryNeedBasedSetting = CheckCategoryNeedBasedSetting(ProcessType, WithCategorize);
        var withCategorize = CategoryNeedBasedSetting.Item1;
        var comeFromCategoryList = CategoryNeedBasedSetting.Item2;
        if (comeFromCategoryList)
            return;

        var Orders = UpdateFlowProces(FlowID, ProcessID, ProcessType, withCategorize, itemIDs, askQuestion);
        if (Orders != null && Orders.Any())
            foreach (var tuple in Orders)
            {
                ReloadProvidedOrderItemId(tuple.Item1);
                if (showOrders)
                    ReloadProvidedOrderId(tuple.Item2);
            }
    }
}
