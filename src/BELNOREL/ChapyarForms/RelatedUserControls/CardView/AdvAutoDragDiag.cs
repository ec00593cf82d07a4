/*
 * Tracks drag, refresh and control-creation nesting in static counters guarded by one lock, and
 * keeps a rolling trail of recent diagnostic lines that also go to GlobalLogHelper and an NLog
 * logger named "AdvAutoDrag". A drag is bracketed by BeginDrag and EndDrag, and an action
 * scheduled during it is run by RunScheduledAfterDrag, which ends the drag first. The first
 * BeginDrag or Log call installs DescribeRecent as ErrorManager's extra dump context if none is
 * set, so error dumps carry the trail and current counters. WriteCaught logs an exception to the
 * trail before passing it to ErrorManager.
 */
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// Drag / دانه / create diagnostics — same GlobalLogHelper + NLog as exceptions.
    /// Add steps: AdvAutoDragDiag.Log("step") or Begin/End with Stopwatch.
    /// </summary>
    internal static class AdvAutoDragDiag
    {
        static readonly NLog.Logger NLogger = NLog.LogManager.GetLogger("AdvAutoDrag");

        /// <summary>
        /// Gate guards every mutable static below, including the Recent list, so callers on any
        /// thread see consistent counters.
        /// </summary>
        static readonly object Gate = new object();
        /// <summary>
        /// Oldest line sits at index 0, so trimming from the front keeps the newest MaxRecent
        /// entries.
        /// </summary>
        static readonly List<string> Recent = new List<string>();
        const int MaxRecent = 40;
        static DateTime lastLogUtc = DateTime.MinValue;

        /// <summary>
        /// dragDepth counts nested BeginDrag calls, but dragSource holds only the latest source:
        /// after BeginDrag(A), BeginDrag(B) and one EndDrag, depth is 1 and the source is still B.
        /// </summary>
        static int dragDepth;
        static int refreshNestDepth;
        static int controlCreateDepth;
        static Control dragSource;
        static Action pendingAfterDrag;


        internal static bool IsDragInProgress
        {
            get
            {
                lock (Gate) { return dragDepth > 0; }
            }
        }

        internal static bool IsDragSource(Control control)
        {
            if (control == null) return false;
            lock (Gate)
            {
                // Compares by reference, so only the exact control instance passed to BeginDrag
                // matches.
                return dragDepth > 0 && ReferenceEquals(dragSource, control);
            }
        }

        internal static void BeginDrag(Control source)
        {
            EnsureDumpHook();
            lock (Gate)
            {
                dragDepth++;
                dragSource = source;
            }
            Log("BeginDrag", source == null ? null : source.GetType().Name);
        }

        internal static void EndDrag()
        {
            lock (Gate)
            {
                // An unmatched EndDrag leaves the depth at 0 rather than going negative.
                if (dragDepth > 0) dragDepth--;
                if (dragDepth <= 0)
                {
                    dragDepth = 0;
                    dragSource = null;
                }
            }
            Log("EndDrag");
        }

        /// <summary>Run rebind/save after the stack unwinds from the source control's handlers.</summary>
        internal static void ScheduleAfterDrag(Action action)
        {
            lock (Gate)
            {
                // Only one action is held, so a second call replaces the first without running it.
                pendingAfterDrag = action;
            }
            Log("ScheduleAfterDrag", action == null ? "null" : "set");
        }

        /// <summary>Ends the drag, then runs the scheduled action once.</summary>
        internal static void RunScheduledAfterDrag()
        {
            // Ending the drag first means IsDragInProgress is false inside the action when the
            // drag was not nested.
            EndDrag();
            Action a;
            lock (Gate)
            {
                // Taking and clearing the action under the lock makes it run at most once, even if
                // this method is called twice.
                a = pendingAfterDrag;
                pendingAfterDrag = null;
            }
            if (a == null) return;
            Log("RunScheduledAfterDrag");
            // Runs outside the lock so other threads are not blocked for the length of the action;
            // its failures are logged and shown in a message box.
            try { a(); }
            catch (Exception ex) { WriteCaught(ex, "RunScheduledAfterDrag", true); }
        }

        internal static void EnterRefresh()
        {
            lock (Gate) { refreshNestDepth++; }
        }

        internal static void LeaveRefresh()
        {
            lock (Gate) { if (refreshNestDepth > 0) refreshNestDepth--; }
        }

        internal static int EnterControlCreate()
        {
            lock (Gate)
            {
                // Returns the new depth, for example 1 on the outermost call.
                return ++controlCreateDepth;
            }
        }

        internal static void LeaveControlCreate()
        {
            lock (Gate)
            {
                if (controlCreateDepth > 0) controlCreateDepth--;
            }
        }

        internal static string DescribeRecent()
        {
            string[] lines;
            bool inDrag;
            int nest;
            int createDepth;
            lock (Gate)
            {
                inDrag = dragDepth > 0;
                nest = refreshNestDepth;
                createDepth = controlCreateDepth;
                // Counters and lines are copied under the lock, and the string is built
                // afterwards.
                lines = Recent.Count == 0 ? null : Recent.ToArray();
            }

            string header =
                "AdvAutoDrag recent (inDrag=" + inDrag + " refreshNest=" + nest +
                " createDepth=" + createDepth + " form=" + ActiveFormName() + ")";
            if (lines == null || lines.Length == 0) return header + ":\r\n(none)";
            return header + ":\r\n" + string.Join("\r\n", lines);
        }

        static string ActiveFormName()
        {
            try
            {
                var f = Form.ActiveForm;
                // "-" means no active form; "?" means reading it threw.
                return f == null ? "-" : f.GetType().Name;
            }
            catch { return "?"; }
        }

        /// <summary>
        /// Logs the exception to the diag trail, then hands it to ErrorManager.
        /// </summary>
        internal static void WriteCaught(Exception ex, string step, bool showMessageBox = false)
        {
            if (ex == null) return;
            // Logging first keeps the exception in the trail even if writeError itself throws.
            Log(step + " EXCEPTION", ex.GetType().Name + ": " + ex.Message);
            try
            {
                ErrorManager.writeError(ex, showMessageBox, step);
            }
            catch
            {
                // error UI itself failed → still captured in the log above
            }
        }

        /// <summary>Safe peek at the dragged row; returns false if clipboard data is unreadable (not silent).</summary>
        internal static bool TryGetAutomationItem(IDataObject data, out AutomationItem item)
        {
            item = null;
            try
            {
                if (data == null) return false;
                // Only the first listed format is read; if its data is not an AutomationItem, item
                // stays null and the result is false.
                string[] formats = data.GetFormats();
                if (formats == null || formats.Length == 0) return false;
                item = data.GetData(formats[0]) as AutomationItem;
                return item != null;
            }
            catch (Exception ex)
            {
                Log("TryGetAutomationItem EXCEPTION", ex.GetType().Name + ": " + ex.Message);
                return false;
            }
        }

        internal static void Log(string step, string detail = null)
        {
            EnsureDumpHook();
            string bg = Thread.CurrentThread.IsBackground ? "bg" : "ui";
            int nest;
            int createDepth;
            // Counters are read and the line is built outside the lock, so a line can show values
            // that have since changed.
            lock (Gate)
            {
                nest = refreshNestDepth;
                createDepth = controlCreateDepth;
            }

            string line = string.IsNullOrEmpty(detail)
                ? string.Format("[AdvAutoDrag] {0} nest={1} createDepth={2} form={3} tid={4}({5})",
                    step, nest, createDepth, ActiveFormName(), Thread.CurrentThread.ManagedThreadId, bg)
                : string.Format("[AdvAutoDrag] {0} {1} nest={2} createDepth={3} form={4} tid={5}({6})",
                    step, detail, nest, createDepth, ActiveFormName(), Thread.CurrentThread.ManagedThreadId, bg);

            lock (Gate)
            {
                Recent.Add(line);
                while (Recent.Count > MaxRecent) Recent.RemoveAt(0);
                lastLogUtc = DateTime.UtcNow;
            }

            // In-memory log buffer plus NLog.
            GlobalLogHelper.AddLog(line);
            NLogger.Info(line);
        }

        internal static Stopwatch Begin(string step, string detail = null)
        {
            Log(step + " BEGIN", detail);
            // The stopwatch starts after the BEGIN line is logged, so logging time is not counted.
            return Stopwatch.StartNew();
        }

        internal static void End(string step, Stopwatch sw, string detail = null)
        {
            // The stopwatch is read but not stopped, and a null sw throws here.
            Log(string.Format("{0} END {1}ms", step, sw.ElapsedMilliseconds), detail);
        }

        static void EnsureDumpHook()
        {
            // An existing hook is never replaced; the check and assignment are not under Gate.
            if (ErrorManager.ExtraDumpContext == null)
                ErrorManager.ExtraDumpContext = DescribeRecent;
        }
    }
}
