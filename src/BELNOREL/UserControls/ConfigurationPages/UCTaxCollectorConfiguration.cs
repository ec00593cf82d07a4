/*
 * Edits the settings for connecting to the tax collector API and for signing, which is done either
 * with a hardware token or with a certificate file plus a private key file. LoadConfiguration
 * copies values from ConfigWrapper.Instance into the controls and then snapshots what the controls
 * show. SaveConfiguration writes back only the values that differ from that snapshot. Two buttons
 * run PKCS11Admin.exe from a fixed folder beside the application: one lists the certificate labels
 * on the token, and the other tests the connection. On failure, the helper's error text is reduced
 * by a chain of extractors to one message for the user, while raw output and a diagnostic log tail
 * go to the global log.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCTaxCollectorConfiguration : UserControl, IConfigurationPage
    {
        /// <summary>
        /// Limit on how long the connection test waits for the helper: 10 × 1000 = 10000 ms are
        /// passed to WaitForExit.
        /// </summary>
        private const int TaxConnectionTestTimeoutInSeconds = 10;

        #region Loaded Private Fields
        /// <summary>
        /// Values the controls showed at the end of LoadConfiguration; SaveConfiguration compares
        /// the current control values against these to decide which settings to write.
        /// </summary>
        private string loadedTaxCollectorApiUrl;
        private string loadedTaxClientId;
        private bool loadedUseTokenToSigning;
        private string loadedCertificateSignatureName;
        private string loadedTokenLib;
        private string loadedSignatureTokenPinCode;
        private string loadedTaxCrtFilePath;
        private string loadedSigningPrivateKeyPath;
        /// <summary>
        /// Nullable to match the config property, but it is only ever assigned from the checkbox's
        /// bool, so after a load it is never null.
        /// </summary>
        private bool? loadedAskSendToTaxCollectorOnOrderCreate;
        #endregion

        public UCTaxCollectorConfiguration()
        {
            // Designer setup wires the radio and button events, so those handlers can fire as soon
            // as LoadConfiguration sets toggle states.
            InitializeComponent();
        }

        #region IConfigurationPage
        public string TaxCollectorApiUrl { get => txtTaxCollectorApiUrl.Text; }
        public string TaxClientId { get => txtTaxClientId.Text; }
        public bool UseTokenToSigning { get => useTokenToSigning.IsChecked; }
        public string CertificateSignatureName { get => cmxCertLabel.Text; }
        /// <summary>
        /// Returns the selected entry's ValueMember (the library file name, Item2) rather than the
        /// display name; it falls back to the combo text and then to an empty string when nothing
        /// is bound or selected.
        /// </summary>
        public string TokenLib { get => cmxTokenLib.SelectedValue?.ToString() ?? cmxTokenLib.Text?.ToString() ?? string.Empty; }
        public string SignatureTokenPinCode { get => txtTokenPinCode.Text; }
        public string TaxCrtFilePath { get => txtTaxCrtPath.Text; }
        public string SigningPrivateKeyPath { get => txtSigningPrivateKeyPath.Text; }
        /// <summary>
        /// Read as a plain bool, so an unset (null) stored value surfaces here as false once
        /// loaded.
        /// </summary>
        public bool AskSendToTaxCollectorOnOrderCreate => chxAskSendToTaxCollectorOnOrderCreate.Checked;

        public void LoadConfiguration()
        {
            txtTaxCollectorApiUrl.Text = BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCollectorApiUrl;
            txtTaxClientId.Text = BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxClientId;
            // Each toggle assignment can raise the ToggleStateChanged handlers, which also flip
            // the partner button; setting both explicitly leaves them opposite whichever handler
            // runs last.
            useTokenToSigning.ToggleState = BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning ? Telerik.WinControls.Enumerations.ToggleState.On : Telerik.WinControls.Enumerations.ToggleState.Off;
            usePKToSigning.ToggleState = BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning ? Telerik.WinControls.Enumerations.ToggleState.Off : Telerik.WinControls.Enumerations.ToggleState.On;
            // Binds a one-item list holding only the saved label, so the previously chosen
            // certificate is shown without querying the token; if the saved name is null, the
            // single item is null.
            cmxCertLabel.DataSource = new string[] { BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName };
            List<Tuple<string, string>> tokenLibs = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("Epass3003", "ShuttleCsp11_3003.dll"),
                new Tuple<string, string>("K3", "k3_pkcs11.dll")
            };
            cmxTokenLib.DisplayMember = "Item1";
            cmxTokenLib.ValueMember = "Item2";
            cmxTokenLib.DataSource = tokenLibs;
            // An empty saved library selects the first entry's file name, so a fresh configuration
            // has a usable default and TokenLib is never blank after loading.
            cmxTokenLib.SelectedValue = string.IsNullOrEmpty(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TokenLib) ? tokenLibs[0].Item2 : BELNOREL.ChapyarBT.ConfigWrapper.Instance.TokenLib;
            txtTokenPinCode.Text = BELNOREL.ChapyarBT.ConfigWrapper.Instance.SignatureTokenPinCode;
            txtTaxCrtPath.Text = BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCrtFilePath;
            txtSigningPrivateKeyPath.Text = BELNOREL.ChapyarBT.ConfigWrapper.Instance.SigningPrivateKeyPath;
            chxAskSendToTaxCollectorOnOrderCreate.Checked = BELNOREL.ChapyarBT.ConfigWrapper.Instance.AskSendToTaxCollectorOnOrderCreate ?? false;
            // Run after both toggle states are set so that enabled/disabled inputs match the
            // loaded mode even if no toggle event fired.
            ApplySigningMode();

            // Snapshot from the controls rather than from ConfigWrapper, so defaults the controls
            // applied (such as the token library fallback or a null flag shown as false) count as
            // the baseline and are not written back unless edited.
            loadedTaxCollectorApiUrl = TaxCollectorApiUrl;
            loadedTaxClientId = TaxClientId;
            loadedUseTokenToSigning = UseTokenToSigning;
            loadedCertificateSignatureName = CertificateSignatureName;
            loadedTokenLib = TokenLib;
            loadedSignatureTokenPinCode = SignatureTokenPinCode;
            loadedTaxCrtFilePath = TaxCrtFilePath;
            loadedSigningPrivateKeyPath = SigningPrivateKeyPath;
            loadedAskSendToTaxCollectorOnOrderCreate = AskSendToTaxCollectorOnOrderCreate;
        }

        public void SaveConfiguration()
        {
            // Null and empty compare equal via the ?? "" coalescing, but the comparison is
            // ordinal, so a change only in letter case is still saved; unchanged settings are
            // never reassigned.
            if (!string.Equals(loadedTaxCollectorApiUrl ?? "", TaxCollectorApiUrl ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCollectorApiUrl = TaxCollectorApiUrl;
            if (!string.Equals(loadedTaxClientId ?? "", TaxClientId ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxClientId = TaxClientId;
            if (loadedUseTokenToSigning != UseTokenToSigning)
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning = UseTokenToSigning;
            if (!string.Equals(loadedCertificateSignatureName ?? "", CertificateSignatureName ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName = CertificateSignatureName;
            if (!string.Equals(loadedTokenLib ?? "", TokenLib ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.TokenLib = TokenLib;
            if (!string.Equals(loadedSignatureTokenPinCode ?? "", SignatureTokenPinCode ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.SignatureTokenPinCode = SignatureTokenPinCode;
            if (!string.Equals(loadedTaxCrtFilePath ?? "", TaxCrtFilePath ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCrtFilePath = TaxCrtFilePath;
            if (!string.Equals(loadedSigningPrivateKeyPath ?? "", SigningPrivateKeyPath ?? "", StringComparison.Ordinal))
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.SigningPrivateKeyPath = SigningPrivateKeyPath;
            if (loadedAskSendToTaxCollectorOnOrderCreate != AskSendToTaxCollectorOnOrderCreate)
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.AskSendToTaxCollectorOnOrderCreate = AskSendToTaxCollectorOnOrderCreate;
        }

        /// <summary>
        /// Accepts every input; the only input check, the certificate label check, runs when the
        /// connection test is started.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
        #endregion

        #region Control Events

        private void BtnRetriveCertLabels_Click(object sender, EventArgs e)
        {
            // The helper executable must exist before anything else; when it is missing, the path
            // details are logged by TryGetPKCSAdminPath and only a short message is shown.
            if (!TryGetPKCSAdminPath(out var pkcs11adminPath))
            {
                ShowPkcs11AdminMissingMessage();
                return;
            }

            // The PIN and library file name are quoted with QuoteArgument so spaces or quotes in
            // them stay within one argument.
            string args = $"get-labels -p {QuoteArgument(txtTokenPinCode.Text)} -l {QuoteArgument(TokenLib)}";
            // This wait has no timeout, so the UI thread blocks until the helper exits. stdout and
            // stderr are drained while the helper runs, so a full pipe cannot stall it.
            var proc = BELNOREL.Tools.ProcessTools.ProcessTools.OpenProcess(pkcs11adminPath, args, true, true);
            var errorTask = proc.StandardError.ReadToEndAsync();
            string standardOutput = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit();
            // A nonzero exit shows either a PIN message (matched case-sensitively here, unlike in
            // BuildTaxConnectionErrorMessage) or a generic error, and the stderr text is logged
            // only in the generic case.
            if (proc.ExitCode != 0)
            {
                var errorMessage = errorTask.Result;
                if (errorMessage.Contains("CKR_PIN_INCORRECT"))
                    toolsSpace.tools.showMessageBox("خطا", "پین کد توکن اشتباه وارد شده است");
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "در دریافت فهرست گواهی‌های امضا خطایی رخ داد.");
                    BELNOREL.GlobalLogHelper.AddLog("An error occurred while retrieving token labels. The following message was returned:");
                    BELNOREL.GlobalLogHelper.AddLog(errorMessage);
                }
            }
            else
            {
                // One label per output line; blank lines are dropped, so output of only newlines
                // gives zero labels, which still replaces the combo's list with an empty one.
                string[] labels = standardOutput.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                cmxCertLabel.DataSource = labels;
                if (labels.Length == 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچ گواهی امضایی روی توکن پیدا نشد.");
                    BELNOREL.GlobalLogHelper.AddLog("Token labels were retrieved successfully, but no certificate labels were returned.");
                }
                else
                    cmxCertLabel.SelectedIndex = 0;
            }
        }

        private void BtnTestTaxConnection_Click(object sender, EventArgs e)
        {
            // Order matters: tool presence, then input validation, then argument building; a
            // failure at any step returns before a process is started.
            if (!TryGetPKCSAdminPath(out var pkcs11adminPath))
            {
                ShowPkcs11AdminMissingMessage();
                return;
            }

            if (!ValidateTaxConnectionTestInputs())
                return;

            string args = GetTestTaxApiArgs();

            // The logged command is built with hidePinCode set, so the PIN is replaced by *** in
            // the log while the real PIN goes to the process.
            BELNOREL.GlobalLogHelper.AddLog($"Tax connection test is going to run process. Command: \"{pkcs11adminPath}\" {GetTestTaxApiArgs(true)}");

            var proc = BELNOREL.Tools.ProcessTools.ProcessTools.OpenProcess(pkcs11adminPath, args, true, true);
            // On timeout the helper is killed and given up to 2 extra seconds to end before its
            // captured output and the diagnostic log tail are written to the global log.
            if (!proc.WaitForExit(TaxConnectionTestTimeoutInSeconds * 1000))
            {
                BELNOREL.GlobalLogHelper.AddLog($"Tax connection test timed out after {TaxConnectionTestTimeoutInSeconds} seconds.");
                BELNOREL.Tools.ProcessTools.ProcessTools.SafelyKillProcess(proc);
                proc.WaitForExit(2000);
                LogPkcs11AdminProcessOutput(proc, "Tax connection test timed out");
                LogPkcs11AdminDiagnostics();
                toolsSpace.tools.showMessageBox("خطا", $"تست اتصال به سامانه بیش از {TaxConnectionTestTimeoutInSeconds} ثانیه طول کشید. لطفاً دوباره تلاش کنید.");
            }
            else if (proc.ExitCode != 0)
            {
                // Both streams are read only after the process has exited; stderr feeds the user
                // message, and stdout is only logged.
                var errorMessage = SafeReadProcessStream(proc.StandardError);
                var outputMessage = SafeReadProcessStream(proc.StandardOutput);

                BELNOREL.GlobalLogHelper.AddLog($"Tax connection test failed. Exit code: {proc.ExitCode}");
                if (!string.IsNullOrWhiteSpace(outputMessage))
                    BELNOREL.GlobalLogHelper.AddLog($"Tax connection test output: {outputMessage}");
                if (!string.IsNullOrWhiteSpace(errorMessage))
                    BELNOREL.GlobalLogHelper.AddLog($"Tax connection test error: {errorMessage}");

                LogPkcs11AdminDiagnostics();

                // The whole stderr text goes to BuildTaxConnectionErrorMessage, which picks the
                // most specific message it can recognise.
                toolsSpace.tools.showMessageBox("خطا", BuildTaxConnectionErrorMessage(errorMessage), false);
            }
            else
            {
                BELNOREL.GlobalLogHelper.AddLog("Tax connection test finished successfully.");
                toolsSpace.tools.showMessageBox("پیام", "اتصال با موفقیت برقرار شد.");
            }
        }

        private void UseTokenToSigning_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Keeps the two modes mutually exclusive: turning this button on turns the file mode
            // off and vice versa; the partner's handler then sets this button to the state it
            // already has.
            usePKToSigning.ToggleState = args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On
                ? Telerik.WinControls.Enumerations.ToggleState.Off
                : Telerik.WinControls.Enumerations.ToggleState.On;
            ApplySigningMode();
        }

        private void UsePKToSigning_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            useTokenToSigning.ToggleState = args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On
                ? Telerik.WinControls.Enumerations.ToggleState.Off
                : Telerik.WinControls.Enumerations.ToggleState.On;
            ApplySigningMode();
        }

        /// <summary>
        /// Uses the token button's current state rather than an event argument, so it is correct
        /// when called from LoadConfiguration as well as from either handler.
        /// </summary>
        private void ApplySigningMode()
        {
            bool usingToken = useTokenToSigning.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On;

            // Token mode enables the library, PIN, label list and retrieve button; file mode
            // enables only the two path boxes, so exactly one group is editable at a time.
            cmxTokenLib.Enabled = btnRetriveCertLabels.Enabled = cmxCertLabel.Enabled = txtTokenPinCode.Enabled = usingToken;
            txtTaxCrtPath.Enabled = txtSigningPrivateKeyPath.Enabled = !usingToken;
        }

        /// <summary>
        /// Only token mode is checked; in file mode the test proceeds even with empty path boxes,
        /// and the helper reports any problem.
        /// </summary>
        private bool ValidateTaxConnectionTestInputs()
        {
            if (!useTokenToSigning.IsChecked)
                return true;

            if (!HasCertificateLabel())
            {
                toolsSpace.tools.showMessageBox(
                    "خطا",
                    "برای تست اتصال با توکن، هیچ گواهی امضایی انتخاب نشده است." + Environment.NewLine +
                    "ابتدا روی «دریافت فهرست گواهی‌ها» کلیک کنید و پس از انتخاب گواهی، دوباره تست اتصال را انجام دهید.",
                    false);

                BELNOREL.GlobalLogHelper.AddLog("Tax connection test was canceled because no certificate label was available in token signing mode.");
                return false;
            }

            return true;
        }

        private bool HasCertificateLabel()
        {
            // A label counts as present if the combo text or any bound item is non-blank; for
            // example, after loading with no saved name, the single item is null, so this returns
            // false and the test is cancelled.
            return !string.IsNullOrWhiteSpace(cmxCertLabel.Text) ||
                   cmxCertLabel.Items.Cast<object>().Any(item => !string.IsNullOrWhiteSpace(item?.ToString()));
        }

        /// <summary>
        /// Example in token mode: test -u "URL" -m "ID" -p "1234" -n "LABEL" -l "LIB.dll"; with
        /// hidePinCode the PIN becomes *** and is left unquoted. File mode instead appends
        /// --crt-path "…" --private-key-path "…".
        /// </summary>
        private string GetTestTaxApiArgs(bool hidePinCode = false)
        {
            var args = new StringBuilder($"test -u {QuoteArgument(txtTaxCollectorApiUrl.Text)} -m {QuoteArgument(txtTaxClientId.Text)}");
            if (useTokenToSigning.IsChecked)
                return args.Append($" -p {(hidePinCode ? "***" : QuoteArgument(txtTokenPinCode.Text))} -n {QuoteArgument(cmxCertLabel.Text)} -l {QuoteArgument(TokenLib)}").ToString();

            return args.Append($" --crt-path {QuoteArgument(txtTaxCrtPath.Text)} --private-key-path {QuoteArgument(txtSigningPrivateKeyPath.Text)}").ToString();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Quotes a value using Windows command-line rules: backslashes directly before a quote are
        /// doubled and the quote is escaped, so a"b becomes "a\"b".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            string escaped = Regex.Replace(value ?? string.Empty, @"(\\*)""", "$1$1\\\"");
            // Trailing backslashes are doubled so the closing quote is not escaped: C:\dir\
            // becomes "C:\dir\\", which the helper reads back as C:\dir\.
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        private static bool TryGetPKCSAdminPath(out string pkcs11adminPath)
        {
            // The out value is assigned before the existence check, so callers receive the
            // expected path even when false is returned.
            pkcs11adminPath = Path.Combine(Application.StartupPath, @"PKCSAdmin\PKCS11Admin.exe");

            if (File.Exists(pkcs11adminPath))
                return true;

            string pkcs11adminDirectory = Path.GetDirectoryName(pkcs11adminPath);

            BELNOREL.GlobalLogHelper.AddLog($"PKCS11Admin executable was not found. Expected path: {pkcs11adminPath}");
            // Logs whether the folder itself exists, which separates a missing folder from a
            // missing file inside it.
            if (!string.IsNullOrWhiteSpace(pkcs11adminDirectory))
                BELNOREL.GlobalLogHelper.AddLog($"PKCS11Admin directory exists: {Directory.Exists(pkcs11adminDirectory)}");

            return false;
        }

        private static void ShowPkcs11AdminMissingMessage()
        {
            toolsSpace.tools.showMessageBox("خطا", "فایل ابزار سامانه مودیان پیدا نشد.");
        }

        /// <summary>
        /// Checks run from most to least specific and the first hit wins: empty text, wrong PIN, no
        /// matching certificate, a named missing label, JSON errors from the tax API, then the
        /// first meaningful exception line. When none match, the generic retry message used for
        /// empty input is returned.
        /// </summary>
        private static string BuildTaxConnectionErrorMessage(string errorMessage)
        {
            if (string.IsNullOrWhiteSpace(errorMessage))
                return "لطفا پس از اطمینان از اتصال توکن سخت‌افزاری به همین سیستم و بررسی مقادیر ورودی، دوباره تلاش کنید.";

            if (errorMessage.IndexOf("CKR_PIN_INCORRECT", StringComparison.OrdinalIgnoreCase) >= 0)
                return "پین کد توکن اشتباه وارد شده است.";

            // This text is matched case-insensitively anywhere in stderr and is taken to mean that
            // no usable certificate was found on the token.
            if (errorMessage.IndexOf("Sequence contains no matching element", StringComparison.OrdinalIgnoreCase) >= 0)
                return "هیچ گواهی امضای معتبری برای توکن پیدا نشد." + Environment.NewLine +
                       "ابتدا روی «دریافت فهرست گواهی‌ها» کلیک کنید و اگر فهرست خالی بود، اتصال توکن و درستی پین‌کد را بررسی کنید.";

            string missingCertificateMessage = TryExtractMissingCertificateLabelMessage(errorMessage);
            if (!string.IsNullOrWhiteSpace(missingCertificateMessage))
                return missingCertificateMessage;

            string taxApiMessage = TryExtractTaxApiMessage(errorMessage);
            if (!string.IsNullOrWhiteSpace(taxApiMessage))
                return taxApiMessage;

            string exceptionMessage = TryExtractMeaningfulExceptionMessage(errorMessage);
            if (!string.IsNullOrWhiteSpace(exceptionMessage))
                return exceptionMessage;

            return "لطفا پس از اطمینان از اتصال توکن سخت‌افزاری به همین سیستم و بررسی مقادیر ورودی، دوباره تلاش کنید.";
        }

        private static string TryExtractMissingCertificateLabelMessage(string errorMessage)
        {
            // Each stderr line is scanned on its own, so the label sentence must appear on a
            // single line to be recognised.
            string[] lines = errorMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string rawLine in lines)
            {
                string line = rawLine.Trim();
                int labelStart = line.IndexOf("Certificate label '", StringComparison.OrdinalIgnoreCase);
                if (labelStart < 0)
                    continue;

                int labelValueStart = labelStart + "Certificate label '".Length;
                // Expects text of the form Certificate label 'X' was not found on the token.
                // Available labels: A, B, which gives selectedLabel X and availableLabels "A, B";
                // a line without the closing part is skipped.
                int labelEnd = line.IndexOf("' was not found on the token. Available labels:", labelValueStart, StringComparison.OrdinalIgnoreCase);
                if (labelEnd < 0)
                    continue;

                string selectedLabel = line.Substring(labelValueStart, labelEnd - labelValueStart).Trim();
                string availableLabels = line.Substring(labelEnd + "' was not found on the token. Available labels:".Length).Trim();

                // A blank selected label gives the short message; a blank list of available labels
                // omits that part; otherwise both names are shown to the user.
                if (string.IsNullOrWhiteSpace(selectedLabel))
                    return "گواهی انتخاب‌شده روی توکن پیدا نشد.";

                if (string.IsNullOrWhiteSpace(availableLabels))
                    return $"گواهی انتخاب‌شده روی توکن پیدا نشد.{Environment.NewLine}نام گواهی انتخاب‌شده: {selectedLabel}";

                return $"گواهی انتخاب‌شده روی توکن پیدا نشد.{Environment.NewLine}نام گواهی انتخاب‌شده: {selectedLabel}{Environment.NewLine}گواهی‌های موجود روی توکن: {availableLabels}";
            }

            return null;
        }

        private static string TryExtractTaxApiMessage(string errorMessage)
        {
            string[] lines = errorMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string rawLine in lines)
            {
                string line = rawLine.Trim();
                // Takes each line from its first brace to the end and requires it to end with a
                // closing brace, so a prefix such as Error: {"errors":[…]} is tolerated but JSON
                // split across several lines is not.
                int jsonStart = line.IndexOf('{');
                if (jsonStart < 0)
                    continue;

                string json = line.Substring(jsonStart).Trim();
                if (!json.StartsWith("{", StringComparison.Ordinal) || !json.EndsWith("}", StringComparison.Ordinal))
                    continue;

                try
                {
                    var report = Newtonsoft.Json.Linq.JObject.Parse(json);
                    // Only an "errors" array is read; a missing or empty array moves on to the
                    // next line.
                    var errors = report["errors"] as Newtonsoft.Json.Linq.JArray;
                    if (errors == null || !errors.Any())
                        continue;

                    var messages = new List<string>();
                    foreach (var error in errors)
                    {
                        string message = NormalizeExternalMessage(error["message"]?.ToString());
                        string code = error["code"]?.ToString();

                        if (string.IsNullOrWhiteSpace(message))
                            continue;

                        // For example, code "E1" with message "bad" adds bad (…: E1); entries with
                        // a blank message are dropped, and a line whose entries are all dropped is
                        // skipped.
                        messages.Add(string.IsNullOrWhiteSpace(code) ? message : $"{message} (کد خطا: {code})");
                    }

                    if (messages.Count == 0)
                        continue;

                    return $"خطای سامانه مودیان:{Environment.NewLine}{string.Join(Environment.NewLine, messages)}";
                }
                catch (Exception ex)
                {
                    // A line that looked like JSON but failed to parse is logged and skipped, so
                    // one malformed line does not stop the search.
                    BELNOREL.GlobalLogHelper.AddLog($"Failed to parse tax API error payload. {ex.Message}");
                }
            }

            return null;
        }

        private static string TryExtractMeaningfulExceptionMessage(string errorMessage)
        {
            string[] lines = errorMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string rawLine in lines)
            {
                string line = rawLine.Trim();
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                // Skips the helper's own banner lines, stack frames and stack-trace separators so
                // that the first line left is the exception text.
                if (line.StartsWith("PKCS11Admin ", StringComparison.OrdinalIgnoreCase) ||
                    line.StartsWith("at ", StringComparison.OrdinalIgnoreCase) ||
                    line.StartsWith("--- End of stack trace", StringComparison.OrdinalIgnoreCase))
                    continue;

                // Removes a leading type name only when the text before the first colon has a dot
                // and no space: System.InvalidOperationException: Token busy becomes Token busy,
                // while Error: x is kept whole.
                int typeSeparatorIndex = line.IndexOf(':');
                if (typeSeparatorIndex > 0)
                {
                    string possibleType = line.Substring(0, typeSeparatorIndex);
                    if (!possibleType.Contains(" ") && possibleType.Contains("."))
                        line = line.Substring(typeSeparatorIndex + 1).Trim();
                }

                // Lines that start with a brace after stripping are JSON, which
                // TryExtractTaxApiMessage has already handled, so they are not shown raw.
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("{", StringComparison.Ordinal))
                    continue;

                return NormalizeExternalMessage(line);
            }

            return null;
        }

        private static string NormalizeExternalMessage(string message)
        {
            // Null or whitespace is returned unchanged, so callers must still treat the result as
            // possibly blank.
            if (string.IsNullOrWhiteSpace(message))
                return message;

            string normalized = message.Trim();
            if (!LooksLikeMojibake(normalized))
                return normalized;

            try
            {
                // Reverses a wrong decode by turning the characters back into bytes with code page
                // 1252 and reading those bytes as UTF-8; if decoding yields blank text or throws,
                // the trimmed original is kept.
                byte[] rawBytes = Encoding.GetEncoding(1252).GetBytes(normalized);
                string decoded = Encoding.UTF8.GetString(rawBytes);
                return string.IsNullOrWhiteSpace(decoded) ? normalized : decoded.Trim();
            }
            catch
            {
                return normalized;
            }
        }

        private static bool LooksLikeMojibake(string message)
        {
            // These characters appear when UTF-8 lead bytes are read as code page 1252; a message
            // containing any of them is treated as mis-decoded, even if the character was meant.
            return message.IndexOf('Ø') >= 0 ||
                   message.IndexOf('Ù') >= 0 ||
                   message.IndexOf('Ú') >= 0 ||
                   message.IndexOf('Ã') >= 0;
        }

        private static string GetPkcs11AdminDiagnosticLogPath()
        {
            // Fixed file under the user's temp folder; this code only reads it and never creates
            // it.
            return Path.Combine(Path.GetTempPath(), "Chapyar", "PKCS11Admin", "latest.log");
        }

        private static void LogPkcs11AdminDiagnostics()
        {
            string logPath = GetPkcs11AdminDiagnosticLogPath();
            BELNOREL.GlobalLogHelper.AddLog($"PKCS11Admin diagnostic log path: {logPath}");

            try
            {
                if (!File.Exists(logPath))
                {
                    BELNOREL.GlobalLogHelper.AddLog("PKCS11Admin diagnostic log was not found.");
                    return;
                }

                string[] lines = File.ReadAllLines(logPath);
                // Logs only the last 40 lines: a 100-line file starts at index 60, and a 10-line
                // file starts at 0 and is logged whole.
                const int maxLines = 40;
                int startIndex = Math.Max(0, lines.Length - maxLines);

                for (int i = startIndex; i < lines.Length; i++)
                    BELNOREL.GlobalLogHelper.AddLog($"PKCS11Admin> {lines[i]}");
            }
            catch (Exception ex)
            {
                // Any read failure is logged instead of thrown, because this runs inside an error
                // path that still has to show its message box.
                BELNOREL.GlobalLogHelper.AddLog($"Failed to read PKCS11Admin diagnostic log. {ex.Message}");
            }
        }

        private static void LogPkcs11AdminProcessOutput(Process process, string context)
        {
            if (process == null)
                return;

            // Stdout is read before stderr; each is logged only when non-blank and is prefixed
            // with the context so entries from different failures can be told apart.
            string standardOutput = SafeReadProcessStream(process.StandardOutput);
            string standardError = SafeReadProcessStream(process.StandardError);

            if (!string.IsNullOrWhiteSpace(standardOutput))
                BELNOREL.GlobalLogHelper.AddLog($"{context} output: {standardOutput}");

            if (!string.IsNullOrWhiteSpace(standardError))
                BELNOREL.GlobalLogHelper.AddLog($"{context} error: {standardError}");
        }

        private static string SafeReadProcessStream(StreamReader reader)
        {
            try
            {
                return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                // Returns the failure text in place of the stream contents, so callers log it, or
                // pass it on to the user message, like ordinary output.
                return $"Failed to read redirected process stream. {ex.Message}";
            }
        }
        #endregion
    }
}
