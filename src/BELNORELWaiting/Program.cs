/*
 * Reads the arguments in order: "--owner" and "--owner-start" each take the next argument, parsed
 * invariantly, as the owner's id and start ticks, and any other argument becomes the message, so
 * the last one wins. It then runs the waiting window until it closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BELNORELWaiting
{
    internal static class Program
    {
        /// <summary>
        /// ["پیام"] --owner شناسه --owner-start زمان شروع (تیک‌های UTC)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var f = new frmWaiting();
            for (int i = 0; i < args.Length; i++)
            {
                // Because of the i + 1 check, a flag given as the last argument has no value and
                // is taken as the message instead.
                if (args[i] == "--owner" && i + 1 < args.Length)
                    f.OwnerID = int.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--owner-start" && i + 1 < args.Length)
                    f.OwnerStartTicks = long.Parse(args[++i], CultureInfo.InvariantCulture);
                else
                    f.Message = args[i];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(f);
        }
    }
}
