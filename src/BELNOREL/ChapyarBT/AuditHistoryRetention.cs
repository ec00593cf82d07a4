using System;
using System.Data.SqlClient;
using System.Threading;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// Keeps the change history (MasterAuditTable) within ConfigWrapper.AuditHistoryRetentionDays:
    /// 0 keeps nothing, a positive number keeps that many recent days, a negative number keeps all.
    /// A purge asked for from the settings page is run by AuditHistoryPurgeJob on its next tick.
    /// </summary>
    public static class AuditHistoryRetention
    {
        /// <summary>
        /// Rows in batches, so a long purge can stop between two batches.
        /// </summary>
        private const int PurgeBatchSize = 5000;
        private static int purgeRequested;

        public struct HistorySize
        {
            public long Rows;
            public long Bytes;
        }

        public static void RequestPurgeNow()
        {
            Interlocked.Exchange(ref purgeRequested, 1);
        }

        /// <summary>
        /// True once for each request; the request is cleared as it is taken.
        /// </summary>
        public static bool TakePurgeRequest()
        {
            return Interlocked.Exchange(ref purgeRequested, 0) == 1;
        }

        /// <summary>
        /// History older than the returned date is removed; null keeps it all.
        /// </summary>
        public static DateTime? GetCutoff(int retentionDays, DateTime now)
        {
            if (retentionDays < 0)
                return null;
            return now.AddDays(-retentionDays);
        }

        public static HistorySize GetCurrentSize()
        {
            using (var reader = mainDataBase.MainDBEmptyClass.RunReaderQuery(@"
select isnull(sum(case when index_id in (0, 1) then row_count else 0 end), 0),
       isnull(sum(reserved_page_count), 0) * 8192
from sys.dm_db_partition_stats where object_id = object_id('MasterAuditTable')"))
            {
                var size = new HistorySize();
                if (reader.Read())
                {
                    size.Rows = Convert.ToInt64(reader[0]);
                    size.Bytes = Convert.ToInt64(reader[1]);
                }
                return size;
            }
        }

        /// <summary>
        /// The rows a retention of retentionDays would remove now; their size is taken in
        /// proportion to the whole table.
        /// </summary>
        public static HistorySize EstimateRemoved(int retentionDays)
        {
            var removed = new HistorySize();
            DateTime? cutoff = GetCutoff(retentionDays, DateTime.Now);
            if (cutoff == null)
                return removed;

            HistorySize total = GetCurrentSize();
            removed.Rows = Convert.ToInt64(mainDataBase.MainDBEmptyClass.RunScalarQuery(
                "select count_big(1) from MasterAuditTable where ChangeDate < @cutoff",
                new SqlParameter("@cutoff", cutoff.Value)));
            removed.Bytes = total.Rows == 0 ? 0 : (long)(total.Bytes * ((double)removed.Rows / total.Rows));
            return removed;
        }

        /// <summary>
        /// Removes the history older than the stored retention, batch by batch, until none is left
        /// or stop returns true.
        /// </summary>
        public static void RunPurge(Func<bool> stop)
        {
            DateTime? cutoff = GetCutoff(ConfigWrapper.Instance.AuditHistoryRetentionDays ?? -1, DateTime.Now);
            if (cutoff == null)
                return;

            while (!stop())
            {
                int deleted = mainDataBase.MainDBEmptyClass.RunNonQuery(
                    "delete top (" + PurgeBatchSize + ") from MasterAuditTable where ChangeDate < @cutoff",
                    new SqlParameter("@cutoff", cutoff.Value));
                if (deleted < PurgeBatchSize)
                    break;
            }
        }
    }
}
