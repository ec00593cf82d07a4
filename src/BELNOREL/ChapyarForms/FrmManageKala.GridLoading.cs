/*
 * Runs the goods grid of this form, whose master rows come from a DataTable and whose expandable
 * child templates list each goods row's services and properties. Child rows are not stored in the
 * grid; an event-based hierarchy provider asks for them on demand, and RowSourceNeeded fills them
 * by template caption. Command cells on child rows move an entry up or down or delete it, and the
 * grid's added-row event inserts a new mapping. Each change is written to the database first, then
 * the parent's child rows are refreshed. Binding, an optional roll-based flag column, event
 * detachment and timing logs sit alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using toolsSpace;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.ChapyarForms.RelatedUserControls;
using FastReport;
using BELNOREL.ReportLib;
using Newtonsoft.Json;
using BELNOREL.IChapyarForms;
using System.Reflection;
using Telerik.WinControls.Data;
using System.Diagnostics.Contracts;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageKala : RelatedUserControls.MyRadForm, IPrewarmRefreshable
    {
        /// <summary>
        /// Property child template; handlers compare a row's ViewTemplate against this reference by
        /// identity to tell property rows from service rows.
        /// </summary>
        GridViewTemplate _dgvPropertyTemplate;
        /// <summary>
        /// Service child template created in GenerateServicesTemplate; its rows are supplied
        /// through RowSourceNeeded, not from its DataSource.
        /// </summary>
        GridViewTemplate _dgvServiceTemplate;
        /// <summary>
        /// Service name combo column, kept in a field after GenerateServicesTemplate creates it;
        /// its value member is the service ID, so a row's "name" cell holds an ID.
        /// </summary>
        GridViewSearchableComboBoxColumn _serviceNameColumn;

        /// <summary>
        /// Supplies child rows when the grid needs a parent's children, taking the goods ID from
        /// the parent's bound "ID" column and choosing the service or property loader by the
        /// template's caption.
        /// </summary>
        private void dgvData_RowSourceNeeded(object sender, Telerik.WinControls.UI.GridViewRowSourceNeededEventArgs e)
        {
            try
            {
                // Parent rows without a bound item, such as the master new-row placeholder, get no
                // children.
                if(e.ParentRow.DataBoundItem != null)
                {
                    // The master rows are bound to a DataTable through ClassBindingSource, so each
                    // bound item is a DataRowView.
                    var val = (e.ParentRow.DataBoundItem as DataRowView)["ID"].ToInt();

                    if (e.Template.Caption == "خدمات کالا")
                    {
                        // Clearing first keeps repeated requests for the same parent from stacking
                        // duplicate rows.
                        e.SourceCollection.Clear();
                        PopulateKalaServiceRows(e.SourceCollection, e.Template, val);
                    }

                    if (e.Template.Caption == "خصوصیات کالا")
                    {
                        e.SourceCollection.Clear();
                        PopulateKalaPropertyRows(e.SourceCollection, e.Template, val);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so the grid's caller still sees the failure.
                ExceptionHandling.ErrorHandler.writeError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Handles clicks on command cells of child rows only, meaning rows whose Parent is a
        /// hierarchy row. When a move returns false, for example the top row moved up, the later
        /// delete checks do not match these column names, so the click does nothing.
        /// </summary>
        void dgvData_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "moveServiceUp")
            {
                if (MoveChildRowPriority(e.Row, ChildPriorityMoveDirection.Up))
                    return;
            }
            else if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "moveServiceDown")
            {
                if (MoveChildRowPriority(e.Row, ChildPriorityMoveDirection.Down))
                    return;
            }
            else if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "movePropertyUp")
            {
                if (MoveChildRowPriority(e.Row, ChildPriorityMoveDirection.Up))
                    return;
            }
            else if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "movePropertyDown")
            {
                if (MoveChildRowPriority(e.Row, ChildPriorityMoveDirection.Down))
                    return;
            }

            if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "deleteService")
            {
                // Both IDs come from the child row's own cells, including the hidden kalaId
                // column.
                var serviceId = e.Row.Cells["id"]?.Value;
                var kalaId = e.Row.Cells["kalaId"]?.Value;
                // A row with no saved IDs has nothing to delete.
                if (serviceId == null || kalaId == null)
                    return;

                if (tools.showMessageBox("سوال", "نسبت به حذف خدمت اطمینان دارید؟", false
                    , "", System.Windows.Forms.RightToLeft.Yes) != DialogResult.Yes)
                    return;

                GridViewRowInfo kalaRow;
                using (serviceClass _serviceClass = new serviceClass())
                {
                    // If the database delete fails, the grid is left untouched and no refresh is
                    // queued.
                    if (!_serviceClass.KalaServiceMap_Delete(serviceId.ToInt(), kalaId.ToInt()))
                        return;
                }
                // The parent row is resolved after the delete, so the refresh targets the goods
                // row that owns the removed service.
                kalaRow = ResolveKalaRowFromServiceRow(e.Row);
                QueueRefreshKalaServiceChildRows(kalaRow, kalaId.ToInt(), serviceId.ToInt());
            }

            if (e.Row.Parent is GridViewHierarchyRowInfo && e.Column.Name == "deleteProperty")
            {
                var propId = e.Row.Cells["id"]?.Value;
                var kalaId = e.Row.Cells["kalaId"]?.Value;
                if (propId == null || kalaId == null)
                    return;

                if (tools.showMessageBox("سوال", "نسبت به حذف خصوصیت اطمینان دارید؟", false
                    , "", System.Windows.Forms.RightToLeft.Yes) != DialogResult.Yes)
                    return;

                GridViewRowInfo kalaRow;
                using (tablePropertyClass _tablePropertyClass = new tablePropertyClass())
                {
                    // The mapping is removed under refTypeEnum.tblPricingType, the same ref type
                    // that DgvData_PropertyUserAddedRow uses for its duplicate check and its
                    // insert.
                    if (!_tablePropertyClass.deleteWithRefTypePropertyID(refTypeEnum.tblPricingType, kalaId.ToInt(), propId.ToInt()))
                        return;
                }

                kalaRow = ResolveKalaRowFromPropertyRow(e.Row);
                QueueRefreshKalaPropertyChildRows(kalaRow, kalaId.ToInt(), propId.ToInt());
            }
        }

        private void dgvData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes an integer into a named cell. Control.Invoke runs synchronously on the UI thread,
        /// so a background caller waits until the value is set.
        /// </summary>
        private void SetCellValueAsync(ucPropertyGridView dgvData, int index, string v1, int v2)
        {
            if (dgvData.InvokeRequired)
            {
                dgvData.Invoke(new MethodInvoker(delegate
                {
                    dgvData.Rows[index].Cells[v1].Value = v2;
                })); ;
            }
            else
            {
                dgvData.Rows[index].Cells[v1].Value = v2;
            }
        }
        /// <summary>
        /// Detaches the form's handlers. Each -= with a newly built delegate still removes the
        /// handler, because delegate equality compares the target and the method.
        /// </summary>
        public void UnregisterEvents()
        {
            btnEdit.Click -= new EventHandler(btnEdit_Click);
            btnAdd.Click -= new EventHandler(btnAdd_Click);
            btnUpPriority.Click -= new EventHandler(btnUpPriority_Click);
            btnDelete.Click -= new System.EventHandler(this.btnDelete_Click);
            btnDownPriority.Click -= new System.EventHandler(this.btnDownPriority_Click);

            btnGoToFirst.Click -= new System.EventHandler(btnGoToFirst_Click);
            btnGoToLast.Click -= new System.EventHandler(this.btnGoToLast_Click);
            btnPrint.Click -= new System.EventHandler(this.btnPrint_Click);
            btnSearch.Click -= new System.EventHandler(this.btnSearch_Click);

            // One handler serves added rows of both child templates, so removing it stops inserts
            // for services and for properties.
            dgvData.UserAddedRow -= DgvData_ServiceUserAddedRow;
            txtSearch.TextChanged -= new System.EventHandler(this.txt_TextChanged);
            txtSearchID.TextChanged -= new System.EventHandler(this.txt_TextChanged);

            dgvData.CellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            dgvData.RowFormatting -= new RowFormattingEventHandler(this.dgvData_RowFormatting);
            dgvData.CellBeginEdit -= new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.dgvData_CellBeginEdit);
            dgvData.CellEditorInitialized -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEditorInitialized);
            dgvData.CellValueChanged -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellValueChanged);
            dgvData.SelectionChanged -= new System.EventHandler(this.dgvData_SelectionChanged);
            dgvData.CellDoubleClick -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            dgvData.ContextMenuOpening -= new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmManageKala_FormClosed);
            this.Load -= new System.EventHandler(this.frmManageKala_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmManageKala_KeyDown);
        }
        /// <summary>
        /// Fills cmxProperty from objectPropertyClass with ID and NAME bindings. A placeholder with
        /// ID -1 and NAME "---" is placed at index 0, ahead of the real entries.
        /// </summary>
        private void FilProperty()
        {
            var _objectPropertyClass = new objectPropertyClass();
            var list = _objectPropertyClass.getList(_objectPropertyClass.select(false, true));
            list.Insert(0, new objectPropertyClass() { ID = -1, NAME = "---" });
            cmxProperty.ValueMember = "ID";
            cmxProperty.DisplayMember = "NAME";
            cmxProperty.DataSource = list;
        }
        /// <summary>
        /// Binds a DataTable to the grid. A null table leaves the current binding as it is.
        /// </summary>
        public void FillBindingSource(DataTable cs, string caller = "user")
        {
            try
            {
                if (cs is null)
                {
                    return;
                }

                // The flag column is added to the table before binding, so the grid's
                // IS_ROLL_BASED column finds its field.
                if (RollMoveCoordinator.ModuleIsActive()) ApplyRollBasedColumn(cs);
                ClassBindingSource.DataSource = cs;
                // ResetBindings(false) signals that values changed but the schema did not.
                ClassBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Shows the roll-based flag column only while the roll module is active. When the module
        /// is inactive, an existing column is hidden rather than removed; otherwise the column is
        /// created once, read-only, and reused.
        /// </summary>
        private void EnsureRollBasedColumn()
        {
            var column = dgvData.Columns["IS_ROLL_BASED"] as GridViewCheckBoxColumn;
            if (!RollMoveCoordinator.ModuleIsActive())
            {
                if (column != null) column.IsVisible = false;
                return;
            }
            if (column == null)
            {
                column = new GridViewCheckBoxColumn
                {
                    Name = "IS_ROLL_BASED",
                    FieldName = "IS_ROLL_BASED",
                    HeaderText = "کالای مبتنی بر رول",
                    ReadOnly = true,
                    Width = 130
                };
                dgvData.Columns.Add(column);
            }
            column.IsVisible = true;
        }
        /// <summary>
        /// Marks each row with whether its goods is roll-based. All IDs are collected first so
        /// RollKalaStore is queried once for the whole batch. For example, ids 5 and 7, with only 7
        /// returned, give false and true.
        /// </summary>
        private static void ApplyRollBasedColumn(DataTable table)
        {
            if (table == null) return;
            // A missing flag column is added as bool; an existing one is reused, so repeated calls
            // just overwrite the values.
            if (!table.Columns.Contains("IS_ROLL_BASED")) table.Columns.Add("IS_ROLL_BASED", typeof(bool));
            var ids = new List<int>();
            foreach (DataRow row in table.Rows)
            {
                // Deleted DataRows throw when their current values are read, so both passes skip
                // them.
                if (row.RowState == DataRowState.Deleted) continue;
                ids.Add(Convert.ToInt32(row["id"]));
            }
            var rollBased = new RollKalaStore().RollBasedIds(ids);
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                row["IS_ROLL_BASED"] = rollBased.Contains(Convert.ToInt32(row["id"]));
            }
        }
        private void PerfLog(string message)
        {
            // Elapsed time comes from the form-level _perfWatch, not from a watch passed in.
            BELNOREL.GlobalLogHelper.AddLog(string.Format("[perf][FrmManageKala] {0} elapsed={1}ms", message, _perfWatch.ElapsedMilliseconds), verbosityLevel: BELNOREL.VerbosityLevelEnum.Information);
        }
        /// <summary>
        /// Logs once the UI thread reaches a posted callback. BeginInvoke queues behind pending
        /// messages, so the logged time approximates when the UI became idle.
        /// </summary>
        private void LogUiIdleAfter(string label, Stopwatch watch)
        {
            // BeginInvoke needs a created window handle, and a disposed form must not receive
            // posts.
            if (!IsHandleCreated || IsDisposed || Disposing)
                return;

            BeginInvoke(new MethodInvoker(() =>
            {
                // Checked again because the form may close between posting and running.
                if (!IsDisposed)
                    PerfLog(string.Format("{0}: UI idle after {1}ms.", label, watch.ElapsedMilliseconds));
            }));
        }
        /// <summary>
        /// Moves one service or property row within its parent's order. Returns true only after the
        /// new order is persisted and a refresh is queued; any missing row, template, ID or
        /// position returns false with nothing saved.
        /// </summary>
        private bool MoveChildRowPriority(GridViewRowInfo childRow, ChildPriorityMoveDirection direction)
        {
            // The new-row placeholder has no saved position.
            if (childRow == null || childRow is GridViewNewRowInfo)
                return false;

            var template = childRow.ViewTemplate;
            if (template != _dgvServiceTemplate && template != _dgvPropertyTemplate)
                return false;

            // A missing or empty id counts as 0 and is rejected.
            var childId = (childRow.Cells["id"]?.Value ?? 0).ToInt();
            if (childId <= 0)
                return false;

            var kalaRow = template == _dgvServiceTemplate
                ? ResolveKalaRowFromServiceRow(childRow)
                : ResolveKalaRowFromPropertyRow(childRow);
            if (kalaRow == null)
                return false;

            // The parent row's ID is preferred; the child's hidden kalaId cell is the fallback
            // when that is not positive.
            var kalaId = kalaRow.Cells["ID"].Value.ToInt();
            if (kalaId <= 0)
                kalaId = (childRow.Cells["kalaId"]?.Value ?? 0).ToInt();
            if (kalaId <= 0)
                return false;

            // IDs are taken in the order the child rows currently appear, skipping non-positive
            // values.
            var ids = GetChildRows(kalaRow, template)
                .Select(r => (r.Cells["id"]?.Value ?? 0).ToInt())
                .Where(x => x > 0)
                .ToList();
            var currentIndex = ids.IndexOf(childId);
            // A single row, or a row not found among the IDs, cannot move.
            if (currentIndex < 0 || ids.Count <= 1)
                return false;

            int targetId;
            bool insertBeforeTarget;
            // Example with ids [4, 9, 2]: moving 2 Up gives index 2, target 9, insert before.
            // Moving 4 Down gives target 9, insert after. First and Last use the list's first or
            // last ID as the target.
            switch (direction)
            {
                case ChildPriorityMoveDirection.Up:
                    if (currentIndex == 0) return false;
                    targetId = ids[currentIndex - 1];
                    insertBeforeTarget = true;
                    break;
                case ChildPriorityMoveDirection.Down:
                    if (currentIndex >= ids.Count - 1) return false;
                    targetId = ids[currentIndex + 1];
                    insertBeforeTarget = false;
                    break;
                case ChildPriorityMoveDirection.First:
                    if (currentIndex == 0) return false;
                    targetId = ids.First();
                    insertBeforeTarget = true;
                    break;
                case ChildPriorityMoveDirection.Last:
                    if (currentIndex >= ids.Count - 1) return false;
                    targetId = ids.Last();
                    insertBeforeTarget = false;
                    break;
                default:
                    return false;
            }

            // A null result means no reorder was produced, and nothing is persisted.
            var reordered = CreateReorderedIdList(ids, childId, targetId, insertBeforeTarget);
            if (reordered == null)
                return false;

            // The new order is persisted before the refresh, so the reload shows the saved order;
            // the moved ID is passed along with it.
            if (template == _dgvServiceTemplate)
            {
                PersistKalaServicePriorityOrder(kalaId, reordered);
                QueueRefreshKalaServiceChildRows(kalaRow, kalaId, childId);
            }
            else
            {
                PersistKalaPropertyPriorityOrder(kalaId, reordered);
                QueueRefreshKalaPropertyChildRows(kalaRow, kalaId, childId);
            }

            return true;
        }
        /// <summary>
        /// Ensures the arrow columns exist on both child templates; a template that is still null
        /// is skipped.
        /// </summary>
        private void EnsureChildPriorityColumns()
        {
            EnsureChildPriorityColumns(_dgvServiceTemplate, "moveServiceUp", "moveServiceDown", "deleteService");
            EnsureChildPriorityColumns(_dgvPropertyTemplate, "movePropertyUp", "movePropertyDown", "deleteProperty");
        }
        private void EnsureChildPriorityColumns(GridViewTemplate template, string upColumnName,
            string downColumnName, string deleteColumnName)
        {
            if (template == null)
                return;

            // With row dragging and drag-to-group off, the arrow commands are the only way to
            // reorder child rows in this grid.
            template.AllowRowReorder = false;
            template.AllowDragToGroup = false;
            // Each arrow goes in just before the delete column. With delete at index k, up lands
            // at k and delete shifts to k+1, then down lands at k+1, giving up, down, delete.
            EnsureChildPriorityCommandColumn(template, upColumnName, Properties.Resources.up_5, deleteColumnName);
            EnsureChildPriorityCommandColumn(template, downColumnName, Properties.Resources.down_5, deleteColumnName);
        }
        private void EnsureChildPriorityCommandColumn(GridViewTemplate template, string columnName,
            Image image, string insertBeforeName)
        {
            // An existing command column of this name is reused, and its look is reapplied below.
            if (!(template.Columns[columnName] is GridViewCommandColumn arrowColumn))
            {
                arrowColumn = new GridViewCommandColumn
                {
                    Name = columnName
                };

                var deleteColumn = template.Columns[insertBeforeName];
                if (deleteColumn != null)
                    template.Columns.Insert(deleteColumn.Index, arrowColumn);
                else
                    template.Columns.Add(arrowColumn);
            }

            arrowColumn.EnableExpressionEditor = false;
            arrowColumn.HeaderText = "";
            arrowColumn.Image = image;
            arrowColumn.Width = 22;
            arrowColumn.MinWidth = 22;
            arrowColumn.MaxWidth = 22;
            arrowColumn.AllowHide = false;
            arrowColumn.VisibleInColumnChooser = false;
            arrowColumn.IsVisible = true;
        }
        /// <summary>
        /// Builds the service child template. Existing rows are read-only (AllowEditRow false),
        /// while the new-row line lets a service be added.
        /// </summary>
        private void GenerateServicesTemplate()
        {
            _dgvServiceTemplate = new GridViewTemplate
            {
                AllowEditRow = false,
                EnableGrouping = false,
                ShowRowHeaderColumn = true,
                AllowAddNewRow = true,
                AllowDragToGroup = false,
                AllowRowReorder = false,
                NewRowText = "ثبت خدمت جدید",
                Caption = "خدمات کالا"
            };

            var serviceIdColumn = new GridViewTextBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "id",
                HeaderText = "#",
                Name = "id",
                ReadOnly = true
            };
            var serviceKalaIdColumn = new GridViewTextBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "kalaId",
                HeaderText = "kalaId",
                IsVisible = false,
                Name = "kalaId"
            };
            // The combo stores the service ID as its value and shows NAME, so a saved row's "name"
            // cell holds an ID.
            var serviceNameColumn = new GridViewSearchableComboBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "name",
                HeaderText = "عنوان سرویس",
                Name = "name",
                Width = 174,
                DisplayMember = "NAME",
                ValueMember = "ID"
            };
            _serviceNameColumn = serviceNameColumn;
            var moveServiceUpColumn = new GridViewCommandColumn()
            {
                EnableExpressionEditor = false,
                Name = "moveServiceUp",
                HeaderText = "",
                Image = Properties.Resources.up_5,
                Width = 22,
                MinWidth = 22,
                MaxWidth = 22,
                AllowHide = false,
                VisibleInColumnChooser = false
            };
            var moveServiceDownColumn = new GridViewCommandColumn()
            {
                EnableExpressionEditor = false,
                Name = "moveServiceDown",
                HeaderText = "",
                Image = Properties.Resources.down_5,
                Width = 22,
                MinWidth = 22,
                MaxWidth = 22,
                AllowHide = false,
                VisibleInColumnChooser = false
            };
            var deleteServiceColumn = new GridViewCommandColumn()
            {
                EnableExpressionEditor = false,
                Name = "deleteService",
                Image = Properties.Resources.delete
            };

            _dgvServiceTemplate.Columns.AddRange(new GridViewDataColumn[] {
                serviceIdColumn,
                serviceKalaIdColumn,
                serviceNameColumn,
                moveServiceUpColumn,
                moveServiceDownColumn,
                deleteServiceColumn});

            // Subscribed to the master grid's event, which also fires for property rows; the
            // handler routes by template.
            dgvData.UserAddedRow += DgvData_ServiceUserAddedRow;

            // An event data provider makes the grid raise RowSourceNeeded for each parent instead
            // of reading child rows from a relation.
            var serviceProvider = new GridViewEventDataProvider(_dgvServiceTemplate);
            _dgvServiceTemplate.HierarchyDataProvider = serviceProvider;
            _dgvServiceTemplate.DataSource = new List<serviceClass>();
            ((GridViewTemplate)dgvData.MasterTemplate).Templates.Add(_dgvServiceTemplate);
        }
        /// <summary>
        /// Persists a newly entered child row. Property rows go to the property handler; rows of
        /// any template other than the two child templates are ignored.
        /// </summary>
        private void DgvData_ServiceUserAddedRow(object sender, GridViewRowEventArgs ev)
        {
            if (ev.Row?.ViewTemplate == _dgvPropertyTemplate)
            {
                DgvData_PropertyUserAddedRow(ev);
                return;
            }
            if (ev.Row?.ViewTemplate != _dgvServiceTemplate)
                return;

            var kalaRow = ResolveKalaRowFromServiceRow(ev.Row);
            if (kalaRow == null)
            {
                return;
            }
            // Same parent-ID-then-hidden-kalaId fallback as MoveChildRowPriority.
            var kalaId = kalaRow.Cells["ID"].Value.ToInt();
            if (kalaId <= 0)
                kalaId = (ev.Row.Cells["kalaId"]?.Value ?? 0).ToInt();
            if (kalaId <= 0)
                return;

            // The entered "name" cell holds the chosen combo value, which ResolveServiceId turns
            // into a service ID; a non-positive result means nothing valid was chosen.
            var serviceId = ResolveServiceId(ev.Row.Cells["name"]?.Value);
            if (serviceId <= 0)
            {
                tools.showMessageBox("خطا", "خدمت را از لیست انتخاب کنید", false
                    , "", System.Windows.Forms.RightToLeft.Yes);
                return;
            }

            using (serviceClass _serviceClass = new serviceClass())
            {
                var result = _serviceClass.KalaServiceMap_Insert(serviceId, kalaId);
                // A result of 0 is treated as an existing mapping: the user is told, and the rows
                // are refreshed.
                if (result == 0)
                {
                    tools.showMessageBox("خطا", "این خدمت قبلا برای این کالا ثبت شده است", false
                        , "", System.Windows.Forms.RightToLeft.Yes);
                    QueueRefreshKalaServiceChildRows(kalaRow, kalaId, serviceId);
                    return;
                }
            }

            // The saved IDs are written back into the new row, so it shows its saved values until
            // the queued refresh reloads it.
            if (ev.Row.Cells["id"] != null)
                ev.Row.Cells["id"].Value = serviceId;
            if (ev.Row.Cells["kalaId"] != null)
                ev.Row.Cells["kalaId"].Value = kalaId;
            if (ev.Row.Cells["name"] != null)
                ev.Row.Cells["name"].Value = serviceId;
            ev.Row.InvalidateRow();
            // Forces the table element to redraw the changed rows.
            dgvData.TableElement.Update(GridUINotifyAction.RowsChanged);
            QueueRefreshKalaServiceChildRows(kalaRow, kalaId, serviceId);
        }
        /// <summary>
        /// Property version of the add handler. After the duplicate check, it adds the property at
        /// the end of the goods item's priority order.
        /// </summary>
        private void DgvData_PropertyUserAddedRow(GridViewRowEventArgs ev)
        {
            var kalaRow = ResolveKalaRowFromPropertyRow(ev.Row);
            if (kalaRow == null)
            {
                return;
            }

            var kalaId = kalaRow.Cells["ID"].Value.ToInt();
            if (kalaId <= 0)
                kalaId = (ev.Row.Cells["kalaId"]?.Value ?? 0).ToInt();
            if (kalaId <= 0)
                return;

            var propId = ResolvePropertyId(ev.Row.Cells["name"]?.Value);
            if (propId <= 0)
            {
                tools.showMessageBox("خطا", "خصوصیت را از لیست انتخاب کنید", false
                    , "", System.Windows.Forms.RightToLeft.Yes);
                return;
            }

            using (tablePropertyClass _tablePropertyClass = new tablePropertyClass())
            {
                if (_tablePropertyClass.selectByRefTypeTableIDPropertyID(refTypeEnum.tblPricingType, kalaId, propId))
                {
                    tools.showMessageBox("خطا", "این خصوصیت قبلا برای این کالا ثبت شده است", false
                        , "", System.Windows.Forms.RightToLeft.Yes);
                    QueueRefreshKalaPropertyChildRows(kalaRow, kalaId, propId);
                    return;
                }

                var nextPriority = 0;
                // The connection is opened explicitly for the list read; finally closes it even
                // when getList throws.
                _tablePropertyClass.openConnection();
                try
                {
                    var currentProps = _tablePropertyClass.getList(
                        _tablePropertyClass.selectWithRefType(refTypeEnum.tblPricingType, kalaId, false), false);
                    // Next priority is the highest existing one plus 1, or 0 when there are none.
                    // For example, priorities 0, 1 and 3 give 4.
                    nextPriority = currentProps.Any() ? currentProps.Max(x => x.Priority) + 1 : 0;
                }
                finally
                {
                    _tablePropertyClass.closeConnection();
                }

                // Inserted with an empty byte array and an empty string as its initial values. A
                // non-positive result leaves the row unchanged and queues no refresh.
                var result = _tablePropertyClass.insert(refTypeEnum.tblPricingType, kalaId, propId, new byte[0], "", nextPriority);
                if (result <= 0)
                    return;
            }

            if (ev.Row.Cells["id"] != null)
                ev.Row.Cells["id"].Value = propId;
            if (ev.Row.Cells["kalaId"] != null)
                ev.Row.Cells["kalaId"].Value = kalaId;
            if (ev.Row.Cells["name"] != null)
                ev.Row.Cells["name"].Value = propId;
            ev.Row.InvalidateRow();
            dgvData.TableElement.Update(GridUINotifyAction.RowsChanged);
            QueueRefreshKalaPropertyChildRows(kalaRow, kalaId, propId);
        }
        private GridViewRowInfo ResolveKalaRowFromServiceRow(GridViewRowInfo serviceRow)
        {
            return ResolveKalaRowFromChildRow(serviceRow, _dgvServiceTemplate);
        }
        private GridViewRowInfo ResolveKalaRowFromPropertyRow(GridViewRowInfo propertyRow)
        {
            return ResolveKalaRowFromChildRow(propertyRow, _dgvPropertyTemplate);
        }
        /// <summary>
        /// Finds the goods row that owns a child row. It asks the template's hierarchy provider
        /// first, then falls back to the row's Parent. If that parent is itself a row of the child
        /// template, it climbs one level further.
        /// </summary>
        private GridViewRowInfo ResolveKalaRowFromChildRow(GridViewRowInfo childRow, GridViewTemplate childTemplate)
        {
            if (childRow == null || childTemplate == null)
                return null;

            var provider = childTemplate.HierarchyDataProvider;
            if (provider != null)
            {
                var hierarchyParent = provider.GetParent(childRow);
                if (hierarchyParent != null)
                    return hierarchyParent;
            }

            var parent = childRow.Parent as GridViewRowInfo;
            if (parent == null)
                return null;
            if (parent.ViewTemplate == childTemplate)
                return parent.Parent as GridViewRowInfo;
            return parent;
        }
    }
}
