/*
 * Collects user audit log entries in a concurrent queue and writes them to storage later, in one
 * batch. AddTaskToQueue builds each entry from its arguments, appends any extra info as JSON after
 * the method signature, and stamps it with local time. FlushLogs drains the queue and inserts each
 * entry through userAuditLogBus. Entries stay queued until FlushLogs runs.
 */
using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarBT.userAuditLogData
{
    /// <summary>
    /// صف ثبت لاگ ممیزی کاربر؛ هر مورد با FlushLogs در جدول لاگ نوشته می شود
    /// </summary>
    public class SaveAuditTask
    {
        private readonly ConcurrentQueue<userAuditLogVO> queue = new ConcurrentQueue<userAuditLogVO>();

        public int PendingCount { get { return queue.Count; } }

        public void AddTaskToQueue(AuditLogOperationInfo.AuditLogType logType, int refID, int refType, object extraInfo, Guid sessionID, string methodSignature)
        {
            // A null signature becomes empty, so an entry with extra info then starts with " | "
            // followed by the JSON.
            string signature = methodSignature ?? string.Empty;
            if (extraInfo != null)
            {
                // Reference loops are skipped, so an object that points back to itself serializes
                // instead of throwing.
                var settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
                settings.AddSqlConverters();
                signature += " | " + JsonConvert.SerializeObject(extraInfo, settings);
            }
            queue.Enqueue(new userAuditLogVO
            {
                LogType = (int)logType,
                RefID = refID,
                RefType = refType,
                SessionID = sessionID,
                MethodSignature = signature,
                DateTime = DateTime.Now
            });
        }

        /// <summary>
        /// همه موارد صف نوشته می شوند؛ خطای نوشتن یک مورد، بقیه را متوقف نمی کند
        /// </summary>
        public void FlushLogs()
        {
            userAuditLogBus bus = null;
            userAuditLogVO vo;
            while (queue.TryDequeue(out vo))
            {
                try
                {
                    // The bus is created at the first dequeued entry, so an empty queue creates
                    // none. If construction throws, the next entry tries again.
                    if (bus == null) bus = new userAuditLogBus();
                    bus.Insert(vo);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
