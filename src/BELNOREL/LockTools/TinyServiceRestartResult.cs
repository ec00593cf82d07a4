/*
 * Outcome of a local service restart, built only through its factory methods. Restarted and
 * SkippedByCooldown report success, while Failed and NotFound report failure. Null lists are
 * replaced with empty ones, so ToString and callers can enumerate them without checks.
 */
using System.Collections.Generic;

namespace BELNOREL.LockTools
{
    public class TinyServiceRestartResult
    {
        private TinyServiceRestartResult(bool succeeded, List<string> restartedServices, List<string> failures)
        {
            Succeeded = succeeded;
            RestartedServices = restartedServices ?? new List<string>();
            Failures = failures ?? new List<string>();
        }

        public bool Succeeded { get; private set; }
        public List<string> RestartedServices { get; private set; }
        public List<string> Failures { get; private set; }

        public static TinyServiceRestartResult Restarted(List<string> restarted, List<string> failures)
        {
            return new TinyServiceRestartResult(true, restarted, failures);
        }

        public static TinyServiceRestartResult Failed(List<string> failures)
        {
            return new TinyServiceRestartResult(false, null, failures);
        }

        public static TinyServiceRestartResult NotFound()
        {
            return new TinyServiceRestartResult(false, null, new List<string> { "No Tiny service found on this machine." });
        }

        /// <summary>
        /// Marked as succeeded so that TinyRecoveryReport counts a cooldown skip as an applied
        /// restart; Skipped tells the two cases apart.
        /// </summary>
        public static TinyServiceRestartResult SkippedByCooldown()
        {
            return new TinyServiceRestartResult(true, null, null) { Skipped = true };
        }

        public bool Skipped { get; private set; }

        /// <summary>
        /// Skipped takes precedence over Succeeded. A success joins the restarted names with
        /// commas, and a failure joins the failure texts with bars, for example "failed: A: status
        /// is Stopped".
        /// </summary>
        public override string ToString()
        {
            if (Skipped)
                return "skipped (cooldown)";
            var builder = new System.Text.StringBuilder();
            builder.Append(Succeeded ? "restarted: " : "failed: ");
            builder.Append(Succeeded ? string.Join(", ", RestartedServices.ToArray()) : string.Join(" | ", Failures.ToArray()));
            return builder.ToString();
        }
    }
}
