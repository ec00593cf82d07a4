/*
 * Decides when a failed lock start-up is worth a retry and performs the recovery. Recover first
 * restarts matching local lock services. Then, unless this machine has the LockServer role, it
 * asks the lock server over the IPC bus to restart its own service. A waiting window is shown
 * while this runs if the process has open forms. All local restarts share one static timestamp
 * guarded by a lock, so at most one runs per two-minute cooldown across all callers in the
 * process. Decorate turns the resulting report into a hint appended to the user's error message.
 */
using System;
using System.Collections.Generic;
using BELNOREL.Ipc;

namespace BELNOREL.LockTools
{
    public static class TinyLockRecovery
    {
        public static readonly TimeSpan ServerAckTimeout = TimeSpan.FromSeconds(15);
        public static readonly TimeSpan ServerRestartCooldown = TimeSpan.FromMinutes(2);
        public const string WaitingMessage = "لطفا کمی منتظر بمانید ... در حال تلاش برای برقراری ارتباط هستیم...";
        public const string RestartServerServiceHint = "لطفا سرویس قفل را روی سرور ری‌استارت کنید و دوباره تلاش کنید.";
        public const string RestartLocalServiceHint = "لطفا سرویس قفل را روی همین سیستم ری‌استارت کنید و دوباره تلاش کنید.";

        private static readonly object SyncRoot = new object();
        private static DateTime _lastLocalRestart = DateTime.MinValue;

        /// <summary>
        /// Only network-mode codes that parse and do not start with 1 qualify. For example, "231"
        /// is recoverable, while "176" (special-ID mismatch) and "271" (user-limit code 7) are not,
        /// and local mode never is.
        /// </summary>
        public static bool IsRecoverable(string encodedErrorCode, bool networkMode)
        {
            if (!networkMode)
                return false;
            if (string.IsNullOrWhiteSpace(encodedErrorCode))
                return false;
            if (Tiny.IsUserLimitExceeded(encodedErrorCode))
                return false;
            if (encodedErrorCode.Trim().StartsWith("1", StringComparison.Ordinal))
                return false;
            return Tiny.TryExtractTinyErrCode(encodedErrorCode).HasValue;
        }

        public static TinyRecoveryReport Recover(string encodedErrorCode)
        {
            var report = new TinyRecoveryReport(encodedErrorCode);
            // The using block wraps the whole recovery, so the waiting window is disposed even
            // when a step throws.
            using (TinyRecoveryWaitingUi.ShowWhenInteractive(WaitingMessage))
            {
                try
                {
                    List<string> localServices = TinyServiceController.DiscoverLocalServiceNames();
                    report.LocalServiceNames = localServices;
                    report.LocalRestart = RestartLocal(localServices);

                    // On the lock server itself there is no other machine to ask, so the local
                    // restart is the whole recovery.
                    if (IsLockServer())
                    {
                        report.SkippedServerRequest = true;
                        report.ServerDescription = "Lock is attached to this machine; no request sent.";
                        return report;
                    }

                    // The request carries this machine's discovered service names and uses the
                    // 15-second acknowledgement timeout and the two-minute cooldown.
                    ChapyarIpcSendResult serverResult = ChapyarIpcBus.Instance.SendToRole("LockServer", "RestartTinyService", TinyServiceRestartRequest.Compose(localServices), ServerAckTimeout, ServerRestartCooldown);
                    report.ServerOutcome = serverResult.Outcome;
                    report.ServerDescription = serverResult.Description;
                    GlobalLogHelper.AddLog("[Tiny] Lock-server restart " + serverResult.Outcome.ToString());
                }
                catch (Exception ex)
                {
                    // An exception leaves the report marked Unavailable with the exception
                    // message, so RestartWasApplied is false and Decorate suggests restarting the
                    // server's service.
                    report.ServerOutcome = ChapyarIpcSendOutcome.Unavailable;
                    report.ServerDescription = ex.Message;
                    GlobalLogHelper.AddLog("[Tiny] Recovery failed: " + ex.GetType().Name);
                }
            }
            return report;
        }

        /// <summary>
        /// Adds nothing when no recovery ran or when the restart was applied. Otherwise the hint
        /// names the local service if the server request was skipped, and the server's service if
        /// not.
        /// </summary>
        public static string Decorate(string readableMessage, TinyRecoveryReport report)
        {
            if (report == null || report.RestartWasApplied)
                return readableMessage;
            string hint = report.SkippedServerRequest ? RestartLocalServiceHint : RestartServerServiceHint;
            return string.IsNullOrWhiteSpace(readableMessage) ? hint : readableMessage + Environment.NewLine + hint;
        }

        public static void RegisterCommandHandlers()
        {
            ChapyarIpcBus.Instance.RegisterHandler(new RestartTinyServiceCommandHandler());
        }

        private static TinyServiceRestartResult RestartLocal(List<string> serviceNames)
        {
            lock (SyncRoot)
            {
                // The timestamp is claimed inside the lock before the restart begins, so a
                // concurrent caller within two minutes is skipped even while the first restart is
                // still running.
                if (DateTime.Now - _lastLocalRestart < ServerRestartCooldown)
                {
                    GlobalLogHelper.AddLog("[Tiny] Local service restart skipped: still inside the cooldown window.");
                    return TinyServiceRestartResult.SkippedByCooldown();
                }
                _lastLocalRestart = DateTime.Now;
            }
            return TinyServiceController.RestartLocal(serviceNames);
        }

        private static bool IsLockServer()
        {
            if (ChapyarIpcBus.Instance.IsStarted)
                return ChapyarIpcBus.Instance.HasRole("LockServer");
            // Before the bus has started, roles are resolved directly and checked as a delimited
            // string through ChapyarIpcRoles.
            return ChapyarIpcRoles.Contains(ChapyarIpcRoles.ToDelimitedString(ChapyarIpcRoles.ResolveCurrent()), "LockServer");
        }
    }
}
