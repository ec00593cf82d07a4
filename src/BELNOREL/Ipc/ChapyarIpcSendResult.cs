/*
 * Result types for the bus. A send result reports to the sender how a request ended, a command
 * result carries a handler's answer, and an enqueue result carries the store's decision to queue a
 * message or refuse it under cooldown.
 */
namespace BELNOREL.Ipc
{
    public class ChapyarIpcSendResult
    {
        public ChapyarIpcSendResult(ChapyarIpcSendOutcome outcome, string description, int messageId)
        {
            Outcome = outcome;
            Description = description;
            MessageId = messageId;
        }

        public ChapyarIpcSendOutcome Outcome { get; private set; }

        public string Description { get; private set; }

        public int MessageId { get; private set; }

        /// <summary>
        /// Cooldown counts as handled because the store reports that the same command already ran
        /// within the cooldown window.
        /// </summary>
        public bool TargetHandled
        {
            get { return Outcome == ChapyarIpcSendOutcome.Acked || Outcome == ChapyarIpcSendOutcome.Cooldown; }
        }

        public override string ToString()
        {
            // For example, "TimedOut (No answer within 10 seconds.)". When Description is blank,
            // only the outcome name is shown.
            return Outcome + (string.IsNullOrWhiteSpace(Description) ? string.Empty : " (" + Description + ")");
        }
    }

    /// <summary>Outcome reported by a handler after it finished a command.</summary>
    public class ChapyarIpcCommandResult
    {
        /// <summary>
        /// The constructor is private, so results can only be made through Success or Failure.
        /// </summary>
        private ChapyarIpcCommandResult(bool succeeded, string description)
        {
            Succeeded = succeeded;
            Description = description;
        }

        public bool Succeeded { get; private set; }

        public string Description { get; private set; }

        public static ChapyarIpcCommandResult Success(string description)
        {
            return new ChapyarIpcCommandResult(true, description);
        }

        public static ChapyarIpcCommandResult Failure(string description)
        {
            return new ChapyarIpcCommandResult(false, description);
        }
    }

    /// <summary>
    /// On Cooldown, the bus passes MessageId to the caller and shows CooldownSince as "?" when it
    /// is null.
    /// </summary>
    public class ChapyarIpcEnqueueResult
    {
        public ChapyarIpcEnqueueResult(ChapyarIpcEnqueueOutcome outcome, int messageId,
            System.Nullable<System.DateTime> cooldownSince)
        {
            Outcome = outcome;
            MessageId = messageId;
            CooldownSince = cooldownSince;
        }

        public ChapyarIpcEnqueueOutcome Outcome { get; private set; }

        public int MessageId { get; private set; }

        public System.Nullable<System.DateTime> CooldownSince { get; private set; }
    }
}
