/*
 * Moves tax invoices between the local taxheader table and a tax API client.
 * GetReadyToSendInvoices reserves headers through the bus and maps them into header and body DTOs
 * for sending. SetInvoiceSentResult and SetInvoiceSentError then write the outcome back, touching
 * only rows still in status SENDING. GetReferenceNumbersToInquiry picks reference numbers worth
 * polling, and SetInquiryResult stores each answer and bumps inquiryCount, which later caps
 * automatic retries. CreateApi builds the signing, encrypting client from configuration, and one
 * lazily created instance holds the bus and the database handle.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject.Accounting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Abstraction.Cryptography;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Factories;
using TaxCollectData.Library.Models;
using TaxCollectData.Library.Properties;

namespace smsManager.Strategies.Services
{
    internal class TaxCollectorHandler
    {
        /// <summary>
        /// Created by the first GetInstance call and returned unchanged by every later call.
        /// </summary>
        static TaxCollectorHandler instance;
        readonly TaxCollectorBus taxCollectorBus;
        readonly BELNOREL.ChapyarBT.mainDataBase db;

        private TaxCollectorHandler()
        {
            taxCollectorBus = TaxCollectorBus.GetInstance();
            db = BELNOREL.ChapyarBT.mainDataBase.MainDBEmptyClass;
        }

        internal static TaxCollectorHandler GetInstance()
        {
            if (instance is null)
                instance = new TaxCollectorHandler();
            return instance;
        }

        /// <summary>
        /// The UseTokenToSigning setting picks a PKCS#11 token signer or a PKCS#8 key-file signer.
        /// In both branches the public API is built first with the signer, because the encryptor is
        /// created from it, and the full API then gets both. Each call builds a new client.
        /// </summary>
        internal ITaxApi CreateApi()
        {
            var factory = new EncryptorFactory();
            var prop = new TaxProperties(ConfigWrapper.Instance.TaxClientId);
            var apiFactory = new TaxApiFactory(ConfigWrapper.Instance.TaxCollectorApiUrl, prop);

            ISignatory signatory = null;
            ITaxPublicApi publicApi;
            IEncryptor encryptor;
            if (ConfigWrapper.Instance.UseTokenToSigning)
            {
                var signatoryFactory = new Pkcs11SignatoryFactory();
                // The token library path is resolved under the application's start-up folder, so
                // TokenLib is combined with it as a relative path.
                signatory = signatoryFactory.Create(ConfigWrapper.Instance.CertificateSignatureName,
                                                    Path.Combine(Application.StartupPath,
                                                                 ConfigWrapper.Instance.TokenLib),
                                                    ConfigWrapper.Instance.SignatureTokenPinCode);
                publicApi = apiFactory.CreatePublicApi(signatory);
                encryptor = factory.Create(publicApi);
                return apiFactory.CreateApi(signatory, encryptor);
            }
            else
            {
                var signatoryFactory = new Pkcs8SignatoryFactory();
                signatory = signatoryFactory.Create(ConfigWrapper.Instance.SigningPrivateKeyPath,
                                                    ConfigWrapper.Instance.TaxCrtFilePath);
                publicApi = apiFactory.CreatePublicApi(signatory);
                encryptor = factory.Create(publicApi);
                return apiFactory.CreateApi(signatory, encryptor);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing was reserved, so callers must check
        /// for null. Each reserved header becomes one InvoiceDto whose body lines come from its
        /// TaxBodies.
        /// </summary>
        internal List<InvoiceDto> GetReadyToSendInvoices(int limit)
        {
            var invoices = new List<InvoiceDto>();
            var headers = taxCollectorBus.ReserveReadyToSendInvoices(limit);
            if (headers is null || headers.Count() == 0)
                return null;
            foreach (var header in headers)
            {
                var invoice = new InvoiceDto()
                {
                    Header = GetHeaderDto(header),
                    Body = GetBodyItemDto(header)
                };
                invoices.Add(invoice);
            }
            return invoices;
        }

        /// <summary>
        /// Null when no invoice qualifies; otherwise the reference numbers of at most limit
        /// invoices.
        /// </summary>
        internal IEnumerable<string> GetReferenceNumbersToInquiry(int limit)
        {
            var result = GetReadyToInquiryInvoices(limit);
            if (result == null)
                return null;
            return result.Select(c => c.ReferenceNumber);
        }

        static IEnumerable<TaxHeaderVO> GetReadyToInquiryInvoices(int limit)
        {
            if (limit <= 0)
            {
                return null;
            }

            // Fetches five times the limit so rows rejected by CanInquiryInvoice still leave
            // enough candidates; e.g. limit 10 fetches 50 and keeps the first 10 that qualify.
            var limitToSelect = Math.Max(limit, limit * 5);
            var fetched = TaxCollectorBus.GetInstance().FetchInvoicesForStatusInquiry(limitToSelect);
            if (fetched == null)
            {
                return null;
            }

            // ToList runs the filter once, so the count check and later enumeration see the same
            // rows; an empty result is turned into null.
            var result = fetched.Where(CanInquiryInvoice).Take(limit).ToList();
            if (result.Count == 0)
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// A non-blank reference number is required. A blank status or IN_PROGRESS qualifies
        /// whatever the inquiryCount is; any other status goes through the retry rules.
        /// </summary>
        private static bool CanInquiryInvoice(TaxHeaderVO invoice)
        {
            if (invoice is null || string.IsNullOrWhiteSpace(invoice.ReferenceNumber))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(invoice.Status) || invoice.Status == "IN_PROGRESS")
            {
                return true;
            }
            return CanAutoRetryInquiry(invoice);
        }

        /// <summary>
        /// Stops once InquiryCount exceeds the configured retry count, so with a setting of 3,
        /// counts 0 to 3 may still retry and 4 may not. It then retries if the trimmed status, or
        /// any code parsed from the stored inquiry result, is in the retryable set. An empty set
        /// disables retries.
        /// </summary>
        private static bool CanAutoRetryInquiry(TaxHeaderVO invoice)
        {
            if (invoice.InquiryCount > ConfigWrapper.Instance.TaxInquiryAutoRetryCount)
            {
                return false;
            }

            var retryableKeys = GetRetryableInquiryKeys();
            if (retryableKeys.Count == 0)
            {
                return false;
            }

            if (!string.IsNullOrWhiteSpace(invoice.Status) && retryableKeys.Contains(invoice.Status.Trim()))
            {
                return true;
            }

            return ExtractInquiryCodes(invoice.InquiryResult).Any(retryableKeys.Contains);
        }

        /// <summary>
        /// Reads the setting on every call. Entries may be separated by commas, semicolons or line
        /// breaks, e.g. "A; b,C" gives {A, b, C}, and lookups ignore case.
        /// </summary>
        private static HashSet<string> GetRetryableInquiryKeys()
        {
            var configValue = ConfigWrapper.Instance.TaxInquiryRetryableKeys;
            if (string.IsNullOrWhiteSpace(configValue))
            {
                return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }

            return new HashSet<string>(
                configValue.Split(retryableConfigSeparators, StringSplitOptions.RemoveEmptyEntries)
                    .Select(c => c.Trim())
                    .Where(c => !string.IsNullOrWhiteSpace(c)),
                StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Takes the first token of each line, matching the "Code Message" lines that
        /// ExtractStatusDescription stores for FAILED.
        /// </summary>
        private static IEnumerable<string> ExtractInquiryCodes(string inquiryResult)
        {
            if (string.IsNullOrWhiteSpace(inquiryResult))
            {
                return Enumerable.Empty<string>();
            }

            return inquiryResult.Split(new[] { Environment.NewLine, "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(ExtractCode)
                .Where(c => !string.IsNullOrWhiteSpace(c));
        }

        /// <summary>
        /// The split limit of 2 stops at the first space, colon or hyphen, e.g. "  E12: bad value"
        /// gives "E12".
        /// </summary>
        private static string ExtractCode(string inquiryLine)
        {
            if (string.IsNullOrWhiteSpace(inquiryLine))
            {
                return string.Empty;
            }

            var values = inquiryLine.Trim().Split(new[] { ' ', ':', '-' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length == 0)
            {
                return string.Empty;
            }
            return values[0];
        }

        /// <summary>
        /// One-to-one field copy with no conversion or validation.
        /// </summary>
        private HeaderDto GetHeaderDto(TaxHeaderVO header)
        {
            return new HeaderDto()
            {
                taxid = header.TaxId,
                irtaxid = header.IrTaxId,
                indatim = header.InDatim,
                inty = header.Inty,
                tinb = header.Tinb,
                ins = header.Ins,
                tins = header.Tins,
                tprdis = header.Tprdis,
                tdis = header.Tdis,
                tadis = header.Tadis,
                tvam = header.Tvam,
                tbill = header.Tbill,
                bid = header.Bid,
                bpc = header.Bpc,
                setm = header.Setm,
                inp = header.Inp,
                todam = header.Todam,
                tob = header.Tob,
                bbc = header.Bbc,
                sbc = header.Sbc
            };
        }

        /// <summary>
        /// An empty TaxBodies yields an invoice with no body lines.
        /// </summary>
        private List<BodyItemDto> GetBodyItemDto(TaxHeaderVO header)
        {
            var bodies = new List<BodyItemDto>();
            foreach (var body in header.TaxBodies)
            {
                bodies.Add(new BodyItemDto()
                {
                    sstid = body.Sstid,
                    sstt = body.Sstt,
                    am = body.Am,
                    fee = body.Fee,
                    tsstam = body.Tsstam,
                    vra = body.Vra,
                    prdis = body.Prdis,
                    dis = body.Dis,
                    adis = body.Adis,
                    vam = body.Vam,
                    mu = body.Mu
                });
            }
            return bodies;
        }

        /// <summary>
        /// Uses one connection for the whole batch and issues one UPDATE per result. The status =
        /// 'SENDING' guard moves only reserved rows to IN_PROGRESS and leaves any other row
        /// untouched. A SqlException propagates after finally closes the connection.
        /// </summary>
        internal void SetInvoiceSentResult(List<InvoiceResponseModel> sentResult)
        {
            using (var connection = db.DisposableConnection)
            {
                try
                {
                    db.openConnection(connection);
                    foreach (var result in sentResult)
                    {
                        GlobalLogHelper.AddLog($"Tax send result received. TaxId='{result.TaxId}', ReferenceNumber='{result.ReferenceNumber}', Uid='{result.Uid}'.");
                        // sentDate takes the database server's clock through GETDATE().
                        var cmdText = "UPDATE taxheader " +
                                      "SET requestTraceId = @requestTraceId, referenceNumber = @referenceNumber, sentDate = GETDATE(), status = 'IN_PROGRESS' " +
                                      "WHERE status = 'SENDING' AND taxid = @taxid;";
                        using (var command = new SqlCommand(cmdText, connection))
                        {
                            command.Parameters.AddWithValue("@requestTraceId", result.Uid);
                            command.Parameters.AddWithValue("@referenceNumber", result.ReferenceNumber);
                            command.Parameters.AddWithValue("@taxid", result.TaxId);
                            command.ExecuteNonQuery();
                        }
                    }
                }
                finally
                {
                    db.closeConnection(connection);
                }
            }
        }

        /// <summary>
        /// Does nothing for an empty list, and Distinct updates each tax id once. With isFailure
        /// false the status becomes NULL, which CanInquiryInvoice treats like IN_PROGRESS when the
        /// row has a reference number. The error text is kept in inquiryResult either way.
        /// </summary>
        internal void SetInvoiceSentError(List<InvoiceDto> sendingTaxIds, string error, bool isFailure = true)
        {
            if (sendingTaxIds.Count() > 0)
            {
                using (var connection = db.DisposableConnection)
                {
                    try
                    {
                        db.openConnection(connection);
                        foreach (var taxId in sendingTaxIds.Select(c => c.Header.taxid).Distinct())
                        {
                            GlobalLogHelper.AddLog($"Tax send error recorded. TaxId='{taxId}', IsFailure={isFailure}, Error='{error}'.");
                            var cmdText = "UPDATE taxHeader SET inquiryResult = @error, status = @status WHERE status = 'SENDING' AND taxId = @taxId";
                            using (var command = new SqlCommand(cmdText, connection))
                            {
                                command.Parameters.AddWithValue("@error", error);
                                command.Parameters.AddWithValue("@taxId", taxId);
                                // The cast to object lets the conditional choose between a string
                                // and DBNull.Value.
                                command.Parameters.AddWithValue("@status", isFailure ? (object)"FAILED" : DBNull.Value);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    finally
                    {
                        db.closeConnection(connection);
                    }
                }
            }
        }

        internal void SetLastExecutionTime(DateTime time = default)
        {
            taxCollectorBus.SetLastExectionTime(time);
        }

        internal void SetNextExectionTime()
        {
            taxCollectorBus.SetNextExecutionTime();
        }

        /// <summary>
        /// Rows are matched by reference number with no status guard, so every row sharing it is
        /// updated, and inquiryCount (NULL counted as 0) rises by one. A SqlException is logged and
        /// swallowed, so items written before it stay written and later ones are skipped.
        /// </summary>
        internal void SetInquiryResult(List<InquiryResultModel> inquiryResult)
        {
            using (var connection = db.DisposableConnection)
            {
                try
                {
                    db.openConnection(connection);
                    foreach (var item in inquiryResult)
                    {
                        GlobalLogHelper.AddLog($"Tax inquiry result by reference recorded. ReferenceNumber='{item.ReferenceNumber}', Status='{item.Status}', Description='{ExtractStatusDescription(item)}'.");
                        var cmdText = "UPDATE taxheader SET inquiryResult = @inquiryResult, status = @status, apiUrl = @apiUrl, inquiryCount = ISNULL(inquiryCount, 0) + 1 WHERE referenceNumber = @referenceNumber;";
                        using (var command = new SqlCommand(cmdText, connection))
                        {
                            command.Parameters.AddWithValue("@inquiryResult", ExtractStatusDescription(item));
                            command.Parameters.AddWithValue("@status", item.Status);
                            command.Parameters.AddWithValue("@referenceNumber", item.ReferenceNumber);
                            // Records which configured endpoint produced the stored status.
                            command.Parameters.AddWithValue("@apiUrl", ConfigWrapper.Instance.TaxCollectorApiUrl);
                            command.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(ex);
                }
                finally
                {
                    db.closeConnection(connection);
                }
            }
        }

        /// <summary>
        /// For FAILED, writes one "Code Message" line per error, which ExtractInquiryCodes later
        /// parses back for retry matching. The other known statuses get fixed text, and unknown
        /// ones get an empty string.
        /// </summary>
        private string ExtractStatusDescription(InquiryResultModel inquiryResult)
        {
            string inquiryDescription = "";
            switch (inquiryResult.Status)
            {
                case "IN_PROGRESS":
                    inquiryDescription = "صورتحساب هنوز اعتبار سنجی نشده و در صف بررسی می‌باشد.";
                    break;
                case "FAILED":
                    // Expects Data and its Error list to be present whenever the status is FAILED.
                    inquiryDescription = string.Join(Environment.NewLine, inquiryResult.Data.Error.Select(c => c.Code + " " + c.Message));
                    break;
                case "SUCCESS":
                    inquiryDescription = "صورتحساب با موفقیت در کارپوشه ثبت شد.";
                    break;
                case "TIMEOUT":
                    inquiryDescription = "پردازش صورتحساب بیش از اندازه طول کشیده و در کارپوشه ثبت نشد.";
                    break;
                case "NOT_FOUND":
                    inquiryDescription = "شماره پیگیری یافت نشد.";
                    break;
                default:
                    break;
            }
            return inquiryDescription;
        }

        /// <summary>
        /// Separators for entries in the retryable-keys setting.
        /// </summary>
        private static readonly char[] retryableConfigSeparators = new[] { ',', ';', '\r', '\n' };
    }
}
