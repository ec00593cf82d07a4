/*
 * Drives the Rubika web app in a Playwright page. Login goes through its phone, code and password
 * screens, while contacts are looked up and added by running ApiCallScript in the page and reading
 * the JSON it returns. CreateNewChatAsync turns a phone into a user guid, opens that chat by
 * setting the URL hash to #c=<guid>, and keeps the hash in verifiedChatHash. SendTextAsync types
 * into the composer and waits for a sent or read bubble, stopping whenever the hash no longer
 * matches. Clicks go through TapAsync or TapMenuItemAsync, which first wait for movement or
 * animation to settle.
 */
using BELNOREL;
using BELNOREL.CustomeExceptions;
using Microsoft.Playwright;
using smsManager.Strategies.Infrastructure;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    /// <summary>
    /// Rubika web client (web.rubika.ir). Unlike Bale, the web app's Angular client exposes its own API
    /// client (an RxJS object holding every method and the server connection), so contacts are resolved
    /// and created with real API calls while login, logout and the chat that sends go through the UI.
    /// </summary>
    internal sealed class RubikaDriver : WebDriverBase
    {
        /// <summary>
        /// Also the prefix GotoHomePageAsync checks, so any URL on this site, including one with a
        /// chat hash, avoids a reload.
        /// </summary>
        internal const string HomeUrl = "https://web.rubika.ir/";
        internal const string PhoneInput = "input[name='phone_number']:visible";
        internal const string PasswordInput = "input[name='password']:visible";
        internal const string CodeInput = "input[name='phone_code']:visible";
        internal const string MenuButton = ".animated-menu-icon:visible";
        internal const string Composer = ".composer_rich_textarea:visible";
        internal const string ContactsPanel = ".contacts_modal_window.active";
        internal const string ProfilePhone = ".profile-container.active .row-title.rbico-phone:visible";
        internal const string BubbleSelector = ".bubble.is-out";

        /// <summary>
        /// Default Playwright timeout for locators and clicks, 8 s. Login waits use AuthTimeout and
        /// page readiness uses PageReadyTimeout instead.
        /// </summary>
        private const int ActionTimeout = 8000;
        private const int AuthTimeout = 20000;
        private const int PageReadyTimeout = 30000;

        private readonly IPage page;
        private readonly BrowserSession session;
        /// <summary>
        /// Shared by repeated CloseSessionAsync calls so the context is closed once.
        /// </summary>
        private Task closeTask;
        /// <summary>
        /// Hash of the chat opened for the verified guid. It is null until CreateNewChatAsync
        /// succeeds and is reset when that method starts.
        /// </summary>
        private string verifiedChatHash;

        /// <summary>
        /// Walks each element's __ngContext__ to depth 4, reading at most 200 keys per object and
        /// skipping DOM nodes and already seen objects. It takes the first object whose prototype
        /// chain owns getResponsePost, caches it on window and rechecks it before reuse. The call
        /// resolves with the JSON string of the first emitted value, or rejects after 15 s or on
        /// error, with RUBIKA_API_ markers that CallApiAsync matches.
        /// </summary>
        internal const string ApiCallScript = @"async ([method, model]) => {
            const has = o => { let p = o; while (p && p !== Object.prototype) { if (Object.getOwnPropertyNames(p).includes('getResponsePost')) return true; p = Object.getPrototypeOf(p); } return false; };
            const find = () => {
                const seen = new Set(); let found = null;
                const walk = (o, d) => {
                    if (found || !o || typeof o !== 'object' || seen.has(o) || d > 4 || o instanceof Node) return;
                    seen.add(o);
                    try { if (has(o)) { found = o; return; } } catch (e) { return; }
                    let keys; try { keys = Array.isArray(o) ? o.map((_, i) => i) : Object.keys(o); } catch (e) { return; }
                    for (const k of keys.slice(0, 200)) { let v; try { v = o[k]; } catch (e) { continue; } walk(v, d + 1); }
                };
                for (const e of document.querySelectorAll('*')) { if (e.__ngContext__ !== undefined) walk(e.__ngContext__, 0); if (found) break; }
                return found;
            };
            let dc = window.__chapyarRubikaApi;
            if (!dc || !has(dc)) dc = window.__chapyarRubikaApi = find();
            if (!dc) throw new Error('RUBIKA_API_NOT_FOUND');
            return await new Promise((resolve, reject) => {
                const timer = setTimeout(() => reject(new Error('RUBIKA_API_TIMEOUT ' + method)), 15000);
                dc.getResponsePost({ method, model }).subscribe(
                    v => { clearTimeout(timer); resolve(JSON.stringify(v)); },
                    e => { clearTimeout(timer); reject(new Error('RUBIKA_API_ERROR ' + method + ' ' + ((e && (e.status || e.message)) || e))); });
            });
        }";

        internal RubikaDriver(BrowserSession session) : base(session)
        {
            this.session = session;
            // Takes the first page of the context, so the session must already hold an open page.
            page = session.Context.Pages[0];
            page.SetDefaultTimeout(ActionTimeout);
        }

        /// <summary>
        /// Uses Bale's rules, so both drivers accept and produce the same 12-digit form starting
        /// with 989.
        /// </summary>
        internal static string NormalizePhone(string value) { return BaleDriver.NormalizePhone(value); }

        internal Task CloseSessionAsync()
        {
            return closeTask ?? (closeTask = CloseCoreAsync());
        }

        private async Task CloseCoreAsync()
        {
            // Playwright is disposed even when closing the context fails.
            try { await session.Context.CloseAsync(); }
            finally { session.Playwright.Dispose(); }
        }

        /// <summary>
        /// The first match wins: code, then password, then phone. Then a comma-joined selector
        /// counts as connected when any of the menu button, composer, sidebar menu toggle or
        /// contacts search box is present. When nothing matches, the result is Unknown.
        /// </summary>
        internal async Task<RubikaAuthStage> GetAuthStageAsync()
        {
            if (await page.Locator(CodeInput).CountAsync() > 0) return RubikaAuthStage.Code;
            if (await page.Locator(PasswordInput).CountAsync() > 0) return RubikaAuthStage.Password;
            if (await page.Locator(PhoneInput).CountAsync() > 0) return RubikaAuthStage.Phone;
            if (await page.Locator(MenuButton + ", " + Composer + ", .sidebar-left .rbico-more.btn-menu-toggle:visible, " + ContactsPanel + " input.input-search-input:visible").CountAsync() > 0)
                return RubikaAuthStage.Connected;
            return RubikaAuthStage.Unknown;
        }

        /// <summary>
        /// Skips navigation when already on HomeUrl, then polls every 250 ms for up to 30 s for any
        /// recognized stage, throwing TimeoutException otherwise. There is no activation step here.
        /// </summary>
        public override async Task GotoHomePageAsync()
        {
            if (!page.Url.StartsWith(HomeUrl, StringComparison.OrdinalIgnoreCase))
            {
                await page.GotoAsync(HomeUrl, new PageGotoOptions
                {
                    WaitUntil = WaitUntilState.DOMContentLoaded,
                    Timeout = PageReadyTimeout
                });
            }

            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < PageReadyTimeout)
            {
                if (await GetAuthStageAsync() != RubikaAuthStage.Unknown) return;
                await Task.Delay(250);
            }

            throw new TimeoutException("صفحه روبیکا آماده نشد. اتصال اینترنت را بررسی کنید.");
        }

        public override async Task<bool> IsRunningAsync()
        {
            await GotoHomePageAsync();
            return await GetAuthStageAsync() == RubikaAuthStage.Connected;
        }

        public override async Task<object> RequestLoginAsync(string phoneNumber)
        {
            var phone = NormalizePhone(phoneNumber);
            await GotoHomePageAsync();
            var stage = await GetAuthStageAsync();
            // Only types on the phone screen. Any other stage, Connected included, is returned as
            // is without an error.
            if (stage != RubikaAuthStage.Phone)
            {
                return new RubikaAuthResult { Stage = stage };
            }

            // Ten national digits: the normalized 98 prefix is removed.
            await page.Locator(PhoneInput).FillAsync(phone.Substring(2));
            await TapAsync(NextButton());
            return await WaitAuthOutcomeAsync(RubikaAuthStage.Phone);
        }

        private ILocator NextButton()
        {
            // The first visible primary button carrying this text; used by the phone and password
            // steps.
            return page.Locator("button.btn-primary:visible").Filter(new LocatorFilterOptions { HasText = "بعدی" }).First;
        }

        internal async Task<RubikaAuthResult> SubmitAuthAsync(string value, bool password)
        {
            var stage = password ? RubikaAuthStage.Password : RubikaAuthStage.Code;
            if (await GetAuthStageAsync() != stage)
                return new RubikaAuthResult { Stage = await GetAuthStageAsync(), Error = "مرحله ورود تغییر کرده است. دوباره بررسی کنید." };

            var input = page.Locator(password ? PasswordInput : CodeInput);
            // Cleared first so a retry does not append to an earlier value. Codes are
            // digit-converted and trimmed, with null read as empty.
            await input.FillAsync("");
            await input.FillAsync(password ? value : WhatsappPhoneNormalizer.ToAsciiDigits(value ?? "").Trim());
            if (password)
            {
                await TapAsync(NextButton());
            }
            else
            {
                // Web gives no accepted/rejected signal for the code: it stays on the code screen and,
                // once the code matches, shows the device-name confirmation button.
                await Task.Delay(1500);
                var confirm = page.Locator("button.btn.primary:visible").Filter(new LocatorFilterOptions { HasText = "تایید" });
                var confirmWatch = Stopwatch.StartNew();
                // Polls up to AuthTimeout while the code screen stays and no error class is set,
                // tapping the confirmation button once it appears. Leaving the loop any other way
                // is fine, since WaitAuthOutcomeAsync then decides the result.
                while (confirmWatch.ElapsedMilliseconds < AuthTimeout && await GetAuthStageAsync() == RubikaAuthStage.Code && !await HasInputErrorAsync(stage))
                {
                    if (await confirm.CountAsync() > 0)
                    {
                        await TapAsync(confirm.First);
                        break;
                    }
                    await Task.Delay(200);
                }
            }

            return await WaitAuthOutcomeAsync(stage);
        }

        private async Task<bool> HasInputErrorAsync(RubikaAuthStage stage)
        {
            // Builds an error selector by inserting .error before :visible; for example,
            // input[name='password']:visible becomes input[name='password'].error:visible. Any
            // stage other than password or code checks the phone field.
            var input = stage == RubikaAuthStage.Password ? PasswordInput : stage == RubikaAuthStage.Code ? CodeInput : PhoneInput;
            return await page.Locator(input.Replace(":visible", ".error:visible")).CountAsync() > 0;
        }

        internal static string StageError(RubikaAuthStage stage)
        {
            // The default branch covers the phone stage and any other stage, so every call returns
            // a message.
            switch (stage)
            {
                case RubikaAuthStage.Password: return "گذر واژه وارد شده درست نیست.";
                case RubikaAuthStage.Code: return "کد وارد شده درست نیست.";
                default: return "شماره همراه در روبیکا پذیرفته نشد.";
            }
        }

        /// <summary>
        /// Polls every 200 ms up to AuthTimeout, and any recognized stage other than previous is
        /// success. An error is reported only after the first 1.5 s, while the stage is unchanged,
        /// its input has the error class, and no visible button shows the filtered text. On timeout
        /// the current stage is returned with a message.
        /// </summary>
        private async Task<RubikaAuthResult> WaitAuthOutcomeAsync(RubikaAuthStage previous)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < AuthTimeout)
            {
                var stage = await GetAuthStageAsync();
                if (stage != previous && stage != RubikaAuthStage.Unknown) return new RubikaAuthResult { Stage = stage };
                if (watch.ElapsedMilliseconds > 1500 && stage == previous && await HasInputErrorAsync(stage)
                    && await page.Locator("button:visible").Filter(new LocatorFilterOptions { HasText = "در حال بررسی" }).CountAsync() == 0)
                    return new RubikaAuthResult { Stage = stage, Error = StageError(stage) };
                await Task.Delay(200);
            }

            return new RubikaAuthResult { Stage = await GetAuthStageAsync(), Error = "پاسخ روبیکا دریافت نشد؛ وضعیت اتصال را بررسی کنید و دوباره تلاش کنید." };
        }

        private async Task EnsureLoggedInAsync()
        {
            // Runs the home-page wait first, so this can throw TimeoutException after 30 s before
            // the session is checked.
            if (!await IsRunningAsync()) throw new RubikaSessionExpiredException();
        }

        /// <summary>
        /// Closes the profile column, then empties the URL hash when there is one and waits up to 5
        /// s for the composer to hide. A chat that stays open makes that wait throw.
        /// </summary>
        private async Task CloseChatAsync()
        {
            await CloseProfileAsync();
            if (page.Url.Contains("#"))
            {
                await page.EvaluateAsync("() => { location.hash = ''; }");
                await page.Locator(Composer).WaitForAsync(new LocatorWaitForOptions { State = WaitForSelectorState.Hidden, Timeout = 5000 });
            }
        }

        private async Task OpenMenuItemAsync(string itemClass)
        {
            // Opens the main menu, then taps the item with the given icon class, such as
            // rbico-settings, inside the active menu.
            await TapAsync(page.Locator(MenuButton).First);
            await TapMenuItemAsync(page.Locator(".btn-menu.active .btn-menu-item." + itemClass + ":visible").First);
        }

        // A menu item can scroll the menu while it animates in; a click mid-animation lands on the
        // wrong item and silently does nothing, so wait for the menu to settle before clicking.
        private static async Task TapMenuItemAsync(ILocator item)
        {
            // Checks every 100 ms for up to 5 s until the enclosing .btn-menu, or the item itself,
            // reports opacity exactly 1, then clicks with Force whether or not it settled.
            await item.WaitForAsync(new LocatorWaitForOptions { State = WaitForSelectorState.Visible });
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 5000 && !await item.EvaluateAsync<bool>("e => getComputedStyle(e.closest('.btn-menu') || e).opacity === '1'"))
                await Task.Delay(100);
            await item.ClickAsync(new LocatorClickOptions { Force = true });
        }

        /// <summary>
        /// Retries every 500 ms for up to 10 s only while the page reports RUBIKA_API_NOT_FOUND,
        /// which the log treats as the client not being ready yet. Any other failure, including API
        /// errors and the script's 15 s timeout, becomes InvalidOperationException.
        /// </summary>
        private async Task<JsonElement> CallApiAsync(string method, object model)
        {
            var watch = Stopwatch.StartNew();
            string json;
            while (true)
            {
                try
                {
                    json = await page.EvaluateAsync<string>(ApiCallScript, new object[] { method, model });
                    break;
                }
                catch (PlaywrightException ex) when (ex.Message.Contains("RUBIKA_API_NOT_FOUND") && watch.ElapsedMilliseconds < 10000)
                {
                    Log("API client not ready for " + method + "; waiting.");
                    await Task.Delay(500);
                }
                catch (PlaywrightException ex)
                {
                    Log("API call " + method + " failed: " + ex.Message.Split(new[] { '\n' })[0]);
                    throw new InvalidOperationException("ارتباط با روبیکا برقرار نشد (" + method + "). پیامی ارسال نشد.");
                }
            }

            // A response counts only when its status is the string OK. Anything else, including a
            // missing status read as null, throws. The data property is returned for the caller to
            // read.
            var response = JsonDocument.Parse(json).RootElement;
            JsonElement status;
            var statusText = response.TryGetProperty("status", out status) ? status.GetString() : null;
            if (statusText != "OK") throw new InvalidOperationException("پاسخ روبیکا برای " + method + " معتبر نبود (" + statusText + ").");
            return response.GetProperty("data");
        }

        /// <summary>
        /// Pages through getContacts, sending no start_id on the first call and next_start_id after
        /// that, for at most 50 pages. Each user's phone is normalized and compared, and phones
        /// that fail normalization are skipped. Returns the guid of the first match, or null when
        /// the list ends, a page has no cursor, or the page limit is reached.
        /// </summary>
        private async Task<string> FindContactGuidAsync(string phone)
        {
            string cursor = null;
            for (var pageIndex = 0; pageIndex < 50; pageIndex++)
            {
                var data = await CallApiAsync("getContacts", cursor == null ? (object)new { } : new { start_id = cursor });
                JsonElement users;
                if (data.TryGetProperty("users", out users))
                {
                    foreach (JsonElement user in users.EnumerateArray())
                    {
                        JsonElement userPhone;
                        var phoneText = user.TryGetProperty("phone", out userPhone) ? userPhone.GetString() : null;
                        try
                        {
                            if (phoneText != null && NormalizePhone(phoneText) == phone)
                                return user.GetProperty("user_guid").GetString();
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }

                JsonElement hasContinue;
                if (!data.TryGetProperty("has_continue", out hasContinue) || hasContinue.ValueKind != JsonValueKind.True) return null;
                JsonElement nextStart;
                cursor = data.TryGetProperty("next_start_id", out nextStart) ? nextStart.GetString() : null;
                if (cursor == null) return null;
            }

            return null;
        }

        private async Task<string> AddContactGuidAsync(string firstName, string lastName, string phone)
        {
            // Sends the phone with a plus, as +98 followed by ten digits, and trimmed names with
            // null read as empty. The response must say the user exists and include the user. When
            // it carries a phone, that phone must normalize to the same value, or
            // UserNotFoundException is thrown.
            var data = await CallApiAsync("addAddressBook", new { phone = "+" + phone, first_name = (firstName ?? "").Trim(), last_name = (lastName ?? "").Trim() });
            JsonElement exists;
            JsonElement user;
            if (!(data.TryGetProperty("user_exist", out exists) && exists.ValueKind == JsonValueKind.True) || !data.TryGetProperty("user", out user))
                throw new UserNotFoundException("این شماره در روبیکا حساب ندارد. پیامی ارسال نشد.");
            JsonElement foundPhone;
            var foundNumber = user.TryGetProperty("phone", out foundPhone) ? foundPhone.GetString() : null;
            if (foundNumber != null && NormalizePhone(foundNumber) != phone)
                throw new UserNotFoundException("مخاطب روبیکا با شماره دقیق مورد نظر پیدا نشد. پیامی ارسال نشد.");
            return user.GetProperty("user_guid").GetString();
        }

        public override async Task AddContactAsync(string firstName, string lastName, string mobile)
        {
            await EnsureLoggedInAsync();
            // The guid from the add call is not used here; the call only has to succeed.
            await AddContactGuidAsync(firstName, lastName, NormalizePhone(mobile));
        }

        private async Task CloseOtherPopupsAsync()
        {
            // Counts active popups once, then closes First on each pass, since a closed popup
            // leaves the active set. It taps the popup's close button when visible, otherwise
            // presses Escape, pausing 400 ms between closes and logging each popup's class and
            // text first.
            var others = page.Locator(".popup.active");
            var total = await others.CountAsync();
            for (var i = 0; i < total; i++)
            {
                var other = others.First;
                Log("Closing popup: " + await other.EvaluateAsync<string>("e => e.className + ' | ' + (e.innerText || '').trim().slice(0, 120)"));
                var close = other.Locator(".popup-close:visible");
                if (await close.CountAsync() > 0) await TapAsync(close.First);
                else await page.Keyboard.PressAsync("Escape");
                await Task.Delay(400);
            }
        }

        private async Task LogPageStateAsync(string reason)
        {
            try
            {
                // Logs the URL with the hash masked so the chat guid is not written, plus window
                // size, each popup's class and text, and whether a composer exists. It then saves
                // a timestamped screenshot under LogFiles in the current directory. Any failure is
                // logged and swallowed, so diagnostics never replace the caller's own exception.
                var state = await page.EvaluateAsync<string>(@"() => JSON.stringify({
                    url: location.href.replace(/#.*/, '#…'), width: innerWidth, height: innerHeight,
                    popups: [...document.querySelectorAll('.popup')].map(p => ({ cls: p.className, text: (p.innerText || '').trim().slice(0, 160) })),
                    composer: !!document.querySelector('.composer_rich_textarea')
                })");
                Log(reason + ": " + state);
                var dir = Path.Combine(Environment.CurrentDirectory, "LogFiles");
                Directory.CreateDirectory(dir);
                var file = Path.Combine(dir, "rubika-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".png");
                await page.ScreenshotAsync(new PageScreenshotOptions { Path = file });
                Log("Screenshot: " + file);
            }
            catch (Exception ex)
            {
                Log(reason + ": page state not captured (" + ex.Message + ").");
            }
        }

        // Chats are addressed by URL hash (#c=<guid>); compare only that part of the URL.
        private static string HashOf(string url)
        {
            // For example, a URL ending in #c=abc gives #c=abc, and a URL without # gives an empty
            // string.
            var index = url.IndexOf('#');
            return index >= 0 ? url.Substring(index) : "";
        }

        private async Task CloseProfileAsync()
        {
            // Returns at once when the right column is not shown. Otherwise it taps the close
            // button if present and waits up to 5 s, checking every 150 ms, for the body class to
            // clear, without throwing if the column stays.
            if (!await IsProfileOpenAsync()) return;
            var close = page.Locator(".sidebar-right .sidebar-close-button:visible");
            if (await close.CountAsync() > 0) await TapAsync(close.First);
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 5000 && await IsProfileOpenAsync())
                await Task.Delay(150);
        }

        private Task<bool> IsProfileOpenAsync()
        {
            // Whether the right column is open is read from a class on the body element.
            return page.EvaluateAsync<bool>("() => document.body.classList.contains('is-right-column-shown')");
        }

        // A click on an element that is animating or moving is routed to whatever is underneath it
        // after the move, so wait for the element to stop moving before clicking.
        private static async Task TapAsync(ILocator target)
        {
            await target.WaitForAsync(new LocatorWaitForOptions { State = WaitForSelectorState.Visible });
            await WaitUntilStillAsync(target);
            await target.ClickAsync(new LocatorClickOptions { Force = true });
        }

        private static async Task WaitUntilStillAsync(ILocator target)
        {
            // Samples the bounding box every 120 ms and returns once two samples differ by less
            // than half a pixel in position and size; a null box never counts as still. After 3 s
            // it returns anyway, so the click still happens on a moving target.
            var watch = Stopwatch.StartNew();
            var last = await target.BoundingBoxAsync();
            while (watch.ElapsedMilliseconds < 3000)
            {
                await Task.Delay(120);
                var now = await target.BoundingBoxAsync();
                if (now != null && last != null
                    && Math.Abs(now.X - last.X) < 0.5 && Math.Abs(now.Y - last.Y) < 0.5
                    && Math.Abs(now.Width - last.Width) < 0.5 && Math.Abs(now.Height - last.Height) < 0.5)
                    return;
                last = now;
            }
        }

        private static void Log(string message)
        {
            GlobalLogHelper.AddLog("[smsManager][RubikaDriver] " + message);
        }

        public override async Task CreateNewChatAsync(string phoneNumber)
        {
            // Cleared first so that any failure below leaves no verified hash for SendTextAsync.
            verifiedChatHash = null;

            string phone = NormalizePhone(phoneNumber);
            await EnsureLoggedInAsync();
            await CloseChatAsync();
            await CloseOtherPopupsAsync();

            // The guid comes from the phone itself through the API, not from a displayed name. A
            // new contact is added under the name from ResolveContactDisplayName only when none
            // matches.
            var guid = await FindContactGuidAsync(phone);
            if (guid != null) Log("Contact found by phone.");
            else
            {
                string firstName;
                string lastName;
                ResolveContactDisplayName(phone, out firstName, out lastName);
                guid = await AddContactGuidAsync(firstName, lastName, phone);
                Log("Contact added by phone.");
            }

            var hash = "#c=" + guid;
            // Opens the chat by hash, then waits for the composer within ActionTimeout. On failure
            // it captures the page state and a screenshot before throwing.
            await page.EvaluateAsync("h => { location.hash = h; }", hash);
            try
            {
                await page.Locator(Composer).WaitForAsync();
            }
            catch (Exception ex) when (ex is TimeoutException || ex is PlaywrightException)
            {
                await LogPageStateAsync("chat did not open");
                throw new InvalidOperationException("گفتگوی روبیکا باز نشد. پیامی ارسال نشد.");
            }

            // The hash is stored only when the URL hash still equals #c=<guid> after the chat
            // opened.
            if (HashOf(page.Url) != hash)
                throw new InvalidOperationException("گفتگوی روبیکا تغییر کرده است. پیامی ارسال نشد.");
            verifiedChatHash = hash;
        }

        public override async Task<string> GetProfileAsync(string phoneNumber)
        {
            // Returns the normalized input phone once the chat for it has opened.
            await CreateNewChatAsync(phoneNumber);
            return NormalizePhone(phoneNumber);
        }

        // .bubble.is-out is the whole sent list, and is-sent/is-read is the server acknowledgement
        // a delivered bubble carries.
        private Task<int> AcknowledgedCountAsync()
        {
            return page.Locator(BubbleSelector).EvaluateAllAsync<int>("els => els.filter(b => b.classList.contains('is-sent') || b.classList.contains('is-read')).length");
        }

        // innerText preserves newlines of an empty rich-text div and emits doubles in other states,
        // so normalize before comparing against the planned text.
        private async Task<string> ComposerTextAsync()
        {
            var composer = page.Locator(Composer);
            // A missing composer reads as empty text.
            if (await composer.CountAsync() == 0) return "";
            return (await composer.First.InnerTextAsync()).Replace("\r\n", "\n").Replace("\r", "\n").TrimEnd('\n');
        }

        // Existing text is cleared with Ctrl+A/Delete; new lines go through execCommand
        // (a typed Enter sends the message).
        private async Task FillComposerAsync(string text)
        {
            // Focuses the composer, selects all and deletes, then inserts each line with a line
            // break between lines. For example, the lines a, empty, b insert a, a break, a break,
            // then b. End then moves the caret to the end.
            await TapAsync(page.Locator(Composer).First);
            await page.Keyboard.PressAsync("Control+A");
            await page.Keyboard.PressAsync("Delete");
            var lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) await page.EvaluateAsync("() => document.execCommand('insertLineBreak')");
                if (lines[i].Length > 0) await page.Keyboard.InsertTextAsync(lines[i]);
            }
            await page.Keyboard.PressAsync("End");
        }

        private async Task ClearComposerAsync()
        {
            // Best-effort cleanup: any failure is swallowed, since it only runs just before this
            // driver throws.
            try
            {
                await TapAsync(page.Locator(Composer).First);
                await page.Keyboard.PressAsync("Control+A");
                await page.Keyboard.PressAsync("Delete");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the composer up to three times, 500 ms apart, and accepts the first fill whose
        /// read-back is not blank. It then waits up to 5 s for the send button before tapping.
        /// Success is a rise in sent or read bubbles within 12 s. A lost login throws
        /// RubikaSessionExpiredException, and a changed hash ends the wait. Failures before the
        /// click clear the composer first.
        /// </summary>
        public override async Task<bool> SendTextAsync(string phoneNumber, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                throw new ArgumentException("متن پیام روبیکا خالی است.");

            await CreateNewChatAsync(phoneNumber);

            var expected = text.Replace("\r\n", "\n").Replace("\r", "\n");
            // Counted before typing, so any acknowledged bubble after this point counts as the new
            // message.
            var before = await AcknowledgedCountAsync();
            if (HashOf(page.Url) != verifiedChatHash)
                throw new InvalidOperationException("گفتگوی روبیکا تغییر کرده است. پیامی ارسال نشد.");
            for (int attempt = 1; ; attempt++)
            {
                await FillComposerAsync(expected);
                var readback = await ComposerTextAsync();
                if (HashOf(page.Url) != verifiedChatHash)
                    throw new InvalidOperationException("گفتگوی روبیکا تغییر کرده است. پیامی ارسال نشد.");
                if (readback.Trim().Length > 0) break;
                Log("Composer text mismatch (attempt " + attempt + "): expected " + expected.Length + " chars, got " + readback.Length + ".");
                if (attempt == 3)
                {
                    await ClearComposerAsync();
                    throw new InvalidOperationException("متن پیام در روبیکا درست وارد نشد. پیامی ارسال نشد.");
                }
                await Task.Delay(500);
            }

            var bubbles = page.Locator(BubbleSelector);
            // Raw count of outgoing bubbles before the click. It tells whether a click produced
            // any bubble at all.
            var bubblesBefore = await bubbles.CountAsync();
            var send = page.Locator("button.btn-send.send:visible");
            try
            {
                await send.First.WaitForAsync(new LocatorWaitForOptions { Timeout = 5000 });
            }
            catch (Exception ex) when (ex is TimeoutException || ex is PlaywrightException)
            {
                await ClearComposerAsync();
                throw new InvalidOperationException("دکمه ارسال روبیکا فعال نشد. پیامی ارسال نشد.");
            }

            Log("Composer filled. bubbles=" + bubblesBefore + ", acknowledged=" + before + ".");

            await TapAsync(send.First);
            int clicks = 1;
            var exit = "timeout";
            var watch = Stopwatch.StartNew();
            var sinceClick = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 12000)
            {
                if (await GetAuthStageAsync() != RubikaAuthStage.Connected) throw new RubikaSessionExpiredException();
                if (HashOf(page.Url) != verifiedChatHash)
                {
                    exit = "chat changed";
                    break;
                }

                if (await AcknowledgedCountAsync() > before)
                {
                    Log("Send acknowledged after " + watch.ElapsedMilliseconds + " ms, clicks=" + clicks + ".");
                    return true;
                }
                // Rubika's send button click is sometimes consumed without sending; repeat it while the
                // first click produced no bubble and no acknowledgement. A send that is still pending
                // removes the text from the composer, so only click again while it is intact.
                bool clickTaken = sinceClick.ElapsedMilliseconds > 1500 && clicks < 3 && await bubbles.CountAsync() == bubblesBefore
                    && (await ComposerTextAsync()).Trim().Length > 0 && await send.CountAsync() > 0;
                // clickTaken is true after 1.5 s since the last click with fewer than three
                // clicks, no new bubble, text still in the composer and a send button still
                // present; only then is the button tapped again.
                if (clickTaken)
                {
                    Log("Send click " + clicks + " not taken (text still in composer); clicking again.");
                    await TapAsync(send.First);
                    clicks++;
                    sinceClick.Restart();
                }
                await Task.Delay(300);
            }

            var bubblesAfter = await bubbles.CountAsync();
            // Diagnostics only: the class list of the last outgoing bubble, or empty when there is
            // none.
            var lastClass = bubblesAfter > 0 ? await bubbles.Last.GetAttributeAsync("class") : "";
            var composer = await ComposerTextAsync();
            Log("Send not acknowledged: " + exit + ", clicks=" + clicks + ", bubbles " + bubblesBefore + "->" + bubblesAfter + ", lastClass='" + lastClass + "', composerEmpty=" + (composer.Length == 0) + ".");
            await LogPageStateAsync("send not acknowledged");
            // The method either returns true or throws; false is never returned.
            throw new InvalidOperationException("تایید ارسال پیام روبیکا دریافت نشد. پیش از ارسال دوباره، گفتگو را بررسی کنید.");
        }

        // The three-dots menu is the standard popup with an "exit" item; confirming navigates to the
        // login screen, so success is the session being gone.
        public override async Task<bool> RequestLogoutAsync()
        {
            // Closes any open chat first, then opens settings, its more menu, the logout item and
            // the danger-styled confirm button, in that order.
            await EnsureLoggedInAsync();
            await CloseChatAsync();
            await OpenMenuItemAsync("rbico-settings");
            await TapAsync(page.Locator(".sidebar-left .rbico-more.btn-menu-toggle:visible").First);
            await TapMenuItemAsync(page.Locator(".btn-menu.active .btn-menu-item.rbico-logout:visible").First);
            await TapAsync(page.Locator(".popup-peer.active button.btn.danger:visible").First);

            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 8000)
            {
                // Only the phone screen counts as logged out, checked every 250 ms for up to 8 s.
                if (await GetAuthStageAsync() == RubikaAuthStage.Phone) return true;
                await Task.Delay(250);
            }

            throw new LogoutFailedException("خروج از روبیکا تایید نشد. وضعیت حساب را بررسی کنید.");
        }
    }
}
