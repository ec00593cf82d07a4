/*
 * Finds and restarts the Windows services that run the lock on this machine. A service qualifies
 * when its name contains "sct" or "tiny", ignoring case. RestartLocal merges names passed in by
 * the caller with a fresh discovery and drops blanks and case-insensitive duplicates. It then
 * stops and starts each service with bounded waits and gathers the per-service failures into a
 * TinyServiceRestartResult.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;

namespace BELNOREL.LockTools
{
    public static class TinyServiceController
    {
        private const int StopTimeoutSeconds = 10;
        private const int StartTimeoutSeconds = 15;
        private static readonly string[] ServiceNameFragments = { "sct", "tiny" };

        /// <summary>
        /// Enumeration errors are logged, and the method returns whatever names were collected so
        /// far, possibly none. Each ServiceController is disposed after its name is checked.
        /// </summary>
        public static List<string> DiscoverLocalServiceNames()
        {
            var names = new List<string>();
            try
            {
                foreach (ServiceController service in ServiceController.GetServices())
                {
                    using (service)
                    {
                        if (Matches(service.ServiceName))
                            names.Add(service.ServiceName);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Tiny] Listing local services failed: " + ex.Message);
            }
            return names;
        }

        /// <summary>
        /// Succeeds if at least one service ends up running, even when others failed. For example,
        /// two candidates where one restarts and one times out yield Restarted with one failure
        /// entry. An empty merged list yields NotFound.
        /// </summary>
        public static TinyServiceRestartResult RestartLocal(IEnumerable<string> candidateServiceNames)
        {
            List<string> candidates = MergeCandidates(candidateServiceNames, DiscoverLocalServiceNames());
            if (candidates.Count == 0)
                return TinyServiceRestartResult.NotFound();

            var restarted = new List<string>();
            var failures = new List<string>();
            foreach (string serviceName in candidates)
            {
                string failure;
                if (TryRestartService(serviceName, out failure))
                    restarted.Add(serviceName);
                else if (failure != null)
                    failures.Add(serviceName + ": " + failure);
            }
            return restarted.Count > 0 ? TinyServiceRestartResult.Restarted(restarted, failures) : TinyServiceRestartResult.Failed(failures);
        }

        /// <summary>
        /// Stops the service if it is not already stopped and can stop, then starts it if it is not
        /// running, waiting a bounded time after each step. WaitForStatus throws on timeout; the
        /// catch records that message as the failure.
        /// </summary>
        private static bool TryRestartService(string serviceName, out string failure)
        {
            failure = null;
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    // A running service that cannot stop is left running and counts as a success
                    // without having been restarted.
                    if (service.Status != ServiceControllerStatus.Stopped && service.CanStop)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(StopTimeoutSeconds));
                    }

                    // ServiceController caches Status, so without Refresh the status from before
                    // the stop would be tested.
                    service.Refresh();
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(StartTimeoutSeconds));
                    }

                    service.Refresh();
                    bool succeeded = service.Status == ServiceControllerStatus.Running;
                    GlobalLogHelper.AddLog("[Tiny] Local Tiny service restart status=" + service.Status.ToString() + ".");
                    if (!succeeded)
                        failure = "status is " + service.Status.ToString();
                    return succeeded;
                }
            }
            catch (Exception ex)
            {
                failure = ex.Message;
                GlobalLogHelper.AddLog("[Tiny] Local Tiny service restart failed: " + ex.GetType().Name);
                return false;
            }
        }

        /// <summary>
        /// Caller-supplied names come first, so they are tried before names found only by
        /// discovery. For example, ["TinySrv"] and ["tinysrv", "SctHost"] merge to ["TinySrv",
        /// "SctHost"].
        /// </summary>
        private static List<string> MergeCandidates(IEnumerable<string> preferred, IEnumerable<string> discovered)
        {
            var merged = new List<string>();
            AddDistinct(merged, preferred);
            AddDistinct(merged, discovered);
            return merged;
        }

        private static void AddDistinct(List<string> target, IEnumerable<string> source)
        {
            if (source == null)
                return;
            foreach (string value in source)
            {
                if (string.IsNullOrWhiteSpace(value))
                    continue;
                string name = value.Trim();
                if (!ContainsIgnoreCase(target, name))
                    target.Add(name);
            }
        }

        private static bool ContainsIgnoreCase(List<string> values, string value)
        {
            foreach (string existing in values)
            {
                if (string.Equals(existing, value, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        private static bool Matches(string name)
        {
            // Blank names never match; any other name matches if either fragment appears anywhere
            // in it.
            if (string.IsNullOrWhiteSpace(name))
                return false;
            foreach (string fragment in ServiceNameFragments)
            {
                if (name.IndexOf(fragment, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
