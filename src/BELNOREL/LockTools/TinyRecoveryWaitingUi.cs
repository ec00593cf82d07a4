/*
 * Shows a waiting window during lock recovery and closes it on Dispose. The window is the process
 * returned by tools.showWaitingForm, and Dispose kills that process if it is still running. When
 * the process has no open forms, or the window cannot be shown, a no-op instance is returned, so
 * callers can always put the result in a using block.
 */
using System;
using BELNOREL.Tools;
using System.Diagnostics;
using System.Windows.Forms;
using toolsSpace;

namespace BELNOREL.LockTools
{
    internal sealed class TinyRecoveryWaitingUi : IDisposable
    {
        private readonly Process _process;

        private TinyRecoveryWaitingUi(Process process)
        {
            _process = process;
        }

        public static IDisposable ShowWhenInteractive(string message)
        {
            if (!HasUserInterface())
                return new TinyRecoveryWaitingUi(null);
            try
            {
                return new TinyRecoveryWaitingUi(tools.showWaitingForm(message));
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Tiny] Waiting window could not be shown: " + ex.Message);
                return new TinyRecoveryWaitingUi(null);
            }
        }

        public void Dispose()
        {
            if (_process == null)
                return;
            try
            {
                if (!_process.HasExited)
                    _process.Kill();
            }
            catch { }
        }

        private static bool HasUserInterface()
        {
            try
            {
                // Only a process with open forms gets a window. An error while reading the form
                // list counts as having none.
                return Application.OpenForms.Count > 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
