/*
 * Shows account balances for one of four kinds of party (persons, cash boxes, bank accounts,
 * companies) in a Telerik grid bound to a typed DataSet table, with debit, credit and net totals
 * below it. Page radios, balance-range filters, refresh and repair actions all reload through
 * FillData, which runs one load at a time and hands the work to FillDataCore. The pageType field
 * is shared state: it picks the fill query, the visible columns and the context-menu items. After
 * each load, _sharedHeadingCodes is rebuilt, and CellFormatting and the context menu both read it.
 * Formatting handlers colour rows by tashkhis, write the tashkhisTotal text, and highlight the
 * remainAccount header while a date range applies on the persons page. Handlers are attached in
 * the constructor and detached in FormClosed.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.Tools;
using BELNOREL.ExceptionHandling;
using BELNOREL.Enums;
using BELNOREL.ReportLib;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// GetBallonToolTip, ShowBalloonToolTipAt and AddMenuItem are called without a qualifier and
    /// are not declared in this class, so they come from the MyRadForm base.
    /// </summary>
    public class frmShowAllAccount : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Set once in the constructor and only forwarded to frmAccountReport when a statement is
        /// opened.
        /// </summary>
        private readonly bool isConcluded = false;
        /// <summary>
        /// 1 = persons , 2 = cash , 3 : bank account , 4 = companies
        /// عرفی: صفحه افراد
        /// </summary>
        private int pageType = 1;
        /// <summary>
        /// Ordinal comparison, so a code matches only with identical characters. Rebuilt after
        /// every load by RefreshSharedHeadingCodes, and read only on the persons page (pageType 1).
        /// </summary>
        private readonly HashSet<string> _sharedHeadingCodes = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>
        /// Load depth counter: 0 when idle, 1 while a load runs. It is only changed through
        /// Interlocked, and FillData is the only method that touches it.
        /// </summary>
        private int _fillInProgress;
        /// <summary>
        /// 0 or 1. Set to 1 by a nested FillData call that backed out; the outer loop consumes it
        /// with CompareExchange.
        /// </summary>
        private int _pendingFillRequest;
        /// <summary>
        /// True from the moment the balloon is shown until HideRemainAccountDateFilterToolTip
        /// closes it. MouseMove uses it to avoid reopening the balloon.
        /// </summary>
        private bool _showingRemainAccountHeaderTooltip;
        /// <summary>
        /// Backing field for the lazily created RemainAccountDateFilterToolTip property; null until
        /// the first hover or hide that needs it.
        /// </summary>
        private ToolTip _remainAccountDateFilterToolTip;
        /// <summary>
        /// Used for both BackColor and BackColor2 of the highlighted header, so a gradient setting
        /// cannot show a second colour.
        /// </summary>
        private static readonly Color RemainAccountDateFilterHighlightColor = Color.FromArgb(255, 255, 192);
        private const string RemainAccountDateFilterTooltipTitle = "توجه";
        private const string RemainAccountDateFilterTooltipText =
            "مانده حساب در بازه‌ی تاریخ انتخاب‌شده محاسبه شده است.\r\n" +
            "این مقدار با مانده حساب کل (بدون محدودیت تاریخ) متفاوت است.";

        /// <summary>
        /// Designer container; the binding source is created with it, so Dispose releases it
        /// through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadRadioButton rdbPersons;
        private Telerik.WinControls.UI.RadRadioButton rdbAccount;
        private Telerik.WinControls.UI.RadRadioButton rdbCash;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvTransactions;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private System.Windows.Forms.GroupBox groupBox2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallAccountSum;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBestankarSum;
        private System.Windows.Forms.Label label5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBedehkarSum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTashkhis;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadRadioButton rdbCompanies;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource allAccountReportBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.allAccountReportTableAdapter allAccountReportTableAdapter;
        private BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel groupBox3;
        private Telerik.WinControls.UI.RadRadioButton rdbAll;
        private Telerik.WinControls.UI.RadRadioButton rdbJustTasvie;
        private Telerik.WinControls.UI.RadRadioButton rdbJustBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbJustBedehkar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtUntilRemainAccount;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFromRemainAccount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadCheckBox chxUntilActive;
        private Telerik.WinControls.UI.RadCheckBox chxFromActive;
        private Telerik.WinControls.UI.RadButton btnSendSMS;
        private Telerik.WinControls.UI.RadCheckBox chxSelectChoosed;
        private Telerik.WinControls.UI.RadRadioButton rdbUntilBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbUntilBedehkar;
        private Telerik.WinControls.UI.RadRadioButton rdbFromBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbFromBedehkar;
        private Telerik.WinControls.UI.RadCheckBox chxNotShowTasvie;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker fadpToDate;
        private BELNOREL.UserControls.UCDatePicker fadpFromDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadCheckBox chxToDateActive;
        private Telerik.WinControls.UI.RadCheckBox chxFromDateActive;
        private System.Windows.Forms.Label lblPersonGroupsIdentifier;
        private BELNOREL.UserControls.ucSelectItem cmxPersonGroups;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem btnAddGroupInBatches;
        private Telerik.WinControls.UI.RadMenuItem btnRemoveGroupInBatches;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRemainFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFromTashkhis;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelUntilTashkhis;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblWarnFilterByDate;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel3;

        /// <summary>
        /// Control creation must come before ManageEventsSubscription, because subscribing
        /// dereferences every control field. Load has not run yet, so the order of the later
        /// assignments cannot affect a handler.
        /// </summary>
        public frmShowAllAccount(bool _isConcluded)
        {
            InitializeComponent();
            ManageEventsSubscription(true);
            this.isConcluded = _isConcluded;
            // The designer leaves rdbAll checked, so this leaves chxNotShowTasvie enabled at
            // start.
            RefreshTasvieCheckBox();
            BELNOREL.ChapyarBT.orderDataSetTableAdapters.allAccountReportTableAdapter.SingletonInstance.SetCommandTimeout(120);
        }

        /// <summary>
        /// The subscribe and unsubscribe lists mirror each other. A handler added to one list must
        /// be added to the other, or it stays attached after close. Calling this twice with true
        /// attaches every handler twice, because += does not check for duplicates.
        /// </summary>
        private void ManageEventsSubscription(bool subscribe)
        {
            if (subscribe)
            {
                this.rdbPersons.ToggleStateChanged += new StateChangedEventHandler(this.changePageType);
                this.rdbJustTasvie.ToggleStateChanged += new StateChangedEventHandler(this.changeRemainAccountState);
                this.rdbJustBestankar.ToggleStateChanged += new StateChangedEventHandler(this.changeRemainAccountState);
                this.rdbJustBedehkar.ToggleStateChanged += new StateChangedEventHandler(this.changeRemainAccountState);
                this.rdbCompanies.ToggleStateChanged += new StateChangedEventHandler(this.changePageType);
                this.rdbCash.ToggleStateChanged += new StateChangedEventHandler(this.changePageType);
                this.rdbAll.ToggleStateChanged += new StateChangedEventHandler(this.changeRemainAccountState);
                this.rdbAccount.ToggleStateChanged += new StateChangedEventHandler(this.changePageType);
                this.Load += new System.EventHandler(this.frmShowAllAccount_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShowAllAccount_KeyDown);
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmShowAllAccount_FormClosed);
                this.dgvTransactions.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
                this.dgvTransactions.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
                this.chxUntilActive.ToggleStateChanged += new StateChangedEventHandler(this.chxUntilActive_ToggleStateChanged);
                this.chxToDateActive.ToggleStateChanged += new StateChangedEventHandler(this.chxToDateActive_ToggleStateChanged);
                this.chxSelectChoosed.ToggleStateChanged += new StateChangedEventHandler(this.chxSelectChoosed_ToggleStateChanged);
                this.chxFromDateActive.ToggleStateChanged += new StateChangedEventHandler(this.chxFromDateActive_ToggleStateChanged);
                this.chxFromActive.ToggleStateChanged += new StateChangedEventHandler(this.chxFromActive_ToggleStateChanged);
                this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
                this.btnRemoveGroupInBatches.Click += new System.EventHandler(this.btnRemoveGroupInBatches_Click);
                this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
                this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
                this.btnAddGroupInBatches.Click += new System.EventHandler(this.btnAddGroupInBatches_Click);
                this.dgvTransactions.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.DgvTransactions_CellFormatting);
                this.dgvTransactions.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.DgvTransactions_ViewCellFormatting);
                this.dgvTransactions.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.DgvTransactions_RowFormatting);
                this.dgvTransactions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DgvTransactions_MouseMove);
                this.dgvTransactions.MouseLeave += new System.EventHandler(this.DgvTransactions_MouseLeave);
                // Returning here keeps the subscribe path from falling through into the removals
                // below.
                return;
            }
            this.rdbPersons.ToggleStateChanged -= new StateChangedEventHandler(this.changePageType);
            this.rdbJustTasvie.ToggleStateChanged -= new StateChangedEventHandler(this.changeRemainAccountState);
            this.rdbJustBestankar.ToggleStateChanged -= new StateChangedEventHandler(this.changeRemainAccountState);
            this.rdbJustBedehkar.ToggleStateChanged -= new StateChangedEventHandler(this.changeRemainAccountState);
            this.rdbCompanies.ToggleStateChanged -= new StateChangedEventHandler(this.changePageType);
            this.rdbCash.ToggleStateChanged -= new StateChangedEventHandler(this.changePageType);
            this.rdbAll.ToggleStateChanged -= new StateChangedEventHandler(this.changeRemainAccountState);
            this.rdbAccount.ToggleStateChanged -= new StateChangedEventHandler(this.changePageType);
            this.Load -= new System.EventHandler(this.frmShowAllAccount_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmShowAllAccount_KeyDown);
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmShowAllAccount_FormClosed);
            this.dgvTransactions.ContextMenuOpening -= new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
            this.dgvTransactions.CellClick -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.chxUntilActive.ToggleStateChanged -= new StateChangedEventHandler(this.chxUntilActive_ToggleStateChanged);
            this.chxToDateActive.ToggleStateChanged -= new StateChangedEventHandler(this.chxToDateActive_ToggleStateChanged);
            this.chxSelectChoosed.ToggleStateChanged -= new StateChangedEventHandler(this.chxSelectChoosed_ToggleStateChanged);
            this.chxFromDateActive.ToggleStateChanged -= new StateChangedEventHandler(this.chxFromDateActive_ToggleStateChanged);
            this.chxFromActive.ToggleStateChanged -= new StateChangedEventHandler(this.chxFromActive_ToggleStateChanged);
            this.btnSendSMS.Click -= new System.EventHandler(this.btnSendSMS_Click);
            this.btnRemoveGroupInBatches.Click -= new System.EventHandler(this.btnRemoveGroupInBatches_Click);
            this.btnRefresh.Click -= new System.EventHandler(this.btnRefresh_Click);
            this.btnPrint.Click -= new System.EventHandler(this.btnPrint_Click);
            this.btnAddGroupInBatches.Click -= new System.EventHandler(this.btnAddGroupInBatches_Click);
            this.dgvTransactions.CellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.DgvTransactions_CellFormatting);
            this.dgvTransactions.ViewCellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.DgvTransactions_ViewCellFormatting);
            this.dgvTransactions.RowFormatting -= new Telerik.WinControls.UI.RowFormattingEventHandler(this.DgvTransactions_RowFormatting);
            this.dgvTransactions.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DgvTransactions_MouseMove);
            this.dgvTransactions.MouseLeave -= new System.EventHandler(this.DgvTransactions_MouseLeave);
        }

        private bool IsRemainAccountDateFiltered()
        {
            // Only the persons query takes the date range into its balance, so the date-filter
            // warning applies only to that page.
            return rdbPersons.IsChecked
                && (chxFromDateActive.Checked || chxToDateActive.Checked);
        }

        /// <summary>
        /// Created lazily on first use and kept for the form's lifetime, so repeated mouse moves
        /// reuse one balloon.
        /// </summary>
        private ToolTip RemainAccountDateFilterToolTip =>
            _remainAccountDateFilterToolTip
            ?? (_remainAccountDateFilterToolTip =
                GetBallonToolTip(RemainAccountDateFilterTooltipTitle, ToolTipIcon.Warning));

        /// <summary>
        /// Syncs the warning label, header tooltip and header highlight with the current
        /// date-filter state. Call it whenever the page type or date checkboxes change.
        /// </summary>
        private void ApplyRemainAccountDateFilterVisuals()
        {
            lblWarnFilterByDate.Visible = IsRemainAccountDateFiltered();
            if (!IsRemainAccountDateFiltered())
                HideRemainAccountDateFilterToolTip();
            // After the grid is disposed there is no TableElement to refresh, so only the label
            // and tooltip state above are updated.
            if (dgvTransactions.IsDisposed)
                return;
            // Forces ViewCellFormatting to run again for header cells; otherwise the highlight
            // would only change on the next natural repaint.
            dgvTransactions.TableElement.Update(
                GridUINotifyAction.ColumnPropertyChanged);
        }

        private void HideRemainAccountDateFilterToolTip()
        {
            // Hide only when shown. Calling Hide against a disposed grid during close would throw.
            if (!_showingRemainAccountHeaderTooltip || dgvTransactions.IsDisposed)
                return;
            RemainAccountDateFilterToolTip.Hide(dgvTransactions);
            _showingRemainAccountHeaderTooltip = false;
        }

        /// <summary>
        /// The hit element may be a child of the header cell, such as its text or image, so walk up
        /// the parent chain until a remainAccount header is found.
        /// </summary>
        private bool IsMouseOverRemainAccountHeader(Point location)
        {
            // e.Location from the grid's own MouseMove is already in grid client coordinates,
            // which is what GetElementAtPoint expects.
            RadElement element = dgvTransactions.ElementTree.GetElementAtPoint(location);
            while (element != null)
            {
                // ColumnInfo is checked for null because some header elements are not tied to a
                // column.
                if (element is GridHeaderCellElement headerCell
                    && headerCell.ColumnInfo != null
                    && headerCell.ColumnInfo.Name == "remainAccount")
                {
                    return true;
                }
                element = element.Parent;
            }
            return false;
        }

        /// <summary>
        /// The _showingRemainAccountHeaderTooltip flag keeps the balloon from reopening on every
        /// mouse move while the pointer stays over the header.
        /// </summary>
        private void DgvTransactions_MouseMove(object sender, MouseEventArgs e)
        {
            // If the date filter was switched off while the balloon was open, it is closed here on
            // the next move.
            if (!IsRemainAccountDateFiltered())
            {
                HideRemainAccountDateFilterToolTip();
                return;
            }
            // Moving from the header onto data cells takes the else branch and closes the balloon,
            // so it only stays up while the pointer is over the header.
            if (IsMouseOverRemainAccountHeader(e.Location))
            {
                if (!_showingRemainAccountHeaderTooltip)
                {
                    // Shown for 8000 ms, offset 12 and 16 from the cursor.
                    ShowBalloonToolTipAt(
                        RemainAccountDateFilterToolTip,
                        dgvTransactions,
                        RemainAccountDateFilterTooltipText,
                        e.Location,
                        8000,
                        12,
                        16);
                    _showingRemainAccountHeaderTooltip = true;
                }
            }
            else
            {
                HideRemainAccountDateFilterToolTip();
            }
        }

        /// <summary>
        /// If the pointer leaves the grid straight from the header, no MouseMove lands outside it,
        /// so the balloon is closed here instead.
        /// </summary>
        private void DgvTransactions_MouseLeave(object sender, EventArgs e)
        {
            HideRemainAccountDateFilterToolTip();
        }

        /// <summary>
        /// برای هایلایت هدر ستون مانده حساب، این رویداد باید آخرین ViewCellFormatting ثبت‌شده باشد.
        /// </summary>
        private void EnsureRemainAccountDateFilterFormattingLast()
        {
            // Removing and re-adding moves this handler to the end of the invocation list, after
            // any handler the base grid attached. Removing a handler that is not there has no
            // effect, so this is safe to repeat.
            dgvTransactions.ViewCellFormatting -=
                DgvTransactions_ViewCellFormatting;
            dgvTransactions.ViewCellFormatting +=
                DgvTransactions_ViewCellFormatting;
        }

        /// <summary>
        /// Sets only local values; ResetRemainAccountColumnHighlight must clear the same set of
        /// properties, or highlight would stick to recycled cells.
        /// </summary>
        private void ApplyRemainAccountColumnHighlight(
            GridCellElement cell, bool withWarningIcon)
        {
            // One solid colour with DrawFill on makes the cell paint exactly
            // RemainAccountDateFilterHighlightColor, whatever gradient the theme defines.
            cell.DrawFill = true;
            cell.NumberOfColors = 1;
            cell.GradientStyle = GradientStyles.Solid;
            cell.BackColor = RemainAccountDateFilterHighlightColor;
            cell.BackColor2 = RemainAccountDateFilterHighlightColor;
            if (!withWarningIcon)
                return;
            // The icon settings apply only to header cells. A data cell passed in gets the fill
            // colour alone.
            var headerCell = cell as GridHeaderCellElement;
            if (headerCell == null)
                return;
            // The theme's background shape is cleared locally. ResetRemainAccountColumnHighlight
            // restores it by resetting BackgroundShapeProperty.
            headerCell.BackgroundShape = null;
            // ImageLayout.None draws the warning icon at its own size before the header text.
            headerCell.Image = Properties.Resources.warning_sign;
            headerCell.ImageLayout = ImageLayout.None;
            headerCell.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// Telerik reuses cell elements across columns and rows, so every local value set in
        /// ApplyRemainAccountColumnHighlight is cleared here before each decision.
        /// </summary>
        private void ResetRemainAccountColumnHighlight(GridCellElement cell)
        {
            cell.ResetValue(VisualElement.BackColorProperty,
                ValueResetFlags.Local);
            cell.ResetValue(LightVisualElement.BackColor2Property,
                ValueResetFlags.Local);
            cell.ResetValue(LightVisualElement.DrawFillProperty,
                ValueResetFlags.Local);
            cell.ResetValue(LightVisualElement.GradientStyleProperty,
                ValueResetFlags.Local);
            cell.ResetValue(LightVisualElement.NumberOfColorsProperty,
                ValueResetFlags.Local);
            var headerCell = cell as GridHeaderCellElement;
            if (headerCell == null)
                return;
            headerCell.ResetValue(LightVisualElement.ImageProperty,
                ValueResetFlags.Local);
            headerCell.ResetValue(LightVisualElement.TextImageRelationProperty,
                ValueResetFlags.Local);
            headerCell.ResetValue(LightVisualElement.ImageLayoutProperty,
                ValueResetFlags.Local);
            headerCell.ResetValue(RadElement.BackgroundShapeProperty,
                ValueResetFlags.Local);
        }

        /// <summary>
        /// ViewCellFormatting is raised for header cells as well as data cells, which is why the
        /// header highlight is handled here and not in CellFormatting.
        /// </summary>
        private void DgvTransactions_ViewCellFormatting(
            object sender, CellFormattingEventArgs e)
        {
            // تنها هدر ستون مانده حساب؛ همیشه reset + بازنگری بر اساس فیلتر فعال
            var headerCell = e.CellElement as GridHeaderCellElement;
            if (headerCell == null)
                return;
            // The name is checked after the type test because data cells also pass through this
            // event.
            if (!headerCell.ColumnInfo.Name.Equals("remainAccount"))
                return;
            // Reset first in all cases, so turning the date filter off also clears the highlight.
            ResetRemainAccountColumnHighlight(headerCell);
            // With no date filter the method stops after the reset, so the header shows plain
            // theme values.
            if (!IsRemainAccountDateFiltered())
                return;
            ApplyRemainAccountColumnHighlight(headerCell, true);
        }

        /// <summary>
        /// Every row gets its local colour values reset and then set again, because Telerik reuses
        /// row elements while scrolling.
        /// </summary>
        private void DgvTransactions_RowFormatting(
            object sender, RowFormattingEventArgs e)
        {
            // Only data rows are coloured; header, filter and other system rows keep their theme.
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo))
                return;
            // Selected rows keep the theme's selection colour; overriding it would hide the
            // selection.
            if (e.RowElement.IsSelected)
                return;

            // ۱) بازنشانی مقادیر محلی رنگ سطر انتخاب‌نشده
            e.RowElement.ResetValue(VisualElement.BackColorProperty,
                ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty,
                ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty,
                ValueResetFlags.Local);

            // ۲) رنگ سطر بر اساس ستون tashkhis
            var tashkhisCell = e.RowElement.RowInfo.Cells["tashkhis"];
            // If the tashkhis cell or its value is null, the null-conditional chain yields null
            // and the row takes the default colour.
            string tashkhis = tashkhisCell?.Value?.ToString();
            // Rows whose tashkhis is neither "بس" nor "بد", such as settled rows, use the grid's
            // own back colour. DrawFill is still set so recycled row elements drop a previous
            // colour.
            Color color = dgvTransactions.BackColor;
            // Example: a row with tashkhis "بس" gets (192,255,192), one with "بد" gets
            // (255,192,192), and any other text keeps dgvTransactions.BackColor.
            if (tashkhis == "بس")
            {
                color = Color.FromArgb(192, 255, 192);
            }
            else if (tashkhis == "بد")
            {
                color = Color.FromArgb(255, 192, 192);
            }
            // DrawFill and a solid gradient are set next to the colour, so BackColor alone is
            // painted and replaces whatever a recycled element carried.
            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = GradientStyles.Solid;
            e.RowElement.BackColor = color;
        }

        /// <summary>
        /// Handles data cells of two columns. sarfaslCode gets the shared-heading icon and the
        /// unbound tashkhisTotal gets computed text and colour. Both branches reset or overwrite
        /// their values on every call, because cell elements are recycled.
        /// </summary>
        private void DgvTransactions_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The shared-heading icon is only shown on the persons page; other pages list codes
            // that are not person headings.
            if (e.CellElement.ColumnInfo.Name.Equals("sarfaslCode") && pageType == 1)
            {
                string code = Convert.ToString(e.Row.Cells["sarfaslCode"].Value);
                ApplySharedHeadingIcon(e.CellElement, _sharedHeadingCodes.Contains(code));
            }

            // tashkhisTotal has no FieldName in the designer, so this branch is the only place its
            // text is set.
            if (e.CellElement.ColumnInfo.Name.Equals("tashkhisTotal"))
            {
                // Text and colour are reset before the zero check, so a recycled element never
                // keeps "بس" or "بد" from another row.
                e.CellElement.ResetValue(VisualElement.BackColorProperty,
                    ValueResetFlags.Local);
                e.CellElement.ResetValue(RadItem.TextProperty,
                    ValueResetFlags.Local);
                // A null total counts as 0, so the cell is left blank.
                decimal remainAccount = Convert.ToDecimal(
                    e.Row.Cells["totalRemainAccount"].Value.GetNull() ?? 0);
                if (remainAccount == 0)
                    return;
                // Example: totalRemainAccount 250 gives "بس" on green, and -40 gives "بد" on red.
                // The sign of the overall balance decides this, not the date-ranged remainAccount
                // column.
                e.CellElement.Text = remainAccount > 0 ? "بس" : "بد";
                e.CellElement.BackColor = remainAccount > 0
                    ? Color.FromArgb(192, 255, 192)
                    : Color.FromArgb(255, 192, 192);
            }
        }

        /// <summary>
        /// Returns null when the binding source has no current DataRowView, for example an empty
        /// table.
        /// </summary>
        private orderDataSet.allAccountReportRow GetCurrentRow()
        {
            // The cast to the typed row returns null if the current item wraps a row of another
            // type, so callers get null in that case too.
            if (this.allAccountReportBindingSource.Current is DataRowView dv) return dv.Row as orderDataSet.allAccountReportRow;
            return null;
        }
        /// <summary>
        /// "Hide settled" only makes sense together with "all"; with any other status filter it is
        /// forced off so it cannot hide rows from that filter.
        /// </summary>
        private void RefreshTasvieCheckBox()
        {
            // Disabling also forces Unchecked. The value passed to the query then always means
            // "show settled" unless "all" is the chosen status.
            chxNotShowTasvie.Enabled = rdbAll.IsChecked;
            if (!chxNotShowTasvie.Enabled) chxNotShowTasvie.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// The single path for reloading. Load, changePageType and RepairSharedHeading_Click call
        /// it directly; other UI handlers go through RequestFillData. Example: pass 1 is inside
        /// DoEvents and a refresh click arrives. The nested call raises the counter to 2, drops it
        /// back to 1, sets the pending flag and returns. When pass 1 ends, the loop sees the flag
        /// and runs pass 2. Exceptions from FillDataCore reach the caller only after the counter is
        /// released.
        /// </summary>
        private void FillData()
        {
            // Re-entrancy guard: Application.DoEvents in FillDataCore can pump a toggle or click
            // that calls FillData again on the same thread. A nested call backs out and only
            // raises _pendingFillRequest, so the outer loop reruns the load once more instead of
            // two loads overlapping on the same DataSet and grid.
            if (Interlocked.Increment(ref _fillInProgress) > 1)
            {
                Interlocked.Decrement(ref _fillInProgress);
                Interlocked.Exchange(ref _pendingFillRequest, 1);
                return;
            }

            try
            {
                do
                {
                    // The flag is cleared before each load, so a request that arrives during this
                    // pass is kept and triggers exactly one more pass. Several requests during one
                    // pass still collapse into a single rerun.
                    Interlocked.Exchange(ref _pendingFillRequest, 0);
                    FillDataCore();
                } while (Interlocked.CompareExchange(ref _pendingFillRequest, 0, 1) == 1);
            }
            finally
            {
                // Runs even when FillDataCore throws, so a failed load never leaves the guard
                // stuck above zero and blocking every later refresh.
                Interlocked.Decrement(ref _fillInProgress);
            }
        }

        /// <summary>
        /// Reloads the grid for the current pageType and recomputes the three totals. Exceptions
        /// are logged here and rethrown to the caller. Grid update, tooltip state and the wait form
        /// are always settled in finally.
        /// </summary>
        private void FillDataCore()
        {
            // The wait form is started before any work and killed in the finally block, so a
            // failed load does not leave it open.
            Process waitForm = toolsSpace.tools.showWaitingForm();
            // Both bounds start at 0 and are only overwritten inside the try block. An inactive
            // bound is still passed, with its flag telling the query to ignore it.
            decimal intFromAccount = 0;
            decimal intUntilAccount = 0;
            try
            {
                // The text boxes disallow negatives, so "بد" (debtor) is expressed by negating the
                // entered amount. Example: 500 with rdbFromBedehkar checked gives -500 as the
                // lower bound passed to the query.
                intFromAccount = rdbFromBedehkar.IsChecked ? -txtFromRemainAccount.decimal_number : txtFromRemainAccount.decimal_number;
                intUntilAccount = rdbUntilBedehkar.IsChecked ? -txtUntilRemainAccount.decimal_number : txtUntilRemainAccount.decimal_number;

                // Lets the wait form paint before the blocking query. This is also the point where
                // a nested FillData request can arrive.
                Application.DoEvents();
                // Suspends grid layout and repainting while column visibility changes and the
                // table is refilled. The finally block pairs it with EndUpdate.
                dgvTransactions.BeginUpdate();
                // Columns are first reset to the defaults shared by cash and bank pages; each case
                // below then turns on only what its page needs.
                this.dgvTransactions.Columns["companyID"].IsVisible = false;
                this.dgvTransactions.Columns["companyName"].IsVisible = false;
                this.dgvTransactions.Columns["sarfaslCode"].IsVisible = true;
                this.dgvTransactions.Columns["name"].IsVisible = true;
                this.dgvTransactions.Columns["personName"].IsVisible = false;
                this.dgvTransactions.Columns["personMobiles"].IsVisible = false;
                this.dgvTransactions.Columns["tasvieColumn"].IsVisible = false;
                this.dgvTransactions.Columns["choosed"].IsVisible = false;

                // pageType is only ever set to 1 through 4 in this form, so one fill call always
                // runs.
                switch (this.pageType)
                {
                    // Persons page: shows person name, mobiles, company, the settle command and
                    // the choose column, and hides the generic name column.
                    case 1:
                        this.dgvTransactions.Columns["personName"].IsVisible = true;
                        this.dgvTransactions.Columns["personMobiles"].IsVisible = true;
                        this.dgvTransactions.Columns["name"].IsVisible = false;
                        this.dgvTransactions.Columns["tasvieColumn"].IsVisible = true;
                        this.dgvTransactions.Columns["choosed"].IsVisible = true;
                        this.dgvTransactions.Columns["companyName"].IsVisible = true;

                        // The flag arguments are negated "active" checkboxes, so true means
                        // "ignore this bound". An empty group selection passes true for "all
                        // groups", so the joined ID string is not used to filter.
                        allAccountReportTableAdapter.FillBySPPerson(this.orderDataSet.allAccountReport, !chxFromDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, !chxToDateActive.Checked, string.Join(", ", cmxPersonGroups.SelectedInts), cmxPersonGroups.SelectedItems.Count == 0, intUntilAccount, !chxUntilActive.Checked, intFromAccount, !chxFromActive.Checked, !chxNotShowTasvie.Checked);
                        break;
                    case 2:
                        // The cash, bank and company fills take both date flags before both dates.
                        // The person fill interleaves them, so check the order when editing any
                        // call.
                        allAccountReportTableAdapter.FillByCash(this.orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, !chxNotShowTasvie.Checked, intUntilAccount, !chxUntilActive.Checked, intFromAccount, !chxFromActive.Checked);
                        break;
                    case 3:
                        allAccountReportTableAdapter.FillByBankAccount(this.orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, !chxNotShowTasvie.Checked, intUntilAccount, !chxUntilActive.Checked, intFromAccount, !chxFromActive.Checked);
                        break;
                    case 4:
                        // Company page: shows the company ID and name and hides the heading code
                        // and name. Heading codes do not apply to this page, and the
                        // CellFormatting icon branch is limited to pageType 1.
                        this.dgvTransactions.Columns["companyID"].IsVisible = true;
                        this.dgvTransactions.Columns["companyName"].IsVisible = true;
                        this.dgvTransactions.Columns["sarfaslCode"].IsVisible = false;
                        this.dgvTransactions.Columns["name"].IsVisible = false;
                        allAccountReportTableAdapter.FillByCompany(this.orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, !chxNotShowTasvie.Checked, intUntilAccount, !chxUntilActive.Checked, intFromAccount, !chxFromActive.Checked);
                        break;
                }
                // Totals come from the filled table, not from grid rows, so column filters the
                // user applied in the grid do not change them.
                decimal sumBedehkar = 0;
                decimal sumBestankar = 0;
                // Iterates the whole filled table, including rows the grid hides through its own
                // filter row.
                foreach (orderDataSet.allAccountReportRow row in this.orderDataSet.allAccountReport)
                {
                    sumBedehkar += row.sumBedehkar;
                    sumBestankar += row.sumBestankar;
                }
                // The sums are written as plain decimal strings. Any grouping or money formatting
                // is left to the text boxes.
                this.txtBedehkarSum.Text = sumBedehkar.ToString();
                this.txtBestankarSum.Text = sumBestankar.ToString();
                // Positive means creditor overall and negative means debtor. Example: bestankar
                // 300, bedehkar 500 gives -200, shown as 200 with "بدهکار" in red.
                var overallSum = sumBestankar - sumBedehkar;
                this.txtOverallAccountSum.Text = Math.Abs(overallSum).ToString();
                if (overallSum < 0)
                {
                    this.lblTashkhis.Text = "بدهکار";
                    this.txtOverallAccountSum.ForeColor = Color.Red;
                }
                else if (overallSum > 0)
                {
                    this.lblTashkhis.Text = "بستانکار";
                    this.txtOverallAccountSum.ForeColor = Color.Green;
                }
                else
                {
                    lblTashkhis.Text = "";
                    this.txtOverallAccountSum.ForeColor = Color.Black;
                }
            }
            catch (SqlException ex)
            {
                // Both catch blocks log the same way and rethrow with a bare throw, which keeps
                // the original stack trace for RequestFillData or Load to handle.
                ErrorManager.writeError(classEnum.frmShowAllAccount, subErrors.startupError, ex, false);
                throw;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmShowAllAccount, subErrors.startupError, ex, false);
                throw;
            }
            finally
            {
                // Shared-heading codes are reloaded even after a failed fill, so CellFormatting
                // never reads a set left over from a different page.
                RefreshSharedHeadingCodes();
                // Must pair with BeginUpdate in the try block; if skipped after an exception, the
                // grid would stay frozen.
                dgvTransactions.EndUpdate();
                // Called after EndUpdate so the header highlight is repainted against the final
                // grid state.
                ApplyRemainAccountDateFilterVisuals();
                // The wait form is killed last so it stays up for the whole load, including the
                // cleanup above.
                waitForm.SafeKill();
            }
        }

        /// <summary>
        /// Each radio button in the group raises this on both off and on; acting only on On avoids
        /// a double refill per click.
        /// </summary>
        private void changeRemainAccountState(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Setting the status radios below also changes the range checkboxes. Their handlers
            // only enable or disable controls and never reload, so exactly one RequestFillData
            // runs per status change.
            if (args.ToggleState != Telerik.WinControls.Enumerations.ToggleState.On) return;
            RefreshTasvieCheckBox();
            if (this.rdbJustBedehkar.IsChecked)
            {
                // "Debtors only" is a lower bound of 1 on the debtor side, so the query gets -1.
                this.txtFromRemainAccount.Text = "1";
                // Setting Checked raises chxFromActive_ToggleStateChanged, which enables the
                // lower-bound text box and its sign radios.
                this.chxFromActive.Checked = true;
                this.chxUntilActive.Checked = false;
                this.rdbFromBedehkar.IsChecked = true;
            }
            else if (this.rdbJustBestankar.IsChecked)
            {
                // "Creditors only" uses the same lower bound of 1, but on the creditor side, so
                // the query gets +1.
                this.txtFromRemainAccount.Text = "1";
                this.chxFromActive.Checked = true;
                this.chxUntilActive.Checked = false;
                this.rdbFromBestankar.IsChecked = true;
            }
            else if (this.rdbJustTasvie.IsChecked)
            {
                // "Settled only" pins both bounds to 0.
                this.txtFromRemainAccount.Text = "0";
                this.txtUntilRemainAccount.Text = "0";
                this.chxUntilActive.Checked = true;
                this.chxFromActive.Checked = true;
            }
            else if (this.rdbAll.IsChecked)
            {
                // "All" turns both bounds off. The zeros are written only so the boxes do not keep
                // values from the previous status.
                this.txtFromRemainAccount.Text = "0";
                this.txtUntilRemainAccount.Text = "0";
                this.chxUntilActive.Checked = false;
                this.chxFromActive.Checked = false;
            }
            // Refills through RequestFillData so a failure is shown to the user instead of
            // escaping the event handler.
            RequestFillData();
        }

        /// <summary>
        /// Wraps FillData for event handlers. Exceptions are logged through ErrorManager and do not
        /// escape.
        /// </summary>
        private void RequestFillData()
        {
            try
            {
                FillData();
            }
            catch (System.Exception ex)
            {
                ErrorManager.writeError( classEnum.frmShowAllAccount, subErrors.onOpenStreamError, ex, true);
            }
        }

        /// <summary>
        /// Returns one entry per ticked row, so a person listed in two ticked rows appears twice.
        /// If nothing is ticked, the list is empty.
        /// </summary>
        private List<int> GetSelectedPersonIDs()
        {
            List<int> personIDs = new List<int>();
            for (int i = 0; i < this.dgvTransactions.ChildRows.Count; i++)
            {
                // Reads grid rows, not the table, so only rows visible after grid filtering are
                // collected; a null choosed cell converts to false.
                if (Convert.ToBoolean(this.dgvTransactions.ChildRows[i].Cells["choosed"].Value))
                {
                    personIDs.Add(Convert.ToInt32(this.dgvTransactions.ChildRows[i].Cells["personID"].Value));
                }
            }
            return personIDs;
        }

        /// <summary>
        /// The person IDs are collected when the dialog object is built, before it is shown. A
        /// batch change made in the dialog does not reload this grid.
        /// </summary>
        private void ChangeGroupInBatches(AddRemoveEnum _addRemove)
        {
            // Group batch changes need their own permission on top of opening the form.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmErtebat_Persons_ShowAllAccount_ManageInBatches, accessTypeEnum.Select, mainDataBase.GlobalUserID, true)) return;
            using (frmChangeGroupsInBatches frm = new frmChangeGroupsInBatches
            {
                PersonIDs = GetSelectedPersonIDs(),
                GroupType = groupTypeEnum.Person,
                AddOrRemove = _addRemove
            })
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// The steps run in a fixed order: handler ordering, then the permission check, grid and
        /// filter setup, and finally the first load. Every step is inside the try, so any failure,
        /// including in FillData, is logged and the form closes.
        /// </summary>
        private void frmShowAllAccount_Load(object sender, System.EventArgs e)
        {
            try
            {
                ApplyRadSplitButtonDropDownFont();
                // Run on Load, after designer and constructor subscriptions exist, so the
                // highlight handler really ends up last.
                EnsureRemainAccountDateFilterFormattingLast();
                // The form needs both Select and Edit access. Close is deferred with BeginInvoke
                // because closing during Load is unreliable.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmErtebat_Persons_ShowAllAccount, accessTypeEnum.Select, true)
                    || !AuthorizationHelper.CheckAccess(programPartsEnum.frmErtebat_Persons_ShowAllAccount, accessTypeEnum.Edit, false))
                {
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
                // Turns on the grid filter row. The choose column is excluded so its checkboxes
                // cannot be filtered.
                this.dgvTransactions.EnableFiltering = true;
                this.dgvTransactions.Columns["choosed"].AllowFiltering = false;
                DateTime serverNow = dataBaseUtils.GetInstance().ApproximateServerDateTime;
                // Default range is the last 30 days of server time, but the date checkboxes start
                // off, so no date filter applies until the user enables one.
                fadpFromDate.SelectedDate = serverNow.AddDays(-30);
                fadpToDate.SelectedDate = serverNow;
                // The group selector also offers an "ungrouped" entry and an invert-selection
                // button, and it loads person groups only.
                cmxPersonGroups.IncludeUngroupedPersonOption = true;
                cmxPersonGroups.ShowInvertSelectionButton = true;
                cmxPersonGroups.LoadDataSet(groupTypeEnum.Person);
                // Disabled to match the unchecked date checkboxes. chxFromDateActive and
                // chxToDateActive turn them back on.
                fadpToDate.Enabled = fadpFromDate.Enabled = false;
                // The sign radios start disabled to match the unchecked range checkboxes.
                // chxFromActive and chxUntilActive enable them.
                rdbFromBestankar.Enabled = rdbUntilBestankar.Enabled = rdbFromBedehkar.Enabled = rdbUntilBedehkar.Enabled = false;
                // The first load runs with every date and balance bound off, on the persons page
                // that the designer leaves checked.
                FillData();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmShowAllAccount, subErrors.oracleServerError, ex);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// The designer sets the menu items' Font to null, so each item is given the split button's
        /// own font.
        /// </summary>
        private void ApplyRadSplitButtonDropDownFont()
        {
            foreach (RadItem item in radSplitButton1.Items)
                item.Font = radSplitButton1.Font;
        }
        /// <summary>
        /// Both the old and the new radio raise ToggleStateChanged; the IsChecked and name checks
        /// make only the newly checked one refill.
        /// </summary>
        private void changePageType(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // This handler is attached only to the four page radios, so the cast always succeeds.
            var p = (Telerik.WinControls.UI.RadRadioButton)sender;
            string name = p.Name;
            // Example: switching from persons to cash raises Off for rdbPersons, which matches no
            // branch, and On for rdbCash, which sets pageType 2 and loads once.
            if (this.rdbPersons.IsChecked && name == this.rdbPersons.Name)
            {
                btnSendSMS.Visible = true;
                pageType = 1;
                // The group label and selector are shown only on the persons page, which is the
                // only page whose query takes group IDs.
                lblPersonGroupsIdentifier.Visible = cmxPersonGroups.Visible = true;
                FillData();
            }
            else if (this.rdbCash.IsChecked && name == this.rdbCash.Name)
            {
                btnSendSMS.Visible = false;
                pageType = 2;
                lblPersonGroupsIdentifier.Visible = cmxPersonGroups.Visible = false;
                FillData();
            }
            else if (this.rdbAccount.IsChecked && name == this.rdbAccount.Name)
            {
                btnSendSMS.Visible = false;
                pageType = 3;
                lblPersonGroupsIdentifier.Visible = cmxPersonGroups.Visible = false;
                FillData();
            }
            else if (this.rdbCompanies.IsChecked && name == this.rdbCompanies.Name)
            {
                btnSendSMS.Visible = false;
                pageType = 4;
                lblPersonGroupsIdentifier.Visible = cmxPersonGroups.Visible = false;
                FillData();
            }
            // Runs even for the unchecked radio's event, so the warning state follows the new
            // pageType.
            ApplyRemainAccountDateFilterVisuals();
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while the grid has
        /// focus.
        /// </summary>
        private void frmShowAllAccount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The shortcuts call the same handlers as the buttons, so printing still goes through
            // its Print permission check.
            if (KeyTools.IsControlKey(Keys.P, e))
                btnPrint_Click(null, null);
            else if (KeyTools.IsControlAltKey(Keys.S, e))
                btnSendSMS_Click(null, null);
        }

        /// <summary>
        /// Needs Print access. It passes the whole DataSet, not just the grid rows that are
        /// visible, together with pageType so the report can tell which page produced it.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmErtebat_Persons_ShowAllAccount, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
            // Passes the totals as they are shown; the overall value is the absolute amount and
            // lblTashkhis carries its sign.
            ReportProvider.preparePrintAllAccount(this.orderDataSet, this.txtBedehkarSum.decimal_number, this.txtBestankarSum.decimal_number, this.txtOverallAccountSum.decimal_number, this.lblTashkhis.Text,
                 this.pageType);
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Routed through RequestFillData so a failed load is logged and does not escape the
            // click handler.
            RequestFillData();
        }
        private void chxFromActive_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // One checkbox drives the text box and both sign radios, so a disabled bound can never
            // have its sign changed.
            this.txtFromRemainAccount.Enabled = rdbFromBestankar.Enabled = rdbFromBedehkar.Enabled = this.chxFromActive.Checked;
        }
        private void chxUntilActive_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Same wiring as the lower bound, applied to the upper-bound text box and its sign
            // radios.
            this.txtUntilRemainAccount.Enabled = rdbUntilBestankar.Enabled = rdbUntilBedehkar.Enabled = this.chxUntilActive.Checked;
        }
        private void btnSendSMS_Click(object sender, System.EventArgs e)
        {
            // Commits a pending checkbox edit so the row just ticked is included.
            dgvTransactions.EndEdit();
            // Reads only rows left after grid filtering, as GetSelectedPersonIDs does.
            List<int> personIDs = GetSelectedPersonIDs();
            using (frmSendSMS sendsms = new frmSendSMS
            {
                personIDs = personIDs
            }) sendsms.ShowDialog();
        }
        /// <summary>
        /// Sets every row in Rows, including rows hidden by a grid filter. GetSelectedPersonIDs
        /// reads ChildRows, so those hidden rows are not collected.
        /// </summary>
        private void chxSelectChoosed_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            for (int i = 0; i < this.dgvTransactions.Rows.Count; i++)
            {
                this.dgvTransactions.Rows[i].Cells["choosed"].Value = this.chxSelectChoosed.Checked;
            }
        }
        /// <summary>
        /// Only the settle command column acts, and only while at least one row is selected. The
        /// amount is read from the binding source's current row.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (dgvTransactions.SelectedRows.Count > 0)
            {
                if (e.Column.Name == "tasvieColumn")
                {
                    // GetCurrentRow returns null when nothing is current; this relies on a row
                    // being selected.
                    decimal remainAccount = GetCurrentRow().remainAccount;
                    // A zero balance means the account is already settled, so a message is shown
                    // and no payment dialog opens.
                    if (remainAccount == 0)
                    {
                        toolsSpace.tools.showMessageBox("خطا", "این حساب تسویه شده است");
                    }
                    else
                    {
                        // Example: remainAccount -1500 opens a Deposit of 1500, and +800 opens a
                        // Withdraw of 800. The payment is tied to the row's personID and no other
                        // reference.
                        using (frmPay frmpay = new frmPay(orderTypeEnum.None)
                        {
                            pageFinance = remainAccount < 0 ? financeType.Deposit : financeType.Withdraw,
                            refID = -1,
                            refType = refTypeEnum.None,
                            overallAmount = Math.Abs(remainAccount),
                            personID = GetCurrentRow().personID,
                            closeAfterSubmit = true,
                            disableThings = true,
                            showThisDialog = false,
                            comment = $"تسویه حساب با {GetCurrentRow().name}"
                        })
                        {
                            frmpay.ShowDialog();
                            // tID is a tuple. Item2 is shown as the transaction number, and only a
                            // saved transaction triggers a reload.
                            var fin = frmpay.tID;
                            // tID.Item1 of -1 means nothing was saved.
                            if (fin.Item1 != -1)
                            {
                                toolsSpace.tools.showMessageBox("پیام",
                                    $"تراکتش به شماره {fin.Item2}ثبت شد");
                                RequestFillData();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the grid's menu on data cells with page-specific report items. Filter cells and
        /// non-data cells keep the default menu.
        /// </summary>
        private void dgvTransactions_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // The filter row keeps the grid's own filter menu.
            if (e.ContextMenuProvider is GridFilterCellElement)
                return;
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                // With no current row the method returns before Clear, so the grid's default menu
                // is shown unchanged.
                if (this.allAccountReportBindingSource.Current == null)
                    return;
                e.ContextMenu.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
                // Default grid items are removed, so only the page-specific actions are offered.
                e.ContextMenu.Items.Clear();
                // The menu is rebuilt on every opening, so items and their handlers never pile up
                // across openings.
                if (pageType == 1)
                {
                    AddPersonReport(e.ContextMenu);
                    AddCallEventLog(e.ContextMenu);
                    orderDataSet.allAccountReportRow contextRow = GetCurrentRow();
                    // The repair item is offered only when the current row's heading code is in
                    // the shared set loaded after the last fill.
                    if (contextRow != null && _sharedHeadingCodes.Contains(contextRow.sarfaslCode))
                        AddMenuItem(e.ContextMenu, "رفع اشکال سرفصل اشتراکی",
                            RepairSharedHeading_Click, Properties.Resources.warning_sign);
                }
                else if (pageType == 2)
                {
                    AddCashReport(e.ContextMenu);
                }
                else if (pageType == 3)
                {
                    AddBankReport(e.ContextMenu);
                }
                else if (pageType == 4)
                {
                    AddCompanyReport(e.ContextMenu);
                }
            }
        }

        /// <summary>
        /// Runs from the context menu. The pageType check repeats the menu's own condition in case
        /// the page changed while the menu was open.
        /// </summary>
        private void RepairSharedHeading_Click(object sender, EventArgs e)
        {
            try
            {
                orderDataSet.allAccountReportRow row = GetCurrentRow();
                if (row == null || pageType != 1)
                    return;
                // Reload only when the repair reports success, so codes and icons reflect the
                // change.
                if (SharedHeadingRepairHost.TryRepair(this, row.sarfaslCode, row.personID))
                    FillData();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmShowAllAccount, subErrors.startupError, ex);
            }
        }

        /// <summary>
        /// Cleared first, so if loading fails the set is empty and no icons show rather than stale
        /// ones.
        /// </summary>
        private void RefreshSharedHeadingCodes()
        {
            _sharedHeadingCodes.Clear();
            try
            {
                foreach (string code in SharedHeadingRepairHost.LoadSharedLivingCodes())
                    _sharedHeadingCodes.Add(code);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmShowAllAccount, subErrors.startupError, ex, false);
            }
        }

        /// <summary>
        /// Sets four local properties when warn is true and resets the same four otherwise. Both
        /// branches must keep the same property set for recycled cells.
        /// </summary>
        private static void ApplySharedHeadingIcon(GridCellElement cell, bool warn)
        {
            if (warn)
            {
                cell.Image = Properties.Resources.warning_sign;
                cell.ImageAlignment = ContentAlignment.MiddleLeft;
                cell.TextImageRelation = TextImageRelation.ImageBeforeText;
                cell.ToolTipText = "سرفصل اشتراکی";
            }
            else
            {
                cell.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
                cell.ResetValue(LightVisualElement.ImageAlignmentProperty, ValueResetFlags.Local);
                cell.ResetValue(LightVisualElement.TextImageRelationProperty, ValueResetFlags.Local);
                cell.ResetValue(RadItem.ToolTipTextProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Each Add… helper adds a single item bound to its own click handler. pageType decides
        /// which helper dgvTransactions_ContextMenuOpening calls.
        /// </summary>
        private void AddCompanyReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "صورتحساب سازمان", new EventHandler(ItemCompanyReport_Click), Properties.Resources.report1);
        }
        private void AddBankReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "صورتحساب بانک", new EventHandler(ItemBankReport_Click), Properties.Resources.report1);
        }
        private void AddCashReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "صورتحساب صندوق", new EventHandler(ItemCashReport_Click), Properties.Resources.report1);
        }
        private void AddCallEventLog(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "مشاهده تاریخچه تماس", new EventHandler(itemCallEventLog_Click), Properties.Resources.log1);
        }
        private void AddPersonReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "صورت‌حساب فرد", new EventHandler(itemPersonAccount_Click), Properties.Resources.report1);
        }
        /// <summary>
        /// Needs a selected row and the licensed call-history module. The event log opens for the
        /// current row's person.
        /// </summary>
        private void itemCallEventLog_Click(object sender, System.EventArgs e)
        {
            if (this.dgvTransactions.SelectedRows.Count <= 0) return;
            // Call history is a separately licensed module.
            if (!mySettingClass.isModuleActive(ModulesEnum.CallerIDContactHistory))
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                return;
            }
            using (frmManageEventLog frm = new frmManageEventLog())
            {
                frm._eventType = eventTypeEnum.Person;
                frm._subEventType = subEventTypeEnum.None;
                frm._callNo = "";
                frm._refID = GetCurrentRow().personID;
                frm._refType = refTypeEnum.Person;
                frm.ShowDialog();
                ((Telerik.WinControls.UI.RadMenuItem)sender).Click -= new System.EventHandler(this.itemCallEventLog_Click);
            }
        }
        /// <summary>
        /// Each report handler passes the ID column that belongs to its page: cashId, companyID,
        /// bankId or personID.
        /// </summary>
        private void ItemCashReport_Click(object sender, System.EventArgs e)
        {
            ShowFrmAccountReport(AccountReportPageType.CashPage, GetCurrentRow().cashId);
        }
        private void ItemCompanyReport_Click(object sender, System.EventArgs e)
        {
            ShowFrmAccountReport(AccountReportPageType.Company, GetCurrentRow().companyID);
        }
        private void ItemBankReport_Click(object sender, System.EventArgs e)
        {
            ShowFrmAccountReport(AccountReportPageType.BankAccount, GetCurrentRow().bankId);
        }
        private void itemPersonAccount_Click(object sender, System.EventArgs e)
        {
            ShowFrmAccountReport(AccountReportPageType.PersonPage, GetCurrentRow().personID);
        }
        /// <summary>
        /// The pageType parameter hides the field of the same name inside this method.
        /// </summary>
        private void ShowFrmAccountReport(AccountReportPageType pageType, int refId)
        {
            if (this.dgvTransactions.SelectedRows.Count <= 0) return;
            using (frmAccountReport frm = new frmAccountReport("", isConcluded, pageType, refId))
            {
                frm.ShowDialog();
            }
        }

        private void frmShowAllAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Filters are cleared before saving so the stored layout does not carry this session's
            // filters.
            this.dgvTransactions.FilterDescriptors.Clear();
            LayoutHelper.saveLayout(this.Name, mainDataBase.GlobalUserID, this.dgvTransactions);
            // Unsubscribes last, after layout save, so no handler runs against a closing grid.
            ManageEventsSubscription(false);
        }

        /// <summary>
        /// Both date checkboxes only enable their picker and refresh the warning visuals. The new
        /// range takes effect on the next refresh.
        /// </summary>
        private void chxFromDateActive_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            fadpFromDate.Enabled = this.chxFromDateActive.Checked;
            DateFiltersChanged();
        }

        private void chxToDateActive_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            fadpToDate.Enabled = this.chxToDateActive.Checked;
            DateFiltersChanged();
        }

        /// <summary>
        /// Only visuals change here; toggling a date checkbox does not reload, and the user must
        /// press refresh.
        /// </summary>
        private void DateFiltersChanged()
        {
            ApplyRemainAccountDateFilterVisuals();
        }

        /// <summary>
        /// Add and remove share ChangeGroupInBatches. They differ only in the AddRemoveEnum passed
        /// and the sub-error code they log on failure.
        /// </summary>
        private void btnAddGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupInBatches(AddRemoveEnum.Add);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError( classEnum.frmShowAllAccount, subErrors.GetPersonListRemainAccountError, ex);
            }
        }

        private void btnRemoveGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupInBatches(AddRemoveEnum.Remove);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError( classEnum.frmShowAllAccount, subErrors.GetPersonListRemainAccountFinalError, ex);
            }
        }

        /// <summary>
        /// Releases the designer container, which owns the binding source, and then lets the base
        /// form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. Code elsewhere looks columns up by Name, including choosed,
        /// sarfaslCode, personID, remainAccount, tashkhis, tasvieColumn, totalRemainAccount and
        /// tashkhisTotal, so renaming one breaks those lookups. Defaults the logic relies on:
        /// rdbPersons and rdbAll checked, both "بد" sign radios checked, ClearBeforeFill on the
        /// adapter, and KeyPreview on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllAccount));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbPersons = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCash = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbAccount = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCompanies = new Telerik.WinControls.UI.RadRadioButton();
            this.dgvTransactions = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.allAccountReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTashkhis = new System.Windows.Forms.Label();
            this.txtOverallAccountSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtBedehkarSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBestankarSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.allAccountReportTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.allAccountReportTableAdapter();
            this.groupBox3 = new BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.flowLayoutPanelRemainFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanelFromTashkhis = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanelUntilTashkhis = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPersonGroupsIdentifier = new System.Windows.Forms.Label();
            this.fadpFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.rdbUntilBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbUntilBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbFromBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbFromBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbJustBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWarnFilterByDate = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.cmxPersonGroups = new BELNOREL.UserControls.ucSelectItem();
            this.rdbJustBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.chxFromActive = new Telerik.WinControls.UI.RadCheckBox();
            this.txtFromRemainAccount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.fadpToDate = new BELNOREL.UserControls.UCDatePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.rdbJustTasvie = new Telerik.WinControls.UI.RadRadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUntilRemainAccount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxUntilActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxToDateActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNotShowTasvie = new Telerik.WinControls.UI.RadCheckBox();
            this.rdbAll = new Telerik.WinControls.UI.RadRadioButton();
            this.chxFromDateActive = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSendSMS = new Telerik.WinControls.UI.RadButton();
            this.chxSelectChoosed = new Telerik.WinControls.UI.RadCheckBox();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnAddGroupInBatches = new Telerik.WinControls.UI.RadMenuItem();
            this.btnRemoveGroupInBatches = new Telerik.WinControls.UI.RadMenuItem();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allAccountReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.PanelContainer.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanelRemainFilter.SuspendLayout();
            this.flowLayoutPanelFromTashkhis.SuspendLayout();
            this.flowLayoutPanelUntilTashkhis.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBedehkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBedehkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBedehkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarnFilterByDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustTasvie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxUntilActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxToDateActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowTasvie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromDateActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectChoosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.Width = 19;
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn2.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.Width = 19;
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.groupBox1, 5);
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(761, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب گروه";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.rdbPersons);
            this.flowLayoutPanel1.Controls.Add(this.rdbCash);
            this.flowLayoutPanel1.Controls.Add(this.rdbAccount);
            this.flowLayoutPanel1.Controls.Add(this.rdbCompanies);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(755, 23);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // rdbPersons
            // 
            this.rdbPersons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbPersons.Location = new System.Drawing.Point(712, 3);
            this.rdbPersons.Name = "rdbPersons";
            this.rdbPersons.Size = new System.Drawing.Size(40, 17);
            this.rdbPersons.TabIndex = 0;
            this.rdbPersons.Text = "افراد";
            this.rdbPersons.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbCash
            // 
            this.rdbCash.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCash.Location = new System.Drawing.Point(642, 3);
            this.rdbCash.Name = "rdbCash";
            this.rdbCash.Size = new System.Drawing.Size(64, 17);
            this.rdbCash.TabIndex = 1;
            this.rdbCash.Text = "صندوق\u200Cها";
            // 
            // rdbAccount
            // 
            this.rdbAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbAccount.Location = new System.Drawing.Point(532, 3);
            this.rdbAccount.Name = "rdbAccount";
            this.rdbAccount.Size = new System.Drawing.Size(104, 17);
            this.rdbAccount.TabIndex = 2;
            this.rdbAccount.Text = "حساب\u200Cهای بانکی";
            // 
            // rdbCompanies
            // 
            this.rdbCompanies.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCompanies.Location = new System.Drawing.Point(460, 3);
            this.rdbCompanies.Name = "rdbCompanies";
            this.rdbCompanies.Size = new System.Drawing.Size(66, 17);
            this.rdbCompanies.TabIndex = 2;
            this.rdbCompanies.Text = "سازمان\u200Cها";
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AddSelectUnSelectAllToContextMenu = false;
            this.dgvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransactions.AutoSizeRows = true;
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTransactions.ChooseColumnName = "MyChooseColumn";
            this.dgvTransactions.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel1.SetColumnSpan(this.dgvTransactions, 5);
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvTransactions.DeleteColumnCommandName = "";
            this.dgvTransactions.DeleteColumnName = "isDelete";
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.IsColoringTheRows = false;
            this.dgvTransactions.LoadDefaultTempalteAsStartup = true;
            this.dgvTransactions.Location = new System.Drawing.Point(3, 103);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AllowAddNewRow = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowFiltering = false;
            gridViewCheckBoxColumn1.AllowSearching = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MaxWidth = 46;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "choosed";
            gridViewCheckBoxColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 92;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "شرح";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 126;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "personID";
            gridViewDecimalColumn1.HeaderText = "کد فرد";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "personID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 61;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "personName";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "personName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 133;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 76;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "companyName";
            gridViewTextBoxColumn4.HeaderText = "نام سازمان";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "companyName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personMobiles";
            gridViewTextBoxColumn5.HeaderText = "شماره موبایل\u200Cها";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personMobiles";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 101;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "sumBedehkar";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بدهکاری کل";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "sumBedehkar";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 92;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "sumBestankar";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "بستانکاری کل";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "sumBestankar";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 106;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "remainAccount";
            gridViewDecimalColumn5.FormatString = "{0:#,##0;(#,##0);0}";
            gridViewDecimalColumn5.HeaderText = "مانده حساب";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "remainAccount";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 115;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "tashkhis";
            gridViewTextBoxColumn6.HeaderText = "تشخیص";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "tashkhis";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 52;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "تسویه";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.MaxWidth = 60;
            gridViewCommandColumn1.Name = "tasvieColumn";
            gridViewCommandColumn1.Width = 51;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "totalRemainAccount";
            gridViewDecimalColumn6.FormatString = "{0:#,##0;(#,##0);0}";
            gridViewDecimalColumn6.HeaderText = "مانده حساب کل";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "totalRemainAccount";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 115;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.HeaderText = "تشخیص (کل)";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "tashkhisTotal";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 72;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personSubscriptionID";
            gridViewTextBoxColumn8.HeaderText = "شماره اشتراک";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "personSubscriptionID";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 41;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personFixedTel";
            gridViewTextBoxColumn9.HeaderText = "تلفن تماس";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "personFixedTel";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 44;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "personAddress";
            gridViewTextBoxColumn10.HeaderText = "آدرس فرد";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "personAddress";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 47;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "personUserName";
            gridViewTextBoxColumn11.HeaderText = "نام کاربری اینترنتی فرد";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "personUserName";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 49;
            this.dgvTransactions.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn6,
            gridViewCommandColumn1,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11});
            this.dgvTransactions.MasterTemplate.DataSource = this.allAccountReportBindingSource;
            this.dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.RedTheDeleteOne = false;
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.RowColoringColumnName = "color";
            this.dgvTransactions.ShowChooseColumn = false;
            this.dgvTransactions.ShowDeleteColumnCommand = false;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.ShowRowNumber = false;
            this.dgvTransactions.Size = new System.Drawing.Size(761, 322);
            this.dgvTransactions.SuppressChooseSelectionNotifications = false;
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.TableName = null;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.ThreeStateChooseColumn = false;
            this.dgvTransactions.UniqueColumnName = "id";
            // 
            // allAccountReportBindingSource
            // 
            this.allAccountReportBindingSource.DataMember = "allAccountReport";
            this.allAccountReportBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.groupBox2, 5);
            this.groupBox2.Controls.Add(this.myTableLayoutPanel3);
            this.groupBox2.Location = new System.Drawing.Point(3, 431);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(761, 98);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "آمار";
            // 
            // myTableLayoutPanel3
            // 
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 3;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.myTableLayoutPanel3.Controls.Add(this.lblTashkhis, 2, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtOverallAccountSum, 1, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtBedehkarSum, 1, 0);
            this.myTableLayoutPanel3.Controls.Add(this.label5, 0, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtBestankarSum, 1, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label3, 0, 1);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
            this.myTableLayoutPanel3.RowCount = 3;
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.Size = new System.Drawing.Size(755, 78);
            this.myTableLayoutPanel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(649, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "مجموع بدهکاری:";
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.AutoSize = true;
            this.lblTashkhis.Location = new System.Drawing.Point(455, 55);
            this.lblTashkhis.Margin = new System.Windows.Forms.Padding(3);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhis.TabIndex = 0;
            this.lblTashkhis.Text = "[تشخیص]";
            this.lblTashkhis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOverallAccountSum
            // 
            this.txtOverallAccountSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAccountSum.ALLOW_NEGATIVE = false;
            this.txtOverallAccountSum.AllowedCharacter = "";
            this.txtOverallAccountSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAccountSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAccountSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAccountSum.ErrorMessage = null;
            this.txtOverallAccountSum.IsRequired = false;
            this.txtOverallAccountSum.Location = new System.Drawing.Point(515, 55);
            this.txtOverallAccountSum.MaxScaleDigits = 4;
            this.txtOverallAccountSum.MONEY = true;
            this.txtOverallAccountSum.Name = "txtOverallAccountSum";
            this.txtOverallAccountSum.NUMERIC = true;
            this.txtOverallAccountSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAccountSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAccountSum.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAccountSum.Size = new System.Drawing.Size(128, 20);
            this.txtOverallAccountSum.TabIndex = 1;
            this.txtOverallAccountSum.Text = "0";
            this.txtOverallAccountSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBedehkarSum
            // 
            this.txtBedehkarSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBedehkarSum.ALLOW_NEGATIVE = false;
            this.txtBedehkarSum.AllowedCharacter = "";
            this.txtBedehkarSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBedehkarSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBedehkarSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBedehkarSum.ErrorMessage = null;
            this.txtBedehkarSum.ForeColor = System.Drawing.Color.Red;
            this.txtBedehkarSum.IsRequired = false;
            this.txtBedehkarSum.Location = new System.Drawing.Point(515, 3);
            this.txtBedehkarSum.MaxScaleDigits = 4;
            this.txtBedehkarSum.MONEY = true;
            this.txtBedehkarSum.Name = "txtBedehkarSum";
            this.txtBedehkarSum.NUMERIC = true;
            this.txtBedehkarSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBedehkarSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBedehkarSum.SELECT_ALL_ON_FOCUS = true;
            this.txtBedehkarSum.Size = new System.Drawing.Size(128, 20);
            this.txtBedehkarSum.TabIndex = 1;
            this.txtBedehkarSum.Text = "0";
            this.txtBedehkarSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(649, 55);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "مجموع مانده حساب:";
            // 
            // txtBestankarSum
            // 
            this.txtBestankarSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBestankarSum.ALLOW_NEGATIVE = false;
            this.txtBestankarSum.AllowedCharacter = "";
            this.txtBestankarSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBestankarSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBestankarSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBestankarSum.ErrorMessage = null;
            this.txtBestankarSum.ForeColor = System.Drawing.Color.Green;
            this.txtBestankarSum.IsRequired = false;
            this.txtBestankarSum.Location = new System.Drawing.Point(515, 29);
            this.txtBestankarSum.MaxScaleDigits = 4;
            this.txtBestankarSum.MONEY = true;
            this.txtBestankarSum.Name = "txtBestankarSum";
            this.txtBestankarSum.NUMERIC = true;
            this.txtBestankarSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBestankarSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBestankarSum.SELECT_ALL_ON_FOCUS = true;
            this.txtBestankarSum.Size = new System.Drawing.Size(128, 20);
            this.txtBestankarSum.TabIndex = 1;
            this.txtBestankarSum.Text = "0";
            this.txtBestankarSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(649, 29);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "مجموع بستانکاری:";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.AutoSize = true;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 535);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.MinimumSize = new System.Drawing.Size(35, 24);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(35, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(671, 535);
            this.btnPrint.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Name = "btnPrint";
            // 
            // 
            // 
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Size = new System.Drawing.Size(93, 24);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // allAccountReportTableAdapter
            // 
            this.allAccountReportTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.groupBox3, 5);
            this.groupBox3.EnableAnimation = false;
            this.groupBox3.HeaderText = "عملیات پیشرفته (برای مشاهده کلیک کنید)";
            this.groupBox3.IsExpanded = false;
            this.groupBox3.Location = new System.Drawing.Point(3, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.OwnerBoundsCache = new System.Drawing.Rectangle(3, 52, 761, 200);
            // 
            // groupBox3.PanelContainer
            // 
            this.groupBox3.PanelContainer.Controls.Add(this.myTableLayoutPanel2);
            this.groupBox3.PanelContainer.Size = new System.Drawing.Size(759, 0);
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(761, 21);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.Text = "عملیات پیشرفته (برای مشاهده کلیک کنید)";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 12;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Controls.Add(this.lblPersonGroupsIdentifier, 0, 6);
            this.myTableLayoutPanel2.Controls.Add(this.fadpFromDate, 1, 5);
            this.myTableLayoutPanel2.Controls.Add(this.label7, 0, 5);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanelUntilTashkhis, 5, 2);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanelFromTashkhis, 2, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label4, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanelRemainFilter, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.lblWarnFilterByDate, 8, 6);
            this.myTableLayoutPanel2.Controls.Add(this.btnRefresh, 6, 6);
            this.myTableLayoutPanel2.Controls.Add(this.cmxPersonGroups, 1, 6);
            this.myTableLayoutPanel2.Controls.Add(this.chxFromActive, 4, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtFromRemainAccount, 2, 1);
            this.myTableLayoutPanel2.Controls.Add(this.fadpToDate, 7, 5);
            this.myTableLayoutPanel2.Controls.Add(this.label8, 6, 5);
            this.myTableLayoutPanel2.Controls.Add(this.label6, 5, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtUntilRemainAccount, 6, 1);
            this.myTableLayoutPanel2.Controls.Add(this.chxUntilActive, 8, 1);
            this.myTableLayoutPanel2.Controls.Add(this.chxToDateActive, 9, 5);
            this.myTableLayoutPanel2.Controls.Add(this.chxNotShowTasvie, 8, 0);
            this.myTableLayoutPanel2.Controls.Add(this.chxFromDateActive, 4, 5);
            this.myTableLayoutPanel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 8;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(759, 0);
            this.myTableLayoutPanel2.TabIndex = 11;
            // 
            // flowLayoutPanelRemainFilter
            // 
            this.flowLayoutPanelRemainFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanelRemainFilter.AutoSize = true;
            this.flowLayoutPanelRemainFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanelRemainFilter, 8);
            this.flowLayoutPanelRemainFilter.Controls.Add(this.rdbJustBedehkar);
            this.flowLayoutPanelRemainFilter.Controls.Add(this.rdbJustBestankar);
            this.flowLayoutPanelRemainFilter.Controls.Add(this.rdbJustTasvie);
            this.flowLayoutPanelRemainFilter.Controls.Add(this.rdbAll);
            this.flowLayoutPanelRemainFilter.Location = new System.Drawing.Point(196, 3);
            this.flowLayoutPanelRemainFilter.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelRemainFilter.Name = "flowLayoutPanelRemainFilter";
            this.flowLayoutPanelRemainFilter.Size = new System.Drawing.Size(560, 23);
            this.flowLayoutPanelRemainFilter.TabIndex = 12;
            this.flowLayoutPanelRemainFilter.WrapContents = false;
            // 
            // flowLayoutPanelFromTashkhis
            // 
            this.flowLayoutPanelFromTashkhis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanelFromTashkhis.AutoSize = true;
            this.flowLayoutPanelFromTashkhis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanelFromTashkhis, 2);
            this.flowLayoutPanelFromTashkhis.Controls.Add(this.rdbFromBedehkar);
            this.flowLayoutPanelFromTashkhis.Controls.Add(this.rdbFromBestankar);
            this.flowLayoutPanelFromTashkhis.Location = new System.Drawing.Point(566, 50);
            this.flowLayoutPanelFromTashkhis.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.flowLayoutPanelFromTashkhis.Name = "flowLayoutPanelFromTashkhis";
            this.flowLayoutPanelFromTashkhis.Size = new System.Drawing.Size(74, 23);
            this.flowLayoutPanelFromTashkhis.TabIndex = 13;
            this.flowLayoutPanelFromTashkhis.WrapContents = false;
            // 
            // flowLayoutPanelUntilTashkhis
            // 
            this.flowLayoutPanelUntilTashkhis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanelUntilTashkhis.AutoSize = true;
            this.flowLayoutPanelUntilTashkhis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanelUntilTashkhis, 2);
            this.flowLayoutPanelUntilTashkhis.Controls.Add(this.rdbUntilBedehkar);
            this.flowLayoutPanelUntilTashkhis.Controls.Add(this.rdbUntilBestankar);
            this.flowLayoutPanelUntilTashkhis.Location = new System.Drawing.Point(403, 50);
            this.flowLayoutPanelUntilTashkhis.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.flowLayoutPanelUntilTashkhis.Name = "flowLayoutPanelUntilTashkhis";
            this.flowLayoutPanelUntilTashkhis.Size = new System.Drawing.Size(76, 23);
            this.flowLayoutPanelUntilTashkhis.TabIndex = 14;
            this.flowLayoutPanelUntilTashkhis.WrapContents = false;
            // 
            // lblPersonGroupsIdentifier
            // 
            this.lblPersonGroupsIdentifier.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPersonGroupsIdentifier.AutoSize = true;
            this.lblPersonGroupsIdentifier.Location = new System.Drawing.Point(673, 108);
            this.lblPersonGroupsIdentifier.Margin = new System.Windows.Forms.Padding(3);
            this.lblPersonGroupsIdentifier.Name = "lblPersonGroupsIdentifier";
            this.lblPersonGroupsIdentifier.Size = new System.Drawing.Size(51, 13);
            this.lblPersonGroupsIdentifier.TabIndex = 0;
            this.lblPersonGroupsIdentifier.Text = "گروه فرد:";
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fadpFromDate.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.fadpFromDate, 3);
            this.fadpFromDate.DefaultTime = "00:00";
            this.fadpFromDate.ErrorMessage = null;
            this.fadpFromDate.Hour = 0;
            this.fadpFromDate.IsRequired = false;
            this.fadpFromDate.Location = new System.Drawing.Point(537, 73);
            this.fadpFromDate.Minute = 0;
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.ShowDate = true;
            this.fadpFromDate.ShowTime = false;
            this.fadpFromDate.Size = new System.Drawing.Size(130, 24);
            this.fadpFromDate.TabIndex = 9;
            this.fadpFromDate.Title = "";
            this.fadpFromDate.Value = null;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(673, 80);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "از تاریخ:";
            // 
            // rdbUntilBestankar
            // 
            this.rdbUntilBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbUntilBestankar.ForeColor = System.Drawing.Color.Green;
            this.rdbUntilBestankar.Location = new System.Drawing.Point(3, 3);
            this.rdbUntilBestankar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdbUntilBestankar.Name = "rdbUntilBestankar";
            this.rdbUntilBestankar.Size = new System.Drawing.Size(38, 17);
            this.rdbUntilBestankar.TabIndex = 2;
            this.rdbUntilBestankar.Text = "بس";
            // 
            // rdbUntilBedehkar
            // 
            this.rdbUntilBedehkar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbUntilBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbUntilBedehkar.ForeColor = System.Drawing.Color.Red;
            this.rdbUntilBedehkar.Location = new System.Drawing.Point(47, 3);
            this.rdbUntilBedehkar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdbUntilBedehkar.Name = "rdbUntilBedehkar";
            this.rdbUntilBedehkar.Size = new System.Drawing.Size(30, 17);
            this.rdbUntilBedehkar.TabIndex = 2;
            this.rdbUntilBedehkar.Text = "بد";
            this.rdbUntilBedehkar.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbFromBestankar
            // 
            this.rdbFromBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbFromBestankar.ForeColor = System.Drawing.Color.Green;
            this.rdbFromBestankar.Location = new System.Drawing.Point(3, 3);
            this.rdbFromBestankar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdbFromBestankar.Name = "rdbFromBestankar";
            this.rdbFromBestankar.Size = new System.Drawing.Size(38, 17);
            this.rdbFromBestankar.TabIndex = 2;
            this.rdbFromBestankar.Text = "بس";
            // 
            // rdbFromBedehkar
            // 
            this.rdbFromBedehkar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbFromBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbFromBedehkar.ForeColor = System.Drawing.Color.Red;
            this.rdbFromBedehkar.Location = new System.Drawing.Point(47, 3);
            this.rdbFromBedehkar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdbFromBedehkar.Name = "rdbFromBedehkar";
            this.rdbFromBedehkar.Size = new System.Drawing.Size(30, 17);
            this.rdbFromBedehkar.TabIndex = 2;
            this.rdbFromBedehkar.Text = "بد";
            this.rdbFromBedehkar.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(649, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "از:";
            // 
            // rdbJustBedehkar
            // 
            this.rdbJustBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustBedehkar.Location = new System.Drawing.Point(477, 3);
            this.rdbJustBedehkar.Name = "rdbJustBedehkar";
            this.rdbJustBedehkar.Size = new System.Drawing.Size(83, 17);
            this.rdbJustBedehkar.TabIndex = 2;
            this.rdbJustBedehkar.Text = "فقط بدهکاران";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(673, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مانده حساب:";
            // 
            // lblWarnFilterByDate
            // 
            this.lblWarnFilterByDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWarnFilterByDate.BackColor = System.Drawing.Color.Yellow;
            this.myTableLayoutPanel2.SetColumnSpan(this.lblWarnFilterByDate, 3);
            this.lblWarnFilterByDate.Image = global::BELNOREL.ChapyarForms.Properties.Resources.warning_sign;
            this.lblWarnFilterByDate.Location = new System.Drawing.Point(44, 106);
            this.lblWarnFilterByDate.Name = "lblWarnFilterByDate";
            this.lblWarnFilterByDate.Size = new System.Drawing.Size(291, 18);
            this.lblWarnFilterByDate.TabIndex = 11;
            this.lblWarnFilterByDate.Text = "مانده حساب در بازه\u200Cی تاریخ انتخاب شده محاسبه شده است";
            this.lblWarnFilterByDate.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblWarnFilterByDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblWarnFilterByDate.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRefresh.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.btnRefresh, 2);
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.Image = global::BELNOREL.ChapyarForms.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(356, 104);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(85, 22);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "به روزرسانی";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRefresh.ThemeName = "Windows8";
            // 
            // cmxPersonGroups
            // 
            this.cmxPersonGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPersonGroups.AutoSize = true;
            this.cmxPersonGroups.Caption = "";
            this.cmxPersonGroups.CaptionWidth = 50;
            this.myTableLayoutPanel2.SetColumnSpan(this.cmxPersonGroups, 5);
            this.cmxPersonGroups.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxPersonGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxPersonGroups.HelperValue1 = null;
            this.cmxPersonGroups.HelperValue2 = null;
            this.cmxPersonGroups.ListType = BELNOREL.UserControls.ItemListType.PersonGroups;
            this.cmxPersonGroups.Location = new System.Drawing.Point(447, 103);
            this.cmxPersonGroups.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxPersonGroups.MultiSelect = true;
            this.cmxPersonGroups.Name = "cmxPersonGroups";
            this.cmxPersonGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPersonGroups.SearchManageFormRestricted = false;
            this.cmxPersonGroups.ShowSearchButton = false;
            this.cmxPersonGroups.Size = new System.Drawing.Size(220, 24);
            this.cmxPersonGroups.TabIndex = 10;
            // 
            // rdbJustBestankar
            // 
            this.rdbJustBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustBestankar.Location = new System.Drawing.Point(380, 3);
            this.rdbJustBestankar.Name = "rdbJustBestankar";
            this.rdbJustBestankar.Size = new System.Drawing.Size(91, 17);
            this.rdbJustBestankar.TabIndex = 2;
            this.rdbJustBestankar.Text = "فقط بستانکاران";
            // 
            // chxFromActive
            // 
            this.chxFromActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxFromActive.Location = new System.Drawing.Point(488, 25);
            this.chxFromActive.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chxFromActive.Name = "chxFromActive";
            this.chxFromActive.Size = new System.Drawing.Size(43, 18);
            this.chxFromActive.TabIndex = 8;
            this.chxFromActive.Text = "فعال";
            // 
            // txtFromRemainAccount
            // 
            this.txtFromRemainAccount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromRemainAccount.ALLOW_NEGATIVE = false;
            this.txtFromRemainAccount.AllowedCharacter = "";
            this.txtFromRemainAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFromRemainAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromRemainAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtFromRemainAccount, 2);
            this.txtFromRemainAccount.ErrorMessage = null;
            this.txtFromRemainAccount.IsRequired = false;
            this.txtFromRemainAccount.Location = new System.Drawing.Point(543, 24);
            this.txtFromRemainAccount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtFromRemainAccount.MaxScaleDigits = 4;
            this.txtFromRemainAccount.MONEY = true;
            this.txtFromRemainAccount.Name = "txtFromRemainAccount";
            this.txtFromRemainAccount.NUMERIC = true;
            this.txtFromRemainAccount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromRemainAccount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromRemainAccount.SELECT_ALL_ON_FOCUS = true;
            this.txtFromRemainAccount.Size = new System.Drawing.Size(100, 20);
            this.txtFromRemainAccount.TabIndex = 3;
            this.txtFromRemainAccount.Text = "0";
            // 
            // fadpToDate
            // 
            this.fadpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpToDate.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.fadpToDate, 2);
            this.fadpToDate.DefaultTime = "23:59:59";
            this.fadpToDate.ErrorMessage = null;
            this.fadpToDate.Hour = 0;
            this.fadpToDate.IsRequired = false;
            this.fadpToDate.Location = new System.Drawing.Point(262, 73);
            this.fadpToDate.Minute = 0;
            this.fadpToDate.Name = "fadpToDate";
            this.fadpToDate.ShowDate = true;
            this.fadpToDate.ShowTime = false;
            this.fadpToDate.Size = new System.Drawing.Size(130, 24);
            this.fadpToDate.TabIndex = 9;
            this.fadpToDate.Title = "";
            this.fadpToDate.Value = null;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(398, 80);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "تا تاریخ:";
            // 
            // rdbJustTasvie
            // 
            this.rdbJustTasvie.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustTasvie.Location = new System.Drawing.Point(290, 3);
            this.rdbJustTasvie.Name = "rdbJustTasvie";
            this.rdbJustTasvie.Size = new System.Drawing.Size(84, 17);
            this.rdbJustTasvie.TabIndex = 2;
            this.rdbJustTasvie.Text = "تسویه\u200Cشده\u200Cها";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(447, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "تا:";
            // 
            // txtUntilRemainAccount
            // 
            this.txtUntilRemainAccount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtUntilRemainAccount.ALLOW_NEGATIVE = false;
            this.txtUntilRemainAccount.AllowedCharacter = "";
            this.txtUntilRemainAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUntilRemainAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUntilRemainAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtUntilRemainAccount, 2);
            this.txtUntilRemainAccount.ErrorMessage = null;
            this.txtUntilRemainAccount.IsRequired = false;
            this.txtUntilRemainAccount.Location = new System.Drawing.Point(341, 24);
            this.txtUntilRemainAccount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtUntilRemainAccount.MaxScaleDigits = 4;
            this.txtUntilRemainAccount.MONEY = true;
            this.txtUntilRemainAccount.Name = "txtUntilRemainAccount";
            this.txtUntilRemainAccount.NUMERIC = true;
            this.txtUntilRemainAccount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtUntilRemainAccount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUntilRemainAccount.SELECT_ALL_ON_FOCUS = true;
            this.txtUntilRemainAccount.Size = new System.Drawing.Size(100, 20);
            this.txtUntilRemainAccount.TabIndex = 3;
            this.txtUntilRemainAccount.Text = "0";
            // 
            // chxUntilActive
            // 
            this.chxUntilActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxUntilActive.Location = new System.Drawing.Point(289, 25);
            this.chxUntilActive.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chxUntilActive.Name = "chxUntilActive";
            this.chxUntilActive.Size = new System.Drawing.Size(46, 18);
            this.chxUntilActive.TabIndex = 8;
            this.chxUntilActive.Text = "فعال";
            this.chxUntilActive.ThemeName = "Windows8";
            // 
            // chxToDateActive
            // 
            this.chxToDateActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxToDateActive.Location = new System.Drawing.Point(210, 77);
            this.chxToDateActive.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chxToDateActive.Name = "chxToDateActive";
            this.chxToDateActive.Size = new System.Drawing.Size(46, 18);
            this.chxToDateActive.TabIndex = 8;
            this.chxToDateActive.Text = "فعال";
            this.chxToDateActive.ThemeName = "Windows8";
            // 
            // chxNotShowTasvie
            // 
            this.chxNotShowTasvie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxNotShowTasvie, 3);
            this.chxNotShowTasvie.Location = new System.Drawing.Point(196, 3);
            this.chxNotShowTasvie.Name = "chxNotShowTasvie";
            this.chxNotShowTasvie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxNotShowTasvie.Size = new System.Drawing.Size(139, 18);
            this.chxNotShowTasvie.TabIndex = 3;
            this.chxNotShowTasvie.Text = "عدم نمایش تسویه\u200Cشده\u200Cها";
            this.chxNotShowTasvie.ThemeName = "Windows8";
            // 
            // rdbAll
            // 
            this.rdbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbAll.Location = new System.Drawing.Point(243, 3);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(41, 17);
            this.rdbAll.TabIndex = 2;
            this.rdbAll.Text = "همه";
            this.rdbAll.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxFromDateActive
            // 
            this.chxFromDateActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxFromDateActive.Location = new System.Drawing.Point(488, 77);
            this.chxFromDateActive.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chxFromDateActive.Name = "chxFromDateActive";
            this.chxFromDateActive.Size = new System.Drawing.Size(43, 18);
            this.chxFromDateActive.TabIndex = 8;
            this.chxFromDateActive.Text = "فعال";
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSendSMS.AutoSize = true;
            this.btnSendSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendSMS.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send1;
            this.btnSendSMS.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendSMS.Location = new System.Drawing.Point(500, 535);
            this.btnSendSMS.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSendSMS.Name = "btnSendSMS";
            // 
            // 
            // 
            this.btnSendSMS.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSendSMS.Size = new System.Drawing.Size(165, 24);
            this.btnSendSMS.TabIndex = 6;
            this.btnSendSMS.Text = "ارسال پیامک (Ctrl + Alt + S)";
            this.btnSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxSelectChoosed
            // 
            this.chxSelectChoosed.Location = new System.Drawing.Point(714, 79);
            this.chxSelectChoosed.Name = "chxSelectChoosed";
            this.chxSelectChoosed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxSelectChoosed.Size = new System.Drawing.Size(50, 18);
            this.chxSelectChoosed.TabIndex = 1;
            this.chxSelectChoosed.Text = "انتخاب";
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.radSplitButton1.AutoSize = true;
            this.radSplitButton1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.info8;
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAddGroupInBatches,
            this.btnRemoveGroupInBatches});
            this.radSplitButton1.Location = new System.Drawing.Point(422, 535);
            this.radSplitButton1.MinimumSize = new System.Drawing.Size(0, 24);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.radSplitButton1.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.radSplitButton1.Size = new System.Drawing.Size(72, 24);
            this.radSplitButton1.TabIndex = 7;
            this.radSplitButton1.Text = "عملیات";
            this.radSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnAddGroupInBatches
            // 
            this.btnAddGroupInBatches.Font = null;
            this.btnAddGroupInBatches.Image = global::BELNOREL.ChapyarForms.Properties.Resources.group_16x16_1;
            this.btnAddGroupInBatches.Name = "btnAddGroupInBatches";
            this.btnAddGroupInBatches.Text = "افزودن تجمیعی گروه افراد";
            // 
            // btnRemoveGroupInBatches
            // 
            this.btnRemoveGroupInBatches.Font = null;
            this.btnRemoveGroupInBatches.Image = global::BELNOREL.ChapyarForms.Properties.Resources.group_delete_16x16_1;
            this.btnRemoveGroupInBatches.Name = "btnRemoveGroupInBatches";
            this.btnRemoveGroupInBatches.Text = "حذف تجمیعی گروه افزاد";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoScroll = true;
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 5;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 4, 5);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox2, 0, 4);
            this.myTableLayoutPanel1.Controls.Add(this.radSplitButton1, 2, 5);
            this.myTableLayoutPanel1.Controls.Add(this.dgvTransactions, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnSendSMS, 1, 5);
            this.myTableLayoutPanel1.Controls.Add(this.btnPrint, 0, 5);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.chxSelectChoosed, 0, 2);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 6;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(767, 562);
            this.myTableLayoutPanel1.TabIndex = 10;
            // 
            // frmShowAllAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 562);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmShowAllAccount";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "Windows8";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allAccountReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.groupBox3.PanelContainer.ResumeLayout(false);
            this.groupBox3.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanelRemainFilter.ResumeLayout(false);
            this.flowLayoutPanelRemainFilter.PerformLayout();
            this.flowLayoutPanelFromTashkhis.ResumeLayout(false);
            this.flowLayoutPanelFromTashkhis.PerformLayout();
            this.flowLayoutPanelUntilTashkhis.ResumeLayout(false);
            this.flowLayoutPanelUntilTashkhis.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBedehkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBedehkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBedehkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarnFilterByDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustTasvie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxUntilActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxToDateActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowTasvie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromDateActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectChoosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
