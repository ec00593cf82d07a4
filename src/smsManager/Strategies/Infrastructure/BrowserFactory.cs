/*
 * Starts a persistent Chromium context through Playwright for a media configuration and returns it
 * with its Playwright instance as a BrowserSession. CreateAsync reads the current settings and
 * logs diagnostics about headed mode and the profile folder. It then launches the context on that
 * folder, hooks close and disconnect events for logging, and returns the session. On failure it
 * disposes Playwright and rethrows. IsFullChromiumInstalled is only a diagnostic probe of the
 * Playwright browsers folder.
 */
using BELNOREL;
using Microsoft.Playwright;
using NLog;
using smsManager.Properties;
using smsManager.Strategies.Services;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace smsManager.Strategies.Infrastructure
{
    internal sealed class BrowserFactory
    {
        private static readonly Logger logger = LogManager.GetLogger("BrowserFactory");
        /// <summary>
        /// Matches folder names such as chromium-123. A folder like chromium_headless_shell-123
        /// fails, because an underscore, not a hyphen, follows chromium.
        /// </summary>
        private static readonly Regex FullChromiumFolderPattern = new Regex(
            @"^chromium-\d+",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// The caller must later close and dispose the returned session. On any failure the error
        /// is logged, the partly created Playwright instance is disposed, and the original
        /// exception is rethrown.
        /// </summary>
        internal static async Task<BrowserSession> CreateAsync(IMediaConfig config)
        {
            IPlaywright playwright = null;
            try
            {
                // Reloads persisted settings so that a changed headless flag or user agent applies
                // to this launch without restarting the process.
                Settings.Default.Reload();
                bool headless = Settings.Default.IsHeadlessMode;
                string browserPath = config.BrowserPath;
                bool isWhatsapp = config is WhatsappConfig;

                string headlessSummary = $"[smsManager][BrowserFactory] Launching persistent Chromium. Headless={headless}, BrowserPath='{browserPath}', CurrentDirectory='{Environment.CurrentDirectory}'.";
                logger.Info(headlessSummary);
                GlobalLogHelper.AddLog(headlessSummary);

                // Only logs. The launch goes ahead either way, so a missing full Chromium shows up
                // in the log rather than as an early return.
                if (!headless)
                {
                    if (!IsFullChromiumInstalled())
                    {
                        logger.Warn("Headless=false but full Chromium is missing (release install uses 'playwright install --only-shell chromium'). From smsManager output folder run: powershell -ExecutionPolicy Bypass -File .\\playwright.ps1 install chromium");
                        GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Headless=false but full Chromium is missing (release install uses 'playwright install --only-shell chromium'). From smsManager output folder run: powershell -ExecutionPolicy Bypass -File .\\playwright.ps1 install chromium");
                    }
                    else
                    {
                        GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Full Chromium found; headed window expected.");
                    }
                }

                // The profile folder is probed only for logging. A missing or empty folder is not
                // an error, and a probe exception is logged and leaves the count at zero.
                bool profileDirExists = Directory.Exists(browserPath);
                int profileEntries = 0;
                try
                {
                    if (profileDirExists)
                    {
                        profileEntries = Directory.GetFileSystemEntries(browserPath).Length;
                    }
                }
                catch (Exception probeEx)
                {
                    GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Profile dir probe failed. Path='" + browserPath + "', " + probeEx.Message);
                }

                GlobalLogHelper.AddLog($"[smsManager][BrowserFactory] Profile dir. Exists={profileDirExists}, Entries={profileEntries}, Path='{browserPath}'.");

                playwright = await Microsoft.Playwright.Playwright.CreateAsync();

                // SlowMo adds 1500 ms per action only for non-WhatsApp configs running headless,
                // so a WhatsApp config or any headed run gets 0. Headed runs use NoViewport so the
                // page follows the real window set by --window-size. Headless runs fix the
                // viewport at the same 1280x900.
                var launchOptions = new BrowserTypeLaunchPersistentContextOptions
                {
                    Headless = headless,
                    UserAgent = Settings.Default.UserAgent,
                    BaseURL = config.BaseURL,
                    SlowMo = !isWhatsapp && headless ? 1500 : 0,
                    Args = new[] { "--window-size=1280,900" },
                    ViewportSize = !headless ? ViewportSize.NoViewport : new ViewportSize { Width = 1280, Height = 900 }
                };

                // browserPath is the user data directory, so cookies and logins stored there carry
                // over between launches.
                IBrowserContext browserContext = await playwright.Chromium.LaunchPersistentContextAsync(browserPath, launchOptions);

                if (config is WhatsappConfig wa)
                {
                    wa.ReportProgress?.Invoke("راه‌اندازی مرورگر", null);
                }

                // Null-safe so this logging cannot fail the launch. WebDriverBase later takes
                // Pages[0] as its working page, so this count shows whether that page existed.
                int pageCount = browserContext?.Pages?.Count ?? 0;
                string firstPageUrl = pageCount > 0 ? browserContext.Pages[0].Url : "(no pages)";
                GlobalLogHelper.AddLog($"[smsManager][BrowserFactory] Persistent context ready. Pages={pageCount}, FirstPageUrl='{firstPageUrl}'.");
                logger.Info("Persistent context ready. Pages={0}, FirstPageUrl='{1}'.", pageCount, firstPageUrl);

                // The hooks only log. A failure to attach them is logged and swallowed so it
                // cannot abort a successful launch.
                try
                {
                    browserContext.Close += (_, __) =>
                    {
                        string closeLine = "[smsManager][BrowserFactory] Context.Close event. BrowserPath='" + browserPath + "'.";
                        logger.Warn(closeLine);
                        GlobalLogHelper.AddLog(closeLine);
                    };
                    if (browserContext.Browser != null)
                    {
                        browserContext.Browser.Disconnected += (_, __) =>
                        {
                            string disconnectedLine = "[smsManager][BrowserFactory] Browser.Disconnected event. BrowserPath='" + browserPath + "'.";
                            logger.Warn(disconnectedLine);
                            GlobalLogHelper.AddLog(disconnectedLine);
                        };
                    }
                }
                catch (Exception hookEx)
                {
                    GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Lifecycle hook failed. " + hookEx.Message);
                }

                GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Playwright instance retained with browser session.");
                // From here the session owns the Playwright instance, and disposing it becomes the
                // caller's job.
                return new BrowserSession(playwright, browserContext);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "An error occurred while creating a playwright instance.");
                GlobalLogHelper.AddLog("[smsManager][BrowserFactory] Launch failed. " + ex.GetBaseException().Message);
                // Dispose errors are swallowed so that the original launch exception, not a
                // cleanup failure, reaches the caller.
                try { playwright?.Dispose(); } catch { }
                throw;
            }
        }

        /// <summary>
        /// Looks in PLAYWRIGHT_BROWSERS_PATH when it is set and not blank, otherwise in
        /// ms-playwright under local application data. Returns false when that folder is missing,
        /// and true when any subfolder name matches the full Chromium pattern.
        /// </summary>
        internal static bool IsFullChromiumInstalled()
        {
            string browsersPath = Environment.GetEnvironmentVariable("PLAYWRIGHT_BROWSERS_PATH");
            if (string.IsNullOrWhiteSpace(browsersPath))
            {
                browsersPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ms-playwright");
            }
            if (!Directory.Exists(browsersPath))
            {
                return false;
            }

            return Directory.GetDirectories(browsersPath)
                .Select(Path.GetFileName)
                .Any(name => name != null && FullChromiumFolderPattern.IsMatch(name));
        }
    }

    public sealed class BrowserSession
    {
        public IPlaywright Playwright { get; }
        public IBrowserContext Context { get; }

        public BrowserSession(IPlaywright playwright, IBrowserContext context)
        {
            Playwright = playwright ?? throw new ArgumentNullException(nameof(playwright));
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }
    }
}
