/*
 * Shows the details of one tax invoice header in a read-only dialog, drawing at once from the
 * header it was given and then again from a fuller copy loaded in the background. When the form is
 * shown, PopulateDetails and PopulateBodies render the passed header, and StartFullDetailsLoad
 * then fetches the full record by id on a BackgroundWorker. The completion handler swaps the
 * fetched header into the shared taxHeader field and calls both render methods again, so each of
 * them must be able to rebuild its controls from scratch. The details area is built in code as
 * grouped sections of label/value pairs, and the invoice items are bound to a grid whose columns
 * are set up once in the constructor.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject.Accounting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

#nullable enable

namespace BELNOREL.ChapyarForms
{
    public class FrmTaxCollectorRowDetails : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Header that is currently rendered; the background load replaces it with the fuller copy
        /// when the result is a TaxHeaderVO.
        /// </summary>
        private TaxHeaderVO taxHeader;
        /// <summary>
        /// Captured once in the constructor, so the id passed to the worker does not depend on
        /// which header object is current.
        /// </summary>
        private readonly int taxHeaderId;
        /// <summary>
        /// True from the start of the background load until its completion handler runs;
        /// PopulateBodies reads it to keep the empty-items label hidden during loading.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Non-null only while a load is pending; the completion handler unsubscribes, disposes and
        /// clears it so a later load starts with a fresh worker.
        /// </summary>
        private BackgroundWorker? fullLoadWorker;
        private MyTableLayoutPanel mainLayout;
        private Panel detailsContainer;
        private MyTableLayoutPanel detailsLayout;
        private GroupBox bodiesGroupBox;
        private MyTableLayoutPanel bodiesLayout;
        private Panel pnlLoading;
        private ProgressBar progressLoading;
        private RadLabel lblLoading;
        private RadLabel lblBodiesEmpty;
        private MyRadGridView dgvBodies;
        private IContainer? components = null;

        public FrmTaxCollectorRowDetails(TaxHeaderVO taxHeader)
        {
            if (taxHeader == null)
                throw new ArgumentNullException(nameof(taxHeader));

            // The designer code creates dgvBodies, so ConfigureBodiesGrid can only run after this
            // call; the StartPosition below overrides the designer's CenterParent.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;

            this.taxHeader = taxHeader;
            taxHeaderId = taxHeader.Id;
            // Rendering and loading wait for Shown, so the window appears before the background
            // fetch begins.
            Shown += FrmTaxCollectorRowDetails_Shown;

            ConfigureBodiesGrid();
        }

        private void FrmTaxCollectorRowDetails_Shown(object? sender, EventArgs e)
        {
            // Renders the header as passed in, so something is visible at once, before the fuller
            // copy arrives.
            PopulateDetails();
            PopulateBodies();
            StartFullDetailsLoad();
        }

        private void StartFullDetailsLoad()
        {
            // Guards against starting a second load while one is still pending.
            if (isLoading || fullLoadWorker?.IsBusy == true)
                return;

            isLoading = true;
            SetLoadingState(true);
            fullLoadWorker = new BackgroundWorker();
            fullLoadWorker.DoWork += FullLoadWorker_DoWork;
            fullLoadWorker.RunWorkerCompleted += FullLoadWorker_RunWorkerCompleted;
            // Only the id crosses to the worker thread, and DoWork casts it back to int.
            fullLoadWorker.RunWorkerAsync(taxHeaderId);
        }

        private void FullLoadWorker_DoWork(object? sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; any exception thrown here reaches the completion handler as
            // e.Error instead of propagating.
            e.Result = TaxCollectorBus.GetInstance().GetTaxHeaderDetails((int)e.Argument);
        }

        private void FullLoadWorker_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The form may have been closed while the worker ran, and touching its controls
                // after that is not possible.
                if (IsDisposed || Disposing)
                    return;

                if (e.Error != null)
                {
                    ExceptionManager.ErrorManager.writeError(e.Error, true, "", nameof(FullLoadWorker_RunWorkerCompleted));
                    // Keeps the error message in the loading label; the finally block makes it
                    // visible again after SetLoadingState hides it.
                    lblLoading.Text = "بارگذاری جزئیات با خطا مواجه شد.";
                    lblLoading.Visible = true;
                    return;
                }

                // A result that is null or of another type leaves the current header in place, but
                // the form is still re-rendered and activated.
                if (e.Result is TaxHeaderVO detailedHeader)
                    taxHeader = detailedHeader;

                // Cleared before PopulateBodies so that the empty-items label can reflect the
                // loaded data.
                isLoading = false;
                PopulateDetails();
                PopulateBodies();
                ActivateLoadedForm();
            }
            finally
            {
                if (!IsDisposed && !Disposing)
                {
                    // On failure the panel and label are shown again after this call, so the error
                    // text stays on screen while the progress bar is hidden and the grid is
                    // re-enabled.
                    SetLoadingState(false);
                    if (e.Error != null)
                    {
                        pnlLoading.Visible = true;
                        lblLoading.Visible = true;
                    }
                }

                // Runs whether or not the form was disposed, so the worker is always released.
                isLoading = false;
                if (fullLoadWorker != null)
                {
                    fullLoadWorker.DoWork -= FullLoadWorker_DoWork;
                    fullLoadWorker.RunWorkerCompleted -= FullLoadWorker_RunWorkerCompleted;
                    fullLoadWorker.Dispose();
                    fullLoadWorker = null;
                }
            }
        }

        private void SetLoadingState(bool loading)
        {
            UseWaitCursor = loading;
            pnlLoading.Visible = loading;
            lblLoading.Visible = loading;
            progressLoading.Visible = loading;
            // Marquee animates for the whole load because the worker reports no progress.
            progressLoading.Style = loading ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            // The grid is disabled while loading so that rows about to be replaced cannot be used.
            dgvBodies.Enabled = !loading;
        }

        private void ActivateLoadedForm()
        {
            if (IsDisposed || Disposing || !Visible)
                return;

            // BeginInvoke defers activation until the current message finishes; the checks are
            // repeated inside because the form may close before the delegate runs.
            BeginInvoke((Action)(() =>
            {
                if (IsDisposed || Disposing || !Visible)
                    return;

                Activate();
                detailsContainer.Focus();
            }));
        }

        private void PopulateDetails()
        {
            // Each call clears and rebuilds every section, because the method runs once for the
            // initial header and again after the full load.
            detailsLayout.SuspendLayout();
            detailsLayout.Controls.Clear();
            detailsLayout.RowStyles.Clear();
            detailsLayout.RowCount = 0;

            // Each section's group takes the next row of detailsLayout; a section with no visible
            // rows adds nothing and takes no row.
            AddSection("اطلاعات اصلی", GetMainRows());
            AddSection("طرفین و شناسه ها", GetPartyRows());
            AddSection("مبالغ", GetAmountRows());
            AddSection("پیگیری", GetTrackingRows());

            detailsLayout.ResumeLayout(true);
            // Applied after the rebuild because the labels and text boxes just created do not have
            // the global font yet.
            toolsSpace.tools.SetFont(detailsLayout, ConfigWrapper.Instance.GlobalFontFamily);
            Text = $"جزئیات صورتحساب مالیاتی #{taxHeader.Id}";
        }

        private IEnumerable<DetailRow> GetMainRows()
        {
            // Numeric ids and codes use preferLeftToRight so their digits read left to right
            // inside the right-to-left layout.
            yield return new DetailRow("شناسه رکورد", taxHeader.Id.ToString(), preferLeftToRight: true);
            yield return new DetailRow("شناسه سفارش", taxHeader.OrderId.ToString(), preferLeftToRight: true);
            yield return new DetailRow("عنوان سفارش", FormatText(taxHeader.Caption));
            yield return new DetailRow("نام فرد", FormatText(taxHeader.PersonName));
            yield return new DetailRow("شناسه مالیاتی", FormatText(taxHeader.TaxId), preferLeftToRight: true);
            yield return new DetailRow("شناسه صورتحساب مرجع", FormatText(taxHeader.IrTaxId), preferLeftToRight: true);
            yield return new DetailRow("نوع صورتحساب", FormatText(taxHeader.IntyDescriptor));
            yield return new DetailRow("موضوع صورتحساب", FormatText(taxHeader.InsText));
            yield return new DetailRow("روش تسویه", FormatText(taxHeader.SetmText));
            yield return new DetailRow("وضعیت", FormatText(taxHeader.StatusText));
            yield return new DetailRow("فعال", taxHeader.IsActive ? "بله" : "خیر");
            yield return new DetailRow("تاریخ ثبت سفارش", FormatUnixMillisecondsShamsi(taxHeader.InDatim));
            yield return new DetailRow("زمان ارسال به سامانه", FormatShamsi(taxHeader.SentDate));
        }

        private IEnumerable<DetailRow> GetPartyRows()
        {
            yield return new DetailRow("کد اقتصادی خریدار", FormatText(taxHeader.Tinb), preferLeftToRight: true);
            yield return new DetailRow("کد اقتصادی فروشنده", FormatText(taxHeader.Tins), preferLeftToRight: true);
            yield return new DetailRow("کد/شناسه ملی خریدار", FormatText(taxHeader.Bid), preferLeftToRight: true);
            yield return new DetailRow("کد پستی خریدار", FormatText(taxHeader.Bpc), preferLeftToRight: true);
            // The buyer type row appears only for positive values; FormatTob names 1 and 2 and
            // shows any other value as its number, for example 3 becomes "3".
            if (taxHeader.Tob > 0)
            {
                yield return new DetailRow("نوع شخص خریدار", FormatTob(taxHeader.Tob), preferLeftToRight: true);
            }
            yield return new DetailRow("کد شعبه خریدار", FormatText(taxHeader.Bbc), preferLeftToRight: true);
            yield return new DetailRow("کد شعبه فروشنده", FormatText(taxHeader.Sbc), preferLeftToRight: true);
        }

        private IEnumerable<DetailRow> GetAmountRows()
        {
            yield return new DetailRow("مبلغ قبل از تخفیف", FormatAmount(taxHeader.Tprdis), preferLeftToRight: true);
            yield return new DetailRow("مبلغ پس از تخفیف", FormatAmount(taxHeader.Tadis), preferLeftToRight: true);
            yield return new DetailRow("مالیات و ارزش افزوده", FormatAmount(taxHeader.Tvam), preferLeftToRight: true);
            yield return new DetailRow("مبلغ نهایی صورتحساب", FormatAmount(taxHeader.Tbill), preferLeftToRight: true);
        }

        private IEnumerable<DetailRow> GetTrackingRows()
        {
            yield return new DetailRow("شماره مرجع", FormatText(taxHeader.ReferenceNumber), preferLeftToRight: true);
            yield return new DetailRow("تعداد استعلام", taxHeader.InquiryCount.ToString(), preferLeftToRight: true);
            // The trace id is left out when it is missing or equals the string form of Guid.Empty.
            if (!string.IsNullOrEmpty(taxHeader.RequestTraceId) && taxHeader.RequestTraceId != Guid.Empty.ToString())
            {
                yield return new DetailRow("شناسه رهگیری درخواست", taxHeader.RequestTraceId.ToString(), preferLeftToRight: true);
            }
            // Multiline rows are placed full width by AddSection and get a taller, scrollable text
            // box from AddValue.
            yield return new DetailRow("آدرس سامانه", FormatText(taxHeader.ApiUrl), preferLeftToRight: true, isMultiline: true);
            yield return new DetailRow("نتیجه استعلام", FormatText(taxHeader.InquiryResult), isMultiline: true);
        }

        private sealed class DetailRow
        {
            public DetailRow(string title, string value, bool preferLeftToRight = false, bool isMultiline = false)
            {
                Title = title;
                Value = value;
                PreferLeftToRight = preferLeftToRight;
                IsMultiline = isMultiline;
            }

            public string Title { get; }
            public string Value { get; }
            public bool PreferLeftToRight { get; }
            public bool IsMultiline { get; }
            /// <summary>
            /// Full width and multiline always go together; AddSection checks this property while
            /// AddValue checks IsMultiline.
            /// </summary>
            public bool IsFullWidth => IsMultiline;
            /// <summary>
            /// Values from FormatText become "-" when blank, so those rows are always shown; this
            /// filter drops only rows whose raw value is blank.
            /// </summary>
            public bool ShouldShow => !string.IsNullOrWhiteSpace(Title) && !string.IsNullOrWhiteSpace(Value);
        }

        private void AddSection(string title, IEnumerable<DetailRow> rows)
        {
            // Rows are materialized once, so the yield-based row methods run a single time per
            // section.
            var visibleRows = rows.Where(row => row.ShouldShow).ToList();
            if (visibleRows.Count == 0)
                return;

            var group = new GroupBox
            {
                AutoSize = true,
                Dock = DockStyle.Top,
                Margin = new Padding(0, 0, 0, 10),
                Padding = new Padding(10, 18, 10, 10),
                Text = title
            };

            // Four columns form two label/value pairs per row, with the two value columns
            // splitting the spare width evenly.
            var sectionLayout = new MyTableLayoutPanel
            {
                AutoSize = true,
                ColumnCount = 4,
                Dock = DockStyle.Top,
                RightToLeft = RightToLeft.Yes
            };

            sectionLayout.ColumnStyles.Add(new ColumnStyle());
            sectionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            sectionLayout.ColumnStyles.Add(new ColumnStyle());
            sectionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

            var currentRow = 0;
            // 0 means the next half-width row starts a new line at column 0; 1 means the first
            // pair of the line is taken and the next goes to columns 2 and 3.
            var rightColumnInUse = 0;

            foreach (var row in visibleRows)
            {
                EnsureRow(sectionLayout, currentRow);

                if (row.IsFullWidth)
                {
                    // A full-width row never shares a line. Example: half, full, half gives row 0
                    // columns 0–1, then a jump to row 1 for the full row (value spanning columns
                    // 1–3), then row 2 column 0.
                    if (rightColumnInUse != 0)
                    {
                        currentRow++;
                        EnsureRow(sectionLayout, currentRow);
                        rightColumnInUse = 0;
                    }

                    AddLabel(sectionLayout, currentRow, 0, row.Title);
                    AddValue(sectionLayout, currentRow, 1, row, columnSpan: 3);
                    currentRow++;
                    continue;
                }

                var labelColumn = rightColumnInUse == 0 ? 0 : 2;
                AddLabel(sectionLayout, currentRow, labelColumn, row.Title);
                AddValue(sectionLayout, currentRow, labelColumn + 1, row, columnSpan: 1);

                // The line is complete only after its second pair, so currentRow moves on here and
                // not after the first.
                if (rightColumnInUse == 1)
                    currentRow++;

                rightColumnInUse = (rightColumnInUse + 1) % 2;
            }

            group.Controls.Add(sectionLayout);
            detailsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // The post-increment puts the group at the old RowCount and then grows it;
            // PopulateDetails resets RowCount to 0, so the first section lands in row 0.
            detailsLayout.Controls.Add(group, 0, detailsLayout.RowCount++);
        }

        private static void EnsureRow(TableLayoutPanel layout, int rowIndex)
        {
            // Adds AutoSize rows until rowIndex exists; an index that is already present adds
            // nothing, so repeated calls for the same row are harmless.
            while (layout.RowCount <= rowIndex)
            {
                layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                layout.RowCount++;
            }
        }

        private static void AddLabel(TableLayoutPanel layout, int rowIndex, int columnIndex, string text)
        {
            var label = new RadLabel
            {
                AutoSize = true,
                Font = new Font("Tahoma", 8.25F, FontStyle.Bold),
                Margin = new Padding(3, 8, 8, 0),
                Text = text,
                TextAlignment = ContentAlignment.TopRight,
                Anchor = AnchorStyles.Top | AnchorStyles.Right
            };

            layout.Controls.Add(label, columnIndex, rowIndex);
        }

        private static void AddValue(TableLayoutPanel layout, int rowIndex, int columnIndex, DetailRow row, int columnSpan)
        {
            var textBox = new TextBox
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Fill,
                Margin = new Padding(3, 3, 3, 8),
                Multiline = row.IsMultiline,
                ReadOnly = true,
                RightToLeft = row.PreferLeftToRight ? RightToLeft.No : RightToLeft.Yes,
                ScrollBars = row.IsMultiline ? ScrollBars.Vertical : ScrollBars.None,
                Text = row.Value
            };

            // Multiline boxes are at least 56 pixels tall; single-line boxes are held at 24
            // pixels.
            textBox.MinimumSize = new Size(0, row.IsMultiline ? 56 : 24);
            if (!row.IsMultiline)
                textBox.Height = 24;

            layout.Controls.Add(textBox, columnIndex, rowIndex);
            // Only full-width rows pass a span greater than 1; AddSection uses 3 so that the value
            // covers columns 1 to 3.
            if (columnSpan > 1)
                layout.SetColumnSpan(textBox, columnSpan);
        }

        private void ConfigureBodiesGrid()
        {
            dgvBodies.AutoGenerateColumns = false;
            dgvBodies.ReadOnly = true;
            dgvBodies.ShowGroupPanel = false;
            dgvBodies.AutoSizeRows = true;
            dgvBodies.MasterTemplate.AllowAddNewRow = false;
            dgvBodies.MasterTemplate.AllowDeleteRow = false;
            dgvBodies.MasterTemplate.AllowEditRow = false;
            dgvBodies.MasterTemplate.AutoGenerateColumns = false;
            dgvBodies.MasterTemplate.Columns.Clear();
            // Must come after InitializeComponent, which sets ShowRowNumber to false.
            dgvBodies.ShowRowNumber = true;
            // Field names use nameof, so renaming a TaxBodyVO property also renames the bound
            // column.
            dgvBodies.MasterTemplate.Columns.Add(CreateTextColumn(nameof(TaxBodyVO.OrderItemIdText), "شناسه آیتم سفارش", 110));
            dgvBodies.MasterTemplate.Columns.Add(CreateTextColumn(nameof(TaxBodyVO.Sstt), "شرح کالا/خدمت", 200));
            dgvBodies.MasterTemplate.Columns.Add(CreateTextColumn(nameof(TaxBodyVO.Sstid), "شناسه کالا/خدمت", 140));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Am), "تعداد/مقدار", 90, "{0:N0}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateTextColumn(nameof(TaxBodyVO.Mu), "واحد", 80));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Fee), "فی", 100, "{0:N0}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Prdis), "قبل از تخفیف", 110, "{0:N0}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Dis), "تخفیف", 90, "{0:N0}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Adis), "پس از تخفیف", 110, "{0:N0}"));
            // The tax rate keeps one decimal place, for example 9 shows as 9.0, while the amount
            // columns show whole numbers with group separators.
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Vra), "درصد مالیات", 90, "{0:N1}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Vam), "مبلغ مالیات", 110, "{0:N0}"));
            dgvBodies.MasterTemplate.Columns.Add(CreateDecimalColumn(nameof(TaxBodyVO.Tsstam), "مبلغ نهایی", 110, "{0:N0}"));
        }

        private void PopulateBodies()
        {
            // Items are sorted by BodyId into a new list, and missing items become an empty list,
            // so the grid is never given null.
            var dataSource = (taxHeader.TaxBodies == null
                ? null
                : taxHeader.TaxBodies.OrderBy(a => a.BodyId).ToList()) ?? new List<TaxBodyVO>();

            dgvBodies.DataSource = dataSource;
            // The empty-items label appears only when no load is pending and there are no items.
            lblBodiesEmpty.Visible = !isLoading && dataSource.Count == 0;
        }

        private static GridViewTextBoxColumn CreateTextColumn(string fieldName, string headerText, int width)
        {
            return new GridViewTextBoxColumn
            {
                EnableExpressionEditor = false,
                FieldName = fieldName,
                HeaderText = headerText,
                Name = fieldName,
                Width = width
            };
        }

        private static GridViewDecimalColumn CreateDecimalColumn(string fieldName, string headerText, int width, string formatString)
        {
            return new GridViewDecimalColumn
            {
                EnableExpressionEditor = false,
                FieldName = fieldName,
                FormatString = formatString,
                HeaderText = headerText,
                Name = fieldName,
                Width = width
            };
        }

        private static string FormatText(string? value)
        {
            return string.IsNullOrWhiteSpace(value) ? "-" : value;
        }

        private static string FormatAmount(long value)
        {
            return value.ToString("N0");
        }

        private static string FormatShamsi(DateTime value)
        {
            // Dates no later than one day past DateTime.MinValue, such as an unset default value,
            // are treated as missing and shown as "-".
            return value <= DateTime.MinValue.AddDays(1) ? "-" : toolsSpace.tools.miladiToShamsiString(value, false, true);
        }

        private static string FormatUnixMillisecondsShamsi(long value)
        {
            var dateTime = TryConvertUnixMilliseconds(value);
            return dateTime.HasValue ? toolsSpace.tools.miladiToShamsiString(dateTime.Value, false, true) : "-";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is consumed here and closes the form through SafeClose; returning true stops
            // any other handling of the key.
            if (keyData == Keys.Escape)
            {
                SafeClose();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static string FormatTob(int value)
        {
            return value switch
            {
                1 => "حقیقی",
                2 => "حقوقی",
                _ => value.ToString()
            };
        }

        private static DateTime? TryConvertUnixMilliseconds(long value)
        {
            // Zero or negative timestamps count as missing.
            if (value <= 0)
                return null;

            try
            {
                // Example: 86,400,000 ms gives 1970-01-02 00:00 UTC, then converted to local time;
                // values outside DateTime's range throw and become null.
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(value).ToLocalTime();
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 48/52 split between the scrolling details panel and the items group; the
        /// items area stacks the loading panel, the grid that takes the spare height, and the
        /// empty-items label.
        /// </summary>
        private void InitializeComponent()
        {
            var tableViewDefinition1 = new TableViewDefinition();
            mainLayout = new MyTableLayoutPanel();
            detailsContainer = new Panel();
            detailsLayout = new MyTableLayoutPanel();
            bodiesGroupBox = new GroupBox();
            bodiesLayout = new MyTableLayoutPanel();
            pnlLoading = new Panel();
            progressLoading = new ProgressBar();
            lblLoading = new RadLabel();
            lblBodiesEmpty = new RadLabel();
            dgvBodies = new MyRadGridView();
            mainLayout.SuspendLayout();
            detailsContainer.SuspendLayout();
            bodiesGroupBox.SuspendLayout();
            bodiesLayout.SuspendLayout();
            pnlLoading.SuspendLayout();
            ((ISupportInitialize)lblLoading).BeginInit();
            ((ISupportInitialize)lblBodiesEmpty).BeginInit();
            ((ISupportInitialize)dgvBodies).BeginInit();
            ((ISupportInitialize)dgvBodies.MasterTemplate).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // mainLayout
            // 
            mainLayout.ColumnCount = 1;
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainLayout.Controls.Add(detailsContainer, 0, 0);
            mainLayout.Controls.Add(bodiesGroupBox, 0, 1);
            mainLayout.Dock = DockStyle.Fill;
            mainLayout.Location = new Point(0, 0);
            mainLayout.Name = "mainLayout";
            mainLayout.RightToLeft = RightToLeft.Yes;
            mainLayout.RowCount = 2;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 48F));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 52F));
            mainLayout.Size = new Size(893, 570);
            mainLayout.TabIndex = 0;
            // 
            // detailsContainer
            // 
            detailsContainer.AutoScroll = true;
            detailsContainer.Controls.Add(detailsLayout);
            detailsContainer.Dock = DockStyle.Fill;
            detailsContainer.Location = new Point(3, 3);
            detailsContainer.Name = "detailsContainer";
            detailsContainer.Padding = new Padding(12);
            detailsContainer.Size = new Size(887, 267);
            detailsContainer.TabIndex = 0;
            // 
            // detailsLayout
            // 
            detailsLayout.AutoSize = true;
            detailsLayout.ColumnCount = 1;
            detailsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            detailsLayout.Dock = DockStyle.Top;
            detailsLayout.Location = new Point(12, 12);
            detailsLayout.Name = "detailsLayout";
            detailsLayout.RightToLeft = RightToLeft.Yes;
            detailsLayout.RowCount = 1;
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.Size = new Size(863, 0);
            detailsLayout.TabIndex = 0;
            // 
            // bodiesGroupBox
            // 
            bodiesGroupBox.Controls.Add(bodiesLayout);
            bodiesGroupBox.Dock = DockStyle.Fill;
            bodiesGroupBox.Location = new Point(3, 276);
            bodiesGroupBox.Name = "bodiesGroupBox";
            bodiesGroupBox.Padding = new Padding(10);
            bodiesGroupBox.Size = new Size(887, 291);
            bodiesGroupBox.TabIndex = 1;
            bodiesGroupBox.TabStop = false;
            bodiesGroupBox.Text = "آیتم های صورتحساب";
            // 
            // bodiesLayout
            // 
            bodiesLayout.ColumnCount = 1;
            bodiesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            bodiesLayout.Controls.Add(pnlLoading, 0, 0);
            bodiesLayout.Controls.Add(dgvBodies, 0, 1);
            bodiesLayout.Controls.Add(lblBodiesEmpty, 0, 2);
            bodiesLayout.Dock = DockStyle.Fill;
            bodiesLayout.Location = new Point(10, 25);
            bodiesLayout.Name = "bodiesLayout";
            bodiesLayout.RightToLeft = RightToLeft.Yes;
            bodiesLayout.RowCount = 3;
            bodiesLayout.RowStyles.Add(new RowStyle());
            bodiesLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            bodiesLayout.RowStyles.Add(new RowStyle());
            bodiesLayout.Size = new Size(867, 256);
            bodiesLayout.TabIndex = 0;
            // 
            // pnlLoading
            // 
            pnlLoading.Controls.Add(progressLoading);
            pnlLoading.Controls.Add(lblLoading);
            pnlLoading.Dock = DockStyle.Fill;
            pnlLoading.Location = new Point(3, 3);
            pnlLoading.Name = "pnlLoading";
            pnlLoading.Padding = new Padding(0, 0, 0, 6);
            pnlLoading.Size = new Size(861, 42);
            pnlLoading.TabIndex = 0;
            pnlLoading.Visible = false;
            // 
            // progressLoading
            // 
            progressLoading.Dock = DockStyle.Top;
            progressLoading.Location = new Point(0, 18);
            progressLoading.MarqueeAnimationSpeed = 30;
            progressLoading.Name = "progressLoading";
            progressLoading.Size = new Size(861, 18);
            progressLoading.Style = ProgressBarStyle.Marquee;
            progressLoading.TabIndex = 1;
            progressLoading.Visible = false;
            // 
            // lblLoading
            // 
            lblLoading.Dock = DockStyle.Top;
            lblLoading.Location = new Point(0, 0);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(147, 18);
            lblLoading.TabIndex = 0;
            lblLoading.Text = "در حال بارگذاری جزئیات کامل...";
            lblLoading.TextAlignment = ContentAlignment.TopRight;
            lblLoading.Visible = false;
            // 
            // lblBodiesEmpty
            // 
            lblBodiesEmpty.Anchor = AnchorStyles.Left;
            lblBodiesEmpty.ForeColor = Color.Red;
            lblBodiesEmpty.Location = new Point(658, 235);
            lblBodiesEmpty.Name = "lblBodiesEmpty";
            lblBodiesEmpty.Size = new Size(206, 18);
            lblBodiesEmpty.TabIndex = 2;
            lblBodiesEmpty.Text = "برای این صورتحساب آیتمی ثبت نشده است.";
            lblBodiesEmpty.TextAlignment = ContentAlignment.TopRight;
            lblBodiesEmpty.Visible = false;
            // 
            // dgvBodies
            // 
            dgvBodies.AddSelectUnSelectAllToContextMenu = false;
            dgvBodies.ChooseColumnName = "MyChooseColumn";
            dgvBodies.ChoosedColumnFieldName = "";
            dgvBodies.DeleteColor = Color.PaleVioletRed;
            dgvBodies.DeleteColumnCommandName = "";
            dgvBodies.DeleteColumnName = "isDelete";
            dgvBodies.Dock = DockStyle.Fill;
            dgvBodies.Font = new Font("Tahoma", 8.25F);
            dgvBodies.ImeMode = ImeMode.NoControl;
            dgvBodies.IsColoringTheRows = false;
            dgvBodies.LoadDefaultTempalteAsStartup = true;
            dgvBodies.Location = new Point(3, 51);
            dgvBodies.MasterTemplate.ViewDefinition = tableViewDefinition1;
            dgvBodies.Name = "dgvBodies";
            dgvBodies.RedTheDeleteOne = false;
            dgvBodies.RightToLeft = RightToLeft.Yes;
            dgvBodies.RowColoringColumnName = "color";
            dgvBodies.ShowChooseColumn = false;
            dgvBodies.ShowDeleteColumnCommand = false;
            dgvBodies.ShowRowNumber = false;
            dgvBodies.Size = new Size(861, 178);
            dgvBodies.TabIndex = 1;
            dgvBodies.TableName = null;
            dgvBodies.ThreeStateChooseColumn = false;
            dgvBodies.UniqueColumnName = "id";
            // 
            // FrmTaxCollectorRowDetails
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(893, 570);
            Controls.Add(mainLayout);
            MinimumSize = new Size(900, 600);
            Name = "FrmTaxCollectorRowDetails";
            RightToLeft = RightToLeft.No;
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "جزئیات صورتحساب مالیاتی";
            mainLayout.ResumeLayout(false);
            detailsContainer.ResumeLayout(false);
            detailsContainer.PerformLayout();
            bodiesGroupBox.ResumeLayout(false);
            bodiesLayout.ResumeLayout(false);
            bodiesLayout.PerformLayout();
            pnlLoading.ResumeLayout(false);
            pnlLoading.PerformLayout();
            ((ISupportInitialize)lblLoading).EndInit();
            ((ISupportInitialize)lblBodiesEmpty).EndInit();
            ((ISupportInitialize)dgvBodies.MasterTemplate).EndInit();
            ((ISupportInitialize)dgvBodies).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
