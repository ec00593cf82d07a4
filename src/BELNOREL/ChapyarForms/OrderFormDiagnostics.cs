/*
 * Logs an order form's lifecycle, submit stages and item edits as tagged single lines, and keeps a
 * mouse-click tracer and a 30-second snapshot timer switched on only while the form is visible and
 * not a hidden prewarm instance. The form's VisibleChanged event, or an explicit RefreshState
 * call, drives both switches through the same visibility rule. Each snapshot adds the item count,
 * the hidden prewarm form count and the process working set. Dispose unhooks the event, stops the
 * timer and turns the tracer off, but the log methods still write afterwards.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using BELNOREL;

namespace BELNOREL.ChapyarForms
{
    // Identity-tags an order form's runtime in the log: lifecycle events, submit stages,
    // item edits and a periodic snapshot while the form is visible and not a hidden
    // prewarm instance. Logs go out via BELNOREL.GlobalLogHelper directly.
    public sealed class OrderFormDiagnostics : IDisposable
    {
        private readonly Form _form;
        private readonly BELNOREL.GlobalLogHelper _clickLogger;
        private readonly string _formName;
        private readonly Func<bool> _isPrewarmHidden;
        private readonly Func<int> _getItemCount;
        private readonly System.Windows.Forms.Timer _snapshotTimer;
        private bool _clickTracerEnabled;
        private bool _disposed;

        // Optional hook returning the number of hidden prewarm forms for the snapshot.
        public static Func<int> GetHiddenPrewarmFormCount { get; set; }

        /// <summary>
        /// The form must be non-null because its VisibleChanged event is hooked here. Null
        /// callbacks fall back to "not prewarm hidden" and zero items. The timer is created stopped
        /// and starts only through a later visibility sync.
        /// </summary>
        public OrderFormDiagnostics(Form form, BELNOREL.GlobalLogHelper clickLogger, string formName, Func<bool> isPrewarmHidden, Func<int> getItemCount)
        {
            _form = form;
            _clickLogger = clickLogger;
            _formName = formName;
            _isPrewarmHidden = isPrewarmHidden ?? (() => false);
            _getItemCount = getItemCount ?? (() => 0);
            _snapshotTimer = new System.Windows.Forms.Timer { Interval = SnapshotIntervalMs };
            _snapshotTimer.Tick += SnapshotTimer_Tick;
            _form.VisibleChanged += Form_VisibleChanged;
        }

        // Cadence for the snapshot log line.
        private const int SnapshotIntervalMs = 30_000;

        /// <summary>
        /// The tracer switch, the snapshot switch and the "shown" log all use this one rule, so
        /// they agree on when the form counts as really on screen.
        /// </summary>
        public static bool ShouldEnableMouseClickTracer(bool visible, bool prewarmHidden)
        {
            return visible && !prewarmHidden;
        }

        /// <summary>
        /// Pure rule for a write-only-on-change emitter: never fires for an unchanged
        /// item, and fires again only if that item's qty or vahedPrice moves after a
        /// previous snapshot. Out-args hand the caller the post-call baseline to store.
        /// </summary>
        public static bool ShouldEmitItemEditLog(decimal lastLoggedQty, decimal lastLoggedVahed, decimal qty, decimal vahed, out decimal newLastLoggedQty, out decimal newLastLoggedVahed)
        {
            // For example, with 2 and 100 last logged and 2 and 120 now, this returns true and
            // hands back 2 and 120 as the new baseline. The out values are the current pair
            // whether or not the log fires.
            newLastLoggedQty = qty;
            newLastLoggedVahed = vahed;
            return qty != lastLoggedQty || vahed != lastLoggedVahed;
        }

        public static string FormatSnapshotLine(string formName, bool prewarmHidden, int itemCount, int hiddenCount, double workingSetMb)
        {
            // Invariant culture keeps the decimal point fixed, and "0.##" rounds to at most two
            // places, so 123.456 MB prints as 123.46 and 150 prints as 150.
            return string.Format(CultureInfo.InvariantCulture,
                "[CH-4640] form={0} prewarmHidden={1} event=snapshot itemCount={2} hiddenCount={3} workingSetMb={4:0.##}",
                formName, prewarmHidden ? "true" : "false", itemCount, hiddenCount, workingSetMb);
        }

        /// <summary>
        /// Call this after the prewarm-hidden state changes without a Visible change, since
        /// otherwise only VisibleChanged resyncs the tracer and timer. It does nothing once
        /// disposed.
        /// </summary>
        public void RefreshState()
        {
            if (_disposed) return;
            SyncClickTracer();
            SyncSnapshotTimer();
        }

        public void NotifyHiddenPrewarmCreated()
        {
            LogLifecycle("hiddenPrewarmCreated");
            RefreshState();
        }

        public void LogLifecycle(string eventName, string details = null)
        {
            WriteLog(eventName, details);
        }

        public void LogSubmitStage(string stage, string details = null)
        {
            WriteLog("submit_" + stage, details);
        }

        public void LogItemAdded(string details = null)
        {
            WriteLog("itemAdded", details);
        }

        public void LogItemEdit(int itemId, decimal qty, decimal vahedPrice)
        {
            string details = string.Format(CultureInfo.InvariantCulture,
                "itemId={0} qty={1} vahedPrice={2}", itemId, qty, vahedPrice);
            WriteLog("itemEdit", details);
        }

        public void LogFormClosed(string details = null)
        {
            WriteLog("formClosed", details);
        }

        public void Dispose()
        {
            // Repeat Dispose calls return here, so the timer and the event handler are released
            // only once.
            if (_disposed) return;
            _disposed = true;
            _snapshotTimer.Tick -= SnapshotTimer_Tick;
            _snapshotTimer.Stop();
            _snapshotTimer.Dispose();
            _form.VisibleChanged -= Form_VisibleChanged;
            SetClickTracerEnabled(false);
        }

        private void Form_VisibleChanged(object sender, EventArgs e)
        {
            SyncClickTracer();
            SyncSnapshotTimer();
            // This logs "shown" on every change that leaves the form visible and not prewarm
            // hidden, so each re-show writes another line.
            if (ShouldEnableMouseClickTracer(_form.Visible, _isPrewarmHidden()))
            {
                LogLifecycle("shown");
            }
        }

        private void SnapshotTimer_Tick(object sender, EventArgs e)
        {
            // State is checked again at tick time because the prewarm flag can change without a
            // VisibleChanged event to stop the timer.
            if (_disposed || !_form.Visible || _isPrewarmHidden()) return;
            EmitSnapshot();
        }

        // The snapshot timer is stopped while hidden-prewarm or invisible, and restarted
        // on every later Visible=true.
        private void SyncSnapshotTimer()
        {
            bool running = _form.Visible && !_isPrewarmHidden();
            if (running)
            {
                if (!_snapshotTimer.Enabled) _snapshotTimer.Start();
            }
            else
            {
                _snapshotTimer.Stop();
            }
        }

        private void SyncClickTracer()
        {
            SetClickTracerEnabled(ShouldEnableMouseClickTracer(_form.Visible, _isPrewarmHidden()));
        }

        private void SetClickTracerEnabled(bool enabled)
        {
            // With no logger nothing is sent and the cached flag stays false. The call goes out
            // only when the wanted state differs from the last one sent.
            if (_clickLogger == null || enabled == _clickTracerEnabled) return;
            _clickLogger.SetMouseClickTracerEnabled(enabled);
            _clickTracerEnabled = enabled;
        }

        private void EmitSnapshot()
        {
            // A failing probe is swallowed and leaves its value at zero, so a snapshot line is
            // still written.
            int hiddenCount = 0;
            try
            {
                if (GetHiddenPrewarmFormCount != null) hiddenCount = GetHiddenPrewarmFormCount();
            }
            catch { }

            double workingSetMb = 0;
            try
            {
                // This converts bytes to megabytes, so 157,286,400 bytes gives 150.
                workingSetMb = Process.GetCurrentProcess().WorkingSet64 / (1024.0 * 1024.0);
            }
            catch { }

            BELNOREL.GlobalLogHelper.AddLog(FormatSnapshotLine(_formName, _isPrewarmHidden(), _getItemCount(), hiddenCount, workingSetMb));
        }

        private void WriteLog(string eventName, string details)
        {
            string line = string.Format(CultureInfo.InvariantCulture,
                "[CH-4640] form={0} prewarmHidden={1} event={2}", _formName, _isPrewarmHidden() ? "true" : "false", eventName);
            // Details are joined after one space only when non-empty, so a bare event ends at the
            // event name.
            if (!string.IsNullOrEmpty(details)) line = line + " " + details;
            BELNOREL.GlobalLogHelper.AddLog(line);
        }
    }
}
