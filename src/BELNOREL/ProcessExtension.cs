using System.Diagnostics;

namespace BELNOREL
{
    public static class ProcessExtension
    {
        /// <summary>
        /// Kills the process if it still runs; a null process, one that has exited or one that
        /// cannot be killed is left alone, so it may be called again on every path.
        /// </summary>
        public static void SafeKill(this Process process)
        {
            try
            {
                if (process != null && !process.HasExited)
                    process.Kill();
            }
            catch
            {
            }
        }
    }
}
