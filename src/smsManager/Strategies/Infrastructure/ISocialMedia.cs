/*
 * Provides the shared base for Playwright-driven messaging drivers and a registry from media name
 * to driver factory. WebDriverBase takes the context and Playwright instance from a BrowserSession
 * and does every operation on the context's first page. It logs lifecycle events along with
 * whether disposal was requested. Subclasses implement login, sending, logout, chat and contact
 * operations, and can name a contact with ResolveContactDisplayName after SetPendingContact.
 * Dispose closes the context and disposes Playwright on a background task.
 */
using BELNOREL;
using Microsoft.Playwright;
using NLog;
using smsManager.Strategies.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace smsManager.Strategies.Infrastructure
{
    public abstract class WebDriverBase : ISocialMediaDriver, IDisposable
    {
        private readonly IPlaywright playwright;
        private readonly IBrowserContext browser;
        /// <summary>
        /// The single page every operation uses. It is read as Pages[0] in the constructor, so the
        /// context must already have at least one page.
        /// </summary>
        private readonly IPage workingPage;

        private static readonly Logger logger = LogManager.GetLogger(typeof(WebDriverBase).FullName);

        /// <summary>
        /// Set first in Dispose so lifecycle log lines can tell an expected close from an
        /// unexpected one. It is volatile so handlers read its latest value.
        /// </summary>
        private volatile bool disposeRequested;
        /// <summary>
        /// Written by SetPendingContact and read by ResolveContactDisplayName. Null sends naming to
        /// the phone-digit fallback.
        /// </summary>
        private volatile PendingContact pendingContact;

        protected WebDriverBase(BrowserSession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            playwright = session.Playwright;
            browser = session.Context;
            workingPage = browser.Pages[0];
            HookBrowserLifecycleEvents();
        }

        /// <summary>
        /// Each subscription has its own try so that one failing hook does not stop the others.
        /// Every handler only logs.
        /// </summary>
        private void HookBrowserLifecycleEvents()
        {
            string driverName = GetType().Name;

            try
            {
                browser.Close += (_, __) =>
                {
                    string line = $"[smsManager][WebDriver] BrowserContext.Close fired. Driver={driverName}, DisposeRequested={disposeRequested}, PageUrl='{SafePageUrl()}'.";
                    logger.Warn(line);
                    GlobalLogHelper.AddLog(line);
                };
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][WebDriver] Failed to hook BrowserContext.Close. Driver=" + driverName + ", " + ex.Message);
            }

            try
            {
                if (browser.Browser != null)
                {
                    browser.Browser.Disconnected += (_, __) =>
                    {
                        string line = $"[smsManager][WebDriver] Browser.Disconnected fired. Driver={driverName}, DisposeRequested={disposeRequested}, PageUrl='{SafePageUrl()}'.";
                        logger.Warn(line);
                        GlobalLogHelper.AddLog(line);
                    };
                }
                else
                {
                    GlobalLogHelper.AddLog("[smsManager][WebDriver] Browser property null (persistent context). Driver=" + driverName + ".");
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][WebDriver] Failed to hook Browser.Disconnected. Driver=" + driverName + ", " + ex.Message);
            }

            try
            {
                workingPage.Close += (_, __) =>
                {
                    string line = $"[smsManager][WebDriver] Page.Close fired. Driver={driverName}, DisposeRequested={disposeRequested}, PageUrl='{SafePageUrl()}'.";
                    logger.Warn(line);
                    GlobalLogHelper.AddLog(line);
                };
                workingPage.Crash += (_, __) =>
                {
                    string line = $"[smsManager][WebDriver] Page.Crash fired. Driver={driverName}, DisposeRequested={disposeRequested}, PageUrl='{SafePageUrl()}'.";
                    logger.Error(line);
                    GlobalLogHelper.AddLog(line);
                };
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][WebDriver] Failed to hook Page close/crash. Driver=" + driverName + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Called from event handlers and Dispose, where the page may already be gone, so any
        /// exception while reading Url becomes placeholder text.
        /// </summary>
        private string SafePageUrl()
        {
            try
            {
                return workingPage?.Url ?? "(no page)";
            }
            catch
            {
                return "(page unavailable)";
            }
        }

        /// <summary>
        /// Skips its own frame and drops task and execution-context plumbing frames. It keeps at
        /// most eight Type.Method names, nearest caller first, joined as A &lt;- B. Any failure
        /// yields a placeholder instead of throwing.
        /// </summary>
        private static string ShortCallerStack()
        {
            try
            {
                var trace = new System.Diagnostics.StackTrace(1, false);
                var frames = trace.GetFrames();
                var parts = frames?
                    .Select(f => f.GetMethod())
                    .Where(m => m != null && m.DeclaringType != null)
                    .Select(m => $"{m.DeclaringType.Name}.{m.Name}")
                    .Where(name => !name.StartsWith("Task.", StringComparison.Ordinal)
                        && !name.StartsWith("ExecutionContext.", StringComparison.Ordinal)
                        && !name.StartsWith("AwaitTaskContinuation.", StringComparison.Ordinal))
                    .Take(8)
                    .ToArray();
                if (parts == null)
                {
                    parts = Array.Empty<string>();
                }
                return parts.Length == 0 ? "(no stack)" : string.Join(" <- ", parts);
            }
            catch
            {
                return "(stack unavailable)";
            }
        }

        public void SetPendingContact(PendingContact contact)
        {
            pendingContact = contact;
        }

        protected void ResolveContactDisplayName(string mobile, out string displayFirst, out string displayLast)
        {
            ContactDisplayName.Resolve(pendingContact, mobile, out displayFirst, out displayLast);
        }

        /// <summary>
        /// Returns at once, because closing and disposing run on a background task that callers
        /// cannot await. Failures in either step are logged, not thrown. The context is closed
        /// before the Playwright instance that carries its connection is disposed.
        /// </summary>
        public void Dispose()
        {
            disposeRequested = true;

            string pageUrl = SafePageUrl();
            string line = "[smsManager][WebDriver] Dispose " + GetType().Name + ", closing browser context. PageUrl='" + pageUrl + "'. Caller=" + ShortCallerStack() + ".";
            logger.Info(line);
            GlobalLogHelper.AddLog(line);

            var playwrightToDispose = playwright;
            var browserToClose = browser;

            Task.Run(async () =>
            {
                try
                {
                    await browserToClose.CloseAsync().ConfigureAwait(false);
                    GlobalLogHelper.AddLog("[smsManager][WebDriver] Browser context closed. Driver=" + GetType().Name + ".");
                }
                catch (Exception ex)
                {
                    logger.Warn(ex, "Browser context close failed for {0}.", GetType().Name);
                    GlobalLogHelper.AddLog("[smsManager][WebDriver] Close failed. Driver=" + GetType().Name + ", " + ex.GetType().Name + ": " + ex.Message);
                }

                try
                {
                    playwrightToDispose?.Dispose();
                    GlobalLogHelper.AddLog("[smsManager][WebDriver] Playwright disposed. Driver=" + GetType().Name + ".");
                }
                catch (Exception ex)
                {
                    logger.Warn(ex, "Playwright dispose failed for {0}.", GetType().Name);
                    GlobalLogHelper.AddLog("[smsManager][WebDriver] Playwright dispose failed. Driver=" + GetType().Name + ", " + ex.GetType().Name + ": " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Playwright locators are strict, so this throws when more than one textbox is on the
        /// page. The field is cleared before it is filled.
        /// </summary>
        public virtual async Task FillSingleInputAsync(string value)
        {
            await workingPage.GetByRole(AriaRole.Textbox).ClearAsync();
            
            await workingPage.GetByRole(AriaRole.Textbox).FillAsync(value);
        }

        /// <summary>
        /// The empty URL resolves against the BaseURL given at launch, so this goes to the
        /// configured base address.
        /// </summary>
        public virtual async Task GotoHomePageAsync()
        {
            await workingPage.GotoAsync("");
        }

        public abstract Task<object> RequestLoginAsync(string phoneNumber);

        public abstract Task<bool> SendTextAsync(string phoneNumber, string text);

        public abstract Task<bool> IsRunningAsync();

        public abstract Task<bool> RequestLogoutAsync();

        public abstract Task CreateNewChatAsync(string phoneNumber);

        public abstract Task AddContactAsync(string firstName, string lastName, string mobile);

        public abstract Task<string> GetProfileAsync(string phoneNumber);
    }

    /// <summary>
    /// Holds one shared factory per media name under lowercase keys, built once in the static
    /// constructor.
    /// </summary>
    public sealed class SocialMedia
    {
        private static readonly Dictionary<string, ISocialMediaFactory> socialMedias;

        static SocialMedia()
        {
            Factory = new SocialMedia();

            socialMedias = new Dictionary<string, ISocialMediaFactory>
            {
                { "whatsapp", new WhatsappWebFactory() },
                { "eitaa", new EitaaFactory() },
                { "bale", new BaleFactory() },
                { "rubika", new RubikaFactory() },
                { "telegram", new TelegramFactory() }
            };
        }

        public static SocialMedia Factory { get; }

        /// <summary>
        /// Lowercases before the lookup, so "Telegram" finds "telegram", and each call returns the
        /// same instance. An unknown name throws KeyNotFoundException and a null name throws
        /// NullReferenceException.
        /// </summary>
        public ISocialMediaFactory Create(string media)
        {
            return socialMedias[media.ToLower()];
        }
    }
}
