/*
 * Copies the rows of one table from a source database into the same-named table of a destination
 * database. It first checks that every listed column exists in the destination and reads the
 * matching source rows into an in-memory DataTable. Then it bulk-inserts that table over a new
 * destination connection inside the transaction from dataBaseUtils.getTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Linq;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT
{
    public class BulkCopyHelper
    {
        /// <summary>
        /// Returns the number of rows read from the source, which equals the rows written once
        /// WriteToServer succeeds; conditions is pasted verbatim after WHERE, and an empty string
        /// copies the whole table.
        /// </summary>
        public int CopyData(string sourceConnection, string destinationConnection, string tableName, string conditions = "")
        {
            // 連線來源查詢欄位
            List<string> columns = mainDataBase.MainDBEmptyClass.GetColumns(tableName)
                                             .Select(x => x.Item1)
                                             .ToList();
            List<string> destinationColumns;
            // 本地臨時儲存
            DataTable transferData = new DataTable();
            int affectedRows = 0;

            // 1. 查詢來源資料與相同collumn名
            using (SqlConnection sourceConn = new SqlConnection(sourceConnection))
            {
                mainDataBase mDB=new mainDataBase(destinationConnection);  
                destinationColumns = mDB.GetColumns(tableName)
                                        .Select(x => x.Item1)
                                        .ToList();
                // Names are compared case-insensitively, so Amount matches AMOUNT; extra
                // destination columns are allowed, and this check throws before any source row is
                // read.
                var missingInDestination = columns
                    .Where(column => !destinationColumns.Contains(column, StringComparer.OrdinalIgnoreCase))
                    .ToList();
                if (missingInDestination.Count > 0)
                {
                    throw new InvalidOperationException(
                        $"BulkCopy table '{tableName}': source column(s) missing in destination: {string.Join(", ", missingInDestination)}. " +
                        "Update createDB_zero.sql and recreate the new-year database, or add the column(s) on the destination database.");
                }
                SqlCommand cmd = new SqlCommand($"SELECT {string.Join(",", columns)} FROM {tableName} " + (conditions != ""?" WHERE "+conditions: ""), sourceConn);
                sourceConn.Open();

                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(transferData);
                    affectedRows = transferData.Rows.Count;
                }
            }

            using (var tran = dataBaseUtils.getTransaction())
            {
                using (SqlConnection destinationConn = new SqlConnection(destinationConnection))
                {
                    destinationConn.Open();
                    // KeepIdentity writes the source identity values instead of generating new
                    // ones, and KeepNulls stores source nulls instead of column defaults; no
                    // SqlTransaction is passed.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(destinationConn, SqlBulkCopyOptions.KeepIdentity|SqlBulkCopyOptions.KeepNulls, null))
                    {
                        // In seconds, so one write may run up to 100 minutes.
                        bulkCopy.BulkCopyTimeout = 6000;
                        bulkCopy.DestinationTableName = tableName;
                        foreach (string c in columns)
                        {
                            // Each column maps to the same trimmed name on both sides, so column
                            // order need not match between the tables.
                            bulkCopy.ColumnMappings.Add(c.Trim(), c.Trim());
                        }
                        try
                        { 
                            bulkCopy.WriteToServer(transferData); 
                        }
                        catch (Exception ex)
                        {
                            BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.من, BELNOREL.ExceptionHandling.subErrors.بستن_گروه, ex, ""); 
                            // Rethrown after logging, so the Complete call below is skipped and
                            // the caller gets the original exception.
                            throw;
                        }
                    }
                   
                }
                tran.Complete(); // تایید موفقیت تراکنش
            }

            return affectedRows;
        }
    }

}
