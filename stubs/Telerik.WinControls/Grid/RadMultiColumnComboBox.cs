// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): a text box with a drop-down that shows the rows
// of its source in a grid (EditorControl); picking a row selects its value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Shows a text box with a toggle button over a read-only grid hosted in a drop-down, where the
    /// grid's rows are the source. Clicking a row, pressing Enter or setting SelectedValue picks an
    /// index, writes the row's display field into the text box and raises the selection events. A
    /// value set before the rows are bound is held and looked up again once binding completes, with
    /// values compared as strings.
    /// </summary>
    public class RadMultiColumnComboBox : Control, RadControl, ISupportInitialize
    {
        readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        readonly Button button = new Button { Text = "▾", Dock = DockStyle.Right, Width = 18, FlatStyle = FlatStyle.Flat, TabStop = false };
        readonly RadMultiColumnComboBoxElement element;
        int selectedIndex = -1;
        bool settingText;

        public RadMultiColumnComboBox()
        {
            EditorControl = new RadGridView { BindingContext = new BindingContext(), ReadOnly = true, AllowAddNewRow = false, BorderStyle = BorderStyle.FixedSingle };
            element = new RadMultiColumnComboBoxElement(this, textBox);
            RootElement.Children.Add(element);
            button.FlatAppearance.BorderSize = 0;
            Controls.Add(textBox);
            Controls.Add(button);
            Height = 20;
            Padding = new Padding(2);
            BackColor = SystemColors.Window;
            button.Click += (s, e) => { if (element.IsPopupOpen) element.ClosePopup(); else element.ShowPopup(); textBox.Focus(); };
            textBox.TextChanged += TextBoxTextChanged;
            textBox.KeyDown += TextBoxKeyDown;
            EditorControl.CellClick += (s, e) => { if (e.Row != null) PickRow(e.Row); };
            EditorControl.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && EditorControl.CurrentRow != null) PickRow(EditorControl.CurrentRow); };
            EditorControl.DataBindingComplete += (s, e) => RefreshSelection();
        }

        public RadGridView EditorControl { get; }
        public RadMultiColumnComboBoxElement MultiColumnComboBoxElement { get { return element; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        /// <summary>
        /// ThemeName is only stored in this stub and never applied, unlike Telerik, where setting
        /// it restyles the control.
        /// </summary>
        public string ThemeName { get; set; }

        public object DataSource { get { return EditorControl.DataSource; } set { EditorControl.DataSource = value; selectedIndex = -1; RefreshSelection(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool AutoFilter { get; set; }
        public string NullText { get { return element.TextBoxElement.TextBoxItem.NullText; } set { element.TextBoxElement.TextBoxItem.NullText = value; } }
        /// <summary>
        /// DropDownStyle is stored but never read here, so DropDownList does not stop free typing
        /// in the text box as it does in Telerik.
        /// </summary>
        public RadDropDownStyle DropDownStyle { get; set; } = RadDropDownStyle.DropDown;
        public Size DropDownMinSize { get; set; }
        public Size DropDownMaxSize { get; set; }
        /// <summary>
        /// DropDownSizingMode is ignored in this stub: the drop-down shows no sizing grip and
        /// cannot be resized by the user, unlike Telerik.
        /// </summary>
        public SizingMode DropDownSizingMode { get; set; }
        public bool AutoSizeDropDownHeight { get { return element.AutoSizeDropDownHeight; } set { element.AutoSizeDropDownHeight = value; } }
        /// <summary>
        /// AutoSizeDropDownToBestFit is ignored in this stub, whereas Telerik widens the drop-down
        /// so its columns fit their contents.
        /// </summary>
        public bool AutoSizeDropDownToBestFit { get; set; }
        public bool DroppedDown { get { return element.IsPopupOpen; } set { if (value) element.ShowPopup(); else element.ClosePopup(); } }
        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        /// <summary>The index of the selected row among the rows of the source; -1 when none is.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= EditorControl.Rows.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                ShowSelected();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object SelectedItem { get { return selectedIndex < 0 ? null : EditorControl.Rows[selectedIndex]; } }

        [Bindable(true)]
        public object SelectedValue
        {
            get { return selectedIndex < 0 ? null : ValueOf(EditorControl.Rows[selectedIndex], string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember); }
            set { SelectedIndex = IndexOfValue(value); }
        }

        object pendingValue;

        int IndexOfValue(object value)
        {
            pendingValue = value;
            if (value == null || value is DBNull) return -1;
            string member = string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember;
            var rows = EditorControl.Rows;
            for (int i = 0; i < rows.Count; i++)
                if (Equals(Convert.ToString(ValueOf(rows[i], member)), Convert.ToString(value))) return i;
            return -1;
        }

        static object ValueOf(GridViewRowInfo row, string member)
        {
            var item = row.DataBoundItem;
            if (item != null && !string.IsNullOrEmpty(member))
            {
                var property = TypeDescriptor.GetProperties(item).Find(member, true);
                if (property != null) return property.GetValue(item);
            }
            var column = row.ViewTemplate?.Columns.GetColumnByFieldName(member) ?? row.ViewTemplate?.Columns[member];
            return column == null ? item : row.Cells[column].Value;
        }

        /// <summary>After the rows were bound again, the value that was asked for is looked up among them.</summary>
        void RefreshSelection()
        {
            if (pendingValue != null && selectedIndex < 0) SelectedValue = pendingValue;
            else if (selectedIndex >= EditorControl.Rows.Count) SelectedIndex = -1;
        }

        void PickRow(GridViewRowInfo row)
        {
            int index = EditorControl.Rows.IndexOf(row);
            element.ClosePopup();
            if (index == selectedIndex) ShowSelected();
            SelectedIndex = index;
        }

        void ShowSelected()
        {
            settingText = true;
            try { textBox.Text = selectedIndex < 0 ? "" : Convert.ToString(ValueOf(EditorControl.Rows[selectedIndex], DisplayMember)); }
            finally { settingText = false; }
            if (selectedIndex >= 0 && EditorControl.IsHandleCreated) EditorControl.CurrentRow = EditorControl.Rows[selectedIndex];
        }

        void TextBoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (settingText || !AutoFilter) return;
            // Typing filters the rows by the descriptors on the shown field, as the grid's filter row does.
            foreach (var filter in EditorControl.FilterDescriptors.Where(f => string.IsNullOrEmpty(f.PropertyName) || f.PropertyName == DisplayMember))
                filter.Value = textBox.Text;
            EditorControl.ApplyViewAgain();
            if (textBox.Focused && !element.IsPopupOpen) element.ShowPopup();
        }

        void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.KeyCode == Keys.Down && !element.IsPopupOpen) { element.ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter && element.IsPopupOpen && EditorControl.Rows.Count > 0)
            {
                PickRow(EditorControl.CurrentRow ?? EditorControl.Rows[0]);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape) element.ClosePopup();
        }

        internal void OnDropDownOpened() { DropDownOpened?.Invoke(this, EventArgs.Empty); }
        internal void OnDropDownClosed() { DropDownClosed?.Invoke(this, EventArgs.Empty); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); textBox.Enabled = button.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); EditorControl.Font = Font; Height = textBox.PreferredHeight + Padding.Vertical; }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); EditorControl.RightToLeft = RightToLeft; button.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { element.ClosePopup(); EditorControl.Dispose(); }
            base.Dispose(disposing);
        }

        public AutoCompleteMode AutoCompleteMode { get { return textBox.AutoCompleteMode; } set { textBox.AutoCompleteMode = value; } }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
    }

    public class RadMultiColumnComboBoxElement : LightVisualElement
    {
        readonly RadMultiColumnComboBox owner;

        internal RadMultiColumnComboBoxElement(RadMultiColumnComboBox owner, TextBox textBox)
        {
            this.owner = owner;
            TextBoxElement = new RadTextBoxElement(textBox);
        }

        public RadTextBoxElement TextBoxElement { get; }
        public RadGridView EditorControl { get { return owner.EditorControl; } }
        public int DropDownHeight { get; set; } = 106;
        public bool AutoSizeDropDownHeight { get; set; }
        public bool IntegralHeight { get; set; }
        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }
        public MultiColumnComboPopupForm MultiColumnPopupForm { get { return popup; } }
        MultiColumnComboPopupForm popup;

        public void ShowPopup()
        {
            if (IsPopupOpen || !owner.IsHandleCreated) return;
            if (popup == null || popup.IsDisposed)
            {
                popup = new MultiColumnComboPopupForm(owner.EditorControl);
                popup.Closed += (s, e) => owner.OnDropDownClosed();
            }
            int rowsHeight = owner.EditorControl.ColumnHeadersHeight + owner.EditorControl.Rows.Count * owner.EditorControl.RowTemplate.Height + 4;
            int height = AutoSizeDropDownHeight ? Math.Min(Math.Max(rowsHeight, 40), 400) : DropDownHeight;
            int width = Math.Max(owner.Width, owner.DropDownMinSize.Width);
            if (owner.DropDownMinSize.Height > 0) height = Math.Max(height, owner.DropDownMinSize.Height);
            if (owner.DropDownMaxSize.Width > 0) width = Math.Min(width, owner.DropDownMaxSize.Width);
            if (owner.DropDownMaxSize.Height > 0) height = Math.Min(height, owner.DropDownMaxSize.Height);
            popup.Host.Size = new Size(width, height);
            popup.Show(owner, new Point(owner.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? owner.Width - width : 0, owner.Height));
            owner.OnDropDownOpened();
        }

        public void ClosePopup() { if (IsPopupOpen) popup.Close(); }
    }

    /// <summary>The drop-down that holds the combo box's grid.</summary>
    public class MultiColumnComboPopupForm : ToolStripDropDown
    {
        internal MultiColumnComboPopupForm(RadGridView grid)
        {
            Host = new ToolStripControlHost(grid) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            Padding = Padding.Empty;
            AutoClose = true;
            Items.Add(Host);
        }

        internal ToolStripControlHost Host { get; }
    }
}
