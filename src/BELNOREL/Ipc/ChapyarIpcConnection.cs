/*
 * Supplies SQL Server connections for the store. It uses the connection string from a registered
 * provider, or else builds one from registry database settings. Opening returns null on failure
 * instead of throwing. Failures are logged at most once a minute, with a count of the repeats left
 * out. The registry reader helpers are shared with role resolution.
 */
using System;
using System.Data.SqlClient;

namespace BELNOREL.Ipc
{
    public static class ChapyarIpcConnection
    {
        private const string ApplicationRegistry = "PHAB";
        private const int ConnectTimeoutSeconds = 5;

        private static readonly object SyncRoot = new object();
        /// <summary>
        /// When this is null, the connection string is built from the registry.
        /// </summary>
        private static Func<string> _connectionStringProvider;
        private static DateTime _lastOpenFailLog = DateTime.MinValue;
        private static int _suppressedOpenFails;

        public static void UseConnectionStringProvider(Func<string> provider)
        {
            lock (SyncRoot)
            {
                _connectionStringProvider = provider;
            }
        }

        /// <summary>
        /// The provider is read under the lock but called outside it, so a slow provider does not
        /// block the other callers. Returns false for a blank result or an exception.
        /// </summary>
        public static bool TryGetConnectionString(out string connectionString)
        {
            connectionString = null;

            Func<string> provider;
            lock (SyncRoot)
            {
                provider = _connectionStringProvider;
            }

            try
            {
                connectionString = provider != null ? provider() : BuildFromRegistry();
                return !string.IsNullOrWhiteSpace(connectionString);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Ipc] Resolving connection string failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A 5-second connect timeout is forced even on provider strings. The caller owns the
        /// returned open connection and must dispose it.
        /// </summary>
        public static SqlConnection TryOpen()
        {
            string connectionString;
            if (!TryGetConnectionString(out connectionString))
                return null;

            SqlConnection connection = null;
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString)
                {
                    ConnectTimeout = ConnectTimeoutSeconds
                };

                connection = new SqlConnection(builder.ConnectionString);
                connection.Open();
                return connection;
            }
            catch (Exception ex)
            {
                SqlException sqlEx = ex as SqlException;
                // Only the SQL error number or the exception type name is logged, not the
                // exception message.
                LogOpenFailure(sqlEx != null ? "SQL " + sqlEx.Number : ex.GetType().Name);

                if (connection != null)
                {
                    try
                    {
                        connection.Dispose();
                    }
                    catch
                    {
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Example: failures at 0, 10, 30 and 65 s. The first is logged, the next two are counted,
        /// and the one at 65 s is logged with "(suppressed 2 repeats)".
        /// </summary>
        private static void LogOpenFailure(string message)
        {
            lock (SyncRoot)
            {
                bool logNow = (DateTime.Now - _lastOpenFailLog).TotalSeconds >= 60;
                if (!logNow)
                {
                    _suppressedOpenFails++;
                    return;
                }

                string suffix = _suppressedOpenFails > 0
                    ? " (suppressed " + _suppressedOpenFails + " repeats)"
                    : string.Empty;

                GlobalLogHelper.AddLog("[Ipc] Opening the IPC connection failed: " + message + suffix);
                _lastOpenFailLog = DateTime.Now;
                _suppressedOpenFails = 0;
            }
        }

        internal static bool GetDatabaseConfigBoolean(string key)
        {
            return BELNOREL.Tools.RegistryClass.GetBoolean(BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey(key));
        }

        internal static string GetDatabaseConfigString(string key, string defaultValue)
        {
            object value = toolsSpace.tools.getRegistery(
                BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey(key), ApplicationRegistry);

            if (value == null)
                return defaultValue;

            string text = value.ToString();
            // A blank value or "-1" counts as unset and yields the default.
            return string.IsNullOrWhiteSpace(text) || text == "-1" ? defaultValue : text;
        }

        private static string BuildFromRegistry()
        {
            string dataSource = GetDatabaseConfigString("msSqlDataSource", @".\chapyarmsql");
            string catalog = GetDatabaseConfigString("msSqlCatalog", "chapyar");
            string userName = GetDatabaseConfigString("msSqlUserName", "user");
            string password = GetDatabaseConfigString("msSqlPassword", string.Empty);

            // MultipleActiveResultSets is enabled on registry-built strings only; provider strings
            // keep their own setting.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = dataSource,
                InitialCatalog = catalog,
                UserID = userName,
                Password = password,
                ConnectTimeout = ConnectTimeoutSeconds,
                MultipleActiveResultSets = true
            };

            return builder.ConnectionString;
        }
    }
}
