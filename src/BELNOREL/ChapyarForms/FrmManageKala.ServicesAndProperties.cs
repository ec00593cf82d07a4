/*
 * Manages the two child grids shown under each kala row of dgvData, one for services and one for
 * properties. Child rows are built from the business classes and hold only ids. Each grid's name
 * combo column looks up display names in a lookup list that is loaded once and cached in
 * _serviceComboList or _propertyComboList, guarded by a loaded flag. After an edit, a refresh of
 * the child view is posted to the UI thread, and the changed row is selected again. Drag reorders
 * go through CreateReorderedIdList and are saved as 0-based priorities.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.UserControls;
using BELNOREL.ExceptionHandling;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms
{
  public partial class FrmManageKala : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, BELNOREL.IChapyarForms.IPrewarmRefreshable
  {
    /// <summary>
    /// Builds a detached service row without adding it to the template. Both name and id get the
    /// service id, so the name combo column, whose ValueMember is ID, can show the matching NAME. A
    /// cell is filled only if the template has that column; missing columns are skipped without
    /// error.
    /// </summary>
    private GridViewRowInfo CreateKalaServiceGridRow(GridViewTemplate template, int kalaId, int serviceId)
    {
      GridViewRowInfo row = template.Rows.NewRow();
      if (row.Cells["name"] != null)
        row.Cells["name"].Value = serviceId;
      if (row.Cells["id"] != null)
        row.Cells["id"].Value = serviceId;
      if (row.Cells["kalaId"] != null)
        row.Cells["kalaId"].Value = kalaId;
      return row;
    }

    /// <summary>
    /// Rows are added to target in the order the query returns them, and deleted services are left
    /// out.
    /// </summary>
    private void PopulateKalaServiceRows(IList<GridViewRowInfo> target, GridViewTemplate template, int kalaId)
    {
      // Loaded first because the new rows carry only ids, and the name column needs its lookup
      // list to show names for them.
      EnsureServiceComboDataLoaded();
      using (serviceClass serviceClass = new serviceClass())
      {
        List<serviceClass> list = serviceClass.getList(serviceClass.KalaServicesSelect(kalaId), true);
        foreach (serviceClass serviceClass2 in list.Where<serviceClass>(p => !p.IS_DELETED))
          target.Add(this.CreateKalaServiceGridRow(template, kalaId, serviceClass2.ID));
      }
    }

    /// <summary>
    /// Same layout as the service row builder, but used for the property template.
    /// </summary>
    private GridViewRowInfo CreateKalaPropertyGridRow(GridViewTemplate template, int kalaId, int propertyId)
    {
      GridViewRowInfo row = template.Rows.NewRow();
      if (row.Cells["name"] != null)
        row.Cells["name"].Value = propertyId;
      if (row.Cells["id"] != null)
        row.Cells["id"].Value = propertyId;
      if (row.Cells["kalaId"] != null)
        row.Cells["kalaId"].Value = kalaId;
      return row;
    }

    /// <summary>
    /// Rows are sorted by ascending Priority, so the child grid shows the saved order. Unlike
    /// services, there is no deleted filter here.
    /// </summary>
    private void PopulateKalaPropertyRows(IList<GridViewRowInfo> target, GridViewTemplate template, int kalaId)
    {
      EnsurePropertyComboDataLoaded();
      using (objectPropertyClass objectPropertyClass = new objectPropertyClass())
      {
        List<objectPropertyClass> list = objectPropertyClass.getList(objectPropertyClass.selectOfRefTypeRefID(refTypeEnum.kala, kalaId));
        foreach (objectPropertyClass objectPropertyClass2 in list.OrderBy<objectPropertyClass, int>(x => x.Priority))
          target.Add(this.CreateKalaPropertyGridRow(template, kalaId, objectPropertyClass2.ID));
      }
    }

    /// <summary>
    /// BeginInvoke posts the work to the form's message loop, so the refresh runs after the current
    /// grid event has finished. Disposal is checked again inside the callback because the form may
    /// close before the posted work runs.
    /// </summary>
    private void QueueRefreshKalaServiceChildRows(GridViewRowInfo kalaRow, int kalaId, int serviceId)
    {
      if (kalaRow == null || this.IsDisposed || this.Disposing)
        return;
      this.BeginInvoke(new MethodInvoker(() =>
      {
        if (this.IsDisposed || this.Disposing)
          return;
        try
        {
          int childRowsInMemory = this.RefreshKalaServiceChildRows(kalaRow, kalaId);
          bool selectedRow = this.TrySelectServiceChildRow(kalaRow, serviceId);
        }
        catch (Exception ex)
        {
          // Exceptions are logged and swallowed, so a failed refresh does not escape the posted
          // callback.
          ErrorHandler.writeError(ex, "", nameof (QueueRefreshKalaServiceChildRows), "D:\\old-e\\projects\\chapyar\\ChapyarHelper\\BELNOREL.ChapyarForms\\FrmManageKala.cs", 2284);
        }
      }));
    }

    /// <summary>
    /// Refreshes only the first child view whose template is the service template and returns its
    /// row count after the refresh. Returns -1 if the row is not a hierarchy row or has no service
    /// view.
    /// </summary>
    private int RefreshKalaServiceChildRows(GridViewRowInfo kalaRow, int kalaId)
    {
      GridViewHierarchyRowInfo row = kalaRow as GridViewHierarchyRowInfo;
      if (row == null)
        return -1;
      foreach (GridViewInfo view in row.Views)
      {
        if (view.ViewTemplate != this._dgvServiceTemplate)
        {
          continue;
        }

        {
          int num1 = view.ChildRows.Count;
          view.Refresh();
          return view.ChildRows.Count;
        }
      }
      return -1;
    }

    /// <summary>
    /// Scans the service child view and makes the first row whose id cell equals serviceId the
    /// grid's current, selected row. Returns false if nothing matches.
    /// </summary>
    private bool TrySelectServiceChildRow(GridViewRowInfo kalaRow, int serviceId)
    {
      GridViewHierarchyRowInfo row = kalaRow as GridViewHierarchyRowInfo;
      if (row == null)
        return false;
      foreach (GridViewInfo view in row.Views)
      {
        if (view.ViewTemplate != this._dgvServiceTemplate)
        {
          continue;
        }

        {
          foreach (GridViewRowInfo childRow in view.ChildRows)
          {
            GridViewCellInfo cell = childRow.Cells["id"];
            int? cellId;
            if (cell == null)
            {
              cellId = new int?();
            }
            else
            {
              object obj = cell.Value;
              // The cell value is converted with ToInt. A null value gives an empty int?, and an
              // empty int? can never match.
              cellId = obj != null ? new int?(obj.ToInt()) : new int?();
            }
            // A match needs a value that is present and equal. For example, cell 7 with serviceId
            // 7 is selected. An empty cell with serviceId 0 is not, because HasValue is false.
            if (!(cellId.GetValueOrDefault() == serviceId & cellId.HasValue))
            {
              continue;
            }

            this.dgvData.CurrentRow = childRow;
            childRow.IsSelected = true;
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Mirrors the service version. RefreshHasPropertyFlag runs last, after the property view has
    /// been rebuilt and the row reselected.
    /// </summary>
    private void QueueRefreshKalaPropertyChildRows(GridViewRowInfo kalaRow, int kalaId, int propertyId)
    {
      if (kalaRow == null || this.IsDisposed || this.Disposing)
        return;
      this.BeginInvoke(new MethodInvoker(() =>
      {
        if (this.IsDisposed || this.Disposing)
          return;
        try
        {
          int childRowsInMemory = this.RefreshKalaPropertyChildRows(kalaRow, kalaId);
          bool selectedRow = this.TrySelectPropertyChildRow(kalaRow, propertyId);
          this.RefreshHasPropertyFlag(kalaId);
        }
        catch (Exception ex)
        {
          ErrorHandler.writeError(ex, "", nameof (QueueRefreshKalaPropertyChildRows), "D:\\old-e\\projects\\chapyar\\ChapyarHelper\\BELNOREL.ChapyarForms\\FrmManageKala.cs", 2350);
        }
      }));
    }

    /// <summary>
    /// Same logic as RefreshKalaServiceChildRows, matched against the property template: -1 when
    /// there is no hierarchy row or property view.
    /// </summary>
    private int RefreshKalaPropertyChildRows(GridViewRowInfo kalaRow, int kalaId)
    {
      GridViewHierarchyRowInfo row = kalaRow as GridViewHierarchyRowInfo;
      if (row == null)
        return -1;
      foreach (GridViewInfo view in row.Views)
      {
        if (view.ViewTemplate != this._dgvPropertyTemplate)
        {
          continue;
        }

        {
          int num1 = view.ChildRows.Count;
          view.Refresh();
          return view.ChildRows.Count;
        }
      }
      return -1;
    }

    /// <summary>
    /// Same matching as TrySelectServiceChildRow, applied to property rows.
    /// </summary>
    private bool TrySelectPropertyChildRow(GridViewRowInfo kalaRow, int propertyId)
    {
      GridViewHierarchyRowInfo row = kalaRow as GridViewHierarchyRowInfo;
      if (row == null)
        return false;
      foreach (GridViewInfo view in row.Views)
      {
        if (view.ViewTemplate != this._dgvPropertyTemplate)
        {
          continue;
        }

        {
          foreach (GridViewRowInfo childRow in view.ChildRows)
          {
            GridViewCellInfo cell = childRow.Cells["id"];
            int? cellId;
            if (cell == null)
            {
              cellId = new int?();
            }
            else
            {
              object obj = cell.Value;
              cellId = obj != null ? new int?(obj.ToInt()) : new int?();
            }
            if (!(cellId.GetValueOrDefault() == propertyId & cellId.HasValue))
            {
              continue;
            }

            this.dgvData.CurrentRow = childRow;
            childRow.IsSelected = true;
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Unlike the refresh methods, this collects rows from every matching view instead of stopping
    /// at the first. It returns an empty list, never null, when the row is not a hierarchy row.
    /// </summary>
    private List<GridViewRowInfo> GetChildRows(GridViewRowInfo kalaRow, GridViewTemplate childTemplate)
    {
      List<GridViewRowInfo> childRows = new List<GridViewRowInfo>();
      GridViewHierarchyRowInfo row = kalaRow as GridViewHierarchyRowInfo;
      if (row == null)
        return childRows;
      foreach (GridViewInfo view in row.Views)
      {
        if (view.ViewTemplate != childTemplate)
        {
          continue;
        }

        foreach (GridViewRowInfo childRow in view.ChildRows)
          childRows.Add(childRow);
      }
      return childRows;
    }

    /// <summary>
    /// Moves draggedId next to hitId and returns the same list instance. Returns null for a null or
    /// empty list, non-positive ids, equal ids, or an id that is not in the list. Example:
    /// [10,20,30,40], drag 10 onto 30 with dropBefore false. Removal gives [20,30,40], the
    /// destination starts at 3 and drops to 2, and the result is [20,30,10,40].
    /// </summary>
    private List<int> CreateReorderedIdList(List<int> orderedIds, int draggedId, int hitId, bool dropBefore)
    {
      if (orderedIds == null || orderedIds.Count == 0 || (draggedId <= 0 || hitId <= 0) || draggedId == hitId)
        return (List<int>) null;
      int indexOfDragged = orderedIds.IndexOf(draggedId);
      int hitIndex = orderedIds.IndexOf(hitId);
      if (indexOfDragged < 0 || hitIndex < 0)
        return (List<int>) null;
      orderedIds.RemoveAt(indexOfDragged);
      int destinationIndex = dropBefore ? hitIndex : hitIndex + 1;
      // Removing an item that sat before the hit shifts the hit one slot left. Example: dropping
      // 40 before 20 in [10,20,30,40] keeps the destination at 1 and gives [10,40,20,30].
      if (indexOfDragged < hitIndex)
        --destinationIndex;
      // Clamping keeps the insert index between 0 and Count.
      orderedIds.Insert(Math.Max(0, Math.Min(destinationIndex, orderedIds.Count)), draggedId);
      return orderedIds;
    }

    /// <summary>
    /// Builds one table row per service with 0-based priorities in the given order and checkstate
    /// set to 1. Non-positive ids and repeats are skipped because HashSet.Add returns false for a
    /// repeat. A null or all-skipped input ends before any database call.
    /// </summary>
    private void PersistKalaServicePriorityOrder(int kalaId, IEnumerable<int> orderedServiceIds)
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add("serviceId", typeof (int));
      dataTable.Columns.Add("priority", typeof (int));
      dataTable.Columns.Add("checkstate", typeof (int));
      HashSet<int> source = new HashSet<int>();
      int num = 0;
      foreach (int orderedServiceId in orderedServiceIds ?? Enumerable.Empty<int>())
      {
        if (orderedServiceId <= 0 || !source.Add(orderedServiceId))
        {
          continue;
        }

        DataRow row = dataTable.NewRow();
        row["serviceId"] = orderedServiceId;
        row["priority"] = num++;
        row["checkstate"] = 1;
        dataTable.Rows.Add(row);
      }
      if (dataTable.Rows.Count == 0)
        return;
      // The upsert is given a one-item kala list, so only this kala's map is written.
      using (serviceClass serviceClass = new serviceClass())
        serviceClass.KalaServiceMap_Upsert(dataTable, new List<int>()
      {
        kalaId
      });
    }

    /// <summary>
    /// The first occurrence of an id keeps its position. Example: [5,0,5,9] becomes {5:0, 9:1}. An
    /// empty result skips the database call.
    /// </summary>
    private void PersistKalaPropertyPriorityOrder(int kalaId, IEnumerable<int> orderedPropertyIds)
    {
      Dictionary<int, int> priorities = new Dictionary<int, int>();
      int num = 0;
      foreach (int orderedPropertyId in orderedPropertyIds ?? Enumerable.Empty<int>())
      {
        if (orderedPropertyId <= 0 || priorities.ContainsKey(orderedPropertyId))
        {
          continue;
        }

        priorities[orderedPropertyId] = num++;
      }
      if (priorities.Count == 0)
        return;
      using (tablePropertyClass tablePropertyClass = new tablePropertyClass())
        tablePropertyClass.BulkUpdateInsert(refTypeEnum.kala, kalaId, priorities);
    }

    /// <summary>
    /// Loads and binds the service list at most once per form. If no combo column is found, the
    /// flag stays false, so a later call tries again. The list keeps the query's order.
    /// </summary>
    private void EnsureServiceComboDataLoaded()
    {
      if (this._serviceComboDataLoaded)
        return;
      // The stored column field is preferred, with the template's name column cast as a fallback.
      GridViewSearchableComboBoxColumn comboColumn = this._serviceNameColumn ?? this._dgvServiceTemplate?.Columns["name"] as GridViewSearchableComboBoxColumn;
      if (comboColumn == null)
        return;
      using (serviceClass serviceClass = new serviceClass())
      {
        serviceClass.openConnection();
        this._serviceComboList = serviceClass.getList(serviceClass.selectAll(0), true) ?? new List<serviceClass>();
        comboColumn.DisplayMember = "NAME";
        comboColumn.ValueMember = "ID";
        comboColumn.DataSource = this._serviceComboList;
      }
      this._serviceComboDataLoaded = true;
    }

    /// <summary>
    /// Numeric values are treated as ids and looked up in the cached list, giving null when no
    /// entry matches or the list is not loaded yet. Non-numeric values are returned unchanged as
    /// names. This method does not load the list.
    /// </summary>
    private string ResolveServiceName(object cellValue)
    {
      if (cellValue == null || cellValue == DBNull.Value)
        return null;
      int serviceId;
      if (!int.TryParse(cellValue.ToString(), out serviceId))
        return cellValue.ToString();
      return this._serviceComboList?.FirstOrDefault<serviceClass>(s => s.ID == serviceId)?.NAME;
    }

    /// <summary>
    /// Numeric values are returned as ids without checking that they exist. Otherwise the list is
    /// loaded and names are compared trimmed and case-insensitively, so " Wash " matches "wash".
    /// Returns 0 when nothing matches.
    /// </summary>
    private int ResolveServiceId(object cellValue)
    {
      if (cellValue == null || cellValue == DBNull.Value)
        return 0;
      int serviceId;
      if (int.TryParse(cellValue.ToString(), out serviceId))
        return serviceId;
      this.EnsureServiceComboDataLoaded();
      string serviceName = cellValue.ToString().Trim();
      return this._serviceComboList?.FirstOrDefault<serviceClass>(s => string.Equals((s.NAME ?? string.Empty).Trim(), serviceName, StringComparison.OrdinalIgnoreCase))?.ID ?? 0;
    }

    /// <summary>
    /// Loads the property list once and closes the connection in finally. If getList throws, the
    /// flag stays false and binding is skipped, so the next call retries.
    /// </summary>
    private void EnsurePropertyComboDataLoaded()
    {
      if (this._propertyComboDataLoaded)
        return;
      GridViewSearchableComboBoxColumn comboColumn = this._propertyNameColumn ?? this._dgvPropertyTemplate?.Columns["name"] as GridViewSearchableComboBoxColumn;
      if (comboColumn == null)
        return;
      using (objectPropertyClass objectPropertyClass = new objectPropertyClass())
      {
        try
        {
          objectPropertyClass.openConnection();
          this._propertyComboList = objectPropertyClass.getList(objectPropertyClass.select(false, true)) ?? new List<objectPropertyClass>();
        }
        finally
        {
          objectPropertyClass.closeConnection();
        }
      }
      // Sorted by NAME before binding, so the dropdown is alphabetical.
      this._propertyComboList = this._propertyComboList.OrderBy<objectPropertyClass, string>(x => x.NAME).ToList<objectPropertyClass>();
      comboColumn.DisplayMember = "NAME";
      comboColumn.ValueMember = "ID";
      comboColumn.DataSource = this._propertyComboList;
      this._propertyComboDataLoaded = true;
    }

    private string ResolvePropertyName(object cellValue)
    {
      if (cellValue == null || cellValue == DBNull.Value)
        return null;
      int propertyId;
      if (!int.TryParse(cellValue.ToString(), out propertyId))
        return cellValue.ToString();
      return this._propertyComboList?.FirstOrDefault<objectPropertyClass>(x => x.ID == propertyId)?.NAME;
    }

    private int ResolvePropertyId(object cellValue)
    {
      if (cellValue == null || cellValue == DBNull.Value)
        return 0;
      int propertyId;
      if (int.TryParse(cellValue.ToString(), out propertyId))
        return propertyId;
      this.EnsurePropertyComboDataLoaded();
      string propertyName = cellValue.ToString().Trim();
      return this._propertyComboList?.FirstOrDefault<objectPropertyClass>(x => string.Equals((x.NAME ?? string.Empty).Trim(), propertyName, StringComparison.OrdinalIgnoreCase))?.ID ?? 0;
    }

    /// <summary>
    /// Defines the property child template. Its rows cannot be edited in place but can be added and
    /// deleted, and it has an id column, a hidden kalaId column, a searchable name combo, and up,
    /// down and delete command columns. The column names must match the "id", "kalaId" and "name"
    /// keys used by the row builders.
    /// </summary>
    private void GeneratePropertiesTemplate()
    {
      this._dgvPropertyTemplate = new GridViewTemplate()
      {
        AllowEditRow = false,
        EnableGrouping = false,
        ShowRowHeaderColumn = true,
        AllowAddNewRow = true,
        NewRowText = "ثبت خصوصیت جدید",
        Caption = "خصوصیات کالا",
        AllowDeleteRow = true,
        AllowDragToGroup = false,
        AllowRowReorder = false
      };
      GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn()
      {
        EnableExpressionEditor = false,
        FieldName = "id",
        HeaderText = "#",
        Name = "id",
        ReadOnly = true
      };
      GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn()
      {
        EnableExpressionEditor = false,
        FieldName = "kalaId",
        HeaderText = "kalaId",
        IsVisible = false,
        Name = "kalaId"
      };
      GridViewSearchableComboBoxColumn boxColumn1 = new GridViewSearchableComboBoxColumn()
      {
        EnableExpressionEditor = false,
        FieldName = "name",
        HeaderText = "عنوان خصوصیت",
        Name = "name",
        Width = 174,
        DisplayMember = "NAME",
        ValueMember = "ID"
      };
      // Stored so EnsurePropertyComboDataLoaded can bind the combo column directly.
      this._propertyNameColumn = boxColumn1;
      GridViewCommandColumn commandColumn1 = new GridViewCommandColumn()
      {
        EnableExpressionEditor = false,
        Name = "movePropertyUp",
        HeaderText = "",
        Image = Properties.Resources.up_5,
        Width = 22,
        MinWidth = 22,
        MaxWidth = 22,
        AllowHide = false,
        VisibleInColumnChooser = false
      };
      GridViewCommandColumn commandColumn2 = new GridViewCommandColumn()
      {
        EnableExpressionEditor = false,
        Name = "movePropertyDown",
        HeaderText = "",
        Image = Properties.Resources.down_5,
        Width = 22,
        MinWidth = 22,
        MaxWidth = 22,
        AllowHide = false,
        VisibleInColumnChooser = false
      };
      GridViewCommandColumn commandColumn3 = new GridViewCommandColumn()
      {
        EnableExpressionEditor = false,
        Name = "deleteProperty",
        Image = Properties.Resources.delete
      };
      this._dgvPropertyTemplate.Columns.AddRange(gridViewTextBoxColumn1, gridViewTextBoxColumn2, boxColumn1, commandColumn1, commandColumn2, commandColumn3);
      // An event-based provider means the grid asks for child rows through an event when a view is
      // built, instead of through a bound relation.
      this._dgvPropertyTemplate.HierarchyDataProvider = new GridViewEventDataProvider(this._dgvPropertyTemplate);
      this._dgvPropertyTemplate.DataSource = new List<objectPropertyClass>();
      this.dgvData.MasterTemplate.Templates.Add(this._dgvPropertyTemplate);
      this.dgvData.MasterTemplate.ShowChildViewCaptions = true;
    }

    private void btnGoToFirst_Click(object sender, EventArgs e)
    {
      this.ChangePriorityByDirection(PriorityHandler.PriorityDirectionEnum.FIRST);
    }

    private void btnGoToLast_Click(object sender, EventArgs e)
    {
      this.ChangePriorityByDirection(PriorityHandler.PriorityDirectionEnum.LAST);
    }

    /// <summary>
    /// Replaces any existing sort with an ascending sort on PRIORITY.
    /// </summary>
    private void btnSortGridByPriority_Click(object sender, EventArgs e)
    {
      this.dgvData.SortDescriptors.Clear();
      this.dgvData.SortDescriptors.Add("PRIORITY", System.ComponentModel.ListSortDirection.Ascending);
    }

    /// <summary>
    /// Opens the batch editor as a modal dialog for the grid's chosen ids. After it closes, the
    /// search is run again through btnSearch so the changes show up.
    /// </summary>
    private void BatchUpdateOfficialStuffId_Click(object sender, EventArgs e)
    {
      FrmBatchEditKala frmBatchEditKala = new FrmBatchEditKala();
      frmBatchEditKala.SetEditingGoods(this.dgvData.ChoosedIDs);
      frmBatchEditKala.StartPosition = FormStartPosition.CenterParent;
      frmBatchEditKala.ShowDialog();
      this.btnSearch.PerformClick();
    }

    protected override void Dispose(bool disposing)
    {
      // Releases the designer-created components before the base class disposes the form.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
