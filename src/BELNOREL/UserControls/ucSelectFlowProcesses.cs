/*
 * A Windows Forms control that lets the user tick flow processes in a Telerik grid whose rows are
 * grouped by flow name, with a label under the grid summarizing the ticked rows. Rows enter
 * through BindRows, or through LoadSelection, which fetches them from RollKalaStore, and are
 * stored in a binding list of pick objects. Ticks are set with SetCheckedFlowProcessIds and read
 * back through SelectedFlowProcessIds or DescribeChanges. Each pick raises a change event when its
 * tick changes, and the control listens for it to refresh the summary. Groups start collapsed, and
 * only one group is expanded: the flow passed to ExpandFlow, or otherwise the first group.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

namespace BELNOREL.UserControls
{
    public class ucSelectFlowProcesses : UserControl
    {
        /// <summary>
        /// Row model bound to the grid. Only Selected raises a change notification, so tick changes
        /// reach both the checkbox column and the summary; the other properties are set once in
        /// BindRows.
        /// </summary>
        private sealed class FlowProcessPick : INotifyPropertyChanged
        {
            private bool _selected;

            public event PropertyChangedEventHandler PropertyChanged;

            public bool Selected
            {
                get { return _selected; }
                set
                {
                    // Skipping equal assignments fires no event, so when SetCheckedFlowProcessIds
                    // reassigns every row, only rows that actually change refresh the summary.
                    if (_selected == value) return;
                    _selected = value;
                    var handler = PropertyChanged;
                    if (handler != null) handler(this, new PropertyChangedEventArgs("Selected"));
                }
            }

            public string FlowName { get; set; }
            public string ProcessName { get; set; }
            public int Id { get; set; }
            public int FlowId { get; set; }
        }

        private readonly RadGridView _grid;
        private readonly Label _selectionSummary;
        private readonly BindingList<FlowProcessPick> _picks = new BindingList<FlowProcessPick>();
        /// <summary>
        /// Guard that stops nested calls while groups are being collapsed and expanded.
        /// </summary>
        private bool _applyingExpand;
        /// <summary>
        /// True while a BeginInvoke expand pass is pending, so repeated requests queue at most one
        /// callback.
        /// </summary>
        private bool _expandQueued;
        /// <summary>
        /// Records an expand request made before the grid had a window handle; Grid_HandleCreated
        /// consumes it once.
        /// </summary>
        private bool _expandWhenHandleCreated;
        /// <summary>
        /// Flow whose group should be expanded. Zero or a negative value means no preference, and
        /// the first group is used.
        /// </summary>
        private int _expandedFlowId;

        public ucSelectFlowProcesses()
        {
            RightToLeft = RightToLeft.No;
            Dock = DockStyle.Fill;

            _grid = new RadGridView();
            _grid.Dock = DockStyle.Fill;
            _grid.RightToLeft = RightToLeft.Yes;
            // Columns are declared explicitly below, so Id and FlowId never appear as columns.
            _grid.AutoGenerateColumns = false;
            _grid.AllowAddNewRow = false;
            _grid.AllowDeleteRow = false;
            _grid.AllowEditRow = true;
            _grid.EnableGrouping = true;
            _grid.MasterTemplate.EnableGrouping = true;
            // New groups stay collapsed; ApplyPreferredGroupExpanded then opens a single one.
            _grid.AutoExpandGroups = false;
            _grid.MasterTemplate.AutoExpandGroups = false;
            _grid.EnableFiltering = true;
            _grid.MasterTemplate.EnableFiltering = true;
            _grid.ShowGroupPanel = false;
            _grid.AllowDragToGroup = false;
            _grid.MasterTemplate.AllowDragToGroup = false;
            _grid.ShowGroupedColumns = true;
            _grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            _grid.MultiSelect = true;
            _grid.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            _grid.ViewCellFormatting += Grid_ViewCellFormatting;
            _grid.HandleCreated += Grid_HandleCreated;

            var colSelect = new GridViewCheckBoxColumn
            {
                FieldName = "Selected",
                HeaderText = "",
                Width = 36,
                MinWidth = 36,
                MaxWidth = 36,
                AllowFiltering = false,
                ReadOnly = false,
                EditMode = EditMode.OnValueChange
            };

            var colFlow = new GridViewTextBoxColumn
            {
                FieldName = "FlowName",
                HeaderText = "جریان",
                HeaderTextAlignment = ContentAlignment.MiddleLeft,
                TextAlignment = ContentAlignment.MiddleLeft,
                ReadOnly = true,
                Width = 180
            };

            var colProcess = new GridViewTextBoxColumn
            {
                FieldName = "ProcessName",
                HeaderText = "مرحله",
                HeaderTextAlignment = ContentAlignment.MiddleLeft,
                TextAlignment = ContentAlignment.MiddleLeft,
                ReadOnly = true,
                Width = 180
            };

            _grid.Columns.Add(colSelect);
            _grid.Columns.Add(colFlow);
            _grid.Columns.Add(colProcess);

            // Groups by FlowName in ascending order. The group key produced here is what GroupName
            // reads back when matching a flow.
            var flowGroup = new GroupDescriptor { Format = "{0}: {1}" };
            flowGroup.GroupNames.Add(new SortDescriptor("FlowName", System.ComponentModel.ListSortDirection.Ascending));
            _grid.GroupDescriptors.Add(flowGroup);

            _grid.DataSource = _picks;

            _selectionSummary = new Label
            {
                Name = "lblSelectedFlowProcesses",
                AutoSize = true,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Margin = new Padding(0, 6, 0, 0)
            };

            var layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 2,
                RightToLeft = RightToLeft.Yes
            };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // The grid takes the remaining height, and the second row is only as tall as the
            // summary label.
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(_grid, 0, 0);
            layout.Controls.Add(_selectionSummary, 0, 1);
            Controls.Add(layout);

            _grid.SizeChanged += Grid_SizeChanged;
            _picks.ListChanged += Picks_ListChanged;
        }

        /// <summary>
        /// Commits any pending edit, snapshots every row together with the currently ticked ids,
        /// and passes both with previousIds to RollSelectionDiff.ChangedLabels, which does the
        /// comparison and produces the labels.
        /// </summary>
        public List<string> DescribeChanges(IList<int> previousIds)
        {
            EndEdit();
            var rows = new List<RollProcessRow>();
            var after = new List<int>();
            foreach (var p in _picks)
            {
                rows.Add(new RollProcessRow
                {
                    Id = p.Id,
                    FlowName = p.FlowName,
                    ProcessName = p.ProcessName
                });
                if (p.Selected) after.Add(p.Id);
            }

            return RollSelectionDiff.ChangedLabels(rows, previousIds, after);
        }

        public string SelectionSummaryText
        {
            // Callers get an empty string, never null.
            get { return _selectionSummary.Text ?? ""; }
        }

        public List<int> SelectedFlowProcessIds
        {
            get
            {
                // Commits a checkbox still in edit mode so its value is counted.
                EndEdit();
                var ids = new List<int>();
                foreach (var row in _picks)
                {
                    if (row.Selected) ids.Add(row.Id);
                }
                return ids;
            }
        }

        /// <summary>
        /// Replaces all rows, each one unticked. A null list gives an empty grid, null entries are
        /// skipped, and null names become empty strings so grouping and the name matching in
        /// IndexOfFlow never see null.
        /// </summary>
        public void BindRows(IList<RollProcessRow> rows)
        {
            EndEdit();
            _grid.BeginUpdate();
            try
            {
                // Turning off per-item events during the fill avoids a grid refresh and a handler
                // rewire for every row. ResetBindings then raises a single Reset.
                _picks.RaiseListChangedEvents = false;
                _picks.Clear();
                if (rows != null)
                {
                    foreach (var row in rows)
                    {
                        if (row == null) continue;
                        _picks.Add(new FlowProcessPick
                        {
                            Id = row.Id,
                            FlowId = row.FlowId,
                            FlowName = row.FlowName ?? "",
                            ProcessName = row.ProcessName ?? "",
                            Selected = false
                        });
                    }
                }
                _picks.RaiseListChangedEvents = true;
                _picks.ResetBindings();
            }
            finally
            {
                _grid.EndUpdate();
            }

            // Picks_ListChanged also wires handlers on Reset; the unsubscribe-then-subscribe in
            // WirePickHandlers keeps each pick at exactly one handler.
            WirePickHandlers();
            RefreshSelectionSummary();
            // Needed because the freshly built groups all start collapsed.
            ExpandPreferredGroupOnly();
        }

        /// <summary>
        /// The id is kept in a field, so later BindRows calls expand the same flow again.
        /// </summary>
        public void ExpandFlow(int flowId)
        {
            _expandedFlowId = flowId;
            ExpandPreferredGroupOnly();
        }

        /// <summary>
        /// Ids with no matching row are ignored, and a null list clears every tick. The final
        /// refresh also covers the case where no row changed and no event fired.
        /// </summary>
        public void SetCheckedFlowProcessIds(IList<int> ids)
        {
            EndEdit();
            var set = new HashSet<int>();
            if (ids != null)
            {
                foreach (var id in ids) set.Add(id);
            }

            foreach (var row in _picks)
                row.Selected = set.Contains(row.Id);

            RefreshSelectionSummary();
        }

        /// <summary>
        /// Binding must come first because SetCheckedFlowProcessIds only touches rows that already
        /// exist.
        /// </summary>
        public void LoadSelection(IList<int> selectedFlowProcessIds)
        {
            var store = new RollKalaStore();
            BindRows(store.ListFlowProcesses());
            SetCheckedFlowProcessIds(selectedFlowProcessIds);
        }

        private void EndEdit()
        {
            if (_grid.IsInEditMode) _grid.EndEdit();
        }

        private void Grid_HandleCreated(object sender, EventArgs e)
        {
            // One-shot: the flag is cleared so a recreated handle does not re-expand unless it is
            // asked to again.
            if (!_expandWhenHandleCreated) return;
            _expandWhenHandleCreated = false;
            ExpandPreferredGroupOnly();
        }

        private void ExpandPreferredGroupOnly()
        {
            // BeginInvoke requires a window handle, so the request is deferred to
            // Grid_HandleCreated until one exists.
            if (!_grid.IsHandleCreated)
            {
                _expandWhenHandleCreated = true;
                return;
            }

            // Applied now and again in a queued callback that runs after the current message is
            // processed, so that later pass also ends with the same single group expanded.
            ApplyPreferredGroupExpanded();

            if (_expandQueued || _grid.IsDisposed) return;
            _expandQueued = true;
            _grid.BeginInvoke((MethodInvoker)delegate
            {
                _expandQueued = false;
                if (_grid.IsDisposed) return;
                ApplyPreferredGroupExpanded();
            });
        }

        private void ApplyPreferredGroupExpanded()
        {
            // An empty list has no groups, so there is nothing to expand.
            if (_applyingExpand || _grid.IsDisposed || _grid.Groups.Count == 0)
                return;

            _applyingExpand = true;
            try
            {
                int idx = IndexOfFlow(_expandedFlowId);
                // Falls back to the first group. Example: ExpandFlow(0) makes IndexOfFlow return
                // -1, so idx becomes 0.
                if (idx < 0) idx = 0;

                _grid.MasterTemplate.CollapseAllGroups();
                if (idx < _grid.Groups.Count)
                    _grid.Groups[idx].Expand();
            }
            finally
            {
                _applyingExpand = false;
            }
        }

        /// <summary>
        /// Maps a flow id to a group index by taking the flow name of the first pick with that
        /// FlowId, then finding the group with the same name using an ordinal comparison. Example:
        /// picks with FlowId 7 named "A" and groups [A, B] give 0. Flows that share a name share
        /// one group.
        /// </summary>
        private int IndexOfFlow(int flowId)
        {
            if (flowId <= 0) return -1;
            string flowName = null;
            foreach (var pick in _picks)
            {
                if (pick.FlowId != flowId) continue;
                flowName = pick.FlowName ?? "";
                break;
            }

            if (flowName == null) return -1;

            for (int gi = 0; gi < _grid.Groups.Count; gi++)
            {
                if (string.Equals(GroupName(_grid.Groups[gi]), flowName, StringComparison.Ordinal))
                    return gi;
            }

            return -1;
        }

        /// <summary>
        /// A group key may be an object array with one entry per group-name descriptor, so the
        /// first entry is used; otherwise the key itself is converted, and null becomes an empty
        /// string.
        /// </summary>
        private static string GroupName(DataGroup group)
        {
            var parts = group.Key as object[];
            if (parts != null && parts.Length > 0) return Convert.ToString(parts[0]) ?? "";
            return Convert.ToString(group.Key) ?? "";
        }

        /// <summary>
        /// Group and column headers are left-aligned. Other cells clear any local alignment because
        /// Telerik reuses cell elements while scrolling, and an alignment set here would otherwise
        /// carry over into data cells.
        /// </summary>
        private void Grid_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            var cell = e.CellElement;
            if (cell is GridGroupContentCellElement || cell is GridHeaderCellElement)
            {
                cell.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                return;
            }

            cell.ResetValue(LightVisualElement.TextAlignmentProperty,
                Telerik.WinControls.ValueResetFlags.Local);
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            UpdateSummaryWrapWidth();
        }

        private void Picks_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only Reset and ItemAdded bring in picks that may lack a handler; removals need no
            // wiring.
            if (e.ListChangedType == ListChangedType.Reset ||
                e.ListChangedType == ListChangedType.ItemAdded)
                WirePickHandlers();
        }

        private void WirePickHandlers()
        {
            foreach (var pick in _picks)
            {
                pick.PropertyChanged -= Pick_PropertyChanged;
                pick.PropertyChanged += Pick_PropertyChanged;
            }
        }

        private void Pick_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Selected")
                RefreshSelectionSummary();
        }

        /// <summary>
        /// Rebuilds a snapshot of every row and every ticked id on each call, so the cost grows
        /// with the row count. RollSelectionDiff.FormatSelectedSummary produces the text.
        /// </summary>
        private void RefreshSelectionSummary()
        {
            var rows = new List<RollProcessRow>();
            var selected = new List<int>();
            foreach (var pick in _picks)
            {
                rows.Add(new RollProcessRow
                {
                    Id = pick.Id,
                    FlowId = pick.FlowId,
                    FlowName = pick.FlowName,
                    ProcessName = pick.ProcessName
                });
                if (pick.Selected) selected.Add(pick.Id);
            }

            _selectionSummary.Text = RollSelectionDiff.FormatSelectedSummary(rows, selected);
            UpdateSummaryWrapWidth();
        }

        private void UpdateSummaryWrapWidth()
        {
            // Limits the label to the grid's client width minus 4, and never below 80. A height of
            // 0 leaves the height unlimited, so the auto-sized label wraps. Example: a grid width
            // of 500 gives 496, and a width of 50 gives 80.
            int width = Math.Max(80, _grid.ClientSize.Width - 4);
            // Assigns only on change, so an unchanged width causes no extra relayout.
            if (_selectionSummary.MaximumSize.Width != width)
                _selectionSummary.MaximumSize = new Size(width, 0);
        }
    }
}
