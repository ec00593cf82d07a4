/*
 * Contract for a shared store where program instances register themselves and exchange messages:
 * callers enqueue or attach to a message, an instance claims and completes it, senders poll its
 * status, and Cleanup prunes old records.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BELNOREL.Ipc
{
    public interface IChapyarIpcStore
    {
        bool IsAvailable { get; }
        bool UpsertInstance(ChapyarInstanceInfo instance);
        /// <summary>
        /// maxAgeSeconds sets how long since an instance's last update it may still count as live.
        /// </summary>
        List<ChapyarInstanceInfo> GetLiveInstances(int maxAgeSeconds);
        ChapyarIpcEnqueueResult EnqueueOrAttach(ChapyarIpcMessage message, int cooldownSeconds);
        ChapyarIpcMessage ClaimNext(string instanceId, string delimitedRoles);
        bool Complete(int messageId, string instanceId, bool succeeded, string result);
        bool TryGetStatus(int messageId, out ChapyarIpcMessageStatus status, out string result);
        void Cleanup(int messageRetentionHours, int instanceRetentionHours);
    }
}
