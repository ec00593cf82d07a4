using BELNOREL;
using BELNOREL.CustomeExceptions;
using Microsoft.Playwright;
using smsManager.Strategies.Infrastructure;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    /// <summary>
    /// WhatsApp web client (web.whatsapp.com). Login is by the QR code the page shows; a chat is
    /// opened by the page's send link for the number, so no contact has to be saved first.
    /// </summary>
    internal sealed class WhatsappWebDriver : WebDriverBase
    {
        internal const string QrCanvas = "div[data-ref] canvas, canvas[aria-label]";
        internal const string ChatList = "#pane-side, #side";
        internal const string Composer = "footer div[contenteditable='true']";
        internal const string PopupButton = "div[role='dialog'] button";

        private const int ActionTimeout = 8000;
        private const int PageReadyTimeout = 60000;

        private readonly IPage page;
        private readonly WhatsappConfig config;
        private volatile bool browserExited;

        internal WhatsappWebDriver(BrowserSession session, WhatsappConfig config) : base(session)
        {
            this.config = config;
            page = session.Context.Pages[0];
            page.SetDefaultTimeout(ActionTimeout);
            session.Context.Close += (_, __) => browserExited = true;
            page.Close += (_, __) => browserExited = true;
            page.Crash += (_, __) => browserExited = true;
        }

        /// <summary>
        /// True once the browser context or its page has closed or crashed; the driver can then
        /// only be replaced.
        /// </summary>
        public bool HasBrowserProcessExited => browserExited || page.IsClosed;

        /// <summary>
        /// Hands the step to the caller's progress callback, with a screenshot of the page when
        /// asked for. A failed screenshot still reports the step.
        /// </summary>
        public async Task ReportProgressStepAsync(string step, bool captureScreenshot)
        {
            if (config.ReportProgress == null) return;
            byte[] image = null;
            if (captureScreenshot && !HasBrowserProcessExited)
            {
                try { image = await page.ScreenshotAsync(); }
                catch (PlaywrightException ex) { GlobalLogHelper.AddLog("[smsManager][WhatsappWebDriver] Screenshot failed: " + ex.Message); }
            }
            config.ReportProgress(step, image);
        }

        public override async Task GotoHomePageAsync()
        {
            if (!page.Url.StartsWith(config.BaseURL, StringComparison.OrdinalIgnoreCase))
            {
                await page.GotoAsync(config.BaseURL, new PageGotoOptions
                {
                    WaitUntil = WaitUntilState.DOMContentLoaded,
                    Timeout = PageReadyTimeout
                });
            }

            // The page first loads its chats; it is ready when it shows either the QR code or the
            // chat list.
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < PageReadyTimeout)
            {
                if (await page.Locator(ChatList).CountAsync() > 0 || await page.Locator(QrCanvas).CountAsync() > 0) return;
                await Task.Delay(500);
            }

            throw new TimeoutException("صفحه واتساپ آماده نشد. اتصال اینترنت را بررسی کنید.");
        }

        public override async Task<bool> IsRunningAsync()
        {
            await GotoHomePageAsync();
            return await page.Locator(ChatList).CountAsync() > 0;
        }

        /// <summary>
        /// Null when the session is already logged in; otherwise the QR code as a PNG image, to
        /// be scanned from the phone.
        /// </summary>
        public override async Task<object> RequestLoginAsync(string phoneNumber)
        {
            if (await IsRunningAsync()) return null;
            return await page.Locator(QrCanvas).First.ScreenshotAsync();
        }

        public override async Task<bool> RequestLogoutAsync()
        {
            try
            {
                await GotoHomePageAsync();
                await page.GetByRole(AriaRole.Button, new PageGetByRoleOptions { Name = "Menu" }).First.ClickAsync();
                await page.GetByRole(AriaRole.Button, new PageGetByRoleOptions { Name = "Log out" }).First.ClickAsync();
                // The confirm dialog asks once more with the same word.
                await page.Locator(PopupButton).Filter(new LocatorFilterOptions { HasText = "Log out" }).First.ClickAsync();
                await page.Locator(QrCanvas).First.WaitForAsync(new LocatorWaitForOptions { Timeout = PageReadyTimeout });
                return true;
            }
            catch (Exception ex) when (ex is PlaywrightException || ex is TimeoutException)
            {
                throw new LogoutFailedException("خروج از واتساپ انجام نشد: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the chat by the send link of the number. A number with no WhatsApp account makes
        /// the page show a dialog instead of the composer, which is reported as UserNotFound.
        /// </summary>
        public override async Task CreateNewChatAsync(string phoneNumber)
        {
            string digits = WhatsappPhoneNormalizer.ToDigits(phoneNumber);
            await page.GotoAsync(config.BaseURL.TrimEnd('/') + "/send?phone=" + digits, new PageGotoOptions
            {
                WaitUntil = WaitUntilState.DOMContentLoaded,
                Timeout = PageReadyTimeout
            });

            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < PageReadyTimeout)
            {
                if (await page.Locator(Composer).CountAsync() > 0) return;
                if (await page.Locator(ChatList).CountAsync() > 0 && await page.Locator(PopupButton).CountAsync() > 0)
                {
                    await page.Locator(PopupButton).First.ClickAsync();
                    throw new UserNotFoundException("شماره " + phoneNumber + " در واتساپ حساب ندارد.");
                }
                await Task.Delay(500);
            }

            throw new TimeoutException("گفتگوی واتساپ برای " + phoneNumber + " باز نشد.");
        }

        /// <summary>
        /// WhatsApp reaches a number without a saved contact, so there is nothing to add; the
        /// name staged by SetPendingContact is not needed here.
        /// </summary>
        public override Task AddContactAsync(string firstName, string lastName, string mobile)
        {
            return Task.CompletedTask;
        }

        public override async Task<bool> SendTextAsync(string phoneNumber, string text)
        {
            await CreateNewChatAsync(phoneNumber);
            var composer = page.Locator(Composer).First;
            await composer.ClickAsync();
            // Lines are joined with Shift+Enter, because Enter alone sends.
            var lines = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) await page.Keyboard.PressAsync("Shift+Enter");
                if (lines[i].Length > 0) await page.Keyboard.InsertTextAsync(lines[i]);
            }
            await page.Keyboard.PressAsync("Enter");

            // Sent once the composer is empty again.
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ActionTimeout)
            {
                if (string.IsNullOrWhiteSpace(await composer.InnerTextAsync())) return true;
                await Task.Delay(250);
            }
            return false;
        }

        /// <summary>
        /// The phone of the logged-in account, read from the id the web app keeps in local
        /// storage (e.g. "989121234567:12@c.us"); null when no account is logged in.
        /// </summary>
        public override async Task<string> GetProfileAsync(string phoneNumber)
        {
            await GotoHomePageAsync();
            var wid = await page.EvaluateAsync<string>("() => localStorage.getItem('last-wid-md') || localStorage.getItem('last-wid')");
            if (string.IsNullOrEmpty(wid)) return null;
            wid = wid.Trim('"');
            int end = wid.IndexOfAny(new[] { ':', '@' });
            return end > 0 ? wid.Substring(0, end) : wid;
        }
    }
}
