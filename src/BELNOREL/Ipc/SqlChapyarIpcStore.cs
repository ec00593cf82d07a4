/*
 * Runs a cross-process message queue and instance registry on the SQL Server tables
 * dbo.chapyarInstance and dbo.chapyarIpcMessage. Each public call goes through Execute, which
 * opens a connection from ChapyarIpcConnection and runs one parameterized batch with a 15-second
 * timeout. On failure it returns a fallback value chosen by the caller instead of throwing. A
 * message is queued by EnqueueOrAttach, taken by ClaimNext, finished by Complete and read back by
 * TryGetStatus; Cleanup deletes old rows. A missing-table error switches the object off, and
 * repeated SQL errors are throttled in the log under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BELNOREL.Ipc
{
    /// <summary>
    /// ADO.NET implementation over the shared database. All traffic runs through the connection
    /// opened by ChapyarIpcConnection.
    /// </summary>
    public class SqlChapyarIpcStore : IChapyarIpcStore
    {
        // Microsoft SQL Server, Error: 208
        // An invalid object name was used. (Returned by SQL Server when a table or view does not exist.)
        private const int MissingObjectSqlErrorNumber = 208;
        /// <summary>
        /// Applies to every command. A timeout arrives as a SqlException that is not error 208, so
        /// it goes through the throttled log path.
        /// </summary>
        private const int CommandTimeoutSeconds = 15;

        /// <summary>
        /// Guards the schema flags and the log-throttling fields, which concurrent calls can reach
        /// together.
        /// </summary>
        private readonly object _syncRoot = new object();

        // While the server reports the two tables as missing, the 1-second Chapyar loop must not
        // retry and re-access the connection once per second. The store disables itself until restart.
        private bool _schemaMissing;
        /// <summary>
        /// Keeps the missing-schema notice to a single log line even when several calls get error
        /// 208.
        /// </summary>
        private bool _schemaMissingLogged;

        // SQL errors caused by a connection problem happen once per second. Repeats of the same
        // error number within this window are counted instead of written to the log again.
        private int _lastLoggedSqlNumber = int.MinValue;
        private DateTime _lastLoggedSqlAt = DateTime.MinValue;
        /// <summary>
        /// Counts identical errors left out of the log since the last line written; it is reported
        /// and reset with the next logged line.
        /// </summary>
        private int _suppressedSqlCount;

        /// <summary>
        /// False once the schema has been marked missing; otherwise it only checks that a
        /// connection string exists and opens no connection.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                if (_schemaMissing) return false;

                string connectionString;
                return ChapyarIpcConnection.TryGetConnectionString(out connectionString);
            }
        }

        /// <summary>
        /// Works as a heartbeat: the update refreshes lastSeenAt by instanceId, and the insert runs
        /// only when no row matched, so startedAt is set once. Returns false for a null or blank id
        /// or when Execute falls back.
        /// </summary>
        public bool UpsertInstance(ChapyarInstanceInfo instance)
        {
            if (instance == null || string.IsNullOrWhiteSpace(instance.InstanceId)) return false;

            return Execute(
                @"
SET NOCOUNT ON;
UPDATE dbo.chapyarInstance
SET deviceGuid = @deviceGuid,
    machineName = @machineName,
    ipAddress = @ipAddress,
    processName = @processName,
    processId = @processId,
    appVersion = @appVersion,
    roles = @roles,
    lastSeenAt = GETDATE()
WHERE instanceId = @instanceId;

IF @@ROWCOUNT = 0
    INSERT INTO dbo.chapyarInstance
        (instanceId, deviceGuid, machineName, ipAddress, processName, processId, appVersion, roles, startedAt, lastSeenAt)
    VALUES
        (@instanceId, @deviceGuid, @machineName, @ipAddress, @processName, @processId, @appVersion, @roles, GETDATE(), GETDATE());",
                command =>
                {
                    command.Parameters.AddWithValue("@instanceId", instance.InstanceId);
                    // AddNullableString stores blank or whitespace-only values as NULL.
                    AddNullableString(command, "@deviceGuid", instance.DeviceGuid);
                    AddNullableString(command, "@machineName", instance.MachineName);
                    AddNullableString(command, "@ipAddress", instance.IpAddress);
                    AddNullableString(command, "@processName", instance.ProcessName);
                    command.Parameters.AddWithValue("@processId", instance.ProcessId);
                    AddNullableString(command, "@appVersion", instance.AppVersion);
                    AddNullableString(command, "@roles", instance.Roles);
                    command.ExecuteNonQuery();
                    return true;
                }, false);
        }

        /// <summary>
        /// Returns rows whose lastSeenAt is within maxAgeSeconds of the server clock, newest first.
        /// For example, 30 keeps instances seen in the last 30 seconds. Any failure gives an empty
        /// list.
        /// </summary>
        public List<ChapyarInstanceInfo> GetLiveInstances(int maxAgeSeconds)
        {
            return Execute(
                @"
SELECT instanceId, deviceGuid, machineName, ipAddress, processName, processId, appVersion, roles, startedAt, lastSeenAt
FROM dbo.chapyarInstance
WHERE lastSeenAt > DATEADD(second, -@maxAgeSeconds, GETDATE())
ORDER BY lastSeenAt DESC;",
                command =>
                {
                    command.Parameters.AddWithValue("@maxAgeSeconds", maxAgeSeconds);

                    var instances = new List<ChapyarInstanceInfo>();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A NULL processId reads as 0, while startedAt and lastSeenAt are read
                            // with no NULL check.
                            instances.Add(new ChapyarInstanceInfo
                            {
                                InstanceId = ReadString(reader, 0),
                                DeviceGuid = ReadString(reader, 1),
                                MachineName = ReadString(reader, 2),
                                IpAddress = ReadString(reader, 3),
                                ProcessName = ReadString(reader, 4),
                                ProcessId = reader.IsDBNull(5) ? 0 : reader.GetInt32(5),
                                AppVersion = ReadString(reader, 6),
                                Roles = ReadString(reader, 7),
                                StartedAt = reader.GetDateTime(8),
                                LastSeenAt = reader.GetDateTime(9)
                            });
                        }
                    }
                    return instances;
                }, new List<ChapyarInstanceInfo>());
        }

        /// <summary>
        /// The batch returns one row whose outcome number picks the case. 1 attaches to a queued or
        /// in-progress, unexpired message with the same command and targets. 2 means the same
        /// command was finished within cooldownSeconds. 0 inserts a new row and returns its id.
        /// </summary>
        public ChapyarIpcEnqueueResult EnqueueOrAttach(ChapyarIpcMessage message, int cooldownSeconds)
        {
            // A null message is reported as Unavailable without reaching the database.
            if (message == null) return new ChapyarIpcEnqueueResult(ChapyarIpcEnqueueOutcome.Unavailable, 0, null);

            // The stored row expires together with the message, but never in less than five seconds.
            var ttlSeconds = (int)Math.Max(5, (message.ExpiresAt - DateTime.Now).TotalSeconds);

            // Within the transaction, UPDLOCK with HOLDLOCK keeps the matched key range locked
            // until commit, so a concurrent call for the same command and targets waits instead of
            // adding a second row. The cooldown lookup runs only when cooldownSeconds is above 0.
            return Execute(
                @"
SET NOCOUNT ON;
SET XACT_ABORT ON;
BEGIN TRANSACTION;

DECLARE @existingId int = NULL;
DECLARE @handledAt datetime = NULL;

SELECT TOP 1 @existingId = id
FROM dbo.chapyarIpcMessage WITH (UPDLOCK, HOLDLOCK)
WHERE command = @command
  AND ISNULL(targetRole, '') = ISNULL(@targetRole, '')
  AND ISNULL(targetInstanceId, '') = ISNULL(@targetInstanceId, '')
  AND status IN (0, 1)
  AND expiresAt > GETDATE()
ORDER BY id DESC;

IF @existingId IS NOT NULL
BEGIN
    COMMIT TRANSACTION;
    SELECT @existingId AS messageId, 1 AS outcome, CAST(NULL AS datetime) AS cooldownSince;
END
ELSE
BEGIN
    IF @cooldownSeconds > 0
        SELECT TOP 1 @existingId = id, @handledAt = handledAt
        FROM dbo.chapyarIpcMessage WITH (UPDLOCK, HOLDLOCK)
        WHERE command = @command
          AND ISNULL(targetRole, '') = ISNULL(@targetRole, '')
          AND ISNULL(targetInstanceId, '') = ISNULL(@targetInstanceId, '')
          AND status = 2
          AND handledAt > DATEADD(second, -@cooldownSeconds, GETDATE())
        ORDER BY id DESC;

    IF @existingId IS NOT NULL
    BEGIN
        COMMIT TRANSACTION;
        SELECT @existingId AS messageId, 2 AS outcome, @handledAt AS cooldownSince;
    END
    ELSE
    BEGIN
        INSERT INTO dbo.chapyarIpcMessage
            (command, payload, senderInstanceId, targetInstanceId, targetRole, status, createdAt, expiresAt)
        VALUES
            (@command, @payload, @senderInstanceId, @targetInstanceId, @targetRole, 0, GETDATE(), DATEADD(second, @ttlSeconds, GETDATE()));

        DECLARE @newId int = CAST(SCOPE_IDENTITY() AS int);
        COMMIT TRANSACTION;
        SELECT @newId AS messageId, 0 AS outcome, CAST(NULL AS datetime) AS cooldownSince;
    END
END",
                command =>
                {
                    command.Parameters.AddWithValue("@command", message.Command);
                    AddNullableString(command, "@payload", message.Payload);
                    AddNullableString(command, "@senderInstanceId", message.SenderInstanceId);
                    AddNullableString(command, "@targetInstanceId", message.TargetInstanceId);
                    AddNullableString(command, "@targetRole", message.TargetRole);
                    command.Parameters.AddWithValue("@cooldownSeconds", cooldownSeconds);
                    command.Parameters.AddWithValue("@ttlSeconds", ttlSeconds);

                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read()) return new ChapyarIpcEnqueueResult(ChapyarIpcEnqueueOutcome.Unavailable, 0, null);

                        // A NULL messageId is read as 0.
                        var id = reader.IsDBNull(0) ? 0 : reader.GetInt32(0);
                        // The outcome number is cast straight to the enum, so the enum's values
                        // must match the batch's 0, 1 and 2.
                        var outcome = (ChapyarIpcEnqueueOutcome)reader.GetInt32(1);
                        DateTime? cooldownSince = reader.IsDBNull(2) ? (DateTime?)null : reader.GetDateTime(2);
                        return new ChapyarIpcEnqueueResult(outcome, id, cooldownSince);
                    }
                }, new ChapyarIpcEnqueueResult(ChapyarIpcEnqueueOutcome.Unavailable, 0, null));
        }

        public ChapyarIpcMessage ClaimNext(string instanceId, string delimitedRoles)
        {
            if (string.IsNullOrWhiteSpace(instanceId)) return null;

            return Execute(
                @"
SET NOCOUNT ON;
DECLARE @claimed TABLE
(
    id int NOT NULL,
    command varchar(64) NOT NULL,
    payload nvarchar(max) NULL,
    senderInstanceId varchar(50) NULL,
    targetInstanceId varchar(50) NULL,
    targetRole varchar(64) NULL,
    createdAt datetime NOT NULL,
    expiresAt datetime NOT NULL
);

UPDATE TOP (1) m
SET m.status = 1,
    m.handledByInstanceId = @instanceId,
    m.handledAt = GETDATE()
OUTPUT inserted.id, inserted.command, inserted.payload, inserted.senderInstanceId,
       inserted.targetInstanceId, inserted.targetRole, inserted.createdAt, inserted.expiresAt
INTO @claimed
FROM dbo.chapyarIpcMessage AS m WITH (READPAST, UPDLOCK, ROWLOCK)
WHERE m.status = 0
  AND m.expiresAt > GETDATE()
  AND ISNULL(m.senderInstanceId, '') <> @instanceId
  AND (
        m.targetInstanceId = @instanceId
        OR (m.targetInstanceId IS NULL
            AND (m.targetRole IS NULL OR CHARINDEX(',' + m.targetRole + ',', @roles) > 0))
      );

SELECT id, command, payload, senderInstanceId, targetInstanceId, targetRole, createdAt, expiresAt
FROM @claimed;",
                command =>
                {
                    command.Parameters.AddWithValue("@instanceId", instanceId);
                    // Roles are matched as ",role," inside this string, so it needs commas at both
                    // ends, e.g. ",a,b,". A null list becomes ",", which matches only messages
                    // with no role or an instance target.
                    command.Parameters.AddWithValue("@roles", delimitedRoles ?? ",");

                    using (var reader = command.ExecuteReader())
                    {
                        // No claimable row gives null, the same value as the failure fallback.
                        if (!reader.Read()) return null;

                        // Status is set to InProgress in memory instead of being read back from
                        // the row.
                        return new ChapyarIpcMessage
                        {
                            Id = reader.GetInt32(0),
                            Command = ReadString(reader, 1),
                            Payload = ReadString(reader, 2),
                            SenderInstanceId = ReadString(reader, 3),
                            TargetInstanceId = ReadString(reader, 4),
                            TargetRole = ReadString(reader, 5),
                            CreatedAt = reader.GetDateTime(6),
                            ExpiresAt = reader.GetDateTime(7),
                            Status = ChapyarIpcMessageStatus.InProgress
                        };
                    }
                }, null);
        }

        /// <summary>
        /// Overwrites status, result, handler and time by id whatever the current status is. It
        /// returns true even when no row matched, and false only when Execute falls back.
        /// </summary>
        public bool Complete(int messageId, string instanceId, bool succeeded, string result)
        {
            return Execute(
                @"
SET NOCOUNT ON;
UPDATE dbo.chapyarIpcMessage
SET status = @status,
    result = @result,
    handledByInstanceId = @instanceId,
    handledAt = GETDATE()
WHERE id = @id;",
                command =>
                {
                    command.Parameters.AddWithValue("@id", messageId);
                    command.Parameters.AddWithValue("@status", (byte)(succeeded
                        ? ChapyarIpcMessageStatus.Done
                        : ChapyarIpcMessageStatus.Failed));
                    // Example: a 3000-character result is stored as its first 1024 characters.
                    AddNullableString(command, "@result", Truncate(result, 1024));
                    AddNullableString(command, "@instanceId", instanceId);
                    command.ExecuteNonQuery();
                    return true;
                }, false);
        }

        /// <summary>
        /// Returns false with Pending and a null result both when the row is missing and when the
        /// store call failed.
        /// </summary>
        public bool TryGetStatus(int messageId, out ChapyarIpcMessageStatus status, out string result)
        {
            var snapshot = Execute(
                @"SELECT status, result FROM dbo.chapyarIpcMessage WHERE id = @id;",
                command =>
                {
                    command.Parameters.AddWithValue("@id", messageId);
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read()) return null;

                        return new StatusSnapshot
                        {
                            Status = (ChapyarIpcMessageStatus)Convert.ToInt32(reader.GetByte(0)),
                            Result = ReadString(reader, 1)
                        };
                    }
                }, null);

            if (snapshot == null)
            {
                status = ChapyarIpcMessageStatus.Pending;
                result = null;
                return false;
            }

            status = snapshot.Status;
            result = snapshot.Result;
            return true;
        }

        /// <summary>
        /// Deletes messages by createdAt age and instances by lastSeenAt age in one batch. For
        /// example, 24 and 48 keep one day of messages and two days of instances. Failures are not
        /// reported.
        /// </summary>
        public void Cleanup(int messageRetentionHours, int instanceRetentionHours)
        {
            Execute(
                @"
SET NOCOUNT ON;
DELETE FROM dbo.chapyarIpcMessage
WHERE createdAt < DATEADD(hour, -@messageRetentionHours, GETDATE());

DELETE FROM dbo.chapyarInstance
WHERE lastSeenAt < DATEADD(hour, -@instanceRetentionHours, GETDATE());",
                command =>
                {
                    command.Parameters.AddWithValue("@messageRetentionHours", messageRetentionHours);
                    command.Parameters.AddWithValue("@instanceRetentionHours", instanceRetentionHours);
                    command.ExecuteNonQuery();
                    return true;
                }, false);
        }

        /// <summary>
        /// Returns fallback without connecting once the schema is marked missing or when TryOpen
        /// gives null, and also on any exception. The connection is disposed on every call, and
        /// body runs inside it, so its readers close before the connection does.
        /// </summary>
        private T Execute<T>(string sql, Func<SqlCommand, T> body, T fallback)
        {
            if (_schemaMissing) return fallback;

            using (var connection = ChapyarIpcConnection.TryOpen())
            {
                if (connection == null) return fallback;

                try
                {
                    using (var command = new SqlCommand(sql, connection))
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = CommandTimeoutSeconds;
                        return body(command);
                    }
                }
                catch (SqlException ex)
                {
                    // Error 208 switches the store off instead of being logged again on every
                    // call.
                    if (ex.Number == MissingObjectSqlErrorNumber)
                    {
                        MarkSchemaMissing(ex);
                        return fallback;
                    }

                    LogSqlError(ex);
                    return fallback;
                }
                catch (Exception ex)
                {
                    // Non-SQL failures log only the exception type name, on every occurrence and
                    // without throttling.
                    GlobalLogHelper.AddLog(
                        "[Ipc] Store call failed: " + ex.GetType().Name,
                        default(DateTime),
                        VerbosityLevelEnum.FATAL);
                    return fallback;
                }
            }
        }

        /// <summary>
        /// Example: error 53 is logged at t=0 and counted at t=1..59. At t=60 the next one is
        /// logged with "(suppressed 59 repeats)" and the count restarts. A different error number
        /// is logged at once.
        /// </summary>
        private void LogSqlError(SqlException ex)
        {
            lock (_syncRoot)
            {
                var sameError = ex.Number == _lastLoggedSqlNumber;
                var logDue = (DateTime.Now - _lastLoggedSqlAt).TotalSeconds >= 60;

                if (sameError && !logDue)
                {
                    _suppressedSqlCount++;
                    return;
                }

                var suppressed = _suppressedSqlCount > 0
                    ? " (suppressed " + _suppressedSqlCount + " repeats)"
                    : "";

                GlobalLogHelper.AddLog(
                    "[Ipc] SQL error " + ex.Number + suppressed,
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                _lastLoggedSqlNumber = ex.Number;
                _lastLoggedSqlAt = DateTime.Now;
                _suppressedSqlCount = 0;
            }
        }

        /// <summary>
        /// The flag is set on every call; the log line is written only the first time.
        /// </summary>
        private void MarkSchemaMissing(Exception ex)
        {
            lock (_syncRoot)
            {
                _schemaMissing = true;
                if (_schemaMissingLogged) return;
                _schemaMissingLogged = true;

                GlobalLogHelper.AddLog(
                    "[Ipc] Disabled: chapyarInstance / chapyarIpcMessage are missing on this database. " + ex.Message,
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
            }
        }

        /// <summary>
        /// Whitespace-only values become DBNull; other values go through AddWithValue, which takes
        /// the parameter type from the string.
        /// </summary>
        private static void AddNullableString(SqlCommand command, string name, string value)
        {
            command.Parameters.AddWithValue(name, string.IsNullOrWhiteSpace(value) ? (object)DBNull.Value : value);
        }

        private static string ReadString(IDataRecord record, int ordinal)
        {
            return record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
        }

        /// <summary>
        /// Null or empty values, or values no longer than maxLength, come back unchanged; longer
        /// ones are cut to the first maxLength characters.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength) return value;
            return value.Substring(0, maxLength);
        }

        /// <summary>Private carrier for the (status, result) pair read back from the table.</summary>
        private class StatusSnapshot
        {
            public ChapyarIpcMessageStatus Status { get; set; }
            public string Result { get; set; }
        }
    }
}
