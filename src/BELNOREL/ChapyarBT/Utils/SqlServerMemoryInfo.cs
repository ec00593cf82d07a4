namespace BELNOREL.ChapyarBT.Utils
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// Reads host and SQL Server memory figures and raises the server's max server memory setting
    /// when either is close to full.
    /// </summary>
    public static class SqlServerMemoryInfo
    {
        /// <summary>
        /// Used fraction at or above 0.95 of host RAM, or of the configured cap, counts as running
        /// low.
        /// </summary>
        public const double LowMemoryRatio = 0.95;

        private const int QueryTimeoutSeconds = 2;
        private const int ConfigureTimeoutSeconds = 5;

        /// <summary>Configured max server memory values at or above this are treated as not capped.</summary>
        private const long UnlimitedMaxServerMemoryMb = 2000000000L;

        /// <summary>SQL Server never accepts a max server memory value below 128 MB.</summary>
        private const long MinConfigurableMaxMb = 128L;

        /// <summary>Minimum RAM reserved for Windows/other services (25% rule still wins on big hosts).</summary>
        private const long OsReserveFloorMb = 2048L;

        /// <summary>
        /// Raises sp_configure max server memory when the host is near its memory limit or SQL is near its own capped pool.
        /// New max MB = host total − max(25% of host, 2 GB OS floor).
        /// </summary>
        public static void TryRaiseMaxServerMemoryIfNeeded()
        {
            try
            {
                // Any read failure, missing connection string or empty result makes this a silent
                // no-op.
                if (!TryRead(out var snap))
                    return;

                // The recommendation is based on host RAM, so nothing is done without a host
                // reading.
                if (!snap.HostWindowsRead || snap.HostTotalPhysicalMb <= 0)
                    return;

                bool hostOverloaded = snap.HostWindowsUsedRatio >= LowMemoryRatio;
                // Only meaningful when a real cap exists; with an unlimited setting the process
                // ratio is never computed.
                bool sqlCapLow =
                    snap.HasConfiguredMaxCap &&
                    snap.ProcessRead &&
                    snap.ProcessUsedRatio >= LowMemoryRatio;

                if (!hostOverloaded && !sqlCapLow)
                    return;

                // Example: a 16384 MB host keeps max(4096, 2048) = 4096 MB for the OS, giving
                // 12288 MB.
                long recommendedMb = RecommendMaxServerMemoryMb(snap.HostTotalPhysicalMb);
                if (recommendedMb <= 0)
                    return;

                // Never configure below the configured min server memory
                if (snap.MinServerMemoryMb > 0 && recommendedMb < snap.MinServerMemoryMb)
                    return;

                // Only the SQL cap is low: raise only when the recommendation is above the current cap.
                if (!hostOverloaded && recommendedMb <= snap.MaxServerMemoryMb)
                    return;

                // Host overloaded but the cap already equals the recommendation: nothing to change.
                if (hostOverloaded && snap.HasConfiguredMaxCap && recommendedMb == snap.MaxServerMemoryMb)
                    return;

                // May lower the cap as well as raise it when the host is overloaded; exceptions
                // from the SET are swallowed by the catch below.
                TrySetMaxServerMemoryMb(recommendedMb);
            }
            catch (Exception)
            {
                // Never break callers.
            }
        }

        /// <summary>
        /// Returns true when at least one of the host or process figures was read; the snapshot
        /// holds whatever was gathered.
        /// </summary>
        public static bool TryRead(out Snapshot snapshot)
        {
            snapshot = default;

            try
            {
                string connectionString = dataBaseInfo.ConnectionString;
                if (string.IsNullOrEmpty(connectionString))
                    return false;

                // Cross joins of single-row views with the two config rows yield exactly one row;
                // config values are already in MB while DMV figures are in KB.
                const string sql = @"
SELECT
    sm.total_physical_memory_kb,
    sm.available_physical_memory_kb,
    pm.physical_memory_in_use_kb,
    CAST(maxcfg.value AS bigint) AS max_server_memory_mb,
    CAST(mincfg.value AS bigint) AS min_server_memory_mb
FROM sys.dm_os_sys_memory AS sm
CROSS JOIN sys.dm_os_process_memory AS pm
CROSS JOIN sys.configurations AS maxcfg
CROSS JOIN sys.configurations AS mincfg
WHERE maxcfg.name = N'max server memory (MB)'
  AND mincfg.name = N'min server memory (MB)';";

                using (var cn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.CommandTimeout = QueryTimeoutSeconds;
                    cn.Open();

                    // SingleRow matches the one row the query returns; only the first row is read.
                    using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        if (!reader.Read())
                            return false;

                        long totalKb = ToInt64(reader, 0);
                        long availKb = ToInt64(reader, 1);
                        long inUseKb = ToInt64(reader, 2);
                        long maxMb = ToInt64(reader, 3);
                        long minMb = ToInt64(reader, 4);

                        if (totalKb > 0)
                        {
                            // Clamped so the used ratio never goes negative.
                            if (availKb > totalKb)
                                availKb = totalKb;

                            snapshot.HostWindowsRead = true;
                            // Example: 8388608 KB total, 419430 KB free gives a ratio of about
                            // 0.95, which counts as low.
                            snapshot.HostWindowsUsedRatio = (double)(totalKb - availKb) / totalKb;
                            // Integer division truncates to whole MB.
                            snapshot.HostTotalPhysicalMb = totalKb / 1024L;
                        }

                        snapshot.MaxServerMemoryMb = maxMb;
                        snapshot.MinServerMemoryMb = minMb;
                        snapshot.ProcessInUseMb = inUseKb / 1024L;
                        snapshot.HasConfiguredMaxCap =
                            maxMb > 0 && maxMb < UnlimitedMaxServerMemoryMb;

                        // The ratio divides by the cap, so it is only computed when the cap is
                        // positive.
                        if (snapshot.HasConfiguredMaxCap && inUseKb >= 0)
                        {
                            snapshot.ProcessRead = true;
                            // Cap is converted to KB to match inUseKb; the ratio can exceed 1.
                            snapshot.ProcessUsedRatio = (double)inUseKb / (maxMb * 1024L);
                        }
                    }
                }

                return snapshot.HostWindowsRead || snapshot.ProcessRead;
            }
            catch (Exception)
            {
                // Reset so partial readings gathered before the failure are not returned.
                snapshot = default;
                return false;
            }
        }

        /// <summary>
        /// Largest max-server-memory that still leaves OS reserve: max(25% host, 2 GB) kept free.
        /// Examples: 8 GB → 6144 MB; 32 GB → 24576 MB (32768−8192).
        /// Returns 0 when the host size is unknown.
        /// </summary>
        internal static long RecommendMaxServerMemoryMb(long hostTotalMb)
        {
            if (hostTotalMb <= 0)
                return 0;

            // Example: a 3000 MB host gives a 750 MB quarter, the 2048 MB floor applies, and 952
            // MB is returned.
            long osReserveMb = hostTotalMb / 4L;
            if (osReserveMb < OsReserveFloorMb)
                osReserveMb = OsReserveFloorMb;

            // Tiny RAM hosts: when the floor would take all RAM, fall back to 25% of host.
            if (osReserveMb >= hostTotalMb)
                osReserveMb = hostTotalMb / 4L;

            // Example: a 400 MB host: the floor exceeds RAM so the reserve falls to 100 MB, then
            // rises to 128, leaving 272 MB.
            if (osReserveMb < MinConfigurableMaxMb)
                osReserveMb = MinConfigurableMaxMb;

            long maxMb = hostTotalMb - osReserveMb;
            // Keeps the result within what SQL Server accepts, even if this exceeds host RAM on
            // very small hosts.
            if (maxMb < MinConfigurableMaxMb)
                maxMb = MinConfigurableMaxMb;

            return maxMb;
        }

        private static void TrySetMaxServerMemoryMb(long maxMb)
        {
            // Guards the range again because the value is interpolated into the SQL text; long
            // formatting yields only digits and an optional sign.
            if (maxMb < MinConfigurableMaxMb || maxMb >= UnlimitedMaxServerMemoryMb)
                return;

            string connectionString = dataBaseInfo.ConnectionString;
            if (string.IsNullOrEmpty(connectionString))
                return;

            // The max server memory option is advanced, so it must be made visible and applied
            // with RECONFIGURE before it can be set.
            string sql =
                $@"
EXEC sys.sp_configure N'show advanced options', 1;
RECONFIGURE;
EXEC sys.sp_configure N'max server memory (MB)', {maxMb};
RECONFIGURE;";

            using (var cn = new SqlConnection(connectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.CommandTimeout = ConfigureTimeoutSeconds;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DB NULL becomes 0, which the callers treat as unknown or unset.
        /// </summary>
        private static long ToInt64(SqlDataReader reader, int ordinal)
        {
            if (reader.IsDBNull(ordinal))
                return 0;

            return Convert.ToInt64(reader.GetValue(ordinal));
        }

        public struct Snapshot
        {
            /// <summary>Windows host memory was read from sys.dm_os_sys_memory.</summary>
            public bool HostWindowsRead;

            /// <summary>0..1 — share of host physical memory in use (not SQL buffer cache).</summary>
            public double HostWindowsUsedRatio;

            /// <summary>Total RAM on host (MB), used for the safe max server memory formula.</summary>
            public long HostTotalPhysicalMb;

            /// <summary>SQL process working set was read from sys.dm_os_process_memory.</summary>
            public bool ProcessRead;

            /// <summary>0..1 — SQL working set vs max server memory cap.</summary>
            public double ProcessUsedRatio;

            /// <summary>True when max server memory is capped (below the unlimited threshold).</summary>
            public bool HasConfiguredMaxCap;

            public long MaxServerMemoryMb;
            public long MinServerMemoryMb;
            public long ProcessInUseMb;
        }
    }
}
