/*
 * Builds a T-SQL upsert for one row of the cache table, found by a fixed keyColumn value, that
 * stores the given text in valueColumn. The two classes differ only in that key. A newly inserted
 * row gets refId 0 and refType -1.
 */
using System;

namespace BELNOREL.LockTools
{
    public sealed class BelnorelRegistryHelper
    {
        public static string GenerateUpdateCommand(string cipherText)
        {
            // Single quotes in the text are doubled so the text stays inside its string literal,
            // and null is stored as an empty string; for example, ab'c is written as 'ab''c'. The
            // key {1} appears three times.
            return string.Format(
                @"IF EXISTS (SELECT 1 FROM cache WHERE keyColumn = '{1}') " +
                @"UPDATE cache SET valueColumn = '{0}' WHERE keyColumn = '{1}' " +
                @" ELSE " +
                @"INSERT INTO cache (refId, refType, keyColumn, valueColumn) " +
                @"VALUES (0, -1, '{1}', '{0}')",
                (cipherText ?? "").Replace("'", "''"),
                "BelnorelRegistry");
        }
    }
    public sealed class DeviceRegistryHelper
    {
        public static string GenerateUpdateCommand(string cipherText)
        {
            return string.Format(
                @"IF EXISTS (SELECT 1 FROM cache WHERE keyColumn = '{1}') " +
                @"UPDATE cache SET valueColumn = '{0}' WHERE keyColumn = '{1}' " +
                @" ELSE " +
                @"INSERT INTO cache (refId, refType, keyColumn, valueColumn) " +
                @"VALUES (0, -1, '{1}', '{0}')",
                (cipherText ?? "").Replace("'", "''"),
                "BelnorelDeviceRegistry");
        }
    }
}
