/*
 * Collects the outcome of one recovery attempt: which local services were found and restarted,
 * what the lock server answered, and whether the server request was skipped. The server outcome
 * starts as Unavailable, so a report that never reached the bus reads as a failure.
 */
using System;
using System.Collections.Generic;
using BELNOREL.Ipc;

namespace BELNOREL.LockTools
{
    public class TinyRecoveryReport
    {
        public TinyRecoveryReport(string encodedErrorCode)
        {
            EncodedErrorCode = encodedErrorCode;
            AttemptedAt = DateTime.Now;
            ServerOutcome = ChapyarIpcSendOutcome.Unavailable;
        }

        public string EncodedErrorCode { get; private set; }
        public DateTime AttemptedAt { get; private set; }
        public TinyServiceRestartResult LocalRestart { get; set; }
        public List<string> LocalServiceNames { get; set; }
        public ChapyarIpcSendOutcome ServerOutcome { get; set; }
        public string ServerDescription { get; set; }
        public bool SkippedServerRequest { get; set; }

        /// <summary>
        /// When the server request was skipped, only a successful local restart counts. Otherwise
        /// the server's answer decides, and a cooldown answer also counts as applied. A local
        /// restart skipped by cooldown has Succeeded set to true, so it counts as well.
        /// </summary>
        public bool RestartWasApplied
        {
            get
            {
                if (SkippedServerRequest)
                    return LocalRestart != null && LocalRestart.Succeeded;
                return ServerOutcome == ChapyarIpcSendOutcome.Acked || ServerOutcome == ChapyarIpcSendOutcome.Cooldown;
            }
        }

        public override string ToString()
        {
            return "local=" + (LocalRestart != null ? LocalRestart.ToString() : "not attempted")
                + ", server=" + ServerOutcome.ToString()
                + (string.IsNullOrWhiteSpace(ServerDescription) ? string.Empty : " (" + ServerDescription + ")");
        }
    }
}
