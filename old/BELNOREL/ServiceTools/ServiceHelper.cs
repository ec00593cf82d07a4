/*
 * Scans the installed Windows services and starts the matching ones one at a time, logging each
 * step through GlobalLogHelper. A failure on one service is logged and the loop moves on to the
 * next, so start errors do not leave the method.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using BELNOREL;

namespace BELNOREL.ServiceTools
{
    public class ServiceHelper
    {
        /// <summary>
        /// Starts every stopped service whose name contains RENVERIAMSQL, MSSQLSERVER or sct
        /// (case-insensitive). Services that are already running or pending are left as they are.
        /// </summary>
        public static void StartDependantServices()
        {
            ServiceController[] serviceControllers = ServiceController.GetServices();

            foreach (ServiceController _ServiceController in serviceControllers)
            {
                if (_ServiceController.ServiceName.ToLower().Contains("RENVERIAMSQL".ToLower()) ||
                    _ServiceController.ServiceName.ToLower().Contains("MSSQLSERVER".ToLower()) ||
                    _ServiceController.ServiceName.ToLower().Contains("Sct".ToLower())
                    )
                {
                    try
                    {
                        GlobalLogHelper.AddLog("Service found: " + _ServiceController.ServiceName);
                        // A fresh controller is created by name for the status checks and the
                        // start.
                        ServiceController sc = new ServiceController(_ServiceController.ServiceName);
                        GlobalLogHelper.AddLog("Service status is: " + sc.Status.ToString());
                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            sc.Start();
                            int retryCount = 0;
                            // Polls once a second, calling Refresh to reread the status. The loop
                            // ends as soon as the status is anything but Stopped, including
                            // StartPending.
                            while (sc.Status == ServiceControllerStatus.Stopped)
                            {
                                retryCount++;
                                // Allows five one-second waits. If the service is still Stopped at
                                // the sixth check, retryCount becomes 6 and the exception is
                                // thrown, then logged by the catch below.
                                if (retryCount > 5)
                                {
                                    throw new Exception("Exceed number of retryCount 60");
                                }
                                GlobalLogHelper.AddLog("Trying to start service (#" + retryCount + "): " + sc.ServiceName + " - Status: " + sc.Status.ToString());
                                Thread.Sleep(TimeSpan.FromSeconds(1));
                                sc.Refresh();
                            }
                            // A fixed two-second pause follows once the service has left Stopped,
                            // before its status is logged.
                            Thread.Sleep(TimeSpan.FromSeconds(2));
                            GlobalLogHelper.AddLog("Service " + sc.ServiceName + " " + sc.Status.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the message and stack trace, then continues with the next service.
                        GlobalLogHelper.AddLog("Exception occured: \r\n" + ex.Message + "\r\n" + ex.StackTrace);
                    }
                }
            }
        }
    }
}
