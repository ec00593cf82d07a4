/*
 * Sets two private static fields of TransactionManager by reflection: the cached flag to true and
 * the maximum timeout to timeout. When a field name is not found, GetField returns null and the
 * following SetValue throws.
 */
using System;
using System.Reflection;
using System.Transactions;

namespace BELNOREL.Transaction
{
    public static class TransactionmanagerHelper
    {
        public static void OverrideMaximumTimeout(TimeSpan timeout)
        {
            Type t = typeof(TransactionManager);
            FieldInfo info = t.GetField("_cachedMaxTimeout",
                BindingFlags.NonPublic | BindingFlags.Static);
            info.SetValue(null, true);

            FieldInfo info2 = t.GetField("_maximumTimeout",
                BindingFlags.NonPublic | BindingFlags.Static);
            info2.SetValue(null, timeout);
        }
    }
}
