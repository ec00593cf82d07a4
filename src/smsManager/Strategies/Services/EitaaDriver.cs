/*
 * Drives the Eitaa web client through a single Playwright page to log in and out, add contacts,
 * open a chat by phone number and send text. Most public operations first call EnsureLoggedInAsync
 * or GotoHomePageAsync. These classify the page through GetAuthSurfaceAsync, which returns one of
 * "password", "code", "in", "login" or "unknown". Sending goes SendTextAsync, then
 * CreateNewChatAsync, then TryOpenChatViaSearchAsync, with AddContactAsync as the fallback and a
 * second search after it. Login goes RequestLoginAsync, then SubmitCodeAsync or
 * SubmitPasswordAsync, each returning an EitaaAuthResult stage. A FLOOD_WAIT watcher is stored on
 * the page's window object and shared by those login calls. Waits are polling loops over locators;
 * most end in a TimeoutException.
 */
using BELNOREL;
using BELNOREL.CustomeExceptions;
using Microsoft.Playwright;
using NLog;
using smsManager.Strategies.Infrastructure;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    /// <summary>
    /// Playwright against Eitaa Web (https://web.eitaa.com).
    /// </summary>
    internal sealed class EitaaDriver : WebDriverBase
    {
        /// <summary>
        /// One named logger for the class; LogStep writes every step to it and also to
        /// GlobalLogHelper.
        /// </summary>
        private static readonly Logger logger = LogManager.GetLogger("EitaaDriver");

        /// <summary>
        /// Upper bound for the GotoAsync navigation in GotoHomePageAsync.
        /// </summary>
        private const int NavigationTimeoutMs = 60000;
        /// <summary>
        /// How long WaitForAppShellOrLoginAsync waits for either a chat control or a login control
        /// to appear.
        /// </summary>
        private const int ShellTimeoutMs = 45000;
        /// <summary>
        /// Default timeout for single clicks, fills and visibility waits on elements expected to be
        /// present.
        /// </summary>
        private const int ActionTimeoutMs = 20000;
        /// <summary>
        /// Short timeout used for search results, individual click attempts inside
        /// ClickFirstVisibleAsync, and typing into the search box.
        /// </summary>
        private const int SearchSettleTimeoutMs = 5000;
        /// <summary>
        /// Pause between typed search characters, and also the polling interval of
        /// WaitUntilAnyVisibleAsync, ClickFirstVisibleAsync and the not-registered toast loop.
        /// </summary>
        private const int SearchDigitDelayMs = 150;

        /// <summary>
        /// The single page this driver acts on, taken once in the constructor; every locator and
        /// script evaluation goes through it.
        /// </summary>
        private readonly IPage workingPage;

        /// <summary>
        /// Login was required (blank/error page or missing chat shell).
        /// </summary>
        internal const string NotLoggedInExceptionMessage = "Eitaa Web is not logged in.";

        /// <summary>
        /// Selectors for the password step and the resend-code button of the code step;
        /// SubmitPasswordAsync and ResendCodeAsync click these directly, with no fallbacks.
        /// </summary>
        private const string PasswordInputSelector = ".page-password .input-field-password input.input-field-input";
        private const string PasswordSubmitSelector = ".page-password button.btn-primary.btn-color-primary";
        private const string ResendSelector = ".page-authCode button.btn-timer";

        /// <summary>
        /// Expects the session's browser context to already hold at least one page; the first one
        /// is kept for the driver's whole life.
        /// </summary>
        public EitaaDriver(BrowserSession session)
            : base(session)
        {
            this.workingPage = session.Context.Pages[0];
        }

        public override async Task GotoHomePageAsync()
        {
            LogStep("GotoHomePageAsync started");

            // Skips navigation only when the URL is already on the Eitaa host and the chat shell
            // is visible. A reload in that state would throw away the open chat or menu for
            // nothing.
            if ((workingPage.Url ?? string.Empty).IndexOf("web.eitaa.com", StringComparison.OrdinalIgnoreCase) >= 0 &&
                await IsLoggedInShellVisibleAsync().ConfigureAwait(false))
            {
                LogStep("GotoHomePageAsync finished", "already on chat shell; skip reload");
                return;
            }

            // "/" is a relative path, so Playwright resolves it against the context's base URL.
            // The page is then only waited to DOMContentLoaded, within NavigationTimeoutMs.
            await workingPage.GotoAsync("/",
                new PageGotoOptions
                {
                    WaitUntil = WaitUntilState.DOMContentLoaded,
                    Timeout = NavigationTimeoutMs
                }).ConfigureAwait(false);

            // Network idle is waited for as a bonus only. The client may keep connections open, so
            // a 15 s timeout here is logged and ignored, not thrown.
            try
            {
                await workingPage.WaitForLoadStateAsync(LoadState.NetworkIdle,
                    new PageWaitForLoadStateOptions { Timeout = 15000 }).ConfigureAwait(false);
            }
            catch (TimeoutException)
            {
                LogStep("GotoHomePageAsync", "NetworkIdle wait timed out; continuing with DOMContentLoaded");
            }

            // Throws a TimeoutException if neither chat controls nor login controls become visible
            // within ShellTimeoutMs, so a blank page fails here.
            await WaitForAppShellOrLoginAsync("GotoHomePageAsync").ConfigureAwait(false);
            LogStep("GotoHomePageAsync finished");
        }

        /// <summary>
        /// Opens the create-contact popup unless it is already open, fills the names and phone, and
        /// submits. The number is normalized to 10 national digits and entered with the +98 prefix.
        /// Throws UserNotFoundException when Eitaa reports the number as not registered; otherwise
        /// closes the contacts list afterwards.
        /// </summary>
        public override async Task AddContactAsync(string firstName, string lastName, string mobile)
        {
            LogStep("AddContactAsync started", "name='" + firstName + " " + lastName + "', mobile=" + mobile);
            await EnsureLoggedInAsync().ConfigureAwait(false);

            // The popup locator is built before any click, but Playwright locators resolve lazily,
            // so it still finds the popup that opens later.
            var popup = workingPage.Locator(".popup-create-contact.active, .popup-create-contact").First;
            // The popup may already be open, for example after TryClickAddContactFromSearchAsync
            // opened it from an empty search. In that case the whole menu path is skipped.
            if (!await IsAnyVisibleAsync(workingPage.Locator(".popup-create-contact.active, .popup-create-contact")).ConfigureAwait(false))
            {
                // The search overlay is left first because the main menu toggle lives in the
                // sidebar header that the search overlay replaces.
                await ExitSearchIfNeededAsync().ConfigureAwait(false);
                await OpenMainMenuAsync().ConfigureAwait(false);
                // Two ways to find the contacts entry are joined with Or: by its "user" icon plus
                // text, or by text inside the active menu. Either match is accepted, with a 20 s
                // budget.
                var contactsItem = MenuItemByIcon("user").Filter(new LocatorFilterOptions { HasText = "مخاطبین" });
                var menuItems = contactsItem.Or(workingPage.Locator(".btn-menu.active .btn-menu-item").Filter(
                    new LocatorFilterOptions { HasText = "مخاطبین" }));
                if (!await ClickFirstVisibleAsync(menuItems, ActionTimeoutMs, false).ConfigureAwait(false))
                {
                    throw new TimeoutException("Eitaa contacts menu item not visible.");
                }
                LogStep("AddContactAsync", "مخاطبین opened");

                await ClickAddContactButtonAsync().ConfigureAwait(false);
            }
            else
            {
                LogStep("AddContactAsync", "create-contact popup already open");
            }

            // Waits for the popup in both branches, so a slow popup from the menu path and an
            // already-open one are handled alike.
            await popup.WaitForAsync(new LocatorWaitForOptions
            {
                Timeout = ActionTimeoutMs,
                State = WaitForSelectorState.Visible
            }).ConfigureAwait(false);

            // For example, "+98 912 345 6789" gives 9123456789 when ToDigits yields 989123456789,
            // because only the last 10 digits are kept.
            var national = ToNationalPhone(mobile);
            string displayFirst;
            string displayLast;
            ContactDisplayName.Resolve(firstName, lastName, national, out displayFirst, out displayLast);

            var firstNameInput = popup.Locator(".name-fields .input-field-name .input-field-input")
                .Or(popup.Locator(".name-fields .input-field").Nth(0).Locator(".input-field-input"));
            var lastNameInput = popup.Locator(".name-fields .input-field").Nth(1).Locator(".input-field-input");
            var phoneInput = popup.Locator(".input-field-phone .input-field-input");

            await firstNameInput.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            await firstNameInput.FillAsync(displayFirst, new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            LogStep("AddContactAsync", "first name filled '" + displayFirst + "'");

            // The last-name field is touched only when the resolved display name has a last part,
            // so an empty last name leaves the field as Eitaa shows it.
            if (!string.IsNullOrEmpty(displayLast))
            {
                await lastNameInput.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                await lastNameInput.FillAsync(displayLast, new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                LogStep("AddContactAsync", "last name filled '" + displayLast + "'");
            }

            await phoneInput.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            // The field is cleared before filling so no earlier prefix or digits remain. The +98
            // prefix is then written together with the national digits.
            await phoneInput.FillAsync(string.Empty, new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            await phoneInput.FillAsync("+98" + national, new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            var phoneText = (await phoneInput.InnerTextAsync().ConfigureAwait(false) ?? string.Empty).Trim();
            // Checks the field text against the national number. If the fill did not take, the
            // field is cleared and the national digits are typed one at a time, 150 ms apart, as a
            // second attempt. The re-read text is only logged, not checked again.
            if (!WhatsappPhoneNormalizer.AreSame(phoneText, national))
            {
                await phoneInput.FillAsync(string.Empty, new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                await phoneInput.PressSequentiallyAsync(national, new LocatorPressSequentiallyOptions
                {
                    Delay = SearchDigitDelayMs,
                    Timeout = ActionTimeoutMs
                }).ConfigureAwait(false);
                phoneText = (await phoneInput.InnerTextAsync().ConfigureAwait(false) ?? string.Empty).Trim();
            }
            LogStep("AddContactAsync", "phone field='" + phoneText + "', national=" + national);

            // The submit button is picked by its Persian label among the popup's primary buttons,
            // not by position.
            var addBtn = popup.Locator("button.btn-primary").Filter(new LocatorFilterOptions { HasText = "افزودن" });
            await addBtn.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            // The not-registered check must run before the contacts list is closed, because it
            // watches the popup and the toast that follow the submit.
            await ThrowIfNumberNotRegisteredOnEitaaAsync().ConfigureAwait(false);
            await CloseContactsListIfNeededAsync().ConfigureAwait(false);
            LogStep("AddContactAsync finished");
        }

        /// <summary>
        /// Polls for up to 6 s after submitting a contact. A visible toast with the not-registered
        /// marker text closes the popup and throws UserNotFoundException with the toast text. If
        /// the popup disappears first, the contact counts as accepted. If neither happens, a final
        /// toast check runs and the method then returns quietly.
        /// </summary>
        private async Task ThrowIfNumberNotRegisteredOnEitaaAsync()
        {
            // The toast is filtered by its Persian marker text here, and each toast's text is
            // checked again inside the loop. Only a visible toast with that marker triggers the
            // exception.
            var toast = workingPage.Locator(".toast").Filter(new LocatorFilterOptions { HasText = "ثبت نام نکرده" });
            var activePopup = workingPage.Locator(".popup-create-contact.active");
            var sw = System.Diagnostics.Stopwatch.StartNew();

            while (sw.ElapsedMilliseconds < 6000)
            {
                // DOM reads can fail while the popup is closing; those failures are logged and the
                // next poll runs. UserNotFoundException is rethrown first so that the general
                // catch below does not swallow the result.
                try
                {
                    var toastCount = await toast.CountAsync().ConfigureAwait(false);
                    for (var i = 0; i < toastCount; i++)
                    {
                        var item = toast.Nth(i);
                        if (!await item.IsVisibleAsync().ConfigureAwait(false)) continue;
                        var text = (await item.InnerTextAsync().ConfigureAwait(false) ?? string.Empty).Trim();
                        if (text.IndexOf("ثبت نام نکرده", StringComparison.Ordinal) < 0) continue;

                        LogStep("ThrowIfNumberNotRegisteredOnEitaaAsync", "toast='" + text + "'");
                        await CloseCreateContactPopupIfNeededAsync().ConfigureAwait(false);
                        throw new UserNotFoundException(
                            string.IsNullOrEmpty(text)
                                ? "صاحب این شماره تلفن هنوز در ایتا ثبت نام نکرده است."
                                : text);
                    }

                    // Popup gone, or no longer visible, is treated as success. Eitaa closes the
                    // popup when it accepts the contact.
                    var popupCount = await activePopup.CountAsync().ConfigureAwait(false);
                    if (popupCount == 0 || !await activePopup.First.IsVisibleAsync().ConfigureAwait(false))
                    {
                        LogStep("ThrowIfNumberNotRegisteredOnEitaaAsync", "popup closed; contact accepted");
                        return;
                    }
                }
                catch (UserNotFoundException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    LogStep("ThrowIfNumberNotRegisteredOnEitaaAsync", "poll: " + ex.Message);
                }

                await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
            }

            // Last look after the 6 s window, for a toast that appeared just at the deadline. Its
            // text, or a fixed Persian message if reading gives null, becomes the exception
            // message.
            if (await toast.CountAsync().ConfigureAwait(false) > 0
                && await toast.First.IsVisibleAsync().ConfigureAwait(false))
            {
                var lateText = (await toast.First.InnerTextAsync().ConfigureAwait(false)
                    ?? "صاحب این شماره تلفن هنوز در ایتا ثبت نام نکرده است.").Trim();
                LogStep("ThrowIfNumberNotRegisteredOnEitaaAsync", "late toast='" + lateText + "'");
                await CloseCreateContactPopupIfNeededAsync().ConfigureAwait(false);
                throw new UserNotFoundException(lateText);
            }

            LogStep("ThrowIfNumberNotRegisteredOnEitaaAsync", "no not-registered toast within timeout");
        }

        /// <summary>
        /// Closes the create-contact popup if any copy of it is visible. It tries several
        /// close-button selectors for up to 2 s without forcing, then falls back to Escape, and
        /// always waits 300 ms for the popup's closing transition.
        /// </summary>
        private async Task CloseCreateContactPopupIfNeededAsync()
        {
            var popup = workingPage.Locator(".popup-create-contact.active")
                .Or(workingPage.Locator(".popup-create-contact"));
            if (!await IsAnyVisibleAsync(popup).ConfigureAwait(false))
            {
                return;
            }

            // The four selectors are joined with Or, and ClickFirstVisibleAsync clicks the first
            // visible match. The generic ".popup-header .btn-icon" can match a header button
            // outside this popup.
            var closeButton = workingPage.Locator(".popup-create-contact .popup-close")
                .Or(workingPage.Locator(".popup-create-contact [data-icon='close']"))
                .Or(workingPage.Locator(".popup-header .btn-icon"))
                .Or(workingPage.Locator(".popup-create-contact button.btn-icon"));

            var clicked = await ClickFirstVisibleAsync(closeButton, 2000, false).ConfigureAwait(false);
            if (!clicked)
            {
                await workingPage.Keyboard.PressAsync("Escape").ConfigureAwait(false);
            }

            LogStep("CloseCreateContactPopupIfNeededAsync", clicked ? "popup close clicked" : "Escape");
            await Task.Delay(300).ConfigureAwait(false);
        }

        /// <summary>
        /// Tries the selectors in order and clicks the first that exists and accepts a click within
        /// 5 s. A selector whose click fails is logged and the next is tried. If all are exhausted,
        /// the method throws a TimeoutException.
        /// </summary>
        private async Task ClickAddContactButtonAsync()
        {
            var selectors = new[]
            {
                "button.btn-circle.btn-corner.is-visible:has([data-icon='add'])",
                "button.btn-circle.btn-corner.z-depth-1.is-visible",
                ".sidebar-header [data-icon='adduser']",
                ".sidebar-header .btn-icon.tgico-adduser",
                "button.btn-circle.btn-corner.z-depth-1:not(.is-hidden)",
                "#new-menu:not(.is-hidden)"
            };

            foreach (var selector in selectors)
            {
                var button = workingPage.Locator(selector);
                // An absent selector is skipped without waiting. Only selectors with at least one
                // element spend click time.
                if (await button.CountAsync().ConfigureAwait(false) <= 0)
                {
                    continue;
                }

                try
                {
                    await button.First.ClickAsync(new LocatorClickOptions { Timeout = SearchSettleTimeoutMs }).ConfigureAwait(false);
                    LogStep("ClickAddContactButtonAsync", "clicked '" + selector + "'");

                    // The "#new-menu" button opens a menu instead of acting directly, so in that
                    // case a second click picks the item by its Persian label or its icon class.
                    if (selector.IndexOf("new-menu", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        var newMessage = workingPage.Locator(".btn-menu.active .btn-menu-item")
                            .Filter(new LocatorFilterOptions { HasText = "پیام جدید" })
                            .Or(workingPage.Locator(".btn-menu-item.tgico-newprivate")).First;
                        await newMessage.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                        LogStep("ClickAddContactButtonAsync", "پیام جدید clicked");
                    }

                    return;
                }
                catch (Exception ex)
                {
                    LogStep("ClickAddContactButtonAsync", "'" + selector + "' failed: " + ex.Message);
                }
            }

            throw new TimeoutException("Add-contact button not found in Eitaa contacts UI.");
        }

        /// <summary>
        /// Opens the chat for a phone number, in order: search for an existing contact; if none
        /// matches, add the number as a contact; then search again. It ends in
        /// UserNotFoundException when both searches miss.
        /// </summary>
        public override async Task CreateNewChatAsync(string phoneNumber)
        {
            LogStep("CreateNewChatAsync started", "phone=" + phoneNumber);
            try
            {
                await EnsureLoggedInAsync().ConfigureAwait(false);

                if (await TryOpenChatViaSearchAsync(phoneNumber).ConfigureAwait(false))
                {
                    return;
                }

                LogStep("CreateNewChatAsync", "no matching contact in search; adding contact");
                var national = ToNationalPhone(phoneNumber);
                string firstNameToAdd;
                string lastNameToAdd;
                // The display name for the new contact is derived only from the national number.
                // AddContactAsync then receives the 10-digit national form, which ToNationalPhone
                // leaves unchanged.
                ResolveContactDisplayName(national, out firstNameToAdd, out lastNameToAdd);

                await AddContactAsync(firstNameToAdd, lastNameToAdd, national).ConfigureAwait(false);

                if (await TryOpenChatViaSearchAsync(phoneNumber).ConfigureAwait(false))
                {
                    return;
                }

                throw new UserNotFoundException("ارسال پیام به این شماره مقدور نیست. احتمالا این شماره عضو ایتا نیست و یا ایتا از دستگاه موبایل شما قطع شده است.");
            }
            catch (UserNotFoundException)
            {
                throw;
            }
            catch (TimeoutException timeoutEx) when (IsNotLoggedInException(timeoutEx))
            {
                throw;
            }
            catch (TimeoutException timeoutEx)
            {
                LogStep("CreateNewChatAsync timed out", timeoutEx.Message);
                throw new UserNotFoundException("ارسال پیام به این شماره مقدور نیست. احتمالا این شماره عضو ایتا نیست و یا ایتا از دستگاه موبایل شما قطع شده است.");
            }
        }

        /// <summary>
        /// Identifies the login-loss timeout by message text. NotLoggedInExceptionMessage contains
        /// "not logged in", so any exception thrown with that constant matches, case-insensitively.
        /// Other exception types always give false.
        /// </summary>
        internal static bool IsNotLoggedInException(Exception ex)
        {
            return ex is TimeoutException &&
                ex.Message != null &&
                ex.Message.IndexOf("not logged in", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Returns at once when the chat shell is visible. Otherwise it navigates home and checks
        /// again. Both failure cases throw a TimeoutException with NotLoggedInExceptionMessage, so
        /// IsNotLoggedInException recognizes them.
        /// </summary>
        internal async Task EnsureLoggedInAsync()
        {
            LogStep("EnsureLoggedInAsync started");

            if (await IsLoggedInShellVisibleAsync().ConfigureAwait(false))
            {
                LogStep("EnsureLoggedInAsync finished", "already on chat shell");
                return;
            }

            await GotoHomePageAsync().ConfigureAwait(false);

            // Each probe runs its own page script, so the two values come from separate snapshots
            // of the page.
            var loginVisible = await IsLoginPageVisibleAsync().ConfigureAwait(false);
            var shellVisible = await IsLoggedInShellVisibleAsync().ConfigureAwait(false);

            // A visible login, code or password page and a missing shell give the same exception;
            // the two branches differ only in the log line.
            if (loginVisible && !shellVisible)
            {
                LogStep("EnsureLoggedInAsync", "login page visible; session logged out");
                throw new TimeoutException(NotLoggedInExceptionMessage);
            }

            if (!shellVisible)
            {
                LogStep("EnsureLoggedInAsync", "chat shell missing");
                throw new TimeoutException(NotLoggedInExceptionMessage);
            }

            LogStep("EnsureLoggedInAsync finished");
        }

        // Eitaa hides login pages visually but often keeps them in the DOM, so probe the first
        // visible auth/app surface rather than relying on hidden elements staying detached.
        private async Task<string> GetAuthSurfaceAsync()
        {
            // The script checks in a fixed priority: password page, then code page, then any chat
            // control ("in"), then a phone field or a visible continue button ("login"). A page
            // that shows both a password page and chat controls is therefore reported as
            // "password".
            try
            {
                var surface = await workingPage.EvaluateAsync<string>(@"() => {
                    const vis = (el) => {
                        if (!el) return false;
                        const r = el.getBoundingClientRect();
                        if (r.width < 2 || r.height < 2) return false;
                        const style = window.getComputedStyle(el);
                        return style.visibility !== 'hidden' && style.display !== 'none' && style.opacity !== '0';
                    };
                    const password = document.querySelector('.page-password');
                    if (vis(password)) return 'password';
                    const authCode = document.querySelector('.page-authCode');
                    if (vis(authCode)) return 'code';
                    const hamburger = document.querySelector('.btn-menu-toggle.sidebar-tools-button')
                        || document.querySelector('.btn-icon.btn-menu-toggle');
                    const searchTrigger = document.querySelector('.sidebar-header-search-trigger');
                    const chatlist = document.querySelector('#column-left .chatlist')
                        || document.querySelector('.chatlist-chat');
                    if (vis(hamburger) || vis(searchTrigger) || vis(chatlist)) return 'in';
                    const phone = document.querySelector('.page-sign .input-field-phone .input-field-input')
                        || document.querySelector('.auth-pages .input-field-phone .input-field-input')
                        || document.querySelector('.input-field-phone .input-field-input');
                    const loginBtn = Array.from(document.querySelectorAll('button')).some(b =>
                        vis(b) && ((b.innerText || '').trim() === 'ادامه'));
                    if (loginBtn || vis(phone)) return 'login';
                    return 'unknown';
                }").ConfigureAwait(false);
                // A null or empty script result and any evaluation error (for example during
                // navigation) both become "unknown". Callers treat "unknown" as neither logged in
                // nor on a login page.
                return string.IsNullOrEmpty(surface) ? "unknown" : surface;
            }
            catch (Exception ex)
            {
                LogStep("GetAuthSurfaceAsync", ex.Message);
                return "unknown";
            }
        }

        /// <summary>
        /// True only for the "in" surface.
        /// </summary>
        private async Task<bool> IsLoggedInShellVisibleAsync()
        {
            var surface = await GetAuthSurfaceAsync().ConfigureAwait(false);
            var loggedIn = string.Equals(surface, "in", StringComparison.Ordinal);
            LogStep("IsLoggedInShellVisibleAsync", string.Format("surface={0}, loggedIn={1}", surface, loggedIn));
            return loggedIn;
        }

        /// <summary>
        /// Counts the code and password steps as login pages too, since the session is not usable
        /// in any of them.
        /// </summary>
        private async Task<bool> IsLoginPageVisibleAsync()
        {
            var surface = await GetAuthSurfaceAsync().ConfigureAwait(false);
            return string.Equals(surface, "login", StringComparison.Ordinal)
                || string.Equals(surface, "code", StringComparison.Ordinal)
                || string.Equals(surface, "password", StringComparison.Ordinal);
        }

        /// <summary>
        /// Navigates home, opens the search overlay, types the +98 form of the number and tries
        /// each contact result in turn. A result is accepted when its row text or the opened
        /// profile shows the expected number. Returns false on no results, no match or any
        /// TimeoutException. Other exception types propagate.
        /// </summary>
        private async Task<bool> TryOpenChatViaSearchAsync(string phoneNumber)
        {
            await GotoHomePageAsync().ConfigureAwait(false);

            try
            {
                // A create-contact popup left open would cover the sidebar, so it is closed before
                // searching.
                await CloseCreateContactPopupIfNeededAsync().ConfigureAwait(false);
                await OpenSearchOverlayAsync().ConfigureAwait(false);
                await TypeIntoFirstVisibleAsync(GetSearchInputLocator(), ToSearchPhone(phoneNumber)).ConfigureAwait(false);
                LogStep("TryOpenChatViaSearchAsync", "search filled");

                var contactResults = GetSearchContactResultsLocator();
                var contactsPresent = await WaitForContactResultsAsync(contactResults, SearchSettleTimeoutMs).ConfigureAwait(false);
                // resultCount is read once and bounds the loop. Each pass re-reads the list,
                // because opening a chat and searching again rebuilds it, and the loop stops early
                // if the new list is shorter.
                var resultCount = contactsPresent ? await contactResults.CountAsync().ConfigureAwait(false) : 0;
                LogStep("TryOpenChatViaSearchAsync", string.Format("contact results={0}", resultCount));

                if (resultCount <= 0)
                {
                    LogStep("TryOpenChatViaSearchAsync", "search-group-contacts empty / hidden");
                    // The add-contact control offered by an empty search is clicked here, and its
                    // result ignored. If it opens the popup, AddContactAsync later finds it
                    // already open and skips the menu path.
                    await TryClickAddContactFromSearchAsync().ConfigureAwait(false);
                    return false;
                }

                for (var i = 0; i < resultCount; i++)
                {
                    contactResults = GetSearchContactResultsLocator();
                    var count = await contactResults.CountAsync().ConfigureAwait(false);
                    if (count <= i) break;

                    var result = contactResults.Nth(i);
                    if (!await result.IsVisibleAsync().ConfigureAwait(false)) continue;

                    var title = string.Empty;
                    // Title and row text are read on a best-effort basis. A failed read leaves the
                    // title empty and falls back to the title for the row text.
                    try
                    {
                        title = (await result.Locator(".peer-title").First.InnerTextAsync().ConfigureAwait(false) ?? string.Empty).Trim();
                    }
                    catch { }

                    var rowText = title;
                    try
                    {
                        rowText = (await result.InnerTextAsync().ConfigureAwait(false) ?? title).Trim();
                    }
                    catch { }

                    // Rows showing a different 10+ digit number are skipped without being opened.
                    // Rows with no number, such as a saved name only, are opened and checked
                    // through the profile.
                    if (RowPhoneConflictsWithExpected(rowText, phoneNumber))
                    {
                        LogStep("TryOpenChatViaSearchAsync", string.Format("skip index={0}, row phone mismatch '{1}'", i, rowText));
                        continue;
                    }

                    LogStep("TryOpenChatViaSearchAsync", string.Format("clicking contact index={0}, title='{1}'", i, title));
                    await result.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                    // Waiting for the compose box confirms the chat actually opened. If it does
                    // not appear within 20 s, the TimeoutException ends the whole search with
                    // false.
                    await GetComposeLocator().WaitForAsync(new LocatorWaitForOptions
                    {
                        Timeout = ActionTimeoutMs,
                        State = WaitForSelectorState.Visible
                    }).ConfigureAwait(false);

                    // A row whose digits contain the 10-digit national number is a match even if
                    // AreSame disagrees. For example, row digits 989123456789 contain 9123456789.
                    var matched = WhatsappPhoneNormalizer.AreSame(phoneNumber, rowText) ||
                        WhatsappPhoneNormalizer.ToDigits(rowText).IndexOf(ToNationalPhone(phoneNumber), StringComparison.Ordinal) >= 0;
                    if (!matched)
                    {
                        matched = await EnsureOpenedChatMatchesPhoneAsync(phoneNumber).ConfigureAwait(false);
                    }

                    if (matched)
                    {
                        LogStep("TryOpenChatViaSearchAsync finished", string.Format("matched phone via contact index={0}, title='{1}'", i, title));
                        return true;
                    }

                    LogStep("TryOpenChatViaSearchAsync", string.Format("contact index={0} phone mismatch; trying next", i));
                    // After a mismatch the open chat has replaced the search UI. The overlay is
                    // reopened and the number retyped so that the next index refers to a fresh
                    // result list.
                    await OpenSearchOverlayAsync().ConfigureAwait(false);
                    await TypeIntoFirstVisibleAsync(GetSearchInputLocator(), ToSearchPhone(phoneNumber)).ConfigureAwait(false);
                    await WaitForContactResultsAsync(GetSearchContactResultsLocator(), SearchSettleTimeoutMs).ConfigureAwait(false);
                }

                return false;
            }
            catch (TimeoutException timeoutEx)
            {
                LogStep("TryOpenChatViaSearchAsync", "search overlay: " + timeoutEx.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns false both for an empty result list and for results that did not show within the
        /// timeout.
        /// </summary>
        private async Task<bool> WaitForContactResultsAsync(ILocator contactResults, int timeoutMs)
        {
            // Thin wrapper over WaitUntilAnyVisibleAsync.
            return await WaitUntilAnyVisibleAsync(contactResults, timeoutMs).ConfigureAwait(false);
        }

        /// <summary>
        /// Leaves the search overlay if any search UI is visible. It presses Escape, then tries a
        /// back button for 2 s with a forced click. Failures are only logged, so callers continue
        /// even if search stays open.
        /// </summary>
        private async Task ExitSearchIfNeededAsync()
        {
            if (!await IsSearchUiOpenAsync().ConfigureAwait(false))
            {
                return;
            }

            try
            {
                await workingPage.Keyboard.PressAsync("Escape").ConfigureAwait(false);
                // The 400 ms pause lets Escape's closing animation finish before back buttons are
                // looked for; otherwise a button about to disappear could be chosen.
                await Task.Delay(400).ConfigureAwait(false);

                var searchBack = workingPage.Locator("#column-left .sidebar-back-button.is-visible")
                    .Or(workingPage.Locator(".sidebar-search .sidebar-back-button"))
                    .Or(workingPage.Locator(".animated-menu-icon.state-back"));
                if (await ClickFirstVisibleAsync(searchBack, 2000, true).ConfigureAwait(false))
                {
                    LogStep("ExitSearchIfNeededAsync", "search back clicked");
                    await Task.Delay(400).ConfigureAwait(false);
                    return;
                }

                if (!await IsSearchUiOpenAsync().ConfigureAwait(false))
                {
                    LogStep("ExitSearchIfNeededAsync", "Escape closed search");
                }
            }
            catch (Exception ex)
            {
                LogStep("ExitSearchIfNeededAsync", ex.Message);
            }
        }

        /// <summary>
        /// Keeps the last 10 digits of what ToDigits returns. For example, 00989123456789 becomes
        /// 9123456789. Inputs with 10 or fewer digits are returned as they are, including an empty
        /// string.
        /// </summary>
        private static string ToNationalPhone(string phoneNumber)
        {
            var digits = WhatsappPhoneNormalizer.ToDigits(phoneNumber);
            if (digits.Length > 10)
            {
                return digits.Substring(digits.Length - 10);
            }

            return digits;
        }

        /// <summary>
        /// Returns true only when the row holds at least 10 digits and none of them form the
        /// expected national number. With digits 9351112233 against expected 9123456789 it returns
        /// true. A name-only row gives false, and so does an empty expected number.
        /// </summary>
        private static bool RowPhoneConflictsWithExpected(string rowText, string expectedPhone)
        {
            var national = ToNationalPhone(expectedPhone);
            if (string.IsNullOrEmpty(national))
            {
                return false;
            }

            var rowDigits = WhatsappPhoneNormalizer.ToDigits(rowText);
            if (rowDigits.IndexOf(national, StringComparison.Ordinal) >= 0)
            {
                return false;
            }

            return rowDigits.Length >= 10;
        }

        /// <summary>
        /// Opens the profile sidebar from the chat header and compares its phone row with the
        /// expected number using AreSame. If the sidebar never opens, it returns false without
        /// closing anything. If the phone row is missing, or after the comparison, it closes the
        /// sidebar before returning.
        /// </summary>
        private async Task<bool> EnsureOpenedChatMatchesPhoneAsync(string expectedPhone)
        {
            LogStep("EnsureOpenedChatMatchesPhoneAsync started", "expected=" + expectedPhone);

            var chatInfoPerson = workingPage.Locator(".chat-info > .person");
            var personCount = await chatInfoPerson.CountAsync().ConfigureAwait(false);
            LogStep("EnsureOpenedChatMatchesPhoneAsync", string.Format("chat-info person count={0}", personCount));
            if (personCount <= 0)
            {
                LogStep("EnsureOpenedChatMatchesPhoneAsync", "chat-info .person not found");
                return false;
            }

            // Force skips Playwright's actionability checks, so the click goes through even if
            // something overlaps the header.
            await chatInfoPerson.First.ClickAsync(new LocatorClickOptions
            {
                Timeout = ActionTimeoutMs,
                Force = true
            }).ConfigureAwait(false);
            LogStep("EnsureOpenedChatMatchesPhoneAsync", "chat-info .person clicked");

            try
            {
                var profileVisible = workingPage.Locator("#column-right .profile-container")
                    .Or(GetUserInfoTitleLocator());
                // Either the profile container or the user-info title text counts as the sidebar
                // being open. The TimeoutException thrown here is caught just below and turned
                // into false.
                if (!await WaitUntilAnyVisibleAsync(profileVisible, ActionTimeoutMs).ConfigureAwait(false))
                {
                    throw new TimeoutException("profile sidebar did not open");
                }
                LogStep("EnsureOpenedChatMatchesPhoneAsync", "profile sidebar visible");
            }
            catch (TimeoutException timeoutEx)
            {
                LogStep("EnsureOpenedChatMatchesPhoneAsync", "profile sidebar did not open: " + timeoutEx.Message);
                return false;
            }

            // The phone row is searched in the right column first and then anywhere. A contact
            // whose profile shows no phone row therefore ends as no match.
            var phoneRow = workingPage.Locator("#column-right .row-title.profile-phone")
                .Or(workingPage.Locator(".row-title.profile-phone"))
                .Or(workingPage.Locator("#column-right .row-title.tgico-phone"));
            try
            {
                await phoneRow.First.WaitForAsync(new LocatorWaitForOptions
                {
                    Timeout = ActionTimeoutMs,
                    State = WaitForSelectorState.Visible
                }).ConfigureAwait(false);
            }
            catch (TimeoutException ex)
            {
                LogStep("EnsureOpenedChatMatchesPhoneAsync", "phone row missing: " + ex.Message);
                await CloseProfileSidebarAsync().ConfigureAwait(false);
                return false;
            }

            var profilePhone = (await phoneRow.First.InnerTextAsync().ConfigureAwait(false) ?? string.Empty).Trim();
            var matched = WhatsappPhoneNormalizer.AreSame(expectedPhone, profilePhone);
            LogStep("EnsureOpenedChatMatchesPhoneAsync", string.Format("profilePhone='{0}', matched={1}", profilePhone, matched));

            await CloseProfileSidebarAsync().ConfigureAwait(false);
            return matched;
        }

        /// <summary>
        /// Locates the user-info sidebar by its Persian heading text, since the sidebar has no
        /// dedicated id here.
        /// </summary>
        private ILocator GetUserInfoTitleLocator()
        {
            return workingPage.GetByText("اطلاعات کاربر");
        }

        private async Task<bool> IsProfileSidebarOpenAsync()
        {
            if (await IsAnyVisibleAsync(GetUserInfoTitleLocator()).ConfigureAwait(false))
            {
                return true;
            }

            var container = workingPage.Locator("#column-right .profile-container");
            return await IsAnyVisibleAsync(container).ConfigureAwait(false);
        }

        /// <summary>
        /// Closes the user-info sidebar in up to 3 rounds. Each round returns at once if the
        /// sidebar is not open, or if no close button can be clicked within 2 s. After a click it
        /// waits 300 ms, then up to 2 s for the heading to hide, and retries if it stays. It never
        /// throws; a sidebar still open at the end is only logged.
        /// </summary>
        private async Task CloseProfileSidebarAsync()
        {
            var title = GetUserInfoTitleLocator();
            // The close button is looked for only inside the sidebar header that carries the
            // user-info heading, so close buttons of other sidebars are not pressed.
            var headerClose = workingPage.Locator(".sidebar-header")
                .Filter(new LocatorFilterOptions { HasText = "اطلاعات کاربر" })
                .Locator("button.sidebar-close-button, button.btn-icon");

            for (var attempt = 0; attempt < 3; attempt++)
            {
                if (!await IsProfileSidebarOpenAsync().ConfigureAwait(false))
                {
                    return;
                }

                var clicked = await ClickFirstVisibleAsync(headerClose, 2000, false).ConfigureAwait(false);
                LogStep("CloseProfileSidebarAsync", clicked ? "user-info close clicked" : "user-info close not found");
                if (!clicked)
                {
                    return;
                }

                await Task.Delay(300).ConfigureAwait(false);
                try
                {
                    await title.First.WaitForAsync(new LocatorWaitForOptions
                    {
                        Timeout = 2000,
                        State = WaitForSelectorState.Hidden
                    }).ConfigureAwait(false);
                    LogStep("CloseProfileSidebarAsync", "user-info hidden");
                    return;
                }
                catch (TimeoutException)
                {
                    continue;
                }
            }

            if (await IsProfileSidebarOpenAsync().ConfigureAwait(false))
            {
                LogStep("CloseProfileSidebarAsync", "user-info still open");
            }
        }

        /// <summary>
        /// Union of the contacts, chats and global result groups, in either the left column or the
        /// search overlay. TryOpenChatViaSearchAsync therefore treats any matching chat row as a
        /// candidate, not only saved contacts.
        /// </summary>
        private ILocator GetSearchContactResultsLocator()
        {
            return workingPage.Locator("#column-left .search-group-contacts .chatlist-chat")
                .Or(workingPage.Locator(".sidebar-search .search-group-contacts .chatlist-chat"))
                .Or(workingPage.Locator("#column-left .search-group-chats .chatlist-chat")
                    .Or(workingPage.Locator(".sidebar-search .search-group-chats .chatlist-chat")))
                .Or(workingPage.Locator("#column-left .search-group-global .chatlist-chat"))
                .Or(workingPage.Locator(".search-group-global-contacts .chatlist-chat"));
        }

        private ILocator GetSearchInputLocator()
        {
            return workingPage.Locator("#column-left input.input-search-input")
                .Or(workingPage.Locator(".sidebar-search input.input-search-input"))
                .Or(workingPage.Locator(".input-search input.input-search-input"));
        }

        /// <summary>
        /// Any of these being visible counts as search UI being open. This includes generic result
        /// groups and tab strips in the left column.
        /// </summary>
        private ILocator GetSearchUiLocator()
        {
            return workingPage.Locator(".sidebar-search.active")
                .Or(workingPage.Locator("#column-left .sidebar-search"))
                .Or(workingPage.Locator("#search-container"))
                .Or(workingPage.Locator("#column-left .menu-horizontal-div-item"))
                .Or(workingPage.Locator("#column-left .search-group"))
                .Or(workingPage.Locator("#column-left .search-super"));
        }

        private async Task<bool> IsSearchUiOpenAsync()
        {
            return await IsAnyVisibleAsync(GetSearchUiLocator()).ConfigureAwait(false);
        }

        /// <summary>
        /// Polls every 150 ms until any match is visible or the time is spent. A check already
        /// running at the deadline may finish later than timeoutMs. Never throws for absence.
        /// </summary>
        private async Task<bool> WaitUntilAnyVisibleAsync(ILocator locator, int timeoutMs)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                if (await IsAnyVisibleAsync(locator).ConfigureAwait(false))
                {
                    return true;
                }

                await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
            }

            return false;
        }

        /// <summary>
        /// Finds the first visible match within 20 s, clicks it, clears it and types the text one
        /// character at a time. Each character is followed by a 150 ms pause, so "+989123456789"
        /// takes about 2 s of pauses. Null text is typed as empty. Throws a TimeoutException if no
        /// match becomes visible in time.
        /// </summary>
        private async Task TypeIntoFirstVisibleAsync(ILocator locator, string text)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < SearchSettleTimeoutMs * 4)
            {
                var count = await locator.CountAsync().ConfigureAwait(false);
                for (var i = 0; i < count; i++)
                {
                    var item = locator.Nth(i);
                    if (!await item.IsVisibleAsync().ConfigureAwait(false)) continue;

                    await item.ClickAsync(new LocatorClickOptions { Timeout = SearchSettleTimeoutMs }).ConfigureAwait(false);
                    await item.FillAsync(string.Empty, new LocatorFillOptions { Timeout = SearchSettleTimeoutMs }).ConfigureAwait(false);
                    await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);

                    var value = text ?? string.Empty;
                    for (var j = 0; j < value.Length; j++)
                    {
                        // Characters are sent one call at a time, with explicit pauses instead of
                        // the built-in delay. The pause between keystrokes then also covers the
                        // call overhead.
                        await item.PressSequentiallyAsync(value[j].ToString(), new LocatorPressSequentiallyOptions
                        {
                            Delay = 0,
                            Timeout = SearchSettleTimeoutMs
                        }).ConfigureAwait(false);
                        await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
                    }

                    await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
                    LogStep("TypeIntoFirstVisibleAsync", "typed " + value.Length + " chars, delayMs=" + SearchDigitDelayMs);
                    return;
                }

                await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
            }

            throw new TimeoutException("Eitaa search input not visible.");
        }

        /// <summary>
        /// Clicks the add-contact entry offered in the left column or the search overlay, if one
        /// shows within 2 s. Returns whether the create-contact popup then appears within 5 s.
        /// </summary>
        private async Task<bool> TryClickAddContactFromSearchAsync()
        {
            var addContact = workingPage.Locator("#column-left")
                .GetByText("افزودن مخاطب")
                .Or(workingPage.Locator(".sidebar-search [data-icon='adduser']"));

            if (!await ClickFirstVisibleAsync(addContact, 2000, true).ConfigureAwait(false))
            {
                return false;
            }

            LogStep("TryClickAddContactFromSearchAsync", "add-contact control clicked");
            return await WaitUntilAnyVisibleAsync(
                workingPage.Locator(".popup-create-contact.active, .popup-create-contact"),
                SearchSettleTimeoutMs).ConfigureAwait(false);
        }

        /// <summary>
        /// Takes one count snapshot and checks each match in turn. No matches, or none visible,
        /// gives false, and it never waits.
        /// </summary>
        private async Task<bool> IsAnyVisibleAsync(ILocator locator)
        {
            var count = await locator.CountAsync().ConfigureAwait(false);
            for (int i = 0; i < count; i++)
            {
                if (await locator.Nth(i).IsVisibleAsync().ConfigureAwait(false))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Keeps trying until timeoutMs, clicking the first visible match. A failing click is
        /// logged and the next match is tried within the same pass. Because each click may take up
        /// to 5 s and the clock is checked only between passes, the call can run past timeoutMs.
        /// Returns false if nothing was clicked. force defaults to true.
        /// </summary>
        private async Task<bool> ClickFirstVisibleAsync(ILocator locator, int timeoutMs, bool force = true)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                var count = await locator.CountAsync().ConfigureAwait(false);
                for (int i = 0; i < count; i++)
                {
                    var item = locator.Nth(i);
                    if (!await item.IsVisibleAsync().ConfigureAwait(false)) continue;

                    try
                    {
                        await item.ClickAsync(new LocatorClickOptions
                        {
                            Timeout = SearchSettleTimeoutMs,
                            Force = force
                        }).ConfigureAwait(false);
                        return true;
                    }
                    catch (TimeoutException ex)
                    {
                        LogStep("ClickFirstVisibleAsync", ex.Message);
                    }
                    catch (PlaywrightException ex)
                    {
                        LogStep("ClickFirstVisibleAsync", ex.Message);
                    }
                }

                await Task.Delay(SearchDigitDelayMs).ConfigureAwait(false);
            }

            return false;
        }

        /// <summary>
        /// Returns from the contacts list to the chat list. The list is recognized by its
        /// bulk-delete text, which is matched in Persian. Up to 4 rounds click a close or back
        /// button, falling back to Escape, with 400 ms for the sidebar to slide. If the list is
        /// still shown after the fourth round, it ends without throwing.
        /// </summary>
        private async Task CloseContactsListIfNeededAsync()
        {
            var contactsMarker = workingPage.GetByText("حذف گروهی مخاطبین");
            for (int attempt = 0; attempt < 4; attempt++)
            {
                if (!await IsAnyVisibleAsync(contactsMarker).ConfigureAwait(false))
                {
                    return;
                }

                var back = workingPage.Locator("#column-left .sidebar-close-button")
                    .Or(workingPage.Locator("#column-left .sidebar-back-button"))
                    .Or(workingPage.Locator(".sidebar-header .sidebar-close-button"));
                var clicked = await ClickFirstVisibleAsync(back, 2000, true).ConfigureAwait(false);
                if (!clicked)
                {
                    await workingPage.Keyboard.PressAsync("Escape").ConfigureAwait(false);
                }

                LogStep("CloseContactsListIfNeededAsync", clicked ? "contacts back clicked" : "Escape");
                await Task.Delay(400).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Makes the chat-list column usable. It first closes the profile sidebar and the contacts
        /// list, then checks for any left-column control. If none is visible, it tries a back
        /// button in the centre column for 3 s. Never throws, even if the column stays hidden.
        /// </summary>
        private async Task EnsureChatListColumnVisibleAsync()
        {
            await CloseProfileSidebarAsync().ConfigureAwait(false);
            await CloseContactsListIfNeededAsync().ConfigureAwait(false);

            var menuToggle = workingPage.Locator("#column-left .sidebar-tools-button")
                .Or(workingPage.Locator("#column-left .sidebar-header-search-trigger"))
                .Or(workingPage.Locator("#column-left .btn-menu-toggle"))
                .Or(workingPage.Locator("#column-left input.input-search-input"));

            if (await IsAnyVisibleAsync(menuToggle).ConfigureAwait(false))
            {
                LogStep("EnsureChatListColumnVisibleAsync", "left column already visible");
                return;
            }

            var chatBack = workingPage.Locator("#column-center .sidebar-close-button")
                .Or(workingPage.Locator(".chat-info .sidebar-close-button"))
                .Or(workingPage.Locator("#column-center .sidebar-back-button"));
            if (await ClickFirstVisibleAsync(chatBack, 3000, true).ConfigureAwait(false))
            {
                LogStep("EnsureChatListColumnVisibleAsync", "chat back clicked to show chat list");
                await Task.Delay(400).ConfigureAwait(false);
                return;
            }

            LogStep("EnsureChatListColumnVisibleAsync", "left column still hidden");
        }

        /// <summary>
        /// Opens the hamburger menu and confirms it by the settings item being visible. Up to 3
        /// rounds; only the third forces the click. Throws if the toggle cannot be clicked within 8
        /// s. If the menu is still closed after all rounds, a JSON dump of the menus goes into the
        /// log before throwing.
        /// </summary>
        private async Task OpenMainMenuAsync()
        {
            LogStep("OpenMainMenuAsync started");
            await ExitSearchIfNeededAsync().ConfigureAwait(false);
            await EnsureChatListColumnVisibleAsync().ConfigureAwait(false);
            // The 400 ms pause lets the search and sidebar closing transitions finish so the
            // toggle click reaches the right element.
            await Task.Delay(400).ConfigureAwait(false);

            var menuToggle = workingPage.Locator("#folders-sidebar .folders-sidebar__menu-button")
                .Or(workingPage.Locator(".folders-sidebar__menu-button.btn-menu-toggle.sidebar-tools-button"))
                .Or(workingPage.Locator(".sidebar-header__btn-container .btn-menu-toggle.sidebar-tools-button"));
            var menuItems = MenuItemByIcon("settings");

            for (var attempt = 1; attempt <= 3; attempt++)
            {
                if (await IsAnyVisibleAsync(menuItems).ConfigureAwait(false))
                {
                    break;
                }

                var useForce = attempt == 3;
                LogStep("OpenMainMenuAsync", "hamburger click attempt=" + attempt + ", force=" + useForce);
                if (!await ClickFirstVisibleAsync(menuToggle, 8000, useForce).ConfigureAwait(false))
                {
                    throw new TimeoutException("Eitaa main menu toggle not visible.");
                }

                if (await WaitUntilAnyVisibleAsync(menuItems, 4000).ConfigureAwait(false))
                {
                    break;
                }
            }

            if (!await IsAnyVisibleAsync(menuItems).ConfigureAwait(false))
            {
                var menuDump = string.Empty;
                try
                {
                    // The dump lists each menu's class, rounded width and first 120 characters of
                    // text, plus the toggle's class, for the log only. An evaluation failure puts
                    // the error message in the dump instead.
                    menuDump = await workingPage.EvaluateAsync<string>(@"() => JSON.stringify({
                            menus: Array.from(document.querySelectorAll('.btn-menu')).map(el => ({
                                className: el.className,
                                w: Math.round(el.getBoundingClientRect().width),
                                text: (el.innerText || '').slice(0, 120)
                            })),
                            toggle: (document.querySelector('.sidebar-tools-button') || {}).className || null
                        })").ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    menuDump = ex.Message;
                }

                LogStep("OpenMainMenuAsync", "menu dump " + menuDump);
                throw new TimeoutException("Eitaa main menu did not open.");
            }

            LogStep("OpenMainMenuAsync finished");
        }

        /// <summary>
        /// Eitaa's profile is not read; only the WhatsApp login checks a profile.
        /// </summary>
        public override Task<string> GetProfileAsync(string phoneNumber)
        {
            // Always throws; no Eitaa path calls for a profile read.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports whether the chat shell is visible. Any exception, such as a closed page, is
        /// logged and gives false, so this never throws.
        /// </summary>
        public override async Task<bool> IsRunningAsync()
        {
            LogStep("IsRunningAsync started");
            try
            {
                var loggedIn = await IsLoggedInShellVisibleAsync().ConfigureAwait(false);
                LogStep("IsRunningAsync finished", loggedIn ? "logged in" : "not logged in");
                return loggedIn;
            }
            catch (Exception ex)
            {
                LogStep("IsRunningAsync finished", ex.GetType().Name + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Starts phone login. Returns null when already logged in. Otherwise returns an
        /// EitaaAuthResult for the code stage (with cooldown and error), the password stage, or
        /// FLOOD_WAIT. Throws a not-logged-in TimeoutException if the phone field is missing after
        /// 20 s or none of these follow the continue click within about 20 s.
        /// </summary>
        public override async Task<object> RequestLoginAsync(string phoneNumber)
        {
            LogStep("RequestLoginAsync started", "phone=" + phoneNumber);
            await GotoHomePageAsync().ConfigureAwait(false);
            // The FLOOD_WAIT watcher is installed after navigation. A navigation would reset the
            // page's window object and drop an earlier watcher.
            await ArmFloodWaitWatchAsync().ConfigureAwait(false);

            // Up to 12 checks, 500 ms apart, for the page to settle on a known surface. A code or
            // password page left over from an earlier attempt is returned as is, without
            // re-entering the number. "login" moves on, and "unknown" keeps waiting.
            for (int attempt = 0; attempt < 12; attempt++)
            {
                var surface = await GetAuthSurfaceAsync().ConfigureAwait(false);
                LogStep("RequestLoginAsync", string.Format("surface={0}, attempt={1}", surface, attempt + 1));

                if (string.Equals(surface, "in", StringComparison.Ordinal))
                {
                    LogStep("RequestLoginAsync finished", "already logged in");
                    return null;
                }

                if (string.Equals(surface, "code", StringComparison.Ordinal))
                {
                    return await ReadCodeStateAsync().ConfigureAwait(false);
                }

                if (string.Equals(surface, "password", StringComparison.Ordinal))
                {
                    LogStep("RequestLoginAsync finished", "awaiting account password");
                    return new EitaaAuthResult { Stage = EitaaAuthStage.Password };
                }

                if (string.Equals(surface, "login", StringComparison.Ordinal))
                {
                    break;
                }

                await Task.Delay(500).ConfigureAwait(false);
            }

            if (await IsLoggedInShellVisibleAsync().ConfigureAwait(false))
            {
                LogStep("RequestLoginAsync finished", "already logged in");
                return null;
            }

            // Reached on "login" or after all 12 checks ran out on "unknown". In the second case
            // the phone field wait below is the real test of whether a login page is present.
            var phoneInput = await GetVisibleLoginPhoneInputAsync().ConfigureAwait(false);
            await phoneInput.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
            await phoneInput.FillAsync("+98" + ToNationalPhone(phoneNumber),
                new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);

            // Any FLOOD_WAIT token captured earlier is cleared just before the click. A token read
            // below therefore belongs to this submission.
            await ClearFloodWaitAsync().ConfigureAwait(false);
            await workingPage.Locator(".page-sign button.btn-primary.btn-color-primary")
                .ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);

            // 80 polls 250 ms apart, about 20 s. FLOOD_WAIT is checked first in each poll, so a
            // rate-limit toast wins over a surface change seen in the same poll.
            for (int attempt = 0; attempt < 80; attempt++)
            {
                var flood = await ReadFloodWaitAsync().ConfigureAwait(false);
                if (flood != null)
                {
                    return flood;
                }

                var surface = await GetAuthSurfaceAsync().ConfigureAwait(false);
                if (string.Equals(surface, "in", StringComparison.Ordinal))
                {
                    LogStep("RequestLoginAsync finished", "logged in after continue");
                    return null;
                }

                if (string.Equals(surface, "code", StringComparison.Ordinal))
                {
                    return await ReadCodeStateAsync().ConfigureAwait(false);
                }

                if (string.Equals(surface, "password", StringComparison.Ordinal))
                {
                    LogStep("RequestLoginAsync finished", "awaiting account password");
                    return new EitaaAuthResult { Stage = EitaaAuthStage.Password };
                }

                await Task.Delay(250).ConfigureAwait(false);
            }

            LogStep("RequestLoginAsync timed out", "no OTP and no chat shell after ادامه");
            throw new TimeoutException(NotLoggedInExceptionMessage);
        }

        /// <summary>
        /// Fills the one-time code and classifies what follows within 12 s. It returns at once with
        /// Connected if the shell is already shown. It only fills the code field; no button is
        /// pressed here.
        /// </summary>
        internal async Task<EitaaAuthResult> SubmitCodeAsync(string code)
        {
            LogStep("SubmitCodeAsync started", string.Format("codeLength={0}", code == null ? 0 : code.Length));

            if (await IsLoggedInShellVisibleAsync().ConfigureAwait(false))
            {
                return new EitaaAuthResult { Stage = EitaaAuthStage.Connected };
            }

            // Arm, then clear, then act, as in every login step. The watcher exists before the
            // input, and a token from an earlier step cannot be mistaken for a reply to this one.
            await ArmFloodWaitWatchAsync().ConfigureAwait(false);
            await ClearFloodWaitAsync().ConfigureAwait(false);
            await FillSingleInputAsync(code).ConfigureAwait(false);

            return await WaitAuthOutcomeAsync(EitaaAuthStage.Code, 12000).ConfigureAwait(false);
        }

        /// <summary>
        /// Fills the account password on the password page and clicks its submit button, then
        /// classifies the outcome within 20 s. Null is filled as empty. Throws a TimeoutException
        /// if the password field does not appear.
        /// </summary>
        internal async Task<EitaaAuthResult> SubmitPasswordAsync(string password)
        {
            LogStep("SubmitPasswordAsync started");

            if (await IsLoggedInShellVisibleAsync().ConfigureAwait(false))
            {
                return new EitaaAuthResult { Stage = EitaaAuthStage.Connected };
            }

            var input = workingPage.Locator(PasswordInputSelector);
            await input.WaitForAsync(new LocatorWaitForOptions
            {
                Timeout = ActionTimeoutMs,
                State = WaitForSelectorState.Visible
            }).ConfigureAwait(false);
            await input.FillAsync(password ?? string.Empty,
                new LocatorFillOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);

            await ArmFloodWaitWatchAsync().ConfigureAwait(false);
            await ClearFloodWaitAsync().ConfigureAwait(false);
            await workingPage.Locator(PasswordSubmitSelector)
                .ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);

            return await WaitAuthOutcomeAsync(EitaaAuthStage.Password, ActionTimeoutMs).ConfigureAwait(false);
        }

        /// <summary>
        /// Clicks resend only when the code page allows it. If the current state has a positive
        /// cooldown, or is not the code stage, it is returned unchanged. After the click,
        /// FLOOD_WAIT is polled for about 3 s. Finally the code state is re-read with its error
        /// cleared, so an old wrong-code message is not reported as the resend result.
        /// </summary>
        internal async Task<EitaaAuthResult> ResendCodeAsync()
        {
            LogStep("ResendCodeAsync started");
            var state = await ReadCodeStateAsync().ConfigureAwait(false);
            if (state.Stage != EitaaAuthStage.Code || state.ResendCooldownSeconds > 0)
            {
                return state;
            }

            await ArmFloodWaitWatchAsync().ConfigureAwait(false);
            await ClearFloodWaitAsync().ConfigureAwait(false);
            await workingPage.Locator(ResendSelector)
                .ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);

            for (int attempt = 0; attempt < 12; attempt++)
            {
                await Task.Delay(250).ConfigureAwait(false);
                var flood = await ReadFloodWaitAsync().ConfigureAwait(false);
                if (flood != null)
                {
                    return flood;
                }
            }

            state = await ReadCodeStateAsync().ConfigureAwait(false);
            state.Error = null;
            LogStep("ResendCodeAsync finished", string.Format("stage={0}, cooldown={1}", state.Stage, state.ResendCooldownSeconds));
            return state;
        }

        // Short poll: classify the submission outcome as connected / wrong / FLOOD_WAIT / timeout.
        // A clean outcome is confirmed after 2.5s so transient UI never masquerades as a verdict.
        private async Task<EitaaAuthResult> WaitAuthOutcomeAsync(EitaaAuthStage stage, int timeoutMs)
        {
            // An error reading is accepted only after a clean reading has been seen or after 2.5
            // s. For example, an old wrong-code label still visible 300 ms after submit is ignored
            // until the page clears it or the window passes. On timeout the result is the current
            // stage with no error.
            var sw = Stopwatch.StartNew();
            const int cleanWindowMs = 2500;
            var sawClean = false;

            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                var flood = await ReadFloodWaitAsync().ConfigureAwait(false);
                if (flood != null)
                {
                    return flood;
                }

                var surface = await GetAuthSurfaceAsync().ConfigureAwait(false);
                if (string.Equals(surface, "in", StringComparison.Ordinal))
                {
                    LogStep("WaitAuthOutcomeAsync", "logged in");
                    return new EitaaAuthResult { Stage = EitaaAuthStage.Connected };
                }

                // A password page is a valid next step only after a code; while waiting on the
                // password itself, the "password" surface just means the page has not moved yet.
                if (stage == EitaaAuthStage.Code &&
                    string.Equals(surface, "password", StringComparison.Ordinal))
                {
                    LogStep("WaitAuthOutcomeAsync", "account password required");
                    return new EitaaAuthResult { Stage = EitaaAuthStage.Password };
                }

                var error = stage == EitaaAuthStage.Password
                    ? await ReadPasswordErrorAsync().ConfigureAwait(false)
                    : (await ReadCodeStateAsync().ConfigureAwait(false)).Error;

                if (string.IsNullOrEmpty(error))
                {
                    sawClean = true;
                }
                else if (sawClean || sw.ElapsedMilliseconds > cleanWindowMs)
                {
                    LogStep("WaitAuthOutcomeAsync", string.Format("{0} error='{1}'", stage, error));
                    // For the code stage the state is re-read with the found error forced into it,
                    // so the cooldown is current while the error is the one that triggered this
                    // return.
                    return stage == EitaaAuthStage.Password
                        ? new EitaaAuthResult { Stage = EitaaAuthStage.Password, Error = error }
                        : await ReadCodeStateAsync(error).ConfigureAwait(false);
                }

                await Task.Delay(250).ConfigureAwait(false);
            }

            LogStep("WaitAuthOutcomeAsync timed out", stage.ToString());
            return stage == EitaaAuthStage.Password
                ? new EitaaAuthResult { Stage = EitaaAuthStage.Password }
                : await ReadCodeStateAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the code page in one script, which returns "error label, newline, disabled timer
        /// text". The label is taken only when the input carries the error class, and the timer
        /// only while the resend button is disabled. A missing page gives an empty string, which
        /// yields Stage Code with no error and zero cooldown.
        /// </summary>
        private async Task<EitaaAuthResult> ReadCodeStateAsync(string knownError = null)
        {
            var raw = await workingPage.EvaluateAsync<string>(@"() => {
                const page = document.querySelector('.page-authCode');
                if (!page) return '';
                const input = page.querySelector('input.input-field-input');
                const label = page.querySelector('.input-field label');
                const err = input && input.classList.contains('error') && label ? (label.innerText || '').trim() : '';
                const btn = page.querySelector('button.btn-timer');
                const timer = btn && btn.disabled ? (btn.innerText || '').trim() : '';
                return err + '\n' + timer;
            }").ConfigureAwait(false) ?? string.Empty;

            // Without a newline the whole text is taken as the error and the cooldown text is
            // empty.
            var split = raw.IndexOf('\n');
            var errorText = split < 0 ? raw : raw.Substring(0, split);
            var countText = split < 0 ? string.Empty : raw.Substring(split + 1);

            var state = new EitaaAuthResult
            {
                Stage = EitaaAuthStage.Code,
                Error = string.IsNullOrEmpty(knownError)
                    ? (string.IsNullOrEmpty(errorText) ? null : errorText)
                    : knownError,
                ResendCooldownSeconds = ParseResendCooldownSeconds(countText)
            };
            // CodeExpired is set when the error contains a fixed Persian marker substring.
            state.CodeExpired = state.Error != null && state.Error.IndexOf("منقضی", StringComparison.Ordinal) >= 0;
            return state;
        }

        /// <summary>
        /// Returns the submit button's text when it contains the Persian marker, otherwise a fixed
        /// Persian message when the password input has the error class, otherwise null. No password
        /// page also gives null.
        /// </summary>
        private async Task<string> ReadPasswordErrorAsync()
        {
            var raw = await workingPage.EvaluateAsync<string>(@"() => {
                const page = document.querySelector('.page-password');
                if (!page) return '';
                const input = page.querySelector('.input-field-password input.input-field-input');
                const btn = page.querySelector('button.btn-primary.btn-color-primary');
                const text = btn ? (btn.innerText || '').trim() : '';
                if (text.indexOf('نادرست') >= 0) return text;
                return input && input.classList.contains('error') ? 'گذرواژه نادرست است' : '';
            }").ConfigureAwait(false);

            return string.IsNullOrEmpty(raw) ? null : raw;
        }

        // A FLOOD_WAIT toast appears inside .toasts-container; a MutationObserver catches toasts
        // even after they time out, so detection is independent of poll cadence.
        private Task ArmFloodWaitWatchAsync()
        {
            // Installs one MutationObserver per page, guarded by a window flag so repeated calls
            // do not stack observers. It watches added nodes and text changes anywhere in the body
            // and stores the latest FLOOD_WAIT_ token in a window variable. A toast that vanishes
            // between polls is still seen.
            return workingPage.EvaluateAsync(@"() => {
                if (window.__chapyarFloodWatch) return;
                const check = (node) => {
                    const text = node && (node.innerText || node.textContent || '');
                    const m = /FLOOD_WAIT_\S+/i.exec(text || '');
                    if (m) window.__chapyarFloodWait = m[0];
                };
                const observer = new MutationObserver(list => {
                    for (const m of list) {
                        for (const n of m.addedNodes) check(n.nodeType === 1 ? n : n.parentElement);
                        if (m.type === 'characterData') check(m.target.parentElement);
                    }
                });
                observer.observe(document.body, { childList: true, subtree: true, characterData: true });
                window.__chapyarFloodWatch = observer;
            }");
        }

        /// <summary>
        /// Resets only the stored token; the observer stays installed.
        /// </summary>
        private Task ClearFloodWaitAsync()
        {
            return workingPage.EvaluateAsync("() => { window.__chapyarFloodWait = null; }");
        }

        /// <summary>
        /// A FLOOD_WAIT token in a currently shown toast takes precedence; otherwise the token the
        /// observer stored is used. Returns null when neither yields a number, including when the
        /// watcher was never armed. The token itself becomes the result's Error.
        /// </summary>
        private async Task<EitaaAuthResult> ReadFloodWaitAsync()
        {
            var token = await workingPage.EvaluateAsync<string>(@"() => {
                for (const t of document.querySelectorAll('.toasts-container .toast')) {
                    const m = /FLOOD_WAIT_\S+/i.exec(t.innerText || t.textContent || '');
                    if (m) return m[0];
                }
                return window.__chapyarFloodWait || '';
            }").ConfigureAwait(false);

            int seconds;
            if (!TryParseFloodWaitSeconds(token, out seconds))
            {
                return null;
            }

            LogStep("FLOOD_WAIT", string.Format("token='{0}', seconds={1}", token, seconds));
            return new EitaaAuthResult { Stage = EitaaAuthStage.FloodWait, WaitSeconds = seconds, Error = token };
        }

        /// <summary>
        /// Reads the digits right after the first FLOOD_WAIT_ in the text. ASCII, Extended
        /// Arabic-Indic and Arabic-Indic digits are accepted. "FLOOD_WAIT_42" gives 42, and a
        /// longer run is capped at int.MaxValue so it cannot overflow. Null, no marker, or no digit
        /// right after it gives false with seconds 0.
        /// </summary>
        internal static bool TryParseFloodWaitSeconds(string text, out int seconds)
        {
            seconds = 0;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            var index = text.IndexOf("FLOOD_WAIT_", StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return false;
            }

            long value = 0;
            var digits = 0;
            for (var i = index + "FLOOD_WAIT_".Length; i < text.Length; i++)
            {
                var digit = DigitValue(text[i]);
                if (digit < 0) break;
                value = Math.Min(value * 10 + digit, int.MaxValue);
                digits++;
            }

            if (digits == 0)
            {
                return false;
            }

            seconds = (int)value;
            return true;
        }

        // The resend control shows a disabled countdown such as "(1:27)" while waiting and plain
        // "ارسال مجدد کد" once it no longer counts.
        internal static int ParseResendCooldownSeconds(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            var open = text.LastIndexOf('(');
            var close = text.LastIndexOf(')');
            if (open < 0 || close <= open)
            {
                return 0;
            }

            int total = 0, current = 0;
            var hasDigits = false;
            for (var i = open + 1; i < close; i++)
            {
                var digit = DigitValue(text[i]);
                if (digit >= 0)
                {
                    current = current * 10 + digit;
                    hasDigits = true;
                }
                else if (text[i] == ':')
                {
                    total = (total + current) * 60;
                    current = 0;
                }
            }

            return hasDigits ? total + current : 0;
        }

        /// <summary>
        /// Maps an ASCII, Extended Arabic-Indic (U+06F0–U+06F9) or Arabic-Indic (U+0660–U+0669)
        /// digit to 0–9, and any other character to -1, so parsers stop or skip on it.
        /// </summary>
        private static int DigitValue(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= '\u06F0' && c <= '\u06F9') return c - '\u06F0';
            if (c >= '\u0660' && c <= '\u0669') return c - '\u0660';
            return -1;
        }

        /// <summary>
        /// Returns the first visible phone field, polling every 200 ms for up to 20 s. Several
        /// login pages may keep phone fields in the DOM, and only a visible one can take input.
        /// </summary>
        private async Task<ILocator> GetVisibleLoginPhoneInputAsync()
        {
            var phones = workingPage.Locator(".input-field-phone .input-field-input");
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 20000)
            {
                var count = await phones.CountAsync().ConfigureAwait(false);
                for (var i = 0; i < count; i++)
                {
                    var item = phones.Nth(i);
                    if (await item.IsVisibleAsync().ConfigureAwait(false))
                    {
                        return item;
                    }
                }

                await Task.Delay(200).ConfigureAwait(false);
            }

            throw new TimeoutException("Eitaa login phone field not visible.");
        }

        /// <summary>
        /// Logs out through the menus and returns true once a login page shows. Returns true at
        /// once if a login page is already visible. Any TimeoutException along the way becomes
        /// LogoutFailedException; other exception types propagate as they are.
        /// </summary>
        public override async Task<bool> RequestLogoutAsync()
        {
            LogStep("RequestLogoutAsync started");

            try
            {
                await GotoHomePageAsync().ConfigureAwait(false);
                if (await IsLoginPageVisibleAsync().ConfigureAwait(false))
                {
                    LogStep("RequestLogoutAsync finished", "already logged out");
                    return true;
                }

                var settingsMore = workingPage.Locator(".sidebar-header")
                    .Filter(new LocatorFilterOptions { HasText = "تنظیمات" })
                    .Locator(".btn-menu-toggle");
                var logoutItem = MenuItemByIcon("logout");
                var confirm = workingPage.Locator(".popup.logout button.popup-button.btn.danger")
                    .Or(workingPage.Locator(".popup button.danger"))
                    .Filter(new LocatorFilterOptions { HasText = "خروج" });

                // Step one aims at the settings header's more-options toggle. Its action opens the
                // main menu and clicks the settings item. If the toggle is already visible, the
                // step is skipped.
                await RunLogoutStepAsync("settings", settingsMore, async () =>
                {
                    await OpenMainMenuAsync().ConfigureAwait(false);
                    await ClickFirstVisibleAsync(MenuItemByIcon("settings"), SearchSettleTimeoutMs, false).ConfigureAwait(false);
                }).ConfigureAwait(false);

                // Step two aims at the confirm button. Its action opens the settings more-options
                // menu only when the logout item is not already visible, then clicks the logout
                // item.
                await RunLogoutStepAsync("logout item", confirm, async () =>
                {
                    if (!await IsAnyVisibleAsync(logoutItem).ConfigureAwait(false))
                    {
                        await ClickFirstVisibleAsync(settingsMore, SearchSettleTimeoutMs, false).ConfigureAwait(false);
                    }

                    await WaitUntilAnyVisibleAsync(logoutItem, 2000).ConfigureAwait(false);
                    await ClickFirstVisibleAsync(logoutItem, 3000, false).ConfigureAwait(false);
                }).ConfigureAwait(false);

                if (!await ClickFirstVisibleAsync(confirm, ActionTimeoutMs, false).ConfigureAwait(false))
                {
                    throw new TimeoutException("Eitaa logout confirm button not visible.");
                }

                // After confirming, up to 45 s is allowed for the login page to replace the chat
                // UI.
                var sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 45000)
                {
                    if (await IsLoginPageVisibleAsync().ConfigureAwait(false))
                    {
                        LogStep("RequestLogoutAsync finished", "login page visible");
                        return true;
                    }

                    await Task.Delay(500).ConfigureAwait(false);
                }

                throw new TimeoutException("Eitaa did not show the login page after logout.");
            }
            catch (TimeoutException ex)
            {
                LogStep("RequestLogoutAsync timed out", ex.Message);
                throw new LogoutFailedException();
            }
        }

        /// <summary>
        /// Runs act until next is visible, at most 3 times. It skips act whenever next is already
        /// shown and waits up to 4 s after each try. Timeout and Playwright errors from act are
        /// logged, not thrown, so a failed click just leads to another try. Throws a
        /// TimeoutException naming the step after the third miss.
        /// </summary>
        private async Task RunLogoutStepAsync(string step, ILocator next, Func<Task> act)
        {
            for (var attempt = 1; attempt <= 3; attempt++)
            {
                if (await IsAnyVisibleAsync(next).ConfigureAwait(false))
                {
                    return;
                }

                LogStep("RequestLogoutAsync", string.Format("{0} attempt={1}", step, attempt));
                try
                {
                    await act().ConfigureAwait(false);
                }
                catch (TimeoutException ex)
                {
                    LogStep("RequestLogoutAsync", step + ": " + ex.Message);
                }
                catch (PlaywrightException ex)
                {
                    LogStep("RequestLogoutAsync", step + ": " + ex.Message);
                }

                if (await WaitUntilAnyVisibleAsync(next, 4000).ConfigureAwait(false))
                {
                    return;
                }
            }

            throw new TimeoutException("Eitaa logout step '" + step + "' did not open.");
        }

        /// <summary>
        /// Sends text to a phone number: checks login, opens the chat, closes any profile sidebar
        /// left by the phone check, fills the compose box and clicks send. Returns true after a
        /// one-second pause, without waiting for delivery. Every exception is rethrown; all but
        /// UserNotFoundException are logged first.
        /// </summary>
        public override async Task<bool> SendTextAsync(string phoneNumber, string text)
        {
            LogStep("SendTextAsync started", string.Format("phone={0}, textLength={1}", phoneNumber, text == null ? 0 : text.Length));
            try
            {
                await EnsureLoggedInAsync().ConfigureAwait(false);
                await CreateNewChatAsync(phoneNumber).ConfigureAwait(false);
                // EnsureOpenedChatMatchesPhoneAsync may leave the user-info sidebar open, and it
                // can cover the compose area, so it is closed before typing.
                await CloseProfileSidebarAsync().ConfigureAwait(false);

                var input = GetComposeLocator();
                try
                {
                    await input.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                }
                catch (TimeoutException)
                {
                    LogStep("SendTextAsync", "compose click intercepted; retry force");
                    // A click that times out, typically because another element covers the box, is
                    // retried with Force, which skips Playwright's actionability checks.
                    await input.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs, Force = true }).ConfigureAwait(false);
                }

                // The whole text is set in one fill, with Force; null sends an empty string.
                await input.FillAsync(text ?? string.Empty, new LocatorFillOptions
                {
                    Timeout = ActionTimeoutMs,
                    Force = true
                }).ConfigureAwait(false);
                LogStep("SendTextAsync", "compose filled");

                var sendButton = workingPage.Locator("button.btn-send.send, button.btn-send");
                await sendButton.First.ClickAsync(new LocatorClickOptions { Timeout = ActionTimeoutMs }).ConfigureAwait(false);
                await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
                LogStep("SendTextAsync finished");
                return true;
            }
            catch (UserNotFoundException)
            {
                throw;
            }
            catch (Exception ex)
            {
                LogStep("SendTextAsync failed", ex.GetType().Name + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The first real message input in the centre column; the class excludes the fake
        /// placeholder input that sits beside it.
        /// </summary>
        private ILocator GetComposeLocator()
        {
            return workingPage.Locator("#column-center .input-message-input:not(.input-field-input-fake)").First;
        }

        /// <summary>
        /// Waits for either kind of page: chat controls or login controls (the continue button or
        /// phone field). It only proves the app rendered something, not which state it is in.
        /// </summary>
        private async Task WaitForAppShellOrLoginAsync(string reason)
        {
            LogStep("WaitForAppShellOrLoginAsync started", reason);
            var probe = workingPage.Locator("input.input-search-input")
                .Or(workingPage.Locator(".chatlist"))
                .Or(workingPage.Locator(".btn-menu-toggle"))
                .Or(workingPage.GetByRole(AriaRole.Button, new PageGetByRoleOptions { Name = "ادامه" }))
                .Or(workingPage.Locator(".input-field-phone .input-field-input"))
                .First;

            await probe.WaitForAsync(new LocatorWaitForOptions
            {
                Timeout = ShellTimeoutMs,
                State = WaitForSelectorState.Visible
            }).ConfigureAwait(false);
            LogStep("WaitForAppShellOrLoginAsync finished", reason);
        }

        /// <summary>
        /// Fills the code field of the code page, waiting up to 20 s for it; null is filled as
        /// empty. SubmitCodeAsync relies on this to enter the code.
        /// </summary>
        public override async Task FillSingleInputAsync(string value)
        {
            var otp = workingPage.Locator(".page-authCode input.input-field-input");
            await otp.WaitForAsync(new LocatorWaitForOptions
            {
                Timeout = ActionTimeoutMs,
                State = WaitForSelectorState.Visible
            }).ConfigureAwait(false);
            await otp.FillAsync(value ?? string.Empty, new LocatorFillOptions { Timeout = ActionTimeoutMs })
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Menu items are matched by the data-icon of a child element rather than by text. For
        /// example, "settings" matches the item with [data-icon='settings'].
        /// </summary>
        private ILocator MenuItemByIcon(string dataIcon)
        {
            return workingPage.Locator(".btn-menu .btn-menu-item").Filter(
                new LocatorFilterOptions
                {
                    Has = workingPage.Locator("[data-icon='" + dataIcon + "']")
                });
        }

        /// <summary>
        /// Opens the search overlay, or returns at once if it is already active. It first
        /// force-clicks the search trigger button, which may be hidden. Any failure falls back to
        /// the visible search icon. Throws a TimeoutException if neither opens the overlay within
        /// 20 s.
        /// </summary>
        private async Task OpenSearchOverlayAsync()
        {
            // The column must be showing first, or the trigger button lies in a hidden panel.
            await EnsureChatListColumnVisibleAsync().ConfigureAwait(false);

            var overlay = workingPage.Locator("#search-container.sidebar-search.active")
                .Or(workingPage.Locator(".sidebar-search.active"));
            if (await IsAnyVisibleAsync(overlay).ConfigureAwait(false))
            {
                return;
            }

            var searchTrigger = workingPage.Locator("#column-left .sidebar-header-search-trigger button");
            try
            {
                await searchTrigger.ClickAsync(new LocatorClickOptions
                {
                    Timeout = 3000,
                    Force = true
                }).ConfigureAwait(false);
                LogStep("OpenSearchOverlayAsync", "hidden search trigger force-clicked");
            }
            catch (Exception ex)
            {
                LogStep("OpenSearchOverlayAsync", "force trigger: " + ex.Message);
                var searchIcon = workingPage.Locator("#column-left .input-search [data-icon='search']");
                if (!await ClickFirstVisibleAsync(searchIcon, SearchSettleTimeoutMs, true).ConfigureAwait(false))
                {
                    throw new TimeoutException("Eitaa search trigger not visible.");
                }

                LogStep("OpenSearchOverlayAsync", "search icon clicked");
            }

            if (!await WaitUntilAnyVisibleAsync(overlay, ActionTimeoutMs).ConfigureAwait(false))
            {
                throw new TimeoutException("Eitaa search UI not visible.");
            }
        }

        // Search uses the full international form (+98 followed by the national number).
        private static string ToSearchPhone(string phoneNumber)
        {
            // For example, "09123456789" gives "+989123456789" when ToDigits yields the 11 digits:
            // the last 10 are kept, then +98 is added.
            return "+98" + ToNationalPhone(phoneNumber);
        }

        /// <summary>
        /// Writes one formatted line with the current URL to both the class logger and
        /// GlobalLogHelper at DEBUG level. The null-conditional on the page keeps logging from
        /// throwing if no page is set.
        /// </summary>
        private void LogStep(string step, string detail = null)
        {
            var url = workingPage?.Url ?? "";
            var line = string.IsNullOrEmpty(detail)
                ? "[smsManager][EitaaDriver] " + step + ". Url='" + url + "'."
                : "[smsManager][EitaaDriver] " + step + ". " + detail + " Url='" + url + "'.";
            logger.Info(line);
            GlobalLogHelper.AddLog(line, default(DateTime), VerbosityLevelEnum.DEBUG);
        }
    }
}
