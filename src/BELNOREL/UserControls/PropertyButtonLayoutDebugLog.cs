using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Layout trace of the property buttons (ucSetPicker, ucProperty, ucObjectPropertyDetail),
    /// written to a text file in the temp folder while the program runs in debug mode.
    /// </summary>
    public static class PropertyButtonLayoutDebugLog
    {
        private static readonly object sync = new object();

        public static bool Enabled => DebugHelper.DebugMode;

        public static string LogPath => Path.Combine(Path.GetTempPath(), "PropertyButtonLayout.log");

        /// <summary>
        /// Starts the file anew with one line.
        /// </summary>
        public static void Clear(string message)
        {
            if (!Enabled)
                return;
            lock (sync)
                File.WriteAllText(LogPath, Line("Clear", message));
        }

        public static void Write(string source, string message)
        {
            if (!Enabled)
                return;
            lock (sync)
                File.AppendAllText(LogPath, Line(source, message));
        }

        public static string Format(Size size)
        {
            return size.Width + "x" + size.Height;
        }

        /// <summary>
        /// Name, type, bounds, preferred size and visibility of a control.
        /// </summary>
        public static string Describe(Control control)
        {
            if (control == null)
                return "(null)";
            return string.Format("{0}:{1} bounds={2},{3},{4} pref={5} visible={6} dock={7} autoSize={8}",
                control.Name, control.GetType().Name, control.Left, control.Top, Format(control.Size),
                Format(control.PreferredSize), control.Visible, control.Dock, control.AutoSize);
        }

        private static string Line(string source, string message)
        {
            return DateTime.Now.ToString("HH:mm:ss.fff") + " " + source + " " + message + Environment.NewLine;
        }
    }
}
