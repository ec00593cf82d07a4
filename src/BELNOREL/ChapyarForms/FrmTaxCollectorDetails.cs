/*
 * Shows tax invoice header records fetched through TaxCollectorBus, filtered by person, status,
 * order id, tax id and factor id, and reports on the background sending service. A 5-second
 * loadDatatimer reloads the grid while auto-refresh is on and the form is visible. A 1-second
 * nextSendTimer counts down to a next-send time read from the "TaxCollector_Next_Send_Time" cache
 * entry. Every reload also recomputes a status label from the last-execution cache entry and the
 * oldest pending invoice date. The isSmsManagerApp flag shows the start/stop button, hides
 * printing and starts with isRunning false. With CancelClose set, closing only hides the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Accounting;
using Telerik.WinControls.UI;
using toolsSpace;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms;

public partial class FrmTaxCollectorDetails : MyRadForm
{
    /// <summary>
    /// Passed to ManualMarkSuccess together with the header id when a user forces an invoice into
    /// the success state.
    /// </summary>
    private const string ManualSuccessMessage = "توسط کاربر بصورت دستی به حالت موفق درآمده است.";
    /// <summary>
    /// Yes/No prompt shown before a manual success change; any answer other than Yes aborts it.
    /// </summary>
    private const string ManualSuccessConfirmMessage = "آیا مطمئن هستید که این صورتحساب در سامانه مودیان با موفقیت ثبت شده است؟";
    /// <summary>
    /// Minimum gap between unforced cache reads of the next-send time, so the 1-second countdown
    /// does not query the cache on every tick.
    /// </summary>
    private static readonly TimeSpan NextSendRefreshInterval = TimeSpan.FromMinutes(1);
    /// <summary>
    /// Service inactivity gives Warning from exactly 30 minutes (&gt;=) and Critical only beyond 2
    /// days (&gt;). Exactly 2 days is still Warning.
    /// </summary>
    private static readonly TimeSpan ServiceWarningThreshold = TimeSpan.FromMinutes(30);
    private static readonly TimeSpan ServiceCriticalThreshold = TimeSpan.FromDays(2);
    /// <summary>
    /// Oldest pending invoice age gives Warning beyond 2 days and Critical beyond 5 days. Both
    /// comparisons are strict, so exactly 2 days is None and exactly 5 days is Warning.
    /// </summary>
    private static readonly TimeSpan PendingInvoiceWarningThreshold = TimeSpan.FromDays(2);
    private static readonly TimeSpan PendingInvoiceCriticalThreshold = TimeSpan.FromDays(5);

    /// <summary>
    /// Grid data source, replaced on each LoadData. Its Current row is used by the print button and
    /// as the fallback row for menu actions.
    /// </summary>
    private readonly BindingSource bindingSource;
    /// <summary>
    /// Whether the sending service counts as running. Only SetServiceRunningState changes it after
    /// construction; the start/stop button only raises StartButtonClick.
    /// </summary>
    private bool isRunning;
    private readonly Timer loadDatatimer;
    private readonly Timer nextSendTimer;
    /// <summary>
    /// nextSendTime is meaningful only while hasValidNextSendTime is true; otherwise it is reset to
    /// DateTime.MinValue.
    /// </summary>
    private DateTime nextSendTime;
    private bool hasValidNextSendTime;
    /// <summary>
    /// Set by UpdateTaxCollectorStatus. UpdateCountDownLabel reads it to choose between a "queue
    /// processing" message and a "background program may not be open" message when no valid
    /// next-send time exists.
    /// </summary>
    private bool hasActiveQueueWork;
    private readonly bool isSmsManagerApp;
    /// <summary>
    /// Designer image of lblStatus, kept as the fallback when ApplyTaxCollectorStatus is given a
    /// null image.
    /// </summary>
    private readonly Image defaultStatusImage;
    /// <summary>
    /// Copied into txtOrderId during Load, so the first LoadData is already filtered by this order.
    /// </summary>
    private readonly int? initialOrderId;

    /// <summary>
    /// The timers must exist before SubscribeEvents, which attaches their Tick handlers. isRunning
    /// defaults to true outside the manager app and to false inside it.
    /// </summary>
    public FrmTaxCollectorDetails()
    {
        InitializeComponent();
        StartPosition = FormStartPosition.CenterScreen;
        bindingSource = new BindingSource();
        loadDatatimer = new Timer { Interval = 5000 };
        nextSendTimer = new Timer { Interval = 1000 };
        SubscribeEvents();

        nextSendTime = DateTime.MinValue;
        isSmsManagerApp = dataBaseInfo.IsSmsManagerApp();
        isRunning = !isSmsManagerApp;
        defaultStatusImage = lblStatus.Image;
    }

    /// <summary>
    /// Opens the form pre-filtered to one order id.
    /// </summary>
    public FrmTaxCollectorDetails(int orderId) : this()
    {
        initialOrderId = orderId;
    }

    /// <summary>
    /// Overrides the default auto-refresh setting. The form is normally not visible yet here, so
    /// the call below only sets the button image and keeps loadDatatimer stopped until
    /// VisibleChanged starts it.
    /// </summary>
    public FrmTaxCollectorDetails(int orderId, bool startWithDatasetRefresh) : this(orderId)
    {
        refreshDataIsRunning = startWithDatasetRefresh;
        UpdateRefreshDatasetButtonState();
    }

    /// <summary>
    /// Raised by btnStartStop and Ctrl+Shift+S. The form does not toggle the service itself; the
    /// host must report the new state through SetServiceRunningState.
    /// </summary>
    public event EventHandler StartButtonClick;
    /// <summary>
    /// When true, FormClosing cancels the close and hides the form instead, so the same instance
    /// can be shown again.
    /// </summary>
    public bool CancelClose { get; set; }

    /// <summary>
    /// Stopping clears the next-send state and the countdown. Starting while visible forces a fresh
    /// cache read and restarts the countdown. Starting while hidden leaves the timer to
    /// VisibleChanged. The label is updated in both cases.
    /// </summary>
    public void SetServiceRunningState(bool running)
    {
        isRunning = running;
        btnStartStop.Image = running ? Properties.Resources.stop1 : Properties.Resources.play3;

        if (!running)
        {
            nextSendTimer.Stop();
            hasValidNextSendTime = false;
            nextSendTime = DateTime.MinValue;
        }
        else if (Visible)
        {
            RefreshNextSendTime(true);
            nextSendTimer.Start();
        }

        UpdateCountDownLabel();
    }

    private void SubscribeEvents()
    {
        Load += FrmTaxCollectorDetails_Load;
        btnStartStop.Click += BtnStartStop_Click;
        FormClosing += FrmTaxCollectorDetails_FormClosing;
        loadDatatimer.Tick += LoadDataTimer_Tick;
        nextSendTimer.Tick += NextSendTimer_Tick;
        VisibleChanged += FrmTaxCollectorDetails_VisibleChanged;
        btnSearch.Click += BtnSearch_Click;
        dgvData.ContextMenuOpening += DgvData_ContextMenuOpening;
        dgvData.RowFormatting += dgvData_RowFormatting;
        btnRefreshDataset.Click += BtnRefreshDataset_Click;
        btnPrint.Click += BtnPrint_Click;
    }
    private void BtnPrint_Click(object? sender, EventArgs e)
    {
        // Printing is not offered in the manager app, and Ctrl+P reaches this handler as well, so
        // the check is repeated here.
        if (isSmsManagerApp) return;
        var current = bindingSource.Current as TaxHeaderVO;
        if (current == null) return;
        PrintTaxHeader(current);
    }
    private static bool ShouldShowPrintFeatures(bool isSmsManagerAppContext)
    {
        return !isSmsManagerAppContext;
    }
    /// <summary>
    /// Loads the order for the header and passes four tax values to the print form by key. Inty
    /// keeps only the text before the first '(', so "A (B)" becomes "A " with its trailing space.
    /// </summary>
    private void PrintTaxHeader(TaxHeaderVO tax)
    {
        if (tax == null) return;
        orderClass oc = new orderClass(0);
        oc.select(tax.OrderId);

        var data = new Dictionary<string, object>
        {
            { "TaxId", tax.TaxId },
            { "SentDate", tax.SentDate },
            { "Ins", tax.InsText },
            { "Inty", tax.IntyDescriptor.Split('(')[0] }
        };

        using frmPrinting printingForm = new frmPrinting();
        printingForm.oc = oc;
        printingForm._personID = oc.PERSON_ID;
        printingForm.reportType = reportFilesEnum.printSanad;
        printingForm.TaxCollectorDetails = data;
        printingForm.ShowDialog();
    }
    /// <summary>
    /// Auto-refresh is on by default. The button, Ctrl+R, the search button and the three-argument
    /// constructor change it.
    /// </summary>
    private bool refreshDataIsRunning = true;

    /// <summary>
    /// Flips auto-refresh. UpdateRefreshDatasetButtonState then starts or stops loadDatatimer and
    /// swaps the button image.
    /// </summary>
    private void BtnRefreshDataset_Click(object? sender, EventArgs e)
    {
        refreshDataIsRunning = !refreshDataIsRunning;
        UpdateRefreshDatasetButtonState();
    }

    /// <summary>
    /// Time of the last cache read for the next-send time; DateTime.MinValue means it has never
    /// been read.
    /// </summary>
    private DateTime lastRefreshAt = DateTime.MinValue;

    /// <summary>
    /// Runs every second while the service is running. When isRunning has turned false, the timer
    /// stops itself and the label switches to the stopped text.
    /// </summary>
    private void NextSendTimer_Tick(object? sender, EventArgs e)
    {
        if (!isRunning)
        {
            nextSendTimer.Stop();
            UpdateCountDownLabel();
            return;
        }

        // Re-reads the cache at most once per NextSendRefreshInterval, so a time the service has
        // moved is picked up within a minute.
        if (DateTime.Now - lastRefreshAt >= NextSendRefreshInterval)
            RefreshNextSendTime();

        if (!hasValidNextSendTime)
        {
            UpdateCountDownLabel();
            return;
        }

        // Whole seconds left, floored and clamped at zero. For example, 90.7 seconds left gives
        // 90, which shows as "01:30".
        int remainSeconds = Math.Max(0, (int)(nextSendTime - DateTime.Now).TotalSeconds);

        // At zero the cache is re-read with force. If the service has already written a later
        // time, the countdown restarts from it; otherwise the no-valid-time message is shown. The
        // status is recomputed after each send cycle.
        if (remainSeconds == 0)
        {
            RefreshNextSendTime(true);
            UpdateCountDownLabel();
            UpdateTaxCollectorStatus();
            return;
        }

        lblCountDown.Text = $"{TimeSpan.FromSeconds(remainSeconds):mm\\:ss} تا ارسال بعدی";
    }

    /// <summary>
    /// Adds row-specific items every time the menu opens, using the row under the mouse rather than
    /// the selection. Opening outside a data cell yields no row, and then nothing is added. Each
    /// item stores the row in Tag for its click handler.
    /// </summary>
    private void DgvData_ContextMenuOpening(object? sender, ContextMenuOpeningEventArgs e)
    {
        var contextMenu = e.ContextMenu;
        var current = GetTaxHeaderFromContextMenuProvider(e.ContextMenuProvider);
        if (current == null) return;

        if (ShouldShowPrintFeatures(isSmsManagerApp))
        {
            var printMenuItem = new RadMenuItem
            {
                Text = "چاپ",
                Tag = current,
                Image = Properties.Resources.print1
            };
            printMenuItem.Click += PrintItem_Click;
            contextMenu.Items.Add(printMenuItem);
        }

        // Details and change history are always offered; the remaining items depend on the
        // CanX/IsX checks below.
        var detailsMenuItem = new RadMenuItem
        {
            Text = "مشاهده جزئیات",
            Tag = current,
            Image = Properties.Resources.log1
        };
        detailsMenuItem.Click += ShowDetailsItem_Click;
        contextMenu.Items.Add(detailsMenuItem);

        var logsMenuItem = new RadMenuItem
        {
            Text = "تاریخچه تغییرات",
            Tag = current,
            Image = Properties.Resources.log1
        };
        logsMenuItem.Click += MasterAuditHistoryItem_Click;
        contextMenu.Items.Add(logsMenuItem);

        if (CanSendCancellation(current))
        {
            var cancellationMenuItem = new RadMenuItem
            {
                Text = "ارسال ابطالی",
                Tag = current,
                Image = Properties.Resources.cancel2
            };
            cancellationMenuItem.Click += SendCancellationItem_Click;
            contextMenu.Items.Add(cancellationMenuItem);
        }

        if (IsCancellableInvoice(current))
        {
            var cancelMenuItem = new RadMenuItem
            {
                Text = "لغو ارسال",
                Tag = current,
                Image = Properties.Resources.stop1
            };
            cancelMenuItem.Click += CancelItem_Click;
            contextMenu.Items.Add(cancelMenuItem);
        }

        if (CanRetryInquiry(current))
        {
            var retryInquiryMenuItem = new RadMenuItem
            {
                Text = "استعلام مجدد",
                Tag = current,
                Image = Properties.Resources.refresh3
            };
            retryInquiryMenuItem.Click += RetryInquiryItem_Click;
            contextMenu.Items.Add(retryInquiryMenuItem);
        }

        if (CanShowMarkSuccessManuallyMenu(current))
        {
            var markSuccessMenuItem = new RadMenuItem
            {
                Text = "تبدیل به وضعیت موفق",
                Tag = current,
                Image = Properties.Resources.ok
            };
            markSuccessMenuItem.Click += MarkSuccessItem_Click;
            contextMenu.Items.Add(markSuccessMenuItem);
        }
    }

    private void ShowDetailsItem_Click(object? sender, EventArgs e)
    {
        // Shows the row details dialog modally; nothing is reloaded afterwards.
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        using var frmDetails = new FrmTaxCollectorRowDetails(current);
        frmDetails.ShowDialog(this);
    }

    private void MasterAuditHistoryItem_Click(object? sender, EventArgs e)
    {
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        // Requires the FormVoucherDetails permission before the history for the header id is
        // opened.
        if (!AuthorizationHelper.CheckAccessPermission(PermissionListEnum.FormVoucherDetails, true))
            return;

        MasterAuditOpener.TryShowTaxHeaderRecord(this, current.Id);
    }

    private void PrintItem_Click(object? sender, EventArgs e)
    {
        if (isSmsManagerApp) return;
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;
        PrintTaxHeader(current);
    }

    /// <summary>
    /// Returns null when the provider is not a data cell or the row is not bound to a TaxHeaderVO.
    /// </summary>
    private static TaxHeaderVO? GetTaxHeaderFromContextMenuProvider(object? contextMenuProvider)
    {
        return (contextMenuProvider as GridDataCellElement)?.RowInfo?.DataBoundItem as TaxHeaderVO;
    }

    /// <summary>
    /// Prefers the row captured in the menu item's Tag, so an action applies to the right-clicked
    /// row even when the grid selection points elsewhere. Falls back to the current binding row.
    /// </summary>
    private TaxHeaderVO? GetTaxHeaderFromMenuSender(object? sender)
    {
        if (sender is RadMenuItem { Tag: TaxHeaderVO current })
            return current;

        return bindingSource.Current as TaxHeaderVO;
    }

    /// <summary>
    /// "Cancel sending" is offered only while the header has no reference number.
    /// </summary>
    private static bool IsCancellableInvoice(TaxHeaderVO? current)
    {
        return current != null && string.IsNullOrEmpty(current.ReferenceNumber);
    }

    /// <summary>
    /// "Send cancellation" needs a non-blank TaxId; status is not checked.
    /// </summary>
    private static bool CanSendCancellation(TaxHeaderVO? current)
    {
        return current != null && !string.IsNullOrWhiteSpace(current.TaxId);
    }

    /// <summary>
    /// Retry is offered once a reference number exists and the status is not SUCCESS
    /// (case-insensitive). A null status passes.
    /// </summary>
    private static bool CanRetryInquiry(TaxHeaderVO? current)
    {
        return current != null &&
               !string.IsNullOrEmpty(current.ReferenceNumber) &&
               !string.Equals(current.Status, "SUCCESS", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Same as CanRetryInquiry but also excludes SENDING, so an invoice that is still being sent
    /// cannot be forced to success.
    /// </summary>
    private static bool CanShowMarkSuccessManuallyMenu(TaxHeaderVO? current)
    {
        return current != null &&
               !string.IsNullOrEmpty(current.ReferenceNumber) &&
               !string.Equals(current.Status, "SUCCESS", StringComparison.OrdinalIgnoreCase) &&
               !string.Equals(current.Status, "SENDING", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Opens the builder dialog for the row and reloads the grid afterwards, whatever the dialog
    /// returned. Failures in either step go to ErrorManager.writeError instead of propagating.
    /// </summary>
    private void SendCancellationItem_Click(object? sender, EventArgs e)
    {
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        try
        {
            using (var frm = new FrmTaxDataBuilder(current))
            {
                frm.ShowDialog(this);
            }
            LoadData();
        }
        catch (Exception ex)
        {
            ErrorManager.writeError(ex, true);
        }
    }

    private void CancelItem_Click(object? sender, EventArgs e)
    {
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        // On success only the bound object's Status is changed; unlike the other actions, no
        // LoadData follows here.
        if (TaxCollectorBus.GetInstance().CancelSendInvoice(current.Id))
        {
            current.Status = "CANCELLED";
            tools.showMessageBox("پیام", "عملیات با موفقیت انجام شد.");
        }
        else
        {
            tools.showMessageBox("خطا", "امکان لغو ارسال این سفارش وجود ندارد.");
        }
    }

    private void RetryInquiryItem_Click(object? sender, EventArgs e)
    {
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        // Clears Status and InquiryResult on the bound object and then reloads, so the grid
        // reflects the reset even before the bus data changes.
        if (TaxCollectorBus.GetInstance().ResetInquiryStatus(current.Id))
        {
            current.Status = null;
            current.InquiryResult = null;
            LoadData();
            tools.showMessageBox("پیام", "صورتحساب برای استعلام مجدد آماده شد.");
        }
        else
        {
            tools.showMessageBox("خطا", "امکان استعلام مجدد این صورتحساب وجود ندارد.");
        }
    }

    private void MarkSuccessItem_Click(object? sender, EventArgs e)
    {
        var current = GetTaxHeaderFromMenuSender(sender);
        if (current == null) return;

        // Access check first, then confirmation; ManualMarkSuccess runs only if both pass.
        if (!AuthorizationHelper.CheckAccess(
                programPartsEnum.BtnManualSuccessTaxCollector,
                accessTypeEnum.Normal,
                true))
            return;

        if (tools.showMessageBox("سوال", ManualSuccessConfirmMessage) != DialogResult.Yes) return;

        if (TaxCollectorBus.GetInstance().ManualMarkSuccess(current.Id, ManualSuccessMessage))
        {
            LoadData();
            tools.showMessageBox("پیام", "صورتحساب با موفقیت به وضعیت موفق تغییر کرد.");
        }
        else
        {
            tools.showMessageBox("خطا", "امکان تغییر وضعیت این صورتحساب وجود ندارد.");
        }
    }

    /// <summary>
    /// Turns auto-refresh off before searching, then loads once with the current filters. The timer
    /// stays stopped until the user re-enables it.
    /// </summary>
    private void BtnSearch_Click(object? sender, EventArgs e)
    {
        refreshDataIsRunning = false;
        UpdateRefreshDatasetButtonState();
        LoadData();
    }

    /// <summary>
    /// Showing forces a next-send read, updates the label, restarts auto-refresh if enabled, and
    /// starts the countdown if the service runs. Hiding stops both timers, so a form hidden through
    /// CancelClose polls nothing.
    /// </summary>
    private void FrmTaxCollectorDetails_VisibleChanged(object? sender, EventArgs e)
    {
        if (Visible)
        {
            RefreshNextSendTime(true);
            UpdateCountDownLabel();
            UpdateRefreshDatasetButtonState();
            if (isRunning)
                nextSendTimer.Start();
        }
        else
        {
            loadDatatimer.Stop();
            nextSendTimer.Stop();
        }
    }

    /// <summary>
    /// loadDatatimer runs only when the form is visible and auto-refresh is on; any other
    /// combination stops it.
    /// </summary>
    private void UpdateRefreshDatasetButtonState()
    {
        btnRefreshDataset.Image = refreshDataIsRunning
            ? Properties.Resources.refresh_pause_25x25_1
            : Properties.Resources.refresh_play_16x16_2;

        if (Visible && refreshDataIsRunning)
        {

            loadDatatimer.Start();
        }
        else
            loadDatatimer.Stop();
    }

    /// <summary>
    /// Unforced calls within a minute of the last read return the previous validity without reading
    /// the cache. For example, a read at 10:00:00 followed by a call at 10:00:30 returns the old
    /// result; a call at 10:01:00 reads again.
    /// </summary>
    private bool RefreshNextSendTime(bool force = false)
    {
        var now = DateTime.Now;
        if (!force && lastRefreshAt != DateTime.MinValue && now - lastRefreshAt < NextSendRefreshInterval)
            return hasValidNextSendTime;
        // Recorded before reading, so a failed or empty read also waits a full interval before the
        // next unforced attempt.
        lastRefreshAt = now;

        // The cache value is parsed as DateTime ticks. A time that is unparsable, missing or not
        // in the future clears the state and returns false.
        if (CacheBus.GetInstance().TryGetLatestCache("TaxCollector_Next_Send_Time", out CacheVO lastCache)
            && long.TryParse(lastCache.ValueColumn, out long ticks))
        {
            var parsedNextSendTime = new DateTime(ticks);
            if (parsedNextSendTime > now)
            {
                nextSendTime = parsedNextSendTime;
                hasValidNextSendTime = true;
                return true;
            }
        }

        nextSendTime = DateTime.MinValue;
        hasValidNextSendTime = false;
        return false;
    }

    /// <summary>
    /// Three outcomes: the service is stopped, no valid next-send time exists (message depends on
    /// hasActiveQueueWork), or the remaining time as mm:ss.
    /// </summary>
    private void UpdateCountDownLabel()
    {
        if (!isRunning)
        {
            lblCountDown.Text = "سرویس متوقف است";
            return;
        }

        if (!hasValidNextSendTime)
        {
            lblCountDown.Text = hasActiveQueueWork
                ? "صف ارسال در حال پردازش است..."
                : "سامانه پشت زمینه احتمالا باز نیست. لطفا چک کنید.";
            return;
        }

        int remainSeconds = Math.Max(0, (int)(nextSendTime - DateTime.Now).TotalSeconds);
        lblCountDown.Text = $"{TimeSpan.FromSeconds(remainSeconds):mm\\:ss} تا ارسال بعدی";
    }

    private void LoadDataTimer_Tick(object? sender, EventArgs e)
    {
        LoadData();
    }

    /// <summary>
    /// Called from Load, from every LoadData, and when the countdown reaches zero. It derives the
    /// service idle time and the oldest pending age, grades each one, and colours the label by the
    /// worst grade.
    /// </summary>
    private void UpdateTaxCollectorStatus()
    {
        DateTime now = DateTime.Now;
        DateTime? lastExecutionTime = TryGetLastExecutionTime();
        DateTime? oldestPendingInvoiceDate = TaxCollectorBus.GetInstance().GetOldestPendingInvoiceDate();
        // HasActiveQueueWork is queried only when no pending invoice date exists, because ||
        // short-circuits.
        hasActiveQueueWork = oldestPendingInvoiceDate.HasValue ||
                             TaxCollectorBus.GetInstance().HasActiveQueueWork();

        TimeSpan? serviceInactivity = lastExecutionTime.HasValue
            ? now - lastExecutionTime.Value
            : null;
        TimeSpan? oldestPendingInvoiceAge = oldestPendingInvoiceDate.HasValue
            ? now - oldestPendingInvoiceDate.Value
            : null;

        TaxCollectorIssueLevel pendingInvoiceIssueLevel = GetPendingInvoiceIssueLevel(oldestPendingInvoiceAge);
        TaxCollectorIssueLevel serviceIssueLevel = GetServiceIssueLevel(serviceInactivity);

        bool hasPendingInvoiceWarning = pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Warning;
        bool hasPendingInvoiceCritical = pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Critical;
        bool hasServiceWarning = serviceIssueLevel == TaxCollectorIssueLevel.Warning;
        bool hasServiceCritical = serviceIssueLevel == TaxCollectorIssueLevel.Critical;
        string statusDetail = BuildTaxCollectorStatusMessage(lastExecutionTime, serviceInactivity, pendingInvoiceIssueLevel, serviceIssueLevel);
        string statusSummary = BuildTaxCollectorStatusSummary(lastExecutionTime, pendingInvoiceIssueLevel, serviceIssueLevel);

        // Critical on either side wins over Warning: red and bold for Critical, goldenrod and bold
        // for Warning, green and regular otherwise.
        if (hasPendingInvoiceCritical || hasServiceCritical)
        {
            ApplyTaxCollectorStatus(Properties.Resources.alert, Color.Red, true, statusSummary, statusDetail);
        }
        else if (hasPendingInvoiceWarning || hasServiceWarning)
        {
            ApplyTaxCollectorStatus(Properties.Resources.warning_sign, Color.DarkGoldenrod, true, statusSummary, statusDetail);
        }
        else
        {
            ApplyTaxCollectorStatus(Properties.Resources.ok, Color.ForestGreen, false, statusSummary, statusDetail);
        }
    }

    /// <summary>
    /// Builds a new Font from the label's current family and size for each call, changing only
    /// bold. The same detailed text becomes the tooltip on both status labels.
    /// </summary>
    private void ApplyTaxCollectorStatus(Image image, Color foreColor, bool bold, string text, string detail)
    {
        lblStatus.Image = image ?? defaultStatusImage;
        lblStatus.Text = text;
        lblStatus.ForeColor = foreColor;

        var baseFont = lblStatus.Font ?? Font;
        lblStatus.Font = new Font(baseFont.FontFamily, baseFont.Size, bold ? FontStyle.Bold : FontStyle.Regular);
        var toolTip = GetHelpToolTip();
        toolTip.SetToolTip(lblStatus, detail);
        toolTip.SetToolTip(radLabel1, detail);
    }

    /// <summary>
    /// No pending invoice gives None. Ages of 3, 5 and 6 days give Warning, Warning and Critical.
    /// </summary>
    private TaxCollectorIssueLevel GetPendingInvoiceIssueLevel(TimeSpan? oldestPendingInvoiceAge)
    {
        if (!oldestPendingInvoiceAge.HasValue)
            return TaxCollectorIssueLevel.None;

        if (oldestPendingInvoiceAge.Value > PendingInvoiceCriticalThreshold)
            return TaxCollectorIssueLevel.Critical;

        if (oldestPendingInvoiceAge.Value > PendingInvoiceWarningThreshold)
            return TaxCollectorIssueLevel.Warning;

        return TaxCollectorIssueLevel.None;
    }

    /// <summary>
    /// An unknown last execution counts as Warning, not None. For example, 45 minutes gives Warning
    /// and 3 days gives Critical.
    /// </summary>
    private TaxCollectorIssueLevel GetServiceIssueLevel(TimeSpan? serviceInactivity)
    {
        if (!serviceInactivity.HasValue)
            return TaxCollectorIssueLevel.Warning;

        if (serviceInactivity.Value > ServiceCriticalThreshold)
            return TaxCollectorIssueLevel.Critical;

        if (serviceInactivity.Value >= ServiceWarningThreshold)
            return TaxCollectorIssueLevel.Warning;

        return TaxCollectorIssueLevel.None;
    }

    /// <summary>
    /// One line, checked in priority order: both critical, pending critical, service critical, both
    /// warning, pending warning, service warning (worded differently when the time is unknown),
    /// else normal. The last-execution text follows after " | ".
    /// </summary>
    private static string BuildTaxCollectorStatusSummary(
        DateTime? lastExecutionTime,
        TaxCollectorIssueLevel pendingInvoiceIssueLevel,
        TaxCollectorIssueLevel serviceIssueLevel)
    {
        bool hasPendingInvoiceWarning = pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Warning;
        bool hasPendingInvoiceCritical = pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Critical;
        bool hasServiceWarning = serviceIssueLevel == TaxCollectorIssueLevel.Warning;
        bool hasServiceCritical = serviceIssueLevel == TaxCollectorIssueLevel.Critical;

        string statusText;

        if (hasPendingInvoiceCritical && hasServiceCritical)
            statusText = "اختلال جدی در ارسال صورتحساب";
        else if (hasPendingInvoiceCritical)
            statusText = "صورتحساب‌های ارسال‌نشده بالای ۵ روز";
        else if (hasServiceCritical)
            statusText = "سرویس ارسال بیش از ۲ روز غیرفعال بوده";
        else if (hasPendingInvoiceWarning && hasServiceWarning)
            statusText = "هشدار در ارسال صورتحساب";
        else if (hasPendingInvoiceWarning)
            statusText = "صورتحساب‌های ارسال‌نشده بالای ۲ روز";
        else if (hasServiceWarning)
            statusText = lastExecutionTime.HasValue
                ? "سرویس ارسال بیش از ۳۰ دقیقه غیرفعال بوده"
                : "زمان آخرین اجرای سرویس نامشخص است";
        else
            statusText = "وضعیت نرمال";

        return $"{statusText} | {BuildLastExecutionText(lastExecutionTime)}";
    }

    /// <summary>
    /// Tooltip text: at most one line for pending invoices and one for the service, or a normal
    /// line when both are None. Then the last-execution time and, if known, the elapsed time,
    /// joined by newlines.
    /// </summary>
    private static string BuildTaxCollectorStatusMessage(
        DateTime? lastExecutionTime,
        TimeSpan? serviceInactivity,
        TaxCollectorIssueLevel pendingInvoiceIssueLevel,
        TaxCollectorIssueLevel serviceIssueLevel)
    {
        List<string> lines = new List<string>();

        if (pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Critical)
        {
            lines.Add("صورتحساب‌هایی وجود دارند که بیش از ۵ روز ارسال نشده‌اند.");
        }
        else if (pendingInvoiceIssueLevel == TaxCollectorIssueLevel.Warning)
        {
            lines.Add("صورتحساب‌هایی وجود دارند که بیش از ۲ روز ارسال نشده‌اند.");
        }

        if (serviceIssueLevel == TaxCollectorIssueLevel.Critical)
        {
            lines.Add("بیش از ۲ روز از آخرین اجرای سرویس ارسال صورتحساب گذشته است.");
        }
        else if (serviceIssueLevel == TaxCollectorIssueLevel.Warning)
        {
            lines.Add(lastExecutionTime.HasValue
                ? "بیش از ۳۰ دقیقه از آخرین اجرای سرویس ارسال صورتحساب گذشته است."
                : "زمان آخرین اجرای سرویس ارسال صورتحساب نامشخص است.");
        }

        if (lines.Count == 0)
        {
            lines.Add("وضعیت سرویس ارسال صورتحساب نرمال است.");
        }

        lines.Add(BuildLastExecutionText(lastExecutionTime));

        if (lastExecutionTime.HasValue && serviceInactivity.HasValue)
        {
            lines.Add($"مدت سپری‌شده از آخرین اجرا: {GetHumanReadableElapsedTime(serviceInactivity.Value)}");
        }

        return string.Join(Environment.NewLine, lines);
    }

    private static string BuildLastExecutionText(DateTime? lastExecutionTime)
    {
        // The date is converted to the Shamsi calendar with Persian digits; a missing value shows
        // the "unknown" word.
        string formattedLastExecution = lastExecutionTime.HasValue
            ? tools.miladiToShamsiString(lastExecutionTime.Value, convertNumbersToPersian: true)
            : "نامشخص";

        return $"آخرین اجرا: {formattedLastExecution}";
    }

    /// <summary>
    /// Negative spans count as zero, and anything under a minute gets a fixed text. Otherwise the
    /// non-zero days, hours and minutes parts are kept and only the first two are joined. For
    /// example, 2 days 3 hours 45 minutes shows days and hours, while 1 day 0 hours 5 minutes shows
    /// days and minutes.
    /// </summary>
    private static string GetHumanReadableElapsedTime(TimeSpan elapsed)
    {
        if (elapsed < TimeSpan.Zero)
            elapsed = TimeSpan.Zero;

        if (elapsed < TimeSpan.FromMinutes(1))
            return "کمتر از ۱ دقیقه";

        List<string> parts = new List<string>();

        if (elapsed.Days > 0)
            parts.Add($"{elapsed.Days} روز");
        if (elapsed.Hours > 0)
            parts.Add($"{elapsed.Hours} ساعت");
        if (elapsed.Minutes > 0)
            parts.Add($"{elapsed.Minutes} دقیقه");

        if (parts.Count == 0)
            parts.Add("کمتر از ۱ دقیقه");

        return string.Join(" و ", parts.Take(2));
    }

    /// <summary>
    /// Returns null when the cache entry is missing, unparsable or has non-positive ticks;
    /// GetServiceIssueLevel then reports Warning.
    /// </summary>
    private static DateTime? TryGetLastExecutionTime()
    {
        if (CacheBus.GetInstance().TryGetLatestCache("TaxCollector_Last_Execution_Time", out CacheVO lastCache) &&
            long.TryParse(lastCache.ValueColumn, out long ticks) &&
            ticks > 0)
        {
            return new DateTime(ticks);
        }

        return null;
    }

    /// <summary>
    /// Timers are stopped and the grid layout saved on every close attempt, including ones turned
    /// into a hide.
    /// </summary>
    private void FrmTaxCollectorDetails_FormClosing(object? sender, FormClosingEventArgs e)
    {
        loadDatatimer.Stop();
        nextSendTimer.Stop();
        dgvData.SaveLayout();
        if (CancelClose)
        {
            e.Cancel = true;
            Hide();
        }
    }

    private void BtnStartStop_Click(object? sender, EventArgs e)
    {
        StartButtonClick?.Invoke(sender, e);
    }

    /// <summary>
    /// Order matters: the data source and filter lists must be bound before LoadData reads
    /// cmxInvoiceStatus.SelectedValue, and the initial order id is set before the first load. The
    /// start/stop button is visible only in the manager app.
    /// </summary>
    private void FrmTaxCollectorDetails_Load(object? sender, EventArgs e)
    {
        InitDataSource();
        InitFilters();
        AcceptButton = btnSearch;
        ApplyShortcutToolTips();
        if (initialOrderId.HasValue)
            txtOrderId.Text = initialOrderId.Value.ToString();
        if (!isSmsManagerApp)
            btnStartStop.Visible = false;
        btnPrint.Visible = ShouldShowPrintFeatures(isSmsManagerApp);
        var buttonHeightTemplate = btnRefreshDataset.Height;
        btnStartStop.MinimumSize = new Size(0, buttonHeightTemplate);
        // Sizes the print button to match the search button beside it.
        btnPrint.MinimumSize = btnSearch.Size;
        dgvData.AutoSizeRows = true;
        dgvData.LoadLayout();
        // Restricts the status filter to list entries, so SelectedValue always comes from the
        // bound list.
        cmxInvoiceStatus.DropDownStyle = RadDropDownStyle.DropDownList;

        UpdateRefreshDatasetButtonState();
        LoadData();
        UpdateCountDownLabel();
        UpdateTaxCollectorStatus();
    }

    private void ApplyShortcutToolTips()
    {
        var toolTip = GetHelpToolTip();
        toolTip.SetToolTip(btnSearch, "جستجو (Enter)");
        toolTip.SetToolTip(btnPrint, "چاپ (Ctrl+P)");
        toolTip.SetToolTip(btnRefreshDataset, "توقف/شروع بروزرسانی خودکار جدول (Ctrl+R)");
        toolTip.SetToolTip(btnStartStop, "توقف/ادامه ارسال (Ctrl+Shift+S)");
    }

    private void InitDataSource()
    {
        dgvData.AutoGenerateColumns = false;
        dgvData.DataSource = bindingSource;
    }

    /// <summary>
    /// Person filter entries use the name as both value and display text, with contains-style
    /// suggestions. The status list copies TaxStatusVO.StatusText into a new dictionary and removes
    /// INQUEUE from the copy, leaving the shared dictionary unchanged.
    /// </summary>
    private void InitFilters()
    {
        cmxPerson.AutoCompleteMode = AutoCompleteMode.Suggest;
        cmxPerson.AutoCompleteDisplayMember = "name";
        cmxPerson.AutoCompleteValueMember = "name";
        cmxPerson.ValueMember = "name";
        cmxPerson.DisplayMember = "name";
        cmxPerson.DataSource = new BindingList<PersonVO>(new PersonBus().GetPeopleNameWithCompany(true));
        cmxPerson.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;

        cmxInvoiceStatus.ValueMember = "Key";
        cmxInvoiceStatus.DisplayMember = "Value";
        var invoiceStatusText = new Dictionary<string, string>(TaxStatusVO.StatusText);
        invoiceStatusText.Remove("INQUEUE");
        cmxInvoiceStatus.DataSource = invoiceStatusText.ToList();
    }

    /// <summary>
    /// Builds name/value criteria only from the filters that are filled in and asks the bus for at
    /// most 100 headers. It then rebinds the grid and recomputes the service status.
    /// </summary>
    private void LoadData()
    {
        var criteria = new List<KeyValuePair<string, object>>();
        string selectedPersonName = cmxPerson.Text?.Trim();
        // An empty name and the literal entry compared here both mean "no person filter".
        if (!string.IsNullOrEmpty(selectedPersonName) && selectedPersonName != "[نامعین]")
            criteria.Add(new KeyValuePair<string, object>("personName", selectedPersonName));
        // Selecting the INITIATOR key adds no status criterion; any other key filters by that
        // status.
        if (!cmxInvoiceStatus.SelectedValue.Equals("INITIATOR"))
            criteria.Add(new KeyValuePair<string, object>("status", cmxInvoiceStatus.SelectedValue.ToString()));
        // The order id is passed untrimmed, whereas the factor id below is trimmed.
        if (txtOrderId.Text != string.Empty)
            criteria.Add(new KeyValuePair<string, object>("orderId", txtOrderId.Text));
        if (!string.IsNullOrEmpty(txtTaxId.Text) && !string.IsNullOrWhiteSpace(txtTaxId.Text))
            criteria.Add(new KeyValuePair<string, object>("taxId", txtTaxId.Text));
        if (!string.IsNullOrWhiteSpace(txtFactorId.Text))
            criteria.Add(new KeyValuePair<string, object>("factorId", txtFactorId.Text.Trim()));

        bindingSource.DataSource = TaxCollectorBus.GetInstance().GetTaxHeaders(100, criteria);

        UpdateTaxCollectorStatus();
    }

    /// <summary>
    /// Esc closes the form, so with CancelClose set it only hides. The other shortcuts act only
    /// while their button is visible (where checked) and enabled, and they call the click handlers
    /// directly.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        if (keyData == (Keys.P | Keys.Control) && btnPrint.Visible && btnPrint.Enabled)
        {
            BtnPrint_Click(btnPrint, EventArgs.Empty);
            return true;
        }
        if (keyData == (Keys.R | Keys.Control) && btnRefreshDataset.Enabled)
        {
            BtnRefreshDataset_Click(btnRefreshDataset, EventArgs.Empty);
            return true;
        }
        if (keyData == (Keys.S | Keys.Shift | Keys.Control) && btnStartStop.Visible && btnStartStop.Enabled)
        {
            BtnStartStop_Click(btnStartStop, EventArgs.Empty);
            return true;
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Telerik reuses row elements while scrolling, so local fill, gradient, colour and font are
    /// cleared first. Otherwise a green bold style would remain on rows that are not SUCCESS.
    /// </summary>
    private void dgvData_RowFormatting(object? sender, RowFormattingEventArgs e)
    {
        if (e.RowElement.RowInfo is not GridViewDataRowInfo)
        {
            return;
        }

        e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
        e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
        e.RowElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
        e.RowElement.ResetValue(LightVisualElement.FontProperty, ValueResetFlags.Local);

        // Reads the hidden status column rather than the displayed text. Selected rows keep the
        // normal selection look.
        if (!e.RowElement.IsSelected && e.RowElement.RowInfo.Cells["status"]?.Value?.ToString() == "SUCCESS")
        {
            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = GradientStyles.Solid;
            e.RowElement.BackColor = Color.LightGreen;
            e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
        }
    }

    /// <summary>
    /// Severity in increasing order; the status code compares values only by equality.
    /// </summary>
    private enum TaxCollectorIssueLevel
    {
        None = 0,
        Warning = 1,
        Critical = 2
    }
}
