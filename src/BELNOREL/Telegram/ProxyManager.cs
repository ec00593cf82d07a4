/*
 * Manages Telegram proxies through TDLib: database proxy records are turned into TDLib proxy types
 * and sent as add, ping, remove, list or disable requests. Every request goes through Execute,
 * which sends the same function to each live client in TelegramSocial.AllClients and keeps the
 * last result. Callers then unwrap that result or copy it back onto the record (TDLib id, ping
 * status). UpdateProxiesFromDB and MakeActiveByRandom drive the bulk flow, the second picking one
 * record at random and marking it active in the database. ProxyHandler and SimpleHandler are
 * result callbacks that write a result back or store it, then clear a Processing flag.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using BELNOREL.Telegram;
using BELNOREL.Telegram.Bridge;
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Telegram.Td;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    public class ProxyManager : IProxyManager
    {
        #region Singleton
        /// <summary>
        /// Created lazily on the first read of Instance and reused after that; the public
        /// constructor still allows separate instances.
        /// </summary>
        private static ProxyManager instance = null;
        public static ProxyManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new ProxyManager();

                return instance;
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Set by Execute on every request and cleared only from ProxyHandler.OnResult through
        /// Instance.
        /// </summary>
        private bool processing = false;
        /// <summary>
        /// Backs UpdateProxiesByDB; when false, UpdateProxiesFromDB disables the proxy instead of
        /// loading records.
        /// </summary>
        private bool updateProxiesFromDB = true;
        #endregion

        #region Constructor
        public ProxyManager()
        {
        }
        /// <summary>
        /// The result is not inspected, so a failure shows only through the per-client error
        /// logging in Execute.
        /// </summary>
        public async Task DisableProxy()
        {
            GlobalLogHelper.AddLog("Disabling the proxy...", verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);
            var func = new DisableProxy();
            var result = await Execute(func);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The unwrapped Proxy, and with it the TDLib id, is not returned, so this overload gives
        /// callers no id to remove the proxy by later.
        /// </summary>
        public async Task AddProxy(string server, int port, bool enabled, ProxyType proxy_type)
        {
            var func = new AddProxy(server: server, port: port, enable: enabled, type: proxy_type);
            var result = await Execute(func);
            var proxy = ClientBase.ProcessResult<Proxy>(result);
        }
        public async Task DeleteProxy(int proxyId)
        {
            var func = new RemoveProxy(proxyId);
            var result = await Execute(func);
        }

        /// <summary>
        /// Uses the TDLib id that AddProxy(TelegramProxyVO) stored on the record; the task is not
        /// awaited, so this returns before the removal completes.
        /// </summary>
        public void DeleteProxy(TelegramProxyVO proxyvo)
        {
            DeleteProxy(proxyvo.Tdlib_id);
        }

        /// <summary>
        /// Sends func to each client in turn, awaiting each; result is overwritten per client, so
        /// the last client that answered wins, and null comes back if none answered or all threw.
        /// Exceptions are logged per client so one failing client does not stop the rest.
        /// </summary>
        public async Task<BaseObject> Execute(Function func)
        {
            Processing = true;

            BaseObject result = null;
            foreach (var cl in TelegramSocial.AllClients)
            {
                try
                {
                    if (cl == null || cl.Client == null)
                        continue;

                    if (cl.Client != null)
                        result = await ClientBase.SimpleCommand(dialog: "", _function: func,cl: cl);
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(ex);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the TDLib ProxyType for the record's type, adds it on all clients and stores the
        /// returned TDLib id. Processing is set on entry and cleared only when a Proxy comes back,
        /// so it stays true after an error result.
        /// </summary>
        public async Task AddProxy(TelegramProxyVO proxyvo)
        {
            try
            {
                proxyvo.Processing = true;

                ProxyType proxy = null;
                switch (proxyvo.Proxytype)
                {
                    // This ArgumentException is not caught here, since only TdApiErrorException
                    // is, so it reaches the caller.
                    case ProxyTypeEnum.Unknown:
                        throw new ArgumentException("Proxy type is unkown.");
                    case ProxyTypeEnum.Socks:
                        proxy = new ProxyTypeSocks5(username: proxyvo.Username, password: proxyvo.Password);
                        break;
                    case ProxyTypeEnum.Http:
                        // HTTP proxies are always added with httpOnly set.
                        proxy = new ProxyTypeHttp(username: proxyvo.Username, password: proxyvo.Password, httpOnly: true );
                        break;
                    case ProxyTypeEnum.MtProto:
                        proxy = new ProxyTypeMtproto(proxyvo.Secretkey);
                        break;
                    // Any other enum value leaves proxy null and AddProxy is still sent with a
                    // null type.
                    default:
                        break;
                }

                // The record's Status becomes the enable flag, so adding an active record also
                // enables it in TDLib.
                var func = new AddProxy(server: proxyvo.Hostname, port: proxyvo.Port, enable: proxyvo.Status, type: proxy);
                var result = await Execute(func);
                var retResult = ClientBase.ProcessResult<Proxy>(result);
                // A null unwrap leaves Tdlib_id unchanged and Processing still true.
                if (retResult != null)
                {
                    proxyvo.Tdlib_id = retResult.Id;

                    proxyvo.Processing = false;
                }
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog($"ListProxy error, {ex.Err}");
            }
        }
        /// <summary>
        /// Pings by the stored TDLib id and writes the round trip onto the record; PingProcessing
        /// skips a second ping of the same record while one is running and is reset in finally even
        /// if Execute throws.
        /// </summary>
        public async Task PingProxy(TelegramProxyVO proxyvo)
        {
            try
            {
                if (!proxyvo.PingProcessing)
                {
                    proxyvo.PingProcessing = true;
                    try
                    {
                        GlobalLogHelper.AddLog($"Start pinging of {proxyvo.Tdlib_id}", verbosityLevel: VerbosityLevelEnum.Debug);
                        var func = new PingProxy(proxy_id: proxyvo.Tdlib_id);
                        var result = await Execute(func);
                        // A null result (no client answered) leaves PingStatus and PingSeconds as
                        // they were.
                        if (result != null)
                        {
                            if (result is Error)
                            {
                                var error = result as Error;
                                if (proxyvo != null)
                                {
                                    proxyvo.PingStatus = error.Message;
                                    // On an error the message replaces the status and the seconds
                                    // become 0.
                                    proxyvo.PingSeconds = 0;
                                }
                            }
                            else if (result is Seconds)
                            {
                                var seconds = result as Seconds;
                                // Seconds become whole milliseconds, e.g. 0.2346 s gives
                                // Math.Round(234.6) = 235, stored as "235 ms" and 235.
                                var proxy_ms = Math.Round(seconds.SecondsValue * 1000);
                                if (proxyvo != null)
                                {
                                    proxyvo.PingStatus = $"{proxy_ms} ms";
                                    proxyvo.PingSeconds = (int)proxy_ms;
                                }
                            }
                        }
                    }
                    finally
                    {
                        proxyvo.PingProcessing = false;
                    }
                }
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog($"ListProxy error, {ex.Err}");
            }
        }

        /// <summary>
        /// Only logs each id with its enabled state, taken from the last client that answered;
        /// nothing is returned or stored.
        /// </summary>
        public async Task ListProxy()
        {
            try
            {
                var func = new GetProxies();
                var result = await Execute(func);
                var retResult = ClientBase.ProcessResult<Proxies>(result);
                if (retResult != null)
                {
                    foreach (var p in retResult.ProxiesValue)
                    {
                        GlobalLogHelper.AddLog($"The proxy with id {p.Id} is {(p.IsEnabled ? "enabled" : "not enabled")}", verbosityLevel: VerbosityLevelEnum.NormalReport);
                    }
                }
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog($"ListProxy error, {ex.Err}");
            }
        }
        /// <summary>
        /// Reloads records from the database, adds each valid one to TDLib one after another and
        /// deletes invalid ones from the database. The returned list is the full loaded list, still
        /// holding the deleted entries.
        /// </summary>
        public async Task<List<TelegramProxyVO>> UpdateProxiesFromDB()
        {
            var tlpbus = new WelsaNex.Business.BusinessObject.TelegramProxyBus();
            List<TelegramProxyVO> list = new List<TelegramProxyVO>();
            try
            {
                GlobalLogHelper.AddLog("Update proxies from db", verbosityLevel: VerbosityLevelEnum.NormalReport);
                // With database loading switched off, the proxy is disabled and a one-element list
                // with a new record is returned, so a caller's Any() check still passes.
                if (!UpdateProxiesByDB)
                {
                    await DisableProxy();
                    return new List<TelegramProxyVO>() { new TelegramProxyVO() };
                }

                list = tlpbus.GetAllTelegramProxy();
                List<Task> tasks = new List<Task>();
                for (int i = 0; i < list.Count; i++)
                {
                    TelegramProxyVO v = list[i];
                    try
                    {
                        if (v.IsValid())
                        {
                            // Awaited inside the loop so records are added in order; AddProxy
                            // already logs its own TdApiErrorException, so those failures do not
                            // reach this catch.
                            await Instance.AddProxy(v);
                        }
                        else
                        {
                            // Invalid records are removed from the database only; nothing is sent
                            // to TDLib for them.
                            tlpbus.DeleteProxyByID(v.ID);
                        }
                    }
                    catch (TdApiErrorException ex)
                    {
                        GlobalLogHelper.AddLog($"Some error happens while adding new proxy: {v}: {ex.Err.Message}");
                        ErrorHandler.writeError(ex);
                    }
                }
                // No ping runs in this method, so the logged PingStatus values are whatever the
                // records already held.
                GlobalLogHelper.AddLog($"Update proxy from db completed with the list of size {list.Count} and their ping seconds are: \r\n{string.Join("\r\n", list.Select(x => x.Hostname + " - " + x.PingStatus))}", verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);

                return list;
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog($"Some error happens while adding new proxies, {ex.Err.Message}");
                ErrorHandler.writeError(ex);
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                // Any other exception is logged and then rethrown to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Runs only when the TelegramNativeSuspended registry flag reads true. It reloads and
        /// re-adds all proxies, picks one with PingSeconds &gt;= 0 at random, makes it the active
        /// database record and adds it again to TDLib with Status true.
        /// </summary>
        internal async Task MakeActiveByRandom()
        {
            try
            {
                if (GlobalRegisteryClass.GetBoolean(BELNOREL.Tools.RegistryVariables.TelegramNativeSuspended) == false)
                    return;

                var tpBus = new WelsaNex.Business.BusinessObject.TelegramProxyBus();
                GlobalLogHelper.AddLog("Start changing the proxy.", verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);
                var proxies = WelsaNex.Business.BusinessObject.TelegramProxyBus.SingletonInstance.GetAllTelegramProxy();
                proxies = await Instance.UpdateProxiesFromDB();
                if (!proxies.Any())
                    return;


                // Records with negative PingSeconds are left out; a ping error stores 0, which
                // still passes this filter.
                var allproxies = proxies.Where(x => x.PingSeconds >= 0).ToList();
                if (!allproxies.Any())
                    return;

                var rand = new Random();
                // The upper bound of Next is exclusive, so with 3 entries the index is 0, 1 or 2.
                var randomIndex = rand.Next(0, allproxies.Count);
                var randomVO = allproxies[randomIndex];
                // Deactivating every record first and then activating the chosen ID leaves the
                // chosen one as the active record.
                tpBus.DeactiveProxies();
                tpBus.ActiveProxy(id: randomVO.ID, activeStatus: true);
                randomVO.Status = true;
                GlobalLogHelper.AddLog("Selected proxy is: " + randomVO, verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);
                // Re-adding with Status true sends AddProxy with enable set, and the record's
                // TDLib id is refreshed from the response.
                await Instance.AddProxy(randomVO);
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog($"Some error happens while MakeActiveByRandom, {ex.Err.Message}");
                ErrorHandler.writeError(ex);
            }
        }
        /// <summary>
        /// Maps a TDLib proxy type back to the database enum by its runtime class; a null or other
        /// type gives Unknown.
        /// </summary>
        private ProxyTypeEnum GetProxyTypeEnum(Proxy proxy)
        {
            switch (proxy.Type)
            {
                case ProxyTypeHttp http: return ProxyTypeEnum.Http;
                case ProxyTypeSocks5 socks5: return ProxyTypeEnum.Socks;
                case ProxyTypeMtproto mtproto: return ProxyTypeEnum.MtProto;
                default: return ProxyTypeEnum.Unknown;
            }
        }
        /// <summary>
        /// Only SOCKS5 and HTTP types carry credentials; MTProto or a null type gives an empty
        /// string.
        /// </summary>
        private String GetUserNameOfProxy(Proxy proxy)
        {
            switch (proxy.Type)
            {
                case ProxyTypeSocks5 s5: return s5.Username;
                case ProxyTypeHttp s5: return s5.Username;
            }
            return "";
        }
        /// <summary>
        /// Same type split as GetUserNameOfProxy, returning the password instead.
        /// </summary>
        private string GetPasswordOfProxy(Proxy proxy)
        {
            switch (proxy.Type)
            {
                case ProxyTypeSocks5 s5: return s5.Password;
                case ProxyTypeHttp s5: return s5.Password;
            }
            return "";
        }
        /// <summary>
        /// Only MTProto types carry a secret; any other type gives an empty string.
        /// </summary>
        private string GetSecretKeyOfProxy(Proxy proxy)
        {
            switch (proxy.Type)
            {
                case ProxyTypeMtproto s5: return s5.Secret;
            }
            return "";
        }
        #endregion

        #region Interface Implementors
        /// <summary>
        /// These explicit members start the async work without awaiting it, so they return before
        /// it finishes and its exceptions stay in the discarded task.
        /// </summary>
        void IProxyManager.AddProxy(TelegramProxyVO proxyvo)
        {
            AddProxy(proxyvo);
        }
        void IProxyManager.PingProxy(TelegramProxyVO proxyvo)
        {
            PingProxy(proxyvo);
        }
        void IProxyManager.UpdateProxiesFromDB()
        {
            UpdateProxiesFromDB();
        }
        #endregion

        #region Properties
        public bool Processing
        {
            get
            {
                return processing;
            }

            set
            {
                processing = value;
            }
        }
        /// <summary>
        /// Read at the start of UpdateProxiesFromDB; setting false makes the next call disable
        /// proxies instead of loading them.
        /// </summary>
        public bool UpdateProxiesByDB
        {
            get
            {
                return updateProxiesFromDB;
            }

            set
            {
                updateProxiesFromDB = value;
            }
        }
        #endregion

        /// <summary>
        /// Parses a Telegram share link into a Proxy that is not sent anywhere; any other prefix
        /// returns null, and a link without exactly one '?' returns a Proxy with no type or fields.
        /// </summary>
        public global::Telegram.Td.Api.Proxy ParseProxy(string proxyLink)
        {
            global::Telegram.Td.Api.Proxy proxy = null; ;
            if (proxyLink.StartsWith("https://t.me/") || proxyLink.StartsWith("tg://"))
            {
                proxy = new Proxy();
                // Both prefixes are removed wherever they occur, leaving for example
                // socks?server=h&port=1080 as path and query.
                var link = proxyLink.Replace("https://t.me/", "").Replace("tg://","");
                var linkParts = link.Split('?');
                if (linkParts.Length == 2)
                {
                    var details = linkParts[1].Split('&');
                    ProxyType proxyType = null;
                    // Path socks gives SOCKS5 and proxy gives MTProto; any other path, including
                    // an empty one, falls back to HTTP.
                    switch (linkParts[0])
                    {
                        case "socks":
                            proxyType = new ProxyTypeSocks5();
                            break;
                        case "proxy":
                            proxyType = new ProxyTypeMtproto();
                            break;
                        default:
                            proxyType = new ProxyTypeHttp();
                            break;
                    }
                    proxy.Type = proxyType;
                    foreach (var item in details)
                    {
                        // Keys are matched by prefix and the value is taken by removing "key=", so
                        // an item such as serverX=a also matches and keeps its whole text.
                        if (item.StartsWith("server"))
                        {
                            proxy.Server = item.Replace("server=", "");
                        }
                        else if (item.StartsWith("port"))
                        {
                            // A non-numeric port makes Convert.ToInt32 throw FormatException,
                            // which is not caught here.
                            proxy.Port = Convert.ToInt32(item.Replace("port=", ""));
                        }
                        else if (item.StartsWith("user"))
                        {
                            var username = item.Replace("user=", "");
                            // Credentials are applied only to SOCKS5 and HTTP types and ignored
                            // for MTProto.
                            switch (proxy.Type)
                            {
                                case ProxyTypeSocks5 s5: s5.Username = username; break;
                                case ProxyTypeHttp s5: s5.Username = username; break;
                            }
                        }
                        else if (item.StartsWith("pass"))
                        {
                            var password = item.Replace("pass=", "");
                            switch (proxy.Type)
                            {
                                case ProxyTypeSocks5 s5: s5.Password = password; break;
                                case ProxyTypeHttp s5: s5.Password = password; break;
                            }
                        }
                        else if (item.StartsWith("secret"))
                        {
                            // A secret is kept only for MTProto links.
                            switch (proxy.Type)
                            {
                                case ProxyTypeMtproto s5: s5.Secret = item.Replace("secret=", ""); break;
                            }
                        }
                    }
                }
            }

            return proxy;
        }
    }
    /// <summary>
    /// Result callback tied to one record and the function that produced the result; it copies the
    /// TDLib id or ping outcome onto the record, logs proxy lists, and always clears
    /// ProxyManager.Instance.Processing afterwards.
    /// </summary>
    public class ProxyHandler : ClientResultHandler
    {
        #region Fields
        private TelegramProxyVO proxyvo = null;
        private Function function = null;
        #endregion


        #region Contructor
        public ProxyHandler()
        {
            ProxyVO = null;
        }
        public ProxyHandler(Function _function) : this()
        {
            function = _function;
        }

        public ProxyHandler(TelegramProxyVO proxyVO, Function _function) : this(_function)
        {
            // Unlike the other constructors, this one rejects a null record.
            ProxyVO = proxyVO ?? throw new ArgumentNullException("proxyVO");
        }
        #endregion
        #region Properties
        public TelegramProxyVO ProxyVO
        {
            get
            {
                return proxyvo;
            }

            set
            {
                proxyvo = value;
            }
        }
        #endregion

        public void OnResult(BaseObject @object)
        {
            try
            {
                // A Proxy result gives the record its TDLib id and ends its Processing state.
                if (@object is Proxy)
                {
                    Proxy proxy = @object as Proxy;
                    if (ProxyVO != null)
                    {
                        ProxyVO.Tdlib_id = proxy.Id;
                        ProxyVO.Processing = false;
                    }
                }
                else if (@object is Seconds)
                {
                    var seconds = @object as Seconds;
                    // Same millisecond conversion as PingProxy, and PingProcessing is cleared here
                    // because this path has no finally that does it.
                    var proxy_ms = Math.Round(seconds.SecondsValue * 1000);
                    if (proxyvo != null)
                    {
                        proxyvo.PingStatus = $"{proxy_ms} ms";
                        proxyvo.PingSeconds = (int)proxy_ms;
                        proxyvo.PingProcessing = false;
                    }
                }
                else if (@object is Proxies)
                {
                    var proxies = @object as Proxies;
                    foreach (var p in proxies.ProxiesValue)
                    {
                        GlobalLogHelper.AddLog($"The proxy with id {p.Id} is {(p.IsEnabled ? "enabled" : "not enabled")}", verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);
                    }
                }
                else if (@object is Error)
                {
                    var error = @object as Error;
                    // Errors are written onto the record only when the handled function was a
                    // ping; errors from other functions are dropped without a log entry.
                    if (function is PingProxy)
                    {
                        if (proxyvo != null)
                        {
                            proxyvo.PingStatus = error.Message;
                            proxyvo.PingSeconds = 0;
                            proxyvo.PingProcessing = false;
                        }
                    }
                }
                else
                {
                    GlobalLogHelper.AddLog("Unhandled result received:\r\n" + @object, verbosityLevel: VerbosityLevelEnum.ErrorOnly);
                }

            }
            finally
            {
                // Runs even if handling throws, so the flag Execute set on the manager is cleared.
                ProxyManager.Instance.Processing = false;
            }
        }
    }
    /// <summary>
    /// Stores whatever result arrives and logs it; the stopwatch runs from construction until
    /// Dispose, which logs the elapsed time under Name, so a using block around a request times it.
    /// </summary>
    public class SimpleHandler : ClientResultHandler, IDisposable
    {
        #region Fields
        private bool processing = false;
        internal Stopwatch sw = new Stopwatch();
        #endregion

        #region Properties

        public string Name
        {
            get; private set;
        }

        public bool Processing
        {
            get
            {
                return processing;
            }

            set
            {
                processing = value;
            }
        }
        public BaseObject Result
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        public SimpleHandler(string name)
        {
            Name = name;
            // Processing starts false here and OnResult sets it false again, so only outside code
            // sets it true.
            Processing = false;
            sw.Start();
        }
        #endregion

        #region Interface Implementors

        public void Dispose()
        {
            sw.Stop();

            GlobalLogHelper.AddLog($"It tooks {sw.Elapsed} to do the task: {Name}", verbosityLevel: VerbosityLevelEnum.NormalReport);
        }

        public void OnResult(BaseObject @object)
        {
            try
            {
                // Result is stored before logging so it is kept for errors as well as successes.
                Result = @object;

                if (@object is Error)
                {
                    Error error = @object as Error;

                    GlobalLogHelper.AddLog($"{GetIdentity()} - Receive an error:\r\n{@object}", verbosityLevel: VerbosityLevelEnum.Debug);
                }
                else if (@object is Ok)
                {
                    GlobalLogHelper.AddLog($"{GetIdentity()} - Receive an ok", verbosityLevel: VerbosityLevelEnum.Debug);
                }
                else
                {
                    GlobalLogHelper.AddLog($"{GetIdentity()} - Receive response:\r\n{@object}", verbosityLevel: VerbosityLevelEnum.Debug);
                }
            }
            finally
            {
                // Cleared in finally so the flag drops even if logging throws.
                Processing = false;
            }
        }
        #endregion

        #region  Helper Functions
        private object GetIdentity()
        {
            return "Simple Handler - " + this.Name;
        }
        #endregion
    }
}
