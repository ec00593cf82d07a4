/*
 * Runs the form's WhatsApp login and logout buttons. Each flow runs on a background task that gets
 * an auth handler from the social media factory, drives it, and reports each outcome through
 * SetWhatsappConnectionState, which moves the state change onto the UI thread. Login asks the
 * handler for a payload: null means an existing session, which CompleteAlreadyLoggedInSessionAsync
 * confirms; a byte array is shown as a QR code and polled until login is seen, the countdown ends,
 * the browser exits too often, or the shared token is cancelled. A detected QR login is then
 * checked by VerifyLoginDeviceAsync. The flows share the cancellationToken field, startDate,
 * countDownTimer and the two QR flags, and each flow resets them at its start. When logout fails
 * or login is abandoned, ForceDisconnect* stops the browser and deletes the per-number profile
 * folder.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.CustomeExceptions;
using BELNOREL.SMS;
using BELNOREL.Tools.ProcessTools;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.ProgramSetting;
using StringExtension = BELNOREL.StringExtension;
using Telerik.WinControls.UI;
using NLog;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using System.Net.NetworkInformation;


namespace smsManager
{
    #region Form

    public partial class FrmConfigSocialMedia : RadForm
    {

        #region WhatsApp Button Handlers


        /// <summary>
        /// Logs out the stored WhatsApp number. The UI thread only sets up state and starts the
        /// timer; the handler work runs on a pool task, and every outcome ends in a state change.
        /// </summary>
        private void BtnLogoutWhatsapp_Click(object sender, EventArgs e)
        {

            // Replaces the shared source, so from here on every check of the cancellationToken
            // field, including checks in an already running login task, reads this new,
            // uncancelled source.
            cancellationToken = new CancellationTokenSource();


            // Subscribers run synchronously on the clicking thread before the state changes to
            // Disconnecting.
            WhatsappLogoutRequested?.Invoke(sender, e);

            SetWhatsappConnectionState(ConnectionState.Disconnecting);

            // Resets the countdown base so the timer display measures from the moment logout
            // began.
            startDate = DateTime.Now;
            countDownTimer.Start();

            Task.Run(async () =>
            {
                // The "whatsapp" key selects the factory; the logout and login flows each build a
                // fresh handler this way rather than reusing one.
                ISocialMediaFactory factory = Strategies.Infrastructure.SocialMedia.Factory.Create("whatsapp");
                // Logout needs only the number from configuration. Unlike login, no ReportProgress
                // callback is attached.
                WhatsappConfig whatsappConfig = new()
                {
                    MobileNumber = ConfigWrapper.Instance.WhatsappPhoneNumber
                };
                // The handler is disposed in the finally block, after the catch blocks run.
                // ForceDisconnectWhatsapp disposes it too, so in that path Dispose runs twice.
                IAuthStrategy whatsappAuthManager = null;
                try
                {
                    whatsappAuthManager = await factory.CreateAuthHandlerAsync(whatsappConfig);
                    // The check sits between handler creation and logout: a cancelled token skips
                    // LogoutAsync entirely and lands in the OperationCanceledException branch.
                    cancellationToken.Token.ThrowIfCancellationRequested();
                    await whatsappAuthManager.LogoutAsync();
                    SetWhatsappConnectionState(ConnectionState.Disconnected);
                }
                catch (OperationCanceledException)
                {
                    // Cancelling leaves the session untouched, so the form reverts to Connected.
                    SetWhatsappConnectionState(ConnectionState.Connected);
                }
                catch (LogoutFailedException ex)
                {
                    logger.Error(ex);
                    // A failed logout is not retried. The profile is removed instead, and
                    // ForceDisconnectWhatsapp sets Disconnected whether or not the deletion
                    // succeeds.
                    ForceDisconnectWhatsapp(whatsappAuthManager, ConfigWrapper.Instance.WhatsappPhoneNumber);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    // Any other error is treated as the session still being active.
                    SetWhatsappConnectionState(ConnectionState.Connected);
                }
                finally
                {
                    // Runs on every outcome, including cancellation and forced disconnect.
                    countDownTimer.Stop();
                    whatsappAuthManager?.Dispose();
                }
            });
        }

        /// <summary>
        /// The profile folder name is "wa" plus the number, under the startup folder. For example,
        /// number 989120000000 gives &lt;StartupPath&gt;\wa989120000000. The state becomes
        /// Disconnected even if the cleanup failed.
        /// </summary>
        void ForceDisconnectWhatsapp(IAuthStrategy authManager, string mobileNumber)
        {
            LogWhatsappDiagnostic("ForceDisconnectWhatsapp", "mobile=" + mobileNumber);
            var browserPath = Path.Combine(Application.StartupPath, $"wa{mobileNumber}");
            StopAndRemoveBrowserData(authManager, browserPath);
            SetWhatsappConnectionState(ConnectionState.Disconnected);
        }

        /// <summary>
        /// Disposes the handler first, so its browser is closed before its profile folder is
        /// deleted; a browser still holding files there could make the delete fail. Then asks
        /// ProcessTools to kill processes named node and deletes the folder recursively. Any
        /// exception is logged and swallowed, so callers always continue to their state change.
        /// </summary>
        void StopAndRemoveBrowserData(IAuthStrategy authManager, string browserPath)
        {
            LogWhatsappDiagnostic("StopAndRemoveBrowserData", "path=" + browserPath + ", authManager=" + (authManager == null ? "null" : authManager.GetType().Name));
            try
            {
                // With a null handler only the process kill and folder removal happen.
                authManager?.Dispose();

                // This kill is by process name alone, not tied to the handler passed in.
                ProcessTools.KillProcess("node");
                // The existence check keeps a missing folder from throwing on a repeat cleanup.
                if (Directory.Exists(browserPath))
                    Directory.Delete(browserPath, true);
                LogWhatsappDiagnostic("StopAndRemoveBrowserData completed", null);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                LogWhatsappDiagnostic("StopAndRemoveBrowserData failed", ex.Message);
            }
        }
        /// <summary>
        /// Eitaa counterpart. The folder name is "ei" plus the digits from
        /// WhatsappPhoneNormalizer.ToDigits, falling back to the raw input when no digits come
        /// back. The same name is cleaned under both the current directory and the startup folder,
        /// because the two can differ.
        /// </summary>
        void ForceDisconnectEitaa(IAuthStrategy authManager, string mobileNumber)
        {           
            var phoneDigits = WhatsappPhoneNormalizer.ToDigits(mobileNumber);
            var profileName = "ei" + (string.IsNullOrEmpty(phoneDigits) ? mobileNumber : phoneDigits);
            var currentProfilePath = Path.Combine(Environment.CurrentDirectory, profileName);
            var startupProfilePath = Path.Combine(Application.StartupPath, profileName);

            // Only the first cleanup receives the handler, so it is disposed once; the second call
            // passes null and only kills processes and deletes its folder.
            StopAndRemoveBrowserData(authManager, currentProfilePath);
            // A case-insensitive comparison avoids deleting the same Windows path twice when the
            // two paths differ only in letter case.
            if (!string.Equals(currentProfilePath, startupProfilePath, StringComparison.OrdinalIgnoreCase))
                StopAndRemoveBrowserData(null, startupProfilePath);
            SetEitaaConnectionState(ConnectionState.Disconnected);
        }

        /// <summary>
        /// Validates module activation and the number format on the UI thread. Everything after
        /// that runs on a pool task, so the click returns at once.
        /// </summary>
        void BtnLoginWhatsapp_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.WhatsappSend))
            {
                // An inactive module stops the click here, before any state change or task starts.
                toolsSpace.tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید", false, "");
                return;
            }

            if (StringExtension.IS_MobileNumber(txtWhatsappNumber.Text))
            {
                Task.Run(async () =>
                {
                    // Normalises the number: the formatted number loses its first character and
                    // gets "98" in front. For example, if GetTelephonFormat returns 09120000000
                    // the result is 989120000000. This value names the "wa" profile folder and is
                    // passed to verification and cleanup.
                    var mobileNumber = StringExtension.GetTelephonFormat(txtWhatsappNumber.Text, true).Remove(0, 1).Insert(0, "98");
                    // A fresh source per attempt, so a cancellation from an earlier attempt does
                    // not stop this one.
                    cancellationToken = new CancellationTokenSource();
                    // Clears both flags left by a previous attempt; the cancellation handler below
                    // branches on whatsappQrCountdownExpired.
                    whatsappAwaitingQrScan = false;
                    whatsappQrCountdownExpired = false;
                    IAuthStrategy whatsappAuthManager = null;
                    // Set before any await, so the UI shows Connecting immediately.
                    SetWhatsappConnectionState(ConnectionState.Connecting);

                    LogWhatsappDiagnostic("Login clicked", $"mobile={mobileNumber}, thread={Thread.CurrentThread.ManagedThreadId}");
                    try
                    {
                        // Reload re-reads saved settings, so a headless setting changed since
                        // startup takes effect for this login.
                        Properties.Settings.Default.Reload();
                        var headlessCfg = Properties.Settings.Default.IsHeadlessMode;
                        var hasFullChromium = Strategies.Infrastructure.BrowserFactory.IsFullChromiumInstalled();
                        LogWhatsappDiagnostic("Settings", $"Headless={headlessCfg}, FullChromiumInstalled={hasFullChromium}, BrowserPath=wa{mobileNumber}");
                        // Only warns. When headless is off but full Chromium is missing the login
                        // still goes ahead; the box shows the install command as its separate
                        // argument.
                        if (!headlessCfg && !hasFullChromium)
                        {
                            logger.Warn("WhatsApp login requested with Headless=false but full Chromium is not installed.");
                            RunOnUiThread(() =>
                                toolsSpace.tools.showMessageBox("توجه",
                                    "پنجره مرورگر نمایش داده نمی‌شود چون Chromium کامل نصب نیست (نصب رسمی فقط headless-shell دارد).\r\n" +
                                    "از پوشه اجرای smsManager این دستور را بزنید:\r\n" +
                                    "سپس smsManager را ببندید و دوباره باز کنید.",
                                    false,
                                    @"powershell -ExecutionPolicy Bypass -File .\playwright.ps1 install chromium",
                                    RightToLeft.Yes,
                                    RightToLeft.No));
                        }
                        // ReportProgress lets the handler push progress text into the form during
                        // browser start-up and login.
                        var whatsappConfig = new WhatsappConfig()
                        {
                            MobileNumber = mobileNumber,
                            ReportProgress = ReportWhatsappProgress
                        };

                        RunOnUiThread(() => ReportWhatsappProgress("راه‌اندازی مرورگر"));

                        // Checked before the browser launch, the slowest step, so a cancel during
                        // start-up avoids it.
                        cancellationToken.Token.ThrowIfCancellationRequested();
                        ISocialMediaFactory factory = Strategies.Infrastructure.SocialMedia.Factory.Create("whatsapp");
                        whatsappAuthManager = await factory.CreateAuthHandlerAsync(whatsappConfig);
                        LogWhatsappDiagnostic("Auth handler created", whatsappAuthManager?.GetType().Name);

                        try
                        {
                            cancellationToken.Token.ThrowIfCancellationRequested();
                            var loginPayload = await whatsappAuthManager.RequestLoginAsync();
                            // For any other strategy type this cast yields null, and the
                            // HasBrowserProcessExited check below is then skipped, so no relaunch
                            // ever happens.
                            var whatsappAuth = whatsappAuthManager as WhatsAppAuthStrategy;
                            var loginVerified = false;
                            LogWhatsappDiagnostic("RequestLoginAsync finished", "payload=" + (loginPayload == null ? "null" : (loginPayload is byte[] q0 ? "QR(" + q0.Length + "b)" : loginPayload.GetType().Name)));

                            // A null payload is taken to mean a session already exists, so no QR
                            // is shown and no countdown runs.
                            if (loginPayload == null)
                            {
                                LogWhatsappDiagnostic("Null payload branch", "already logged in — completing Connected state");
                                RunOnUiThread(() => ReportWhatsappProgress("قبلاً وارد شده — تأیید حساب"));
                                loginVerified = await CompleteAlreadyLoggedInSessionAsync(whatsappAuthManager, mobileNumber)
                                    .ConfigureAwait(false);
                            }
                            else
                            {
                                // The countdown starts when the QR is shown, not at the click.
                                // Relaunches below do not reset it, so they use up the same
                                // window.
                                startDate = DateTime.Now;
                                LogWhatsappDiagnostic("Starting QR wait loop", $"startDate={startDate:O}, remaining={GetWhatsappQrRemainingSeconds()}s");
                                // Any non-null payload is cast to byte[] here.
                                RunOnUiThread(() => ShowWhatsappQrCode((byte[])loginPayload));
                                var loopIteration = 0;
                                var browserRelaunchCount = 0;
                                // Up to three relaunches. A browser exit seen with the count
                                // already at 3 ends the wait.
                                const int maxBrowserRelaunches = 3;
                                // Exits by break, by a cancellation seen at the loop test, or by
                                // Task.Delay throwing OperationCanceledException, which goes to
                                // the outer catch.
                                while (!cancellationToken.IsCancellationRequested)
                                {
                                    loopIteration++;
                                    var remaining = GetWhatsappQrRemainingSeconds();
                                    // remaining is copied per iteration for the UI closure. For
                                    // example, 75 seconds displays as 01:15.
                                    RunOnUiThread(() =>
                                    {
                                        lblCountDown.Text = TimeSpan.FromSeconds(remaining).ToString("mm\\:ss");
                                    });

                                    // The test also catches negative values when a slow probe
                                    // overshoots the deadline. One final probe runs before giving
                                    // up, so a scan in the last seconds still counts.
                                    if (remaining <= 0)
                                    {
                                        LogWhatsappDiagnostic("QR countdown elapsed; final login check before giving up", null);
                                        if (await whatsappAuthManager.IsUserLoggedInAsync().ConfigureAwait(false))
                                        {
                                            LogWhatsappDiagnostic("Logged in detected on final check after countdown", null);
                                            whatsappAwaitingQrScan = false;
                                            whatsappQrCountdownExpired = false;
                                            RunOnUiThread(() =>
                                            {
                                                countDownTimer.Stop();
                                                ReportWhatsappProgress("در حال تأیید دستگاه");
                                            });
                                            loginVerified = await VerifyLoginDeviceAsync(whatsappAuthManager, mobileNumber)
                                                .ConfigureAwait(false);
                                            break;
                                        }

                                        LogWhatsappDiagnostic("QR wait ended", $"timeout after {loopIteration} iterations, startDate={startDate:O}");
                                        // loginVerified stays false here, so the TryAgain branch
                                        // after the loop runs.
                                        ReportWhatsappProgress("زمان QR تمام شد");
                                        break;
                                    }

                                    // Throttles logging to iterations 1, 5, 10, 15 and so on.
                                    if (loopIteration == 1 || (loopIteration % 5) == 0)
                                        LogWhatsappDiagnostic("QR poll", $"iteration={loopIteration}, remaining={remaining}s");

                                    ReportWhatsappProgress("منتظر اسکن QR");
                                    // The first probe waits 5 seconds to give the page time after
                                    // the QR appears. Later iterations rely on the 3-second delay
                                    // at the bottom instead.
                                    if (loopIteration == 1)
                                        await Task.Delay(5000, cancellationToken.Token).ConfigureAwait(false);
                                    bool loggedIn = false;
                                    // A failing probe is logged and counted as not logged in, so
                                    // the browser-exit check still runs this iteration.
                                    try
                                    {
                                        loggedIn = await whatsappAuthManager.IsUserLoggedInAsync().ConfigureAwait(false);
                                    }
                                    catch (Exception probeEx)
                                    {
                                        LogWhatsappDiagnostic("IsUserLoggedInAsync during QR wait", probeEx.GetType().Name + ": " + probeEx.Message);
                                    }

                                    // Browser exit is checked before loggedIn, so a positive probe
                                    // in the same iteration is ignored in favour of a relaunch.
                                    if (whatsappAuth?.HasBrowserProcessExited == true)
                                    {
                                        // The count starts at 0, so exits 1 to 3 relaunch and the
                                        // fourth exit aborts; loginVerified stays false and
                                        // TryAgain follows.
                                        if (browserRelaunchCount >= maxBrowserRelaunches)
                                        {
                                            LogWhatsappDiagnostic(
                                                "Browser closed during QR wait",
                                                $"Chromium exited after {browserRelaunchCount} relaunches — aborting to TryAgain");
                                            whatsappAwaitingQrScan = false;
                                            RunOnUiThread(() =>
                                            {
                                                countDownTimer.Stop();
                                                ReportWhatsappProgress("مرورگر بسته شد — تلاش مجدد");
                                            });
                                            break;
                                        }

                                        // The count is raised before the relaunch, so the progress
                                        // text and the log show 1-based numbers.
                                        browserRelaunchCount++;
                                        LogWhatsappDiagnostic(
                                            "Browser closed during QR wait",
                                            $"relaunching persistent profile #{browserRelaunchCount}/{maxBrowserRelaunches}");
                                        RunOnUiThread(() =>
                                            ReportWhatsappProgress($"راه‌اندازی مجدد مرورگر ({browserRelaunchCount})"));
                                        // A failed dispose is only logged, so the relaunch still
                                        // happens.
                                        try
                                        {
                                            whatsappAuthManager.Dispose();
                                        }
                                        catch (Exception disposeEx)
                                        {
                                            LogWhatsappDiagnostic("Dispose before relaunch", disposeEx.Message);
                                        }

                                        // Same config, so the new browser reuses the same number's
                                        // profile folder; a session completed there survives the
                                        // relaunch.
                                        whatsappAuthManager = await Strategies.Infrastructure.SocialMedia.Factory.Create("whatsapp").CreateAuthHandlerAsync(whatsappConfig).ConfigureAwait(false);
                                        whatsappAuth = whatsappAuthManager as WhatsAppAuthStrategy;
                                        var relaunchPayload = await whatsappAuthManager.RequestLoginAsync().ConfigureAwait(false);
                                        // A null payload after a relaunch means the scan succeeded
                                        // before the browser died, so the flow skips to account
                                        // confirmation.
                                        if (relaunchPayload == null)
                                        {
                                            LogWhatsappDiagnostic("Relaunch found already logged in", $"after relaunch #{browserRelaunchCount}");
                                            whatsappAwaitingQrScan = false;
                                            RunOnUiThread(() =>
                                            {
                                                countDownTimer.Stop();
                                                ReportWhatsappProgress("قبلاً وارد شده — تأیید حساب");
                                            });
                                            loginVerified = await CompleteAlreadyLoggedInSessionAsync(
                                                    whatsappAuthManager,
                                                    mobileNumber)
                                                .ConfigureAwait(false);
                                            break;
                                        }

                                        // A non-null payload that is not a byte array leaves the
                                        // old QR on screen.
                                        if (relaunchPayload is byte[] relaunchQr)
                                        {
                                            LogWhatsappDiagnostic("Relaunch captured new QR", $"bytes={relaunchQr.Length}, relaunch=#{browserRelaunchCount}");
                                            RunOnUiThread(() => ShowWhatsappQrCode(relaunchQr));
                                        }

                                        // Skips the 3-second delay. The next iteration probes at
                                        // once, without the first-iteration 5-second wait.
                                        continue;
                                    }

                                    if (loggedIn)
                                    {
                                        LogWhatsappDiagnostic("Logged in detected during QR wait", $"iteration={loopIteration}");
                                        whatsappAwaitingQrScan = false;
                                        RunOnUiThread(() =>
                                        {
                                            countDownTimer.Stop();
                                            ReportWhatsappProgress("در حال تأیید دستگاه");
                                        });
                                        loginVerified = await VerifyLoginDeviceAsync(whatsappAuthManager, mobileNumber)
                                            .ConfigureAwait(false);
                                        break;
                                    }

                                    // The token is passed so a cancel interrupts the wait with
                                    // OperationCanceledException instead of waiting out 3 seconds.
                                    await Task.Delay(3000, cancellationToken.Token).ConfigureAwait(false);
                                }
                            }

                            // This also runs after a verification method returned false having
                            // already set its own state, so in those cases TryAgain is the last
                            // state set. After cancellation the outer handler chooses the state
                            // instead.
                            if (!loginVerified && !cancellationToken.IsCancellationRequested)
                            {
                                LogWhatsappDiagnostic("Login not verified", "setting TryAgain");
                                SetWhatsappConnectionState(ConnectionState.TryAgain);
                            }
                            else
                            {
                                LogWhatsappDiagnostic("Login flow inner try done", $"loginVerified={loginVerified}, cancelled={cancellationToken.IsCancellationRequested}");
                            }
                        }
                        catch (TimeoutException toex)
                        {
                            // Timeouts from RequestLoginAsync or from inside the wait loop end up
                            // here. The fallback checks the login state directly, because the
                            // timeout may have hit a session that already exists.
                            LogWhatsappDiagnostic("TimeoutException in login", toex.Message);
                            try
                            {
                                logger.Error("Failed to request a QR code from WhatsApp. Proceeding to verify if the user is already logged in.");
                                cancellationToken.Token.ThrowIfCancellationRequested();
                                if (await whatsappAuthManager.IsUserLoggedInAsync())
                                {
                                    // The return value is ignored; VerifyLoginDeviceAsync sets the
                                    // connection state itself.
                                    await VerifyLoginDeviceAsync(whatsappAuthManager, mobileNumber);
                                }
                                else
                                {
                                    LogWhatsappDiagnostic("Timeout fallback", "not logged in, TryAgain");
                                    SetWhatsappConnectionState(ConnectionState.TryAgain);
                                }
                            }
                            catch (TimeoutException vex)
                            {
                                logger.Error(vex, "Failed to verify user state after QR timeout.");
                                LogWhatsappDiagnostic("TimeoutException verify fallback", vex.Message);
                                SetWhatsappConnectionState(ConnectionState.TryAgain);
                            }
                        }
                        finally
                        {
                            // Stops the timer on the UI thread for every outcome of the inner
                            // block, including exceptions that continue outward.
                            RunOnUiThread(() => countDownTimer.Stop());
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Two kinds of cancellation are told apart by whatsappQrCountdownExpired.
                        // If the flag was set before the cancel, the profile is kept and the state
                        // becomes TryAgain. Otherwise the login counts as abandoned, and the
                        // browser and profile are removed.
                        LogWhatsappDiagnostic("Login cancelled", whatsappQrCountdownExpired ? "QR countdown expired" : "user/form cancel");
                        countDownTimer.Stop();
                        whatsappAwaitingQrScan = false;
                        if (whatsappQrCountdownExpired)
                        {
                            whatsappQrCountdownExpired = false;
                            SetWhatsappConnectionState(ConnectionState.TryAgain);
                        }
                        else
                        {
                            // Uses the normalised number, so the "wa" folder deleted is the same
                            // one this login used.
                            ForceDisconnectWhatsapp(whatsappAuthManager, mobileNumber);
                            SetWhatsappConnectionState(ConnectionState.Disconnected);
                        }
                    }
                    catch (LogoutFailedException ex)
                    {
                        // LogoutFailedException comes from the logout inside
                        // VerifyLoginDeviceAsync only when it escapes that method; the fallback
                        // there handles it locally.
                        logger.Error(ex);
                        LogWhatsappDiagnostic("LogoutFailedException", ex.Message);
                        ForceDisconnectWhatsapp(whatsappAuthManager, mobileNumber);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "WhatsApp login failed.");
                        // Looks for the browser-closed signature on both the outer and the
                        // innermost exception: a type name containing TargetClosed, or a message
                        // containing Process exited. The result is only logged; the state is
                        // TryAgain either way.
                        var basePlLogin = ex.GetBaseException() ?? ex;
                        bool looksClosedLogin =
                            ex.GetType().Name.IndexOf("TargetClosed", StringComparison.OrdinalIgnoreCase) >= 0
                            || basePlLogin.GetType().Name.IndexOf("TargetClosed", StringComparison.OrdinalIgnoreCase) >= 0
                            || (ex.Message != null && ex.Message.IndexOf("Process exited", StringComparison.OrdinalIgnoreCase) >= 0)
                            || (basePlLogin.Message != null && basePlLogin.Message.IndexOf("Process exited", StringComparison.OrdinalIgnoreCase) >= 0);
                        LogWhatsappDiagnostic("Exception", $"{ex.GetType().Name}: {ex.Message}; base={basePlLogin.GetType().Name}: {basePlLogin.Message}; looksClosed={looksClosedLogin}");
                        LogWhatsappDiagnostic("Exception detail", ex.ToString());
                        SetWhatsappConnectionState(ConnectionState.TryAgain);
                    }
                    finally
                    {
                        // After relaunches this disposes the latest handler, since the variable
                        // was reassigned; the earlier ones were disposed in the loop.
                        LogWhatsappDiagnostic("Disposing auth handler (browser will close)", whatsappAuthManager == null ? "handler was null" : whatsappAuthManager.GetType().Name);
                        whatsappAuthManager?.Dispose();
                        LogWhatsappDiagnostic("Login task finished", null);
                    }
                });
            }
            else
            {
                toolsSpace.tools.showMessageBox("خطا", "فرمت شماره واتساپ اشتباه هست.", false, "");
            }
        }

        /// <summary>
        /// Confirms an existing session. It reads the logged-in account's phone, limited to
        /// WhatsappVerifyTimeoutInSecond; on timeout or when no phone is found it still sets
        /// Connected. A phone that does not match the typed number is only logged, and the text box
        /// is overwritten with the account's number. Cancellation is rethrown to the caller. Other
        /// errors fall back to one IsUserLoggedInAsync probe, and an exception from that probe goes
        /// on to the caller.
        /// </summary>
        async Task<bool> CompleteAlreadyLoggedInSessionAsync(IAuthStrategy whatsappAuthManager, string typedMobileNumber)
        {
            LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync started", $"typed={typedMobileNumber}");
            try
            {
                cancellationToken.Token.ThrowIfCancellationRequested();

                string accountPhone = null;
                // Other strategy types skip the profile read and go straight to Connected.
                if (whatsappAuthManager is WhatsAppAuthStrategy whatsappAuth)
                {
                    var profileTask = whatsappAuth.GetLoggedInAccountPhoneAsync();
                    // When the delay wins, profileTask is not awaited or cancelled; its result is
                    // discarded.
                    var delayTask = Task.Delay(TimeSpan.FromSeconds(WhatsappVerifyTimeoutInSecond), cancellationToken.Token);
                    var completed = await Task.WhenAny(profileTask, delayTask).ConfigureAwait(false);
                    if (completed == profileTask)
                        accountPhone = await profileTask.ConfigureAwait(false);
                    else
                        LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync", "profile read timed out; accepting logged-in UI");
                }

                if (!string.IsNullOrWhiteSpace(accountPhone))
                {
                    var matches = WhatsappPhoneNormalizer.AreSame(accountPhone, typedMobileNumber);
                    LogWhatsappDiagnostic(
                        "CompleteAlreadyLoggedInSessionAsync",
                        $"account='{accountPhone}', typed='{typedMobileNumber}', matched={matches}");
                    // Shown in local format. For example, account 989120000000 displays as
                    // 09120000000 (see ToIranDisplayMobile).
                    var displayPhone = ToIranDisplayMobile(accountPhone);
                    RunOnUiThread(() =>
                    {
                        if (!string.IsNullOrEmpty(displayPhone))
                            txtWhatsappNumber.Text = displayPhone;
                    });
                }
                else
                {
                    LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync", "no profile phone; using typed number for Connected state");
                }

                SetWhatsappConnectionState(ConnectionState.Connected);
                LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync success", "ConnectionState.Connected");
                return true;
            }
            catch (OperationCanceledException)
            {
                LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync cancelled", null);
                throw;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CompleteAlreadyLoggedInSessionAsync failed.");
                LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync exception", ex.GetType().Name + ": " + ex.Message);
                if (await whatsappAuthManager.IsUserLoggedInAsync().ConfigureAwait(false))
                {
                    SetWhatsappConnectionState(ConnectionState.Connected);
                    LogWhatsappDiagnostic("CompleteAlreadyLoggedInSessionAsync", "fallback Connected after exception");
                    return true;
                }

                SetWhatsappConnectionState(ConnectionState.TryAgain);
                return false;
            }
        }

        /// <summary>
        /// Keeps the last 10 digits and adds a leading 0. For example, 989120000000 becomes
        /// 09120000000. Shorter digit strings come back unchanged, and a null or empty result from
        /// ToDigits gives null, which the caller skips.
        /// </summary>
        static string ToIranDisplayMobile(string phone)
        {
            var digits = WhatsappPhoneNormalizer.ToDigits(phone);
            if (string.IsNullOrEmpty(digits))
                return null;
            if (digits.Length >= 10)
                return "0" + digits.Substring(digits.Length - 10);
            return digits;
        }

        /// <summary>
        /// Races VerifyLoginSuccessAsync against WhatsappVerifyTimeoutInSecond. True sets
        /// Connected. False logs the browser out, warns the user and sets Disconnected. A timeout
        /// or error sets TryAgain. Every path returns false except the success path. Cancellation
        /// is rethrown so the caller's cancel handling decides the state.
        /// </summary>
        async Task<bool> VerifyLoginDeviceAsync(IAuthStrategy whatsappAuthManager, string mobileNumber)
        {
            LogWhatsappDiagnostic("VerifyLoginDeviceAsync started", $"mobile={mobileNumber}, timeoutSec={WhatsappVerifyTimeoutInSecond}");
            try
            {
                cancellationToken.Token.ThrowIfCancellationRequested();

                var verifyTask = whatsappAuthManager.VerifyLoginSuccessAsync(mobileNumber);
                var delayTask = Task.Delay(TimeSpan.FromSeconds(WhatsappVerifyTimeoutInSecond), cancellationToken.Token);
                var completed = await Task.WhenAny(verifyTask, delayTask).ConfigureAwait(false);
                // Losing the race leaves verifyTask running without a wait, and its result is
                // ignored.
                if (completed != verifyTask)
                {
                    LogWhatsappDiagnostic("VerifyLoginDeviceAsync timed out waiting for profile check", null);
                    RunOnUiThread(() => ReportWhatsappProgress("تأیید دستگاه ناموفق — تلاش مجدد"));
                    SetWhatsappConnectionState(ConnectionState.TryAgain);
                    return false;
                }

                var verified = await verifyTask.ConfigureAwait(false);
                if (verified)
                {
                    LogWhatsappDiagnostic("VerifyLoginDeviceAsync success", null);
                    SetWhatsappConnectionState(ConnectionState.Connected);
                    return true;
                }

                LogWhatsappDiagnostic("VerifyLoginDeviceAsync failed", "wrong device, logging out browser session");
                // Ends the session logged in under the other account, so it does not stay in this
                // number's profile. If the logout fails, the LogoutFailedException handler below
                // removes the profile instead.
                await whatsappAuthManager.LogoutAsync().ConfigureAwait(false);
                RunOnUiThread(() =>
                    toolsSpace.tools.showMessageBox(
                        "خطا",
                        "لطفا با همان موبایلی که شماره‌ی آن وارد شده است تصویر را اسکن کنید",
                        false,
                        ""));
                SetWhatsappConnectionState(ConnectionState.Disconnected);

                return false;
            }
            catch (OperationCanceledException)
            {
                LogWhatsappDiagnostic("VerifyLoginDeviceAsync cancelled", null);
                throw;
            }
            catch (TimeoutException ex)
            {
                logger.Error(ex, "Failed to verify the WhatsApp login process.");
                LogWhatsappDiagnostic("VerifyLoginDeviceAsync timeout", ex.Message);
                RunOnUiThread(() => ReportWhatsappProgress("تأیید دستگاه ناموفق — تلاش مجدد"));
                SetWhatsappConnectionState(ConnectionState.TryAgain);
                return false;
            }
            catch (LogoutFailedException ex)
            {
                logger.Error(ex);
                LogWhatsappDiagnostic("VerifyLoginDeviceAsync LogoutFailed", ex.Message);
                ForceDisconnectWhatsapp(whatsappAuthManager, mobileNumber);
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "VerifyLoginDeviceAsync failed.");
                LogWhatsappDiagnostic("VerifyLoginDeviceAsync exception", ex.GetType().Name + ": " + ex.Message);
                RunOnUiThread(() => ReportWhatsappProgress("تأیید دستگاه ناموفق — تلاش مجدد"));
                SetWhatsappConnectionState(ConnectionState.TryAgain);
                return false;
            }
        }

        /// <summary>
        /// The IsDisposed guard prevents marshalling to a closed form. BeginInvoke only posts the
        /// update, so background callers never wait for the UI thread. Updates from one thread are
        /// applied in the order they were posted, so the last state set wins.
        /// </summary>
        void SetWhatsappConnectionState(ConnectionState state)
        {
            if (IsDisposed) return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ApplyWhatsappConnectionState(state)));
            }
            else
            {
                ApplyWhatsappConnectionState(state);
            }
        }

        #endregion
    }

    #endregion
}
