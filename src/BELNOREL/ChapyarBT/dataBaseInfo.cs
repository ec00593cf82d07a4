/*
 * Holds the database connection settings as static state read from the registry under the PHAB
 * section, and builds connection strings from them. Values that were never stored arrive as -1,
 * and the getters of the object-typed fields turn that into a default or a fallback.
 * ConnectionString picks a configuration by the running process name and caches the built string.
 * Setters change only the fields, so a new value reaches ConnectionString only after
 * ResetConnectionString, Save or load clears that cache. Save writes the resolved values back to
 * the registry and load rereads them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace BELNOREL.ChapyarBT
{
    public static class dataBaseInfo
    {
        private const string PHAB = "PHAB";
        private const string IsClientRegistryKey = "isClient";
        private const string ServerIPRegistryKey = "ServerIP";
        private const string MsSqlDataSourceRegistryKey = "msSqlDataSource";
        private const string MsSqlUserNameRegistryKey = "msSqlUserName";
        private const string MsSqlPasswordRegistryKey = "msSqlPassword";
        private const string MsSqlCatalogRegistryKey = "msSqlCatalog";
        private const string MsSqlDataSourceNetRegistryKey = "msSqlDataSource_net";
        private const string MsSqlUserNameNetRegistryKey = "msSqlUserName_net";
        private const string MsSqlPasswordNetRegistryKey = "msSqlPassword_net";
        private const string MsSqlCatalogNetRegistryKey = "msSqlCatalog_net";
        private const string NetworkModeRegistryKey = "networkMode";

        /// <summary>
        /// Static fields are initialized in declaration order the first time the class is used, so
        /// every registry read in this block happens once then; later registry changes are seen
        /// only after load.
        /// </summary>
        private static bool isClient = GetDbConfigRegistryBoolean(IsClientRegistryKey);
        /// <summary>
        /// Kept as object so an unset value can stay the integer -1 its getter compares against; a
        /// value assigned through the setter is a string and never equals -1.
        /// </summary>
        private static object  serverIP = GetDbConfigRegistryValue(ServerIPRegistryKey);
        private static object msSqlDataSource =GetDbConfigRegistryValue(MsSqlDataSourceRegistryKey);
        private static object msSqlUserName = GetDbConfigRegistryValue(MsSqlUserNameRegistryKey);
        private static object msSqlPassword = GetDbConfigRegistryValue(MsSqlPasswordRegistryKey);
        private static object msSqlCatalog = GetDbConfigRegistryValue(MsSqlCatalogRegistryKey);
        private static string smsNo = toolsSpace.tools.getRegistery("smsNo", PHAB).ToString();
        private static string productCode = toolsSpace.tools.getRegistery("productCode", PHAB).ToString();
        private static bool networkMode = GetDbConfigRegistryBoolean(NetworkModeRegistryKey);

        /// <summary>
        /// Convert.ToInt32 turns a null read into 0, so a missing day, month or year part loads as
        /// 0.
        /// </summary>
        private static int supportDateDay = Convert.ToInt32(toolsSpace.tools.getRegistery("esdD", PHAB));
        private static int supportDateMonth = Convert.ToInt32(toolsSpace.tools.getRegistery("esdM", PHAB));
        private static int supportDateYear = Convert.ToInt32(toolsSpace.tools.getRegistery("esdY", PHAB));

        private static object smsManagerSqlDataSource = GetDbConfigRegistryValue("SmsManagerSqlDataSource");
        private static object smsManagerSqlCatalog = GetDbConfigRegistryValue("SmsManagerSqlCatalog");
        private static object smsManagerSqlUserName = GetDbConfigRegistryValue("SmsManagerSqlUserName");
        private static object smsManagerSqlPassword = GetDbConfigRegistryValue("SmsManagerSqlPassword");

        /// <summary>
        /// Cached built strings; null or empty means the next read rebuilds them.
        /// </summary>
        private static string smsManagerConnectionString;

        private static string chapyarConnectionString;

        /// <summary>
        /// The settings read and written through the helpers below all pass through this mapping,
        /// so the initializers, Save and load agree on the stored key for each name.
        /// </summary>
        private static string GetDbConfigStorageKey(string key)
        {
            return BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey(key);
        }

        private static object GetDbConfigRegistryValue(string key)
        {
            // A value never written reads as -1, the "not set" its readers test for.
            return toolsSpace.tools.getRegistery(GetDbConfigStorageKey(key), PHAB) ?? -1;
        }

        private static bool GetDbConfigRegistryBoolean(string key)
        {
            return BELNOREL.Tools.RegistryClass.GetBoolean(GetDbConfigStorageKey(key));
        }

        private static void SetDbConfigRegistryValue(string key, object value)
        {
            toolsSpace.tools.setRegistery(GetDbConfigStorageKey(key), value, PHAB);
        }

        /// <summary>
        /// Clears both cached strings so the next ConnectionString read rebuilds them from the
        /// current field values.
        /// </summary>
        private static void ResetConnectionStringCache()
        {
            chapyarConnectionString = null;
            smsManagerConnectionString = null;
        }

        /// <summary>
        /// Used in place of the stored values only while RunInTestMode is true; they have no
        /// defaults, so unset ones are null.
        /// </summary>
        public static string MsSqlDataSource_Test { get; set; }
        public static string MsSqlUserName_Test { get; set; }
        public static string MsSqlPassword_Test { get; set; }
        public static string MsSqlCatalog_Test { get; set; }
        public static bool RunInTestMode { get; set; } = false;
        /// <summary>
        /// The four _Active getters feed the cached main connection string, so turning
        /// RunInTestMode on or off after that string was built has no effect until the cache is
        /// reset.
        /// </summary>
        public static string  MsSqlDataSource_Active { 
            get
            {
                if (RunInTestMode)
                    return MsSqlDataSource_Test;
                return MsSqlDataSource;
            }
        }
        public static string MsSqlUserName_Active
        {
            get
            {
                if (RunInTestMode)
                    return MsSqlUserName_Test;
                return MsSqlUserName;
            }
        }
        public static string MsSqlPassword_Active
        {
            get
            {
                if (RunInTestMode)
                    return MsSqlPassword_Test;
                return MsSqlPassword;
            }
        }
        public static string MsSqlCatalog_Active
        {
            get
            {
                if (RunInTestMode)
                    return MsSqlCatalog_Test;
                return MsSqlCatalog;
            }
        }

        /// <summary>
        /// A process named smsManager gets the SMS manager settings and any other process the main
        /// ones; each string is built on first use and then reused.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (IsSmsManagerApp())
                    return GetSmsManagerConnectionString();

                return GetChapyarConnectionString();
            }
        }

        /// <summary>
        /// Read once at type initialization; the comparison is exact and case-sensitive, so a
        /// process named smsmanager would take the main connection.
        /// </summary>
        private static readonly string _currentProcessName =
            Process.GetCurrentProcess().ProcessName;

        public static bool IsSmsManagerApp()
        {
            return _currentProcessName == "smsManager";
        }

        /// <summary>
        /// Does the same as MakeConnectionStringNull: it only clears the cache and does not reread
        /// the registry.
        /// </summary>
        public static void ResetConnectionString()
        {
            ResetConnectionStringCache();
        }

        public static void MakeConnectionStringNull()
        {
            ResetConnectionStringCache();
        }

        public static string NetConnectionString
        {
            get
            {
                // Unset _net values become empty strings here, so an unset network configuration
                // yields empty server and database values; this string is rebuilt on every read
                // and never cached.
                string connectionString_net = string.Intern(
                    "server=" + MsSqlDataSource_net +";dataBase=" + MsSqlCatalog_net + ";User = " + MsSqlUserName_net +";Password=" + MsSqlPassword_net + "; Connect Timeout=15; max pool size=32767; MultipleActiveResultSets=True;"
                );
                // Passing through SqlConnectionStringBuilder rewrites the keywords in canonical
                // form, such as server to Data Source and User to User ID, and throws
                // ArgumentException on malformed input.
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString_net);
                return string.Intern(connectionStringBuilder.ConnectionString);
            }
        }

        public static bool IsClient
        {
            get { return isClient; }
            set { isClient = value; }
        }
        public static string ServerIP
        {
            get  {
                // An unset value falls back to the machine's first IPv4 address, looked up through
                // DNS on each read until a value is stored.
                return (serverIP.Equals(-1) ? GetLocalIPAddress() : serverIP.ToString());
            }set
            {
                serverIP = value;
            }
        } 
        public static string MsSqlDataSource
        {
            get  {
                // Defaults when unset: a named instance on the local machine here, user name user,
                // an empty password and a fixed catalog name in the getters below.
                return (msSqlDataSource.Equals(-1) ? @".\chapyarmsql" : msSqlDataSource.ToString());
            }set
            {
                msSqlDataSource = value;
            }
        }
        public static string MsSqlUserName
        {
            get  {
                return (msSqlUserName.Equals(-1) ? "user" : msSqlUserName.ToString());
            }
            set
            {
                msSqlUserName = value;
            }
        }
        public static string MsSqlPassword
        {
            get
            {
                return (msSqlPassword.Equals(-1) ? "" : msSqlPassword.ToString());
            }
            set
            {
                msSqlPassword = value;
            }
        }
        public static string MsSqlCatalog
        {
            get
            {
                return (msSqlCatalog.Equals(-1) ? "chapyar" : msSqlCatalog.ToString());
            }
            set
            {
                msSqlCatalog = value;
            }
        }
        public static string SmsNo
        {
            get
            {
                return (smsNo.Equals(-1) ? "" : smsNo.ToString());
            }
            set
            {
                smsNo = value;
            }
        }
        public static string ProductCode
        {
            get
            {
                return productCode;
            }
            set
            {
                productCode = value;
            }
        }
        public static bool NetworkMode
        {
            get
            {
                return networkMode;
            }
            set
            {
                networkMode = value;
            }
        }
        public static int SupportDateDay
        {
            get
            {
                return supportDateDay;
            }
            set
            {
                supportDateDay = value;
            }
        }
        public static int SupportDateMonth
        {
            get
            {
                return supportDateMonth;
            }
            set
            {
                supportDateMonth = value;
            }
        }
        public static int SupportDateYear
        {
            get
            {
                return supportDateYear;
            }
            set
            {
                supportDateYear = value;
            }
        }
        public static string SmsManagerSqlDataSource
        {
            get
            {
                // Each unset SMS manager value falls back to the matching main property, including
                // that property's own default, so with nothing stored both kinds of process
                // connect to the same database.
                return (smsManagerSqlDataSource.Equals(-1) ? MsSqlDataSource : smsManagerSqlDataSource.ToString());
            }
            set
            {
                smsManagerSqlDataSource = value;
            }
        }

        public static string SmsManagerSqlCatalog
        {
            get
            {
                return (smsManagerSqlCatalog.Equals(-1) ? MsSqlCatalog : smsManagerSqlCatalog.ToString());
            }
            set
            {
                smsManagerSqlCatalog = value;
            }
        }
        public static string SmsManagerSqlUserName
        {
            get
            {
                return (smsManagerSqlUserName.Equals(-1) ? MsSqlUserName : smsManagerSqlUserName.ToString());
            }
            set
            {
                smsManagerSqlUserName = value;
            }
        }
        public static string SmsManagerSqlPassword
        {
            get
            {
                return (smsManagerSqlPassword.Equals(-1) ? MsSqlPassword : smsManagerSqlPassword.ToString());
            }
            set
            {
                smsManagerSqlPassword = value;
            }
        }
        /// <summary>
        /// The *_net fields are strings, so an unset value arrives as the text "-1" and their
        /// getters test for that text.
        /// </summary>
        static string msSqlDataSource_net = GetDbConfigRegistryValue(MsSqlDataSourceNetRegistryKey).ToString();
        public static string MsSqlDataSource_net
        {
            get
            {
                return (msSqlDataSource_net.Equals("-1") ? "" : msSqlDataSource_net.ToString());
            }
            set
            {
                msSqlDataSource_net = value;
            }
        }

        static string msSqlUserName_net = GetDbConfigRegistryValue(MsSqlUserNameNetRegistryKey).ToString();
        public static string MsSqlUserName_net
        {
            get
            {
                return (msSqlUserName_net.Equals("-1") ? "" : msSqlUserName_net.ToString());
            }
            set
            {
                msSqlUserName_net = value;
            }
        }
        static string msSqlPassword_net = GetDbConfigRegistryValue(MsSqlPasswordNetRegistryKey).ToString();
        public static string MsSqlPassword_net
        {
            get
            {
                return (msSqlPassword_net.Equals("-1") ? "" : msSqlPassword_net.ToString());
            }
            set
            {
                msSqlPassword_net = value;
            }
        }
        static string msSqlCatalog_net = GetDbConfigRegistryValue(MsSqlCatalogNetRegistryKey).ToString();
        public static string MsSqlCatalog_net
        {
            get
            {
                return (msSqlCatalog_net.Equals("-1") ? "" : msSqlCatalog_net.ToString());
            }
            set
            {
                msSqlCatalog_net = value;
            }
        }

        /// <summary>
        /// Takes the first IPv4 entry the host name resolves to, skipping IPv6 ones, and returns a
        /// fixed literal address when none exists; DNS errors propagate to the ServerIP reader.
        /// </summary>
        private static string GetLocalIPAddress()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            return "192.168.1.2"; ;
        }
        /// <summary>
        /// Joins the four values without quoting, so a value containing a semicolon is split by the
        /// builder; the application name carries mainDataBase.GlobalUserID so server sessions show
        /// which user opened them.
        /// </summary>
        public static string getConnectionString(string dataSource, string catalog, string user, string pass)
        {
            string connectionString =
                "server=" + dataSource +";dataBase=" + catalog + ";User = " + user +";Password=" + pass + "; max pool size=32767; Connect Timeout=15; MultipleActiveResultSets=True; APPLICATION NAME=\"UserID=" + mainDataBase.GlobalUserID + "\"";
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            return connectionStringBuilder.ConnectionString;
        }

        /// <summary>
        /// Built lazily from the _Active values, so test mode applies only if it was set before the
        /// first build or before a reset.
        /// </summary>
        private static string GetChapyarConnectionString()
        {
            if (string.IsNullOrEmpty(chapyarConnectionString))
                chapyarConnectionString = getConnectionString(MsSqlDataSource_Active, MsSqlCatalog_Active, MsSqlUserName_Active, MsSqlPassword_Active);

            return chapyarConnectionString;
        }

        private static string GetSmsManagerConnectionString()
        {
            if (string.IsNullOrEmpty(smsManagerConnectionString))
            {
                // The 15-second Connect Timeout from getConnectionString is overwritten below, so
                // only the SMS manager string uses the shorter timeout.
                SqlConnectionStringBuilder connectionStringBuilder =
                    new SqlConnectionStringBuilder(getConnectionString(
                        SmsManagerSqlDataSource,
                        SmsManagerSqlCatalog,
                        SmsManagerSqlUserName,
                        SmsManagerSqlPassword));

                // smsManager is a desktop app; connection open / command shouldn't be
                // blocked for 30s if the SMS database is temporarily down.
                connectionStringBuilder.ConnectTimeout = 5;
                smsManagerConnectionString = connectionStringBuilder.ConnectionString;
            }

            return smsManagerConnectionString;
        }
        /// <summary>
        /// Writes the resolved values rather than the raw fields, so any default in effect, such as
        /// the looked-up local IP or the default data source, becomes a stored value and no longer
        /// reads as -1 on the next load.
        /// </summary>
        public static void Save()
        {
            SetDbConfigRegistryValue(IsClientRegistryKey, IsClient);
            SetDbConfigRegistryValue(ServerIPRegistryKey, ServerIP);
            SetDbConfigRegistryValue(MsSqlDataSourceRegistryKey, MsSqlDataSource);
            SetDbConfigRegistryValue(MsSqlUserNameRegistryKey, MsSqlUserName);
            SetDbConfigRegistryValue(MsSqlPasswordRegistryKey, MsSqlPassword);
            SetDbConfigRegistryValue(MsSqlCatalogRegistryKey, MsSqlCatalog);
            toolsSpace.tools.setRegistery("smsNo", SmsNo, PHAB);
            SetDbConfigRegistryValue(NetworkModeRegistryKey, NetworkMode);
            toolsSpace.tools.setRegistery("productCode", ProductCode, PHAB);
            // Also pushes the product code into SharedSetting so the running process sees it
            // without reloading.
            SharedSetting.ProductCode = ProductCode;
            toolsSpace.tools.setRegistery("esdD", SupportDateDay, PHAB);
            toolsSpace.tools.setRegistery("esdM", SupportDateMonth, PHAB);
            toolsSpace.tools.setRegistery("esdY", SupportDateYear, PHAB);
            SetDbConfigRegistryValue(MsSqlDataSourceNetRegistryKey, MsSqlDataSource_net); 
            SetDbConfigRegistryValue(MsSqlUserNameNetRegistryKey, MsSqlUserName_net);
            SetDbConfigRegistryValue(MsSqlPasswordNetRegistryKey, MsSqlPassword_net);
            SetDbConfigRegistryValue(MsSqlCatalogNetRegistryKey, MsSqlCatalog_net);

			// SmsManagerSqlDataSource falls back to MsSqlDataSource, so this block is skipped only
			// when the resolved value is null or empty; when it runs, any fallback values are
			// stored, pinning the SMS manager settings to the current main ones.
			if (!string.IsNullOrEmpty(SmsManagerSqlDataSource))
            {
                SetDbConfigRegistryValue("SmsManagerSqlDataSource", SmsManagerSqlDataSource);
                SetDbConfigRegistryValue("SmsManagerSqlCatalog", SmsManagerSqlCatalog);
                SetDbConfigRegistryValue("SmsManagerSqlUserName", SmsManagerSqlUserName);
                SetDbConfigRegistryValue("SmsManagerSqlPassword", SmsManagerSqlPassword);
            }
			
			// Cleared last so the next ConnectionString read uses exactly what was just saved.
			ResetConnectionStringCache();
        }

        /// <summary>
        /// Rereads every setting into the fields, discarding setter changes that were not saved,
        /// then clears the cached strings; the test-mode values and the process name are left as
        /// they are.
        /// </summary>
        public static void load()
        {
            IsClient = GetDbConfigRegistryBoolean(IsClientRegistryKey);
            serverIP = GetDbConfigRegistryValue(ServerIPRegistryKey);
            msSqlDataSource = GetDbConfigRegistryValue(MsSqlDataSourceRegistryKey);
            msSqlUserName = GetDbConfigRegistryValue(MsSqlUserNameRegistryKey);
            msSqlPassword = GetDbConfigRegistryValue(MsSqlPasswordRegistryKey);
            msSqlCatalog = GetDbConfigRegistryValue(MsSqlCatalogRegistryKey);
            SmsNo = toolsSpace.tools.getRegistery("smsNo", PHAB).ToString();
            NetworkMode = GetDbConfigRegistryBoolean(NetworkModeRegistryKey);
            // Convert.ToString turns a missing value into an empty string.
            ProductCode = Convert.ToString(toolsSpace.tools.getRegistery("productCode", PHAB));
            SupportDateDay = Convert.ToInt32(toolsSpace.tools.getRegistery("esdD", PHAB));
            SupportDateMonth = Convert.ToInt32(toolsSpace.tools.getRegistery("esdM", PHAB));
            SupportDateYear = Convert.ToInt32(toolsSpace.tools.getRegistery("esdY", PHAB));

            MsSqlDataSource_net = GetDbConfigRegistryValue(MsSqlDataSourceNetRegistryKey).ToString();
            MsSqlUserName_net = GetDbConfigRegistryValue(MsSqlUserNameNetRegistryKey).ToString();
            MsSqlPassword_net = GetDbConfigRegistryValue(MsSqlPasswordNetRegistryKey).ToString();
            MsSqlCatalog_net = GetDbConfigRegistryValue(MsSqlCatalogNetRegistryKey).ToString();

            smsManagerSqlDataSource = GetDbConfigRegistryValue("SmsManagerSqlDataSource");
            smsManagerSqlCatalog = GetDbConfigRegistryValue("SmsManagerSqlCatalog");
            smsManagerSqlUserName = GetDbConfigRegistryValue("SmsManagerSqlUserName");
            smsManagerSqlPassword = GetDbConfigRegistryValue("SmsManagerSqlPassword");

            

            ResetConnectionStringCache();
        }

        /// <summary>
        /// Stores connectionString in the application settings and persists them at once.
        /// </summary>
        public static void SaveDataSetConnectionString(string connectionString, string netConnectionString)
        {
            Properties.Settings.Default.ChapyarConnectionString = connectionString;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// این فانکشن لیست دیتابیس‌های سرور SQL را می‌گیرد تا توسط برنامه نصب استفاده شوند
        /// </summary>
        public static List<string> GetDatabases(string serverName, string username, string password)
        {
            List<string> databases = new List<string>();
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();
            connectionStringBuilder.DataSource = serverName;
            // A null or empty user name switches to integrated Windows authentication, and the
            // password is then ignored.
            if (!string.IsNullOrEmpty(username))
            {
                connectionStringBuilder.UserID = username;
                connectionStringBuilder.Password = password;
            }
            else
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }

            string connectionString = connectionStringBuilder.ToString();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // Connection or schema errors are not caught here and reach the caller, so the
                // list is returned only when every step succeeds.
                try
                {
                    connection.Open();
                    // The Databases schema collection holds one row per database on the server,
                    // with its name in the database_name column.
                    System.Data.DataTable dt = connection.GetSchema("Databases");
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        string databaseName = row["database_name"].ToString();
                        databases.Add(databaseName);
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
            return databases;
        }
    }
}
