/*
 * Offers two search modes on one form: a simple mode with a single text box and button, and an
 * advanced mode that hosts the order-item filter bar. Assigning CurrentSearchType, usually through
 * Open, shows one panel, collapses the other's table row, and sets direction, title and size. The
 * button, Enter in a non-blank text box, or the filter bar's SearchFire event sets DialogResult to
 * OK; SearchFire also stores its filter model in CurrentSearchModel. Callers then read either that
 * model or getSearchInput. On load the global font is applied and, in advanced mode, the window is
 * resized to fit the filter bar's visible content.
 */
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using WelsaNex.ValueObject.OrderItems;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView;
using BELNOREL.ChapyarBT;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAdvancedAutomationSearch : Form
    {
        private const string AdvancedSearchWindowTitle = "جستجوی اتوماسیون پیشرفته";
        private const string SimpleSearchWindowTitle = "جستجوی نام کالا یا شناسه سفارش";

        public enum SearchType
        {
            Simple,
            Advanced,
        }
        /// <summary>
        /// The UI only follows this value once CurrentSearchType is assigned, because the
        /// constructor does not call RefreshUIbasedSearchType.
        /// </summary>
        private SearchType _CurrentSearchType = SearchType.Simple;
        /// <summary>
        /// Determines and updates the visible elements order
        /// </summary>
        private void RefreshUIbasedSearchType(SearchType _SearchType)
        {
            var _isSimpleSearch = _SearchType == SearchType.Simple;

            pnlAdvancedSearch.Visible = !_isSimpleSearch;
            pnlSimpleSearch.Visible = _isSimpleSearch;

            if (!_isSimpleSearch)
            {
                RightToLeft = RightToLeft.Yes;
                Text = AdvancedSearchWindowTitle;

                // A zero-height absolute row collapses the hidden panel, so the visible panel gets
                // all of the 100 percent row.
                tableLayoutPanel1.RowStyles[0] = new RowStyle(SizeType.Absolute, 0);
                tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
            }
            else
            {
                RightToLeft = RightToLeft.No;
                // Simple mode lays the form out left to right, but the text box keeps its own
                // RightToLeft.Yes from the designer.
                RightToLeftLayout = false;
                Text = SimpleSearchWindowTitle;

                tableLayoutPanel1.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Absolute, 0);

                // Focusing the text box lets Enter trigger the search at once, since the KeyDown
                // handler only acts when this box is focused.
                ActiveControl = farsiTextBox1;
            }
            Size = getFormSized(_SearchType);
        }

        private Size getFormSized(SearchType _SearchType)
        {
            switch (_SearchType)
            {
                case SearchType.Simple:
                    return new Size(480, 150);
                default:
                    // Simple mode returns an outer window size, while advanced mode converts the
                    // designer's 1300x320 client size into a window size that includes the
                    // borders.
                    return SizeFromClientSize(new Size(1300, 320));
            }
        }

        public SearchType CurrentSearchType
        {
            get { return _CurrentSearchType; }
            set
            {
                _CurrentSearchType = value;
                // The UI is refreshed on every assignment, even when the value is unchanged.
                RefreshUIbasedSearchType(CurrentSearchType);
            }
        }

        public OrderItemFilters CurrentSearchModel { get; private set; }

        public frmAdvancedAutomationSearch()
        {
            InitializeComponent();
            Load += frmAdvancedAutomationSearch_Load;
            ucFilterBar.SearchFire += UcFilterBar_SearchFire;
            ucFilterBar.CurrentGroupingFieldSet = UCOrderItemSearchFields.FilterGroupingSetEnum.AdvancedAutomation;
        }

        private void frmAdvancedAutomationSearch_Load(object sender, EventArgs e)
        {
            ApplyGlobalFont();
        }

        private void ApplyGlobalFont()
        {
            var fontFamily = ConfigWrapper.Instance.GlobalFontFamily;
            var hasRadControls = ContainsRadControl(this);
            // Font application is wrapped in the Telerik safe-mode calls only when a RadControl
            // appears anywhere in the control tree, which ContainsRadControl checks recursively.
            if (hasRadControls)
                ConfigWrapper.Instance.BeginFontSafeApplyIfNeeded();
            tools.SetFont(this, fontFamily);
            if (hasRadControls)
                FontSafeMode.MarkApplied();
            // Fitting runs after the font change, because the font alters the row and column sizes
            // being measured.
            if (_CurrentSearchType == SearchType.Advanced)
                FitAdvancedSearchToContent();
        }

        private void FitAdvancedSearchToContent()
        {
            // If the filter bar has no child TableLayoutPanel named mainLayout, the size is left
            // unchanged.
            if (!(ucFilterBar.Controls["mainLayout"] is TableLayoutPanel mainLayout))
                return;

            // Enlarging the client area and forcing layout first means the row heights and column
            // widths are measured with ample room.
            ClientSize = new Size(1600, 640);
            PerformLayout();

            // Percent rows only take leftover space and are skipped, as are rows with no visible
            // control. Example: padding 6 plus visible fixed rows of 30 and 40 gives 76, so the
            // client height becomes 84.
            var preferredHeight = ucFilterBar.Padding.Vertical;
            var rowHeights = mainLayout.GetRowHeights();
            for (var row = 0; row < rowHeights.Length; row++)
            {
                if (mainLayout.RowStyles[row].SizeType == SizeType.Percent)
                    continue;
                if (!LayoutLineHasVisibleControl(mainLayout, row, true))
                    continue;
                preferredHeight += rowHeights[row];
            }

            var preferredWidth = ucFilterBar.Padding.Horizontal;
            var columnWidths = mainLayout.GetColumnWidths();
            for (var column = 0; column < columnWidths.Length; column++)
            {
                if (mainLayout.ColumnStyles[column].SizeType == SizeType.Percent)
                    continue;
                if (!LayoutLineHasVisibleControl(mainLayout, column, false))
                    continue;
                preferredWidth += columnWidths[column];
            }

            // The width never drops below 1300. For example, 1100 becomes 1300, and 1400 becomes
            // 1408.
            ClientSize = new Size(
                Math.Max(1300, preferredWidth + 8),
                preferredHeight + 8);
            PerformLayout();
        }

        private static bool LayoutLineHasVisibleControl(TableLayoutPanel layout, int index, bool row)
        {
            foreach (Control control in layout.Controls)
            {
                if (!control.Visible)
                    continue;

                if (row)
                {
                    var start = layout.GetRow(control);
                    var span = layout.GetRowSpan(control);
                    // A control covers the rows from start up to start plus span minus one. For
                    // example, row 1 with span 2 covers rows 1 and 2.
                    if (index >= start && index < start + span)
                        return true;
                }
                else
                {
                    var start = layout.GetColumn(control);
                    var span = layout.GetColumnSpan(control);
                    if (index >= start && index < start + span)
                        return true;
                }
            }

            return false;
        }

        private static bool ContainsRadControl(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is RadControl || ContainsRadControl(child))
                    return true;
            }

            return false;
        }

        private void UcFilterBar_SearchFire(OrderItemFilters model)
        {
            // The model is stored before DialogResult is set, so it is ready when the caller reads
            // the result.
            CurrentSearchModel = model;
            DialogResult = DialogResult.OK;
        }

        public SearchItemInput getSearchInput()
        {
            // The raw text is returned as typed, with no trimming.
            return new SearchItemInput { Text = farsiTextBox1.Text };
        }

        private void myRadButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        internal void Open(SearchType type, OrderItemFilters currentModel = null)
        {
            CurrentSearchType = type;
            // The type is set first so the panels switch before loading. A given model is ignored
            // in simple mode.
            if (currentModel != null && CurrentSearchType == SearchType.Advanced)
                ucFilterBar.LoadFromOrderItemSearchFields(currentModel);
        }

        private void frmAdvancedAutomationSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with blank text does nothing here, and Escape cancels in either mode.
            if (e.KeyCode == Keys.Return && farsiTextBox1.Focused
                && !string.IsNullOrWhiteSpace(farsiTextBox1.Text))
            {
                myRadButton1.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }

            // While the filter bar is visible, every key is also forwarded to it, including Enter
            // and Escape that were already handled above.
            if (ucFilterBar.Visible)
                ucFilterBar.OnKeyDown(e);
        }
    }
}
