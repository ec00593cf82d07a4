/*
 * Carries one bus message: command and payload, the sender, addressing by instance or role, the
 * status and result written by the handler, and its timestamps.
 */
using System;

namespace BELNOREL.Ipc
{
    public class ChapyarIpcMessage
    {
        public int Id { get; set; }

        public string Command { get; set; }

        public string Payload { get; set; }

        public string SenderInstanceId { get; set; }

        public string TargetInstanceId { get; set; }

        public string TargetRole { get; set; }

        public ChapyarIpcMessageStatus Status { get; set; }

        public string Result { get; set; }

        public string HandledByInstanceId { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime ExpiresAt { get; set; }

        public DateTime? HandledAt { get; set; }
    }
}
