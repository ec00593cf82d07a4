/*
 * Starts each installed Windows service that is stopped and whose name contains CHAPYARMSQL,
 * MSSQLSERVER or Sct, matched case-insensitively as substrings. Each match is handled in its own
 * try block, so a failure on one service is logged and the loop moves on to the next.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace BELNOREL.ServiceTools
{
    public class ServiceHelper
    {
        public static void StartDependantServices()
        {
            ServiceController[] serviceControllers = ServiceController.GetServices();
            for (var index = 0; index < serviceControllers.Length; index++)
            {
                var serviceController = serviceControllers[index];
                if (serviceController.ServiceName.ToLower().Contains("CHAPYARMSQL".ToLower()) ||
                    serviceController.ServiceName.ToLower().Contains("MSSQLSERVER".ToLower()) ||
                    serviceController.ServiceName.ToLower().Contains("Sct".ToLower()))
                {
                    try
                    {
                        GlobalLogHelper.AddLog("Service found: " + serviceController.ServiceName, default(DateTime), VerbosityLevelEnum.FATAL);

                        ServiceController sc = new ServiceController(serviceController.ServiceName);
                        GlobalLogHelper.AddLog("Service status is: " + sc.Status.ToString(), default(DateTime), VerbosityLevelEnum.FATAL);

                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            sc.Start();
                            var retryCount = 0;
                            // The loop waits only while the status is still Stopped, re-reading it
                            // with Refresh once a second; a StartPending status ends the loop. On
                            // the sixth pass retryCount reaches 6, so at most five one-second
                            // sleeps come before the throw, which the catch below logs before
                            // going on to the next service.
                            while (sc.Status == ServiceControllerStatus.Stopped)
                            {
                                retryCount++;
                                if (retryCount > 5)
                                {
                                    throw new Exception("Exceed number of retryCount 60");
                                }
                                GlobalLogHelper.AddLog("Trying to start service (#" + retryCount + "): " + sc.ServiceName + " - Status: " + sc.Status.ToString(), default(DateTime), VerbosityLevelEnum.FATAL);
                                System.Threading.Thread.Sleep(1000);
                                sc.Refresh();
                            }
                            // After the loop the code waits two more seconds, then logs the status
                            // it last read, which may still be a pending state because nothing
                            // refreshes it here.
                            System.Threading.Thread.Sleep(2000);
                            GlobalLogHelper.AddLog("Service " + sc.ServiceName + " " + sc.Status.ToString(), default(DateTime), VerbosityLevelEnum.FATAL);
                        }
                    }
                    catch (Exception e)
                    {
                        GlobalLogHelper.AddLog("Exception occured: \r\n" + e.Message + "\r\n" + e.StackTrace, default(DateTime), VerbosityLevelEnum.FATAL);
                    }
                }
            }
        }
    }
}
