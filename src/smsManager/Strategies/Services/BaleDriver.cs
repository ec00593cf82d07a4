/*
 * Drives the Bale web app in a Playwright page to log in, find or add a contact, and send a text.
 * Each public step starts from GotoHomePageAsync, whose polling of GetAuthStageAsync decides which
 * login screen or the connected app is showing. The login methods fill one field and then hand off
 * to WaitAuthOutcomeAsync, which waits for the next stage or a site error. Sending first runs
 * CreateNewChatAsync, which accepts a chat only after reading the contact's profile phone and
 * matching it, and records that chat's URL in verifiedChatUrl. SendTextAsync stops the send once
 * the page URL differs from that value.
 */
using BELNOREL;
using BELNOREL.CustomeExceptions;
using Microsoft.Playwright;
using smsManager.Strategies.Infrastructure;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    /// <summary>
    /// Works on a single page of a browser session. Each selector below uses :visible, so counts
    /// ignore hidden copies of the same control.
    /// </summary>
    internal sealed class BaleDriver : WebDriverBase
    {
        /// <summary>
        /// Login-screen fields are matched by aria-label or test id. GetAuthStageAsync treats the
        /// presence of each one as a stage.
        /// </summary>
        internal const string PhoneInput = "input[aria-label='شماره همراه']:visible";
        internal const string CodeInput = "input[data-testid='otp-input']:visible";
        internal const string PasswordInput = "input[type='password'][aria-label='رمز عبور']:visible";
        internal const string AuthError = "[data-testid='textfield-error-message']:visible";
        internal const string Composer = "div[contenteditable='true'][aria-label='editable-message-text']:visible";
        internal const string ContactSearch = "input[placeholder='جستجوی مخاطب...']:visible";
        /// <summary>
        /// Matches any visible input left after excluding password, hidden, file, country, phone
        /// and one-time-code fields. GetAuthStageAsync only trusts it on a /login URL, where the
        /// remaining field is taken as the sign-up name.
        /// </summary>
        internal const string ProfileNameInput = "input:visible:not([type='password']):not([type='hidden']):not([type='file'])" + ":not([aria-label='کشور']):not([aria-label='شماره همراه']):not([data-testid='otp-input'])";
        /// <summary>
        /// Matches either the close icon or the back-arrow icon of an open modal. CloseProfileAsync
        /// taps the last match in document order.
        /// </summary>
        internal const string ProfileClose = ".ReactModal__Overlay:visible svg[aria-label='Close-icon'], "
               + ".ReactModal__Overlay:visible svg[aria-label='ArrowRight-icon']";

        // Script: bubble DOM -> message text. Each text line is a <span>; emoji images are replaced by their alt text.
        internal const string BubbleTextScript =
              "el => {\n"
            + "            const box = el.querySelector('[data-sentry-component=NewTextContainerFC]');\n"
            + "            if (!box) return '';\n"
            + "            const lines = Array.from(box.children).filter(x => x.tagName === 'SPAN');\n"
            + "            return lines.map(line => { const copy = line.cloneNode(true);\n"
            + "                copy.querySelectorAll('img[alt]').forEach(img => img.replaceWith(document.createTextNode(img.alt)));\n"
            + "                return copy.textContent; }).join('\\n').replace(/\\r\\n/g, '\\n');\n"
            + "        }";

        /// <summary>
        /// Set as the page's default Playwright timeout in the constructor. It is also the limit of
        /// the outcome, add-contact and logout polling loops: 20 s.
        /// </summary>
        private const int ActionTimeout = 20000;
        /// <summary>
        /// Message bubbles inside the message list. The count and the last bubble feed the send
        /// confirmation and its diagnostics.
        /// </summary>
        private const string BubbleSelector = "[data-sentry-component='MessagesListFC'] [data-sentry-component='BaseBubbleFC']";
        private readonly IPage page;
        private readonly BrowserSession session;

        /// <summary>
        /// Memoized close: a second CloseSessionAsync call returns the same task instead of closing
        /// the context again.
        /// </summary>
        private Task closeTask;
        /// <summary>
        /// URL of the chat whose profile phone matched. It is null until CreateNewChatAsync
        /// verifies a contact, and it is cleared when that method starts, so a failed lookup leaves
        /// nothing for SendTextAsync to match.
        /// </summary>
        private string verifiedChatUrl;

        internal BaleDriver(BrowserSession session) : base(session)
        {
            this.session = session;
            // Takes the first page of the context, so the session must already hold an open page
            // when the driver is built.
            page = session.Context.Pages[0];
            page.SetDefaultTimeout(ActionTimeout);
        }

        internal Task CloseSessionAsync()
        {
            return closeTask ?? (closeTask = CloseCoreAsync());
        }

        private async Task CloseCoreAsync()
        {
            try
            {
                await session.Context.CloseAsync();
            }
            finally
            {
                // Playwright is disposed even when closing the context throws; that exception
                // still reaches callers through the cached task.
                session.Playwright.Dispose();
            }
        }

        internal static string NormalizePhone(string value)
        {
            // Keeps only digits, then folds common Iranian forms into 98 plus ten digits. A
            // 14-digit 0098 value loses its two leading zeros. An 11-digit 09 value becomes 98
            // plus its last ten digits. A 10-digit value starting with 9 gets 98 prepended. A +98
            // form already passes, because the plus is stripped here.
            var phone = Regex.Replace(WhatsappPhoneNormalizer.ToAsciiDigits(value ?? ""), "\\D", "");
            if (phone.StartsWith("0098", StringComparison.Ordinal))
                phone = phone.Substring(2);
            if (phone.Length == 11 && phone.StartsWith("09", StringComparison.Ordinal))
                phone = "98" + phone.Substring(1);
            if (phone.Length == 10 && phone.StartsWith("9", StringComparison.Ordinal))
                phone = "98" + phone;
            // Anything else fails here, including null or empty input. SelectMatchingContactAsync
            // catches this ArgumentException and treats an unreadable profile phone as a mismatch.
            if (phone.Length != 12 || !phone.StartsWith("989", StringComparison.Ordinal))
                throw new ArgumentException("شماره همراه معتبر ایران را وارد کنید.");
            return phone;
        }
        /// <summary>
        /// Checks screens in a fixed order and returns the first one present, so a visible code
        /// field wins over a password or phone field also on the page. Each check is a single count
        /// with no waiting.
        /// </summary>
        internal async Task<BaleAuthStage> GetAuthStageAsync()
        {
            if (await page.Locator("button[aria-label='فعال کردن این صفحه']:visible").CountAsync() > 0)
                // Background tab: the app defers login until the tab is foregrounded, so present nothing.
                return BaleAuthStage.Unknown;
            if (await page.Locator(CodeInput).CountAsync() > 0)
                return BaleAuthStage.Code;
            if (await page.Locator(PasswordInput).CountAsync() > 0)
                return BaleAuthStage.Password;
            // The phone field only counts on a /login URL and the navigation bar only off it, so
            // Phone and Connected cannot both match.
            if (await page.Locator(PhoneInput).CountAsync() > 0 && page.Url.Contains("/login"))
                return BaleAuthStage.Phone;
            // Reached only after the code, password and phone checks failed, so any remaining
            // visible input on the login page is taken as the sign-up name form.
            if (page.Url.Contains("/login") && await page.Locator(ProfileNameInput).CountAsync() > 0)
                return BaleAuthStage.Profile;
            if (!page.Url.Contains("/login") && await page.Locator("[data-sentry-component='NavigationFC']:visible").CountAsync() > 0)
                return BaleAuthStage.Connected;
            // This visible login button marks the start screen shown before the phone form opens.
            // RequestLoginAsync clicks it.
            if (await page.Locator("button[data-testid='submit-button'][aria-label='ورود']:visible").CountAsync() > 0)
                return BaleAuthStage.Start;
            return BaleAuthStage.Unknown;
        }

        /// <summary>
        /// Navigates only when the page is off the site, so an in-progress login screen is not
        /// reloaded. It then polls every 250 ms for up to 60 s until GetAuthStageAsync recognizes a
        /// screen, clicking the activation button on each pass where it shows.
        /// </summary>
        public override async Task GotoHomePageAsync()
        {
            if (!page.Url.StartsWith("https://web.bale.ai/", StringComparison.OrdinalIgnoreCase))
                await page.GotoAsync("https://web.bale.ai/", new PageGotoOptions { WaitUntil = WaitUntilState.DOMContentLoaded, Timeout = 60000 });
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 60000)
            {
                var activate = page.Locator("button[aria-label='فعال کردن این صفحه']:visible");
                if (await activate.CountAsync() > 0)
                {
                    // Background tab: nothing renders until it is foregrounded.
                    Log("Activating this page.");
                    // A failed activation click is only logged, so the loop keeps polling until
                    // the deadline.
                    try { await TapAsync(activate.First); }
                    catch (Exception ex) { Log("Activate click failed: " + ex.Message.Split('\n')[0]); }
                }
                var stage = await GetAuthStageAsync();
                if (stage != BaleAuthStage.Unknown)
                {
                    Log($"Home ready: stage={stage} after {watch.ElapsedMilliseconds} ms.");
                    return;
                }
                await Task.Delay(250);
            }
            Log("Home not ready after 60 s; url=" + page.Url);
            throw new TimeoutException("صفحه بله آماده نشد. اتصال اینترنت را بررسی کنید.");
        }

        /// <summary>
        /// With waitMs 0 the loop condition is false at once, so the guide is checked only once.
        /// With 2000 it waits up to 2 s for the guide to appear. A failed click is logged, not
        /// thrown, and the 300 ms pause lets the dialog leave before the next action.
        /// </summary>
        private async Task DismissInstallGuideAsync(int waitMs)
        {
            var guide = page.Locator("button[aria-label='متوجه شدم']:visible");
            var watch = Stopwatch.StartNew();
            while (await guide.CountAsync() == 0 && watch.ElapsedMilliseconds < waitMs)
                await Task.Delay(200);
            if (await guide.CountAsync() == 0)
                return;
            Log("Dismissing install guide.");
            try { await TapAsync(guide.First); }
            catch (Exception ex) { Log("Install guide click failed: " + ex.Message.Split('\n')[0]); }
            await Task.Delay(300);
        }

        public override async Task<bool> IsRunningAsync()
        {
            await GotoHomePageAsync();
            return await GetAuthStageAsync() == BaleAuthStage.Connected;
        }

        /// <summary>
        /// The phone is normalized first, so an invalid number throws before any navigation.
        /// Returns at once when already connected. When the page is on a screen other than start or
        /// phone, it returns that stage untouched, so callers can carry on from code, password or
        /// profile.
        /// </summary>
        public override async Task<object> RequestLoginAsync(string phoneNumber)
        {
            var phone = NormalizePhone(phoneNumber);
            await GotoHomePageAsync();
            var stage = await GetAuthStageAsync();
            if (stage == BaleAuthStage.Connected)
                return new BaleAuthResult { Stage = stage };
            await DismissInstallGuideAsync(2000);
            if (stage == BaleAuthStage.Start)
            {
                // Clicks login and waits 3 s each time for the phone field, up to three attempts.
                // The catch filter stops matching on the third attempt, so a third failure
                // propagates to the caller.
                for (var attempt = 1; ; attempt++)
                {
                    Log($"Clicking login (attempt {attempt}).");
                    await TapAsync(page.Locator("button[data-testid='submit-button'][aria-label='ورود']:visible").First);
                    try
                    {
                        await page.Locator(PhoneInput).WaitForAsync(new LocatorWaitForOptions { Timeout = 3000 });
                        break;
                    }
                    catch (Exception ex) when ((ex is TimeoutException || ex is PlaywrightException) && attempt < 3)
                    {
                        await DismissInstallGuideAsync(0);
                    }
                }
                stage = BaleAuthStage.Phone;
            }
            if (stage != BaleAuthStage.Phone)
                return new BaleAuthResult { Stage = stage };
            await DismissInstallGuideAsync(0);
            // The field takes the ten national digits: the normalized 98 prefix is cut off,
            // leaving 9 followed by nine digits.
            await page.Locator(PhoneInput).FillAsync(phone.Substring(2));
            Log("Phone entered; requesting code.");
            await TapAsync(page.Locator("button[data-testid='submit-button']:visible").First);
            return await WaitAuthOutcomeAsync(BaleAuthStage.Phone);
        }

        internal async Task<BaleAuthResult> SubmitProfileNameAsync(string name)
        {
            // A blank name, or a page that has left the profile screen, returns an error result
            // without typing anything.
            if (string.IsNullOrWhiteSpace(name))
                return new BaleAuthResult { Stage = BaleAuthStage.Profile, Error = "نام را وارد کنید." };
            if (await GetAuthStageAsync() != BaleAuthStage.Profile)
                return new BaleAuthResult { Stage = await GetAuthStageAsync(), Error = "مرحله ورود تغییر کرده است. دوباره بررسی کنید." };
            var input = page.Locator(ProfileNameInput).First;
            await input.FillAsync(name.Trim());
            Log("Submitting sign-up name.");
            var submit = page.Locator("button[data-testid='submit-button']:visible");
            var clicked = false;
            // Prefers a forced click with a 3 s limit. If the button is missing or the click
            // fails, pressing Enter in the name field submits instead.
            if (await submit.CountAsync() > 0)
            {
                try
                {
                    await submit.First.ClickAsync(new LocatorClickOptions { Force = true, Timeout = 3000 });
                    clicked = true;
                }
                catch (Exception ex) when (ex is TimeoutException || ex is PlaywrightException)
                {
                    Log("Sign-up click skipped: " + ex.Message.Split('\n')[0]);
                }
            }
            if (!clicked)
                await input.PressAsync("Enter");
            return await WaitAuthOutcomeAsync(BaleAuthStage.Profile);
        }

        /// <summary>
        /// Only acts when the page shows the matching code or password screen. Codes go through the
        /// digit conversion; passwords are typed unchanged.
        /// </summary>
        internal async Task<BaleAuthResult> SubmitAuthAsync(string value, bool password)
        {
            var stage = password ? BaleAuthStage.Password : BaleAuthStage.Code;
            if (await GetAuthStageAsync() != stage)
                return new BaleAuthResult { Stage = await GetAuthStageAsync(), Error = "مرحله ورود تغییر کرده است. دوباره بررسی کنید." };
            await page.Locator(password ? PasswordInput : CodeInput).FillAsync(password ? value : WhatsappPhoneNormalizer.ToAsciiDigits(value));
            Log("Submitting " + (password ? "password" : "code") + ".");
            // The app may submit by itself once the field is complete; give it a moment before clicking.
            var watch = Stopwatch.StartNew();
            // Polls for up to 1.5 s and stops early once the stage changes or a field error
            // appears.
            while (watch.ElapsedMilliseconds < 1500)
            {
                if (await GetAuthStageAsync() != stage || await page.Locator(AuthError).CountAsync() > 0)
                    break;
                await Task.Delay(200);
            }
            var continueButton = page.Locator("button[data-testid='submit-button']:visible");
            // Clicks continue only when the page is still on the same stage, with no error and a
            // submit button present. A click that times out or fails is just logged, and the
            // outcome wait decides the result.
            if (await GetAuthStageAsync() == stage && await page.Locator(AuthError).CountAsync() == 0
               && await continueButton.CountAsync() > 0)
            {
                try { await continueButton.First.ClickAsync(new LocatorClickOptions { Force = true, Timeout = 3000 }); }
                catch (Exception ex) when (ex is TimeoutException || ex is PlaywrightException)
                { Log("Continue click skipped: " + ex.Message.Split('\n')[0]); }
            }
            else
                Log("Continue not needed; Bale submitted by itself.");
            return await WaitAuthOutcomeAsync(stage);
        }

        /// <summary>
        /// Polls every 200 ms for up to ActionTimeout. A move to any recognized stage other than
        /// previous is success, and it is checked before the error text, so a transition in the
        /// same pass wins. Unknown never ends the wait, which covers blank moments between screens.
        /// On timeout it returns the stage read at the end with a message.
        /// </summary>
        private async Task<BaleAuthResult> WaitAuthOutcomeAsync(BaleAuthStage previous)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ActionTimeout)
            {
                var stage = await GetAuthStageAsync();
                if (stage != previous && stage != BaleAuthStage.Unknown)
                {
                    Log($"Login stage {previous} -> {stage} after {watch.ElapsedMilliseconds} ms.");
                    return new BaleAuthResult { Stage = stage };
                }
                var error = page.Locator(AuthError);
                if (await error.CountAsync() > 0)
                {
                    Log($"Login stage {previous}: site error shown.");
                    return new BaleAuthResult { Stage = stage, Error = await error.First.InnerTextAsync() };
                }
                await Task.Delay(200);
            }
            Log($"Login stage {previous}: no answer within {ActionTimeout} ms.");
            return new BaleAuthResult { Stage = await GetAuthStageAsync(), Error = "پاسخ بله دریافت نشد؛ وضعیت اتصال را بررسی کنید و دوباره تلاش کنید." };
        }

        private async Task EnsureLoggedInAsync()
        {
            // Runs the whole home-page readiness wait, so this can take up to 60 s and throw
            // TimeoutException before the session check happens.
            if (!await IsRunningAsync()) throw new BaleSessionExpiredException();
        }

        private async Task OpenContactsAsync()
        {
            // Verifies the login, then loads /contacts by URL and waits for the contacts menu to
            // show.
            await EnsureLoggedInAsync();
            await page.GotoAsync("https://web.bale.ai/contacts", new PageGotoOptions { WaitUntil = WaitUntilState.DOMContentLoaded });
            await page.Locator("[data-sentry-component='ContactsMenuFC']:visible").WaitForAsync();
        }

        /// <summary>
        /// Fills fields inside the last visible overlay in document order. Success is the add
        /// button disappearing within ActionTimeout. A field error or the timeout both throw
        /// UserNotFoundException, the first carrying the site's own text.
        /// </summary>
        public override async Task AddContactAsync(string firstName, string lastName, string mobile)
        {
            var phone = NormalizePhone(mobile);
            await OpenContactsAsync();
            await TapAsync(page.Locator("[data-sentry-component='ContactsMenuFC'] svg[aria-label='AddUser-icon']:visible"));
            var modal = page.Locator(".ReactModal__Overlay:visible").Last;
            // The number field takes the ten national digits, as on the login form. First and last
            // name are joined by a space and trimmed, so an empty last name leaves no trailing
            // space.
            await modal.Locator("input[data-testid='شماره همراه']:visible").FillAsync(phone.Substring(2));
            await modal.Locator("input[data-testid='نام']:visible").FillAsync((firstName + " " + lastName).Trim());
            await TapAsync(modal.Locator("button[aria-label='افزودن']:visible"));
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ActionTimeout)
            {
                if (!await modal.Locator("button[aria-label='افزودن']:visible").IsVisibleAsync()) return;
                var error = modal.Locator(AuthError);
                if (await error.CountAsync() > 0)
                    throw new UserNotFoundException(await error.First.InnerTextAsync());
                await Task.Delay(200);
            }
            throw new UserNotFoundException("افزودن مخاطب در بله تایید نشد؛ شماره و وضعیت ثبت نام مخاطب را بررسی کنید.");
        }

        /// <summary>
        /// Opens the search field only when it is not already visible, clears it so earlier text is
        /// not kept, types the name, then waits a fixed 700 ms for the list to filter.
        /// </summary>
        private async Task SearchAsync(string name)
        {
            if (await page.Locator(ContactSearch).CountAsync() == 0)
                await TapAsync(page.Locator("[data-sentry-component='SideBarFC'] svg[aria-label='Search-icon']:visible"));
            await page.Locator(ContactSearch).FillAsync("");
            await page.Locator(ContactSearch).FillAsync(name);
            await Task.Delay(700);
        }

        /// <summary>
        /// Checks every 250 ms for up to 4 s for at least one row. Returns 0 when none appear, or
        /// the first nonzero count, which may be lower than the final total.
        /// </summary>
        private async Task<int> WaitForExactRowsAsync(ILocator names)
        {
            var watch = Stopwatch.StartNew();
            int count;
            while ((count = await names.CountAsync()) == 0 && watch.ElapsedMilliseconds < 4000)
                await Task.Delay(250);
            return count;
        }

        /// <summary>
        /// A name alone is not accepted. Each exact-name row is opened and its profile phone
        /// compared with the normalized phone, and only a match sets verifiedChatUrl and returns
        /// true. At most 20 candidates are tried.
        /// </summary>
        private async Task<bool> SelectMatchingContactAsync(string name, string phone)
        {
            await SearchAsync(name);
            // The name is regex-escaped and anchored, so rows that merely contain it inside a
            // longer name do not match.
            var names = page.Locator("[data-sentry-component='ContactDialogList'] bdi:visible")
                .Filter(new LocatorFilterOptions { HasTextRegex = new Regex("^" + Regex.Escape(name) + "$") });
            var count = await WaitForExactRowsAsync(names);
            Log($"Contact search found {count} exact-name row(s).");
            for (var i = 0; i < Math.Min(count, 20); i++)
            {
                // Tapping a row opens its chat and leaves the list. Each candidate after the first
                // therefore reloads contacts and repeats the search before row i is taken from the
                // re-evaluated locator.
                if (i > 0)
                {
                    await OpenContactsAsync();
                    await SearchAsync(name);
                }
                await TapAsync(names.Nth(i));
                await page.Locator(Composer).WaitForAsync();
                await Task.Delay(300);
                var header = page.Locator("[data-sentry-component='BackgroundLayers'] p.nMlHDG:visible")
                    .Filter(new LocatorFilterOptions { HasTextRegex = new Regex("^" + Regex.Escape(name) + "$") });
                // The chat header must show the name exactly once; otherwise this candidate is
                // skipped without opening a profile.
                if (await header.CountAsync() != 1)
                {
                    Log($"Chat header for candidate {i} not found.");
                    continue;
                }
                await TapAsync(header);
                var field = page.Locator("[data-testid='phone-number']:visible");
                bool matches = false;
                // An unreadable or non-Iranian profile phone makes NormalizePhone throw, which is
                // caught as a mismatch. The finally block closes the profile whatever the outcome.
                try
                {
                    try
                    {
                        await field.WaitForAsync();
                        matches = NormalizePhone(await field.InnerTextAsync()) == phone;
                    }
                    catch (ArgumentException) { }
                }
                finally { await CloseProfileAsync(); }
                Log($"Candidate {i} phone match={matches}.");
                if (matches)
                {
                    // Recorded while this candidate's chat is open, after its profile has been
                    // closed.
                    verifiedChatUrl = page.Url;
                    return true;
                }
            }
            return false;
        }

        private async Task CloseProfileAsync()
        {
            // Does nothing when no close icon shows. Otherwise it taps the last one and waits for
            // the phone field inside a modal to detach, so the next step does not see the closing
            // profile.
            var close = page.Locator(ProfileClose);
            if (await close.CountAsync() == 0) return;
            await TapAsync(close.Last);
            await page.Locator(".ReactModal__Overlay:visible [data-testid='phone-number']").WaitForAsync(new LocatorWaitForOptions { State = WaitForSelectorState.Detached });
        }

        // Waits for the target to be visible, then clicks it even if an overlay covers it.
        private static async Task TapAsync(ILocator target)
        {
            await target.WaitForAsync(new LocatorWaitForOptions { State = WaitForSelectorState.Visible });
            await target.ClickAsync(new LocatorClickOptions { Force = true });
        }

        private static void Log(string message)
        {
            // Every message gets the same prefix so the driver's lines can be picked out of the
            // shared log.
            GlobalLogHelper.AddLog("[smsManager][BaleDriver] " + message);
        }
        public override async Task CreateNewChatAsync(string phoneNumber)
        {
            // Cleared first so that any failure below leaves no verified chat for SendTextAsync.
            verifiedChatUrl = null;
            var phone = NormalizePhone(phoneNumber);

            // The same first and last name feed both the search and AddContactAsync, so a contact
            // added here is found by the second search. A second miss throws, so no send follows
            // an unverified chat.
            ResolveContactDisplayName(phone, out var firstName, out var lastName);
            var name = (firstName + " " + lastName).Trim();
            await OpenContactsAsync();
            if (await SelectMatchingContactAsync(name, phone))
                return;
            Log("No verified contact; adding it.");
            await AddContactAsync(firstName, lastName, phone);
            if (!await SelectMatchingContactAsync(name, phone))
                throw new UserNotFoundException("مخاطب بله با شماره دقیق مورد نظر پیدا نشد. پیامی ارسال نشد.");
        }

        public override Task<string> GetProfileAsync(string phoneNumber)
        {
            return GetVerifiedProfileAsync(phoneNumber);
        }

        /// <summary>
        /// Returns the normalized input phone rather than anything read from the page, once the
        /// chat for it has been verified.
        /// </summary>
        private async Task<string> GetVerifiedProfileAsync(string phoneNumber)
        {
            await CreateNewChatAsync(phoneNumber);
            return NormalizePhone(phoneNumber);
        }

        /// <summary>
        /// Turns CRLF and lone CR into LF and drops trailing newlines; for example, hi followed by
        /// CRLF and another LF becomes hi. Used only to compare and measure composer text.
        /// </summary>
        private static string NormalizeComposer(string value)
        {
            return (value ?? "").Replace("\r\n", "\n").Replace("\r", "\n").TrimEnd('\n');
        }

        /// <summary>
        /// Counts over every bubble in the list. SendTextAsync treats any rise above the count
        /// taken before typing as confirmation of its message.
        /// </summary>
        private Task<int> AcknowledgedCountAsync()
        {
            // A bubble counts as acknowledged once its state icon shows sent, seen, read or delivered.
            return page.Locator(BubbleSelector).EvaluateAllAsync<int>(
                "els => els.filter(b => [...b.querySelectorAll('[data-testid=message-state-icon] svg')]"
                    + ".some(s => /Sent|Seen|Read|Deliver/i.test(s.getAttribute('aria-label') || ''))).length");
        }

        /// <summary>
        /// Rejects blank text, verifies the chat, then fills and sends while rechecking that the
        /// URL still equals verifiedChatUrl, so a chat switch before or during typing stops the
        /// send. Success is only a rise in acknowledged bubbles within 30 s. A changed chat ends
        /// the wait early, and a lost login throws BaleSessionExpiredException.
        /// </summary>
        public override async Task<bool> SendTextAsync(string phoneNumber, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                throw new ArgumentException("متن پیام بله خالی است.");
            await CreateNewChatAsync(phoneNumber);
            var expected = text.Replace("\r\n", "\n").Replace("\r", "\n");
            // Taken before typing, so any bubble acknowledged after this point counts as the new
            // message.
            var before = await AcknowledgedCountAsync();
            if (page.Url != verifiedChatUrl)
                throw new InvalidOperationException("گفتگوی بله تغییر کرده است. پیامی ارسال نشد.");
            var composer = page.Locator(Composer);
            var bubbles = page.Locator(BubbleSelector);
            await composer.FillAsync(expected);
            if (page.Url != verifiedChatUrl)
                throw new InvalidOperationException("گفتگوی بله تغییر کرده است. پیامی ارسال نشد.");
            // Raw bubble count. It tells a click that produced a pending bubble apart from one
            // that did nothing.
            var bubblesBefore = await bubbles.CountAsync();
            Log($"Composer filled. Matches={NormalizeComposer(await composer.InnerTextAsync()) == expected}, bubbles={bubblesBefore}, acknowledged={before}.");
            // Tap with verification: a click that is not taken leaves the text in the box, so click again while no new bubble appears.
            var send = page.Locator("[data-sentry-component='SendButtonVisibilityWrapper'] [aria-label='send-button']:visible");
            await TapAsync(send);
            var clicks = 1;
            var exit = "timeout";
            var watch = Stopwatch.StartNew();
            var sinceClick = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 30000)
            {
                if (await GetAuthStageAsync() != BaleAuthStage.Connected)
                    throw new BaleSessionExpiredException();
                if (page.Url != verifiedChatUrl)
                {
                    exit = "chat url changed";
                    break;
                }
                if (await AcknowledgedCountAsync() > before)
                {
                    Log($"Send acknowledged after {watch.ElapsedMilliseconds} ms, clicks={clicks}.");
                    return true;
                }
                // Re-click only after 2 s without confirmation AND with the same bubble count (no optimistic bubble appeared), capped at 3 clicks.
                if (sinceClick.ElapsedMilliseconds > 2000 && clicks < 3 && await bubbles.CountAsync() == bubblesBefore
                    && NormalizeComposer(await composer.InnerTextAsync()).Length > 0)
                {
                    Log($"Send click {clicks} not taken (text still in composer); clicking again.");
                    await TapAsync(send);
                    clicks++;
                    sinceClick.Restart();
                }
                await Task.Delay(300);
            }
            // Diagnostics only: the state-icon labels of the last bubble joined with slashes, or
            // empty when the list has no bubbles.
            var bubblesAfter = await bubbles.CountAsync();
            var lastIcons = bubblesAfter > 0
                ? string.Join("/", await bubbles.Last.Locator("[data-testid='message-state-icon'] svg").EvaluateAllAsync<string[]>("a => a.map(s => s.getAttribute('aria-label'))"))
                : "";
            Log($"Send not acknowledged: {exit}, clicks={clicks}, bubbles {bubblesBefore}->{bubblesAfter}, lastState='{lastIcons}', composerEmpty={await composer.CountAsync() > 0 && NormalizeComposer(await composer.InnerTextAsync()).Length == 0}, url changed={page.Url != verifiedChatUrl}.");
            // The method either returns true or throws; false is never returned.
            throw new InvalidOperationException("تایید ارسال پیام بله دریافت نشد. پیش از ارسال دوباره، گفتگو را بررسی کنید.");
        }

        /// <summary>
        /// Opens the chat page, then taps the avatar, profile, logout icon and confirm button in
        /// that order, each waiting for its control to show. Logout counts as done once the start
        /// or phone screen appears within ActionTimeout; otherwise LogoutFailedException is thrown.
        /// </summary>
        public override async Task<bool> RequestLogoutAsync()
        {
            await EnsureLoggedInAsync();
            await page.GotoAsync("https://web.bale.ai/chat", new PageGotoOptions { WaitUntil = WaitUntilState.DOMContentLoaded });
            await TapAsync(page.Locator("[data-sentry-component='SideBarFC'] .PoFW1Z [aria-label='avatar']:visible"));
            await TapAsync(page.Locator("[data-sentry-component='DrawerFC'] svg[aria-label='Profile-icon']:visible"));
            await TapAsync(page.Locator(".ReactModal__Overlay:visible svg[aria-label='Logout-icon']"));
            await TapAsync(page.Locator(".ReactModal__Overlay:visible button[aria-label='خروج']"));
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ActionTimeout)
            {
                var stage = await GetAuthStageAsync();
                if (stage == BaleAuthStage.Start || stage == BaleAuthStage.Phone)
                    return true;
                await Task.Delay(250);
            }
            throw new LogoutFailedException("خروج از بله تایید نشد. وضعیت حساب را بررسی کنید.");
        }
    }
}
