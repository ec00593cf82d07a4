/*
 * Uses reflection to raise the framework's TransactionManager maximum timeout, which caps the
 * timeout of every transaction scope. If no field is found, the call does nothing.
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
            Type transactionManagerType = typeof(TransactionManager);
            FieldInfo fieldInfo = transactionManagerType.GetField("_cachedMaxTimeout", BindingFlags.NonPublic | BindingFlags.Static);
            if (fieldInfo == null)
            {
                // Mono keeps the ceiling in one field, maxTimeout, with no cache flag.
                transactionManagerType.GetField("maxTimeout", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, timeout);
                return;
            }
            // The flag is set to true before the value is written so that the cached value is
            // treated as already read and the configured ceiling does not replace the one written
            // next.
            fieldInfo.SetValue(null, true);
            FieldInfo fieldInfo1 = transactionManagerType.GetField("_maximumTimeout", BindingFlags.NonPublic | BindingFlags.Static);
            fieldInfo1.SetValue(null, timeout);
        }
    }
}
