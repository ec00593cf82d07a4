/*
 * Reads and writes roll (spool) data in SQL Server through the inherited mainDataBase helpers. It
 * covers an item's roll flag, spool title and consumer flow steps, a registry of spool numbers,
 * the roll uses recorded per order line with an audit log, and a parent spool mark and return
 * point kept on the order line itself. Most public methods open the connection, run one or more
 * commands and close it in a finally block. ReadIds, ReadUseContext, InsertLog, InsertConsumer and
 * ScopeIdentity expect that connection to be open already, so they are only called inside those
 * blocks. Id lists become IN clauses through JoinIds. InsertUse, SoftDeleteUse, LogParentDelete
 * and LogParentUse append rows to orderItemRollUseLog, which ListLog later merges with active uses
 * that have no addition row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Declares no fields of its own. All state lives in the database, in ConfigWrapper and in what
    /// mainDataBase provides (GetSqlCommand, openConnection, closeConnection, GlobalUserID).
    /// </summary>
    public class RollKalaStore : mainDataBase
    {
        /// <summary>
        /// Builds one RollKalaSnapshot from the kala row plus a consumer step list, reading both on
        /// a single open connection. ReadIds needs that connection to be open already.
        /// </summary>
        public RollKalaSnapshot GetKala(int kalaId)
        {
            var snap = new RollKalaSnapshot();

            // ISNULL keeps the flag and unit type readable as 0 when the columns are NULL, so
            // Convert never sees DBNull.
            SqlCommand cmd = GetSqlCommand(
                "SELECT ISNULL(isRollBased,0), spoolTitle, ISNULL(vahedType,0) FROM kala WHERE id=@id",
                CommandType.Text);
            // kalaId is the only input. An id with no row still returns a snapshot rather than
            // null.
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = kalaId;
            openConnection();
            try
            {
                // If the kala row is missing, the snapshot keeps its defaults (not roll-based, no
                // spool title, unit type 0) but still receives the consumer step ids.
                using (SqlDataReader reader = cmd.ExecuteReader())
                    if (reader.Read())
                    {
                        snap.IsRollBased = Convert.ToBoolean(reader.GetValue(0));
                        // A NULL title stays null here. SaveKala writes NULL for blank titles, so
                        // null is the only "no title" value callers need to test.
                        snap.SpoolTitle = reader.IsDBNull(1) ? null : reader.GetString(1);
                        snap.VahedType = Convert.ToInt32(reader.GetValue(2));
                    }

                // The item's own consumer steps win; only when it has none at all does the default
                // list from rollDefaultConsumerProcess apply, so an item cannot opt out of
                // defaults by storing an empty list.
                snap.ConsumerFlowProcessIds = ReadIds(kalaId, true);
                // For example, an item with its own steps 14 and 22 keeps [14, 22]. An item with
                // no rows in kalaRollConsumerProcess gets whatever rollDefaultConsumerProcess
                // holds, which may itself be empty.
                if (snap.ConsumerFlowProcessIds.Count == 0)
                    snap.ConsumerFlowProcessIds = ReadIds(0, false);
            }
            finally { closeConnection(); }
            // The ids in ConsumerFlowProcessIds come back in whatever order the database returns
            // them, since neither ReadIds query has an ORDER BY.
            return snap;
        }

        /// <summary>
        /// Runs the whole GetKala read, including the consumer step queries, just to get one flag.
        /// For many items, RollBasedIds answers in a single query.
        /// </summary>
        public bool IsRollBased(int kalaId)
        {
            return GetKala(kalaId).IsRollBased;
        }

        /// <summary>
        /// Returns the subset of the given ids whose kala row has the roll flag set. Ids with no
        /// row or a NULL/0 flag are left out, and repeated input ids collapse. For example, input
        /// [4, 7, 7, 9] with only 7 flagged gives {7}.
        /// </summary>
        public HashSet<int> RollBasedIds(IList<int> kalaIds)
        {
            var result = new HashSet<int>();
            // The empty check has to come before JoinIds. Otherwise the query would run as IN (0)
            // for no purpose.
            if (kalaIds == null || kalaIds.Count == 0) return result;
            SqlCommand cmd = GetSqlCommand(
                "SELECT id FROM kala WHERE ISNULL(isRollBased,0)=1 AND id IN (" + JoinIds(kalaIds) + ")",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) result.Add(reader.GetInt32(0));
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// عنوان فرغنهٔ کالاها را یک‌جا می‌خواند.
        /// </summary>
        public Dictionary<int, string> SpoolTitles(IList<int> kalaIds)
        {
            // Maps each found item id to its spool title, or to null when the column is NULL. Ids
            // with no kala row get no key, so callers should use TryGetValue rather than the
            // indexer.
            var result = new Dictionary<int, string>();
            if (kalaIds == null || kalaIds.Count == 0) return result;
            SqlCommand cmd = GetSqlCommand(
                "SELECT id, spoolTitle FROM kala WHERE id IN (" + JoinIds(kalaIds) + ")",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        result[reader.GetInt32(0)] = reader.IsDBNull(1) ? null : reader.GetString(1);
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// Replaces an item's roll settings in one call: flag, trimmed title and its own consumer
        /// step list. The new flow-process ids are inserted in list order, and repeated ids are not
        /// filtered out here.
        /// </summary>
        public void SaveKala(int kalaId, bool isRollBased, string spoolTitle,
            IList<int> flowProcessIds)
        {
            // Both statements run as one batch, so the flag, the title and the removal of the
            // item's old consumer steps happen together before the new steps are inserted one by
            // one below.
            const string sql =
                "UPDATE kala SET isRollBased=@roll, spoolTitle=@title WHERE id=@id; DELETE FROM kalaRollConsumerProcess WHERE kalaId=@id;";
            SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
            cmd.Parameters.Add("@roll", SqlDbType.Bit).Value = isRollBased;
            // Blank or whitespace-only titles are stored as NULL rather than an empty string, so
            // readers see null for "no title".
            cmd.Parameters.Add("@title", SqlDbType.NVarChar, 50).Value =
                string.IsNullOrWhiteSpace(spoolTitle) ? (object)DBNull.Value : spoolTitle.Trim();
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = kalaId;
            openConnection();
            try
            {
                // If no kala row has this id, the UPDATE changes nothing, but the DELETE and the
                // inserts below still run for that id.
                cmd.ExecuteNonQuery();
                // A null list leaves the item with no consumer steps of its own, so GetKala falls
                // back to the defaults; pass an empty list for the same effect.
                if (flowProcessIds != null)
                    foreach (int fpId in flowProcessIds)
                        InsertConsumer(kalaId, fpId);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Reads the default title from the ConfigWrapper singleton, not from the database. Blank
        /// or whitespace-only values come back as null, so callers only need a null check.
        /// </summary>
        public string GetDefaultSpoolTitle()
        {
            string title = ConfigWrapper.Instance.DefaultSpoolTitle;
            return string.IsNullOrWhiteSpace(title) ? null : title;
        }

        public void SaveDefaultSpoolTitle(string title)
        {
            // Blank input is stored as an empty string, which GetDefaultSpoolTitle reads back as
            // null.
            ConfigWrapper.Instance.DefaultSpoolTitle =
                string.IsNullOrWhiteSpace(title) ? "" : title.Trim();
        }

        /// <summary>
        /// Opens the connection itself because ReadIds expects an open one. Returns the stored
        /// defaults even for items that have their own list.
        /// </summary>
        public List<int> GetDefaultConsumerIds()
        {
            openConnection();
            try { return ReadIds(0, false); }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Deletes and inserts run as separate commands on one open connection. If an insert
        /// throws, the rows inserted so far remain and the rest are missing; the finally block
        /// still closes the connection.
        /// </summary>
        public void SaveDefaultConsumers(IList<int> flowProcessIds)
        {
            // The default list is replaced whole: every row is deleted first, and a null argument
            // leaves the table empty.
            SqlCommand cmd = GetSqlCommand("DELETE FROM rollDefaultConsumerProcess", CommandType.Text);
            openConnection();
            try
            {
                cmd.ExecuteNonQuery();
                // Returning here still runs the finally block, so the connection is closed after
                // the delete.
                if (flowProcessIds == null) return;
                foreach (int id in flowProcessIds)
                {
                    // Builds a new command per id, so each insert carries only its own @p
                    // parameter. Ids are written in list order and repeats are not filtered.
                    SqlCommand ins = GetSqlCommand(
                        "INSERT INTO rollDefaultConsumerProcess(flowProcessId) VALUES(@p)",
                        CommandType.Text);
                    ins.Parameters.Add("@p", SqlDbType.Int).Value = id;
                    ins.ExecuteNonQuery();
                }
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Turns a (flow, process) pair into the id of the FlowProcess row linking them. That id is
        /// what the consumer lists and ListConsumerChoices work with.
        /// </summary>
        public int FindFlowProcessId(int flowId, int processId)
        {
            SqlCommand cmd = GetSqlCommand(
                "SELECT TOP 1 id FROM FlowProcess WHERE flowID=@f AND processID=@p",
                CommandType.Text);
            cmd.Parameters.Add("@f", SqlDbType.Int).Value = flowId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            openConnection();
            try
            {
                object value = cmd.ExecuteScalar();
                // Returns 0 when the flow has no such step; with several matches the one returned
                // is not fixed, since TOP 1 has no ORDER BY.
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Returns a processID, not a FlowProcess id: the earliest consumer step of this flow by
        /// step priority, then by FlowProcess id, skipping steps whose process is deleted. For
        /// example, with consumers [12, 30] where 12 has priority 3 and process 40, and 30 has
        /// priority 1 and process 41, the result is 41.
        /// </summary>
        public int FirstConsumerProcessId(int flowId, IList<int> consumerFlowProcessIds)
        {
            // -1, not 0, signals "no consumer step", both for empty input and when none of the ids
            // belongs to this flow.
            if (consumerFlowProcessIds == null || consumerFlowProcessIds.Count == 0) return -1;
            SqlCommand cmd = GetSqlCommand(
                @"SELECT TOP 1 fp.processID
FROM FlowProcess fp
INNER JOIN processes p ON p.id = fp.processID
WHERE fp.flowID=@f AND ISNULL(p.isDelete,0)=0 AND fp.id IN (" + JoinIds(consumerFlowProcessIds) + @")
ORDER BY fp.priority, fp.id",
                CommandType.Text);
            cmd.Parameters.Add("@f", SqlDbType.Int).Value = flowId;
            openConnection();
            try
            {
                object value = cmd.ExecuteScalar();
                // A step whose process is soft-deleted counts as absent here, so it can also give
                // -1.
                return value == null || value == DBNull.Value ? -1 : Convert.ToInt32(value);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Turns flow-process ids into display rows with flow and process names and colors. Inner
        /// joins and the delete filters drop ids whose flow or process is missing or deleted; no
        /// placeholder row is returned for them. Rows are sorted by flow priority, flow id, step
        /// priority and process name.
        /// </summary>
        public List<RollConsumerChoice> ListConsumerChoices(IList<int> flowProcessIds)
        {
            var list = new List<RollConsumerChoice>();
            if (flowProcessIds == null || flowProcessIds.Count == 0) return list;
            SqlCommand cmd = GetSqlCommand(
                @"SELECT fp.id, fp.flowID, fp.processID, ISNULL(f.name, N''), ISNULL(p.name, N''), ISNULL(f.color, N''), ISNULL(p.color, N'')
FROM FlowProcess fp
INNER JOIN Flow f ON f.id = fp.flowID
INNER JOIN processes p ON p.id = fp.processID
WHERE ISNULL(f.isDelete,0)=0 AND ISNULL(p.isDelete,0)=0 AND fp.id IN (" + JoinIds(flowProcessIds) + @")
ORDER BY f.priority, f.id, fp.priority, p.name",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(new RollConsumerChoice
                        {
                            FlowProcessId = reader.GetInt32(0),
                            FlowId = reader.GetInt32(1),
                            ProcessId = reader.GetInt32(2),
                            FlowName = reader.IsDBNull(3) ? "" : reader.GetString(3),
                            ProcessName = reader.IsDBNull(4) ? "" : reader.GetString(4),
                            FlowColor = reader.IsDBNull(5) ? "" : reader.GetString(5),
                            ProcessColor = reader.IsDBNull(6) ? "" : reader.GetString(6)
                        });
            }
            finally { closeConnection(); }
            return list;
        }

        /// <summary>
        /// فرغنه‌های شناخته‌شده برای انتخاب در انبان کاسب — جدول rollSpool و نام‌های قبلی سطرها.
        /// </summary>
        public List<RollSpoolChoice> ListSpoolChoices()
        {
            // Builds the choice list in two passes on one connection. First come the registered
            // spools from rollSpool with their ids and dates, then any other spool names already
            // in use, with Id 0.
            var list = new List<RollSpoolChoice>();
            openConnection();
            try
            {
                // Only the first listed spool is marked LastCreated; the order puts dated spools
                // newest first and undated ones last, so that is the newest dated spool when one
                // exists.
                bool first = true;
                // For example, rows 3 (undated), 5 (older date) and 8 (newer date) are read as 8,
                // 5, 3, and 8 is marked LastCreated. If 8 had a blank number, it would be skipped
                // and 5 would get the mark instead.
                SqlCommand masterCmd = GetSqlCommand(
                    @"SELECT id, spoolNo, entryDate FROM rollSpool
ORDER BY CASE WHEN entryDate IS NULL THEN 1 ELSE 0 END, entryDate DESC, id DESC",
                    CommandType.Text);
                using (SqlDataReader reader = masterCmd.ExecuteReader())
                    while (reader.Read())
                    {
                        int rollSpoolId = reader.GetInt32(0);
                        // Spool numbers are trimmed before they are compared or stored in the
                        // list. A padded number in rollSpool therefore appears, and dedupes, in
                        // its trimmed form.
                        string spool = reader.IsDBNull(1) ? "" : reader.GetString(1).Trim();
                        // Spools with a blank number are skipped and do not take the LastCreated
                        // mark.
                        if (spool.Length == 0) continue;
                        list.Add(new RollSpoolChoice
                        {
                            Id = rollSpoolId,
                            SpoolNo = spool,
                            Created = reader.IsDBNull(2) ? (DateTime?)null : reader.GetDateTime(2),
                            LastCreated = first
                        });
                        first = false;
                    }

                // Names already used on roll-use rows or parent marks but absent from rollSpool
                // are appended with Id 0, so callers can tell them from registered spools.
                SqlCommand cmd = GetSqlCommand(
                    @"SELECT DISTINCT spool FROM (
SELECT LTRIM(RTRIM(spoolNo)) AS spool FROM orderItemRollUse WHERE spoolNo IS NOT NULL AND LTRIM(RTRIM(spoolNo)) <> N''
UNION
SELECT LTRIM(RTRIM(rollSpool)) FROM orderItems WHERE rollSpool IS NOT NULL AND LTRIM(RTRIM(rollSpool)) <> N''
) names",
                    CommandType.Text);
                // The first reader has been disposed before this one opens on the same connection.
                // DISTINCT and UNION in SQL only remove exact duplicates; ContainsSpool then
                // compares each name against both registered spools and names appended earlier in
                // this loop.
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        string spool = reader.IsDBNull(0) ? "" : reader.GetString(0).Trim();
                        // The duplicate check uses RollUseMerge.SameSpool, not plain equality, so
                        // the appended names follow the same matching rule as elsewhere.
                        if (spool.Length == 0 || ContainsSpool(list, spool)) continue;
                        // These entries have no registered row, so Created stays null and
                        // LastCreated stays false.
                        list.Add(new RollSpoolChoice { Id = 0, SpoolNo = spool });
                    }
            }
            finally { closeConnection(); }
            return list;
        }

        /// <summary>
        /// فرغنه جدید در جدول مرجع — تکراری را با شمارهٔ موجود برمی‌گرداند.
        /// </summary>
        public RollSpoolChoice InsertSpool(string spoolNo)
        {
            // Passes a null description, which the overload below stores as NULL.
            return InsertSpool(spoolNo, null);
        }

        /// <summary>
        /// Finds or creates a spool by number and returns it as a choice. A blank or null number
        /// returns null without touching the database. For example, "  A-12  " becomes "A-12" and
        /// is looked up as that.
        /// </summary>
        public RollSpoolChoice InsertSpool(string spoolNo, string description)
        {
            string name = (spoolNo ?? "").Trim();
            if (name.Length == 0) return null;
            // Number and description are cut to the column sizes (50 and 500) before lookup, so a
            // longer name finds or creates the truncated spool.
            if (name.Length > 50) name = name.Substring(0, 50);
            string desc = (description ?? "").Trim();
            if (desc.Length > 500) desc = desc.Substring(0, 500);

            openConnection();
            try
            {
                SqlCommand find = GetSqlCommand(
                    "SELECT id FROM rollSpool WHERE spoolNo=@s", CommandType.Text);
                find.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = name;
                // The lookup is an exact SQL equality on the trimmed and truncated number. It does
                // not use RollUseMerge.SameSpool, so two names that SameSpool would match can both
                // be registered.
                object existing = find.ExecuteScalar();
                // An existing spool with the same number is returned instead of inserting a second
                // row; LastCreated is false because nothing new was created.
                if (existing != null && existing != DBNull.Value)
                    return new RollSpoolChoice { Id = Convert.ToInt32(existing), SpoolNo = name, LastCreated = false };

                // entryDate comes from the server clock through GETDATE(), while Created in the
                // returned object uses the local DateTime.Now. The two times can differ slightly.
                SqlCommand ins = GetSqlCommand(
                    "INSERT INTO rollSpool(spoolNo, description, entryDate) VALUES(@s, @d, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    CommandType.Text);
                ins.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = name;
                ins.Parameters.Add("@d", SqlDbType.NVarChar, 500).Value =
                    desc.Length == 0 ? (object)DBNull.Value : desc;
                return new RollSpoolChoice
                {
                    Id = ScopeIdentity(ins),
                    SpoolNo = name,
                    LastCreated = true,
                    Created = DateTime.Now
                };
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Scans the list linearly, skipping null entries, and stops at the first entry that
        /// RollUseMerge.SameSpool matches against the given name.
        /// </summary>
        private static bool ContainsSpool(IList<RollSpoolChoice> list, string spool)
        {
            foreach (RollSpoolChoice choice in list)
                if (choice != null && RollUseMerge.SameSpool(choice.SpoolNo, spool))
                    return true;
            return false;
        }

        /// <summary>
        /// Lists every live flow step with its flow and process names. It uses the same joins,
        /// delete filters and sort order as ListConsumerChoices, but without an id filter or
        /// colors. Id here is the FlowProcess id.
        /// </summary>
        public List<RollProcessRow> ListFlowProcesses()
        {
            var list = new List<RollProcessRow>();
            SqlCommand cmd = GetSqlCommand(
                @"SELECT fp.id, f.id, f.name, p.name
FROM FlowProcess fp
INNER JOIN Flow f ON f.id = fp.flowID
INNER JOIN processes p ON p.id = fp.processID
WHERE ISNULL(f.isDelete,0)=0 AND ISNULL(p.isDelete,0)=0
ORDER BY f.priority, f.id, fp.priority, p.name",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(new RollProcessRow
                        {
                            Id = reader.GetInt32(0),
                            FlowId = reader.GetInt32(1),
                            FlowName = reader.IsDBNull(2) ? "" : reader.GetString(2),
                            ProcessName = reader.IsDBNull(3) ? "" : reader.GetString(3)
                        });
            }
            finally { closeConnection(); }
            return list;
        }

        /// <summary>
        /// Returns the active (not soft-deleted) uses of one order line, with columns in the order
        /// ReadUses expects. No ORDER BY is applied.
        /// </summary>
        public List<RollUseRow> GetUses(int orderItemId)
        {
            var list = new List<RollUseRow>();
            SqlCommand cmd = GetSqlCommand(
                "SELECT id, orderItemID, processID, spoolNo, usedAmount FROM orderItemRollUse WHERE orderItemID=@id AND ISNULL(isDeleted,0)=0",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader()) ReadUses(reader, list);
            }
            finally { closeConnection(); }
            return list;
        }

        /// <summary>
        /// Returns active uses recorded at a process, but only for lines whose current LastFlowID
        /// equals flowId. A line that has moved to another flow drops out of this list even though
        /// its uses are still stored.
        /// </summary>
        public List<RollUseRow> GetUsesForProcess(int flowId, int processId)
        {
            var list = new List<RollUseRow>();
            SqlCommand cmd = GetSqlCommand(
                @"SELECT u.id, u.orderItemID, u.processID, u.spoolNo, u.usedAmount
FROM orderItemRollUse u
INNER JOIN orderItems oi ON oi.id = u.orderItemID
WHERE u.processID=@p AND oi.LastFlowID=@f AND ISNULL(u.isDeleted,0)=0",
                CommandType.Text);
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            cmd.Parameters.Add("@f", SqlDbType.Int).Value = flowId;
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader()) ReadUses(reader, list);
            }
            finally { closeConnection(); }
            return list;
        }

        /// <summary>
        /// Computes each line's ordered amount through RollUseRules.OrderedAmount, passing unit
        /// type, qty and metrajMoraba in that order. The LEFT JOIN means a line whose item is
        /// missing still appears, with unit type 0. Lines not found get no key.
        /// </summary>
        public Dictionary<int, decimal> OrderedAmounts(IList<int> orderItemIds)
        {
            var result = new Dictionary<int, decimal>();
            if (orderItemIds == null || orderItemIds.Count == 0) return result;
            SqlCommand cmd = GetSqlCommand(
                @"SELECT oi.id, ISNULL(oi.qty,0), ISNULL(oi.metrajMoraba,0), ISNULL(k.vahedType,0)
FROM orderItems oi LEFT JOIN kala k ON k.id = oi.kalaID
WHERE oi.id IN (" + JoinIds(orderItemIds) + ")",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        result[reader.GetInt32(0)] = RollUseRules.OrderedAmount(
                            Convert.ToInt32(reader.GetValue(3)),
                            Convert.ToDecimal(reader.GetValue(1)),
                            Convert.ToDecimal(reader.GetValue(2)));
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// Wraps OrderedAmounts for a single line so one query rule covers both the single and the
        /// batch case.
        /// </summary>
        public decimal? OrderedAmount(int orderItemId)
        {
            decimal ordered;
            // Ids of 0 or less and missing lines both give null, so null means "no ordered
            // amount", distinct from a real 0.
            return orderItemId > 0 && OrderedAmounts(new[] { orderItemId }).TryGetValue(orderItemId, out ordered)
                ? (decimal?)ordered
                : null;
        }

        /// <summary>
        /// Returns 0 both for a missing line and for a NULL column, so a real 0 cannot be told
        /// apart from "no line" here.
        /// </summary>
        public decimal MetrajMoraba(int orderItemId)
        {
            SqlCommand cmd = GetSqlCommand(
                "SELECT ISNULL(metrajMoraba,0) FROM orderItems WHERE id=@id",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            }
            finally { closeConnection(); }
        }

        public RollParentMark GetParentMark(int orderItemId)
        {
            // Returns null for non-positive ids and for lines not found.
            if (orderItemId <= 0) return null;
            RollParentMark mark;
            // TryGetValue leaves mark null when the line was not returned.
            GetParentMarks(new List<int> { orderItemId }).TryGetValue(orderItemId, out mark);
            return mark;
        }

        /// <summary>
        /// Adds a mark for every found line, even when rollSpool and rollCardAmount are both NULL.
        /// A present key therefore does not mean a parent spool is set. Ids not found get no key.
        /// </summary>
        public Dictionary<int, RollParentMark> GetParentMarks(IList<int> orderItemIds)
        {
            var result = new Dictionary<int, RollParentMark>();
            if (orderItemIds == null || orderItemIds.Count == 0) return result;
            SqlCommand cmd = GetSqlCommand(
                "SELECT id, rollSpool, rollCardAmount FROM orderItems WHERE id IN ("
                + JoinIds(orderItemIds) + ")",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        result[reader.GetInt32(0)] = new RollParentMark
                        {
                            SpoolNo = reader.IsDBNull(1) ? null : reader.GetString(1),
                            CardAmount = reader.IsDBNull(2) ? (decimal?)null : reader.GetDecimal(2)
                        };
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// Records one use, then logs it, all on one open connection: insert, read context names,
        /// write log row. A null spool is stored as an empty string, not NULL, and the amount is
        /// written as given.
        /// </summary>
        public void InsertUse(int orderItemId, int processId, string spoolNo, decimal usedAmount)
        {
            string spool = (spoolNo ?? "").Trim();
            SqlCommand cmd = GetSqlCommand(
                "INSERT INTO orderItemRollUse(orderItemID, processID, spoolNo, usedAmount, isDeleted) VALUES(@i,@p,@s,@a,0); SELECT CAST(SCOPE_IDENTITY() AS int)",
                CommandType.Text);
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = spool;
            cmd.Parameters.Add("@a", SqlDbType.Decimal).Value = usedAmount;
            openConnection();
            try
            {
                // The new use id is returned by the INSERT batch itself, so SCOPE_IDENTITY refers
                // to this INSERT.
                int rollUseId = ScopeIdentity(cmd);
                int orderId;
                string factorId, kalaName, processName, flowName;
                // The order, item, process and flow names are copied into the log row at this
                // moment. Later renames therefore do not change what the log shows.
                ReadUseContext(orderItemId, processId, out orderId, out factorId, out kalaName, out processName, out flowName);
                // Action 1 marks an addition in the log; ListLog relies on that value to spot uses
                // that were never logged.
                InsertLog(orderItemId, rollUseId, 1, spool, usedAmount, orderId, factorId, kalaName, processName, flowName);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Moves an active use to another process. For a use id that does not exist, the update
        /// simply affects no rows.
        /// </summary>
        public void UpdateUseProcess(int rollUseId, int processId)
        {
            // Deleted uses are left unchanged; no log row is written for a step change.
            SqlCommand cmd = GetSqlCommand("UPDATE orderItemRollUse SET processID=@p WHERE id=@id AND ISNULL(isDeleted,0)=0", CommandType.Text);
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = rollUseId;
            openConnection();
            try { cmd.ExecuteNonQuery(); } finally { closeConnection(); }
        }

        /// <summary>
        /// مرحلهٔ فعلی سفارش را، اگر پیش‌تر ثبت نشده باشد، به عنوان مقصد بازگشت ذخیره می‌کند.
        /// </summary>
        public void RememberReturnPoint(int orderItemId)
        {
            // Copies the line's current LastFlowID and lastProcessID into the return columns only
            // while rollReturnProcessId is NULL. Repeated calls therefore keep the first point
            // stored until ClearParentRollAndReturn resets it. For example, a line at flow 2,
            // process 9 stores 2/9, and a later call made at flow 3, process 4 still leaves 2/9.
            SqlCommand cmd = GetSqlCommand(
                "UPDATE orderItems\n"
                + "SET rollReturnFlowId = LastFlowID, rollReturnProcessId = lastProcessID\n"
                + "WHERE id=@id AND rollReturnProcessId IS NULL",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try { cmd.ExecuteNonQuery(); }
            finally { closeConnection(); }
        }

        /// <summary>
        /// The check is on rollReturnProcessId alone, which RememberReturnPoint sets. A point with
        /// a process but a NULL flow reads back as flow 0.
        /// </summary>
        public void ReadReturnPoint(int orderItemId, out int flowId, out int processId)
        {
            // Stays 0/0 when the line is missing or no return point was stored.
            flowId = 0;
            processId = 0;
            SqlCommand cmd = GetSqlCommand(
                "SELECT ISNULL(rollReturnFlowId,0), ISNULL(rollReturnProcessId,0) FROM orderItems WHERE id=@id",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    if (reader.Read())
                    {
                        flowId = Convert.ToInt32(reader.GetValue(0));
                        processId = Convert.ToInt32(reader.GetValue(1));
                    }
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Clears the parent spool, card amount and return point together and writes no log.
        /// LogParentDelete reads rollSpool and rollCardAmount, so it has to run before this call
        /// for the removal to be logged; afterwards it would find no spool and return false.
        /// </summary>
        public void ClearParentRollAndReturn(int orderItemId)
        {
            SqlCommand cmd = GetSqlCommand(
                @"UPDATE orderItems
SET rollSpool=NULL, rollCardAmount=NULL, rollReturnFlowId=NULL, rollReturnProcessId=NULL
WHERE id=@id",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try { cmd.ExecuteNonQuery(); }
            finally { closeConnection(); }
        }

        /// <summary>
        /// حذف منطقی مصرف با لاگ — شناسهٔ ردیف سفارش را برمی‌گرداند، یا صفر اگر چیزی حذف نشد.
        /// </summary>
        public int SoftDeleteUse(int rollUseId)
        {
            // Reads the use, flags it as deleted, then logs the removal with the values read
            // first. All of this runs on one connection, and the read reader is closed before the
            // update runs.
            openConnection();
            try
            {
                SqlCommand readCmd = GetSqlCommand(
                    "SELECT orderItemID, processID, spoolNo, usedAmount, ISNULL(isDeleted,0) FROM orderItemRollUse WHERE id=@id",
                    CommandType.Text);
                readCmd.Parameters.Add("@id", SqlDbType.Int).Value = rollUseId;
                int orderItemId = 0, processId = 0;
                string spool = "";
                decimal amount = 0;
                bool alreadyDeleted = false;
                using (SqlDataReader reader = readCmd.ExecuteReader())
                {
                    // Returns 0 for an unknown id, a use already deleted, or a row without a valid
                    // order line, and then writes no log.
                    if (!reader.Read()) return 0;
                    orderItemId = reader.GetInt32(0);
                    processId = reader.GetInt32(1);
                    spool = reader.IsDBNull(2) ? "" : reader.GetString(2);
                    amount = reader.GetDecimal(3);
                    alreadyDeleted = Convert.ToInt32(reader.GetValue(4)) != 0;
                }
                if (alreadyDeleted || orderItemId <= 0) return 0;

                // The row is only flagged, so ListLog and ListSpoolItems can still show it.
                SqlCommand del = GetSqlCommand("UPDATE orderItemRollUse SET isDeleted=1 WHERE id=@id", CommandType.Text);
                del.Parameters.Add("@id", SqlDbType.Int).Value = rollUseId;
                del.ExecuteNonQuery();

                int orderId;
                string factorId, kalaName, processName, flowName;
                ReadUseContext(orderItemId, processId, out orderId, out factorId, out kalaName, out processName, out flowName);
                // Action 2 marks a removal; the amount logged is the one read before the flag was
                // set.
                InsertLog(orderItemId, rollUseId, 2, spool, amount, orderId, factorId, kalaName, processName, flowName);
                return orderItemId;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Overwrites the line's parent spool and card amount with no log row; LogParentUse writes
        /// that separately. A null spool is stored as an empty string. Queries that test
        /// LTRIM(RTRIM(rollSpool)) &lt;&gt; N'' then ignore it, but OrderItemIdsWithSpoolData still
        /// counts the line because the card amount is not NULL.
        /// </summary>
        public void SetParentRoll(int orderItemId, string spoolNo, decimal cardAmount)
        {
            SqlCommand cmd = GetSqlCommand(
                "UPDATE orderItems SET rollSpool=@s, rollCardAmount=@a WHERE id=@id",
                CommandType.Text);
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = (spoolNo ?? "").Trim();
            cmd.Parameters.Add("@a", SqlDbType.Decimal).Value = cardAmount;
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
            openConnection();
            try { cmd.ExecuteNonQuery(); } finally { closeConnection(); }
        }

        /// <summary>
        /// Spool numbers match exactly after trimming here, unlike the SameSpool rule used when
        /// listing choices.
        /// </summary>
        public decimal SumSameSpool(int orderItemId, int processId, string spoolNo)
        {
            // Sums the active uses of one line at one process for one spool. For example, active
            // uses of 4 and 2.5 plus a deleted use of 3 give 6.5. With no matching rows, SUM is
            // NULL and ISNULL turns it into 0.
            SqlCommand cmd = GetSqlCommand(
                "SELECT ISNULL(SUM(usedAmount),0) FROM orderItemRollUse WHERE orderItemID=@i AND processID=@p AND spoolNo=@s AND ISNULL(isDeleted,0)=0",
                CommandType.Text);
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = (spoolNo ?? "").Trim();
            openConnection();
            try
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Removes every active use matching the line, process and trimmed spool. Soft-deleted rows
        /// with the same values stay, so their log history still joins.
        /// </summary>
        public void DeleteSameSpool(int orderItemId, int processId, string spoolNo)
        {
            // This removes rows outright and writes no log, unlike SoftDeleteUse.
            SqlCommand cmd = GetSqlCommand(
                "DELETE FROM orderItemRollUse WHERE orderItemID=@i AND processID=@p AND spoolNo=@s AND ISNULL(isDeleted,0)=0",
                CommandType.Text);
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = (spoolNo ?? "").Trim();
            openConnection();
            try { cmd.ExecuteNonQuery(); } finally { closeConnection(); }
        }

        /// <summary>
        /// Collects lines that have an active use of the spool or carry it as their parent spool;
        /// UNION removes repeats. A null argument searches for the empty string, which matches uses
        /// stored through InsertUse with a null spool.
        /// </summary>
        public HashSet<int> FindOrderItemIds(string spoolNo)
        {
            var result = new HashSet<int>();
            SqlCommand cmd = GetSqlCommand(
                "SELECT orderItemID FROM orderItemRollUse WHERE spoolNo=@s AND ISNULL(isDeleted,0)=0\nUNION\nSELECT id FROM orderItems WHERE rollSpool=@s",
                CommandType.Text);
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = (spoolNo ?? "").Trim();
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) result.Add(reader.GetInt32(0));
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// در یک رفت و برگشت: ردیف‌هایی که مصرف فعال دارند و، اگر <paramref name="parentMarksOnGrid"/>=<c>false</c> باشد،
        /// ردیف‌هایی که فرغنه یا کارتک پدری دارند.
        /// </summary>
        public HashSet<int> OrderItemIdsWithSpoolData(IList<int> orderItemIds, bool parentMarksOnGrid)
        {
            var result = new HashSet<int>();
            if (orderItemIds == null || orderItemIds.Count == 0) return result;

            // The list is built once and reused in both branches of the SQL below.
            string idList = JoinIds(orderItemIds);
            // With parentMarksOnGrid true only active uses count; otherwise lines with a non-blank
            // spool or any card amount are added, including a card amount of 0.
            string sql = parentMarksOnGrid
                ? "SELECT DISTINCT orderItemID FROM orderItemRollUse WHERE ISNULL(isDeleted,0)=0 AND orderItemID IN ("
                  + idList + ")"
                : "SELECT id FROM orderItems WHERE id IN (" + idList + ") AND (\n"
                  + "(rollSpool IS NOT NULL AND LTRIM(RTRIM(rollSpool)) <> N'')\n"
                  + "OR rollCardAmount IS NOT NULL)\n"
                  + "UNION\nSELECT orderItemID FROM orderItemRollUse WHERE ISNULL(isDeleted,0)=0 AND orderItemID IN ("
                  + idList + ")";
            SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) result.Add(reader.GetInt32(0));
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>کل مصرف و کارتک پدری یک فرغنه در سفارش‌های داده‌شده — یک رفت و برگشت.</summary>
        public Dictionary<int, decimal> SpoolAmounts(string spoolNo, IList<int> orderItemIds)
        {
            // A blank spool or an empty id list returns an empty map without a query.
            var result = new Dictionary<int, decimal>();
            if (string.IsNullOrWhiteSpace(spoolNo) || orderItemIds == null || orderItemIds.Count == 0)
                return result;
            string idList = JoinIds(orderItemIds);
            // UNION ALL is needed because plain UNION would merge a use sum and a card amount that
            // happen to be equal for the same line. For example, uses of 3 and a card of 3 would
            // give 3 instead of 6. Lines with neither get no key.
            SqlCommand cmd = GetSqlCommand(
                @"SELECT orderItemID, SUM(usedAmount) FROM orderItemRollUse
WHERE ISNULL(isDeleted,0)=0 AND spoolNo=@s AND orderItemID IN (" + idList + @") GROUP BY orderItemID
UNION ALL
SELECT id, ISNULL(rollCardAmount,0) FROM orderItems WHERE rollSpool=@s AND id IN (" + idList + @")",
                CommandType.Text);
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = spoolNo.Trim();
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        int id = reader.GetInt32(0);
                        // A line can appear twice, once from its uses and once from its parent
                        // mark, so amounts are added: uses 12.5 plus card 3 give 15.5.
                        decimal amount = reader.IsDBNull(1) ? 0 : Convert.ToDecimal(reader.GetValue(1));
                        decimal prev;
                        result.TryGetValue(id, out prev);
                        result[id] = prev + amount;
                    }
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// Returns order ids (orderID), not line ids. The spool matching rule is the same as in
        /// FindOrderItemIds, and DISTINCT collapses lines of the same order.
        /// </summary>
        public HashSet<int> FindOrderIds(string spoolNo)
        {
            var result = new HashSet<int>();
            SqlCommand cmd = GetSqlCommand(
                @"SELECT DISTINCT orderID FROM orderItems WHERE id IN
(SELECT orderItemID FROM orderItemRollUse WHERE spoolNo=@s AND ISNULL(isDeleted,0)=0
UNION
SELECT id FROM orderItems WHERE rollSpool=@s)",
                CommandType.Text);
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = (spoolNo ?? "").Trim();
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) result.Add(reader.GetInt32(0));
            }
            finally { closeConnection(); }
            return result;
        }

        /// <summary>
        /// Returns one row per use, soft-deleted uses included with IsDeleted set, plus one row per
        /// line with a non-blank parent spool. Use rows take the process from the use; parent rows
        /// take it from the line's lastProcessID. Both take the flow from the line's current
        /// LastFlowID. The 15 columns of both halves must stay in the order ReadSpoolItem reads
        /// them.
        /// </summary>
        public List<RollSpoolItemRow> ListSpoolItems()
        {
            var rows = new List<RollSpoolItemRow>();
            SqlCommand cmd = GetSqlCommand(
                @"SELECT u.spoolNo, ISNULL(f.name, N''), ISNULL(p.name, N''), oi.orderID, ISNULL(fo.factorID, N''), ISNULL(oi.caption, N''), ISNULL(k.name, N''), ISNULL(oi.kalaID, 0), u.usedAmount, CASE WHEN ISNULL(u.isDeleted,0)=1 THEN 1 ELSE 0 END, ISNULL(k.vahedName, N''), CAST(ISNULL(oi.qty, 0) AS decimal(18,4)), CAST(ISNULL(oi.height, 0) AS decimal(18,4)), CAST(ISNULL(oi.metrajMoraba, 0) AS decimal(18,4)), ISNULL(k.vahedType, 0)
FROM orderItemRollUse u
INNER JOIN orderItems oi ON oi.id = u.orderItemID
LEFT JOIN factorOrder fo ON fo.id = oi.orderID
LEFT JOIN kala k ON k.id = oi.kalaID
LEFT JOIN processes p ON p.id = u.processID
LEFT JOIN Flow f ON f.id = oi.LastFlowID
UNION ALL
SELECT oi.rollSpool, ISNULL(f.name, N''), ISNULL(p.name, N''), oi.orderID, ISNULL(fo.factorID, N''), ISNULL(oi.caption, N''), ISNULL(k.name, N''), ISNULL(oi.kalaID, 0), ISNULL(oi.rollCardAmount, 0), 0, ISNULL(k.vahedName, N''), CAST(ISNULL(oi.qty, 0) AS decimal(18,4)), CAST(ISNULL(oi.height, 0) AS decimal(18,4)), CAST(ISNULL(oi.metrajMoraba, 0) AS decimal(18,4)), ISNULL(k.vahedType, 0)
FROM orderItems oi
LEFT JOIN factorOrder fo ON fo.id = oi.orderID
LEFT JOIN kala k ON k.id = oi.kalaID
LEFT JOIN processes p ON p.id = oi.lastProcessID
LEFT JOIN Flow f ON f.id = oi.LastFlowID
WHERE oi.rollSpool IS NOT NULL AND LTRIM(RTRIM(oi.rollSpool)) <> N''",
                CommandType.Text);
            openConnection();
            try
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) rows.Add(ReadSpoolItem(reader));
            }
            finally { closeConnection(); }
            return rows;
        }

        /// <summary>
        /// Returns an empty string for a missing item or a NULL name.
        /// </summary>
        public string KalaName(int kalaId)
        {
            SqlCommand cmd = GetSqlCommand(
                "SELECT name FROM kala WHERE id=@id",
                CommandType.Text);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = kalaId;
            openConnection();
            try
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Builds an order line's history from two sources: stored log rows, and a synthetic
        /// addition row (no time, no user) for each active use that has no addition row in the log.
        /// ORDER BY logged sorts the synthetic rows (logged 0) first by use id, then the stored
        /// entries by log id. A stored row with an empty flowName shows the line's current flow
        /// name instead.
        /// </summary>
        public List<RollUseLogRow> ListLog(int orderItemId)
        {
            var rows = new List<RollUseLogRow>();
            const string sql =
                @"SELECT entryDate, userName, actionType, spoolNo, usedAmount, orderID, factorID, kalaName, processName, flowName, kalaID
FROM (
SELECT l.entryDate, ISNULL(u.name, N'') AS userName, l.actionType, l.spoolNo, l.usedAmount, ISNULL(l.orderID,0) AS orderID, ISNULL(l.factorID, N'') AS factorID, ISNULL(l.kalaName, N'') AS kalaName, ISNULL(l.processName, N'') AS processName,
    ISNULL(NULLIF(l.flowName, N''), ISNULL(lf.name, N'')) AS flowName, ISNULL(loi.kalaID, 0) AS kalaID, 1 AS logged, l.id AS sortKey
FROM orderItemRollUseLog l
LEFT JOIN users u ON u.id = l.userID
LEFT JOIN orderItems loi ON loi.id = l.orderItemID
LEFT JOIN Flow lf ON lf.id = loi.LastFlowID
WHERE l.orderItemID=@i
UNION ALL
SELECT NULL, N'', @add, r.spoolNo, r.usedAmount, ISNULL(oi.orderID,0), ISNULL(fo.factorID, N''), ISNULL(k.name, N''), ISNULL(p.name, N''), ISNULL(f.name, N''), ISNULL(oi.kalaID, 0), 0, r.id
FROM orderItemRollUse r
JOIN orderItems oi ON oi.id = r.orderItemID
LEFT JOIN factorOrder fo ON fo.id = oi.orderID
LEFT JOIN kala k ON k.id = oi.kalaID
LEFT JOIN processes p ON p.id = r.processID
LEFT JOIN Flow f ON f.id = oi.LastFlowID
WHERE r.orderItemID=@i AND ISNULL(r.isDeleted,0)=0
  AND NOT EXISTS (SELECT 1 FROM orderItemRollUseLog l2 WHERE l2.rollUseId = r.id AND l2.actionType = @add)
) audit
ORDER BY logged, sortKey";
            SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            // This must match the action code that InsertUse passes to InsertLog, or logged uses
            // would be listed twice.
            cmd.Parameters.Add("@add", SqlDbType.TinyInt).Value = 1;
            openConnection();
            try
            {
                // Convert.ToInt32 accepts both the tinyint from the log table and the value from
                // the @add parameter.
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        rows.Add(new RollUseLogRow
                        {
                            When = reader.IsDBNull(0) ? (DateTime?)null : reader.GetDateTime(0),
                            UserName = reader.IsDBNull(1) ? "" : reader.GetString(1),
                            ActionType = Convert.ToInt32(reader.GetValue(2)),
                            SpoolNo = reader.IsDBNull(3) ? "" : reader.GetString(3),
                            Amount = reader.GetDecimal(4),
                            OrderId = Convert.ToInt32(reader.GetValue(5)),
                            FactorId = reader.IsDBNull(6) ? "" : reader.GetString(6),
                            KalaName = reader.IsDBNull(7) ? "" : reader.GetString(7),
                            ProcessName = reader.IsDBNull(8) ? "" : reader.GetString(8),
                            FlowName = reader.IsDBNull(9) ? "" : reader.GetString(9),
                            KalaId = reader.IsDBNull(10) ? 0 : Convert.ToInt32(reader.GetValue(10))
                        });
            }
            finally { closeConnection(); }
            return rows;
        }

        /// <summary>
        /// Expects an open connection. The returned int is the identity from the same batch,
        /// because SCOPE_IDENTITY is read in the INSERT's own scope.
        /// </summary>
        private static int ScopeIdentity(SqlCommand insert)
        {
            // Runs an INSERT batch that ends by selecting SCOPE_IDENTITY on the open connection;
            // returns 0 if it gave no id.
            object value = insert.ExecuteScalar();
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Expects an open connection; every out value falls back to 0 or an empty string when the
        /// order line is missing.
        /// </summary>
        private void ReadUseContext(int orderItemId, int processId, out int orderId, out string factorId,
            out string kalaName, out string processName, out string flowName)
        {
            // The outs are set before the query so the early return below leaves defined values.
            orderId = 0;
            factorId = "";
            kalaName = "";
            processName = "";
            flowName = "";
            // Processes are joined on @p rather than on the line's lastProcessID, so the process
            // name is the one for the step passed in. The flow name still comes from the line's
            // current LastFlowID.
            SqlCommand cmd = GetSqlCommand(
                @"SELECT oi.orderID, ISNULL(fo.factorID, N''), ISNULL(k.name, N''), ISNULL(p.name, N''), ISNULL(f.name, N'')
FROM orderItems oi
LEFT JOIN factorOrder fo ON fo.id = oi.orderID
LEFT JOIN kala k ON k.id = oi.kalaID
LEFT JOIN processes p ON p.id = @p
LEFT JOIN Flow f ON f.id = oi.LastFlowID
WHERE oi.id = @i",
                CommandType.Text);
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = processId;
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                if (!reader.Read()) return;
                orderId = reader.IsDBNull(0) ? 0 : Convert.ToInt32(reader.GetValue(0));
                factorId = reader.IsDBNull(1) ? "" : reader.GetString(1);
                kalaName = reader.IsDBNull(2) ? "" : reader.GetString(2);
                processName = reader.IsDBNull(3) ? "" : reader.GetString(3);
                flowName = reader.IsDBNull(4) ? "" : reader.GetString(4);
            }
        }

        /// <summary>
        /// Writes one audit row on the already open connection. The time comes from the server
        /// through GETDATE(), the user from the inherited GlobalUserID, and null strings are stored
        /// as empty strings. Action 1 is an addition and action 2 a removal, matching how ListLog
        /// reads them.
        /// </summary>
        private void InsertLog(int orderItemId, int rollUseId, int action, string spool, decimal amount,
            int orderId, string factorId, string kalaName, string processName, string flowName)
        {
            const string sql =
                @"INSERT INTO orderItemRollUseLog
(entryDate, userID, actionType, spoolNo, usedAmount, orderID, factorID, kalaName, processName, orderItemID, rollUseId, flowName)
VALUES (GETDATE(), @u, @a, @s, @m, @o, @f, @k, @p, @i, @r, @fl)";
            SqlCommand cmd = GetSqlCommand(sql, CommandType.Text);
            cmd.Parameters.Add("@u", SqlDbType.Int).Value = GlobalUserID;
            cmd.Parameters.Add("@a", SqlDbType.TinyInt).Value = action;
            cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = spool ?? "";
            cmd.Parameters.Add("@m", SqlDbType.Decimal).Value = amount;
            cmd.Parameters.Add("@o", SqlDbType.Int).Value = orderId;
            cmd.Parameters.Add("@f", SqlDbType.NVarChar, 20).Value = factorId ?? "";
            cmd.Parameters.Add("@k", SqlDbType.NVarChar, 200).Value = kalaName ?? "";
            cmd.Parameters.Add("@p", SqlDbType.NVarChar, 200).Value = processName ?? "";
            cmd.Parameters.Add("@i", SqlDbType.Int).Value = orderItemId;
            // A rollUseId of 0 or less is stored as NULL; parent-mark log rows use this because
            // they have no use row.
            cmd.Parameters.Add("@r", SqlDbType.Int).Value = rollUseId > 0 ? (object)rollUseId : DBNull.Value;
            cmd.Parameters.Add("@fl", SqlDbType.NVarChar, 200).Value = flowName ?? "";
            cmd.ExecuteNonQuery();
        }

        /// <summary>لاگ حذف فرغنهٔ پدری پیش از Clear — مبلغ قبل از پاک‌کردن خوانده می‌شود.</summary>
        public bool LogParentDelete(int orderItemId)
        {
            // Logs the removal of a parent mark using the amount and process read from the line
            // before anything is cleared. It changes no order-line column itself.
            openConnection();
            try
            {
                SqlCommand readCmd = GetSqlCommand(
                    "SELECT rollSpool, ISNULL(rollCardAmount,0), ISNULL(lastProcessID,0) FROM orderItems WHERE id=@id",
                    CommandType.Text);
                readCmd.Parameters.Add("@id", SqlDbType.Int).Value = orderItemId;
                string spool = "";
                decimal amount = 0;
                int processId = 0;
                using (SqlDataReader reader = readCmd.ExecuteReader())
                {
                    if (!reader.Read()) return false;
                    spool = reader.IsDBNull(0) ? "" : reader.GetString(0);
                    amount = reader.IsDBNull(1) ? 0 : Convert.ToDecimal(reader.GetValue(1));
                    processId = reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2));
                }
                // Nothing is logged when the line has no spool, so the return value tells whether
                // a removal was recorded.
                if (string.IsNullOrWhiteSpace(spool)) return false;

                int orderId;
                string factorId, kalaName, processName, flowName;
                ReadUseContext(orderItemId, processId, out orderId, out factorId, out kalaName, out processName, out flowName);
                // rollUseId 0 is stored as NULL, since a parent mark has no use row. Action 2 logs
                // it as a removal.
                InsertLog(orderItemId, 0, 2, spool.Trim(), amount,
                    orderId, factorId, kalaName, processName, flowName);
                return true;
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Logs a parent-mark addition on its own, without touching orderItems. The rollUseId is
        /// stored as NULL, so ListLog's check for already-logged uses never matches these rows.
        /// </summary>
        public void LogParentUse(int orderItemId, int processId, string spoolNo, decimal usedAmount)
        {
            openConnection();
            try
            {
                int orderId;
                string factorId, kalaName, processName, flowName;
                ReadUseContext(orderItemId, processId, out orderId, out factorId, out kalaName, out processName, out flowName);
                InsertLog(orderItemId, 0, 1, (spoolNo ?? "").Trim(), usedAmount,
                    orderId, factorId, kalaName, processName, flowName);
            }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Maps one ListSpoolItems row by column position. The FieldCount checks let a result with
        /// only the first ten columns still map, with unit name, piece counts, metrajMoraba and
        /// unit type left at "" or 0.
        /// </summary>
        private static RollSpoolItemRow ReadSpoolItem(SqlDataReader reader)
        {
            return new RollSpoolItemRow
            {
                SpoolNo = reader.IsDBNull(0) ? "" : reader.GetString(0),
                FlowName = reader.IsDBNull(1) ? "" : reader.GetString(1),
                ProcessName = reader.IsDBNull(2) ? "" : reader.GetString(2),
                OrderId = reader.IsDBNull(3) ? 0 : Convert.ToInt32(reader.GetValue(3)),
                FactorId = reader.IsDBNull(4) ? "" : reader.GetString(4),
                Caption = reader.IsDBNull(5) ? "" : reader.GetString(5),
                KalaName = reader.IsDBNull(6) ? "" : reader.GetString(6),
                KalaId = reader.IsDBNull(7) ? 0 : Convert.ToInt32(reader.GetValue(7)),
                Amount = reader.IsDBNull(8) ? 0 : Convert.ToDecimal(reader.GetValue(8)),
                IsDeleted = !reader.IsDBNull(9) && Convert.ToInt32(reader.GetValue(9)) != 0,
                UnitName = reader.FieldCount > 10 && !reader.IsDBNull(10) ? reader.GetString(10) : "",
                LinePieceQty = reader.FieldCount > 11 && !reader.IsDBNull(11) ? Convert.ToDecimal(reader.GetValue(11)) : 0,
                PieceLength = reader.FieldCount > 12 && !reader.IsDBNull(12) ? Convert.ToDecimal(reader.GetValue(12)) : 0,
                MetrajMoraba = reader.FieldCount > 13 && !reader.IsDBNull(13) ? Convert.ToDecimal(reader.GetValue(13)) : 0,
                VahedType = reader.FieldCount > 14 && !reader.IsDBNull(14) ? Convert.ToInt32(reader.GetValue(14)) : 0
            };
        }

        /// <summary>
        /// Expects an open connection and adds one consumer step row for the item. SaveKala calls
        /// it once per id after deleting the old rows.
        /// </summary>
        private void InsertConsumer(int kalaId, int flowProcessId)
        {
            SqlCommand cmd = GetSqlCommand(
                "INSERT INTO kalaRollConsumerProcess(kalaId, flowProcessId) VALUES(@k,@p)",
                CommandType.Text);
            cmd.Parameters.Add("@k", SqlDbType.Int).Value = kalaId;
            cmd.Parameters.Add("@p", SqlDbType.Int).Value = flowProcessId;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Expects an open connection; kalaId is ignored when reading the default list.
        /// </summary>
        private List<int> ReadIds(int kalaId, bool forKala)
        {
            // The default list has no item column, so forKala false ignores kalaId. GetKala passes
            // 0 for it.
            var list = new List<int>();
            SqlCommand cmd = forKala
                ? GetSqlCommand(
                    "SELECT flowProcessId FROM kalaRollConsumerProcess WHERE kalaId=@id",
                    CommandType.Text)
                : GetSqlCommand(
                    "SELECT flowProcessId FROM rollDefaultConsumerProcess",
                    CommandType.Text);
            if (forKala) cmd.Parameters.Add("@id", SqlDbType.Int).Value = kalaId;
            using (SqlDataReader reader = cmd.ExecuteReader())
                while (reader.Read()) list.Add(reader.GetInt32(0));
            return list;
        }

        /// <summary>
        /// Reads columns by position: id, order line, process, spool, amount. Both GetUses queries
        /// select them in that order.
        /// </summary>
        private static void ReadUses(SqlDataReader reader, List<RollUseRow> list)
        {
            while (reader.Read())
                list.Add(new RollUseRow
                {
                    Id = reader.GetInt32(0),
                    OrderItemId = reader.GetInt32(1),
                    ProcessId = reader.GetInt32(2),
                    SpoolNo = reader.IsDBNull(3) ? "" : reader.GetString(3),
                    UsedAmount = reader.GetDecimal(4)
                });
        }

        /// <summary>
        /// Joins ints with commas, for example [3, 8, 8] gives "3,8,8", so the result is always
        /// digits, minus signs and commas. Repeated ids are kept, which the IN clause tolerates.
        /// </summary>
        private static string JoinIds(IList<int> ids)
        {
            string s = "";
            for (int i = 0; i < ids.Count; i++)
            {
                if (i > 0) s += ",";
                s += ids[i].ToString();
            }
            // An empty list yields "0" so the IN (...) clause stays valid SQL; it then matches
            // only a row whose id is 0, so callers still guard empty input before building the
            // query.
            return s.Length == 0 ? "0" : s;
        }
    }
}
