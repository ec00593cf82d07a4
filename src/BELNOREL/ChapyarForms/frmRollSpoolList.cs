/*
 * Shows a right-to-left dialog that groups item rows by spool, filtered by kala, and lists the
 * items of the spool the user picks. The constructor copies the inputs, builds the two grids and
 * the filter combo, fills the kala list, wires the events, then binds the spools. A kala change
 * rebinds the spool grid, and a spool row change rebinds the item grid, with the `_binding` flag
 * keeping those two steps in order. Adding a spool gets a name from `PromptSpoolName` or the
 * `frmSpool` dialog and turns it into an entry through `CreateSpool` or `RememberSpool`. That
 * entry is merged into the catalog and then reselected. When `SelectOnDoubleClick` is set, a
 * double-click or `AcceptSelectedSpool` closes the form with OK, and `SelectedSpoolNo` then
 * returns the accepted spool.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public class frmRollSpoolList : MyRadForm
    {
        /// <summary>
        /// Shorter overloads pass an empty kala name and a null catalog on to the full constructor.
        /// </summary>
        public frmRollSpoolList(IList<RollSpoolItemRow> items, int selectedKalaId) : this(items, selectedKalaId, "") { }
        public frmRollSpoolList(IList<RollSpoolItemRow> items, int selectedKalaId, string selectedKalaName) : this(items, selectedKalaId, selectedKalaName, null) { }
        /// <summary>
        /// Copies both inputs into private lists, dropping null items and catalog entries with a
        /// blank SpoolNo, so later loops read fields without null checks and later changes to the
        /// caller's lists are not seen here.
        /// </summary>
        public frmRollSpoolList(IList<RollSpoolItemRow> items, int selectedKalaId, string selectedKalaName, IList<RollSpoolChoice> catalog)
        {
            _items = new List<RollSpoolItemRow>();
            _catalog = new List<RollSpoolChoice>();
            if (catalog != null)
                foreach (var c in catalog)
                {
                    if (c != null && !string.IsNullOrWhiteSpace(c.SpoolNo)) _catalog.Add(c);
                }
            if (items != null)
                foreach (var it in items)
                    if (it != null) _items.Add(it);
            // The grids and combo must exist before layout, because `BuildFilterGroup` configures
            // `_kalaFilter` and `GridGroup` docks the grids.
            _spools = CreateGrid("dgvSpools");
            _details = CreateGrid("dgvSpoolItems");
            _kalaFilter = new ComboBox();
            SuspendLayout();
            Name = "frmRollSpoolList";
            Text = "مدیریت رول‌ها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            ClientSize = new Size(1100, 560);
            AddColumn(_spools, "spool", "شماره دوک");
            AddColumn(_spools, "created", "تاریخ");
            _spools.Columns["created"].MinWidth = 150;
            AddColumn(_spools, "count", "تعداد آیتم");
            AddColumn(_spools, "amount", "مقدار کل");
            AddColumn(_details, "flow", "جریان");
            AddColumn(_details, "process", "مرحله");
            AddColumn(_details, "orderId", "شناسه سفارش");
            AddColumn(_details, "factorId", "شناسه فاکتور");
            AddColumn(_details, "caption", "شرح آیتم");
            AddColumn(_details, "kala", "نام کالا");
            AddColumn(_details, "amount", "مقدار");
            AddColumn(_details, "lengthMeter", "متراژ طول");
            AddColumn(_details, "state", "وضعیت");
            _details.RowFormatting += Details_RowFormatting;
            var split = new TableLayoutPanel();
            split.Dock = DockStyle.Fill;
            split.RightToLeft = RightToLeft.Yes;
            split.ColumnCount = 2;
            split.RowCount = 1;
            split.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38));
            split.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62));
            split.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            SpoolGroup = GridGroup("دوک‌ها", _spools);
            ItemGroup = GridGroup("آیتم‌های دوک", _details);
            split.Controls.Add(SpoolGroup, 0, 0);
            split.Controls.Add(ItemGroup, 1, 0);
            FilterGroup = BuildFilterGroup();
            BottomPanel = BuildBottomPanel();
            // The fill panel is added first so it is docked last in WinForms docking order, taking
            // whatever space the top filter group and bottom panel leave.
            Controls.Add(split);
            Controls.Add(FilterGroup);
            Controls.Add(BottomPanel);
            ResumeLayout(false);
            PerformLayout();
            // Runs after `PerformLayout` because it reads the bottom panel's final width.
            PlaceAddButton();
            // Fills the combo before `SelectedIndexChanged` is subscribed, so setting the initial
            // index does not bind; the explicit `BindSpools` below does that once.
            FillKalas(selectedKalaId, selectedKalaName);
            _kalaFilter.SelectedIndexChanged += delegate { BindSpools(); };
            _spools.CurrentRowChanged += delegate { BindItems(); };
            _spools.CellDoubleClick += Spools_CellDoubleClick;
            KeyDown += Form_KeyDown;
            BindSpools();
        }
        private readonly List<RollSpoolItemRow> _items;
        private readonly List<RollSpoolChoice> _catalog;
        private readonly MyRadGridView _spools;
        private readonly MyRadGridView _details;
        private readonly ComboBox _kalaFilter;
        /// <summary>
        /// True while `BindSpools` rebuilds the spool rows; `Rows.Clear` and `CurrentRow`
        /// assignment raise `CurrentRowChanged`, and this flag makes `BindItems` ignore those
        /// calls.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Spool requested through `SelectSpool`; `BindSpools` uses it as the preferred row when
        /// `SelectedSpoolNo` is empty.
        /// </summary>
        private string _wantedSpool = "";
        /// <summary>
        /// Set only by `AcceptSpool`; once non-empty it overrides the current grid row in
        /// `SelectedSpoolNo`.
        /// </summary>
        private string _returnedSpool = "";
        public bool SelectOnDoubleClick { get; set; }
        /// <summary>
        /// Receives the name and description and returns the catalog entry; a null result or blank
        /// SpoolNo shows an error. When unset, `RememberSpool` is used instead.
        /// </summary>
        public Func<string, string, RollSpoolChoice> CreateSpool { get; set; }
        /// <summary>
        /// When set, replaces the `frmSpool` dialog entirely and supplies only a name, so the
        /// description passed on is empty.
        /// </summary>
        public Func<string> PromptSpoolName { get; set; }
        public Func<frmSpool, DialogResult> ShowSpoolDialog { get; set; }
        public Panel BottomPanel { get; private set; }
        public RadButton AddButton { get; private set; }
        public MyRadGridView SpoolGrid { get { return _spools; } }
        public MyRadGridView ItemGrid { get { return _details; } }
        public ComboBox KalaFilter { get { return _kalaFilter; } }
        public GroupBox FilterGroup { get; private set; }
        public GroupBox SpoolGroup { get; private set; }
        public GroupBox ItemGroup { get; private set; }
        public Label KalaCaption { get; private set; }
        /// <summary>
        /// Accepted spool first, then the current row's Tag, otherwise an empty string.
        /// </summary>
        public string SelectedSpoolNo
        {
            get
            {
                if (!string.IsNullOrEmpty(_returnedSpool)) return _returnedSpool;
                var row = _spools.CurrentRow;
                return row != null && row.Tag != null ? Convert.ToString(row.Tag) : "";
            }
        }
        public static readonly System.Drawing.Color DeletedBack = Color.FromArgb(255, 205, 210);
        private Panel BuildBottomPanel()
        {
            var bottom = new Panel();
            bottom.Name = "panel1";
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            // Left-to-right inside the right-to-left form, so the help button's location is
            // measured from the left edge and the add button is placed from the right edge by
            // `PlaceAddButton`.
            bottom.RightToLeft = RightToLeft.No;
            var help = new FormHelper.btnHelp();
            help.Name = "btnHelp1";
            help.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            help.Location = new Point(8, 6);
            help.Size = new Size(37, 24);
            help.TabIndex = 10000;
            AddButton = new RadButton();
            ((System.ComponentModel.ISupportInitialize)AddButton).BeginInit();
            AddButton.Name = "btnAdd";
            AddButton.Text = "افزودن (INS)";
            AddButton.Font = new Font("Tahoma", 8.25F);
            AddButton.Image = BELNOREL.ChapyarForms.Properties.Resources.add;
            AddButton.ImageAlignment = ContentAlignment.MiddleCenter;
            AddButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            AddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddButton.Size = new Size(130, 24);
            AddButton.Click += delegate { AddSpool(); };
            ((System.ComponentModel.ISupportInitialize)AddButton).EndInit();
            bottom.Controls.Add(help);
            bottom.Controls.Add(AddButton);
            // Keeps the add button pinned near the right edge when the form is resized.
            bottom.Resize += delegate { PlaceAddButton(); };
            return bottom;
        }
        private void PlaceAddButton()
        {
            if (AddButton == null || BottomPanel == null) return;
            // For example, a panel width of 1100 and a button width of 130 give x = 962; below a
            // width of 186 the value is clamped to 48, just past the help button, which ends at
            // 45.
            int x = BottomPanel.ClientSize.Width - AddButton.Width - 8;
            if (x < 48) x = 48;
            AddButton.Location = new Point(x, 6);
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Insert alone or with Shift; Control and Alt combinations pass through.
            // `KeyPreview` lets the form see the key before the focused grid.
            if (e.KeyCode != Keys.Insert || e.Control || e.Alt) return;
            AddSpool();
            e.Handled = true;
        }
        private void Spools_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Cells outside data rows, such as header cells, are not `GridViewDataRowInfo` and are
            // ignored.
            var row = e.Row as GridViewDataRowInfo;
            if (row == null) return;
            var tagged = row.Tag == null ? "" : Convert.ToString(row.Tag);
            // Makes the clicked row current first; a blank tag still reaches `AcceptSpool`, which
            // ignores it.
            if (!string.IsNullOrWhiteSpace(tagged)) _spools.CurrentRow = row;
            AcceptSpool(tagged);
        }
        public void AcceptSelectedSpool()
        {
            var row = _spools.CurrentRow;
            AcceptSpool(row != null && row.Tag != null ? Convert.ToString(row.Tag) : "");
        }
        private void AcceptSpool(string spool)
        {
            // In browse mode (`SelectOnDoubleClick` false) accepting does nothing, so the form
            // stays open.
            if (!SelectOnDoubleClick || string.IsNullOrWhiteSpace(spool)) return;
            _returnedSpool = spool.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void AddSpool()
        {
            if (PromptSpoolName != null)
            {
                var name = PromptSpoolName();
                if (string.IsNullOrWhiteSpace(name)) return;
                AddNamedSpool(name, "");
            }
            else using (var dialog = new frmSpool())
            {
                // `ShowSpoolDialog` lets the host show the dialog its own way; otherwise it is
                // shown modally, owned by this form. The `using` block disposes it in both cases.
                var result = ShowSpoolDialog != null ? ShowSpoolDialog(dialog) : dialog.ShowDialog(this);
                if (result != DialogResult.OK) return;
                AddNamedSpool(dialog.SpoolNo, dialog.Description);
            }
        }
        private void AddNamedSpool(string name, string description)
        {
            RollSpoolChoice chosen = null;
            if (CreateSpool != null) chosen = CreateSpool(name, description);
            else chosen = RememberSpool(name);
            if (chosen == null || string.IsNullOrWhiteSpace(chosen.SpoolNo))
            {
                tools.showMessageBox("خطا", "این رول ثبت نشد.");
                return;
            }
            // Stamps a missing creation time with the current time so the new spool row shows a
            // date.
            if (!chosen.Created.HasValue) chosen.Created = DateTime.Now;
            bool replaced = false;
            // An entry that `SameSpool` considers equal is updated in place (Id, LastCreated,
            // Created) instead of being added twice; its existing SpoolNo text is kept.
            foreach (var c in _catalog)
            {
                if (RollUseMerge.SameSpool(c.SpoolNo, chosen.SpoolNo))
                {
                    c.Id = chosen.Id;
                    c.LastCreated = chosen.LastCreated;
                    c.Created = chosen.Created;
                    replaced = true;
                    break;
                }
            }
            if (!replaced) _catalog.Add(chosen);
            // Rebinding through `SelectSpool` makes the new spool appear, through the catalog
            // merge, and become the current row.
            SelectSpool(chosen.SpoolNo);
        }
        /// <summary>
        /// Trims the name; an empty result returns null, which the caller reports as an error. A
        /// matching catalog entry is returned as is; otherwise a new entry marked LastCreated is
        /// returned without an Id.
        /// </summary>
        private RollSpoolChoice RememberSpool(string name)
        {
            var spool = (name ?? "").Trim();
            if (spool.Length == 0) return null;
            foreach (var c in _catalog)
                if (RollUseMerge.SameSpool(c.SpoolNo, spool)) return c;
            return new RollSpoolChoice { SpoolNo = spool, LastCreated = true };
        }
        private GroupBox BuildFilterGroup()
        {
            var group = new GroupBox();
            group.Text = "فیلتر";
            group.Dock = DockStyle.Top;
            group.RightToLeft = RightToLeft.Yes;
            group.Padding = new Padding(8);
            group.Height = 72;
            var host = new Panel();
            host.Dock = DockStyle.Fill;
            host.AutoScroll = true;
            host.RightToLeft = RightToLeft.Yes;
            var table = new TableLayoutPanel();
            table.Dock = DockStyle.Top;
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.RightToLeft = RightToLeft.Yes;
            // Three columns hold the caption, the combo, and an empty remainder that takes the
            // rest of the width.
            table.ColumnCount = 3;
            table.RowCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            KalaCaption = new Label();
            KalaCaption.AutoSize = true;
            KalaCaption.Anchor = AnchorStyles.Left;
            KalaCaption.TextAlign = ContentAlignment.TopLeft;
            KalaCaption.Text = "کالا";
            _kalaFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            _kalaFilter.RightToLeft = RightToLeft.Yes;
            _kalaFilter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            table.Controls.Add(KalaCaption, 0, 0);
            table.Controls.Add(_kalaFilter, 1, 0);
            host.Controls.Add(table);
            group.Controls.Add(host);
            return group;
        }
        private static GroupBox GridGroup(string caption, MyRadGridView grid)
        {
            var group = new GroupBox();
            group.Text = caption;
            group.Dock = DockStyle.Fill;
            group.RightToLeft = RightToLeft.Yes;
            group.Padding = new Padding(8);
            grid.Dock = DockStyle.Fill;
            group.Controls.Add(grid);
            return group;
        }
        /// <summary>
        /// Builds a read-only, single full-row-selection grid with no grouping, so its only columns
        /// are the ones added by `AddColumn`.
        /// </summary>
        private static MyRadGridView CreateGrid(string name)
        {
            var grid = new MyRadGridView();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid.MasterTemplate).BeginInit();
            grid.Name = name;
            grid.ReadOnly = true;
            grid.RightToLeft = RightToLeft.Yes;
            grid.AutoGenerateColumns = false;
            grid.MultiSelect = false;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ShowGroupPanel = false;
            grid.EnableGrouping = false;
            grid.MasterTemplate.AllowAddNewRow = false;
            grid.MasterTemplate.AllowDeleteRow = false;
            grid.MasterTemplate.AllowEditRow = false;
            grid.MasterTemplate.AutoGenerateColumns = false;
            grid.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            ((System.ComponentModel.ISupportInitialize)grid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            return grid;
        }
        /// <summary>
        /// The column name is also its key, as used in `_spools.Columns["created"]`.
        /// </summary>
        private static void AddColumn(MyRadGridView grid, string name, string header)
        {
            var column = new GridViewTextBoxColumn(name);
            column.HeaderText = header;
            column.ReadOnly = true;
            grid.MasterTemplate.Columns.Add(column);
        }
        /// <summary>
        /// Item 0 is always the all-kalas entry with Id 0, followed by the kalas derived from the
        /// items.
        /// </summary>
        private void FillKalas(int selectedKalaId, string selectedKalaName)
        {
            _kalaFilter.Items.Clear();
            _kalaFilter.Items.Add(new RollKalaFilter { Id = 0, Name = "همه" });
            bool selectedFound = selectedKalaId <= 0;
            foreach (var kala in RollSpoolListRules.Kalas(_items))
            {
                _kalaFilter.Items.Add(kala);
                if (kala.Id == selectedKalaId) selectedFound = true;
            }
            // A positive id with no matching items still gets an entry so it can be shown
            // selected; for example, id 7 with an empty name appends {7, default caption} and
            // selects it.
            if (!selectedFound)
                _kalaFilter.Items.Add(new RollKalaFilter { Id = selectedKalaId, Name = string.IsNullOrWhiteSpace(selectedKalaName) ? "کالا" : selectedKalaName.Trim() });
            _kalaFilter.DisplayMember = "Name";
            _kalaFilter.ValueMember = "Id";
            int selectedIndex = 0;
            // The last matching entry wins; an id of 0 or below either matches the all entry or
            // matches nothing and stays at index 0.
            for (int i = 0; i < _kalaFilter.Items.Count; i++)
            {
                var item = (RollKalaFilter)_kalaFilter.Items[i];
                if (item.Id == selectedKalaId) selectedIndex = i;
            }
            _kalaFilter.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Returns 0, meaning no kala filter, when nothing is selected.
        /// </summary>
        private int SelectedKalaId()
        {
            var selected = _kalaFilter.SelectedItem as RollKalaFilter;
            return selected == null ? 0 : selected.Id;
        }
        private void BindSpools()
        {
            // The row to keep current is the accepted or current spool, or else the one requested
            // through `SelectSpool`.
            string preferred = SelectedSpoolNo;
            if (string.IsNullOrEmpty(preferred)) preferred = _wantedSpool;
            GridViewRowInfo first = null;
            _binding = true;
            try
            {
                _spools.Rows.Clear();
                // Builds spool summaries from the items for the selected kala, merges in the
                // catalog entries, and makes the matching spool current, or the first row if none
                // matches.
                foreach (var spool in RollSpoolListRules.WithCatalog(RollSpoolListRules.Summarize(_items, SelectedKalaId()), _catalog))
                {
                    // The total amount shows at most four decimals; for example, 3.14159 becomes
                    // "3.1416" and 12.5 becomes "12.5".
                    var index = _spools.Rows.Add(spool.SpoolNo, RollSpoolListRules.FormatCreated(spool.Created), spool.ItemCount, spool.TotalAmount.ToString("0.####"));
                    var row = _spools.Rows[index];
                    // The spool number is kept in Tag; `SelectedSpoolNo`, the double-click handler
                    // and `AcceptSelectedSpool` read it from there.
                    row.Tag = spool.SpoolNo;
                    if (first == null) first = row;
                    if (!string.IsNullOrEmpty(preferred) && RollUseMerge.SameSpool(spool.SpoolNo, preferred)) first = row;
                }
                _spools.CurrentRow = first;
                if (first != null) first.IsSelected = true;
            }
            finally { _binding = false; }
            // Runs once after the rebuild, since the flag suppressed the calls raised during it.
            BindItems();
        }
        public void SelectSpool(string spoolNo)
        {
            if (string.IsNullOrWhiteSpace(spoolNo)) return;
            _wantedSpool = spoolNo.Trim();
            // Clearing the current row empties `SelectedSpoolNo` (unless a spool was already
            // accepted), so `BindSpools` falls back to `_wantedSpool`.
            _spools.CurrentRow = null;
            BindSpools();
        }
        private void BindItems()
        {
            // Skips calls raised while `BindSpools` is still filling the spool rows.
            if (_binding) return;
            var spool = SelectedSpoolNo;
            int kalaId = SelectedKalaId();
            _details.Rows.Clear();
            if (string.IsNullOrEmpty(spool)) return;
            foreach (var it in _items)
            {
                // Lists only non-deleted items of the current spool, matched with the same
                // `SameSpool` comparison used for the spool rows.
                if (it == null || it.IsDeleted || !RollUseMerge.SameSpool(it.SpoolNo, spool)) continue;
                // A kala id of 0 lists items of every kala.
                if (kalaId > 0 && it.KalaId != kalaId) continue;
                var index = _details.Rows.Add(it.FlowName, it.ProcessName, it.OrderId,
                    it.FactorId, it.Caption, it.KalaName,
                    RollSpoolListRules.FormatAmount(it.Amount, it.UnitName),
                    RollUseRules.FormatAmount(it.LengthMeter), "");
                // Tag holds the item itself so `Details_RowFormatting` can read its `IsDeleted`
                // flag.
                _details.Rows[index].Tag = it;
            }
            _details.CurrentRow = null;
        }
        /// <summary>
        /// Telerik reuses row elements while scrolling, so a row that should not be tinted has its
        /// local fill, gradient and back color reset; otherwise a reused element would keep the
        /// deleted-row color. A selected deleted row keeps the theme's selection look.
        /// </summary>
        private static void Details_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            var it = e.RowElement.RowInfo == null ? null : e.RowElement.RowInfo.Tag as RollSpoolItemRow;
            if (it != null && it.IsDeleted && !e.RowElement.IsSelected)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = DeletedBack;
            }
            else
            {
                e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
    }
}
