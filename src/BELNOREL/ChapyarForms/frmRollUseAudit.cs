/*
 * Shows a read-only grid of roll usage log rows, one grid row per non-null entry, and paints rows
 * whose ActionType is 2 in red. Each grid row keeps its source RollUseLogRow in Tag. A right
 * mouse-down selects the row under the pointer, and the matching mouse-up opens a context menu.
 * Its single item reads that row through SelectedLogRow and passes its KalaId and SpoolNo to
 * OpenSpoolDetails. That callback starts as RollMoveCoordinator.ShowSpoolList, and a caller can
 * replace it or set it to null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// سابقه مصرف رول.
    /// کاربر در هر ردیف (بدونِ دگمه) با راست‌کلیک: جزئیات رول.
    /// </summary>
    public class frmRollUseAudit : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// پس‌زمینه ردیف‌های حذف‌شده در سابقه رول (قرمز).
        /// </summary>
        public static readonly System.Drawing.Color DeletedRowBackColor =
            System.Drawing.Color.FromArgb(239, 83, 80);

        /// <summary>
        /// Columns are added in the same order as the values passed to Rows.Add in the constructor.
        /// </summary>
        private readonly DataGridView _grid;
        /// <summary>
        /// The menu is shown by hand and is not assigned to the grid's ContextMenuStrip, so it is
        /// not part of the control tree and is disposed explicitly in Dispose.
        /// </summary>
        private readonly ContextMenuStrip _rowMenu;
        private readonly ToolStripMenuItem _spoolDetails;

        public DataGridView AuditGrid { get { return _grid; } }
        public Label CaptionLabel { get; private set; }
        public ContextMenuStrip RowMenu { get { return _rowMenu; } }
        public ToolStripMenuItem SpoolDetailsItem { get { return _spoolDetails; } }

        /// <summary>
        /// Receives the selected row's KalaId and SpoolNo. If it is null, the menu item does
        /// nothing.
        /// </summary>
        public Action<int, string> OpenSpoolDetails { get; set; }

        public frmRollUseAudit(IList<RollUseLogRow> rows)
        {
            this.Text = "سابقه مصرف رول";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;
            // Starting client area of 920 by 420. The form is sizable, so this is only the initial
            // size.
            this.ClientSize = new Size(920, 420);

            var header = new System.Windows.Forms.Panel
            {
                Dock = DockStyle.Top,
                Height = 28,
                RightToLeft = RightToLeft.No,
            };

            // Docked right inside the header, so the caption sits at the header's right edge.
            CaptionLabel = new Label
            {
                Dock = DockStyle.Right,
                AutoSize = true,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleRight,
                Text = "سابقه مصرف رول",
                Padding = new Padding(0, 6, 8, 0)
            };
            header.Controls.Add(CaptionLabel);

            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RightToLeft = RightToLeft.Yes,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle
            };

            // Ten columns for the ten values in each Rows.Add call below. The column order and the
            // argument order must stay in step.
            AddColumn("when", "زمان");
            // The other columns keep the default weight of 100. The total weight is 160 + 9×100 =
            // 1060, so in Fill mode the time column gets about 15 percent of the width.
            _grid.Columns["when"].FillWeight = 160F;
            AddColumn("user", "کاربر");
            AddColumn("action", "عملیات");
            AddColumn("spool", "شماره دوک");
            AddColumn("amount", "مقدار");
            AddColumn("orderId", "شناسه سفارش");
            AddColumn("factorId", "شناسه فاکتور");
            AddColumn("kala", "نام کالا");
            AddColumn("flow", "جریان");
            AddColumn("process", "مرحله");

            // پیش‌فرض
            this.OpenSpoolDetails = RollMoveCoordinator.ShowSpoolList;

            _spoolDetails = new ToolStripMenuItem("جزئیات رول");
            _spoolDetails.Image = BELNOREL.ChapyarForms.Properties.Resources.roll_spool_16;
            _spoolDetails.Click += SpoolDetails_Click;

            _rowMenu = new ContextMenuStrip { RightToLeft = RightToLeft.Yes };
            _rowMenu.Items.Add(_spoolDetails);

            _grid.CellMouseDown += Grid_CellMouseDown;
            _grid.CellMouseUp += Grid_CellMouseUp;

            // The fill-docked grid is added before the top-docked header, so the header claims its
            // strip first and the grid fills the rest. Reversing these two lines would let the
            // grid extend under the header.
            this.Controls.Add(_grid);
            this.Controls.Add(header);

            // A null list leaves an empty grid, with the menu and mouse handlers still wired.
            if (rows == null) return;

            foreach (var row in rows)
            {
                if (row == null) continue;
                // Amount uses the "0.####" format: 12.50 shows as "12.5", 3 shows as "3", and
                // 0.123456 rounds to "0.1235".
                var index = _grid.Rows.Add(
                    row.WhenText,
                    row.UserName,
                    row.ActionCaption,
                    row.SpoolNo,
                    row.Amount.ToString("0.####"),
                    row.OrderId,
                    row.FactorId,
                    row.KalaName,
                    row.FlowName,
                    row.ProcessName);
                // SelectedLogRow reads this Tag to get the source row back.
                _grid.Rows[index].Tag = row;

                // حذف
                if (row.ActionType == 2)
                {
                    // The style is per row, so only this row changes. The selection colours are
                    // also set, using a darker red, so a selected row of this kind stays distinct
                    // from a normal selection.
                    var st = _grid.Rows[index].DefaultCellStyle;
                    st.BackColor = DeletedRowBackColor;
                    st.ForeColor = Color.White;
                    st.SelectionBackColor = Color.FromArgb(198, 40, 40);
                    st.SelectionForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Ignores clicks that are not right-clicks and clicks on the header row (index -1). A
        /// column index of -1 falls back to column 0 because CurrentCell needs a real cell. Moving
        /// the selection here, before the menu opens on mouse-up, is what makes SelectedLogRow
        /// return the clicked row.
        /// </summary>
        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.RowIndex >= _grid.Rows.Count) return;
            var row = _grid.Rows[e.RowIndex];
            var col = e.ColumnIndex >= 0 ? e.ColumnIndex : 0;
            _grid.ClearSelection();
            _grid.CurrentCell = row.Cells[col];
            row.Selected = true;
        }

        private void Grid_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.RowIndex >= _grid.Rows.Count) return;
            // e.X and e.Y are relative to the cell, so the cell rectangle's origin is added to
            // place the menu in grid coordinates at the pointer.
            var rect = _grid.GetCellDisplayRectangle(e.ColumnIndex >= 0 ? e.ColumnIndex : 0, e.RowIndex, false);
            _rowMenu.Show(_grid, new Point(rect.X + e.X, rect.Y + e.Y));
        }

        /// <summary>ردیف انتخاب‌شده (خط راست‌کلیک‌شده).</summary>
        public RollUseLogRow SelectedLogRow
        {
            get
            {
                // Returns null when nothing is selected, and also when the Tag is not a
                // RollUseLogRow, because of the "as" cast.
                if (_grid.SelectedRows.Count == 0) return null;
                return _grid.SelectedRows[0].Tag as RollUseLogRow;
            }
        }

        /// <summary>
        /// Does nothing when no row is selected or no callback is set.
        /// </summary>
        private void SpoolDetails_Click(object sender, EventArgs e)
        {
            var row = SelectedLogRow;
            if (row == null || OpenSpoolDetails == null) return;
            OpenSpoolDetails(row.KalaId, row.SpoolNo);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the menu here because it is not a child control, so the form would not
            // dispose it otherwise.
            if (disposing && _rowMenu != null) _rowMenu.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a plain text column whose Name is the key used for lookups such as
        /// Columns["when"].
        /// </summary>
        private void AddColumn(string name, string header)
        {
            var col = new DataGridViewTextBoxColumn { Name = name, HeaderText = header };
            _grid.Columns.Add(col);
        }
    }
}
